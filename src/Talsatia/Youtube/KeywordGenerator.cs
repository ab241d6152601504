/*
 * A Windows Forms screen that turns a seed phrase into a keyword list. Go validates the inputs,
 * then builds candidate phrases in one of five ways: the seed plus each letter a–z, a buyer
 * template file, state or city files, or a saved custom list. Only letter mode sends each
 * candidate to the suggestion endpoint; the other modes use the candidates directly. Results pile
 * up in _keywordResponseList and the output box until Clear. Custom lists live in
 * Files/CustomKeywords.txt as JSON, are loaded at startup, are rewritten in full on each save, and
 * are bound to CmbCustomList.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Talsatia.Youtube.Enums;
using Talsatia.Youtube.Models;
using Talsatia.Youtube.Utils;

namespace Talsatia.Youtube
{
    public partial class KeywordGenerator : Form
    {
        /// <summary>
        /// One handler and client are built in the constructor and reused for every suggestion
        /// request in the form's lifetime.
        /// </summary>
        private HttpClientHandler _handler;
        private HttpClient _client;
        /// <summary>
        /// Holds every result added by Go, across runs, until Clear empties it; the output box and
        /// Export both read from it.
        /// </summary>
        private List<string> _keywordResponseList = new List<string>();
        /// <summary>
        /// Mirrors the JSON file and is the DataSource of CmbCustomList, so the combo's items are
        /// these same objects, looked up by Id.
        /// </summary>
        private List<CustomKeyword> _customKeywordList = new List<CustomKeyword>();
        /// <summary>
        /// Must match the designer's placeholder text in TbxCustomList, because the box is reset to
        /// this value after loads and saves.
        /// </summary>
        private string _defaultCustomListText = "           Add Custom Keyword List                          (One per line)";
        private string _defaultCustomListName = "Custom List Name";
        /// <summary>
        /// Set in each Go branch before the list is built; true only for letter mode, which sends
        /// each candidate for suggestions.
        /// </summary>
        private bool _needToSearchOnYt = true;

        public KeywordGenerator()
        {
            // The custom list load binds CmbCustomList, so it must run after InitializeComponent
            // has created the controls; it expects Files/CustomKeywords.txt to exist.
            InitializeComponent();
            //When the form is initialized then we need to load data.So call method here
            ReadCustomKeywordFromFileAndLoadInList();

            //Initialize the http client handler and http client. We need to set default user agent header
            _handler = new HttpClientHandler();
            _client = new HttpClient(_handler);
            // Every request from _client carries this browser-style user agent.
            _client.DefaultRequestHeaders.UserAgent.ParseAdd("Mozilla/5.0 (Windows NT 6.1) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/41.0.2228.0 Safari/537.36");

        }

        #region This event is called when Go btn is clicked. The purpose of this event is to get the keywords depending on the proper checkbox checked
        /// <summary>
        /// Each validation failure shows a message and returns before any control is disabled. If
        /// no mode box is checked, keywordList stays null and the method returns silently.
        /// </summary>
        private async void BtnGo_Click(object sender, EventArgs e)
        {
            List<string> keywordList = null;
            if (string.IsNullOrEmpty(TbxSuggestionCount.Text.Trim()))
            {
                TbxSuggestionCount.Text = string.Empty;
                MessageBox.Show("Please set suggestion limit.", "Info");
                return;
            }
            int suggestionLimit = 0;
            // A non-numeric entry leaves suggestionLimit at 0, so the range check below rejects it
            // the same way as an out-of-range number.
            int.TryParse(TbxSuggestionCount.Text, out suggestionLimit);
            // The limit applies only in letter mode; the other modes still require a valid value
            // here even though they ignore it.
            if (suggestionLimit <= 0 || suggestionLimit > 10)
            {
                TbxSuggestionCount.Text = string.Empty;
                MessageBox.Show("Please set suggestion limit between 1 to 10.", "Info");
                return;
            }
            // The checkbox handlers keep at most one mode checked, but this if/else chain also
            // decides the order of precedence if more than one were set.
            if (CbxYoutubeSuggestion.Checked)
            {
                if (string.IsNullOrEmpty(TbxSeedKeyword.Text.Trim()))
                {
                    TbxSeedKeyword.Text = string.Empty;
                    MessageBox.Show("Please enter seed keyword.", "Info");
                    return;
                }
                _needToSearchOnYt = true;
                keywordList = GetKeywordList(KeywordType.Suggestion);
            }
            else if (CbxBuyerKeyword.Checked)
            {
                // Buyer mode has no seed check: an empty seed is substituted into the template as
                // an empty string.
                _needToSearchOnYt = false;
                keywordList = GetKeywordList(KeywordType.Buyer);
            }
            else if (CbxUsState.Checked)
            {
                if (string.IsNullOrEmpty(TbxSeedKeyword.Text.Trim()))
                {
                    TbxSeedKeyword.Text = string.Empty;
                    MessageBox.Show("Please enter seed keyword.", "Info");
                    return;
                }
                // Add Before and Add After exclude each other through their handlers, so at most
                // one passes here; GetKeywordList reads only CbxAddBefore.
                if (!CbxAddAfter.Checked && !CbxAddBefore.Checked)
                {
                    MessageBox.Show("Please checked add before or add after check box.", "Info");
                    return;
                }
                _needToSearchOnYt = false;
                keywordList = GetKeywordList(KeywordType.State);
            }
            else if (CbxUsCity.Checked)
            {
                if (string.IsNullOrEmpty(TbxSeedKeyword.Text.Trim()))
                {
                    TbxSeedKeyword.Text = string.Empty;
                    MessageBox.Show("Please enter seed keyword.", "Info");
                    return;
                }
                if (!CbxAddAfter.Checked && !CbxAddBefore.Checked)
                {
                    MessageBox.Show("Please checked add before or add after check box.", "Info");
                    return;
                }
                _needToSearchOnYt = false;
                keywordList = GetKeywordList(KeywordType.City);
            }
            else if (CbxCustomKeywordList.Checked)
            {
                // Custom mode needs a selected list. ManageCustomComboBoxAndItsName clears the
                // selection after every load and save, so the user must pick one again first.
                if (CmbCustomList.Items == null || CmbCustomList.Items.Count == 0)
                {
                    MessageBox.Show("There is no custom list, You have to create first.", "Info");
                    return;
                }
                if (CmbCustomList.SelectedItem == null)
                {
                    MessageBox.Show("Please select the list.", "Info");
                    return;
                }
                if (string.IsNullOrEmpty(TbxSeedKeyword.Text.Trim()))
                {
                    TbxSeedKeyword.Text = string.Empty;
                    MessageBox.Show("Please enter seed keyword.", "Info");
                    return;
                }
                if (!CbxAddAfter.Checked && !CbxAddBefore.Checked)
                {
                    MessageBox.Show("Please checked add before or add after check box.", "Info");
                    return;
                }
                _needToSearchOnYt = false;
                keywordList = GetKeywordList(KeywordType.CustomList);
            }
            // A null or empty candidate list, for example from an empty buyer file, ends the click
            // with no status change.
            if (keywordList == null || !keywordList.Any())
                return;
            try
            {
                LblStatus.Text = "Processing ...";
                BtnGo.Enabled = false;
                TbxSuggestionCount.ReadOnly = true;
                BtnExport.Enabled = false;
                // In letter mode the candidates are awaited one at a time, in a–z order, so
                // results arrive in that order. With a limit of 4 that is up to 26 × 4 = 104 new
                // lines.
                if (_needToSearchOnYt)
                {
                    foreach (var item in keywordList)
                    {
                        var response = await GetSuggestion(item, suggestionLimit);
                        if (response != null && response.Any())
                        {
                            _keywordResponseList.AddRange(response);
                            // The whole box is rewritten from the accumulated list after each
                            // letter, so the user sees results grow while the remaining requests
                            // run.
                            TbxKeywords.Text = string.Join("\r\n", _keywordResponseList);
                        }
                    }
                }
                else
                {
                    // Non-letter modes add the built phrases as they are, with no network call.
                    _keywordResponseList.AddRange(keywordList);
                    TbxKeywords.Text = string.Join("\r\n", _keywordResponseList);
                }

            }
            catch (Exception ex) { }
            finally
            {
                // The finally block runs whether or not a request threw, so the buttons and input
                // are always re-enabled.
                LblStatus.Text = "Processing completed, You can export the result.";
                BtnGo.Enabled = true;
                TbxSuggestionCount.ReadOnly = false;
                BtnExport.Enabled = true;
            }
        }
        #endregion

        #region This method will be called from BtnGo_Click method
        /// <summary>
        /// Maps the chosen mode to a builder. Letter and buyer modes pass the seed untrimmed, while
        /// custom mode trims it inside its builder.
        /// </summary>
        private List<string> GetKeywordList(KeywordType keywordType)
        {
            List<string> result = null;

            switch (keywordType)
            {
                case KeywordType.Suggestion:
                    result = CreateKeywordListForSuggestion(TbxSeedKeyword.Text);
                    break;
                case KeywordType.Buyer:
                    result = CreateKeywordListForBuyer(TbxSeedKeyword.Text);
                    break;
                case KeywordType.State:
                    // Passing CbxAddBefore.Checked means unchecked (Add After) puts the file entry
                    // first: seed "plumber" with Add After and entry "Texas" gives "Texas
                    // plumber".
                    result = CreateKeywordListForStateAndCity("Files/USStates.txt", TbxSeedKeyword.Text, CbxAddBefore.Checked);
                    break;
                case KeywordType.City:
                    result = CreateKeywordListForStateAndCity("Files/USCities.txt", TbxSeedKeyword.Text, CbxAddBefore.Checked);
                    break;
                case KeywordType.CustomList:
                    // SelectedItem is one of the CustomKeyword objects bound from
                    // _customKeywordList, so its Id finds the same entry there.
                    var item = CmbCustomList.SelectedItem as CustomKeyword;
                    if (item != null)
                        result = CreateKeywordListForCustomList(item.Id);
                    break;
                default:
                    break;
            }
            return result;
        }
        #endregion

        #region This method will be called from GetKeywordList
        /// <summary>
        /// Appends a space and each letter a through z, always giving 26 phrases: "cat" gives "cat
        /// a", "cat b", … "cat z".
        /// </summary>
        private List<string> CreateKeywordListForSuggestion(string text)
        {
            List<string> keywordList = new List<string>();
            for (char item = 'a'; item <= 'z'; item++)
            {
                keywordList.Add(text + " " + item);
            }

            return keywordList;
        }

        /// <summary>
        /// Reads the whole template, replaces every &lt;&lt;keywords&gt;&gt; marker with the seed,
        /// and then lets Helper split the text into phrases. An empty file gives null.
        /// </summary>
        private List<string> CreateKeywordListForBuyer(string text)
        {
            List<string> result = null;
            string buyerKeywordsRawText = string.Empty;
            using (var reader = new StreamReader("Files/BuyerKeywords.txt"))
            {
                buyerKeywordsRawText = reader.ReadToEnd();
                reader.Close();
            }
            if (!string.IsNullOrEmpty(buyerKeywordsRawText))
            {
                buyerKeywordsRawText = buyerKeywordsRawText.Replace("<<keywords>>", text);
                result = Helper.GetSplitKeywords(buyerKeywordsRawText);
            }
            return result;
        }

        /// <summary>
        /// Reads the whole entry file and lets Helper split it into entries, then joins each entry
        /// with the seed on the side chosen by addToBefore. An empty split gives an empty list, not
        /// null.
        /// </summary>
        private List<string> CreateKeywordListForStateAndCity(string filePath, string text, bool addToBefore)
        {
            List<string> result = null;
            List<string> textList = new List<string>();
            string entriesRawText = string.Empty;
            using (var reader = new StreamReader(filePath))
            {
                entriesRawText = reader.ReadToEnd();
                reader.Close();
            }
            result = Helper.GetSplitKeywords(entriesRawText);
            if (result != null && result.Any())
            {
                foreach (var item in result)
                {
                    if (addToBefore)
                        textList.Add(text + " " + item);
                    else
                        textList.Add(item + " " + text);
                }
            }
            return textList;
        }

        private List<string> CreateKeywordListForCustomList(string id)
        {
            // Finds the list by its GUID Id; the result is a new list from Select, so the stored
            // Keywords are not changed.
            List<string> result = _customKeywordList.Where(x => x.Id == id).FirstOrDefault().Keywords;
            if (result != null && result.Any())
            {
                // Add After puts the trimmed seed after each list item ("item seed"); otherwise
                // the seed comes first ("seed item").
                if (CbxAddAfter.Checked)
                    result = result.Select(x => x + " " + TbxSeedKeyword.Text.Trim()).ToList();
                else
                    result = result.Select(x => TbxSeedKeyword.Text.Trim() + " " + x).ToList();
            }
            return result;
        }

        /// <summary>
        /// Both boxes have to be non-empty and changed from their placeholders; the work and the
        /// resetting of the boxes happen in CreateCustomKeywordListAndDoOtherWork.
        /// </summary>
        private void BtnSaveList_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TbxCustomList.Text) || TbxCustomList.Text == _defaultCustomListText)
            {
                MessageBox.Show("Enter the custom keywords.", "Info");
                return;
            }

            if (string.IsNullOrEmpty(TbxCustomListName.Text) || TbxCustomListName.Text == _defaultCustomListName)
            {
                MessageBox.Show("Enter the custom list name.", "Info");
                return;
            }
            CreateCustomKeywordListAndDoOtherWork(TbxCustomList.Text, TbxCustomListName.Text);
        }
        #endregion

        #region Checbox check changed events
        /// <summary>
        /// Checking one mode unchecks the other four. The handlers fired by those changes see
        /// Checked false and do nothing, so there is no cascade. Unchecking a box leaves no mode
        /// selected.
        /// </summary>
        private void CbxYoutubeSuggestion_CheckedChanged(object sender, EventArgs e)
        {
            if (CbxYoutubeSuggestion.Checked)
            {
                CbxBuyerKeyword.Checked = false;
                CbxUsState.Checked = false;
                CbxUsCity.Checked = false;
                CbxCustomKeywordList.Checked = false;
            }
        }

        private void CbxBuyerKeyword_CheckedChanged(object sender, EventArgs e)
        {
            if (CbxBuyerKeyword.Checked)
            {
                CbxYoutubeSuggestion.Checked = false;
                CbxUsState.Checked = false;
                CbxUsCity.Checked = false;
                CbxCustomKeywordList.Checked = false;
            }
        }

        private void CbxUsCity_CheckedChanged(object sender, EventArgs e)
        {
            if (CbxUsCity.Checked)
            {
                CbxYoutubeSuggestion.Checked = false;
                CbxUsState.Checked = false;
                CbxBuyerKeyword.Checked = false;
                CbxCustomKeywordList.Checked = false;
            }
        }

        private void CbxCustomKeywordList_CheckedChanged(object sender, EventArgs e)
        {
            if (CbxCustomKeywordList.Checked)
            {
                CbxYoutubeSuggestion.Checked = false;
                CbxBuyerKeyword.Checked = false;
                CbxUsState.Checked = false;
                CbxUsCity.Checked = false;
            }
        }

        private void CbxUsState_CheckedChanged(object sender, EventArgs e)
        {
            if (CbxUsState.Checked)
            {
                CbxYoutubeSuggestion.Checked = false;
                CbxBuyerKeyword.Checked = false;
                CbxCustomKeywordList.Checked = false;
                CbxUsCity.Checked = false;
            }
        }

        /// <summary>
        /// Keeps Add Before and Add After exclusive in the same way as the mode boxes.
        /// </summary>
        private void CbxAddBefore_CheckedChanged(object sender, EventArgs e)
        {
            if (CbxAddBefore.Checked)
            {
                CbxAddAfter.Checked = false;
            }
        }

        private void CbxAddAfter_CheckedChanged(object sender, EventArgs e)
        {
            if (CbxAddAfter.Checked)
            {
                CbxAddBefore.Checked = false;
            }
        }
        #endregion

        #region This method will be called from BtnSaveList_Click
        /// <summary>
        /// Always adds a new entry with a fresh GUID, even when the name matches an existing list.
        /// It then rewrites the whole file and rebinds the combo. Returns false if any step throws.
        /// </summary>
        private bool CreateCustomKeywordListAndDoOtherWork(string text, string listName)
        {
            try
            {
                BtnSaveList.Enabled = false;
                List<string> keywordList = Helper.GetSplitKeywords(text);
                CustomKeyword customKeywordItem = new CustomKeyword();
                customKeywordItem.ListName = listName;
                customKeywordItem.Keywords = keywordList;
                customKeywordItem.Id = Guid.NewGuid().ToString();
                if (_customKeywordList == null)
                    _customKeywordList = new List<CustomKeyword>();
                _customKeywordList.Add(customKeywordItem);
                // The whole list is serialized and the file is overwritten (append false), so the
                // file always holds the complete current set.
                string jsonText = JsonConvert.SerializeObject(_customKeywordList);
                using (StreamWriter writer = new StreamWriter("Files/CustomKeywords.txt", false))
                {
                    writer.Write(jsonText);
                    writer.Close();
                }
                // Setting DataSource to null before assigning the same list again makes the combo
                // rebuild its items and show the new entry.
                CmbCustomList.DataSource = null;
                CmbCustomList.DataSource = _customKeywordList;
                CmbCustomList.DisplayMember = "ListName";
                MessageBox.Show("Custom list successfully created.", "Info");
            }
            catch (Exception ex) { return false; }
            finally
            {
                // Runs on success and failure alike: it clears the combo selection and puts the
                // placeholders back into both edit boxes.
                ManageCustomComboBoxAndItsName();
                BtnSaveList.Enabled = true;
                TbxCustomList.Text = _defaultCustomListText;
                TbxCustomListName.Text = _defaultCustomListName;
            }
            return true;
        }
        #endregion

        #region This method is called at the time of KeywordGenerator class initialization
        /// <summary>
        /// Deserializes the saved lists. An empty or "null" file gives a null list, in which case
        /// the combo is left unbound.
        /// </summary>
        private void ReadCustomKeywordFromFileAndLoadInList()
        {
            using (StreamReader reader = new StreamReader("Files/CustomKeywords.txt"))
            {
                string jsonText = reader.ReadToEnd();
                _customKeywordList = JsonConvert.DeserializeObject<List<CustomKeyword>>(jsonText);
                reader.Close();
                if (_customKeywordList != null)
                {
                    CmbCustomList.DataSource = _customKeywordList;
                    CmbCustomList.DisplayMember = "ListName";
                }
            }
            // Binding can select the first item and raise SelectedIndexChanged, which fills the
            // edit boxes. Resetting the selection and placeholders afterwards leaves the form in
            // its blank state.
            ManageCustomComboBoxAndItsName();
            TbxCustomList.Text = _defaultCustomListText;
            TbxCustomListName.Text = _defaultCustomListName;
        }
        #endregion

        /// <summary>
        /// Fetches one suggestion response for a phrase and returns up to suggestionLimit entries.
        /// It returns an empty list on a non-success status, an empty body or a body without "[[".
        /// </summary>
        private async Task<List<string>> GetSuggestion(string keyword, int suggestionLimit)
        {

            List<string> suggestionList = new List<string>();
            string uriEncoded = Uri.EscapeDataString(keyword);
            string copyUrl = Properties.Settings.Default.SuggestionUrl;
            // Placeholder 0 gets the phrase's character count ("cat a" gives 5) and placeholder 1
            // the escaped phrase.
            copyUrl = string.Format(copyUrl, keyword.Count(), uriEncoded);
            var result = await _client.GetAsync(copyUrl);
            if (result.IsSuccessStatusCode)
            {
                var response = await result.Content.ReadAsStringAsync();
                if (!string.IsNullOrEmpty(response))
                {
                    string[] dataArray = null;
                    try
                    {
                        // Parsing is done with string searches on the raw response text rather
                        // than with Json.NET.
                        if (response.IndexOf("[[") != -1)
                        {
                            // Fast path. For a body like p(["cat",[["cat a",0],["cat b",0]]]), the
                            // substring starts after [[" and ends at the first ] of the last "]]".
                            // Splitting on ",0 gives "cat a", "],[\"cat b" and "]".
                            if (response.Contains("\",0"))
                            {
                                dataArray = response.Substring(response.IndexOf("[[") + 3, response.LastIndexOf("]]") - (response.IndexOf("[[") + 2)).Split(new string[] { "\",0" }, StringSplitOptions.None);

                            }
                            else
                            {
                                // Fallback when no ",0 appears. Splitting p(["cat",[["cat
                                // a",1],["cat b",1]] on [" gives "p(", "cat\",[", "cat a\",1],",
                                // and so on.
                                List<string> responsePieces = response.Split(new string[] { "[\"" }, StringSplitOptions.None).ToList();
                                if (responsePieces != null && responsePieces.Any())
                                {
                                    // Skips the text before the first [" and the echoed query
                                    // piece, leaving one piece per suggestion.
                                    responsePieces = responsePieces.Skip(2).ToList();
                                    int index = 0;
                                    foreach (var item in responsePieces)
                                    {
                                        // Keeps the text up to the first ", so "cat a\",1],"
                                        // becomes "cat a".
                                        var addToList = item.Substring(0, item.IndexOf("\","));
                                        suggestionList.Add(RemoveUnwantedString(addToList));
                                        // Stops after suggestionLimit entries: a limit of 4 breaks
                                        // once index 3 has been added.
                                        if (index == suggestionLimit - 1)
                                        {
                                            break;
                                        }
                                        index++;
                                    }
                                }

                                return suggestionList;
                            }

                        }
                    }
                    catch (Exception ex)
                    {

                    }
                    // Walks the pieces from the fast-path split. Piece 0 is already clean, middle
                    // pieces drop the leading ],[", and the final piece is only the tail after the
                    // last ",0, so it is skipped.
                    if (dataArray != null && dataArray.Any())
                    {
                        int index = 0;
                        foreach (var item in dataArray)
                        {
                            if (index == 0)
                                suggestionList.Add(RemoveUnwantedString(item));
                            else if (index == dataArray.Length - 1)
                            {
                                //last index need to incompleted
                            }
                            else
                            {
                                suggestionList.Add(RemoveUnwantedString(item.Substring(item.IndexOf("[\"") + 2)));
                            }
                            // The limit counts pieces and not added entries, so a skipped last
                            // piece inside the limit gives one entry fewer.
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

        private string RemoveUnwantedString(string text)
        {
            string result = text;
            if (text.Contains("\\u"))
            {
                result = text.Replace(text.Substring(text.IndexOf("\\u"), 6), "");
            }
            return result;
        }

        /// <summary>
        /// Uppercases only the first character of each line and leaves the rest as typed. It
        /// changes only the box, not _keywordResponseList.
        /// </summary>
        private void BtnCapitalize_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TbxKeywords.Text.Trim()))
            {
                var keywordList = Helper.GetSplitKeywords(TbxKeywords.Text);
                keywordList = keywordList.Select(x => x[0].ToString().ToUpper() + x.Substring(1)).ToList();
                TbxKeywords.Text = string.Join("\r\n", keywordList);
            }
        }

        /// <summary>
        /// Lower Case and Upper Case below also change only the box text, not the accumulated list.
        /// </summary>
        private void BtnLowerCase_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TbxKeywords.Text.Trim()))
            {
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

        /// <summary>
        /// Writes _keywordResponseList, one entry per line, rather than the box text, so edits or
        /// recasing done in the box are not in the file.
        /// </summary>
        private void BtnExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Txt Files (*.txt)|*.txt";
            dialog.FilterIndex = 2;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                using (StreamWriter writer = new StreamWriter(dialog.FileName))
                {
                    foreach (var item in _keywordResponseList)
                    {
                        writer.WriteLine(item);
                    }
                    LblStatus.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Passes the box text as shown, including any recasing, to Helper for Files/Keywords.txt;
        /// the analyzer screen reads keywords from that file.
        /// </summary>
        private void BtnAddKeywordToCompetitionAnalyzer_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TbxKeywords.Text.Trim()))
            {
                MessageBox.Show("Please enter keywords first.", "Info");
                return;
            }
            Helper.SaveKeywordsToFile(TbxKeywords.Text, "Files/Keywords.txt");

        }

        /// <summary>
        /// Empties both the accumulated list and the box, so the next Go starts from nothing.
        /// </summary>
        private void BtnClear_Click(object sender, EventArgs e)
        {
            _keywordResponseList.Clear();
            TbxKeywords.Text = string.Empty;
        }

        /// <summary>
        /// Loads the chosen list into the edit boxes, one keyword per line, together with its name.
        /// Saving from there creates a new list rather than updating this one.
        /// </summary>
        private void CmbCustomList_SelectedIndexChanged(object sender, EventArgs e)
        {
            CustomKeyword item = (CmbCustomList.SelectedItem as CustomKeyword);
            if (item != null)
            {
                string dataText = string.Join("\r\n", item.Keywords);
                TbxCustomList.Text = dataText;
                TbxCustomListName.Text = item.ListName;
            }
        }

        /// <summary>
        /// Leaves no list selected and shows the placeholder name, so custom mode asks the user to
        /// pick a list again.
        /// </summary>
        private void ManageCustomComboBoxAndItsName()
        {
            CmbCustomList.SelectedItem = null;
            CmbCustomList.Text = _defaultCustomListName;
        }
    }
}
