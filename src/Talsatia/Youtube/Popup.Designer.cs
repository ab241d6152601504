namespace Talsatia.Youtube
{
    partial class Popup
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
            this.label1 = new System.Windows.Forms.Label();
            this.BtnReplace = new System.Windows.Forms.Button();
            this.BtnAddAfter = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(330, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "The competition analyzer already holds keywords. Replace them with the new keywords, or add the new ones after them?";
            // 
            // BtnReplace
            // 
            this.BtnReplace.Location = new System.Drawing.Point(15, 58);
            this.BtnReplace.Name = "BtnReplace";
            this.BtnReplace.Size = new System.Drawing.Size(100, 23);
            this.BtnReplace.TabIndex = 1;
            this.BtnReplace.Text = "Replace";
            this.BtnReplace.UseVisualStyleBackColor = true;
            this.BtnReplace.Click += new System.EventHandler(this.BtnReplace_Click);
            // 
            // BtnAddAfter
            // 
            this.BtnAddAfter.Location = new System.Drawing.Point(128, 58);
            this.BtnAddAfter.Name = "BtnAddAfter";
            this.BtnAddAfter.Size = new System.Drawing.Size(100, 23);
            this.BtnAddAfter.TabIndex = 2;
            this.BtnAddAfter.Text = "Add After";
            this.BtnAddAfter.UseVisualStyleBackColor = true;
            this.BtnAddAfter.Click += new System.EventHandler(this.BtnAddAfter_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(241, 58);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(100, 23);
            this.BtnCancel.TabIndex = 3;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // Popup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(356, 96);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnAddAfter);
            this.Controls.Add(this.BtnReplace);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Popup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Keywords";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BtnReplace;
        private System.Windows.Forms.Button BtnAddAfter;
        private System.Windows.Forms.Button BtnCancel;
    }
}
