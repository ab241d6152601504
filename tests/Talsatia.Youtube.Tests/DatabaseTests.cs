using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace Talsatia.Youtube.Tests
{
    /// <summary>
    /// The jobs on the tabs that Load hides, each on a fresh data.mdb. The tab is put back and
    /// shown, as its controls are still the program's own.
    /// </summary>
    public class DatabaseTests : MainFormTest
    {
        protected override void BeforeStart()
        {
            File.Delete(Path.Combine(Dir, "data.mdb"));
        }

        void ShowHiddenTab(string name)
        {
            var tabs = Get<TabControl>("tabControl1");
            tabs.TabPages.Add(Get<TabPage>(name));
            tabs.SelectedTab = Get<TabPage>(name);
        }

        [Test]
        public void ProjectsAreAddedShownWithTheirEntriesAndDeleted()
        {
            ShowHiddenTab("tpLiveEvents");
            var projects = Get<ComboBox>("cboProjectsLE");
            var save = Get<Button>("btnSaveProject");
            projects.Text = "Drone launch";
            Assert.AreEqual("Add", save.Text);
            save.PerformClick();

            var id = Convert.ToInt32(projects.SelectedValue);
            Assert.AreEqual("Drone launch", projects.Text);
            Assert.AreEqual("Delete", save.Text);
            new tblProjects().AddEntry(id, "drone crash", "https://www.youtube.com/watch?v=Crsh8Ocea08");
            projects.SelectedIndex = 0;
            projects.SelectedIndex = 1;
            Assert.AreEqual(new[] { "drone crash https://www.youtube.com/watch?v=Crsh8Ocea08" }, Ui.Rows(Get<DataGridView>("dgProjectKeywords"), "Keyword", "EventURL"));

            Ui.Answer(Ui.Click("Yes"));
            save.PerformClick();
            Assert.AreEqual(new[] { "project created successfully", "Project and its keyword entries will be deleted. Sure you want to continue ?" }, Ui.Messages);
            Assert.AreEqual(0, new tblProjects().GetAll().Rows.Count);
            Assert.AreEqual(0, new tblProjects().GetProjectEntriesByID(id).Rows.Count);
            Assert.AreEqual(0, projects.SelectedIndex);
        }

        [Test]
        public void AccountsAreListedMaskedEditedAndDeleted()
        {
            var user = new tblUser();
            user.SaveNew("ann@example.com", "first secret");
            user.SaveNew("bob@example.com", "second secret");
            ShowHiddenTab("tabPage4");
            Form.GetAllUsers();
            var grid = Get<DataGridView>("dataGridAccounts");
            Assert.AreEqual(new[] { "ann@example.com ********", "bob@example.com ********" }, Ui.Rows(grid, "Email", "Mask"));
            Assert.IsTrue(grid.Columns["Mask"].Visible);
            Assert.IsFalse(grid.Columns["Password"].Visible);

            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { EventArgs.Empty });
            Assert.IsFalse(grid.Columns["Mask"].Visible);
            Assert.IsTrue(grid.Columns["Password"].Visible);

            grid.ClearSelection();
            grid.Rows[1].Selected = true;
            Click("button3");
            Assert.AreEqual("bob@example.com", Get<TextBox>("textEmail").Text);
            Assert.AreEqual("second secret", Get<TextBox>("textPassword").Text);
            Assert.AreEqual("Save", Get<Button>("btnAdd").Text);
            Assert.AreEqual('*', Get<TextBox>("textPassword").PasswordChar);
            Get<CheckBox>("chkShowPassword").Checked = true;
            Assert.AreEqual('\0', Get<TextBox>("textPassword").PasswordChar);

            Click("btnDelete");
            Assert.AreEqual(new[] { "ann@example.com" }, Ui.Rows(Get<DataGridView>("dataGridAccounts"), "Email"));
        }

        /// <summary>
        /// The search stand-in answers ten results a page: "drone" holds the video 14th, on the
        /// second page, and "zebra crossing" finds nothing, which leaves its rank as it was.
        /// </summary>
        [Test]
        public void CheckRankingSavesEachTickedEntrysRankAndDate()
        {
            var projects = new tblProjects();
            projects.Add("Drones");
            var id = Convert.ToInt32(projects.GetAll().Rows[0]["ID"]);
            projects.AddEntry(id, "zebra crossing", "https://www.youtube.com/watch?v=NotListed02");
            projects.AddEntry(id, "drone crash", "https://www.youtube.com/watch?v=Crsh8Ocea08");
            projects.AddEntry(id, "drone camera", "https://www.youtube.com/watch?v=NotListed01");
            projects.AddEntry(id, "drone", "https://www.youtube.com/watch?v=Rep14Home14");
            projects.AddEntry(id, "drone repair", "https://www.youtube.com/watch?v=Rep14Home14");
            ShowHiddenTab("tpRankChecker");
            Get<ComboBox>("cboProjectsRC").SelectedIndex = 1;
            var grid = Get<DataGridView>("dataGridKeywordsRC");
            for (int row = 0; row < 4; row++) Ui.Tick(grid, row);

            Click("btnCheckRanking");
            Ui.WaitUntil(() => Get<Button>("btnCheckRanking").Enabled, 120);

            grid = Get<DataGridView>("dataGridKeywordsRC");
            Assert.AreEqual(new[] { "zebra crossing ", "drone crash 2", "drone camera 0", "drone 14", "drone repair " }, Ui.Rows(grid, "Keyword", "Rank"));
            var today = DateTime.Now.ToString("yyyy-MM-dd");
            Assert.AreEqual(new[] { false, true, true, true, false }, grid.Rows.Cast<DataGridViewRow>().Select(r => (r.Cells["RankDate"].Value as string ?? "").StartsWith(today)));
        }

        [Test]
        public void CommandTextStatementsReportTheRowsTheyChange()
        {
            new tblProjects().Add("Drones");
            var p = new Parameters();
            p.AddParameter("@Project", "Quadcopters");
            var response = DataAccessLayer.ExecuteNonQueryWithCommandText("UPDATE tblProjects SET Project = @Project", p);
            Assert.IsTrue(response.IsSuccessful, response.ExceptionMessage);
            Assert.AreEqual(1, response.RowsEffected);
            Assert.AreEqual("Quadcopters", new tblProjects().GetAll().Rows[0]["Project"]);
        }
    }
}
