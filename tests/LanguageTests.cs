using System.IO;
using System.Windows.Forms;
using CytaNoCMDEngineV3;
using MultilangXML;
using Xunit;

namespace CytaNo.Tests
{
    /// <summary>The language menu, through the main window as Main builds it.</summary>
    public class LanguageTests
    {

        [Fact]
        public void LanguageMenu_SavesTheChoiceReloadsTheMessagesAndRestoresTheVersionTexts()
        {
            MainForm form = Program.MainForm;
            try
            {
                Program.Click("中文默认ToolStripMenuItem");
                Assert.Equal(MultiLanguage.zh_cn, MultiLanguage.ReadDefaultLanguage());
                Assert.Equal("WiFi已连接", (string)Constant.MessageResource_Engine["WifiSuccessPrompt"]);
                // The engine takes the Chinese company text for the language the menu wrote.
                Assert.Equal(Constant.COMPANY_VERSION_ZH, Program.Field<StatusStrip>("statusBar").Items[2].Text);
                Assert.Equal(Constant.ENGINE_VERSION, form.Text);

                Program.Click("俄语ToolStripMenuItem");
                Assert.Equal("Русский (русский язык)", MultiLanguage.ReadDefaultLanguage());
                Assert.Equal("Подсказка", (string)Constant.MessageResource_Engine["Hint"]);
                Assert.Equal(Constant.COMPANY_VERSION_EN, Program.Field<StatusStrip>("statusBar").Items[2].Text);
            }
            finally
            {
                Program.Click("英文ToolStripMenuItem");
            }
            Assert.Equal("Hint", (string)Constant.MessageResource_Engine["Hint"]);
            Assert.True(File.Exists(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "MultiLanguage", "DefaultLanguage.xml")));
        }
    
        [Fact]
        public void HelpAndTipDialogs_ShowTheirTextInTheCurrentLanguage()
        {
            MainForm form = Program.MainForm;
            foreach (string open in new[] { "帮助ToolStripMenuItem1", "btnFollowLine" })
            {
                string shown = null;
                System.Threading.Thread reader = new System.Threading.Thread(() =>
                {
                    TextForm dialog = null;
                    ModalBoxes.WaitFor(() => (dialog = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.OfType<TextForm>(Application.OpenForms), f => f.Visible && f.Name != "HelpForm" == open.StartsWith("btn"))) != null);
                    // The text is set as the dialog loads.
                    ModalBoxes.WaitFor(() => (shown = dialog.Controls["textContent"].Text) != "", 3000);
                    dialog.Invoke(new System.Action(dialog.Close));
                });
                reader.Start();
                if (open.StartsWith("btn")) Program.Raise(Program.Field<Button>(open), "OnClick", System.EventArgs.Empty);
                else Program.Click(open);
                reader.Join();
                Assert.False(string.IsNullOrEmpty(shown), open);
            }
        }
    }
}
