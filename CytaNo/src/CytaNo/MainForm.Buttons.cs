/*
 * Turns clicks, scrolls and mouse presses on the main robot control window into commands sent
 * through RobotEngine, and handles camera view switching, snapshots and recording. When
 * DisplayFourPalaceMode is true, double-clicking one of the four camera views enlarges it in
 * tabControlPanel5, hides the other three, and relabels the view according to MultiLanguage.lang.
 * Scroll handlers pass their controls to UtilMethod.GearsSendCommand. The light, beeper, servo,
 * custom and speed controls send Constant commands or bytes built by RobotEngine.CreateData.
 * Recording relies on REC_Flag, videoWriter and objLock, which are set up elsewhere in the partial
 * class, while remote-control buttons choose a learn or send command from configuration.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MultilangXML;
using CytaNo.Common;
using CytaNoCMDEngineV3;

namespace CytaNo
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Does nothing unless DisplayFourPalaceMode is true, and never changes that flag itself.
        /// cameraWindow1 is placed at (9, 0), sized to CameraWindowWidth by CameraWindowHight and
        /// added to tabControlPanel5, so it takes the single-view area while the other three
        /// windows are hidden.
        /// </summary>
        private void cameraWindow1_DoubleClick(object sender, System.EventArgs e)
        {
            if (DisplayFourPalaceMode == true)
            {
                cameraWindow1.Visible = true;

                cameraWindow1.Location = new Point(9, 0);
                cameraWindow1.Size = new Size(CameraWindowWidth, CameraWindowHight);
                // In WinForms a control has one parent, so adding cameraWindow1 to
                // tabControlPanel5.Controls moves it out of whatever container held it before.
                // Setting Location and Size first means it appears at its final place and size.
                this.tabControlPanel5.Controls.Add(this.cameraWindow1);

                cameraWindow2.Visible = false;
                cameraWindow3.Visible = false;
                cameraWindow4.Visible = false;

                // Arabic and any unlisted language change the tab title tabItem10, while English,
                // Spanish and pt-BR change the btnPIP caption instead; which control gets the label
                // therefore depends on the language.
                if (MultiLanguage.lang == "ar-EG")
                {
                    tabItem10.Text = "كاميرا شاشة ١";
                }
                else if (MultiLanguage.lang == MultiLanguage.en_us)
                {
                    btnPIP.Text = "Camera Screen 1";
                }
                else if (MultiLanguage.lang == "EsPañoL")
                {
                    btnPIP.Text = "Camera Screen 1";
                }
                else if (MultiLanguage.lang == "pt-BR")
                {
                    btnPIP.Text = "placa Camera1";
                }
                else
                {
                    tabItem10.Text = "Camera Screen 1";
                }

            }
        }

        /// <summary>
        /// Does the same as cameraWindow1_DoubleClick for the second view: cameraWindow2 is moved
        /// into tabControlPanel5 at (9, 0) at full camera size, and windows 1, 3 and 4 are hidden.
        /// </summary>
        private void cameraWindow2_DoubleClick(object sender, System.EventArgs e)
        {
            if (DisplayFourPalaceMode == true)
            {
                cameraWindow2.Visible = true;

                cameraWindow2.Location = new Point(9, 0);
                cameraWindow2.Size = new Size(CameraWindowWidth, CameraWindowHight);
                this.tabControlPanel5.Controls.Add(this.cameraWindow2);

                cameraWindow1.Visible = false;
                cameraWindow3.Visible = false;
                cameraWindow4.Visible = false;
                // Picks the label in the same way as the first view's handler: ar-EG and unlisted
                // languages set tabItem10, while English, "EsPañoL" and pt-BR set btnPIP.
                if (MultiLanguage.lang == "ar-EG")
                {
                    tabItem10.Text = "كاميرا شاشة ٢";
                }
                else if (MultiLanguage.lang == MultiLanguage.en_us)
                {
                    btnPIP.Text = "Camera Screen 2";
                }
                else if (MultiLanguage.lang == "EsPañoL")
                {
                    btnPIP.Text = "Camera Screen 2";
                }
                else if (MultiLanguage.lang == "pt-BR")
                {
                    btnPIP.Text = "Camera Board2";
                }
                else
                {
                    tabItem10.Text = "Camera Screen 2";
                }


            }
        }

        /// <summary>
        /// Brings the third view to the front in the same way, with the guard on
        /// DisplayFourPalaceMode and with windows 1, 2 and 4 hidden.
        /// </summary>
        private void cameraWindow3_DoubleClick(object sender, System.EventArgs e)
        {
            if (DisplayFourPalaceMode == true)
            {
                cameraWindow3.Visible = true;

                cameraWindow3.Location = new Point(9, 0);
                cameraWindow3.Size = new Size(CameraWindowWidth, CameraWindowHight);
                this.tabControlPanel5.Controls.Add(this.cameraWindow3);

                cameraWindow1.Visible = false;
                cameraWindow2.Visible = false;
                cameraWindow4.Visible = false;

                // pt-BR gets the text "Camera Board3" on btnPIP; the other branches follow the
                // first view's handler.
                if (MultiLanguage.lang == "ar-EG")
                {
                    tabItem10.Text = "كاميرا شاشة ٣";
                }
                else if (MultiLanguage.lang == MultiLanguage.en_us)
                {
                    btnPIP.Text = "Camera Screen 3";
                }
                else if (MultiLanguage.lang == "EsPañoL")
                {
                    btnPIP.Text = "Camera Screen 3";
                }
                else if (MultiLanguage.lang == "pt-BR")
                {
                    btnPIP.Text = "Camera Board3";
                }
                else
                {
                    tabItem10.Text = "Camera Screen 3";
                }
            }
        }

        /// <summary>
        /// Does the same for the fourth view. Windows 1 to 3 are hidden after cameraWindow4 has
        /// been shown and reparented, so two views are never visible at the same size in the panel.
        /// </summary>
        private void cameraWindow4_DoubleClick(object sender, System.EventArgs e)
        {
            if (DisplayFourPalaceMode == true)
            {
                cameraWindow4.Visible = true;

                cameraWindow4.Location = new Point(9, 0);
                cameraWindow4.Size = new Size(CameraWindowWidth, CameraWindowHight);
                this.tabControlPanel5.Controls.Add(this.cameraWindow4);

                cameraWindow1.Visible = false;
                cameraWindow2.Visible = false;
                cameraWindow3.Visible = false;

                if (MultiLanguage.lang == "ar-EG")
                {
                    tabItem10.Text = "كاميرا شاشة ٤";
                }
                else if (MultiLanguage.lang == MultiLanguage.en_us)
                {
                    btnPIP.Text = "Camera Screen 4";
                }
                else if (MultiLanguage.lang == "EsPañoL")
                {
                    btnPIP.Text = "Camera Screen 4";
                }
                else if (MultiLanguage.lang == "pt-BR")
                {
                    btnPIP.Text = "Camera Board4";
                }
                else
                {
                    tabItem10.Text = "Camera Screen 4";
                }
            }

        }

        /// <summary>
        /// Each GearN_Scroll handler runs on every scroll event, including intermediate thumb
        /// movement, and hands its paired GearNTurn control, the scroll bar itself, the shared
        /// ledNumber display and RobotEngine to UtilMethod.GearsSendCommand. How the scroll value
        /// becomes a command is left to that method.
        /// </summary>
        private void Gear1_Scroll(object sender, ScrollEventArgs e)
        {
            UtilMethod.GearsSendCommand(Gear1Turn, Gear1, ledNumber, RobotEngine);
        }

        private void Gear2_Scroll(object sender, ScrollEventArgs e)
        {
            UtilMethod.GearsSendCommand(Gear2Turn, Gear2, ledNumber, RobotEngine);

        }

        private void Gear3_Scroll(object sender, ScrollEventArgs e)
        {
            UtilMethod.GearsSendCommand(Gear3Turn, Gear3, ledNumber, RobotEngine);

        }

        private void Gear4_Scroll(object sender, ScrollEventArgs e)
        {
            UtilMethod.GearsSendCommand(Gear4Turn, Gear4, ledNumber, RobotEngine);

        }

        private void Gear5_Scroll(object sender, ScrollEventArgs e)
        {
            UtilMethod.GearsSendCommand(Gear5Turn, Gear5, ledNumber, RobotEngine);

        }

        private void Gear6_Scroll(object sender, ScrollEventArgs e)
        {
            UtilMethod.GearsSendCommand(Gear6Turn, Gear6, ledNumber, RobotEngine);

        }

        private void Gear7_Scroll(object sender, ScrollEventArgs e)
        {
            // Gear7 differs from the others: it passes ledNumberX and also cameraWindow1, so it
            // uses the GearsSendCommand overload that takes a camera window.
            UtilMethod.GearsSendCommand(Gear7Turn, Gear7, ledNumberX, RobotEngine, cameraWindow1);

        }

        private void Gear8_Scroll(object sender, ScrollEventArgs e)
        {
            // Gear8 matches Gear7 but shows its value on ledNumberY. Gears 7 and 8 are the only
            // scroll handlers here that pass cameraWindow1.
            UtilMethod.GearsSendCommand(Gear8Turn, Gear8, ledNumberY, RobotEngine, cameraWindow1);

        }

        private void Gear9_Scroll(object sender, ScrollEventArgs e)
        {
            // Gears 9 to 16 go back to the pattern of gears 1 to 6, all sharing ledNumber, so the
            // last scroll bar moved decides what that display shows.
            UtilMethod.GearsSendCommand(Gear9Turn, Gear9, ledNumber, RobotEngine);

        }

        private void Gear10_Scroll(object sender, ScrollEventArgs e)
        {
            UtilMethod.GearsSendCommand(Gear10Turn, Gear10, ledNumber, RobotEngine);

        }

        private void Gear11_Scroll(object sender, ScrollEventArgs e)
        {
            UtilMethod.GearsSendCommand(Gear11Turn, Gear11, ledNumber, RobotEngine);

        }

        private void Gear12_Scroll(object sender, ScrollEventArgs e)
        {
            UtilMethod.GearsSendCommand(Gear12Turn, Gear12, ledNumber, RobotEngine);

        }

        private void Gear13_Scroll(object sender, ScrollEventArgs e)
        {
            UtilMethod.GearsSendCommand(Gear13Turn, Gear13, ledNumber, RobotEngine);

        }

        private void Gear14_Scroll(object sender, ScrollEventArgs e)
        {
            UtilMethod.GearsSendCommand(Gear14Turn, Gear14, ledNumber, RobotEngine);

        }

        private void Gear15_Scroll(object sender, ScrollEventArgs e)
        {
            UtilMethod.GearsSendCommand(Gear15Turn, Gear15, ledNumber, RobotEngine);

        }

        private void Gear16_Scroll(object sender, ScrollEventArgs e)
        {
            UtilMethod.GearsSendCommand(Gear16Turn, Gear16, ledNumber, RobotEngine);

        }


        private void btnLightSwitch_Click(object sender, EventArgs e)
        {
            // The command matches the Checked value as the handler reads it: checked sends
            // CMD_TurnOnLight and unchecked sends CMD_TurnOffLight. No state is kept here, so the
            // button's check state is the only record of the light.
            if (btnLightSwitch.Checked == true)
            {
                RobotEngine.SendCMD(Constant.CMD_TurnOnLight);
            }
            else
            {
                RobotEngine.SendCMD(Constant.CMD_TurnOffLight);
            }
        }


        #region ButtonWithSpeakerEvent 注释：扬声器
        private void ButtonSpeaker_MouseDown(object sender, MouseEventArgs e)
        {
            // The beep lasts as long as the button is held. MouseDown sends CMD_BeepOn and the
            // matching MouseUp sends CMD_BeepOff.
            RobotEngine.SendCMD(Constant.CMD_BeepOn);
        }

        private void ButtonSpeaker_MouseUp(object sender, MouseEventArgs e)
        {
            RobotEngine.SendCMD(Constant.CMD_BeepOff);
        }
        #endregion

        #region ServoControl
        //云台舵机控制-恢复舵机初始状态
        private void btnGearsRegual_Click(object sender, EventArgs e)
        {
            // Sends CMD_Servo_Calibration. btnGearStandby_Click sends the separate
            // CMD_Servo_Reset, so the two buttons are not interchangeable.
            RobotEngine.SendCMD(Constant.CMD_Servo_Calibration);
        }

        /// <summary>
        /// Ignores topmost and only reruns GearsInit, so any caller that invokes it reinitialises
        /// the gear controls.
        /// </summary>
        private void ChangeGearCallBack(bool topmost)
        {
            GearsInit();
        }

        private void btnGearStandby_Click(object sender, EventArgs e)
        {
            RobotEngine.SendCMD(Constant.CMD_Servo_Reset);
        }
        #endregion

        #region TakePhotos
        private void btnTakePhotos_Click(object sender, EventArgs e)
        {
            // Always saves cameraWindow1's LastFrame, even when another view is enlarged. The file
            // goes under Constant.ImagePath with a name from UtilMethod.CreatePictureFile.
            RobotEngine.TakePhoto(cameraWindow1.Camera.LastFrame, Constant.ImagePath, UtilMethod.CreatePictureFile());
        }

        #endregion

        #region CameraContrlForPalce

        /// <summary>
        /// Runs for each new camera frame and ignores sender. When REC_Flag is false it returns
        /// without drawing or writing anything.
        /// </summary>
        void camera_NewFrame(object sender, EventArgs e)
        {

            if (REC_Flag)
            {
                //计时器的显示(在界面线程上画:Mono的文字绘制不能跨线程同时进行)
                cameraWindow1.BeginInvoke(new MethodInvoker(() => cameraWindow1.CreateGraphics().DrawString((string)MessageResource["CameraControl_RecTime"],
                    new Font("Consolas", 12), new SolidBrush(Color.Yellow), new PointF(5, 15))));
                // Holding objLock while writing means frames are not written to videoWriter while
                // other code that locks objLock is running. The frame written is
                // cameraWindow1.Camera.LastFrame.
                lock (objLock)
                {
                    Console.WriteLine("X");
                    videoWriter.WriteVideoFrame(cameraWindow1.Camera.LastFrame);
                }
            }
        }

        #endregion

        private void btnWIFIControl_Click(object sender, EventArgs e)
        {
            // Each click creates and shows a new modeless WIFIControl, so repeated clicks open
            // more than one window.
            new WIFIControl().Show();
        }

        #region ButtonRadarEvent

        private void buttonRadar_Click(object sender, EventArgs e)
        {
            // When checked, radar scanning is switched on and GetTarget(0, 0) is called once.
            // Unchecking only clears DrawScanLine and makes no matching GetTarget call.
            if (buttonRadar.Checked == true)
            {
                MyRadar.DrawScanLine = true;
                GetTarget(0, 0);
            }
            else
            {
                MyRadar.DrawScanLine = false;
            }
        }


        #endregion


        #region UserCustomBtn
        //动作区按键0:CLICK
        private void btnCustom1_Click(object sender, EventArgs e)
        {
            // Each btnCustomN handler sends Constant.CMD_CustomN with nothing else attached. The
            // index in the existing comment above each handler is one less than N, so "按键0"
            // belongs to btnCustom1.
            RobotEngine.SendCMD(Constant.CMD_Custom1);

        }

        //动作区按键1:CLICK
        private void btnCustom2_Click(object sender, EventArgs e)
        {
            RobotEngine.SendCMD(Constant.CMD_Custom2);

        }

        //动作区按键2:CLICK
        private void btnCustom3_Click(object sender, EventArgs e)
        {
            RobotEngine.SendCMD(Constant.CMD_Custom3);

        }

        //动作区按键3:CLICK
        private void btnCustom4_Click(object sender, EventArgs e)
        {
            RobotEngine.SendCMD(Constant.CMD_Custom4);

        }

        //动作区按键4:CLICK
        private void btnCustom5_Click(object sender, EventArgs e)
        {
            RobotEngine.SendCMD(Constant.CMD_Custom5);

        }

        //动作区按键5:CLICK
        private void btnCustom6_Click(object sender, EventArgs e)
        {
            RobotEngine.SendCMD(Constant.CMD_Custom6);

        }

        //动作区按键6:CLICK
        private void btnCustom7_Click(object sender, EventArgs e)
        {
            RobotEngine.SendCMD(Constant.CMD_Custom7);

        }

        //动作区按键7:CLICK
        private void btnCustom8_Click(object sender, EventArgs e)
        {
            RobotEngine.SendCMD(Constant.CMD_Custom8);

        }

        //动作区按键8:CLICK
        private void btnCustom9_Click(object sender, EventArgs e)
        {
            RobotEngine.SendCMD(Constant.CMD_Custom9);

        }

        //动作区按键9:CLICK
        private void btnCustom10_Click(object sender, EventArgs e)
        {
            // Works like the other custom buttons; a new button needs both a CMD_Custom constant
            // and its own handler wired to the button.
            RobotEngine.SendCMD(Constant.CMD_Custom10);

        }

        //动作区按键10:CLICK
        private void btnCustom11_Click(object sender, EventArgs e)
        {
            RobotEngine.SendCMD(Constant.CMD_Custom11);

        }

        //动作区按键11:CLICK
        private void btnCustom12_Click(object sender, EventArgs e)
        {
            RobotEngine.SendCMD(Constant.CMD_Custom12);

        }

        //动作区按键12:CLICK
        private void btnCustom13_Click(object sender, EventArgs e)
        {
            RobotEngine.SendCMD(Constant.CMD_Custom13);

        }

        //动作区按键13:CLICK
        private void btnCustom14_Click(object sender, EventArgs e)
        {
            RobotEngine.SendCMD(Constant.CMD_Custom14);

        }

        //动作区按键14:CLICK
        private void btnCustom15_Click(object sender, EventArgs e)
        {
            // btnCustom15 sends CMD_Custom15; the remaining handlers up to btnCustom21 follow the
            // same one-to-one mapping.
            RobotEngine.SendCMD(Constant.CMD_Custom15);
        }

        //动作区按键15:CLICK
        private void btnCustom16_Click(object sender, EventArgs e)
        {
            RobotEngine.SendCMD(Constant.CMD_Custom16);
        }
        //动作区按键16:CLICK
        private void btnCustom17_Click(object sender, EventArgs e)
        {
            RobotEngine.SendCMD(Constant.CMD_Custom17);
        }

        //动作区按键17:CLICK
        private void btnCustom18_Click(object sender, EventArgs e)
        {
            RobotEngine.SendCMD(Constant.CMD_Custom18);
        }

        //动作区按键18:CLICK
        private void btnCustom19_Click(object sender, EventArgs e)
        {
            RobotEngine.SendCMD(Constant.CMD_Custom19);
        }

        //动作区按键19:CLICK
        private void btnCustom20_Click(object sender, EventArgs e)
        {
            RobotEngine.SendCMD(Constant.CMD_Custom20);
        }
         //动作区按键20:CLICK
        private void btnCustom21_Click(object sender, EventArgs e)
        {
            // Handles the last custom button, btnCustom21, which the existing comment numbers 20.
            RobotEngine.SendCMD(Constant.CMD_Custom21);
        }
        #endregion

        #region SPEEDMETERCONTROL
        private void speedMeterLeft_ValueChanged(object sender, EventArgs e)
        {
            // The packet comes from CreateData(0x02, 0x01, value); the right meter uses 0x02 and
            // 0x02, so only the second byte separates the two sides. Convert.ToByte throws
            // OverflowException for values outside 0 to 255; for example, a meter value of 120 is
            // sent as byte 120.
            byte[] data = RobotEngine.CreateData(0x02, 0x01, Convert.ToByte(speedMeterLeft.Value));
            RobotEngine.SendCMD(data);
        }

        #region SPEEDMETERCONTROLRight
        private void speedMeterRight_ValueChanged(object sender, EventArgs e)
        {
            // The only difference from speedMeterLeft_ValueChanged is the second byte, 0x02, and
            // each change of the meter value sends a new packet.
            byte[] data = RobotEngine.CreateData(0x02, 0x02, Convert.ToByte(speedMeterRight.Value));
            RobotEngine.SendCMD(data);
        }

        #endregion

        #endregion

        #region RC_CONTROL
        #region indicatorLED
        /// <summary>
        /// Sets the remote-control indicator lbLedRC to blink; RCLED_Flash_OFF turns it off.
        /// Neither method sends anything to the robot.
        /// </summary>
        private void RCLED_Flash_ON()
        {
            lbLedRC.State = LBSoft.IndustrialCtrls.Leds.LBLed.LedState.Blink;

        }

        private void RCLED_Flash_OFF()
        {
            lbLedRC.State = LBSoft.IndustrialCtrls.Leds.LBLed.LedState.Off;
        }
        #endregion
        /// <summary>
        /// Has an empty body. The learn or send choice is not made here; the remote buttons below
        /// read ButtonLearnOrSend.Checked themselves on each click.
        /// </summary>
        private void ButtonLearnOrSend_Click(object sender, EventArgs e)
        {



        }



        /// <summary>
        /// Each remote-control button reads one configuration entry through ConfigTools.ReadConfig
        /// and passes the result straight to SendCMD. When ButtonLearnOrSend is checked the entry
        /// is read with the _LEARN key, otherwise with the _SEND key, so one on-screen button is
        /// used both to teach and to replay a code.
        /// </summary>
        private void ButtonRCUP_Click(object sender, EventArgs e)
        {
            if (ButtonLearnOrSend.Checked == true)
            {
                RobotEngine.SendCMD(ConfigTools.ReadConfig(Constant.RC_UP_LEARN));
            }
            else
            {
                RobotEngine.SendCMD(ConfigTools.ReadConfig(Constant.RC_UP_SEND));
            }

        }



        /// <summary>
        /// Follows ButtonRCUP_Click's pattern with the RC_LEFT_LEARN and RC_LEFT_SEND keys.
        /// </summary>
        private void ButtonRCLEFT_Click(object sender, EventArgs e)
        {

            if (ButtonLearnOrSend.Checked == true)
            {
                RobotEngine.SendCMD(ConfigTools.ReadConfig(Constant.RC_LEFT_LEARN));
            }
            else
            {
                RobotEngine.SendCMD(ConfigTools.ReadConfig(Constant.RC_LEFT_SEND));
            }

        }



        /// <summary>
        /// Uses the RC_RIGHT keys; because the entry is looked up on every click, the value sent is
        /// whatever ReadConfig returns at that moment.
        /// </summary>
        private void ButtonRCRIGHT_Click(object sender, EventArgs e)
        {
            if (ButtonLearnOrSend.Checked == true)
            {
                RobotEngine.SendCMD(ConfigTools.ReadConfig(Constant.RC_RIGHT_LEARN));
            }
            else
            {
                RobotEngine.SendCMD(ConfigTools.ReadConfig(Constant.RC_RIGHT_SEND));
            }
        }

        /// <summary>
        /// Uses the RC_DOWN keys; its mode comes from ButtonLearnOrSend in the same way as the
        /// other direction buttons.
        /// </summary>
        private void ButtonRCDOWN_Click(object sender, EventArgs e)
        {
            if (ButtonLearnOrSend.Checked == true)
            {
                RobotEngine.SendCMD(ConfigTools.ReadConfig(Constant.RC_DOWN_LEARN));
            }
            else
            {
                RobotEngine.SendCMD(ConfigTools.ReadConfig(Constant.RC_DOWN_SEND));
            }
        }



        /// <summary>
        /// The channel buttons follow the same pattern with the RC_CHANNELUP and RC_CHANNELDOWN key
        /// pairs.
        /// </summary>
        private void ButtonChannelUP_Click(object sender, EventArgs e)
        {
            if (ButtonLearnOrSend.Checked == true)
            {
                RobotEngine.SendCMD(ConfigTools.ReadConfig(Constant.RC_CHANNELUP_LEARN));
            }
            else
            {
                RobotEngine.SendCMD(ConfigTools.ReadConfig(Constant.RC_CHANNELUP_SEND));
            }
        }


        private void ButtonChannelDOWN_Click(object sender, EventArgs e)
        {
            if (ButtonLearnOrSend.Checked == true)
            {
                RobotEngine.SendCMD(ConfigTools.ReadConfig(Constant.RC_CHANNELDOWN_LEARN));
            }
            else
            {
                RobotEngine.SendCMD(ConfigTools.ReadConfig(Constant.RC_CHANNELDOWN_SEND));
            }
        }

        /// <summary>
        /// Uses the RC_BACK keys with the same choice between learn and send.
        /// </summary>
        private void ButtonBACK_Click(object sender, EventArgs e)
        {
            if (ButtonLearnOrSend.Checked == true)
            {
                RobotEngine.SendCMD(ConfigTools.ReadConfig(Constant.RC_BACK_LEARN));
            }
            else
            {
                RobotEngine.SendCMD(ConfigTools.ReadConfig(Constant.RC_BACK_SEND));
            }
        }
        /// <summary>
        /// The volume buttons use the RC_VOLUMEUP and RC_VOLUMEDOWN key pairs.
        /// </summary>
        private void ButtonVolumeUP_Click(object sender, EventArgs e)
        {
            if (ButtonLearnOrSend.Checked == true)
            {
                RobotEngine.SendCMD(ConfigTools.ReadConfig(Constant.RC_VOLUMEUP_LEARN));
            }
            else
            {
                RobotEngine.SendCMD(ConfigTools.ReadConfig(Constant.RC_VOLUMEUP_SEND));
            }
        }
        private void ButtonVolumeDOWN_Click(object sender, EventArgs e)
        {
            if (ButtonLearnOrSend.Checked == true)
            {
                RobotEngine.SendCMD(ConfigTools.ReadConfig(Constant.RC_VOLUMEDOWN_LEARN));
            }
            else
            {
                RobotEngine.SendCMD(ConfigTools.ReadConfig(Constant.RC_VOLUMEDOWN_SEND));
            }
        }

        /// <summary>
        /// Uses the RC_OK keys. It is the last of ten remote buttons that share this handler
        /// pattern, which differs only in the pair of Constant keys.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            if (ButtonLearnOrSend.Checked == true)
            {
                RobotEngine.SendCMD(ConfigTools.ReadConfig(Constant.RC_OK_LEARN));
            }
            else
            {
                RobotEngine.SendCMD(ConfigTools.ReadConfig(Constant.RC_OK_SEND));
            }
        }


        #endregion
    }
}
