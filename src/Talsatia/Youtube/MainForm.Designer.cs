namespace Talsatia.Youtube
{
    partial class MainForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.affiliatesMakeMoneyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tpLiveEvents = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tpRankChecker = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CbxYoutubeSuggestion = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TbxSuggestionCount = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CbxBuyerKeyword = new System.Windows.Forms.CheckBox();
            this.TbxCustomList = new System.Windows.Forms.TextBox();
            this.CbxUsState = new System.Windows.Forms.CheckBox();
            this.CbxUsCity = new System.Windows.Forms.CheckBox();
            this.CbxCustomKeywordList = new System.Windows.Forms.CheckBox();
            this.TbxCustomListName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CmbCustomList = new System.Windows.Forms.ComboBox();
            this.BtnSaveList = new System.Windows.Forms.Button();
            this.BtnDeleteListItem = new System.Windows.Forms.Button();
            this.BtnDeleteCustomList = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.TbxSeedKeyword = new System.Windows.Forms.TextBox();
            this.BtnGo = new System.Windows.Forms.Button();
            this.LblStatus = new System.Windows.Forms.Label();
            this.CbxAddBefore = new System.Windows.Forms.CheckBox();
            this.CbxAddAfter = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TbxKeywords = new System.Windows.Forms.TextBox();
            this.BtnCapitalize = new System.Windows.Forms.Button();
            this.BtnLowerCase = new System.Windows.Forms.Button();
            this.BtnUpperCase = new System.Windows.Forms.Button();
            this.BtnCopyKeywords = new System.Windows.Forms.Button();
            this.BtnClear = new System.Windows.Forms.Button();
            this.BtnExport = new System.Windows.Forms.Button();
            this.BtnAddKeywordToCompetitionAnalyzer = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.TbxKeywordsForCompetion = new System.Windows.Forms.TextBox();
            this.BtnImportFromKeywordGen = new System.Windows.Forms.Button();
            this.BtnImportFromTxtFile = new System.Windows.Forms.Button();
            this.cbkExactMatch = new System.Windows.Forms.CheckBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label8 = new System.Windows.Forms.Label();
            this.tbxFilter = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.BtnSelectAllCompetitionResult = new System.Windows.Forms.Button();
            this.btnRemoveKeyword = new System.Windows.Forms.Button();
            this.BtnClearCompetitionResult = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnImportKeywordCompetition = new System.Windows.Forms.Button();
            this.BtnAddKeywordToLiveEventPoster = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.label15 = new System.Windows.Forms.Label();
            this.cboAccountsLE = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cboChannelsLE = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cboProjectsLE = new System.Windows.Forms.ComboBox();
            this.btnSaveProject = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.pnlSelectedKewords = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.dgProjectKeywords = new System.Windows.Forms.DataGridView();
            this.label27 = new System.Windows.Forms.Label();
            this.TbxEmail = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.TbxPassword = new System.Windows.Forms.TextBox();
            this.BtnGetChannels = new System.Windows.Forms.Button();
            this.LblGetChannelStatus = new System.Windows.Forms.Label();
            this.CmbChannel = new System.Windows.Forms.ComboBox();
            this.dataGridLiveEvents = new System.Windows.Forms.DataGridView();
            this.label20 = new System.Windows.Forms.Label();
            this.textEmail = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textPassword = new System.Windows.Forms.TextBox();
            this.chkShowPassword = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tbChannel = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.dataGridAccounts = new System.Windows.Forms.DataGridView();
            this.label24 = new System.Windows.Forms.Label();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.label25 = new System.Windows.Forms.Label();
            this.cboProjectsRC = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cbGoogles = new System.Windows.Forms.ComboBox();
            this.dataGridKeywordsRC = new System.Windows.Forms.DataGridView();
            this.btnCheckRanking = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tpLiveEvents.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tpRankChecker.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgProjectKeywords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLiveEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridKeywordsRC)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.affiliatesMakeMoneyToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(820, 24);
            this.menuStrip1.Text = "menuStrip1";
            // 
            // affiliatesMakeMoneyToolStripMenuItem
            // 
            this.affiliatesMakeMoneyToolStripMenuItem.Name = "affiliatesMakeMoneyToolStripMenuItem";
            this.affiliatesMakeMoneyToolStripMenuItem.Size = new System.Drawing.Size(160, 20);
            this.affiliatesMakeMoneyToolStripMenuItem.Text = "Affiliates - Make Money";
            this.affiliatesMakeMoneyToolStripMenuItem.Click += new System.EventHandler(this.affiliatesMakeMoneyToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tpLiveEvents);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tpRankChecker);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(820, 706);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.BtnAddKeywordToCompetitionAnalyzer);
            this.tabPage1.Controls.Add(this.BtnExport);
            this.tabPage1.Controls.Add(this.BtnClear);
            this.tabPage1.Controls.Add(this.BtnCopyKeywords);
            this.tabPage1.Controls.Add(this.BtnUpperCase);
            this.tabPage1.Controls.Add(this.BtnLowerCase);
            this.tabPage1.Controls.Add(this.BtnCapitalize);
            this.tabPage1.Controls.Add(this.TbxKeywords);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.CbxAddAfter);
            this.tabPage1.Controls.Add(this.CbxAddBefore);
            this.tabPage1.Controls.Add(this.LblStatus);
            this.tabPage1.Controls.Add(this.BtnGo);
            this.tabPage1.Controls.Add(this.TbxSeedKeyword);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.BtnDeleteCustomList);
            this.tabPage1.Controls.Add(this.BtnDeleteListItem);
            this.tabPage1.Controls.Add(this.BtnSaveList);
            this.tabPage1.Controls.Add(this.CmbCustomList);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.TbxCustomListName);
            this.tabPage1.Controls.Add(this.CbxCustomKeywordList);
            this.tabPage1.Controls.Add(this.CbxUsCity);
            this.tabPage1.Controls.Add(this.CbxUsState);
            this.tabPage1.Controls.Add(this.TbxCustomList);
            this.tabPage1.Controls.Add(this.CbxBuyerKeyword);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.TbxSuggestionCount);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.CbxYoutubeSuggestion);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(812, 680);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Keyword Generator";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.BtnAddKeywordToLiveEventPoster);
            this.tabPage2.Controls.Add(this.btnImportKeywordCompetition);
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Controls.Add(this.BtnClearCompetitionResult);
            this.tabPage2.Controls.Add(this.btnRemoveKeyword);
            this.tabPage2.Controls.Add(this.BtnSelectAllCompetitionResult);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.tbxFilter);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.dataGridView1);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.btnFind);
            this.tabPage2.Controls.Add(this.cbkExactMatch);
            this.tabPage2.Controls.Add(this.BtnImportFromTxtFile);
            this.tabPage2.Controls.Add(this.BtnImportFromKeywordGen);
            this.tabPage2.Controls.Add(this.TbxKeywordsForCompetion);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(812, 680);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Competition Analyzer";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tpLiveEvents
            // 
            this.tpLiveEvents.Controls.Add(this.tabControl2);
            this.tpLiveEvents.AutoScroll = true;
            this.tpLiveEvents.Location = new System.Drawing.Point(4, 22);
            this.tpLiveEvents.Name = "tpLiveEvents";
            this.tpLiveEvents.Padding = new System.Windows.Forms.Padding(3);
            this.tpLiveEvents.Size = new System.Drawing.Size(812, 680);
            this.tpLiveEvents.TabIndex = 2;
            this.tpLiveEvents.Text = "Live Events";
            this.tpLiveEvents.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.webBrowser1);
            this.tabPage4.Controls.Add(this.label24);
            this.tabPage4.Controls.Add(this.dataGridAccounts);
            this.tabPage4.Controls.Add(this.label23);
            this.tabPage4.Controls.Add(this.btnDelete);
            this.tabPage4.Controls.Add(this.button3);
            this.tabPage4.Controls.Add(this.btnAdd);
            this.tabPage4.Controls.Add(this.tbChannel);
            this.tabPage4.Controls.Add(this.label22);
            this.tabPage4.Controls.Add(this.chkShowPassword);
            this.tabPage4.Controls.Add(this.textPassword);
            this.tabPage4.Controls.Add(this.label21);
            this.tabPage4.Controls.Add(this.textEmail);
            this.tabPage4.Controls.Add(this.label20);
            this.tabPage4.AutoScroll = true;
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(812, 680);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Accounts";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tpRankChecker
            // 
            this.tpRankChecker.Controls.Add(this.btnCheckRanking);
            this.tpRankChecker.Controls.Add(this.dataGridKeywordsRC);
            this.tpRankChecker.Controls.Add(this.cbGoogles);
            this.tpRankChecker.Controls.Add(this.label26);
            this.tpRankChecker.Controls.Add(this.cboProjectsRC);
            this.tpRankChecker.Controls.Add(this.label25);
            this.tpRankChecker.AutoScroll = true;
            this.tpRankChecker.Location = new System.Drawing.Point(4, 22);
            this.tpRankChecker.Name = "tpRankChecker";
            this.tpRankChecker.Padding = new System.Windows.Forms.Padding(3);
            this.tpRankChecker.Size = new System.Drawing.Size(812, 680);
            this.tpRankChecker.TabIndex = 4;
            this.tpRankChecker.Text = "Rank Checker";
            this.tpRankChecker.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(25, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(151, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "KEYWORD GENERATOR";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(198, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Keyword ideas from a seed phrase";
            // 
            // CbxYoutubeSuggestion
            // 
            this.CbxYoutubeSuggestion.AutoSize = true;
            this.CbxYoutubeSuggestion.Checked = true;
            this.CbxYoutubeSuggestion.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CbxYoutubeSuggestion.Location = new System.Drawing.Point(32, 51);
            this.CbxYoutubeSuggestion.Name = "CbxYoutubeSuggestion";
            this.CbxYoutubeSuggestion.Size = new System.Drawing.Size(166, 17);
            this.CbxYoutubeSuggestion.TabIndex = 2;
            this.CbxYoutubeSuggestion.Text = "Gather YouTube Suggestions";
            this.CbxYoutubeSuggestion.UseVisualStyleBackColor = true;
            this.CbxYoutubeSuggestion.CheckedChanged += new System.EventHandler(this.CbxYoutubeSuggestion_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(231, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Get Top";
            // 
            // TbxSuggestionCount
            // 
            this.TbxSuggestionCount.Location = new System.Drawing.Point(279, 48);
            this.TbxSuggestionCount.Name = "TbxSuggestionCount";
            this.TbxSuggestionCount.Size = new System.Drawing.Size(24, 20);
            this.TbxSuggestionCount.TabIndex = 4;
            this.TbxSuggestionCount.Text = "4";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(316, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Suggestions";
            // 
            // CbxBuyerKeyword
            // 
            this.CbxBuyerKeyword.AutoSize = true;
            this.CbxBuyerKeyword.Location = new System.Drawing.Point(32, 88);
            this.CbxBuyerKeyword.Name = "CbxBuyerKeyword";
            this.CbxBuyerKeyword.Size = new System.Drawing.Size(149, 17);
            this.CbxBuyerKeyword.TabIndex = 6;
            this.CbxBuyerKeyword.Text = "Generate Buyer Keywords";
            this.CbxBuyerKeyword.UseVisualStyleBackColor = true;
            this.CbxBuyerKeyword.CheckedChanged += new System.EventHandler(this.CbxBuyerKeyword_CheckedChanged);
            // 
            // TbxCustomList
            // 
            this.TbxCustomList.Location = new System.Drawing.Point(319, 88);
            this.TbxCustomList.Multiline = true;
            this.TbxCustomList.Name = "TbxCustomList";
            this.TbxCustomList.Size = new System.Drawing.Size(183, 129);
            this.TbxCustomList.TabIndex = 7;
            // 
            // CbxUsState
            // 
            this.CbxUsState.AutoSize = true;
            this.CbxUsState.Location = new System.Drawing.Point(33, 123);
            this.CbxUsState.Name = "CbxUsState";
            this.CbxUsState.Size = new System.Drawing.Size(163, 17);
            this.CbxUsState.TabIndex = 8;
            this.CbxUsState.Text = "Generate Us State Keywords";
            this.CbxUsState.UseVisualStyleBackColor = true;
            this.CbxUsState.CheckedChanged += new System.EventHandler(this.CbxUsState_CheckedChanged);
            // 
            // CbxUsCity
            // 
            this.CbxUsCity.AutoSize = true;
            this.CbxUsCity.Location = new System.Drawing.Point(33, 159);
            this.CbxUsCity.Name = "CbxUsCity";
            this.CbxUsCity.Size = new System.Drawing.Size(227, 17);
            this.CbxUsCity.TabIndex = 9;
            this.CbxUsCity.Text = "Generate City Keywords from 100 Us Cities";
            this.CbxUsCity.UseVisualStyleBackColor = true;
            this.CbxUsCity.CheckedChanged += new System.EventHandler(this.CbxUsCity_CheckedChanged);
            // 
            // CbxCustomKeywordList
            // 
            this.CbxCustomKeywordList.AutoSize = true;
            this.CbxCustomKeywordList.Location = new System.Drawing.Point(32, 197);
            this.CbxCustomKeywordList.Name = "CbxCustomKeywordList";
            this.CbxCustomKeywordList.Size = new System.Drawing.Size(146, 17);
            this.CbxCustomKeywordList.TabIndex = 10;
            this.CbxCustomKeywordList.Text = "Use Custom Keyword List";
            this.CbxCustomKeywordList.UseVisualStyleBackColor = true;
            this.CbxCustomKeywordList.CheckedChanged += new System.EventHandler(this.CbxCustomKeywordList_CheckedChanged);
            // 
            // TbxCustomListName
            // 
            this.TbxCustomListName.Location = new System.Drawing.Point(321, 227);
            this.TbxCustomListName.Name = "TbxCustomListName";
            this.TbxCustomListName.Size = new System.Drawing.Size(183, 20);
            this.TbxCustomListName.TabIndex = 11;
            this.TbxCustomListName.Text = "Custom List Name";
            this.TbxCustomListName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 236);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Custom List";
            // 
            // CmbCustomList
            // 
            this.CmbCustomList.FormattingEnabled = true;
            this.CmbCustomList.Location = new System.Drawing.Point(32, 253);
            this.CmbCustomList.Name = "CmbCustomList";
            this.CmbCustomList.Size = new System.Drawing.Size(141, 21);
            this.CmbCustomList.TabIndex = 13;
            this.CmbCustomList.Text = "Custom List Name";
            this.CmbCustomList.SelectedIndexChanged += new System.EventHandler(this.CmbCustomList_SelectedIndexChanged);
            // 
            // BtnSaveList
            // 
            this.BtnSaveList.Location = new System.Drawing.Point(321, 255);
            this.BtnSaveList.Name = "BtnSaveList";
            this.BtnSaveList.Size = new System.Drawing.Size(59, 23);
            this.BtnSaveList.TabIndex = 14;
            this.BtnSaveList.Text = "Save";
            this.BtnSaveList.UseVisualStyleBackColor = true;
            this.BtnSaveList.Click += new System.EventHandler(this.BtnSaveList_Click);
            // 
            // BtnDeleteListItem
            // 
            this.BtnDeleteListItem.Location = new System.Drawing.Point(383, 255);
            this.BtnDeleteListItem.Name = "BtnDeleteListItem";
            this.BtnDeleteListItem.Size = new System.Drawing.Size(59, 23);
            this.BtnDeleteListItem.TabIndex = 15;
            this.BtnDeleteListItem.Text = "Delete";
            this.BtnDeleteListItem.UseVisualStyleBackColor = true;
            this.BtnDeleteListItem.Click += new System.EventHandler(this.BtnDeleteListItem_Click);
            // 
            // BtnDeleteCustomList
            // 
            this.BtnDeleteCustomList.Location = new System.Drawing.Point(445, 255);
            this.BtnDeleteCustomList.Name = "BtnDeleteCustomList";
            this.BtnDeleteCustomList.Size = new System.Drawing.Size(72, 23);
            this.BtnDeleteCustomList.TabIndex = 16;
            this.BtnDeleteCustomList.Text = "Delete All";
            this.BtnDeleteCustomList.UseVisualStyleBackColor = true;
            this.BtnDeleteCustomList.Click += new System.EventHandler(this.BtnDeleteCustomList_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 280);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Seed Keyword";
            // 
            // TbxSeedKeyword
            // 
            this.TbxSeedKeyword.Location = new System.Drawing.Point(32, 296);
            this.TbxSeedKeyword.Name = "TbxSeedKeyword";
            this.TbxSeedKeyword.Size = new System.Drawing.Size(141, 20);
            this.TbxSeedKeyword.TabIndex = 18;
            this.TbxSeedKeyword.Text = "Enter Seed Keyword Phrase";
            // 
            // BtnGo
            // 
            this.BtnGo.Location = new System.Drawing.Point(201, 296);
            this.BtnGo.Name = "BtnGo";
            this.BtnGo.Size = new System.Drawing.Size(75, 23);
            this.BtnGo.TabIndex = 19;
            this.BtnGo.Text = "Go";
            this.BtnGo.UseVisualStyleBackColor = true;
            this.BtnGo.Click += new System.EventHandler(this.BtnGo_Click);
            // 
            // LblStatus
            // 
            this.LblStatus.AutoSize = true;
            this.LblStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblStatus.Location = new System.Drawing.Point(304, 302);
            this.LblStatus.Name = "LblStatus";
            this.LblStatus.Size = new System.Drawing.Size(0, 13);
            this.LblStatus.TabIndex = 20;
            // 
            // CbxAddBefore
            // 
            this.CbxAddBefore.AutoSize = true;
            this.CbxAddBefore.Location = new System.Drawing.Point(39, 338);
            this.CbxAddBefore.Name = "CbxAddBefore";
            this.CbxAddBefore.Size = new System.Drawing.Size(79, 17);
            this.CbxAddBefore.TabIndex = 21;
            this.CbxAddBefore.Text = "Add Before";
            this.CbxAddBefore.UseVisualStyleBackColor = true;
            this.CbxAddBefore.CheckedChanged += new System.EventHandler(this.CbxAddBefore_CheckedChanged);
            // 
            // CbxAddAfter
            // 
            this.CbxAddAfter.AutoSize = true;
            this.CbxAddAfter.Location = new System.Drawing.Point(127, 338);
            this.CbxAddAfter.Name = "CbxAddAfter";
            this.CbxAddAfter.Size = new System.Drawing.Size(70, 17);
            this.CbxAddAfter.TabIndex = 22;
            this.CbxAddAfter.Text = "Add After";
            this.CbxAddAfter.UseVisualStyleBackColor = true;
            this.CbxAddAfter.CheckedChanged += new System.EventHandler(this.CbxAddAfter_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 375);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 23;
            this.label5.Text = "Keywords";
            // 
            // TbxKeywords
            // 
            this.TbxKeywords.Location = new System.Drawing.Point(33, 401);
            this.TbxKeywords.Multiline = true;
            this.TbxKeywords.Name = "TbxKeywords";
            this.TbxKeywords.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TbxKeywords.Size = new System.Drawing.Size(372, 129);
            this.TbxKeywords.TabIndex = 24;
            // 
            // BtnCapitalize
            // 
            this.BtnCapitalize.Location = new System.Drawing.Point(33, 536);
            this.BtnCapitalize.Name = "BtnCapitalize";
            this.BtnCapitalize.Size = new System.Drawing.Size(75, 23);
            this.BtnCapitalize.TabIndex = 25;
            this.BtnCapitalize.Text = "Capitalize";
            this.BtnCapitalize.UseVisualStyleBackColor = true;
            this.BtnCapitalize.Click += new System.EventHandler(this.BtnCapitalize_Click);
            // 
            // BtnLowerCase
            // 
            this.BtnLowerCase.Location = new System.Drawing.Point(127, 536);
            this.BtnLowerCase.Name = "BtnLowerCase";
            this.BtnLowerCase.Size = new System.Drawing.Size(75, 23);
            this.BtnLowerCase.TabIndex = 26;
            this.BtnLowerCase.Text = "Lower Case";
            this.BtnLowerCase.UseVisualStyleBackColor = true;
            this.BtnLowerCase.Click += new System.EventHandler(this.BtnLowerCase_Click);
            // 
            // BtnUpperCase
            // 
            this.BtnUpperCase.Location = new System.Drawing.Point(218, 536);
            this.BtnUpperCase.Name = "BtnUpperCase";
            this.BtnUpperCase.Size = new System.Drawing.Size(75, 23);
            this.BtnUpperCase.TabIndex = 27;
            this.BtnUpperCase.Text = "Upper Case";
            this.BtnUpperCase.UseVisualStyleBackColor = true;
            this.BtnUpperCase.Click += new System.EventHandler(this.BtnUpperCase_Click);
            // 
            // BtnCopyKeywords
            // 
            this.BtnCopyKeywords.Location = new System.Drawing.Point(308, 536);
            this.BtnCopyKeywords.Name = "BtnCopyKeywords";
            this.BtnCopyKeywords.Size = new System.Drawing.Size(97, 23);
            this.BtnCopyKeywords.TabIndex = 28;
            this.BtnCopyKeywords.Text = "Copy Keywords";
            this.BtnCopyKeywords.UseVisualStyleBackColor = true;
            this.BtnCopyKeywords.Click += new System.EventHandler(this.BtnCopyKeywords_Click);
            // 
            // BtnClear
            // 
            this.BtnClear.Location = new System.Drawing.Point(33, 565);
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.Size = new System.Drawing.Size(75, 23);
            this.BtnClear.TabIndex = 29;
            this.BtnClear.Text = "Clear";
            this.BtnClear.UseVisualStyleBackColor = true;
            this.BtnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // BtnExport
            // 
            this.BtnExport.Location = new System.Drawing.Point(34, 603);
            this.BtnExport.Name = "BtnExport";
            this.BtnExport.Size = new System.Drawing.Size(155, 23);
            this.BtnExport.TabIndex = 30;
            this.BtnExport.Text = "Export as txt, html or csv";
            this.BtnExport.UseVisualStyleBackColor = true;
            this.BtnExport.Click += new System.EventHandler(this.BtnExport_Click);
            // 
            // BtnAddKeywordToCompetitionAnalyzer
            // 
            this.BtnAddKeywordToCompetitionAnalyzer.Location = new System.Drawing.Point(209, 603);
            this.BtnAddKeywordToCompetitionAnalyzer.Name = "BtnAddKeywordToCompetitionAnalyzer";
            this.BtnAddKeywordToCompetitionAnalyzer.Size = new System.Drawing.Size(250, 23);
            this.BtnAddKeywordToCompetitionAnalyzer.TabIndex = 31;
            this.BtnAddKeywordToCompetitionAnalyzer.Text = "Add Keywords To Competition Analyzer";
            this.BtnAddKeywordToCompetitionAnalyzer.UseVisualStyleBackColor = true;
            this.BtnAddKeywordToCompetitionAnalyzer.Click += new System.EventHandler(this.BtnAddKeywordToCompetitionAnalyzer_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(34, 632);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(155, 23);
            this.button2.TabIndex = 32;
            this.button2.Text = "Export Keyword Box";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(25, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(160, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "COMPETITION ANALYZER";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(30, 40);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(125, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "Keywords (one per line)";
            // 
            // TbxKeywordsForCompetion
            // 
            this.TbxKeywordsForCompetion.Location = new System.Drawing.Point(33, 60);
            this.TbxKeywordsForCompetion.Multiline = true;
            this.TbxKeywordsForCompetion.Name = "TbxKeywordsForCompetion";
            this.TbxKeywordsForCompetion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TbxKeywordsForCompetion.Size = new System.Drawing.Size(300, 330);
            this.TbxKeywordsForCompetion.TabIndex = 2;
            // 
            // BtnImportFromKeywordGen
            // 
            this.BtnImportFromKeywordGen.Location = new System.Drawing.Point(33, 398);
            this.BtnImportFromKeywordGen.Name = "BtnImportFromKeywordGen";
            this.BtnImportFromKeywordGen.Size = new System.Drawing.Size(300, 23);
            this.BtnImportFromKeywordGen.TabIndex = 3;
            this.BtnImportFromKeywordGen.Text = "Import From Keyword Gen";
            this.BtnImportFromKeywordGen.UseVisualStyleBackColor = true;
            this.BtnImportFromKeywordGen.Click += new System.EventHandler(this.BtnImportFromKeywordGen_Click);
            // 
            // BtnImportFromTxtFile
            // 
            this.BtnImportFromTxtFile.Location = new System.Drawing.Point(33, 427);
            this.BtnImportFromTxtFile.Name = "BtnImportFromTxtFile";
            this.BtnImportFromTxtFile.Size = new System.Drawing.Size(300, 23);
            this.BtnImportFromTxtFile.TabIndex = 4;
            this.BtnImportFromTxtFile.Text = "Import From Txt File";
            this.BtnImportFromTxtFile.UseVisualStyleBackColor = true;
            this.BtnImportFromTxtFile.Click += new System.EventHandler(this.BtnImportFromTxtFile_Click);
            // 
            // cbkExactMatch
            // 
            this.cbkExactMatch.AutoSize = true;
            this.cbkExactMatch.Location = new System.Drawing.Point(33, 461);
            this.cbkExactMatch.Name = "cbkExactMatch";
            this.cbkExactMatch.Size = new System.Drawing.Size(85, 17);
            this.cbkExactMatch.TabIndex = 5;
            this.cbkExactMatch.Text = "Exact Match";
            this.cbkExactMatch.UseVisualStyleBackColor = true;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(258, 457);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.TabIndex = 6;
            this.btnFind.Text = "Find";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.BtnFind_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(30, 491);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(230, 13);
            this.label10.TabIndex = 7;
            this.label10.Text = "Each keyword is counted with allintitle:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(360, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(108, 13);
            this.label13.TabIndex = 8;
            this.label13.Text = "Competition Results";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(363, 60);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(420, 330);
            this.dataGridView1.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(360, 398);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Filter";
            // 
            // tbxFilter
            // 
            this.tbxFilter.Location = new System.Drawing.Point(405, 395);
            this.tbxFilter.Name = "tbxFilter";
            this.tbxFilter.Size = new System.Drawing.Size(60, 20);
            this.tbxFilter.TabIndex = 11;
            this.tbxFilter.TextChanged += new System.EventHandler(this.tbxFilter_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(470, 398);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(220, 13);
            this.label9.TabIndex = 12;
            this.label9.Text = "Show keywords with a count up to this";
            // 
            // BtnSelectAllCompetitionResult
            // 
            this.BtnSelectAllCompetitionResult.Location = new System.Drawing.Point(363, 428);
            this.BtnSelectAllCompetitionResult.Name = "BtnSelectAllCompetitionResult";
            this.BtnSelectAllCompetitionResult.Size = new System.Drawing.Size(100, 23);
            this.BtnSelectAllCompetitionResult.TabIndex = 13;
            this.BtnSelectAllCompetitionResult.Text = "Select All";
            this.BtnSelectAllCompetitionResult.UseVisualStyleBackColor = true;
            this.BtnSelectAllCompetitionResult.Click += new System.EventHandler(this.BtnSelectAllCompetitionResult_Click);
            // 
            // btnRemoveKeyword
            // 
            this.btnRemoveKeyword.Location = new System.Drawing.Point(469, 428);
            this.btnRemoveKeyword.Name = "btnRemoveKeyword";
            this.btnRemoveKeyword.Size = new System.Drawing.Size(110, 23);
            this.btnRemoveKeyword.TabIndex = 14;
            this.btnRemoveKeyword.Text = "Remove Selected";
            this.btnRemoveKeyword.UseVisualStyleBackColor = true;
            this.btnRemoveKeyword.Click += new System.EventHandler(this.btnRemoveKeyword_Click);
            // 
            // BtnClearCompetitionResult
            // 
            this.BtnClearCompetitionResult.Location = new System.Drawing.Point(585, 428);
            this.BtnClearCompetitionResult.Name = "BtnClearCompetitionResult";
            this.BtnClearCompetitionResult.Size = new System.Drawing.Size(100, 23);
            this.BtnClearCompetitionResult.TabIndex = 15;
            this.BtnClearCompetitionResult.Text = "Clear Results";
            this.BtnClearCompetitionResult.UseVisualStyleBackColor = true;
            this.BtnClearCompetitionResult.Click += new System.EventHandler(this.BtnClearCompetitionResult_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(363, 462);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(150, 23);
            this.button1.TabIndex = 16;
            this.button1.Text = "Export as txt or csv";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImportKeywordCompetition
            // 
            this.btnImportKeywordCompetition.Location = new System.Drawing.Point(519, 462);
            this.btnImportKeywordCompetition.Name = "btnImportKeywordCompetition";
            this.btnImportKeywordCompetition.Size = new System.Drawing.Size(166, 23);
            this.btnImportKeywordCompetition.TabIndex = 17;
            this.btnImportKeywordCompetition.Text = "Import Competition File";
            this.btnImportKeywordCompetition.UseVisualStyleBackColor = true;
            this.btnImportKeywordCompetition.Click += new System.EventHandler(this.btnImportKeywordCompetition_Click);
            // 
            // BtnAddKeywordToLiveEventPoster
            // 
            this.BtnAddKeywordToLiveEventPoster.Location = new System.Drawing.Point(363, 496);
            this.BtnAddKeywordToLiveEventPoster.Name = "BtnAddKeywordToLiveEventPoster";
            this.BtnAddKeywordToLiveEventPoster.Size = new System.Drawing.Size(322, 23);
            this.BtnAddKeywordToLiveEventPoster.TabIndex = 18;
            this.BtnAddKeywordToLiveEventPoster.Text = "Add Selected Keywords To Live Event Poster";
            this.BtnAddKeywordToLiveEventPoster.UseVisualStyleBackColor = true;
            this.BtnAddKeywordToLiveEventPoster.Click += new System.EventHandler(this.BtnAddKeywordToLiveEventPoster_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(360, 530);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(250, 13);
            this.label14.TabIndex = 19;
            this.label14.Text = "Tick the Select column to choose keywords.";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(3, 3);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(806, 674);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dgProjectKeywords);
            this.tabPage5.Controls.Add(this.label19);
            this.tabPage5.Controls.Add(this.pnlSelectedKewords);
            this.tabPage5.Controls.Add(this.label18);
            this.tabPage5.Controls.Add(this.btnSaveProject);
            this.tabPage5.Controls.Add(this.cboProjectsLE);
            this.tabPage5.Controls.Add(this.label17);
            this.tabPage5.Controls.Add(this.cboChannelsLE);
            this.tabPage5.Controls.Add(this.label16);
            this.tabPage5.Controls.Add(this.cboAccountsLE);
            this.tabPage5.Controls.Add(this.label15);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(798, 648);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "Live Event Poster";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.dataGridLiveEvents);
            this.tabPage6.Controls.Add(this.CmbChannel);
            this.tabPage6.Controls.Add(this.LblGetChannelStatus);
            this.tabPage6.Controls.Add(this.BtnGetChannels);
            this.tabPage6.Controls.Add(this.TbxPassword);
            this.tabPage6.Controls.Add(this.label28);
            this.tabPage6.Controls.Add(this.TbxEmail);
            this.tabPage6.Controls.Add(this.label27);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(798, 648);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "Get Channels";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(20, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Account";
            // 
            // cboAccountsLE
            // 
            this.cboAccountsLE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccountsLE.FormattingEnabled = true;
            this.cboAccountsLE.Location = new System.Drawing.Point(120, 17);
            this.cboAccountsLE.Name = "cboAccountsLE";
            this.cboAccountsLE.Size = new System.Drawing.Size(220, 21);
            this.cboAccountsLE.TabIndex = 1;
            this.cboAccountsLE.SelectedValueChanged += new System.EventHandler(this.cboAccountsLE_SelectedValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(20, 50);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(46, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "Channel";
            // 
            // cboChannelsLE
            // 
            this.cboChannelsLE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChannelsLE.FormattingEnabled = true;
            this.cboChannelsLE.Location = new System.Drawing.Point(120, 47);
            this.cboChannelsLE.Name = "cboChannelsLE";
            this.cboChannelsLE.Size = new System.Drawing.Size(220, 21);
            this.cboChannelsLE.TabIndex = 3;
            this.cboChannelsLE.SelectedIndexChanged += new System.EventHandler(this.cboChannelsLE_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(20, 80);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(40, 13);
            this.label17.TabIndex = 4;
            this.label17.Text = "Project";
            // 
            // cboProjectsLE
            // 
            this.cboProjectsLE.FormattingEnabled = true;
            this.cboProjectsLE.Location = new System.Drawing.Point(120, 77);
            this.cboProjectsLE.Name = "cboProjectsLE";
            this.cboProjectsLE.Size = new System.Drawing.Size(220, 21);
            this.cboProjectsLE.TabIndex = 5;
            this.cboProjectsLE.SelectedIndexChanged += new System.EventHandler(this.cboProjectsLE_SelectedIndexChanged);
            // 
            // btnSaveProject
            // 
            this.btnSaveProject.Enabled = false;
            this.btnSaveProject.Location = new System.Drawing.Point(350, 75);
            this.btnSaveProject.Name = "btnSaveProject";
            this.btnSaveProject.Size = new System.Drawing.Size(75, 23);
            this.btnSaveProject.TabIndex = 6;
            this.btnSaveProject.Text = "Save";
            this.btnSaveProject.UseVisualStyleBackColor = true;
            this.btnSaveProject.Click += new System.EventHandler(this.btnSaveProject_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(20, 115);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(95, 13);
            this.label18.TabIndex = 7;
            this.label18.Text = "Selected Keywords";
            // 
            // pnlSelectedKewords
            // 
            this.pnlSelectedKewords.AutoScroll = true;
            this.pnlSelectedKewords.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSelectedKewords.Location = new System.Drawing.Point(23, 135);
            this.pnlSelectedKewords.Name = "pnlSelectedKewords";
            this.pnlSelectedKewords.Size = new System.Drawing.Size(500, 200);
            this.pnlSelectedKewords.TabIndex = 8;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(20, 345);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(88, 13);
            this.label19.TabIndex = 9;
            this.label19.Text = "Project Keywords";
            // 
            // dgProjectKeywords
            // 
            this.dgProjectKeywords.AllowUserToAddRows = false;
            this.dgProjectKeywords.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgProjectKeywords.Location = new System.Drawing.Point(23, 365);
            this.dgProjectKeywords.Name = "dgProjectKeywords";
            this.dgProjectKeywords.Size = new System.Drawing.Size(740, 230);
            this.dgProjectKeywords.TabIndex = 10;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(20, 20);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(32, 13);
            this.label27.TabIndex = 0;
            this.label27.Text = "Email";
            // 
            // TbxEmail
            // 
            this.TbxEmail.Location = new System.Drawing.Point(120, 17);
            this.TbxEmail.Name = "TbxEmail";
            this.TbxEmail.Size = new System.Drawing.Size(220, 20);
            this.TbxEmail.TabIndex = 1;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(20, 50);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 13);
            this.label28.TabIndex = 2;
            this.label28.Text = "Password";
            // 
            // TbxPassword
            // 
            this.TbxPassword.Location = new System.Drawing.Point(120, 47);
            this.TbxPassword.Name = "TbxPassword";
            this.TbxPassword.PasswordChar = '*';
            this.TbxPassword.Size = new System.Drawing.Size(220, 20);
            this.TbxPassword.TabIndex = 3;
            // 
            // BtnGetChannels
            // 
            this.BtnGetChannels.Location = new System.Drawing.Point(350, 45);
            this.BtnGetChannels.Name = "BtnGetChannels";
            this.BtnGetChannels.Size = new System.Drawing.Size(100, 23);
            this.BtnGetChannels.TabIndex = 4;
            this.BtnGetChannels.Text = "Get Channels";
            this.BtnGetChannels.UseVisualStyleBackColor = true;
            this.BtnGetChannels.Click += new System.EventHandler(this.BtnGetChannels_Click);
            // 
            // LblGetChannelStatus
            // 
            this.LblGetChannelStatus.AutoSize = true;
            this.LblGetChannelStatus.ForeColor = System.Drawing.Color.Red;
            this.LblGetChannelStatus.Location = new System.Drawing.Point(460, 50);
            this.LblGetChannelStatus.Name = "LblGetChannelStatus";
            this.LblGetChannelStatus.Size = new System.Drawing.Size(80, 13);
            this.LblGetChannelStatus.TabIndex = 5;
            this.LblGetChannelStatus.Text = "Please wait ...";
            this.LblGetChannelStatus.Visible = false;
            // 
            // CmbChannel
            // 
            this.CmbChannel.FormattingEnabled = true;
            this.CmbChannel.Location = new System.Drawing.Point(120, 80);
            this.CmbChannel.Name = "CmbChannel";
            this.CmbChannel.Size = new System.Drawing.Size(220, 21);
            this.CmbChannel.TabIndex = 6;
            this.CmbChannel.Text = "Select Channel";
            this.CmbChannel.SelectedIndexChanged += new System.EventHandler(this.CmbChannel_SelectedIndexChanged);
            // 
            // dataGridLiveEvents
            // 
            this.dataGridLiveEvents.AllowUserToAddRows = false;
            this.dataGridLiveEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridLiveEvents.Location = new System.Drawing.Point(23, 115);
            this.dataGridLiveEvents.Name = "dataGridLiveEvents";
            this.dataGridLiveEvents.Size = new System.Drawing.Size(740, 400);
            this.dataGridLiveEvents.TabIndex = 7;
            this.dataGridLiveEvents.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridLiveEvents_CellContentClick);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(20, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(32, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "Email";
            // 
            // textEmail
            // 
            this.textEmail.Location = new System.Drawing.Point(120, 17);
            this.textEmail.Name = "textEmail";
            this.textEmail.Size = new System.Drawing.Size(220, 20);
            this.textEmail.TabIndex = 1;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(20, 50);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 13);
            this.label21.TabIndex = 2;
            this.label21.Text = "Password";
            // 
            // textPassword
            // 
            this.textPassword.Location = new System.Drawing.Point(120, 47);
            this.textPassword.Name = "textPassword";
            this.textPassword.PasswordChar = '*';
            this.textPassword.Size = new System.Drawing.Size(220, 20);
            this.textPassword.TabIndex = 3;
            // 
            // chkShowPassword
            // 
            this.chkShowPassword.AutoSize = true;
            this.chkShowPassword.Location = new System.Drawing.Point(350, 49);
            this.chkShowPassword.Name = "chkShowPassword";
            this.chkShowPassword.Size = new System.Drawing.Size(102, 17);
            this.chkShowPassword.TabIndex = 4;
            this.chkShowPassword.Text = "Show Password";
            this.chkShowPassword.UseVisualStyleBackColor = true;
            this.chkShowPassword.CheckedChanged += new System.EventHandler(this.chkShowPassword_CheckedChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(20, 80);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(51, 13);
            this.label22.TabIndex = 5;
            this.label22.Text = "Channels";
            // 
            // tbChannel
            // 
            this.tbChannel.Location = new System.Drawing.Point(120, 77);
            this.tbChannel.Name = "tbChannel";
            this.tbChannel.Size = new System.Drawing.Size(220, 20);
            this.tbChannel.TabIndex = 6;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(120, 107);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(200, 107);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 8;
            this.button3.Text = "Edit";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(280, 107);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 9;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(20, 145);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(52, 13);
            this.label23.TabIndex = 10;
            this.label23.Text = "Accounts";
            // 
            // dataGridAccounts
            // 
            this.dataGridAccounts.AllowUserToAddRows = false;
            this.dataGridAccounts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridAccounts.Location = new System.Drawing.Point(23, 165);
            this.dataGridAccounts.Name = "dataGridAccounts";
            this.dataGridAccounts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridAccounts.Size = new System.Drawing.Size(360, 430);
            this.dataGridAccounts.TabIndex = 11;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(400, 145);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(40, 13);
            this.label24.TabIndex = 12;
            this.label24.Text = "Sign in";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(403, 165);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(380, 430);
            this.webBrowser1.TabIndex = 13;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(20, 20);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(40, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "Project";
            // 
            // cboProjectsRC
            // 
            this.cboProjectsRC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProjectsRC.FormattingEnabled = true;
            this.cboProjectsRC.Location = new System.Drawing.Point(120, 17);
            this.cboProjectsRC.Name = "cboProjectsRC";
            this.cboProjectsRC.Size = new System.Drawing.Size(220, 21);
            this.cboProjectsRC.TabIndex = 1;
            this.cboProjectsRC.SelectedIndexChanged += new System.EventHandler(this.cboProjectsRC_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(360, 20);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(41, 13);
            this.label26.TabIndex = 2;
            this.label26.Text = "Google";
            // 
            // cbGoogles
            // 
            this.cbGoogles.FormattingEnabled = true;
            this.cbGoogles.Location = new System.Drawing.Point(420, 17);
            this.cbGoogles.Name = "cbGoogles";
            this.cbGoogles.Size = new System.Drawing.Size(180, 21);
            this.cbGoogles.TabIndex = 3;
            this.cbGoogles.SelectedIndexChanged += new System.EventHandler(this.cbGoogles_SelectedIndexChanged);
            // 
            // dataGridKeywordsRC
            // 
            this.dataGridKeywordsRC.AllowUserToAddRows = false;
            this.dataGridKeywordsRC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridKeywordsRC.Location = new System.Drawing.Point(23, 50);
            this.dataGridKeywordsRC.Name = "dataGridKeywordsRC";
            this.dataGridKeywordsRC.Size = new System.Drawing.Size(760, 480);
            this.dataGridKeywordsRC.TabIndex = 4;
            // 
            // btnCheckRanking
            // 
            this.btnCheckRanking.Location = new System.Drawing.Point(23, 540);
            this.btnCheckRanking.Name = "btnCheckRanking";
            this.btnCheckRanking.Size = new System.Drawing.Size(120, 23);
            this.btnCheckRanking.TabIndex = 5;
            this.btnCheckRanking.Text = "Check Ranking";
            this.btnCheckRanking.UseVisualStyleBackColor = true;
            this.btnCheckRanking.Click += new System.EventHandler(this.btnCheckRanking_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(820, 730);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Talsatia YouTube Keyword Tools";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tpLiveEvents.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tpRankChecker.ResumeLayout(false);
            this.tpRankChecker.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgProjectKeywords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLiveEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridKeywordsRC)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
