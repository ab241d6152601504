using System;
using System.Windows.Forms;

namespace Talsatia.Youtube
{
    /// <summary>
    /// Asked when the competition analyzer already holds keywords: the generator's keywords
    /// replace them or are added after them, and the competition tab is shown; or nothing happens.
    /// </summary>
    public partial class Popup : Form
    {
        private MainForm _mainForm;

        public Popup(MainForm mainForm)
        {
            _mainForm = mainForm;
            InitializeComponent();
        }

        private void BtnReplace_Click(object sender, EventArgs e)
        {
            _mainForm.TbxKeywordCompetition = _mainForm.TbxKeywordGenerator;
            _mainForm.MainTabControl.SelectTab(1);
            Close();
        }

        private void BtnAddAfter_Click(object sender, EventArgs e)
        {
            _mainForm.TbxKeywordCompetition = _mainForm.TbxKeywordCompetition.TrimEnd() + "\r\n" + _mainForm.TbxKeywordGenerator;
            _mainForm.MainTabControl.SelectTab(1);
            Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
