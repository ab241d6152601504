/*
 * Runs the whole test run against a local python3 script that answers the program's web requests,
 * then checks keyword suggestions and competition counts against its answers. The SetUpFixture
 * starts the script once, reads the port it reports, and redirects http_proxy and the two
 * web-address settings to it before any MainForm is built. WebStandInTests waits on the form's own
 * status label or grid, because this work finishes after the click returns.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace Talsatia.Youtube.Tests
{
    /// <summary>
    /// Starts the web stand-in (stubs/web.py) for the whole run, points the program's web-address
    /// settings and http_proxy at it, and stops it at the end.
    /// </summary>
    [SetUpFixture]
    public class WebStandIn
    {
        /// <summary>
        /// Static so the one-time teardown kills the same process that setup started.
        /// </summary>
        static Process stub;

        [OneTimeSetUp]
        public void Start()
        {
            // The script is found five folders above the test output directory.
            var script = Path.GetFullPath(Path.Combine(TestContext.CurrentContext.TestDirectory, "../../../../../stubs/web.py"));
            // With "--port 0" the script picks its own port and prints it as its first line of
            // output.
            stub = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" --port 0") { UseShellExecute = false, RedirectStandardOutput = true });
            // ReadLine blocks until the script has printed its port, so no test can start before
            // the address is known.
            var address = "http://127.0.0.1:" + stub.StandardOutput.ReadLine();
            Environment.SetEnvironmentVariable("http_proxy", address);
            // The settings object is looked up by name in MainForm's assembly, and Default is
            // static, hence GetValue(null).
            var settings = (ApplicationSettingsBase)typeof(MainForm).Assembly.GetType("Talsatia.Youtube.Properties.Settings").GetProperty("Default").GetValue(null);
            // Only the host prefix is replaced, so the path and query of each address are kept; an
            // address without that prefix is left unchanged.
            settings["SuggestionUrl"] = ((string)settings["SuggestionUrl"]).Replace("https://clients1.google.com", address);
            settings["SearchUrl"] = ((string)settings["SearchUrl"]).Replace("https://www.youtube.com", address);
        }

        [OneTimeTearDown]
        public void Stop()
        {
            // Kill stops the script when the run ends.
            stub.Kill();
        }
    }

    public class WebStandInTests : MainFormTest
    {
        [Test]
        public void GoInSuggestionModeGathersUpToTheLimitForEachLetter()
        {
            // With a limit of 2, each first letter adds at most two suggestions: a, b, c, f and r
            // give two each, and d, l and u give one each, 13 in all.
            Get<TextBox>("TbxSuggestionCount").Text = "2";
            Get<TextBox>("TbxSeedKeyword").Text = "drone";
            Click("BtnGo");
            Ui.WaitUntil(() => Get<Label>("LblStatus").Text.StartsWith("Processing completed"));

            Assert.AreEqual(new[]
            {
                "drone aerial footage of the alps", "drone aerial photography tips for beginners",
                "drone battery life explained", "drone buying guide for beginners",
                "drone camera settings for cinematic shots", "drone camera review after one year",
                "drone delivery test in the city",
                "drone flying tips for beginners", "drone footage of new york city at night",
                "drone laws in the uk explained",
                "drone racing championship final", "drone repair at home",
                "drone unboxing and first flight",
            }, Get<TextBox>("TbxKeywords").Lines);
        }

        /// <summary>
        /// The stand-in sends the é of "pizza & pasta at the café" as \u00e9, at the very end of
        /// the suggestion; the escape is dropped and the ampersand reaches the query.
        /// </summary>
        [Test]
        public void SuggestionsKeepAmpersandsAndDropUnicodeEscapesInBothGenerators()
        {
            Get<TextBox>("TbxSeedKeyword").Text = "pizza &";
            Click("BtnGo");
            Ui.WaitUntil(() => Get<Label>("LblStatus").Text.StartsWith("Processing completed"));
            Assert.AreEqual(new[] { "pizza & pasta at the caf" }, Get<TextBox>("TbxKeywords").Lines);

            // The KeywordGenerator form is checked with the same seed, and the using block
            // disposes it after the check.
            using (var generator = new KeywordGenerator())
            {
                generator.Show();
                Ui.Get<TextBox>(generator, "TbxSeedKeyword").Text = "pizza &";
                Ui.Get<Button>(generator, "BtnGo").PerformClick();
                Ui.WaitUntil(() => Ui.Get<Label>(generator, "LblStatus").Text.StartsWith("Processing completed"));
                Assert.AreEqual(new[] { "pizza & pasta at the caf" }, Ui.Get<TextBox>(generator, "TbxKeywords").Lines);
            }
        }

        [Test]
        public void FindCountsTitlesHoldingEveryWordOrTheExactPhrase()
        {
            var grid = Get<DataGridView>("dataGridView1");
            Get<TabControl>("tabControl1").SelectedIndex = 1;
            // The four phrases are separated by line breaks, and the last one checks that an
            // ampersand survives the search.
            Get<TextBox>("TbxKeywordsForCompetion").Text = "drone camera\r\nfor beginners\r\nbeginners drone\r\npizza & pasta";
            Click("btnFind");
            Ui.WaitUntil(() => grid.Rows.Count == 4 && Get<Button>("btnFind").Enabled);
            Assert.AreEqual(new[] { "drone camera 2", "for beginners 9", "beginners drone 5", "pizza & pasta 1" }, Ui.Rows(grid, "Keyword", "Count"));

            Get<CheckBox>("cbkExactMatch").Checked = true;
            // Ticking exact match leads to a prompt before the search, which is answered Yes.
            Ui.Answer(Ui.Click("Yes"));
            Click("btnFind");
            Ui.WaitUntil(() => grid.Rows.Count == 4 && Get<Button>("btnFind").Enabled);
            // Only "beginners drone" changes, from 5 to 0, which shows exact matching requires the
            // words in that order.
            Assert.AreEqual(new[] { "drone camera 2", "for beginners 9", "beginners drone 0", "pizza & pasta 1" }, Ui.Rows(grid, "Keyword", "Count"));
        }
    }
}
