using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using Talsatia.Youtube.Models;

namespace Talsatia.Youtube.Tests
{
    public class CompetitionAnalyzerTests : MainFormTest
    {
        DataGridView Grid => Get<DataGridView>("dataGridView1");

        string[] Shown => Ui.Rows(Grid, "Keyword", "Count");

        List<KeywordResponse> Results => Get<List<KeywordResponse>>("_keywordResponseListForCompetition");

        static string TempFile(string name, string text = null)
        {
            var path = Path.Combine(Path.GetTempPath(), name);
            File.Delete(path);
            if (text != null) File.WriteAllText(path, text);
            return path;
        }

        void Import(string text, int filterIndex = 1, params System.Action<Form>[] before)
        {
            Ui.Answer(before);
            Ui.Answer(Ui.File(TempFile(filterIndex == 1 ? "in.txt" : "in.csv", text), filterIndex));
            Click("btnImportKeywordCompetition");
        }

        [SetUp]
        public void ShowCompetitionTab()
        {
            Get<TabControl>("tabControl1").SelectedIndex = 1;
        }

        [Test]
        public void ImportReadsTxtAndCsvFilesAndAsksBeforeClearing()
        {
            Import("drone a\t\t\t12\ndrone b\t300\n");
            Assert.AreEqual(new[] { "drone a 12", "drone b 300" }, Shown);

            Ui.Answer(Ui.Click("No"));
            Click("btnImportKeywordCompetition");
            Assert.AreEqual(new[] { "drone a 12", "drone b 300" }, Shown);

            Import("Keywords,Count\nfpv drone,5\n", 2, Ui.Click("Yes"));
            Assert.AreEqual(new[] { "fpv drone 5" }, Shown);
            Assert.AreEqual(new[] { "List already contains items. Do you want to clear it?", "List already contains items. Do you want to clear it?" }, Ui.Messages);
        }

        [Test]
        public void FilterSelectAllRemoveAndClearWorkOnTheResults()
        {
            Import("a\t10\nb\t100\nc\t1000\n");
            Get<TextBox>("tbxFilter").Text = "100";
            Assert.AreEqual(new[] { "a 10", "b 100" }, Shown);

            Click("BtnSelectAllCompetitionResult");
            Assert.AreEqual(new[] { true, true, false }, Results.Select(x => x.Select));
            Click("btnRemoveKeyword");
            Assert.AreEqual(new[] { "c 1000" }, Shown);

            Get<TextBox>("tbxFilter").Text = "";
            Click("BtnSelectAllCompetitionResult");
            Assert.IsTrue(Results.Single().Select);
            Click("BtnClearCompetitionResult");
            Assert.AreEqual(0, Grid.Rows.Count);
            Assert.AreEqual(0, Results.Count);
        }

        [Test]
        public void ExportWritesTxtOrCsv()
        {
            Import("a\t10\nb c\t200\n");
            string txt = TempFile("out.txt"), csv = TempFile("out.csv");
            Ui.Answer(Ui.File(txt));
            Click("button1");
            Ui.Answer(Ui.File(csv, 2));
            Click("button1");

            Assert.AreEqual(new[] { "a\t\t\t10", "b c\t\t\t200" }, File.ReadAllLines(txt));
            Assert.AreEqual(new[] { "Keywords,Count", "a,10", "b c,200" }, File.ReadAllLines(csv));
        }

        [Test]
        public void KeywordsComeFromTheGeneratorOrATxtFile()
        {
            var box = Get<TextBox>("TbxKeywordsForCompetion");
            Click("BtnImportFromKeywordGen");
            Assert.AreEqual(new[] { "No keyword found." }, Ui.Messages);

            File.WriteAllText("Files/Keywords.txt", "one\r\ntwo");
            Click("BtnImportFromKeywordGen");
            Assert.AreEqual("one\r\ntwo", box.Text);

            Ui.Answer(Ui.File(TempFile("keywords.txt", "three\r\nfour")));
            Click("BtnImportFromTxtFile");
            Assert.AreEqual("three\r\nfour", box.Text);
        }

        [Test]
        public void SelectedKeywordsGoToTheLiveEventPoster()
        {
            File.Delete("Files/LiveEventPosterKeywords.txt");
            Import("a\t10\nb\t20\nc\t30\n");
            Click("BtnAddKeywordToLiveEventPoster");
            Assert.IsFalse(File.Exists("Files/LiveEventPosterKeywords.txt"));

            Ui.Tick(Grid, 0);
            Ui.Tick(Grid, 2);
            Click("BtnAddKeywordToLiveEventPoster");

            Assert.AreEqual("a\r\nc", File.ReadAllText("Files/LiveEventPosterKeywords.txt"));
            Assert.AreEqual(new[] { "No keyword selected.", "Keywords save successfully." }, Ui.Messages);
        }
    }
}
