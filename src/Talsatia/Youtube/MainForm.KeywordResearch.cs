/*
 * Drives the keyword research window: suggestions are fetched over HTTP and parsed by hand from a
 * callback-wrapped response, keywords are re-cased in place, and each keyword is searched with an
 * allintitle prefix so the result-count element can be scraped into a shared KeywordResponse list.
 * That list feeds the grid, which is rebound from scratch after every change so it shows the
 * current state, and the filter, select-all, remove and export handlers all act on it. Keywords
 * pass between tabs through text files under Files, which one handler writes and a later one reads
 * back. The remaining methods fill sign-in and live-event forms in an embedded browser and chain
 * DocumentCompleted handlers so each page step runs after the previous load.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

using Talsatia.Youtube.Models;
using Talsatia.Youtube.Utils;
using Talsatia.Youtube.Properties;


namespace Talsatia.Youtube
{
    public partial class MainForm : Form
    {
        #region Requests

        /// <summary>
        /// Get suggestion from youtube.
        /// </summary>
        /// <param name="keyword"></param>
        /// <param name="suggestionLimit"></param>
        /// <returns>List of strings, contains suggestion</returns>
        private async Task<List<string>> GetSuggestion(string keyword, int suggestionLimit)
        {
            // Stays empty and is returned as is when the request fails, the body is empty or
            // parsing throws.
            var suggestionList = new List<string>();

            var uriEncoded = Uri.EscapeDataString(keyword);
            var copyUrl = Settings.Default.SuggestionUrl;
            // The cp parameter gets the keyword's character count and q gets the escaped keyword.
            copyUrl = string.Format(copyUrl, keyword.Count(), uriEncoded);

            HttpResponseMessage res = await _client.GetAsync(copyUrl);

            if (res.IsSuccessStatusCode)
            {
                string result = await res.Content.ReadAsStringAsync();
                if (!string.IsNullOrEmpty(result))
                {
                    string[] dataArray = null;
                    try
                    {
                        // Two response shapes are handled: when entries end in ",0 the text
                        // between the outer brackets is split on that marker; otherwise entries
                        // are cut out one by one after each [" opener.
                        if (result.IndexOf("[[") != -1)
                        {
                            // Example: for p([["ab",0],["ac",0]]) the substring starts after [["
                            // and runs one character past the last ]], giving ab",0],["ac",0];
                            // splitting on ",0 yields "ab", "],[\"ac" and "]", and the loop below
                            // turns these into ab and ac and drops the final piece.
                            if (result.Contains("\",0"))
                                dataArray = result.Substring(result.IndexOf("[[") + 3, (result.LastIndexOf("]]") - (result.IndexOf("[[") + 2))).Split(new string[] { "\",0" }, StringSplitOptions.None);
                            else
                            {
                                // The first two pieces before the first suggestion opener are
                                // skipped; each later piece is cut at its first ", to get the
                                // suggestion text.
                                var responsePieces = result.Split(new string[] { "[\"" }, StringSplitOptions.None).ToList();

                                if (responsePieces != null && responsePieces.Any())
                                {
                                    responsePieces = responsePieces.Skip(2).ToList();
                                    int index = 0;

                                    foreach (string item in responsePieces)
                                    {
                                        var addToList = item.Substring(0, item.IndexOf("\","));
                                        suggestionList.Add(RemoveUnwantedString(addToList));

                                        // Stops once suggestionLimit entries have been taken; a
                                        // limit of zero or less never matches, so every entry is
                                        // kept.
                                        if (index == suggestionLimit - 1)
                                        {
                                            break;
                                        }
                                        index++;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }

                    // The index counts every piece, including the trailing remainder that is never
                    // added, so the limit is applied to pieces rather than to added suggestions.
                    if (dataArray != null && dataArray.Any())
                    {
                        int index = 0;
                        foreach (var item in dataArray)
                        {
                            if (index == 0)
                                suggestionList.Add(RemoveUnwantedString(item));
                            else
                            {
                                // The last piece is only the closing bracket left after the split,
                                // so it is skipped.
                                if (index != (dataArray.Length - 1))
                                {
                                    suggestionList.Add(RemoveUnwantedString(item.Substring(item.IndexOf("[\"") + 2)));
                                }
                            }

                            if (index == suggestionLimit - 1)
                            {
                                break;
                            }
                            index++;
                        }
                    }
                }
            }

            return suggestionList;
        }

        /// <summary>
        /// Remove unwanted sring.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private string RemoveUnwantedString(string text)
        {
            string result = text;
            if (text.Contains(@"\u"))
            {
                result = text.Replace(text.Substring(text.IndexOf(@"\u"), 6), "");
            }

            return result;
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Each keyword line is split on single spaces, so empty words from double spaces are kept
        /// and the spacing survives. Example: hELLO  wORLD becomes Hello  World. Lines are rejoined
        /// with CRLF.
        /// </summary>
        private void BtnCapitalize_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TbxKeywords.Text.Trim()))
            {
                List<string> keywordList = Helper.GetSplitKeywords(TbxKeywords.Text);

                List<string> capitalizedList = new List<string>();
                foreach (string key in keywordList)
                {
                    var splittedString = key.Split(' ');

                    splittedString = splittedString.Select(x => x.Length > 0 ? x[0].ToString().ToUpper() + x.Substring(1).ToLower() : x).ToArray();

                    capitalizedList.Add(string.Join(" ", splittedString));
                }

                TbxKeywords.Text = string.Join("\r\n", capitalizedList);
            }
        }

        private void BtnLowerCase_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TbxKeywords.Text.Trim()))
            {
                // Upper- and lower-case buttons convert the whole text at once, line breaks
                // included, with no per-keyword split.
                TbxKeywords.Text = TbxKeywords.Text.ToLower();
            }
        }

        private void BtnUpperCase_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TbxKeywords.Text.Trim()))
            {
                TbxKeywords.Text = TbxKeywords.Text.ToUpper();
            }
        }

        private void BtnCopyKeywords_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TbxKeywords.Text.Trim()))
            {
                Clipboard.SetText(TbxKeywords.Text);
            }
        }

        private void BtnExport_Click(object sender, EventArgs e)
        {
            if (_keywordResponseList.Any())
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Txt files (*.txt)|*.txt|Csv files (*.csv)|*.csv";
                sfd.FilterIndex = 1;
                sfd.RestoreDirectory = true;

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    //To write to a file using StreamWriter class  
                    using (StreamWriter writer = new StreamWriter(sfd.FileName))
                    {
                        // Writes each item's ToString on its own line; the chosen extension does
                        // not change the format.
                        foreach (var item in _keywordResponseList)
                        {
                            writer.WriteLine(item);
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Nothing to save.", "Info");
            }
        }

        private void BtnAddKeywordToCompetitionAnalyzer_Click(object sender, EventArgs e)
        {
            // Keywords are saved to Files/Keywords.txt before the tab switch;
            // BtnImportFromKeywordGen_Click reads that file back.
            if (string.IsNullOrEmpty(TbxKeywords.Text.Trim()))
            {
                MessageBox.Show("Please enter keywords first.", "Info");
            }
            else
            {
                //save keyword first
                Helper.SaveKeywordsToFile(TbxKeywords.Text, @"Files/Keywords.txt");

                // If the competition box already has text, the Popup gets this form and decides
                // what happens; otherwise the keywords are copied over and the competition tab at
                // index 1 is opened.
                if (!string.IsNullOrEmpty(TbxKeywordsForCompetion.Text.Trim()))
                {
                    Popup popup = new Popup(this);
                    popup.ShowDialog();
                }
                else
                {
                    TbxKeywordsForCompetion.Text = TbxKeywords.Text;
                    tabControl1.SelectTab(1);
                }
            }
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            // Clears only the suggestion list and its text box; the competition results stay.
            _keywordResponseList.Clear();
            TbxKeywords.Text = string.Empty;
        }

        private void CmbCustomList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast gives null for items that are not CustomKeyword, and then the boxes are
            // left unchanged.
            var selectedCustomKeywordList = CmbCustomList.SelectedItem as CustomKeyword;

            if (selectedCustomKeywordList != null)
            {
                // A list's keywords are shown one per line, joined with CRLF.
                var keywords = string.Join("\r\n", selectedCustomKeywordList.Keywords);
                TbxCustomList.Text = keywords;
                TbxCustomListName.Text = selectedCustomKeywordList.ListName;
            }
        }

        /// <summary>
        /// Shows the default list name in the combo box with no list selected.
        /// </summary>
        private void ManageCustomComboBoxAndItsName()
        {
            CmbCustomList.Text = _defaultCustomListName;
            CmbCustomList.SelectedItem = null;
        }

        private bool AppliedTrialCheck()
        {
            // Settings.Default.Id counts the calls that passed: with a start of 0, the values 0, 1
            // and 2 pass and are raised and saved, and from 3 on the call returns true with a
            // message.
            if (Properties.Settings.Default.Id >= 3)
            {
                MessageBox.Show("Sorry your trial has expired !!!", "Info");
                return true;
            }

            Properties.Settings.Default.Id += 1;
            Properties.Settings.Default.Save();

            return false;
        }

        /// <summary>
        /// rawKeyword is the text sent as the search query; keyword is the label kept in the result
        /// and the returned string.
        /// </summary>
        private async Task<string> GetKeywordCount(string rawKeyword, string keyword)
        {
            var uriEncoded = Uri.EscapeDataString(rawKeyword);
            var searchResult = keyword;

            //Search
            var copySearchUrl = Settings.Default.SearchUrl;
            copySearchUrl = string.Format(copySearchUrl, uriEncoded);
            HttpResponseMessage res = await _client.GetAsync(copySearchUrl);
            if (res.IsSuccessStatusCode)
            {
                string result = await res.Content.ReadAsStringAsync();

                if (result != null)
                {
                    var doc = new HtmlAgilityPack.HtmlDocument();
                    doc.LoadHtml(result);
                    // Looks for the first element whose class attribute is exactly "num-results
                    // first-focus"; any other class text, even one with extra classes, is not
                    // matched.
                    var resultNode = doc.DocumentNode.Descendants(0).Where(n => n.GetAttributeValue("class", "").Equals("num-results first-focus")).FirstOrDefault();

                    if (resultNode != null)
                    {
                        var rawString = resultNode.InnerText;
                        // The count is taken as the second space-separated word. Example: About
                        // 1,230 results gives 1,230.
                        var countArray = rawString.Split(' ');

                        if (countArray != null && countArray.Length > 1)
                        {
                            searchResult = searchResult + "\t\t\t" + countArray[1];

                            var number = 0.0;
                            // When parsing fails, the count stays 0, so the row still appears and
                            // passes every positive filter.
                            double.TryParse(countArray[1], out number);

                            // A row is added only when the count element exists and has at least
                            // two words; otherwise nothing is added and the plain keyword is
                            // returned.
                            _keywordResponseListForCompetition.Add(new KeywordResponse()
                            {
                                Id = Guid.NewGuid().ToString(),
                                Keyword = keyword,
                                Count = number
                            });
                        }
                    }
                }
            }

            return searchResult;
        }

        /// <summary>
        /// Keywords are searched one after another, each await finishing before the next request,
        /// and the grid is rebound after each one so rows show up as they arrive.
        /// </summary>
        private async void BtnFind_Click(object sender, EventArgs e)
        {
            // Answering No keeps the current results and starts no search.
            if (_keywordResponseListForCompetition.Any())
            {
                DialogResult result = MessageBox.Show("List already contains items. Do you want to clear it?", "Info", MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    _keywordResponseListForCompetition.Clear();

                    // Binding null first forces the grid to rebuild from the list, because a plain
                    // List raises no change events.
                    dataGridView1.DataSource = null;
                    dataGridView1.DataSource = _keywordResponseListForCompetition;
                }
                else
                    return;
            }

            // A box with only whitespace is emptied and no search runs.
            if (string.IsNullOrEmpty(TbxKeywordsForCompetion.Text.Trim()))
            {
                TbxKeywordsForCompetion.Text = string.Empty;
                MessageBox.Show("Please enter keyword.", "Info");
                return;
            }

            // Both buttons stay off during the search so the list is not changed while requests
            // run; the finally block turns them back on even after an exception.
            btnFind.Enabled = false;
            btnRemoveKeyword.Enabled = false;

            bool exactMatch = cbkExactMatch.Checked;

            try
            {
                var keywordList = Helper.GetSplitKeywords(TbxKeywordsForCompetion.Text);

                foreach (var item in keywordList)
                {
                    // The prefix ends in a non-breaking space. With exact match on, the keyword is
                    // wrapped in double quotes, as in the example below.
                    var keyword = "allintitle:\u00A0";
                    //eg.: allintitle:"Witcher 3 Wild Hunt Shadow of the North"
                    if (exactMatch)
                        keyword += "\"" + item + "\"";
                    else
                        keyword += item;

                    // Any exception from a request ends the loop, leaving the rows gathered so far
                    // in the grid.
                    string result = await GetKeywordCount(keyword, item);

                    dataGridView1.ReadOnly = false;
                    // ReadOnly is turned off for the whole grid so the Select column can be
                    // ticked; SetWidthOfDataGridViewColumn then locks columns 1 and 2.
                    dataGridView1.DataSource = null;
                    dataGridView1.DataSource = _keywordResponseListForCompetition;

                    SetWidthOfDataGridViewColumn();
                }
            }
            catch (Exception)
            {
                // ignored
            }
            finally
            {
                btnFind.Enabled = true;
                btnRemoveKeyword.Enabled = true;
            }
        }

        private void SetWidthOfDataGridViewColumn()
        {
            if (dataGridView1.Columns != null && dataGridView1.Columns.Count > 0)
            {
                // Assumes four columns: column 0 is hidden, columns 1 and 2 are locked with fixed
                // widths, and column 3, Select, is left to tick (Mono binds a plain list's columns
                // read only, so it is opened explicitly).
                dataGridView1.Columns[0].Width = 10;
                dataGridView1.Columns[0].Visible = false;
                dataGridView1.Columns[1].ReadOnly = true;
                dataGridView1.Columns[1].Width = 80;
                dataGridView1.Columns[2].ReadOnly = true;
                dataGridView1.Columns[2].Width = 50;
                dataGridView1.Columns[3].ReadOnly = false;
            }
        }

        private void btnRemoveKeyword_Click(object sender, EventArgs e)
        {
            try
            {
                btnRemoveKeyword.Enabled = false;

                // Removes every row whose Select flag is set, including rows hidden by the current
                // filter, since it works on the full list.
                if (_keywordResponseListForCompetition.Any(x => x.Select))
                {
                    _keywordResponseListForCompetition.RemoveAll(x => x.Select);

                    dataGridView1.DataSource = null;
                    dataGridView1.DataSource = _keywordResponseListForCompetition;

                    SetWidthOfDataGridViewColumn();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                btnRemoveKeyword.Enabled = true;
            }
        }

        /// <summary>
        /// A count of 0 shows the full list; any other value shows a new list holding rows with
        /// Count up to and including it. Example: 500 keeps rows counted 0 to 500.
        /// </summary>
        private void FilterListBox(int count)
        {
            var searchResult = _keywordResponseListForCompetition.Where(x => x.Count <= count).ToList();

            dataGridView1.DataSource = null;

            if (count == 0)
                dataGridView1.DataSource = _keywordResponseListForCompetition;
            else
                dataGridView1.DataSource = searchResult;

            SetWidthOfDataGridViewColumn();
        }

        #endregion

        private void tbxFilter_TextChanged(object sender, EventArgs e)
        {
            int count = 0;
            // Text that is empty or not a number parses to 0, which shows all rows.
            int.TryParse(tbxFilter.Text, out count);

            FilterListBox(count);
        }

        /// <summary>
        /// Exports the full competition list, not the filtered view.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            SaveTxtOrCsvFile(null, _keywordResponseListForCompetition);
        }

        /// <summary>
        /// Writes from _keywordResponseListForCompetition whatever the arguments hold;
        /// keywordResponses only decides whether the dialog opens. CSV output has a Keywords,Count
        /// header and unquoted keywords, and any other extension gets tab-separated lines.
        /// </summary>
        private void SaveTxtOrCsvFile(List<string> list = null, List<KeywordResponse> keywordResponses = null)
        {
            if (keywordResponses != null && keywordResponses.Any())
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Txt files (*.txt)|*.txt|Csv files (*.csv)|*.csv";
                sfd.FilterIndex = 1;
                sfd.RestoreDirectory = true;

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    var extension = Path.GetExtension(sfd.FileName);
                    if (extension.ToLower() == ".csv")
                    {
                        //used for csv
                        //To write to a file using StreamWriter class  
                        using (StreamWriter writer = new StreamWriter(sfd.FileName))
                        {
                            writer.WriteLine("Keywords,Count");

                            // Keywords holding commas would add extra CSV columns, since nothing
                            // is escaped.
                            foreach (var item in _keywordResponseListForCompetition)
                            {
                                writer.WriteLine(item.Keyword + "," + item.Count);
                            }
                        }
                    }
                    else
                    {
                        //used for txt
                        //To write to a file using StreamWriter class  
                        using (StreamWriter writer = new StreamWriter(sfd.FileName))
                        {
                            foreach (var item in _keywordResponseListForCompetition)
                            {
                                writer.WriteLine(item.Keyword + "\t\t\t" + item.Count);
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Nothing to save.", "Info");
            }
        }

        private void SaveTxtOrCsvList(List<string> list = null, string text = null)
        {
            // The string argument only gates the dialog; the lines written always come from
            // TbxKeywords, split on CRLF (the text box's line break) with empty lines dropped.
            if (text != null && text.Any())
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Txt files (*.txt)|*.txt|Csv files (*.csv)|*.csv";
                sfd.FilterIndex = 1;
                sfd.RestoreDirectory = true;

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    var extension = Path.GetExtension(sfd.FileName);
                    if (extension.ToLower() == ".csv")
                    {
                        //used for csv
                        //To write to a file using StreamWriter class  
                        using (StreamWriter writer = new StreamWriter(sfd.FileName))
                        {
                            writer.WriteLine("Keywords");

                            foreach (var item in TbxKeywords.Text.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                            {
                                // Each CSV row is the keyword followed by a comma, under a
                                // one-column Keywords header.
                                writer.WriteLine(item + ",");
                            }
                        }
                    }
                    else
                    {
                        //used for txt
                        //To write to a file using StreamWriter class  
                        using (StreamWriter writer = new StreamWriter(sfd.FileName))
                        {
                            foreach (var item in TbxKeywords.Text.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                            {
                                writer.WriteLine(item);
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Nothing to save.", "Info");
            }
        }

        private void BtnImportFromKeywordGen_Click(object sender, EventArgs e)
        {
            string keyword = string.Empty;

            // The path is relative to the working directory and names the file written by
            // BtnAddKeywordToCompetitionAnalyzer_Click.
            using (StreamReader sr = new StreamReader("Files/Keywords.txt"))
            {
                keyword = sr.ReadToEnd();
                sr.Close();
            }

            if (string.IsNullOrEmpty(keyword))
            {
                MessageBox.Show("No keyword found.", "Info");
            }
            else
                TbxKeywordsForCompetion.Text = keyword;
        }

        private void BtnImportFromTxtFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Text|*.txt";
            DialogResult result = dialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                string sFileName = dialog.FileName;

                try
                {
                    // An IOException while reading leaves the competition box unchanged with no
                    // message.
                    string content = File.ReadAllText(sFileName);
                    TbxKeywordsForCompetion.Text = content;
                }
                catch (IOException)
                {
                }
            }
        }

        private void BtnAddKeywordToLiveEventPoster_Click(object sender, EventArgs e)
        {
            if (!_keywordResponseListForCompetition.Any(x => x.Select))
            {
                System.Windows.Forms.MessageBox.Show("No keyword selected.", "Info");
            }
            else
            {
                // Selected keywords are saved one per CRLF line, which matches the split in
                // GetEventsKeywords_Dep.
                var list = _keywordResponseListForCompetition.Where(x => x.Select).Select(x => x.Keyword).ToList();
                Helper.SaveKeywordsToFile(string.Join("\r\n", list), @"Files/LiveEventPosterKeywords.txt");

                System.Windows.Forms.MessageBox.Show("Keywords save successfully.", "Info");
            }
        }

        private void BtnClearCompetitionResult_Click(object sender, EventArgs e)
        {
            // Empties the shared list and rebinds, which also clears any filtered view in the
            // grid.
            _keywordResponseListForCompetition.Clear();

            dataGridView1.DataSource = null;
            dataGridView1.DataSource = _keywordResponseListForCompetition;
        }

        private List<string> GetEventsKeywords_Dep()
        {
            var list = new List<string>();
            string keyword = string.Empty;

            using (StreamReader sr = new StreamReader("Files/LiveEventPosterKeywords.txt"))
            {
                keyword = sr.ReadToEnd();
                sr.Close();
            }

            if (!string.IsNullOrEmpty(keyword))
            {
                // The text is trimmed before splitting on CRLF, so a trailing line break gives no
                // empty last entry; blank lines inside the file are kept.
                list.AddRange(keyword.Trim().Split(new string[] { "\r\n" }, StringSplitOptions.None).ToList());
            }

            return list;
        }

        #region Properties

        /// <summary>
        /// These properties let other forms read and set the two keyword boxes and the tab control.
        /// </summary>
        public string TbxKeywordGenerator
        {
            get { return TbxKeywords.Text; }
            set { TbxKeywords.Text = value; }
        }

        public string TbxKeywordCompetition
        {
            get { return TbxKeywordsForCompetion.Text; }
            set { TbxKeywordsForCompetion.Text = value; }
        }

        public TabControl MainTabControl
        {
            get { return tabControl1; }
            set { tabControl1 = value; }
        }

        #endregion

        private void BtnSelectAllCompetitionResult_Click(object sender, EventArgs e)
        {
            // An empty filter selects every row. A numeric filter selects only rows with Count up
            // to that value and shows them, and a filter that parses to 0 rebinds the full list
            // with nothing selected.
            if (tbxFilter.Text == "")
            {
                _keywordResponseListForCompetition.ForEach(x => x.Select = true);

                dataGridView1.DataSource = null;
                dataGridView1.DataSource = _keywordResponseListForCompetition;

                SetWidthOfDataGridViewColumn();
            }
            else
            {
                int count = 0;
                int.TryParse(tbxFilter.Text, out count);

                var searchResult = _keywordResponseListForCompetition.Where(x => x.Count <= count).ToList();

                dataGridView1.DataSource = null;

                if (count == 0)
                    dataGridView1.DataSource = _keywordResponseListForCompetition;
                else
                {
                    // The filtered list holds the same row objects, so setting Select here also
                    // marks them in the full list used by remove and live-event export.
                    searchResult.ForEach(x => x.Select = true);

                    dataGridView1.DataSource = null;
                    dataGridView1.DataSource = searchResult;

                    SetWidthOfDataGridViewColumn();
                }
            }
        }

        /// <summary>
        /// Works on this form's webBrowser1 and fills the field through InnerText; the two-second
        /// sleep blocks the UI thread before Next is clicked. False means an expected element was
        /// not on the current page.
        /// </summary>
        private bool wbSubmitEmailAndProceedToNext(string email)
        {
            var txtBoxEmail = webBrowser1.Document.GetElementById("Email");
            if (txtBoxEmail == null)
                return false;

            txtBoxEmail.InnerText = email;
            System.Threading.Thread.Sleep(2000);

            var btnNext = webBrowser1.Document.GetElementById("next");
            if (btnNext == null)
                return false;

            btnNext.InvokeMember("click");
            return true;
        }
        /// <summary>
        /// Same step as above, but on the event form's browser, filled through the value attribute
        /// and with no wait.
        /// </summary>
        private bool SubmitEmailAndProceedToNext(string email)
        {
            var txtBoxEmail = _youtubeEventForm.WebBrowserControl.Document.GetElementById("Email");
            if (txtBoxEmail == null)
                return false;

            txtBoxEmail.SetAttribute("value", email);

            var btnNext = _youtubeEventForm.WebBrowserControl.Document.GetElementById("next");
            if (btnNext == null)
                return false;

            btnNext.InvokeMember("click");
            return true;
        }

        /// <summary>
        /// Fills Passwd on webBrowser1 through InnerText and clicks signIn; false if either element
        /// is missing.
        /// </summary>
        private bool wbSubmitPasswordAndSignIn(string password)
        {
            var txtBoxPassword = webBrowser1.Document.GetElementById("Passwd");
            if (txtBoxPassword == null)
                return false;

            txtBoxPassword.InnerText = password;

            var btnSignIn = webBrowser1.Document.GetElementById("signIn");
            if (btnSignIn == null)
                return false;

            btnSignIn.InvokeMember("click");
            return true;
        }
        /// <summary>
        /// Event-form version of the password step, filled through the value attribute.
        /// </summary>
        private bool SubmitPasswordAndSignIn(string password)
        {
            var txtBoxPassword = _youtubeEventForm.WebBrowserControl.Document.GetElementById("Passwd");
            if (txtBoxPassword == null)
                return false;

            txtBoxPassword.SetAttribute("value", password);

            var btnSignIn = _youtubeEventForm.WebBrowserControl.Document.GetElementById("signIn");
            if (btnSignIn == null)
                return false;

            btnSignIn.InvokeMember("click");
            return true;
        }

        /// <summary>
        /// Fills email and password on one page and clicks signIn; this looks up the id passwd in
        /// lower case, while SubmitPasswordAndSignIn uses Passwd.
        /// </summary>
        private bool SubmitEmailAndPass(string email, string password)
        {
            var txtBoxEmail = _youtubeEventForm.WebBrowserControl.Document.GetElementById("Email");
            if (txtBoxEmail == null)
                return false;

            txtBoxEmail.SetAttribute("value", email);

            var txtBoxPassword = _youtubeEventForm.WebBrowserControl.Document.GetElementById("passwd");
            if (txtBoxPassword == null)
                return false;

            txtBoxPassword.InnerText = password;

            var btnSignIn = _youtubeEventForm.WebBrowserControl.Document.GetElementById("signIn");
            if (btnSignIn == null)
                return false;

            btnSignIn.InvokeMember("click");
            return true;
        }

        /// <summary>
        /// Returns true with nothing filled when no input named title is found. After that, each
        /// required field that is missing returns false, and the result is whether the save button
        /// was found and clicked.
        /// </summary>
        private bool CreateEvent(string title, string description, string[] tags, string messageToAddOnVideo)
        {
            var elements = _youtubeEventForm.WebBrowserControl.Document.GetElementsByTagName("input");
            if (elements == null)
                return false;

            var titleInputs = elements.GetElementsByName("title");
            if (titleInputs != null && titleInputs.Count > 0)
                titleInputs[0].SetAttribute("value", title);
            else
                return true;

            // The title is written twice, once as the value of the input named title and once as
            // the inner text of the element with id title.
            var txtBoxTitle = _youtubeEventForm.WebBrowserControl.Document.GetElementById("title");
            if (txtBoxTitle == null)
                return false;

            txtBoxTitle.InnerText = title;

            var textareas = _youtubeEventForm.WebBrowserControl.Document.GetElementsByTagName("textarea");
            if (textareas == null)
                return false;

            var descriptionInputs = textareas.GetElementsByName("description");
            if (descriptionInputs != null && descriptionInputs.Count > 0)
                descriptionInputs[0].SetAttribute("value", description);
            else
                return false;

            var messageInputs = textareas.GetElementsByName("creator_share_custom_message");
            if (messageInputs != null && messageInputs.Count > 0)
                messageInputs[0].SetAttribute("value", messageToAddOnVideo);
            else
                return false;

            var checkBoxCrowdFunding = _youtubeEventForm.WebBrowserControl.Document.GetElementById("live-custom-mode-checkbox");
            if (checkBoxCrowdFunding == null)
                return false;

            checkBoxCrowdFunding.SetAttribute("checked", "true");

            // The two share check boxes are ticked only when present; their absence does not fail
            // the call.
            var gplusInputs = elements.GetElementsByName("creator_share_gplus");
            if (gplusInputs != null && gplusInputs.Count > 0)
                gplusInputs[0].SetAttribute("checked", "true");

            var twitterInputs = elements.GetElementsByName("creator_share_twitter");
            if (twitterInputs != null && twitterInputs.Count > 0)
                twitterInputs[0].SetAttribute("checked", "true");

            // The keywords input receives the tags, each followed by a comma.
            var keywordsInputs = elements.GetElementsByName("keywords");
            if (keywordsInputs != null && keywordsInputs.Count > 0)
                keywordsInputs[0].SetAttribute("value", string.Join(",", tags) + ",");

            bool buttonClicked = false;

            // The save button is found by matching this exact class sequence in its outer HTML,
            // and only the first match is clicked.
            var buttonsCollection = _youtubeEventForm.WebBrowserControl.Document.GetElementsByTagName("button");
            foreach (HtmlElement btn in buttonsCollection)
            {
                if (!string.IsNullOrEmpty(btn.OuterHtml))
                {
                    if (btn.OuterHtml.Contains("yt-uix-button yt-uix-button-size-default save-changes-button yt-uix-tooltip yt-uix-button-primary"))
                    {
                        buttonClicked = true;

                        btn.InvokeMember("click");
                        break;
                    }
                }
            }

            return buttonClicked;
        }

        /// <summary>
        /// Runs on every finished page load of the event browser, but acts only when the URL has an
        /// empty host, which is the case for a blank page.
        /// </summary>
        private async void NavigateToLogoutCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (string.IsNullOrEmpty(e.Url.Host))
            {
                // Unhooks itself first so the next load, the sign-in page, does not run this
                // handler again.
                _youtubeEventForm.WebBrowserControl.DocumentCompleted -= NavigateToLogoutCompleted;
                // Waits off the UI thread until the browser is no longer busy, so Navigate does
                // not cut into a load that is still running.
                if (_youtubeEventForm.WebBrowserControl.IsBusy) await Task.Run(() => WaitOutBusyMode());
                _youtubeEventForm.WebBrowserControl.Navigate("https://accounts.google.com/ServiceLogin?sacu=1&continue=https%3A%2F%2Fwww.youtube.com%2Fsignin%3Fnext%3D%252F%26action_handle_signin%3Dtrue%26hl%3Den%26app%3Ddesktop%26feature%3Dsign_in_button&hl=en&service=youtube#identifier");
                // Hooked after Navigate, so the next completed load is handled by
                // NavigateToLoginCompleted, the following step in the chain.
                _youtubeEventForm.WebBrowserControl.DocumentCompleted += NavigateToLoginCompleted;
            }
        }
    }
}
