/*
 * Drives the main form: a background caller repeatedly runs a page parser on the UI thread until
 * it reports the embedded page has loaded. The event listing is then parsed for the first entry
 * whose link text contains the chosen keyword. The matched event link is stored under the project
 * selected in the combo box, and the browser moves on to the matched channel link. Smaller
 * handlers toggle password masking, open help pages and save the keyword box text.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;

namespace Talsatia.Youtube
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Its browser supplies the page source and is then navigated to the channel, so it must be
        /// set before GrabAndSaveEventUrls runs.
        /// </summary>
        YoutubeEvent _youtubeEventForm = null;
        /// <summary>
        /// Must be set before grabbing; spaces are removed from it before comparing.
        /// </summary>
        private string _selectedEventKeyword = null;
        /// <summary>
        /// Sleeps between checks, so calling this on the UI thread would stall that thread;
        /// btnAdd.Invoke runs each parser call on the UI thread and returns its bool boxed, which
        /// bool.Parse reads back.
        /// </summary>
        public void WaitForPageToLoad(Func<WebBrowser, string, bool> pageParser, WebBrowser browser)
        {
            object result = btnAdd.Invoke(pageParser, browser, "<>");
            bool finishedLoading = bool.Parse(result.ToString());
            while (!finishedLoading)
            {
                // Checks once a second with no time limit, so the loop runs until the parser
                // returns true.
                Thread.Sleep(1000);
                result = btnAdd.Invoke(pageParser, browser, "<>");
                finishedLoading = bool.Parse(result.ToString());
                Debug.Print("Waiting to finish loading");
                Func<WebBrowser, string, bool> dummyPageParser = YTSelectIfChannelPage;
                btnAdd.Invoke(dummyPageParser, browser, "<>");
            }
            // Extra two-second pause after the parser reports the page finished.
            Thread.Sleep(2000);
        }
        private void DummyHandler(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            Debug.Print("dummy handler invoked");
        }
        private void cboProjectsRC_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetSelectedProjectEntriesRC();
        }
        private void chkShowPassword_CheckedChanged(object sender, EventArgs e)
        {
            // default(char) is '\0', which turns masking off so the text shows; otherwise every
            // character displays as '*'.
            textPassword.PasswordChar = (chkShowPassword.Checked ? default(char) : '*');
        }
        public void GrabAndSaveEventUrls()
        {
            string htmlSource = _youtubeEventForm.WebBrowserControl.DocumentText;
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(htmlSource);
            HtmlNode htmlNode = doc.DocumentNode;
            // The XPath compares the whole class attribute, so an entry's div must carry exactly
            // this one class value.
            HtmlNodeCollection eventNodes = htmlNode.SelectNodes("//div[@class='vm-video-info-container']");
            HtmlNode nodeFound = null;
            string eventUrl = "";
            string channelUrl = "";
            foreach (var node in eventNodes ?? Enumerable.Empty<HtmlNode>())
            {
                // Whitespace and line breaks are stripped from link text, and spaces from the
                // keyword, so keyword "Live Show" matches text "Live\n Show" (both become
                // "LiveShow").
                var aNode = node
                    .Descendants("a")
                    .Where(n => Regex
                    .Replace(n.InnerText, @"[\s\r\n]", "")
                    .Contains(_selectedEventKeyword.Replace(" ", "")))
                    .FirstOrDefault();
                if (aNode != null)
                {
                    eventUrl = aNode.GetAttributeValue("href", "");
                    // The channel link comes from the href of the entry's first button element,
                    // and stays empty when the entry has none.
                    aNode = node.Descendants("button")
                        .FirstOrDefault();
                    if (aNode != null) channelUrl = aNode.GetAttributeValue("href", "");
                    nodeFound = node;
                    // Only the first matching entry is used.
                    break;
                }
            }
            // The selected value is parsed as the project id, so the combo box values must be
            // integers.
            int projectId = int.Parse(cboProjectsLE.SelectedValue.ToString());
            // Solve scenario when HREF is by itself.
            if (eventUrl.StartsWith("/")) eventUrl = "https://www.youtube.com/" + eventUrl.TrimStart('/');
            // A relative link such as "/abc" becomes absolute by dropping the leading slash and
            // prefixing the site root.
            if (channelUrl.StartsWith("/")) channelUrl = "https://www.youtube.com/" + channelUrl.TrimStart('/');
            var project = new tblProjects();
            // If no entry matched, eventUrl is still empty and an empty link is stored.
            project.AddEntry(projectId, _selectedEventKeyword, eventUrl);
            ShowProjectEntries(projectId);
            _youtubeEventForm.WebBrowserControl.Navigate(channelUrl);
        }
        private void dataGridLiveEvents_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void affiliatesMakeMoneyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://vendor.example/TubeTuel/Affiliates.html");
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://vendor.example/TubeTuel/Help.html");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Passes the keyword box text unchanged to SaveTxtOrCsvList, with a null first
            // argument.
            SaveTxtOrCsvList(null, this.TbxKeywords.Text);
        }

        private void cbGoogles_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void setEvents()
        {
        }

    }
}
