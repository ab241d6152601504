namespace Talsatia.Youtube
{
    partial class FrmUtil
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

        private void InitializeComponent()
        {
            this.btnIsYTSignOnTC = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnIsYTSignOnTC
            // 
            this.btnIsYTSignOnTC.Location = new System.Drawing.Point(56, 28);
            this.btnIsYTSignOnTC.Name = "btnIsYTSignOnTC";
            this.btnIsYTSignOnTC.Size = new System.Drawing.Size(184, 36);
            this.btnIsYTSignOnTC.TabIndex = 0;
            this.btnIsYTSignOnTC.Text = "Is YT SignOn To Continue";
            this.btnIsYTSignOnTC.UseVisualStyleBackColor = true;
            this.btnIsYTSignOnTC.Click += new System.EventHandler(this.btnIsYTSignOnTC_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(57, 82);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(184, 36);
            this.button1.TabIndex = 1;
            this.button1.Text = "Is YT SignOn To Continue";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(56, 141);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(184, 36);
            this.button2.TabIndex = 2;
            this.button2.Text = "Is YT SignOn To Continue";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // FrmUtil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1052, 581);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnIsYTSignOnTC);
            this.Name = "FrmUtil";
            this.Text = "FrmUtil";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnIsYTSignOnTC;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
