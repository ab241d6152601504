namespace Talsatia.Youtube
{
    partial class KeywordGenerator
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KeywordGenerator));
            this.label5 = new System.Windows.Forms.Label();
            this.LblStatus = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CmbCustomList = new System.Windows.Forms.ComboBox();
            this.TbxSeedKeyword = new System.Windows.Forms.TextBox();
            this.BtnGo = new System.Windows.Forms.Button();
            this.TbxCustomListName = new System.Windows.Forms.TextBox();
            this.BtnSaveList = new System.Windows.Forms.Button();
            this.CbxYoutubeSuggestion = new System.Windows.Forms.CheckBox();
            this.CbxBuyerKeyword = new System.Windows.Forms.CheckBox();
            this.CbxUsState = new System.Windows.Forms.CheckBox();
            this.CbxUsCity = new System.Windows.Forms.CheckBox();
            this.CbxCustomKeywordList = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TbxSuggestionCount = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TbxCustomList = new System.Windows.Forms.TextBox();
            this.CbxAddBefore = new System.Windows.Forms.CheckBox();
            this.CbxAddAfter = new System.Windows.Forms.CheckBox();
            this.TbxKeywords = new System.Windows.Forms.TextBox();
            this.BtnCapitalize = new System.Windows.Forms.Button();
            this.BtnLowerCase = new System.Windows.Forms.Button();
            this.BtnCopyKeywords = new System.Windows.Forms.Button();
            this.BtnUpperCase = new System.Windows.Forms.Button();
            this.BtnExport = new System.Windows.Forms.Button();
            this.BtnAddKeywordToCompetitionAnalyzer = new System.Windows.Forms.Button();
            this.BtnClear = new System.Windows.Forms.Button();
            this.SuspendLayout();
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
            // LblStatus
            // 
            this.LblStatus.AutoSize = true;
            this.LblStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblStatus.Location = new System.Drawing.Point(304, 302);
            this.LblStatus.Name = "LblStatus";
            this.LblStatus.Size = new System.Drawing.Size(0, 13);
            this.LblStatus.TabIndex = 30;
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
            this.label2.Size = new System.Drawing.Size(135, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Tube Tuel from Alex Sample";
            // 
            // CmbCustomList
            // 
            this.CmbCustomList.FormattingEnabled = true;
            this.CmbCustomList.Location = new System.Drawing.Point(32, 253);
            this.CmbCustomList.Name = "CmbCustomList";
            this.CmbCustomList.Size = new System.Drawing.Size(141, 21);
            this.CmbCustomList.TabIndex = 3;
            this.CmbCustomList.Text = "Custom List Name";
            this.CmbCustomList.SelectedIndexChanged += new System.EventHandler(this.CmbCustomList_SelectedIndexChanged);
            // 
            // TbxSeedKeyword
            // 
            this.TbxSeedKeyword.Location = new System.Drawing.Point(32, 296);
            this.TbxSeedKeyword.Name = "TbxSeedKeyword";
            this.TbxSeedKeyword.Size = new System.Drawing.Size(141, 20);
            this.TbxSeedKeyword.TabIndex = 4;
            this.TbxSeedKeyword.Text = "Enter Seed Keyword Phrase";
            // 
            // BtnGo
            // 
            this.BtnGo.Location = new System.Drawing.Point(201, 296);
            this.BtnGo.Name = "BtnGo";
            this.BtnGo.Size = new System.Drawing.Size(75, 23);
            this.BtnGo.TabIndex = 5;
            this.BtnGo.Text = "Go";
            this.BtnGo.UseVisualStyleBackColor = true;
            this.BtnGo.Click += new System.EventHandler(this.BtnGo_Click);
            // 
            // TbxCustomListName
            // 
            this.TbxCustomListName.Location = new System.Drawing.Point(321, 227);
            this.TbxCustomListName.Name = "TbxCustomListName";
            this.TbxCustomListName.Size = new System.Drawing.Size(183, 20);
            this.TbxCustomListName.TabIndex = 9;
            this.TbxCustomListName.Text = "Custom List Name";
            this.TbxCustomListName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // BtnSaveList
            // 
            this.BtnSaveList.Location = new System.Drawing.Point(375, 255);
            this.BtnSaveList.Name = "BtnSaveList";
            this.BtnSaveList.Size = new System.Drawing.Size(75, 23);
            this.BtnSaveList.TabIndex = 10;
            this.BtnSaveList.Text = "Save";
            this.BtnSaveList.UseVisualStyleBackColor = true;
            this.BtnSaveList.Click += new System.EventHandler(this.BtnSaveList_Click);
            // 
            // CbxYoutubeSuggestion
            // 
            this.CbxYoutubeSuggestion.AutoSize = true;
            this.CbxYoutubeSuggestion.Checked = true;
            this.CbxYoutubeSuggestion.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CbxYoutubeSuggestion.Location = new System.Drawing.Point(32, 51);
            this.CbxYoutubeSuggestion.Name = "CbxYoutubeSuggestion";
            this.CbxYoutubeSuggestion.Size = new System.Drawing.Size(166, 17);
            this.CbxYoutubeSuggestion.TabIndex = 11;
            this.CbxYoutubeSuggestion.Text = "Gather YouTube Suggestions";
            this.CbxYoutubeSuggestion.UseVisualStyleBackColor = true;
            this.CbxYoutubeSuggestion.CheckedChanged += new System.EventHandler(this.CbxYoutubeSuggestion_CheckedChanged);
            // 
            // CbxBuyerKeyword
            // 
            this.CbxBuyerKeyword.AutoSize = true;
            this.CbxBuyerKeyword.Location = new System.Drawing.Point(32, 88);
            this.CbxBuyerKeyword.Name = "CbxBuyerKeyword";
            this.CbxBuyerKeyword.Size = new System.Drawing.Size(149, 17);
            this.CbxBuyerKeyword.TabIndex = 12;
            this.CbxBuyerKeyword.Text = "Generate Buyer Keywords";
            this.CbxBuyerKeyword.UseVisualStyleBackColor = true;
            this.CbxBuyerKeyword.CheckedChanged += new System.EventHandler(this.CbxBuyerKeyword_CheckedChanged);
            // 
            // CbxUsState
            // 
            this.CbxUsState.AutoSize = true;
            this.CbxUsState.Location = new System.Drawing.Point(33, 123);
            this.CbxUsState.Name = "CbxUsState";
            this.CbxUsState.Size = new System.Drawing.Size(163, 17);
            this.CbxUsState.TabIndex = 13;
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
            this.CbxUsCity.TabIndex = 14;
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
            this.CbxCustomKeywordList.TabIndex = 15;
            this.CbxCustomKeywordList.Text = "Use Custom Keyword List";
            this.CbxCustomKeywordList.UseVisualStyleBackColor = true;
            this.CbxCustomKeywordList.CheckedChanged += new System.EventHandler(this.CbxCustomKeywordList_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(231, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Get Top";
            // 
            // TbxSuggestionCount
            // 
            this.TbxSuggestionCount.Location = new System.Drawing.Point(279, 48);
            this.TbxSuggestionCount.Name = "TbxSuggestionCount";
            this.TbxSuggestionCount.Size = new System.Drawing.Size(24, 20);
            this.TbxSuggestionCount.TabIndex = 17;
            this.TbxSuggestionCount.Text = "4";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(316, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "Suggestions";
            // 
            // TbxCustomList
            // 
            this.TbxCustomList.Location = new System.Drawing.Point(319, 88);
            this.TbxCustomList.Multiline = true;
            this.TbxCustomList.Name = "TbxCustomList";
            this.TbxCustomList.Size = new System.Drawing.Size(183, 129);
            this.TbxCustomList.TabIndex = 19;
            this.TbxCustomList.Text = "           Add Custom Keyword List                          (One per line)";
            // 
            // CbxAddBefore
            // 
            this.CbxAddBefore.AutoSize = true;
            this.CbxAddBefore.Location = new System.Drawing.Point(39, 338);
            this.CbxAddBefore.Name = "CbxAddBefore";
            this.CbxAddBefore.Size = new System.Drawing.Size(79, 17);
            this.CbxAddBefore.TabIndex = 20;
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
            this.CbxAddAfter.TabIndex = 21;
            this.CbxAddAfter.Text = "Add After";
            this.CbxAddAfter.UseVisualStyleBackColor = true;
            this.CbxAddAfter.CheckedChanged += new System.EventHandler(this.CbxAddAfter_CheckedChanged);
            // 
            // TbxKeywords
            // 
            this.TbxKeywords.Location = new System.Drawing.Point(33, 401);
            this.TbxKeywords.Multiline = true;
            this.TbxKeywords.Name = "TbxKeywords";
            this.TbxKeywords.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TbxKeywords.Size = new System.Drawing.Size(372, 129);
            this.TbxKeywords.TabIndex = 22;
            // 
            // BtnCapitalize
            // 
            this.BtnCapitalize.Location = new System.Drawing.Point(33, 536);
            this.BtnCapitalize.Name = "BtnCapitalize";
            this.BtnCapitalize.Size = new System.Drawing.Size(75, 23);
            this.BtnCapitalize.TabIndex = 24;
            this.BtnCapitalize.Text = "Capitalize";
            this.BtnCapitalize.UseVisualStyleBackColor = true;
            this.BtnCapitalize.Click += new System.EventHandler(this.BtnCapitalize_Click);
            // 
            // BtnLowerCase
            // 
            this.BtnLowerCase.Location = new System.Drawing.Point(127, 536);
            this.BtnLowerCase.Name = "BtnLowerCase";
            this.BtnLowerCase.Size = new System.Drawing.Size(75, 23);
            this.BtnLowerCase.TabIndex = 25;
            this.BtnLowerCase.Text = "Lower Case";
            this.BtnLowerCase.UseVisualStyleBackColor = true;
            this.BtnLowerCase.Click += new System.EventHandler(this.BtnLowerCase_Click);
            // 
            // BtnCopyKeywords
            // 
            this.BtnCopyKeywords.Location = new System.Drawing.Point(308, 536);
            this.BtnCopyKeywords.Name = "BtnCopyKeywords";
            this.BtnCopyKeywords.Size = new System.Drawing.Size(97, 23);
            this.BtnCopyKeywords.TabIndex = 26;
            this.BtnCopyKeywords.Text = "Copy Keywords";
            this.BtnCopyKeywords.UseVisualStyleBackColor = true;
            this.BtnCopyKeywords.Click += new System.EventHandler(this.BtnCopyKeywords_Click);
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
            // BtnExport
            // 
            this.BtnExport.Location = new System.Drawing.Point(34, 603);
            this.BtnExport.Name = "BtnExport";
            this.BtnExport.Size = new System.Drawing.Size(155, 23);
            this.BtnExport.TabIndex = 28;
            this.BtnExport.Text = "Export as txt, html or csv";
            this.BtnExport.UseVisualStyleBackColor = true;
            this.BtnExport.Click += new System.EventHandler(this.BtnExport_Click);
            // 
            // BtnAddKeywordToCompetitionAnalyzer
            // 
            this.BtnAddKeywordToCompetitionAnalyzer.Location = new System.Drawing.Point(209, 603);
            this.BtnAddKeywordToCompetitionAnalyzer.Name = "BtnAddKeywordToCompetitionAnalyzer";
            this.BtnAddKeywordToCompetitionAnalyzer.Size = new System.Drawing.Size(216, 23);
            this.BtnAddKeywordToCompetitionAnalyzer.TabIndex = 29;
            this.BtnAddKeywordToCompetitionAnalyzer.Text = "Add Keywords To Competition Analyzer";
            this.BtnAddKeywordToCompetitionAnalyzer.UseVisualStyleBackColor = true;
            this.BtnAddKeywordToCompetitionAnalyzer.Click += new System.EventHandler(this.BtnAddKeywordToCompetitionAnalyzer_Click);
            // 
            // BtnClear
            // 
            this.BtnClear.Location = new System.Drawing.Point(33, 565);
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.Size = new System.Drawing.Size(75, 23);
            this.BtnClear.TabIndex = 31;
            this.BtnClear.Text = "Clear";
            this.BtnClear.UseVisualStyleBackColor = true;
            this.BtnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // KeywordGenerator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(572, 656);
            this.Controls.Add(this.BtnClear);
            this.Controls.Add(this.LblStatus);
            this.Controls.Add(this.BtnAddKeywordToCompetitionAnalyzer);
            this.Controls.Add(this.BtnExport);
            this.Controls.Add(this.BtnUpperCase);
            this.Controls.Add(this.BtnCopyKeywords);
            this.Controls.Add(this.BtnLowerCase);
            this.Controls.Add(this.BtnCapitalize);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TbxKeywords);
            this.Controls.Add(this.CbxAddAfter);
            this.Controls.Add(this.CbxAddBefore);
            this.Controls.Add(this.TbxCustomList);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TbxSuggestionCount);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CbxCustomKeywordList);
            this.Controls.Add(this.CbxUsCity);
            this.Controls.Add(this.CbxUsState);
            this.Controls.Add(this.CbxBuyerKeyword);
            this.Controls.Add(this.CbxYoutubeSuggestion);
            this.Controls.Add(this.BtnSaveList);
            this.Controls.Add(this.TbxCustomListName);
            this.Controls.Add(this.BtnGo);
            this.Controls.Add(this.TbxSeedKeyword);
            this.Controls.Add(this.CmbCustomList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "KeywordGenerator";
            this.Text = "KeywordGenerator";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label LblStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CmbCustomList;
        private System.Windows.Forms.TextBox TbxSeedKeyword;
        private System.Windows.Forms.Button BtnGo;
        private System.Windows.Forms.TextBox TbxCustomListName;
        private System.Windows.Forms.Button BtnSaveList;
        private System.Windows.Forms.CheckBox CbxYoutubeSuggestion;
        private System.Windows.Forms.CheckBox CbxBuyerKeyword;
        private System.Windows.Forms.CheckBox CbxUsState;
        private System.Windows.Forms.CheckBox CbxUsCity;
        private System.Windows.Forms.CheckBox CbxCustomKeywordList;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TbxSuggestionCount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TbxCustomList;
        private System.Windows.Forms.CheckBox CbxAddBefore;
        private System.Windows.Forms.CheckBox CbxAddAfter;
        private System.Windows.Forms.TextBox TbxKeywords;
        private System.Windows.Forms.Button BtnCapitalize;
        private System.Windows.Forms.Button BtnLowerCase;
        private System.Windows.Forms.Button BtnCopyKeywords;
        private System.Windows.Forms.Button BtnUpperCase;
        private System.Windows.Forms.Button BtnExport;
        private System.Windows.Forms.Button BtnAddKeywordToCompetitionAnalyzer;
        private System.Windows.Forms.Button BtnClear;
    }
}
