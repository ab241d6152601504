/*
 * A test form whose button reads a saved HTML page from a fixed folder, runs it through the main
 * form's sign-on page check and prints the boolean result to the debug output.
 */
using System;
using System.Windows.Forms;

namespace Talsatia.Youtube
{
    //purpose of this class is utilitis for modification of code and testing existing code
    public partial class FrmUtil : Form
    {
        MainForm frmMain;
        const string ROOT_PATH = @"D:\PROJECTS\SampleSite\pages";

        public FrmUtil(MainForm frmMain)
        {
            this.frmMain = frmMain;
            InitializeComponent();
        }

        private void btnIsYTSignOnTC_Click(object sender, EventArgs e)
        {
            string path = System.IO.Path.Combine(ROOT_PATH, @"SignInTC.htm");
            // Throws if the file is missing; nothing here catches it.
            String htmlContent = System.IO.File.ReadAllText(path);

            bool IsYTSignOnToContinue = frmMain.IsYTSignOnToContinuePasswordPage(null, htmlContent);
            System.Diagnostics.Debug.Print(@"IsYTSignOnToContinuePage = " + IsYTSignOnToContinue.ToString());
        }
    }
}
