using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace Talsatia.Youtube.Tests
{
    public class KeywordGeneratorTests : MainFormTest
    {
        [Test]
        public void GoInBuyerModeMakesOneLinePerTemplateLine()
        {
            Get<CheckBox>("CbxBuyerKeyword").Checked = true;
            Get<TextBox>("TbxSeedKeyword").Text = "drone";
            Click("BtnGo");

            var template = File.ReadAllLines("Files/BuyerKeywords.txt");
            var lines = Get<TextBox>("TbxKeywords").Lines;
            Assert.AreEqual(template.Select(x => x.Replace("<<keywords>>", "drone")), lines);
        }

        [Test]
        public void GoInStateModeAsksForAPlacement()
        {
            Get<CheckBox>("CbxUsState").Checked = true;
            Get<TextBox>("TbxSeedKeyword").Text = "plumber";
            Click("BtnGo");

            Assert.AreEqual(new[] { "Please checked add before or add after check box." }, Ui.Messages);
            Assert.AreEqual("", Get<TextBox>("TbxKeywords").Text);
        }
    }
}
