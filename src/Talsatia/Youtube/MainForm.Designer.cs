namespace Talsatia.Youtube
{
    partial class MainForm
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
        #endregion
        private System.Windows.Forms.TextBox TbxKeywords;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TextBox textPassword;
        private System.Windows.Forms.ComboBox cboProjectsLE;
        private System.Windows.Forms.CheckBox chkShowPassword;
    }
}
