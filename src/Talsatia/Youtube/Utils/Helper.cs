using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Talsatia.Youtube.Utils
{
    public static class Helper
    {
        /// <summary>
        /// Splits text into its lines, one keyword a line, and drops the blank ones.
        /// </summary>
        public static List<string> GetSplitKeywords(string text)
        {
            return text.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None)
                .Where(x => !string.IsNullOrWhiteSpace(x)).ToList();
        }

        /// <summary>
        /// Writes the text over the file at path.
        /// </summary>
        public static void SaveKeywordsToFile(string text, string path)
        {
            File.WriteAllText(path, text);
        }
    }
}
