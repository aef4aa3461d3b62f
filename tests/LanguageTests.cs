/*
 * Switches the program's language through the main window's menu and checks the saved default
 * language, the engine's message table, the status-bar company text and the window title. The WiFi
 * control window is opened first so the test can check that already open windows are relabelled.
 * The finally block returns to English and closes that window, which the last assertions rely on.
 * The second test opens the help, tips, about and thanks dialogs through Program.Dialog and waits
 * for each one's text.
 */
using System;
using System.IO;
using System.Linq;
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
            Program.Raise(Program.Field<Button>("btnWIFIControl"), "OnClick", EventArgs.Empty);
            // Single fails if the button opened no window or more than one.
            WIFIControl wifi = Application.OpenForms.OfType<WIFIControl>().Single();
            try
            {
                Program.Click("中文默认ToolStripMenuItem");
                Assert.Equal(MultiLanguage.zh_cn, MultiLanguage.ReadDefaultLanguage());
                // Values are read through Constant.MessageResource_Engine, so a switch must reload
                // that table, not only relabel controls.
                Assert.Equal("WiFi已连接", (string)Constant.MessageResource_Engine["WifiSuccessPrompt"]);
                // The engine takes the Chinese company text for the language the menu wrote.
                Assert.Equal(Constant.COMPANY_VERSION_ZH, Program.Field<StatusStrip>("statusBar").Items[2].Text);
                Assert.Equal(Constant.ENGINE_VERSION, form.Text);

                Program.Click("俄语ToolStripMenuItem");
                Assert.Equal("Русский (русский язык)", MultiLanguage.ReadDefaultLanguage());
                Assert.Equal("Подсказка", (string)Constant.MessageResource_Engine["Hint"]);
                Assert.Equal(Constant.COMPANY_VERSION_EN, Program.Field<StatusStrip>("statusBar").Items[2].Text);
                // Open windows are relabelled.
                Assert.Equal("Скорость мотора", Program.Read(() => wifi.Controls.Find("groupBox4", true)[0].Text));
            }
            finally
            {
                // Restores English even on failure, and the check after the block confirms the
                // table was reloaded in English.
                Program.Click("英文ToolStripMenuItem");
                Program.Run(wifi.Close);
            }
            Assert.Equal("Hint", (string)Constant.MessageResource_Engine["Hint"]);
            // The language choice persists in DefaultLanguage.xml under MultiLanguage beside the
            // program.
            Assert.True(File.Exists(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "MultiLanguage", "DefaultLanguage.xml")));
        }
    
        [Fact]
        public void HelpTipAboutAndThanksDialogs_ShowTheirText()
        {
            MainForm form = Program.MainForm;
            // The text is set as the dialog loads.
            Action<TextForm> hasText = dialog => Assert.True(ModalBoxes.WaitFor(() => Program.Read(() => dialog.Controls["textContent"].Text) != "", 3000), dialog.Name);
            Program.Dialog(() => Program.Click("帮助ToolStripMenuItem1"), (HelpForm help) => hasText(help));
            Program.Dialog(() => Program.Raise(Program.Field<Button>("btnFollowLine"), "OnClick", EventArgs.Empty), (Tips_FollowLine tips) => hasText(tips));
            Program.Dialog(() => Program.Click("关于ToolStripMenuItem"),
                (AboutForm about) => Assert.True(ModalBoxes.WaitFor(() => Program.Read(() => about.Controls["textContent"].Text).StartsWith(Constant.ENGINE_VERSION), 3000)));
            // The thanks window scrolls MultiLanguage/Acknowledgement beside the program.
            Program.Dialog(() => Program.Click("特别感谢ToolStripMenuItem"), (Acknowledgement thanks) => Assert.True(ModalBoxes.WaitFor(() =>
                Program.Read(() => ((ScrollingTextControl.ScrollingText)thanks.Controls.Find("scrollingText1", true)[0]).ScrollText).Contains("Thanks to everyone"), 3000)));
        }
    }
}
