/*
 * Drives the main window's robot features and checks the frames and text commands the robot
 * receives and how incoming frames update the controls. Most tests use the shared RobotPeer; the
 * Bluetooth test uses a PtyPair serial link instead. Expected frames are upper-case hex byte pairs
 * separated by single spaces, which Frame builds from the engine's command constants. Tests share
 * static state in Constant (ControlType, BTCom, config values), so several set it first or restore
 * it in finally. ModalBoxes closes the message boxes the program opens and records their captions.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using CytaNo.Common;
using CytaNoCMDEngineV3;
using Xunit;

namespace CytaNo.Tests
{
    /// <summary>Robot link, driving, servos and incoming data, through the main window as Main builds it.</summary>
    public class RobotLinkTests
    {
        /// <summary>
        /// Same instance as in the other test classes, which is why checks are preceded by Clear.
        /// </summary>
        readonly RobotPeer robot = RobotPeer.Shared;

        [Fact]
        public void WiFi_ConnectsStartsTheHeartbeatAndSetsTheMotorType_ARefusedLinkStaysUnlinked()
        {
            MainForm form = Program.MainForm;
            // With the mode reset, the menu click tries a new connection instead of keeping the
            // current one.
            Constant.ControlType = (int)Constant.ControlMode.None;
            // Nothing listens on this free port, so the connection is refused and only the
            // "Connection failed" box appears.
            Constant.Port = StandIn.FreePort().ToString();
            using (ModalBoxes boxes = new ModalBoxes())
            {
                Program.Click("wIFIModeToolStripMenuItem");
                Assert.Equal(new[] { "Connection failed" }, boxes.Captions);
            }
            // After the refusal the test expects mode 2 and the connecting status text.
            Assert.Equal(2, Constant.ControlType);
            Assert.Equal("Connecting to the robot…", Program.Field<ToolStripStatusLabel>("Systemstatus").Text);
            // Unlinked, the meters' commands only show the "no link" box.
            using (new ModalBoxes())
                Program.Run(() => Program.Field<SpeedMeter.SpeedMeter>("speedMeterLeft").Value = Program.Field<SpeedMeter.SpeedMeter>("speedMeterRight").Value = 0);

            robot.Clear();
            robot.Link();
            // The heartbeat's licence re-check finds the main window by its title, so it goes out.
            Assert.True(robot.Got("FF 01 00 20 FF"), "heartbeat");
            // One speed frame per meter, selected by the third byte (01, 02), each with value
            // 0x64.
            Assert.True(robot.Got("FF 02 01 64 FF") && robot.Got("FF 02 02 64 FF"), "speed");
            // The configured drive codes 38/3C/34/30 are layout 1: the servo motor type, as text.
            Assert.True(robot.Got("CMD_MOTOR_TYPE_CHANGE_TO_SERVO;"), "motor type");
            Assert.Equal("WiFi connected", Program.Field<ToolStripStatusLabel>("Systemstatus").Text);

            // Linking again replaces the connection; the old one's end passes quietly and frames come in.
            using (ModalBoxes boxes = new ModalBoxes())
            {
                // Resetting the mode makes Link connect a second time, replacing the first
                // connection.
                Constant.ControlType = (int)Constant.ControlMode.None;
                robot.Link();
                // A sensor frame 0x11 carries 0x22 = 34 onto ProgressBar1.
                robot.Send(0xFF, 0x11, 0x22, 0x00, 0xFF);
                Assert.True(ModalBoxes.WaitFor(() => Program.Field<VerticalProgressBar.VerticalProgressBar>("ProgressBar1").Value == 0x22));
                // The 300 ms pause lets any box raised by the old connection's end appear before
                // the captions are checked.
                System.Threading.Thread.Sleep(300);
                Assert.Empty(boxes.Captions);
            }
        }

        [Fact]
        public void Bluetooth_OpensTheConfiguredPortAndCommandsGoOutOnIt_NoPortShowsTheWarning()
        {
            MainForm form = Program.MainForm;
            // The try sits inside the using, so the finally cleanup runs before socat is killed.
            using (PtyPair pty = new PtyPair())
            try
            {
                Constant.ControlType = (int)Constant.ControlMode.None;
                // With no port object and no port name, the click shows only a "Warning" box.
                Constant.BTCom = null;
                Constant.BTComName = "";
                using (ModalBoxes boxes = new ModalBoxes())
                {
                    Program.Click("BluetoothToolStripMenuItem");
                    Assert.Equal(new[] { "Warning" }, boxes.Captions);
                }

                // A port that fails to open is set up again, under the configured name, on the next try.
                Constant.BTComName = pty.ProgramEnd + ".missing";
                using (ModalBoxes boxes = new ModalBoxes())
                {
                    // The name points to a path that does not exist, so opening fails with an
                    // "Error" box.
                    Program.Click("BluetoothToolStripMenuItem");
                    Assert.Equal(new[] { "Error" }, boxes.Captions);
                }

                Constant.BTComName = pty.ProgramEnd;
                // The robot's end is opened first, with a 5 s read timeout, so the program's bytes
                // can be read back.
                using (SerialPort robotPort = new SerialPort(pty.RobotEnd, 9600) { ReadTimeout = 5000 })
                {
                    robotPort.Open();
                    // Unlinked, the meter's command only shows the "no link" box.
                    using (new ModalBoxes())
                        Program.Run(() => Program.Field<SpeedMeter.SpeedMeter>("speedMeterLeft").Value = 0);
                    Program.Click("BluetoothToolStripMenuItem");
                    // Mode 1 with the port opened at 9600 baud under the configured name.
                    Assert.Equal(1, Constant.ControlType);
                    Assert.Equal(9600, Constant.BTCom.BaudRate);
                    Assert.Equal(pty.ProgramEnd, Constant.BTCom.PortName);
                    // The first five bytes on the robot's end are the left meter's speed frame: FF
                    // 02 01 64 FF.
                    Assert.Equal(new byte[] { 0xFF, 0x02, 0x01, 0x64, 0xFF }, EngineTests.Read(robotPort.BaseStream, 5));
                }
            }
            finally
            {
                // Restores the shared port and mode for later tests even on failure.
                if (Constant.BTCom != null) Constant.BTCom.Close();
                Constant.BTCom = null;
                Constant.ControlType = (int)Constant.ControlMode.None;
            }
        }

        [Fact]
        public void Keyboard_EachDriveKeySendsItsCommandOncePerPress_ReleaseSendsStop()
        {
            robot.Link();
            // Each drive key paired with the engine constant for the command it should send.
            var keys = new[]
            {
                Tuple.Create(Keys.W, Constant.CMD_Forward), Tuple.Create(Keys.S, Constant.CMD_Backward),
                Tuple.Create(Keys.A, Constant.CMD_TurnLeft), Tuple.Create(Keys.D, Constant.CMD_TurnRight),
                Tuple.Create(Keys.Q, Constant.CMD_LeftForward), Tuple.Create(Keys.E, Constant.CMD_RightForward),
                Tuple.Create(Keys.Z, Constant.CMD_LeftBackward), Tuple.Create(Keys.C, Constant.CMD_RightBackward),
                Tuple.Create(Keys.J, Constant.CMD_LeftAround), Tuple.Create(Keys.K, Constant.CMD_RightAround),
                Tuple.Create(Keys.R, Constant.CMD_BeepOn), Tuple.Create(Keys.T, Constant.CMD_BeepOff),
                Tuple.Create(Keys.F, Constant.CMD_TurnOnLight), Tuple.Create(Keys.G, Constant.CMD_TurnOffLight),
            };
            foreach (var key in keys)
            {
                robot.Clear();
                // The handlers are invoked directly on the UI thread with a null sender; each
                // press and release must give the key's command and then the stop command.
                Program.Call("MainForm_KeyDown", null, new KeyEventArgs(key.Item1));
                Program.Call("MainForm_KeyUp", null, new KeyEventArgs(key.Item1));
                // The constants may be written without spaces, so they are normalised before
                // comparison.
                string command = Frame(key.Item2);
                Assert.True(robot.Got(command), key.Item1 + " sends " + command);
                Assert.True(robot.Got(Frame(Constant.CMD_Stop)), key.Item1 + " release sends stop");
            }
            // A held drive key repeats KeyDown; the command goes out once.
            robot.Clear();
            Program.Call("MainForm_KeyDown", null, new KeyEventArgs(Keys.W));
            // Two KeyDowns without a KeyUp mimic key auto-repeat; the forward frame must still be
            // counted once.
            Program.Call("MainForm_KeyDown", null, new KeyEventArgs(Keys.W));
            Program.Call("MainForm_KeyUp", null, new KeyEventArgs(Keys.W));
            Assert.True(robot.Got(Frame(Constant.CMD_Stop)));
            Assert.Equal(1, robot.Count(Frame(Constant.CMD_Forward)));
        }

        /// <summary>
        /// Removes spaces, then rejoins the digits in pairs: "FF02012AFF" and "FF 02 01 2A FF" both
        /// give "FF 02 01 2A FF". The hex needs an even number of digits, or the last Substring
        /// throws.
        /// </summary>
        static string Frame(string hex)
        {
            hex = hex.Replace(" ", "");
            string spaced = "";
            for (int i = 0; i < hex.Length; i += 2) spaced += (i > 0 ? " " : "") + hex.Substring(i, 2);
            return spaced;
        }

        [Fact]
        public void CustomButtons_NamedFromConfig_MouseDownSendsTheirCommand_MouseUpTheLeaveCommand()
        {
            robot.Link();
            // Buttons 1 and 21 are checked; with format X2, 21 is written 15, giving "FF 06 15 00
            // FF".
            foreach (int n in new[] { 1, 21 })
            {
                Button button = Program.Field<Button>("btnCustom" + n);
                // The text comes from the names in Config.Info, e.g. "Custom21".
                Assert.Equal("Custom" + n, button.Text);
                robot.Clear();
                // Press sends the button's command and release sends CMD_Custom_Mouse_Leave.
                Program.Raise(button, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Program.Raise(button, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.True(robot.Got(string.Format("FF 06 {0:X2} 00 FF", n)));
                Assert.True(robot.Got(Frame(Constant.CMD_Custom_Mouse_Leave)));
            }
        }

        [Fact]
        public void PanelControls_SendTheirCommands()
        {
            robot.Link();
            robot.Clear();
            // Light switch: on, then off.
            myButton.myButtonCheck light = Program.Field<myButton.myButtonCheck>("btnLightSwitch");
            Program.Raise(light, "OnClick", EventArgs.Empty);
            Assert.True(robot.Got(Frame(Constant.CMD_TurnOnLight)));
            Program.Raise(light, "OnClick", EventArgs.Empty);
            Assert.True(robot.Got(Frame(Constant.CMD_TurnOffLight)));
            // Speaker: the beeper sounds while the button is held.
            LBSoft.IndustrialCtrls.Buttons.LBButton speaker = Program.Field<LBSoft.IndustrialCtrls.Buttons.LBButton>("ButtonSpeaker");
            Program.Raise(speaker, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.True(robot.Got(Frame(Constant.CMD_BeepOn)));
            Program.Raise(speaker, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.True(robot.Got(Frame(Constant.CMD_BeepOff)));
            // Speed meters.
            Program.Run(() => Program.Field<SpeedMeter.SpeedMeter>("speedMeterRight").Value = 42);
            Assert.True(robot.Got("FF 02 02 2A FF"));
            // Servo calibration and standby are text commands.
            Program.Run(() => Program.Field<Button>("btnGearsRegual").PerformClick());
            Assert.True(robot.Got("CMD_SERVO_CALIBRATION"));
            Program.Run(() => Program.Field<Button>("btnGearStandby").PerformClick());
            Assert.True(robot.Got("CMD_SERVO_RESET"));
            // Wrist scrollbar.
            Program.Run(() => Program.Field<HScrollBar>("Scrollbar_Wrist").Value = 77);
            // Setting Value raises no Scroll event, so the handler is called by hand with a
            // ThumbPosition event; 77 = 0x4D, giving FF 01 03 4D FF.
            Program.Call("Scrollbar_Wrist_Scroll", null, new ScrollEventArgs(ScrollEventType.ThumbPosition, 0, 77));
            Assert.True(robot.Got("FF 01 03 4D FF"));
        }

        [Fact]
        public void RemoteControl_LearnsOrSendsTheConfiguredKeyCommand_AndTheLedBlinksWhileHeld()
        {
            robot.Link();
            robot.Clear();
            myButton.myButtonCheck learnOrSend = Program.Field<myButton.myButtonCheck>("ButtonLearnOrSend");
            // Checked means learn: the UP key sends the RC_UP_LEARN command from the config;
            // unchecked, OK sends RC_OK_SEND.
            Program.Run(() => learnOrSend.Checked = true);
            Program.Call("ButtonRCUP_Click", null, EventArgs.Empty);
            Assert.True(robot.Got(Frame(ConfigTools.ReadConfig(Constant.RC_UP_LEARN))));
            Program.Run(() => learnOrSend.Checked = false);
            Program.Raise(Program.Field<Control>("ButtonOK"), "OnClick", EventArgs.Empty);
            Assert.True(robot.Got(Frame(ConfigTools.ReadConfig(Constant.RC_OK_SEND))));

            LBSoft.IndustrialCtrls.Leds.LBLed led = Program.Field<LBSoft.IndustrialCtrls.Leds.LBLed>("lbLedRC");
            // The LED blinks while OK is held and goes off on release.
            Program.Raise(Program.Field<Control>("ButtonOK"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal(LBSoft.IndustrialCtrls.Leds.LBLed.LedState.Blink, led.State);
            Program.Raise(Program.Field<Control>("ButtonOK"), "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal(LBSoft.IndustrialCtrls.Leds.LBLed.LedState.Off, led.State);
        }

        [Fact]
        public void AngleCompensationAndServoDirections_AreSavedToConfigAndReadBack()
        {
            MainForm form = Program.MainForm;
            TextBox angle1 = Program.Field<TextBox>("tbAngle1Compensate");
            // The saved value is kept so finally can put the text box, and with it the config,
            // back.
            string saved = ConfigTools.ReadConfig(Constant.CONFIG_ANGLE1_COMPENSATE);
            try
            {
                // Changing the text applies the value to Constant.Angle1Compensate and saves it to
                // the config at once.
                Program.Run(() => angle1.Text = "42");
                Assert.Equal(42, Constant.Angle1Compensate);
                Assert.Equal("42", ConfigTools.ReadConfig(Constant.CONFIG_ANGLE1_COMPENSATE));
                // Text that is no number is neither applied nor saved.
                Program.Run(() => angle1.Text = "4x");
                Assert.Equal("42", ConfigTools.ReadConfig(Constant.CONFIG_ANGLE1_COMPENSATE));
                // At start GearsInit reads the saved value back.
                Program.Run(() => angle1.Text = "42");
                ConfigTools.SaveConfig(Constant.CONFIG_ANGLE1_COMPENSATE, "33");
                Program.Call("GearsInit");
                Assert.Equal("33", angle1.Text);
                Assert.Equal(33, Constant.Angle1Compensate);

                DevComponents.DotNetBar.Controls.CheckBoxX turn = Program.Field<DevComponents.DotNetBar.Controls.CheckBoxX>("Gear5Turn");
                Program.Run(() => turn.Checked = true);
                // SetGearsTurn writes each direction box to the config; ticked is saved as "1".
                Program.Call("SetGearsTurn");
                Assert.Equal("1", ConfigTools.ReadConfig(Constant.CONFIG_GEAR5_TURN));
            }
            finally
            {
                Program.Run(() => angle1.Text = saved);
                // Unticks the box and saves again, so later runs start with direction 0 for servo
                // 5.
                Program.Run(() => Program.Field<DevComponents.DotNetBar.Controls.CheckBoxX>("Gear5Turn").Checked = false);
                Program.Call("SetGearsTurn");
            }
        }

        [Fact]
        public void IncomingFrames_ReachSensorsRadarOdometerBatteryAndAck()
        {
            robot.Link();
            MainForm form = Program.MainForm;
            bool acknowledged = false;
            // Subscribes to the path-planning acknowledgement, removed in finally so it does not
            // stay on the shared form.
            MainForm.SetPathPainningDataValue ack = flag => acknowledged = flag;
            form.Setpathpainningcallbackvalue += ack;
            try
            {
                // Sensor frames 0x11 and 0x16 put their third byte on ProgressBar1 and
                // ProgressBar6: 0x80 = 128 and 0x21 = 33.
                robot.Send(0xFF, 0x11, 0x80, 0x00, 0xFF);
                Assert.True(ModalBoxes.WaitFor(() => Program.Field<VerticalProgressBar.VerticalProgressBar>("ProgressBar1").Value == 0x80));
                robot.Send(0xFF, 0x16, 0x21, 0x00, 0xFF);
                Assert.True(ModalBoxes.WaitFor(() => Program.Field<VerticalProgressBar.VerticalProgressBar>("ProgressBar6").Value == 0x21));

                // The radar picture is replaced by a new image when a radar frame arrives, so the
                // old reference must differ afterwards.
                System.Drawing.Image radar = Program.Field<PictureBox>("RadarPanel").Image;
                // Radar frame: third byte 0x20 = 32 is the distance, fourth byte 0x2D = 45 the
                // angle.
                robot.Send(0xFF, 0x03, 0x20, 0x2D, 0xFF);
                Assert.True(ModalBoxes.WaitFor(() => Program.Field<LBSoft.IndustrialCtrls.Meters.LBDigitalMeter>("lbRadarMeterAngle").Value == 45));
                Assert.Equal(32, Program.Field<LBSoft.IndustrialCtrls.Meters.LBDigitalMeter>("lbRadarMeterDistance").Value);
                Assert.NotSame(radar, Program.Field<PictureBox>("RadarPanel").Image);

                // Odometer: an empty coefficient box counts as 0 (no box); the part after the point is in
                // thousandths of the coefficient.
                using (ModalBoxes boxes = new ModalBoxes())
                {
                    Program.Run(() => Program.Field<TextBox>("Config_mileage_coefficient").Text = "");
                    // -1 marks "not yet read", so the wait below sees the empty box turned into 0.
                    Constant.MileageCoefficient = -1;
                    // The odometer count is the third and fourth byte as one big-endian value:
                    // 0x0929 = 2345.
                    robot.Send(0xFF, 0x71, 0x09, 0x29, 0xFF);
                    Assert.True(ModalBoxes.WaitFor(() => Constant.MileageCoefficient == 0));
                    Program.Run(() => Program.Field<TextBox>("Config_mileage_coefficient").Text = "1500");
                    robot.Send(0xFF, 0x71, 0x09, 0x29, 0xFF);
                    Assert.True(ModalBoxes.WaitFor(() => Program.Field<Label>("label137").Text == "2345"));
                    // With coefficient 1500 the distance is 2345 / 1500 = 1.5633, shown to three
                    // places as "1.563".
                    Assert.Equal("1.563", Program.Field<Label>("label135").Text);
                    Assert.Empty(boxes.Captions);
                }

                robot.Send(0xFF, 0x01, 0x7B, 0x01, 0xFF);
                // Battery frame: 0x7B = 123 tenths gives "12.3v", and the status LED is on.
                Assert.True(ModalBoxes.WaitFor(() => Program.Field<Label>("labelVoltage").Text == "12.3v"));
                Assert.Equal(DevComponents.DotNetBar.eLedState.On, Program.Field<DevComponents.DotNetBar.Controls.LedIndicator>("LEDBatteryStatus").Status);

                // Frame 0xA8 is the acknowledgement that reaches the subscribed callback.
                robot.Send(0xFF, 0xA8, 0x00, 0x00, 0xFF);
                Assert.True(ModalBoxes.WaitFor(() => acknowledged));
            }
            finally
            {
                form.Setpathpainningcallbackvalue -= ack;
            }
        }

        [Fact]
        public void RadarScanAndDataChart_StartAndStop()
        {
            MainForm form = Program.MainForm;
            // Each click toggles the radar's scan line, first on then off.
            Program.Raise(Program.Field<myButton.myButtonCheck>("buttonRadar"), "OnClick", EventArgs.Empty);
            Assert.True(Program.Field<Blaney.Radar>("MyRadar").DrawScanLine);
            Program.Raise(Program.Field<myButton.myButtonCheck>("buttonRadar"), "OnClick", EventArgs.Empty);
            Assert.False(Program.Field<Blaney.Radar>("MyRadar").DrawScanLine);

            UI.StatusChart chart = Program.Field<UI.StatusChart>("DataChart");
            // The interval text is passed to the chart as 250.
            Program.Run(() => Program.Field<TextBox>("txtDataCollectInterval").Text = "250");
            Assert.Equal(250, chart.Interval);
            Program.Raise(Program.Field<Button>("btnStartCollect"), "OnClick", EventArgs.Empty);
            // While collecting, Start is disabled and Stop enabled; Stop enables Start again.
            Assert.False(Program.Field<Button>("btnStartCollect").Enabled);
            Assert.True(Program.Field<Button>("btnStopCollect").Enabled);
            Program.Raise(Program.Field<Button>("btnStopCollect"), "OnClick", EventArgs.Empty);
            Assert.True(Program.Field<Button>("btnStartCollect").Enabled);
        }
    }
}
