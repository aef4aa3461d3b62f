/*
 * Sets up this form's startup state. A registry record decides whether ARMControl is shown before
 * the auth engine starts. A fight-data handler decodes hex packets from the robot engine. A
 * first-run wizard picks the language and reloads text resources for every open form. Sixteen
 * gear-direction checkboxes and twenty-one custom buttons are loaded from config, and the gear
 * values are saved back as "1"/"0". Some results are also published in static Constant fields that
 * other code reads: camera centre, custom commands, the resource table and the robot engine.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using CytaNo.Common;
using CytaNo.Fighting;
using CytaNoCMDEngineV3;
using MultilangXML;

namespace CytaNo
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Expects the AUTH registry value as "deviceId,flag". Fewer than two comma fields shows
        /// ARMControl and writes the current device ID with flag 0, so on the next start with the
        /// same ID the control is hidden. ConnectInit and then BeginAuth run after the visibility
        /// is decided, in every branch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AuthInit()
        {
            string reg = UtilMethod.ReadRegKey(RegistryKeyName.AUTH);

            // Replace removes every occurrence of the key name anywhere in the value, not only a
            // leading one.
            reg = reg.Replace(RegistryKeyName.AUTH, string.Empty);

            // Example: "ABC,1" splits to ["ABC", "1"]; an empty value splits to [""], whose length
            // of 1 takes the first branch below.
            string[] s = reg.Split(',');

            if (s.Length < 2)
            {
                ARMControl.Visible = true;
                UtilMethod.WriteRegValue(RegistryKeyName.AUTH, UtilMethod.GetDeviceID() + ",0");
            }
            else
            {
                // string.Equals is ordinal and case-sensitive. Fields after the second are
                // ignored.
                if (s[0].Equals(UtilMethod.GetDeviceID()))
                {
                    // Only the exact text "1" shows the control; "0", " 1" or any other value
                    // hides it.
                    if (s[1].Equals("1"))
                    {
                        ARMControl.Visible = true;
                    }
                    else {
                        ARMControl.Visible = false;
                    }
                }
                else
                {
                    // A record written for another device ID always hides the control here; the
                    // record is not rewritten.
                    ARMControl.Visible = false;
                }
            }

            AuthEngine.ConnectInit();
            AuthEngine.BeginAuth();

        }

        /// <summary>
        /// Decodes the hex payload and acts only when the command byte at index 1 matches the death
        /// or init-data constant; any other command is ignored.
        /// </summary>
        private void robotFighting_DropBlood(string bloodData)
        {
            // Element 1 is read below as the command byte, so the decoded data needs at least two
            // bytes; a null result (hex that could not be decoded) or a shorter one is dropped.
            byte[] data = RobotEngine.HexStringToByteArrayWithoutNotify(bloodData);

            if (data == null || data.Length < 2)
                return;

            //如果是自己hp=0，效应机器人死亡
            if (data[1] == RobotFightingConstant.FIGHTING_DEATH_CMD)
            {//通知自己

                // Modal: the calling thread waits here until the user closes the box.
                MessageBox.Show("你被对方KO了！你死了！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (data[1] == RobotFightingConstant.FIGHTING_INITDATA_CMD)
            {
                //与移动端成功建立连接时，复位指针血量
                this.Invoke(new EventHandler(delegate
                {
                    // Invoke runs the delegate on the form's UI thread and waits for it to finish,
                    // so the bar is cleared before the reply below is sent.
                    this.UI_ClearHpProgressBar();
                }));

                // Replies with the init-data command after the local reset.
                RobotEngine.SendCMD(RobotFightingConstant.FIGHTING_INITDATA);

            }
        }

        /// <summary>
        /// The wizard is shown whenever the trimmed CONFIG_FIRSTRUN value is anything other than
        /// "1". The callback is attached before ShowDialog so that a language chosen inside the
        /// modal wizard reaches this form while it is still open.
        /// </summary>
        void FirstRunInit()
        {
            if (!ConfigTools.ReadConfig(Constant.CONFIG_FIRSTRUN)
                .Trim().Equals("1"))
            {
                FirstRun frmWizard = new FirstRun();
                frmWizard.LanguageChosenCallback += new FirstRun.OnLanguageChosen(Wizardwindow_LanguageChosenCallback);
                frmWizard.ShowDialog();
            }
        }

        /// <summary>
        /// The exact string "zh-cn" selects that language; any other value, including "ZH-CN",
        /// falls back to "en-us". Both branches run the same steps in the same order: set the
        /// language and persist it, then load resources and share them with the engine and this
        /// form, relabel every open form, and refresh version info. Changes to one branch need to
        /// be made in the other as well.
        /// </summary>
        private void Wizardwindow_LanguageChosenCallback(string lang)
        {
            if (lang == "zh-cn")
            {
                MultiLanguage.lang = lang;

                MultiLanguage.WriteDefaultLanguage(MultiLanguage.lang);

                // The resource table is keyed by this form's Name, so the same table goes to
                // Constant.MessageResource_Engine and this.MessageResource.
                Hashtable resources = MultiLanguage.ReadResource(this.Name, MultiLanguage.lang);

                Constant.MessageResource_Engine = resources;

                this.MessageResource = resources;
                //重新读取所有窗口的语言信息
                foreach (Form frm in Application.OpenForms)
                {
                    // Application.OpenForms also includes the wizard itself while it is still
                    // open, so its labels are refreshed too.
                    MultiLanguage.getNames(frm);
                }

                // Skipped when the engine has not been created yet; VersionInit below still runs.
                if (RobotEngine != null) RobotEngine.InitVersionInfo(this, statusBar);

                VersionInit();

                // Published even when RobotEngine is null, so readers of
                // Constant.Global_RobotEngine must handle null.
                Constant.Global_RobotEngine = this.RobotEngine;
            }
            else
            {
                MultiLanguage.lang = "en-us"; //默认语言

                // Persisting the fallback means a later start reads "en-us", not the value that
                // was passed in.
                MultiLanguage.WriteDefaultLanguage(MultiLanguage.lang);

                Hashtable resources = MultiLanguage.ReadResource(this.Name, MultiLanguage.lang);

                Constant.MessageResource_Engine = resources;

                this.MessageResource = resources;

                //重新读取所有窗口的语言信息
                foreach (Form frm in Application.OpenForms)
                {
                    MultiLanguage.getNames(frm);
                }

                if (RobotEngine != null) RobotEngine.InitVersionInfo(this, statusBar);

                VersionInit();

                Constant.Global_RobotEngine = this.RobotEngine;
            }
        }


        /// <summary>
        /// Each checkbox is checked only when its config value is exactly "1"; a missing value, "0"
        /// or " 1" leaves it unchecked. SetGearsTurn writes "1"/"0", so a save followed by this
        /// load gives the same states. A new gear needs both a key here and a matching line there.
        /// </summary>
        private void GearsTurnInit()
        {

            Gear1Turn.Checked = ConfigTools.ReadConfig(Constant.CONFIG_GEAR1_TURN) == "1";

            Gear2Turn.Checked = ConfigTools.ReadConfig(Constant.CONFIG_GEAR2_TURN) == "1";

            Gear3Turn.Checked = ConfigTools.ReadConfig(Constant.CONFIG_GEAR3_TURN) == "1";

            Gear4Turn.Checked = ConfigTools.ReadConfig(Constant.CONFIG_GEAR4_TURN) == "1";

            Gear5Turn.Checked = ConfigTools.ReadConfig(Constant.CONFIG_GEAR5_TURN) == "1";

            Gear6Turn.Checked = ConfigTools.ReadConfig(Constant.CONFIG_GEAR6_TURN) == "1";

            Gear7Turn.Checked = ConfigTools.ReadConfig(Constant.CONFIG_GEAR7_TURN) == "1";

            Gear8Turn.Checked = ConfigTools.ReadConfig(Constant.CONFIG_GEAR8_TURN) == "1";

            Gear9Turn.Checked = ConfigTools.ReadConfig(Constant.CONFIG_GEAR9_TURN) == "1";

            Gear10Turn.Checked = ConfigTools.ReadConfig(Constant.CONFIG_GEAR10_TURN) == "1";

            Gear11Turn.Checked = ConfigTools.ReadConfig(Constant.CONFIG_GEAR11_TURN) == "1";

            Gear12Turn.Checked = ConfigTools.ReadConfig(Constant.CONFIG_GEAR12_TURN) == "1";

            Gear13Turn.Checked = ConfigTools.ReadConfig(Constant.CONFIG_GEAR13_TURN) == "1";

            Gear14Turn.Checked = ConfigTools.ReadConfig(Constant.CONFIG_GEAR14_TURN) == "1";

            Gear15Turn.Checked = ConfigTools.ReadConfig(Constant.CONFIG_GEAR15_TURN) == "1";

            Gear16Turn.Checked = ConfigTools.ReadConfig(Constant.CONFIG_GEAR16_TURN) == "1";
        }

        /// <summary>
        /// 保存各舵机转向设置
        /// </summary>
        private void SetGearsTurn()
        {
            // Gear N's checkbox is always saved under CONFIG_GEARN_TURN, the same key
            // GearsTurnInit reads it from.
            ConfigTools.SaveConfig(Constant.CONFIG_GEAR1_TURN, Gear1Turn.Checked ? "1" : "0");
            ConfigTools.SaveConfig(Constant.CONFIG_GEAR2_TURN, Gear2Turn.Checked ? "1" : "0");
            ConfigTools.SaveConfig(Constant.CONFIG_GEAR3_TURN, Gear3Turn.Checked ? "1" : "0");
            ConfigTools.SaveConfig(Constant.CONFIG_GEAR4_TURN, Gear4Turn.Checked ? "1" : "0");
            ConfigTools.SaveConfig(Constant.CONFIG_GEAR5_TURN, Gear5Turn.Checked ? "1" : "0");
            ConfigTools.SaveConfig(Constant.CONFIG_GEAR6_TURN, Gear6Turn.Checked ? "1" : "0");
            ConfigTools.SaveConfig(Constant.CONFIG_GEAR7_TURN, Gear7Turn.Checked ? "1" : "0");
            ConfigTools.SaveConfig(Constant.CONFIG_GEAR8_TURN, Gear8Turn.Checked ? "1" : "0");
            ConfigTools.SaveConfig(Constant.CONFIG_GEAR9_TURN, Gear9Turn.Checked ? "1" : "0");
            ConfigTools.SaveConfig(Constant.CONFIG_GEAR10_TURN, Gear10Turn.Checked ? "1" : "0");
            ConfigTools.SaveConfig(Constant.CONFIG_GEAR11_TURN, Gear11Turn.Checked ? "1" : "0");
            ConfigTools.SaveConfig(Constant.CONFIG_GEAR12_TURN, Gear12Turn.Checked ? "1" : "0");
            ConfigTools.SaveConfig(Constant.CONFIG_GEAR13_TURN, Gear13Turn.Checked ? "1" : "0");
            ConfigTools.SaveConfig(Constant.CONFIG_GEAR14_TURN, Gear14Turn.Checked ? "1" : "0");
            ConfigTools.SaveConfig(Constant.CONFIG_GEAR15_TURN, Gear15Turn.Checked ? "1" : "0");
            ConfigTools.SaveConfig(Constant.CONFIG_GEAR16_TURN, Gear16Turn.Checked ? "1" : "0");
        }

        /// <summary>
        /// Stores the camera window centre plus 10 on each axis, using integer division. Example:
        /// 641 × 480 gives x = 320 + 10 = 330 and y = 240 + 10 = 250. It uses the size at the time
        /// of the call.
        /// </summary>
        private void CameraWindowInit()
        {
            Constant.x_cam = cameraWindow1.Width / 2 + 10;
            Constant.y_cam = cameraWindow1.Height / 2 + 10;
        }

        //LED 数字显示控件
        private void LEDNumberDisInit()
        {
            #region LED 控件
            // The main display gets the full style setup: three digits, flashing, flat style,
            // centred, starting at "0".
            ledNumber.IsFlash = true;
            ledNumber.IsCustomLEDNum = true;
            ledNumber.CustomLEDNums = 3;
            ledNumber.IsZeroFirst = false;
            ledNumber.LEDStyle = LEDNumber.LEDNumber.LEDStyleEnum.StyleFlat;
            ledNumber.LEDText = "0";
            ledNumber.TextAlign = LEDNumber.LEDNumber.AlignType.Center;

            // The X and Y displays only get alignment, initial text and three digits; their other
            // properties keep the control's defaults.
            ledNumberX.TextAlign = LEDNumber.LEDNumber.AlignType.Center;
            ledNumberX.LEDText = "0";
            ledNumberX.CustomLEDNums = 3;

            ledNumberY.TextAlign = LEDNumber.LEDNumber.AlignType.Center;
            ledNumberY.LEDText = "0";
            ledNumberY.CustomLEDNums = 3;

            #endregion
        }

        private void ScreenInit()
        {
            // Only the exact value "1" triggers the change; ChangeRes gets the fixed arguments
            // 1280, 1024, 60 and 32.
            if (Constant.AutoSetScreen == "1")
            {
                vga.ChangeRes(1280, 1024, 60, 32);
            }
        }

        /// <summary>
        /// Each of the 21 buttons takes its label from config through the two-argument ReadConfig
        /// with "CustomN" passed in. Its command is read with the one-argument form into the
        /// matching static Constant.CMD_CustomN, where other code can read it. Button N always
        /// pairs with the name and command keys numbered N.
        /// </summary>
        private void CustomButtonInit()
        {
            btnCustom1.Text = ConfigTools.ReadConfig(Constant.CONFIG_NAME_CUSTOM1, "Custom1");
            Constant.CMD_Custom1 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM1);

            btnCustom2.Text = ConfigTools.ReadConfig(Constant.CONFIG_NAME_CUSTOM2, "Custom2");
            Constant.CMD_Custom2 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM2);

            btnCustom3.Text = ConfigTools.ReadConfig(Constant.CONFIG_NAME_CUSTOM3, "Custom3");
            Constant.CMD_Custom3 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM3);

            btnCustom4.Text = ConfigTools.ReadConfig(Constant.CONFIG_NAME_CUSTOM4, "Custom4");
            Constant.CMD_Custom4 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM4);

            btnCustom5.Text = ConfigTools.ReadConfig(Constant.CONFIG_NAME_CUSTOM5, "Custom5");
            Constant.CMD_Custom5 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM5);

            btnCustom6.Text = ConfigTools.ReadConfig(Constant.CONFIG_NAME_CUSTOM6, "Custom6");
            Constant.CMD_Custom6 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM6);

            btnCustom7.Text = ConfigTools.ReadConfig(Constant.CONFIG_NAME_CUSTOM7, "Custom7");
            Constant.CMD_Custom7 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM7);

            btnCustom8.Text = ConfigTools.ReadConfig(Constant.CONFIG_NAME_CUSTOM8, "Custom8");
            Constant.CMD_Custom8 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM8);

            btnCustom9.Text = ConfigTools.ReadConfig(Constant.CONFIG_NAME_CUSTOM9, "Custom9");
            Constant.CMD_Custom9 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM9);

            btnCustom10.Text = ConfigTools.ReadConfig(Constant.CONFIG_NAME_CUSTOM10, "Custom10");
            Constant.CMD_Custom10 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM10);

            btnCustom11.Text = ConfigTools.ReadConfig(Constant.CONFIG_NAME_CUSTOM11, "Custom11");
            Constant.CMD_Custom11 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM11);

            btnCustom12.Text = ConfigTools.ReadConfig(Constant.CONFIG_NAME_CUSTOM12, "Custom12");
            Constant.CMD_Custom12 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM12);

            btnCustom13.Text = ConfigTools.ReadConfig(Constant.CONFIG_NAME_CUSTOM13, "Custom13");
            Constant.CMD_Custom13 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM13);

            btnCustom14.Text = ConfigTools.ReadConfig(Constant.CONFIG_NAME_CUSTOM14, "Custom14");
            Constant.CMD_Custom14 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM14);

            btnCustom15.Text = ConfigTools.ReadConfig(Constant.CONFIG_NAME_CUSTOM15, "Custom15");
            Constant.CMD_Custom15 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM15);

            btnCustom16.Text = ConfigTools.ReadConfig(Constant.CONFIG_NAME_CUSTOM16, "Custom16");
            Constant.CMD_Custom16 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM16);

            btnCustom17.Text = ConfigTools.ReadConfig(Constant.CONFIG_NAME_CUSTOM17, "Custom17");
            Constant.CMD_Custom17 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM17);

            btnCustom18.Text = ConfigTools.ReadConfig(Constant.CONFIG_NAME_CUSTOM18, "Custom18");
            Constant.CMD_Custom18 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM18);

            btnCustom19.Text = ConfigTools.ReadConfig(Constant.CONFIG_NAME_CUSTOM19, "Custom19");
            Constant.CMD_Custom19 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM19);

            btnCustom20.Text = ConfigTools.ReadConfig(Constant.CONFIG_NAME_CUSTOM20, "Custom20");
            Constant.CMD_Custom20 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM20);

            btnCustom21.Text = ConfigTools.ReadConfig(Constant.CONFIG_NAME_CUSTOM21, "Custom21");
            Constant.CMD_Custom21 = ConfigTools.ReadConfig(Constant.CONFIG_CMD_CUSTOM21);
        }

    }
}
