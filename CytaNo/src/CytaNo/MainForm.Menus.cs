/*
 * Handles the main form's menus, tabs, link labels and custom command buttons. The language menu
 * items set the shared language key and save it. They then reload the string table into this form
 * and into the shared Constant holder, and relabel every open form. Custom buttons send a preset
 * command string to RobotEngine on press, and an optional command on mouse-up. Other items open
 * web pages, help windows or the path-planning window. The update item downloads a server version
 * file, compares it with the local one and then launches the external updater.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using CytaNo.Common;
using CytaNo.Pathplanning;
using CytaNoCMDEngineV3;

namespace CytaNo
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Works as a toggle for the network video. The stream starts only when the tab is selected
		/// and the video button is checked; in any other state the click stops the player, so
		/// leaving the tab or unchecking the button ends playback on the next click.
		/// </summary>
		private void tabItem14_Click(object sender, EventArgs e)
		{
			if (this.tabItem14.IsSelected && this.ButtonOpenVideo.Checked)
			{
				// Text drawn through CreateGraphics is not kept by the control. A repaint or the
				// first video frames overwrite this caption, so it only fills the surface while
				// the stream connects.
				using (Graphics graphics = this.streamPlayerControl1.CreateGraphics())
				using (Font font = new Font("微软雅黑", 10f, FontStyle.Bold))
				{
					graphics.DrawString((string)this.MessageResource["MainForm_tabItem14_Click_ADNetworkVideo"], font, SystemBrushes.ActiveCaptionText, new PointF(10f, 20f));
				}
				// Opens the stream at Constant.Camera1Ip and allows up to 15 seconds for the
				// connection.
				this.streamPlayerControl1.StartPlay(new Uri(Constant.Camera1Ip), TimeSpan.FromSeconds(15.0));
			}
			else
			{
				this.streamPlayerControl1.Stop();
			}
		}

		private void tabControl1_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Switches the language to English. Each language handler below repeats these same steps
		/// and differs only in the language key.
		/// </summary>
		private void 英文ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The shared key is set first because WriteDefaultLanguage and ReadResource take it as
			// an argument, and getNames relabels forms from the shared state.
			MultilangXML.MultiLanguage.lang = MultilangXML.MultiLanguage.en_us;
			MultilangXML.MultiLanguage.WriteDefaultLanguage(MultilangXML.MultiLanguage.lang);
			// One dictionary is assigned to both this form's MessageResource and
			// Constant.MessageResource_Engine, so code that reads the engine resource also sees
			// the new language.
			Constant.MessageResource_Engine = (this.MessageResource = MultilangXML.MultiLanguage.ReadResource(base.Name, MultilangXML.MultiLanguage.lang));
			// Relabels every form open at this moment, not just this one; a form opened later has
			// to load the language itself.
			foreach (Form form in Application.OpenForms)
			{
				MultilangXML.MultiLanguage.getNames(form);
			}
			// If no engine exists yet, the status bar version text is left to VersionInit alone.
			if (this.RobotEngine != null)
			{
				this.RobotEngine.InitVersionInfo(this, this.statusBar);
			}
			this.VersionInit();
			// Republishes the form's engine reference globally; the value is null if no engine has
			// been created.
			Constant.Global_RobotEngine = this.RobotEngine;
		}

		/// <summary>
		/// Runs the same sequence as the English handler, with the Chinese key.
		/// </summary>
		private void 中文默认ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MultilangXML.MultiLanguage.lang = MultilangXML.MultiLanguage.zh_cn;
			MultilangXML.MultiLanguage.WriteDefaultLanguage(MultilangXML.MultiLanguage.lang);
			Constant.MessageResource_Engine = (this.MessageResource = MultilangXML.MultiLanguage.ReadResource(base.Name, MultilangXML.MultiLanguage.lang));
			foreach (Form form in Application.OpenForms)
			{
				MultilangXML.MultiLanguage.getNames(form);
			}
			if (this.RobotEngine != null)
			{
				this.RobotEngine.InitVersionInfo(this, this.statusBar);
			}
			this.VersionInit();
			Constant.Global_RobotEngine = this.RobotEngine;
		}

		/// <summary>
		/// Opens the address with the shell's default handler, normally the browser. The link
		/// labels further down open the same targets.
		/// </summary>
		private void BBSToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Process.Start("http://forum.vendor.example/mybb/");
		}

		private void ShopToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Process.Start("https://shop.vendor.example/");
		}

		private void RobotsStoreToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Process.Start("https://www.homepage.example/");
		}

		private void ButtonOpenVideo_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Release handler shared by the custom buttons. When Constant.CMD_Custom_Mouse_Leave is
		/// empty, nothing is sent on release and the button acts as a single press rather than
		/// press-and-release.
		/// </summary>
		private void btnCustom_MouseUp(object sender, MouseEventArgs e)
		{
			if (Constant.CMD_Custom_Mouse_Leave != "")
			{
				this.RobotEngine.SendCMD(Constant.CMD_Custom_Mouse_Leave);
			}
		}

		/// <summary>
		/// Each btnCustomN press sends its own CMD_CustomN string. RobotEngine is called without a
		/// null check, so the engine must exist before any of these buttons is pressed.
		/// </summary>
		private void btnCustom1_MouseDown(object sender, MouseEventArgs e)
		{
			this.RobotEngine.SendCMD(Constant.CMD_Custom1);
		}

		private void btnCustom2_MouseDown(object sender, MouseEventArgs e)
		{
			this.RobotEngine.SendCMD(Constant.CMD_Custom2);
		}

		private void btnCustom3_MouseDown(object sender, MouseEventArgs e)
		{
			this.RobotEngine.SendCMD(Constant.CMD_Custom3);
		}

		private void btnCustom4_MouseDown(object sender, MouseEventArgs e)
		{
			this.RobotEngine.SendCMD(Constant.CMD_Custom4);
		}

		private void btnCustom5_MouseDown(object sender, MouseEventArgs e)
		{
			this.RobotEngine.SendCMD(Constant.CMD_Custom5);
		}

		private void btnCustom6_MouseDown(object sender, MouseEventArgs e)
		{
			this.RobotEngine.SendCMD(Constant.CMD_Custom6);
		}

		private void btnCustom7_MouseDown(object sender, MouseEventArgs e)
		{
			this.RobotEngine.SendCMD(Constant.CMD_Custom7);
		}

		private void btnCustom8_MouseDown(object sender, MouseEventArgs e)
		{
			this.RobotEngine.SendCMD(Constant.CMD_Custom8);
		}

		private void btnCustom9_MouseDown(object sender, MouseEventArgs e)
		{
			this.RobotEngine.SendCMD(Constant.CMD_Custom9);
		}

		private void btnCustom10_MouseDown(object sender, MouseEventArgs e)
		{
			this.RobotEngine.SendCMD(Constant.CMD_Custom10);
		}

		private void btnCustom11_MouseDown(object sender, MouseEventArgs e)
		{
			this.RobotEngine.SendCMD(Constant.CMD_Custom11);
		}

		private void btnCustom12_MouseDown(object sender, MouseEventArgs e)
		{
			this.RobotEngine.SendCMD(Constant.CMD_Custom12);
		}

		private void btnCustom13_MouseDown(object sender, MouseEventArgs e)
		{
			this.RobotEngine.SendCMD(Constant.CMD_Custom13);
		}

		private void btnCustom14_MouseDown(object sender, MouseEventArgs e)
		{
			this.RobotEngine.SendCMD(Constant.CMD_Custom14);
		}

		private void btnCustom15_MouseDown(object sender, MouseEventArgs e)
		{
			this.RobotEngine.SendCMD(Constant.CMD_Custom15);
		}

		private void btnCustom16_MouseDown(object sender, MouseEventArgs e)
		{
			this.RobotEngine.SendCMD(Constant.CMD_Custom16);
		}

		private void btnCustom17_MouseDown(object sender, MouseEventArgs e)
		{
			this.RobotEngine.SendCMD(Constant.CMD_Custom17);
		}

		private void btnCustom18_MouseDown(object sender, MouseEventArgs e)
		{
			this.RobotEngine.SendCMD(Constant.CMD_Custom18);
		}

		private void btnCustom19_MouseDown(object sender, MouseEventArgs e)
		{
			this.RobotEngine.SendCMD(Constant.CMD_Custom19);
		}

		private void btnCustom20_MouseDown(object sender, MouseEventArgs e)
		{
			this.RobotEngine.SendCMD(Constant.CMD_Custom20);
		}

		private void btnCustom21_MouseDown(object sender, MouseEventArgs e)
		{
			this.RobotEngine.SendCMD(Constant.CMD_Custom21);
		}

		private void txtTypeBit_TextChanged(object sender, EventArgs e)
		{
		}

		private void btnPathplanning_Click(object sender, EventArgs e)
		{
			// Gets the window from the factory method rather than a constructor and shows it
			// modeless, so the main form stays usable.
			PathplanningWindow pathplanningWindow = PathplanningWindow.CreateInstance();
			pathplanningWindow.Show();
		}

		private void HOMEToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Process.Start("http://www.homepage.example");
		}

		private void mainMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
		}

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("http://www.homepage.example");
		}

		private void linkLabelTaobao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("https://shop.vendor.example/");
		}

		private void linkLabelBBS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("http://forum.vendor.example/mybb/");
		}

		private void linkLabelAPPStore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("https://www.homepage.example/");
		}

		private void tabControl2_Click(object sender, EventArgs e)
		{
		}

		private void MainForm_MouseClick(object sender, MouseEventArgs e)
		{
		}

		private void mainMenu_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// This handler and the next two pass a literal string as the language key instead of a
		/// MultiLanguage field. The string must match the key the resource files use exactly,
		/// including case and accents.
		/// </summary>
		private void 法语ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MultilangXML.MultiLanguage.lang = "FrançaisFrench";
			MultilangXML.MultiLanguage.WriteDefaultLanguage(MultilangXML.MultiLanguage.lang);
			Constant.MessageResource_Engine = (this.MessageResource = MultilangXML.MultiLanguage.ReadResource(base.Name, MultilangXML.MultiLanguage.lang));
			foreach (Form form in Application.OpenForms)
			{
				MultilangXML.MultiLanguage.getNames(form);
			}
			if (this.RobotEngine != null)
			{
				this.RobotEngine.InitVersionInfo(this, this.statusBar);
			}
			this.VersionInit();
			Constant.Global_RobotEngine = this.RobotEngine;
		}

		private void 西班牙语ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MultilangXML.MultiLanguage.lang = "EsPañoL";
			MultilangXML.MultiLanguage.WriteDefaultLanguage(MultilangXML.MultiLanguage.lang);
			Constant.MessageResource_Engine = (this.MessageResource = MultilangXML.MultiLanguage.ReadResource(base.Name, MultilangXML.MultiLanguage.lang));
			foreach (Form form in Application.OpenForms)
			{
				MultilangXML.MultiLanguage.getNames(form);
			}
			if (this.RobotEngine != null)
			{
				this.RobotEngine.InitVersionInfo(this, this.statusBar);
			}
			this.VersionInit();
			Constant.Global_RobotEngine = this.RobotEngine;
		}

		private void 俄语ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MultilangXML.MultiLanguage.lang = "Русский (русский язык)";
			MultilangXML.MultiLanguage.WriteDefaultLanguage(MultilangXML.MultiLanguage.lang);
			Constant.MessageResource_Engine = (this.MessageResource = MultilangXML.MultiLanguage.ReadResource(base.Name, MultilangXML.MultiLanguage.lang));
			foreach (Form form in Application.OpenForms)
			{
				MultilangXML.MultiLanguage.getNames(form);
			}
			if (this.RobotEngine != null)
			{
				this.RobotEngine.InitVersionInfo(this, this.statusBar);
			}
			this.VersionInit();
			Constant.Global_RobotEngine = this.RobotEngine;
		}

		private void ButtonSpeaker_Load(object sender, EventArgs e)
		{
		}

		private void labelX8_Click(object sender, EventArgs e)
		{
		}

		private void statusBar_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
		}

		private void 视频教程ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Creates and shows a new modeless help window on every click.
			new VideoHelp().Show();
		}

		private void GroupINFO_Click(object sender, EventArgs e)
		{
			Process.Start("http://forum.vendor.example/mybb/showthread.php?tid=43&pid=134#pid134");
		}

		/// <summary>
		/// Checks for an online update. If downloading the server version file fails, the handler
		/// does nothing and shows no message.
		/// </summary>
		private void 在线升级ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (UtilMethod.DownLoadFile(Constant.HttpUpdateVersionFile, Constant.UpdateVersionFile))
			{
				// Both version numbers are parsed as doubles with a decimal point, whatever the
				// machine's regional settings, and a missing key reads as "0". A
				// machine with no local version file therefore treats any positive server version
				// as newer. Because they are compared numerically, "1.10" parses as 1.1 and is not
				// newer than "1.2".
				double localVersion = Convert.ToDouble(ConfigTools.ReadUpdateIni(Constant.LocalVersionFile, "Update", "VersionNo", "0"), System.Globalization.CultureInfo.InvariantCulture);
				double serverVersion = Convert.ToDouble(ConfigTools.ReadUpdateIni(Constant.UpdateVersionFile, "Update", "VersionNo", "0"), System.Globalization.CultureInfo.InvariantCulture);
				// For example, a local 2.0 and a server 2.1 launch the updater, while an equal or
				// higher local number takes the else branch.
				if (localVersion < serverVersion)
				{
					// Starts the updater from the application folder. It runs alongside this form,
					// which stays open.
					Process.Start(Application.StartupPath + "\\RobotOnLineUpdate.exe");
				}
				else
				{
					// Deletes the downloaded file only when no update is needed; when the updater
					// is launched, the file stays in place.
					ConfigTools.DeleteFile(Constant.UpdateVersionFile);
					// Shows both parsed numbers to the user in a message box.
					MessageBox.Show("当前的版本号为 " + localVersion + " , 如果保持版本一致, 将不需要升级! 服务器最新版本号为 " + serverVersion, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		/// <summary>
		/// Follows the designer's pattern: components holds the non-control components the designer
		/// created, and it is disposed only on an explicit dispose. Cleanup during finalization is
		/// left to the base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
