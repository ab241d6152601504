/*
 * Builds keyword ideas from a seed phrase and manages named custom keyword lists that persist as
 * JSON in Files/CustomKeywords.txt. BtnGo_Click validates the inputs, picks one generator through
 * GetKeywordList, then either sends each generated phrase to GetSuggestion or uses the phrases
 * directly, and appends everything to _keywordResponseList, which is shown in TbxKeywords. Custom
 * lists live in _customKeywordList, which is also the DataSource of CmbCustomList. Every save or
 * delete rewrites the whole file, rebinds the combo box and resets the custom-list text boxes. The
 * constructor must load user agents, build the controls, write the browser registry values and
 * load the saved lists before the HTTP client is created.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Talsatia.Youtube.Enums;
using Talsatia.Youtube.Models;
using Talsatia.Youtube.Utils;

namespace Talsatia.Youtube
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Created once in the constructor and wrapped by _client, so both share the form's
        /// lifetime.
        /// </summary>
        private HttpClientHandler _handler;
        /// <summary>
        /// Built over _handler with a fixed user-agent header added in the constructor, so every
        /// request through it carries that header.
        /// </summary>
        private HttpClient _client;
        // Accounts

        public string Email
        {
            // The getter returns the backing field, not textEmail.Text, so text typed into the box
            // afterwards is not seen through this property.
            get { return _email; }
            // Assigning stores the value and copies it into textEmail in the same step, keeping
            // the two in sync only for writes made through this property.
            set
            {
                this._email = value;
                this.textEmail.Text = this._email;
            }
        }

        public string Password
        {
            // Same pattern as Email, but mirrored into textPassword; the getter ignores later
            // edits to the box.
            get { return _password; }
            set
            {
                this._password = value;
                this.textPassword.Text = this._password;
            }
        }
        public string Channel
        {
            get { return _channel; }
            // Setting the property copies the value into tbChannel; reading it returns only the
            // last value assigned here.
            set
            {
                this._channel = value;
                this.tbChannel.Text = this._channel;
            }
        }

        /// <summary>
        /// Backing fields for Email, Password and Channel; they are changed only through those
        /// setters.
        /// </summary>
        private string _email;
        private string _password;
        private string _channel; 
        // Accounts

        private DataTable dtProjectKewords;
        private SDelegate busyCheckDelegate;
        private SDelegate continueCheckDelegate;
        private bool _isBrowserBusy;

        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label label2;
        private Label label1;
        private Label label3;
        private Label label4;
        private Button BtnClear;
        private Button BtnAddKeywordToCompetitionAnalyzer;
        private Button BtnExport;
        private Button BtnUpperCase;
        private Button BtnCopyKeywords;
        private Button BtnLowerCase;
        private Button BtnCapitalize;
        private Label label5;
        private TextBox TbxKeywords;
        private CheckBox CbxAddAfter;
        private CheckBox CbxAddBefore;
        private TextBox TbxCustomList;
        private Label label6;
        private TextBox TbxSuggestionCount;
        private Label label7;
        private CheckBox CbxCustomKeywordList;
        private CheckBox CbxUsCity;
        private CheckBox CbxUsState;
        private CheckBox CbxBuyerKeyword;
        private CheckBox CbxYoutubeSuggestion;
        private Button BtnSaveList;
        private TextBox TbxCustomListName;
        private Button BtnGo;
        private TextBox TbxSeedKeyword;
        private ComboBox CmbCustomList;
        private Label LblStatus;
        private Button BtnAddKeywordToLiveEventPoster;
        private Button BtnImportFromTxtFile;
        private Button BtnImportFromKeywordGen;
        private Button button1;
        private Label label8;
        private TextBox tbxFilter;
        private Label label9;
        private Label label10;
        private Button btnRemoveKeyword;
        private CheckBox cbkExactMatch;
        private Label label11;
        private Label label12;
        private Button btnFind;
        private TextBox TbxKeywordsForCompetion;
        private Button BtnDeleteListItem;
        private Button BtnDeleteCustomList;
        private DataGridView dataGridView1;
        private Label label13;
        private Label label14;
        private Button BtnClearCompetitionResult;
        private Button BtnSelectAllCompetitionResult;
        private TabPage tpLiveEvents;
        private Label label15;
        private Label label16;
        private ComboBox CmbChannel;
        private TextBox TbxPassword;
        private TextBox TbxEmail;
        private Button BtnGetChannels;
        private Panel pnlSelectedKewords;
        private Label label19;
        private Label label18;
        private Label LblGetChannelStatus;
        private TabPage tabPage4;
        private Button btnAdd;
        private Button button3;
        private DataGridView dataGridAccounts;
        private Label label20;
        private Label label21;
        private TextBox textPassword;
        private TextBox textEmail;
        private Label label22;
        private Label label23;
        private Label label24;
        private TextBox tbChannel;
        private WebBrowser webBrowser1;
        private TabControl tabControl2;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private ComboBox cboChannelsLE;
        private ComboBox cboAccountsLE;
        private TabPage tpRankChecker;
        private Button btnSaveProject;
        private DataGridView dataGridLiveEvents;
        private Label label17;
        private Button btnCheckRanking;
        private ComboBox cboProjectsRC;
        private Label label25;
        private Label label26;
        private DataGridView dataGridKeywordsRC;
        private Button btnImportKeywordCompetition;
        private ComboBox cboProjectsLE;
        private Label label28;
        private Label label27;
        private DataGridView dgProjectKeywords;
        private CheckBox chkShowPassword;
        private Button btnDelete;
        private ComboBox cbGoogles;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem affiliatesMakeMoneyToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private Button button2;

        //for setting the browsers user agents
        void LoadUA()
        {

            // Any failure, such as a missing file, is swallowed, so UserAgents keeps whatever
            // lines were read before the error and may stay empty.
            try
            {
                // The path is built from Application.StartupPath, unlike the "Files/..." paths
                // elsewhere, which resolve against the current working directory.
                System.IO.StreamReader sr = System.IO.File.OpenText(Application.StartupPath + "\\" + @"user-agents.txt");
                
                string line;
                // ReadLine returns null at end of stream, which ends the loop; each line is
                // trimmed before it is stored.
                while ((line = sr.ReadLine()) != null)
                {
                    //add the line to the List
                    UserAgents.Add(line.Trim());
                }
                //close the stream
                sr.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// A field initializer, so the list already exists when the constructor calls LoadUA, even
        /// though it is declared below that method.
        /// </summary>
        List<string> UserAgents = new List<string>();
        
        /// <summary>
        /// Results accumulate across Go clicks; BtnGo_Click only appends and never clears it, so
        /// each run's output is added after the earlier ones in TbxKeywords.
        /// </summary>
        List<string> _keywordResponseList = new List<string>();
        /// <summary>
        /// Declared but not read or written by any method in this file.
        /// </summary>
        List<KeywordResponse> _keywordResponseListForCompetition = new List<KeywordResponse>();
        /// <summary>
        /// In-memory copy of Files/CustomKeywords.txt. It can be null after loading when the file
        /// deserializes to null, which is why the save and delete paths check for null.
        /// </summary>
        List<CustomKeyword> _customKeywordList = new List<CustomKeyword>();

        //default text for the custom list box - can be used to reset the custom list form
        string _defaultCustomListText = string.Empty;

        /// <summary>
        /// Restored into TbxCustomListName after every save, delete or load.
        /// </summary>
        string _defaultCustomListName = "Custom List Name";

        /// <summary>
        /// Set by BtnGo_Click for each run; only the suggestion mode sets it true, so only that
        /// mode issues network requests.
        /// </summary>
        bool _needToSearchOnYt = true;

        string _selectedChannelName = string.Empty;

        Button _createEventButton = null;
        string _accountId = string.Empty;
        bool _IsGetChannelRequest = false;

        List<string> _channelList = null;
        string _channels = "";
        long EditUserID = 0L;
        bool rankCheckInProgress = false;
        bool _continueKeyPressed = false;
        private IContainer components = null;

        /*FORM INIT SECTION */
        public MainForm()
        {
            // LoadUA runs before InitializeComponent because it touches no controls.
            // ReadCustomKeywordFromFileAndLoadInList must come after InitializeComponent because
            // it binds CmbCustomList and writes to the text boxes. It reads
            // Files/CustomKeywords.txt without a try, so a read or parse failure propagates out of
            // the constructor.
            LoadUA();
            InitializeComponent();
            CreateBrowserKey();
            ReadCustomKeywordFromFileAndLoadInList();
            _handler = new HttpClientHandler();
            _client = new HttpClient(_handler);
            _client.DefaultRequestHeaders.UserAgent.ParseAdd(
                "Mozilla/5.0 (Windows NT 6.1) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/41.0.2228.0 Safari/537.36");
            // Handler attached in code rather than in InitializeComponent; the handler body is
            // defined elsewhere in the class.
            cboProjectsLE.TextChanged += CboProjectsLE_TextChanged;
        }

        /// <summary>
        /// Internet Explorer's browser-emulation feature control subkeys, the plain one and the
        /// Wow6432Node one; each follows a root key's name, hence the leading backslash.
        /// </summary>
        private const string BrowserKeyPath = @"\SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION";
        private const string BrowserKeyPath64 = @"\SOFTWARE\Wow6432Node\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION";

        //for browser emulation
        public static void CreateBrowserKey(bool IgnoreIDocDirective = false)
        {
            // RegistryKey.ToString returns the root key name, such as HKEY_CURRENT_USER, which
            // Registry.SetValue needs as the prefix of a full key path.
            string pathCurrentUser = Microsoft.Win32.Registry.CurrentUser.ToString();
            string pathLocalMachine = Microsoft.Win32.Registry.LocalMachine.ToString();

            // The same DWORD is written under the executable's name in every key below.
            int RegVal = 9000;

            // Each write has its own try, so one failure, for example a write under LocalMachine
            // without administrator rights, does not stop the others. Registry.SetValue creates
            // the key if it is missing.
            try
            {
                // The value name is the running process name plus ".exe", so renaming the
                // executable changes which entry is written.
                Microsoft.Win32.Registry.SetValue(
                    pathCurrentUser + BrowserKeyPath,
                    Process.GetCurrentProcess().ProcessName + ".exe",
                    RegVal,
                    Microsoft.Win32.RegistryValueKind.DWord);
            }
            catch { }

            try
            {
                // Same value written under the BrowserKeyPath64 subkey of the current user.
                Microsoft.Win32.Registry.SetValue(
                    pathCurrentUser + BrowserKeyPath64,
                    Process.GetCurrentProcess().ProcessName + ".exe",
                    RegVal,
                    Microsoft.Win32.RegistryValueKind.DWord);
            }
            catch { }

            try
            {
                // Writes under LocalMachine usually fail for a non-elevated process, and that
                // failure is ignored.
                Microsoft.Win32.Registry.SetValue(
                    pathLocalMachine + BrowserKeyPath,
                    Process.GetCurrentProcess().ProcessName + ".exe",
                    RegVal,
                    Microsoft.Win32.RegistryValueKind.DWord);
            }
            catch { }

            try
            {
                Microsoft.Win32.Registry.SetValue(
                    pathLocalMachine + BrowserKeyPath64,
                    Process.GetCurrentProcess().ProcessName + ".exe",
                    RegVal,
                    Microsoft.Win32.RegistryValueKind.DWord);
            }
            catch { }
        }

        #region Click Events
        /// <summary>
        /// Validates the inputs, builds a phrase list for the single checked mode, then fills
        /// TbxKeywords. If no mode box is checked, keywordList stays null and the method returns at
        /// the Any check without any message.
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

            // TryParse leaves 0 when the text is not a number, so "abc" fails the range check
            // below just as "0" does.
            int.TryParse(TbxSuggestionCount.Text, out suggestionLimit);

            // Only 1 to 10 is accepted; for example "12" parses to 12, is rejected, and the box is
            // cleared.
            if (suggestionLimit <= 0 || suggestionLimit > 10)
            {
                TbxSuggestionCount.Text = string.Empty;
                MessageBox.Show("Please set suggestion limit between 1 to 10.", "Info");
                return;
            }

            // The modes are tested in this order, but the CheckedChanged handlers keep at most one
            // of these boxes checked, so only one branch can apply.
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
                if (string.IsNullOrEmpty(TbxSeedKeyword.Text.Trim()))
                {
                    TbxSeedKeyword.Text = string.Empty;
                    MessageBox.Show("Please enter seed keyword.", "Info");
                    return;
                }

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

                // State, city and custom modes need a placement choice; CbxAddBefore.Checked is
                // passed on to say where the seed goes.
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
                // Items.Count is 0 when the combo is unbound, for example after the file loaded as
                // null or all lists were deleted.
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

            // Covers a mode that produced nothing, such as an empty buyer template file, for which
            // CreateKeywordListForBuyer returns null.
            if (keywordList == null || !keywordList.Any())
                return;

            try
            {
                // Go, Export and the limit box are locked while the awaits run, so a second click
                // cannot start a parallel run that appends to the same list.
                LblStatus.Text = "Processing ...";
                BtnGo.Enabled = false;
                TbxSuggestionCount.ReadOnly = true;
                BtnExport.Enabled = false;

                if (_needToSearchOnYt)
                {
                    // Phrases are awaited one at a time, 26 requests for a suggestion run, and
                    // TbxKeywords is rebuilt after each non-empty response, so results appear as
                    // they arrive.
                    foreach (var item in keywordList)
                    {
                        // suggestionLimit, already validated to the range 1 to 10, is passed
                        // through with every phrase.
                        var response = await GetSuggestion(item, suggestionLimit);

                        if (response != null && response.Any())
                        {
                            _keywordResponseList.AddRange(response);
                            TbxKeywords.Text = string.Join("\r\n", _keywordResponseList);
                        }
                    }
                }
                else
                {
                    // In non-suggestion modes the generated phrases themselves are the results and
                    // are appended in a single step.
                    _keywordResponseList.AddRange(keywordList);
                    TbxKeywords.Text = string.Join("\r\n", _keywordResponseList);
                }
            }
            catch (Exception)
            {


            }
            finally
            {

                // The finally block always runs, so the status reads "completed" and the controls
                // are unlocked even when an exception ended the loop early; results gathered
                // before the exception stay in the list.
                LblStatus.Text = "Processing completed, You can export the result.";
                BtnGo.Enabled = true;
                TbxSuggestionCount.ReadOnly = false;
                BtnExport.Enabled = true;
            }
        }


        /// <summary>
        /// Maps the mode to its generator. Suggestion and buyer pass the seed untrimmed, while the
        /// state, city and custom generators trim it themselves. It returns null for a custom
        /// selection that is not a CustomKeyword.
        /// </summary>
        private List<string> GetKeywordList(KeywordType keywordType)
        {
            List<string> keywordList = null;

            switch (keywordType)
            {
                case KeywordType.Suggestion:

                    keywordList = CreateKeywordListForSuggestion(TbxSeedKeyword.Text);
                    break;
                case KeywordType.Buyer:
                    keywordList = CreateKeywordListForBuyer(TbxSeedKeyword.Text);
                    break;
                case KeywordType.State:
                    // Relative paths resolve against the current working directory, not the
                    // executable's folder.
                    keywordList = CreateKeywordListForStateAndCity("Files/USStates.txt", TbxSeedKeyword.Text,
                        CbxAddBefore.Checked);
                    break;
                case KeywordType.City:
                    keywordList = CreateKeywordListForStateAndCity("Files/USCities.txt", TbxSeedKeyword.Text,
                        CbxAddBefore.Checked);
                    break;

                case KeywordType.CustomList:

                    // The combo is bound to _customKeywordList, so SelectedItem is one of that
                    // list's CustomKeyword objects and its Id selects the saved list.
                    var customKeyword = CmbCustomList.SelectedItem as CustomKeyword;

                    if (customKeyword != null)
                        keywordList = CreateKeywordListForCustomList(customKeyword.Id);
                    break;
            }

            return keywordList;
        }

        /// <summary>
        /// IsNullOrEmpty lets whitespace-only text through, so a list name of spaces is accepted
        /// and saved.
        /// </summary>
        private void BtnSaveList_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TbxCustomList.Text))
            {
                MessageBox.Show("Enter the custom keywords.", "Info");
                return;
            }

            if (string.IsNullOrEmpty(TbxCustomListName.Text))
            {
                MessageBox.Show("Enter the custom list name.", "Info");
                return;
            }

            // The bool result is ignored; messages and resets happen inside the called method.
            CreateCustomKeywordListAndDoOtherWork(TbxCustomList.Text, TbxCustomListName.Text);
        }

        /// <summary>
        /// Removes the currently selected custom list, rewrites the file and rebinds the combo box.
        /// The finally block runs on every early return, so the button is re-enabled and the text
        /// boxes are reset in all cases.
        /// </summary>
        private void BtnDeleteListItem_Click(object sender, EventArgs e)
        {
            try
            {
                BtnDeleteListItem.Enabled = false;

                if (_customKeywordList == null || !_customKeywordList.Any())
                {
                    MessageBox.Show("No item to delete.", "Info");
                    return;
                }

                if (CmbCustomList.SelectedItem == null)
                {
                    MessageBox.Show("Please select the list first.", "Info");
                    return;
                }

                var customItem = CmbCustomList.SelectedItem as CustomKeyword;

                if (customItem == null)
                {
                    MessageBox.Show("Sorry unable to delete this time, Please try again.", "Info");
                    return;
                }

                // The selected item comes from the bound _customKeywordList, so the object being
                // removed is the one held in that list.
                _customKeywordList.Remove(customItem);
                // The whole remaining collection is serialized and written over the file; the
                // false argument to StreamWriter means overwrite, not append.
                string toSave = JsonConvert.SerializeObject(_customKeywordList);

                //save it for later time
                using (StreamWriter outputFile = new StreamWriter("Files/CustomKeywords.txt", false))
                {
                    outputFile.Write(toSave);
                    outputFile.Close();
                }

                // The DataSource is cleared before the same list instance is reassigned;
                // reassigning the same reference alone does not make the combo reread the changed
                // list. The list's CurrencyManager is refreshed first so that its position fits
                // the shorter list.
                ((CurrencyManager)BindingContext[_customKeywordList]).Refresh();
                CmbCustomList.DataSource = null;
                CmbCustomList.DataSource = _customKeywordList;
                CmbCustomList.DisplayMember = "ListName";

                MessageBox.Show("Item deleted successfully.", "Info");
            }
            catch (Exception)
            {

            }
            finally
            {
                ManageCustomComboBoxAndItsName();
                BtnDeleteListItem.Enabled = true;
                TbxCustomList.Text = _defaultCustomListText;
                TbxCustomListName.Text = _defaultCustomListName;
            }
        }

        /// <summary>
        /// Deletes every custom list: it clears the collection and writes an empty JSON array
        /// ("[]") to the file, then rebinds the now-empty combo box.
        /// </summary>
        private void BtnDeleteCustomList_Click(object sender, EventArgs e)
        {
            try
            {
                BtnDeleteCustomList.Enabled = false;

                if (_customKeywordList == null || !_customKeywordList.Any())
                {
                    MessageBox.Show("No item to delete.", "Info");
                    return;
                }

                // Clear keeps the same list instance, so the combo's later rebind and any later
                // saves use this now-empty object.
                _customKeywordList.Clear();
                string toSave = JsonConvert.SerializeObject(_customKeywordList);

                //save it for later time
                using (StreamWriter outputFile = new StreamWriter("Files/CustomKeywords.txt", false))
                {
                    outputFile.Write(toSave);
                    outputFile.Close();
                }

                ((CurrencyManager)BindingContext[_customKeywordList]).Refresh();
                CmbCustomList.DataSource = null;
                CmbCustomList.DataSource = _customKeywordList;
                CmbCustomList.DisplayMember = "ListName";

                MessageBox.Show("List deleted successfully.", "Info");
            }
            catch (Exception)
            {

            }
            finally
            {
                ManageCustomComboBoxAndItsName();
                BtnDeleteCustomList.Enabled = true;
                TbxCustomList.Text = _defaultCustomListText;
                TbxCustomListName.Text = _defaultCustomListName;
            }
        }
        #endregion

        #region Check Changed
        /// <summary>
        /// Checking a mode box unchecks the other four. Setting them to false raises their
        /// CheckedChanged events, but those handlers act only when their own box is checked, so
        /// there is no cascade. Unchecking every box is allowed and leaves no mode selected.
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
        /// Before and after placement are mutually exclusive in the same way; both may still be
        /// unchecked, which BtnGo_Click rejects for the modes that need a placement.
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

        #endregion Check Changed

        #region Methods
        /// <summary>
        /// Appends a space and each letter a to z to the raw seed, giving 26 phrases; for example
        /// "guitar" gives "guitar a" through "guitar z". Leading or trailing spaces in the seed are
        /// kept.
        /// </summary>
        private List<string> CreateKeywordListForSuggestion(string text)
        {
            var list = new List<string>();

            for (char c = 'a'; c <= 'z'; c++)
            {
                list.Add($"{text} {c}");
            }

            return list;

        }

        /// <summary>
        /// Reads the whole template file, replaces every "&lt;&lt;keywords&gt;&gt;" marker with the
        /// seed, and splits the result with Helper.GetSplitKeywords. For example, a template line
        /// "best &lt;&lt;keywords&gt;&gt;" with seed "drone" becomes "best drone". An empty file
        /// yields null.
        /// </summary>
        private List<string> CreateKeywordListForBuyer(string text)
        {
            List<string> keywordList = null;
            string commonKeyword = string.Empty;

            using (System.IO.StreamReader file = new System.IO.StreamReader("Files/BuyerKeywords.txt"))
            {
                commonKeyword = file.ReadToEnd();
                file.Close();
            }

            if (!string.IsNullOrEmpty(commonKeyword))
            {
                commonKeyword = commonKeyword.Replace("<<keywords>>", text);
                keywordList = Helper.GetSplitKeywords(commonKeyword);
            }

            return keywordList;
        }

        /// <summary>
        /// Joins the trimmed seed with each trimmed entry from the file. With seed "plumber" and
        /// entry "Texas", addToBefore true gives "plumber Texas" and false gives "Texas plumber".
        /// </summary>
        private List<string> CreateKeywordListForStateAndCity(string filePath, string text, bool addToBefore)
        {
            List<string> keywordList = null;
            List<string> list = new List<string>();
            string keywords = string.Empty;

            using (System.IO.StreamReader file = new System.IO.StreamReader(filePath))
            {
                keywords = file.ReadToEnd();
                file.Close();
            }

            keywordList = Helper.GetSplitKeywords(keywords);

            // When the split yields null or nothing, an empty list is returned rather than null;
            // BtnGo_Click treats both the same way.
            if (keywordList != null && keywordList.Any())
            {
                foreach (var item in keywordList)
                {
                    if (addToBefore)
                        list.Add($"{text.Trim()} {item.Trim()}");
                    else
                        list.Add($"{item.Trim()} {text.Trim()}");
                }
            }

            return list;
        }

        /// <summary>
        /// Looks up the saved list by Id and places the trimmed seed around each keyword. When
        /// CbxAddAfter is checked, "cheap" with seed "shoes" gives "cheap shoes"; otherwise the
        /// seed goes first and gives "shoes cheap".
        /// </summary>
        private List<string> CreateKeywordListForCustomList(string id)
        {
            var list = _customKeywordList.Where(x => x.Id == id).FirstOrDefault().Keywords;

            if (list != null && list.Any())
            {
                // Select plus ToList builds a new list, so the keywords stored in
                // _customKeywordList and saved to the file are not changed.
                if (CbxAddAfter.Checked)
                    list = list.Select(x => x + " " + TbxSeedKeyword.Text.Trim()).ToList();
                else
                    list = list.Select(x => TbxSeedKeyword.Text.Trim() + " " + x).ToList();
            }

            return list;
        }

        /// <summary>
        /// Creates or replaces a custom list by name, saves the whole collection and rebinds the
        /// combo. It returns false when an exception is thrown and true otherwise.
        /// </summary>
        private bool CreateCustomKeywordListAndDoOtherWork(string text, string listName)
        {
            try
            {
                BtnSaveList.Enabled = false;

                bool isEdit = false;

                // The split keywords become the list's contents; whatever the list held before is
                // replaced, not merged.
                var list = Helper.GetSplitKeywords(text);

                if (_customKeywordList == null)
                    _customKeywordList = new List<CustomKeyword>();

                CustomKeyword item = new CustomKeyword();

                item.ListName = listName;
                item.Keywords = list;

                // Names are matched case-insensitively. For example, saving "shoes" when "Shoes"
                // exists replaces it, and the stored name becomes "shoes".
                var itemIfExist = _customKeywordList.Where(x => x.ListName.ToLower() == listName.ToLower()).FirstOrDefault();

                if (itemIfExist != null)
                {
                    //first rmove it from list than add updated one, but keep the id constant so it can save in file
                    _customKeywordList.Remove(itemIfExist);
                    // Keeping the old Id means CreateKeywordListForCustomList, which looks lists
                    // up by Id, still finds the replacement.
                    item.Id = itemIfExist.Id;

                    isEdit = true;
                }
                else
                {
                    item.Id = Guid.NewGuid().ToString();
                }

                // An updated list is removed and then re-added, so it moves to the end of the
                // combo order.
                _customKeywordList.Add(item);
                // The whole collection is serialized and written over the file, so the file always
                // mirrors _customKeywordList after a successful save.
                string toSave = JsonConvert.SerializeObject(_customKeywordList);

                //save it for later time
                using (StreamWriter outputFile = new StreamWriter("Files/CustomKeywords.txt", false))
                {
                    outputFile.Write(toSave);
                    outputFile.Close();
                }

                // The clear-then-reassign pattern forces the combo to reread the same list
                // instance after the change.
                CmbCustomList.DataSource = null;
                CmbCustomList.DataSource = _customKeywordList;
                CmbCustomList.DisplayMember = "ListName";


                if (!isEdit)
                    MessageBox.Show("Custom list successfully created.", "Info");
                else
                    MessageBox.Show("Custom list successfully updated.", "Info");
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // Runs after both success and failure, so the button is re-enabled and both text
                // boxes are reset to their defaults either way.
                ManageCustomComboBoxAndItsName();
                BtnSaveList.Enabled = true;
                TbxCustomList.Text = _defaultCustomListText;
                TbxCustomListName.Text = _defaultCustomListName;
            }

            return true;
        }

        /// <summary>
        /// Loads the saved lists at startup from a JSON array. If the content deserializes to null,
        /// for example from an empty file, the combo stays unbound and _customKeywordList stays
        /// null until the first save creates a new list.
        /// </summary>
        private void ReadCustomKeywordFromFileAndLoadInList()
        {
            using (System.IO.StreamReader file = new System.IO.StreamReader("Files/CustomKeywords.txt"))
            {
                var data = file.ReadToEnd();
                _customKeywordList = JsonConvert.DeserializeObject<List<CustomKeyword>>(data);
                file.Close();

                if (_customKeywordList != null)
                {
                    CmbCustomList.DataSource = _customKeywordList;
                    CmbCustomList.DisplayMember = "ListName";
                }
            }

            // Called whether or not any lists were loaded, so it also runs with an unbound combo
            // box.
            ManageCustomComboBoxAndItsName();

            // The custom-list text boxes start with the same default values the save and delete
            // paths restore.
            TbxCustomList.Text = _defaultCustomListText;
            TbxCustomListName.Text = _defaultCustomListName;
        }
        #endregion
    }
}
