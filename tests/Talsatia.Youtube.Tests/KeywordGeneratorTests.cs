/*
 * Tests the keyword generator tab of MainForm by setting its controls by name and pressing its
 * buttons, then checking the output box, the saved data files and the texts of any message boxes.
 * Each test inherits MainFormTest, so it starts a fresh MainForm with an empty custom-list file
 * and an empty Files/Keywords.txt. Ui records every message box and answers it automatically.
 * Modal file dialogs and prompts must have their answers queued with Ui.Answer before the button
 * that opens them is clicked.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using Talsatia.Youtube.Models;

namespace Talsatia.Youtube.Tests
{
    public class KeywordGeneratorTests : MainFormTest
    {
        /// <summary>
        /// Splitting on lines lets each generated keyword be compared as a separate array element.
        /// </summary>
        string[] Keywords => Get<TextBox>("TbxKeywords").Lines;

        /// <summary>
        /// Go only ever ticks check boxes, so a mode or placement ticked by an earlier call in the
        /// same test stays ticked unless the form itself clears it.
        /// </summary>
        void Go(string mode, string seed, string placement = null)
        {
            Get<CheckBox>(mode).Checked = true;
            if (placement != null) Get<CheckBox>(placement).Checked = true;
            Get<TextBox>("TbxSeedKeyword").Text = seed;
            Click("BtnGo");
        }

        /// <summary>
        /// Each line of the keywords text becomes one entry of the saved list.
        /// </summary>
        void SaveList(string name, string keywords)
        {
            Get<TextBox>("TbxCustomListName").Text = name;
            Get<TextBox>("TbxCustomList").Text = keywords;
            Click("BtnSaveList");
        }

        [Test]
        public void GoInBuyerModeMakesOneLinePerTemplateLine()
        {
            Go("CbxBuyerKeyword", "drone");

            // The template path is relative, which works because SetUp makes the test directory
            // current.
            var template = File.ReadAllLines("Files/BuyerKeywords.txt");
            // For example, a template line "best <<keywords>>" must come out as "best drone", in
            // the template's order.
            Assert.AreEqual(template.Select(x => x.Replace("<<keywords>>", "drone")), Keywords);
        }

        [Test]
        public void GoInStateModePutsTheSeedBeforeEachState()
        {
            // The padded seed " plumber " must come out as "plumber Alabama", so the seed is
            // expected to be trimmed before use.
            Go("CbxUsState", " plumber ", "CbxAddBefore");

            Assert.AreEqual(50, Keywords.Length);
            Assert.AreEqual("plumber Alabama", Keywords[0]);
            Assert.AreEqual("plumber Wyoming", Keywords[49]);
        }

        [Test]
        public void GoInCityModePutsTheSeedAfterEachCity()
        {
            // With the seed placed after, the first of the 100 lines is the city followed by the
            // seed.
            Go("CbxUsCity", "pizza", "CbxAddAfter");

            Assert.AreEqual(100, Keywords.Length);
            Assert.AreEqual("New York pizza", Keywords[0]);
        }

        [Test]
        public void GoInCustomListModeUsesThePickedList()
        {
            SaveList("Shoes", "cheap\r\nred");
            Get<ComboBox>("CmbCustomList").SelectedIndex = 0;
            // The first run ticks only add-after, and the second press below also ticks
            // add-before.
            Go("CbxCustomKeywordList", "boots", "CbxAddAfter");
            Get<CheckBox>("CbxAddBefore").Checked = true;
            Click("BtnGo");

            // With both placements ticked, the box ends with the seed-after forms followed by the
            // seed-before forms, and there are four lines in total.
            Assert.AreEqual(new[] { "cheap boots", "red boots", "boots cheap", "boots red" }, Keywords);
        }

        [Test]
        public void GoExplainsWhatIsMissing()
        {
            // 11 is outside the allowed 1 to 10 range, so this run must be refused even though the
            // seed is valid.
            Get<TextBox>("TbxSuggestionCount").Text = "11";
            Go("CbxBuyerKeyword", "drone");
            Get<TextBox>("TbxSuggestionCount").Text = "4";
            // A seed of only spaces counts as no seed.
            Go("CbxBuyerKeyword", "  ");
            Go("CbxUsCity", "pizza");
            // No list has been saved yet, so this run is refused before the lack of a selection is
            // checked.
            Go("CbxCustomKeywordList", "boots", "CbxAddBefore");
            SaveList("Shoes", "cheap");
            // The list now exists but none is picked in the combo box, which gives the last
            // message.
            Click("BtnGo");

            Assert.AreEqual(new[]
            {
                "Please set suggestion limit between 1 to 10.",
                "Please enter seed keyword.",
                "Please checked add before or add after check box.",
                "There is no custom list, You have to create first.",
                "Custom list successfully created.",
                "Please select the list.",
            }, Ui.Messages);
            // None of the six attempts may write any keywords.
            Assert.AreEqual("", Get<TextBox>("TbxKeywords").Text);
        }

        [Test]
        public void CustomListsAreSavedReplacedPickedDeletedAndKept()
        {
            var combo = Get<ComboBox>("CmbCustomList");
            SaveList("Shoes", "cheap\r\nred");
            SaveList("Hats", "wool");
            var id = ((CustomKeyword)combo.Items[0]).Id;
            // The name differs from "Shoes" only in case, so this save replaces that list and
            // reports an update.
            SaveList("SHOES", "blue");

            Assert.AreEqual(new[] { "Hats", "SHOES" }, combo.Items.Cast<CustomKeyword>().Select(x => x.ListName));
            Assert.AreEqual("Custom list successfully updated.", Ui.Messages.Last());
            // The replaced list keeps the Id of the entry it replaced, now at index 1 after Hats.
            Assert.AreEqual(id, ((CustomKeyword)combo.Items[1]).Id);

            CloseProgram();
            // The restart reloads the lists from the data file, so these checks show the update
            // was saved.
            StartProgram();
            combo = Get<ComboBox>("CmbCustomList");
            combo.SelectedIndex = 1;
            Assert.AreEqual("blue", Get<TextBox>("TbxCustomList").Text);
            Assert.AreEqual("SHOES", Get<TextBox>("TbxCustomListName").Text);

            // Deleting the selected item removes only SHOES from the combo box.
            Click("BtnDeleteListItem");
            Assert.AreEqual(new[] { "Hats" }, combo.Items.Cast<CustomKeyword>().Select(x => x.ListName));
            combo.SelectedIndex = 0;
            Assert.AreEqual("wool", Get<TextBox>("TbxCustomList").Text);
            Click("BtnDeleteCustomList");
            Assert.AreEqual(0, combo.Items.Count);
            // After both deletions, the data file holds an empty JSON array, the same state SetUp
            // writes.
            Assert.AreEqual("[]", File.ReadAllText("Files/CustomKeywords.txt"));
            // Ui.Messages is not cleared by the restart, and the first three entries are the two
            // create messages and the update message.
            Assert.AreEqual(new[] { "Item deleted successfully.", "List deleted successfully." }, Ui.Messages.Skip(3));
        }

        [Test]
        public void KeywordBoxButtonsRecaseCopyAndClear()
        {
            var box = Get<TextBox>("TbxKeywords");
            box.Text = "hELLO  wORLD\r\nfoo bar";
            Click("BtnCapitalize");
            // Each word gets an upper first letter and lower rest, and the double space and line
            // break survive.
            Assert.AreEqual("Hello  World\r\nFoo Bar", box.Text);
            Click("BtnUpperCase");
            Assert.AreEqual("HELLO  WORLD\r\nFOO BAR", box.Text);
            Click("BtnLowerCase");
            Assert.AreEqual("hello  world\r\nfoo bar", box.Text);
            Click("BtnCopyKeywords");
            Assert.AreEqual("hello  world\r\nfoo bar", Clipboard.GetText());

            Go("CbxBuyerKeyword", "drone");
            Click("BtnClear");
            // After BtnClear, Export finds nothing to save, and the only message shown comes from
            // Export, so the buyer-mode run shows none.
            Click("BtnExport");
            Assert.AreEqual("", box.Text);
            Assert.AreEqual(new[] { "Nothing to save." }, Ui.Messages);
        }

        [Test]
        public void ExportWritesTheResultsAndTheKeywordBox()
        {
            // All three files live in the temporary folder and are deleted first, so stale output
            // cannot satisfy the asserts.
            string results = Path.Combine(Path.GetTempPath(), "results.txt"), txt = Path.Combine(Path.GetTempPath(), "box.txt"), csv = Path.Combine(Path.GetTempPath(), "box.csv");
            foreach (var f in new[] { results, txt, csv }) File.Delete(f);
            Go("CbxBuyerKeyword", "drone");
            // Overwriting the box shows that Export writes the generated results, not the box
            // text.
            Get<TextBox>("TbxKeywords").Text = "one\r\ntwo";

            Ui.Answer(Ui.File(results));
            Click("BtnExport");
            Ui.Answer(Ui.File(txt));
            Click("button2");
            // Filter 2 selects the CSV format, which writes a "Keywords" header and adds a
            // trailing comma to each line.
            Ui.Answer(Ui.File(csv, 2));
            Click("button2");
            Get<TextBox>("TbxKeywords").Text = "";
            // An empty box gives the "Nothing to save." message and opens no dialog.
            Click("button2");

            Assert.AreEqual(20, File.ReadAllLines(results).Length);
            Assert.AreEqual("best drone", File.ReadAllLines(results)[0]);
            Assert.AreEqual(new[] { "one", "two" }, File.ReadAllLines(txt));
            Assert.AreEqual(new[] { "Keywords", "one,", "two," }, File.ReadAllLines(csv));
            Assert.AreEqual(new[] { "Nothing to save." }, Ui.Messages);
        }

        [Test]
        public void AddKeywordsToCompetitionAnalyzerFillsItsBoxOrAsks()
        {
            var competition = Get<TextBox>("TbxKeywordsForCompetion");
            var tabs = Get<TabControl>("tabControl1");
            Get<TextBox>("TbxKeywords").Text = "one";
            // The competition box starts empty, so the keywords go in without any prompt, are
            // written to Files/Keywords.txt and switch the view to tab 1.
            Click("BtnAddKeywordToCompetitionAnalyzer");
            Assert.AreEqual("one", File.ReadAllText("Files/Keywords.txt"));
            Assert.AreEqual("one", competition.Text);
            Assert.AreEqual(1, tabs.SelectedIndex);

            tabs.SelectedIndex = 0;
            Get<TextBox>("TbxKeywords").Text = "two";
            Ui.Answer(Ui.Click("Cancel"));
            // The box now has text, so a prompt opens, and Cancel leaves both the box and the tab
            // unchanged.
            Click("BtnAddKeywordToCompetitionAnalyzer");
            Assert.AreEqual("one", competition.Text);
            Assert.AreEqual(0, tabs.SelectedIndex);

            Ui.Answer(Ui.Click("Add After"));
            Click("BtnAddKeywordToCompetitionAnalyzer");
            // Add After appends the new keywords on a new line.
            Assert.AreEqual("one\r\ntwo", competition.Text);
            Assert.AreEqual(1, tabs.SelectedIndex);

            tabs.SelectedIndex = 0;
            Get<TextBox>("TbxKeywords").Text = "three";
            // Replace overwrites the existing text instead of appending.
            Ui.Answer(Ui.Click("Replace"));
            Click("BtnAddKeywordToCompetitionAnalyzer");
            Assert.AreEqual("three", competition.Text);
        }
    }
}
