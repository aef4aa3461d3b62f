/*
 * Checks that the window built by Program.MainForm is the one registered as Constant.mainform, is
 * visible, carries the engine version as title, has six tabs in both tab controls, and shows the
 * robot address and custom button name read from Config.Info.
 */
using CytaNoCMDEngineV3;
using Xunit;

namespace CytaNo.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void MainForm_OpensWithEveryTabAndLoadRunsToItsEnd()
        {
            MainForm form = Program.MainForm;
            Assert.Same(form, Constant.mainform);
            Assert.True(form.Visible);
            Assert.Equal(Constant.ENGINE_VERSION, form.Text);
            Assert.Equal(6, Program.Field<DevComponents.DotNetBar.TabControl>("tabControl1").Tabs.Count);
            Assert.Equal(6, Program.Field<DevComponents.DotNetBar.TabControl>("tabControl2").Tabs.Count);
            // Config.Info was read through the INI stand-in: the robot stand-in's address.
            Assert.Equal("127.0.0.1", Constant.ControlIp);
            Assert.Equal("Custom1", Program.Field<System.Windows.Forms.Button>("btnCustom1").Text);
        }
    }
}
