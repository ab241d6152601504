using System;
using System.Windows.Forms;

namespace Talsatia.Youtube
{
    static class Program
    {
        /// <summary>
        /// Google domain suffix that GKeywordRank sets and then reads to pick the search address.
        /// </summary>
        public static string RankCountry;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
