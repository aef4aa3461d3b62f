namespace CytaNo {
    using Protection;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    partial class MainForm {    
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.btnPathplanning.Size = new System.Drawing.Size(115, 41);
            this.btnPathplanning.TabIndex = 102;
            this.btnPathplanning.Text = StringTable.Get(17992);
            this.btnPathplanning.UseVisualStyleBackColor = false;
            this.btnPathplanning.Click += new System.EventHandler(this.btnPathplanning_Click);
            // 
            // labelsensor4
            // 
            this.labelsensor4.AutoSize = true;
            this.labelsensor4.BackColor = System.Drawing.Color.Transparent;
            this.labelsensor4.Location = new System.Drawing.Point(129, 195);
            this.labelsensor4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelsensor4.Name = StringTable.Get(18004);
            this.labelsensor4.Size = new System.Drawing.Size(37, 15);
            this.labelsensor4.TabIndex = 117;
            this.labelsensor4.Text = StringTable.Get(18032);
            // 
            // btnGearStandby
            // 
            this.btnGearStandby.Location = new System.Drawing.Point(367, 1);
            this.btnGearStandby.Margin = new System.Windows.Forms.Padding(4);
            this.btnGearStandby.Name = StringTable.Get(18040);
            this.btnGearStandby.Size = new System.Drawing.Size(115, 41);
            this.btnGearStandby.TabIndex = 93;
            this.btnGearStandby.Text = StringTable.Get(18072);
            this.btnGearStandby.UseVisualStyleBackColor = false;
            this.btnGearStandby.Click += new System.EventHandler(this.btnGearStandby_Click);
            // 
            // ProgressBar4
            // 
            this.ProgressBar4.BackColor = System.Drawing.Color.Silver;
            this.ProgressBar4.BorderStyle = global::VerticalProgressBar.BorderStyles.Solid;
            this.ProgressBar4.Color = System.Drawing.Color.Red;
            this.ProgressBar4.Location = new System.Drawing.Point(133, 6);
            this.ProgressBar4.Margin = new System.Windows.Forms.Padding(4);
            this.ProgressBar4.Maximum = 10;
            this.ProgressBar4.Minimum = 0;
            this.ProgressBar4.Name = StringTable.Get(18088);
            this.ProgressBar4.Size = new System.Drawing.Size(21, 181);
            this.ProgressBar4.Step = 1;
            this.ProgressBar4.Style = global::VerticalProgressBar.Styles.Solid;
            this.ProgressBar4.TabIndex = 116;
            this.ProgressBar4.Value = 1;
            // 
            // btnGearsRegual
            // 
            this.btnGearsRegual.Location = new System.Drawing.Point(251, 1);
            this.btnGearsRegual.Margin = new System.Windows.Forms.Padding(4);
            this.btnGearsRegual.Name = StringTable.Get(18116);
            this.btnGearsRegual.Size = new System.Drawing.Size(115, 41);
            this.btnGearsRegual.TabIndex = 80;
            this.btnGearsRegual.Text = StringTable.Get(18148);
            this.btnGearsRegual.UseVisualStyleBackColor = false;
            this.btnGearsRegual.Click += new System.EventHandler(this.btnGearsRegual_Click);
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.BackColor = System.Drawing.Color.Silver;
            this.ProgressBar1.BorderStyle = global::VerticalProgressBar.BorderStyles.Solid;
            this.ProgressBar1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.ProgressBar1.Location = new System.Drawing.Point(19, 6);
            this.ProgressBar1.Margin = new System.Windows.Forms.Padding(4);
            this.ProgressBar1.Maximum = 10;
            this.ProgressBar1.Minimum = 0;
            this.ProgressBar1.Name = StringTable.Get(18164);
            this.ProgressBar1.Size = new System.Drawing.Size(21, 181);
            this.ProgressBar1.Step = 1;
            this.ProgressBar1.Style = global::VerticalProgressBar.Styles.Solid;
            this.ProgressBar1.TabIndex = 115;
            this.ProgressBar1.Value = 1;
            // 
            // btnTakePhotos
            // 
            this.btnTakePhotos.Enabled = false;
            this.btnTakePhotos.Location = new System.Drawing.Point(251, 44);
            this.btnTakePhotos.Margin = new System.Windows.Forms.Padding(4);
            this.btnTakePhotos.Name = StringTable.Get(18192);
            this.btnTakePhotos.Size = new System.Drawing.Size(115, 41);
            this.btnTakePhotos.TabIndex = 95;
            this.btnTakePhotos.Text = StringTable.Get(18222);
            this.btnTakePhotos.UseVisualStyleBackColor = false;
            this.btnTakePhotos.Click += new System.EventHandler(this.btnTakePhotos_Click);
            // 
            // labelsensor1
            // 
            this.labelsensor1.AutoSize = true;
            this.labelsensor1.BackColor = System.Drawing.Color.Transparent;
            this.labelsensor1.Location = new System.Drawing.Point(12, 195);
            this.labelsensor1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelsensor1.Name = StringTable.Get(18240);
            this.labelsensor1.Size = new System.Drawing.Size(37, 15);
            this.labelsensor1.TabIndex = 114;
            this.labelsensor1.Text = StringTable.Get(12798);
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.speedMeterRight);
            this.groupPanel3.Controls.Add(this.label3);
            this.groupPanel3.Controls.Add(this.label2);
            this.groupPanel3.Controls.Add(this.ButtonSpeaker);
            this.groupPanel3.Controls.Add(this.btnLightSwitch);
            this.groupPanel3.Controls.Add(this.ButtonOpenVideo);
            this.groupPanel3.Controls.Add(this.labelX8);
            this.groupPanel3.Controls.Add(this.labelX4);
            this.groupPanel3.Controls.Add(this.labelX3);
            this.groupPanel3.Controls.Add(this.labelX2);
            this.groupPanel3.Controls.Add(this.labelX1);
            this.groupPanel3.Controls.Add(this.Meter2);
            this.groupPanel3.Controls.Add(this.Meter1);
            this.groupPanel3.Controls.Add(this.speedMeterLeft);
            this.groupPanel3.Location = new System.Drawing.Point(15, 548);
            this.groupPanel3.Margin = new System.Windows.Forms.Padding(4);
            this.groupPanel3.Name = StringTable.Get(6902);
            this.groupPanel3.Size = new System.Drawing.Size(739, 249);
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.TabIndex = 24;
            this.groupPanel3.Text = StringTable.Get(18268);
            // 
            // speedMeterRight
            // 
            this.speedMeterRight.BackColor = System.Drawing.Color.Transparent;
            this.speedMeterRight.Location = new System.Drawing.Point(530, 0);
            this.speedMeterRight.Maximun = 100F;
            this.speedMeterRight.Minimun = 0F;
            this.speedMeterRight.Name = StringTable.Get(18278);
            this.speedMeterRight.PositionRect = ((SpeedMeter.CustomRectangle)(resources.GetObject(StringTable.Get(18312))));
            this.speedMeterRight.Size = new System.Drawing.Size(194, 194);
            this.speedMeterRight.TabIndex = 1;
            this.speedMeterRight.TexT = StringTable.Get(18372);
            this.speedMeterRight.Value = 0F;
            this.speedMeterRight.ValueChanged += new SpeedMeter.SpeedMeter.Changed(this.speedMeterRight_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(392, 143);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = StringTable.Get(4880);
            this.label3.Size = new System.Drawing.Size(52, 15);
            this.label3.TabIndex = 50;
            this.label3.Text = StringTable.Get(18384);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(234, 143);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = StringTable.Get(7308);
            this.label2.Size = new System.Drawing.Size(52, 15);
            this.label2.TabIndex = 49;
            this.label2.Text = StringTable.Get(18394);
            // 
            // ButtonSpeaker
            // 
            this.ButtonSpeaker.BackColor = System.Drawing.Color.Transparent;
            this.ButtonSpeaker.ButtonColor = System.Drawing.Color.Red;
            this.ButtonSpeaker.Label = "";
            this.ButtonSpeaker.Location = new System.Drawing.Point(348, 163);
            this.ButtonSpeaker.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonSpeaker.Name = StringTable.Get(18404);
            this.ButtonSpeaker.Renderer = null;
            this.ButtonSpeaker.RepeatInterval = 100;
            this.ButtonSpeaker.RepeatState = false;
            this.ButtonSpeaker.Size = new System.Drawing.Size(40, 32);
            this.ButtonSpeaker.StartRepeatInterval = 500;
            this.ButtonSpeaker.State = LBSoft.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.ButtonSpeaker.Style = LBSoft.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Circle;
            this.ButtonSpeaker.TabIndex = 45;
            this.ButtonSpeaker.Load += new System.EventHandler(this.ButtonSpeaker_Load);
            this.ButtonSpeaker.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonSpeaker_MouseDown);
            this.ButtonSpeaker.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonSpeaker_MouseUp);
            // 
            // btnLightSwitch
            // 
            this.btnLightSwitch.BackColor = System.Drawing.Color.Transparent;
            this.btnLightSwitch.Checked = false;
            this.btnLightSwitch.CheckStyleX = myButton.CheckStyle.B;
            this.btnLightSwitch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLightSwitch.Location = new System.Drawing.Point(412, 160);
            this.btnLightSwitch.Margin = new System.Windows.Forms.Padding(5);
            this.btnLightSwitch.Name = StringTable.Get(18434);
            this.btnLightSwitch.Size = new System.Drawing.Size(116, 34);
            this.btnLightSwitch.TabIndex = 48;
            this.btnLightSwitch.Click += new System.EventHandler(this.btnLightSwitch_Click);
            // 
            // ButtonOpenVideo
            // 
            this.ButtonOpenVideo.BackColor = System.Drawing.Color.Transparent;
            this.ButtonOpenVideo.Checked = false;
            this.ButtonOpenVideo.CheckStyleX = myButton.CheckStyle.B;
            this.ButtonOpenVideo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonOpenVideo.Location = new System.Drawing.Point(200, 160);
            this.ButtonOpenVideo.Margin = new System.Windows.Forms.Padding(5);
            this.ButtonOpenVideo.Name = StringTable.Get(18466);
            this.ButtonOpenVideo.Size = new System.Drawing.Size(116, 34);
            this.ButtonOpenVideo.TabIndex = 47;
            this.ButtonOpenVideo.Load += new System.EventHandler(this.ButtonOpenVideo_Load);
            this.ButtonOpenVideo.Click += new System.EventHandler(this.ButtonOpenVideo_Click);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Location = new System.Drawing.Point(338, 199);
            this.labelX8.Margin = new System.Windows.Forms.Padding(4);
            this.labelX8.Name = StringTable.Get(18500);
            this.labelX8.Size = new System.Drawing.Size(64, 27);
            this.labelX8.TabIndex = 46;
            this.labelX8.Text = StringTable.Get(18518);
            this.labelX8.Click += new System.EventHandler(this.labelX8_Click);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(386, 195);
            this.labelX4.Margin = new System.Windows.Forms.Padding(4);
            this.labelX4.Name = StringTable.Get(18526);
            this.labelX4.Size = new System.Drawing.Size(160, 29);
            this.labelX4.TabIndex = 42;
            this.labelX4.Text = StringTable.Get(18544);
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(200, 196);
            this.labelX3.Margin = new System.Windows.Forms.Padding(4);
            this.labelX3.Name = StringTable.Get(18556);
            this.labelX3.Size = new System.Drawing.Size(116, 29);
            this.labelX3.TabIndex = 40;
            this.labelX3.Text = StringTable.Get(18574);
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(530, 195);
            this.labelX2.Margin = new System.Windows.Forms.Padding(4);
            this.labelX2.Name = StringTable.Get(18586);
            this.labelX2.Size = new System.Drawing.Size(194, 29);
            this.labelX2.TabIndex = 39;
            this.labelX2.Text = StringTable.Get(18372);
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(13, 195);
            this.labelX1.Margin = new System.Windows.Forms.Padding(4);
            this.labelX1.Name = StringTable.Get(18604);
            this.labelX1.SingleLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelX1.Size = new System.Drawing.Size(194, 29);
            this.labelX1.TabIndex = 38;
            this.labelX1.Text = StringTable.Get(18622);
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // Meter2
            // 
            this.Meter2.BackColor = System.Drawing.Color.Transparent;
            this.Meter2.DialColor = System.Drawing.Color.Lavender;
            this.Meter2.DialText = StringTable.Get(18634);
            this.Meter2.Glossiness = 1F;
            this.Meter2.Location = new System.Drawing.Point(365, -5);
            this.Meter2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Meter2.MaxValue = 1000F;
            this.Meter2.MinValue = 0F;
            this.Meter2.Name = StringTable.Get(18646);
            this.Meter2.RecommendedValue = 0F;
            this.Meter2.Size = new System.Drawing.Size(153, 153);
            this.Meter2.TabIndex = 1;
            this.Meter2.ThresholdPercent = 0F;
            this.toolTip.SetToolTip(this.Meter2, StringTable.Get(18662));
            this.Meter2.Value = 0F;
            //   
            // Meter1
            //   
            this.Meter1.BackColor = System.Drawing.Color.Transparent;
            this.Meter1.DialColor = System.Drawing.Color.Lavender;
            this.Meter1.DialText = StringTable.Get(19064);
            this.Meter1.Glossiness = 1F;
            this.Meter1.Location = new System.Drawing.Point(214, -5);
            this.Meter1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Meter1.MaxValue = 200F;
            this.Meter1.MinValue = 0F;
            this.Meter1.Name = StringTable.Get(19078);
            this.Meter1.RecommendedValue = 1F;
            this.Meter1.Size = new System.Drawing.Size(153, 153);
            this.Meter1.TabIndex = 51;
            this.Meter1.ThresholdPercent = 0F;
            this.Meter1.Value = 0F;
            //   
            // speedMeterLeft
            //   
            this.speedMeterLeft.BackColor = System.Drawing.Color.Transparent;
            this.speedMeterLeft.Location = new System.Drawing.Point(13, 0);
            this.speedMeterLeft.Maximun = 100F;
            this.speedMeterLeft.Minimun = 0F;
            this.speedMeterLeft.Name = StringTable.Get(19094);
            this.speedMeterLeft.PositionRect = ((SpeedMeter.CustomRectangle)(resources.GetObject(StringTable.Get(19126))));
            this.speedMeterLeft.Size = new System.Drawing.Size(194, 194);
            this.speedMeterLeft.TabIndex = 0;
            this.speedMeterLeft.TexT = StringTable.Get(18622);
            this.speedMeterLeft.Value = 0F;
            this.speedMeterLeft.ValueChanged += new SpeedMeter.SpeedMeter.Changed(this.speedMeterLeft_ValueChanged);
            
            this.statusBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fpsPanel,
            this.Systemstatus,
            this.GroupINFO});
            this.statusBar.Location = new System.Drawing.Point(0, 805);
            this.statusBar.Name = StringTable.Get(19184);
            this.statusBar.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusBar.Size = new System.Drawing.Size(1268, 25);
            this.statusBar.TabIndex = 25;
            this.statusBar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.statusBar_ItemClicked);
            //
            // fpsPanel
            //
            this.fpsPanel.ForeColor = System.Drawing.Color.Blue;
            this.fpsPanel.Name = StringTable.Get(19206);
            this.fpsPanel.Size = new System.Drawing.Size(0, 20);
            //
            // Systemstatus
            //
            this.Systemstatus.Margin = new System.Windows.Forms.Padding(150, 3, 0, 2);
            this.Systemstatus.Name = StringTable.Get(19226);
            this.Systemstatus.Size = new System.Drawing.Size(156, 20);
            this.Systemstatus.Text = StringTable.Get(19254);
            //
            // GroupINFO
            //
            this.GroupINFO.Margin = new System.Windows.Forms.Padding(130,3,3,2);
            this.GroupINFO.Name = StringTable.Get(19292);
            this.GroupINFO.Size = new System.Drawing.Size(63, 20);
            this.GroupINFO.Text = StringTable.Get(19314);
            this.GroupINFO.Click += new System.EventHandler(this.GroupINFO_Click);
            //
            // timer
            //
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            //
            // timer_MeterSpeed
            //
            this.timer_MeterSpeed.Enabled = true;
            this.timer_MeterSpeed.Interval = 10;
            this.timer_MeterSpeed.Tick += new System.EventHandler(this.timer_MeterSpeed_Tick);
            //
            // timer_shot
            //
            this.timer_shot.Tick += new System.EventHandler(this.timer_shot_Tick);
            // 
            // linkLabelHome
            // 
            this.linkLabelHome.AutoSize = true;
            this.linkLabelHome.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelHome.DisabledLinkColor = System.Drawing.Color.Transparent;
            this.linkLabelHome.Font = new System.Drawing.Font(StringTable.Get(8296), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabelHome.Location = new System.Drawing.Point(944, 9);
            this.linkLabelHome.Name = StringTable.Get(19332);
            this.linkLabelHome.Size = new System.Drawing.Size(64, 19);
            this.linkLabelHome.TabIndex = 26;
            this.linkLabelHome.TabStop = true;
            this.linkLabelHome.Text = StringTable.Get(19362);
            this.linkLabelHome.Visible = false;
            this.linkLabelHome.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // SettingToolStripMenuItem
            //
            this.SettingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ConfigToolStripMenuItem,
            this.ExecuteToolStripMenuItem});
            this.SettingToolStripMenuItem.Name = StringTable.Get(19374);
            this.SettingToolStripMenuItem.Size = new System.Drawing.Size(81, 24);
            this.SettingToolStripMenuItem.Text = StringTable.Get(19426);
            //
            // ConfigToolStripMenuItem
            //
            this.ConfigToolStripMenuItem.Name = StringTable.Get(19438);
            this.ConfigToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.ConfigToolStripMenuItem.Text = StringTable.Get(7670);
            this.ConfigToolStripMenuItem.Click += new System.EventHandler(this.ConfigToolStripMenuItem_Click);
            //
            // ExecuteToolStripMenuItem
            //
            this.ExecuteToolStripMenuItem.Name = StringTable.Get(19488);
            this.ExecuteToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.ExecuteToolStripMenuItem.Text = StringTable.Get(6466);
            this.ExecuteToolStripMenuItem.Visible = false;
            this.ExecuteToolStripMenuItem.Click += new System.EventHandler(this.ExecuteToolStripMenuItem_Click);
            //
            // ControlModeToolStripMenuItem
            //
            this.ControlModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wIFIModeToolStripMenuItem,
            this.BluetoothToolStripMenuItem});
            this.ControlModeToolStripMenuItem.Name = StringTable.Get(19540);
            this.ControlModeToolStripMenuItem.Size = new System.Drawing.Size(81, 24);
            this.ControlModeToolStripMenuItem.Text = StringTable.Get(19600);
            //
            // wIFIModeToolStripMenuItem
            //
            this.wIFIModeToolStripMenuItem.Name = StringTable.Get(19612);
            this.wIFIModeToolStripMenuItem.Size = new System.Drawing.Size(145, 26);
            this.wIFIModeToolStripMenuItem.Text = StringTable.Get(19666);
            this.wIFIModeToolStripMenuItem.Click += new System.EventHandler(this.wIFIModeToolStripMenuItem_Click);
            //
            // BluetoothToolStripMenuItem
            //
            this.BluetoothToolStripMenuItem.Name = StringTable.Get(19682);
            this.BluetoothToolStripMenuItem.Size = new System.Drawing.Size(145, 26);
            this.BluetoothToolStripMenuItem.Text = StringTable.Get(19738);
            this.BluetoothToolStripMenuItem.Click += new System.EventHandler(this.BluetoothToolStripMenuItem_Click);
            //
            // VideoEffectToolStripMenuItem
            //
            this.VideoEffectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.标准ToolStripMenuItem,
            this.探测模式1ToolStripMenuItem,
            this.探测模式2ToolStripMenuItem,
            this.探测模式3ToolStripMenuItem,
            this.探测模式4ToolStripMenuItem,
            this.探测模式5ToolStripMenuItem});
            this.VideoEffectToolStripMenuItem.Name = StringTable.Get(19750);
            this.VideoEffectToolStripMenuItem.Size = new System.Drawing.Size(81, 24);
            this.VideoEffectToolStripMenuItem.Text = StringTable.Get(19810);
            this.VideoEffectToolStripMenuItem.Visible = false;
            this.VideoEffectToolStripMenuItem.DropDownOpening += new System.EventHandler(this.视频效果ToolStripMenuItem_DropDownOpening); 
            // 
            // 标准ToolStripMenuItem
            // 
            this.标准ToolStripMenuItem.Name = StringTable.Get(19822);
            this.标准ToolStripMenuItem.Size = new System.Drawing.Size(174, 26);
            this.标准ToolStripMenuItem.Text = StringTable.Get(19864);
            this.标准ToolStripMenuItem.Click += new System.EventHandler(this.标准ToolStripMenuItem_Click); 
            // 
            // 探测模式1ToolStripMenuItem
            // 
            this.探测模式1ToolStripMenuItem.Name = StringTable.Get(19880);
            this.探测模式1ToolStripMenuItem.Size = new System.Drawing.Size(174, 26);
            this.探测模式1ToolStripMenuItem.Text = StringTable.Get(19928);
            this.探测模式1ToolStripMenuItem.Click += new System.EventHandler(this.探测模式1ToolStripMenuItem_Click); 
            // 
            // 探测模式2ToolStripMenuItem
            // 
            this.探测模式2ToolStripMenuItem.Name = StringTable.Get(19942);
            this.探测模式2ToolStripMenuItem.Size = new System.Drawing.Size(174, 26);
            this.探测模式2ToolStripMenuItem.Text = StringTable.Get(19990);
            this.探测模式2ToolStripMenuItem.Click += new System.EventHandler(this.探测模式2ToolStripMenuItem_Click); 
            // 
            // 探测模式3ToolStripMenuItem
            // 
            this.探测模式3ToolStripMenuItem.Name = StringTable.Get(20004);
            this.探测模式3ToolStripMenuItem.Size = new System.Drawing.Size(174, 26);
            this.探测模式3ToolStripMenuItem.Text = StringTable.Get(20052);
            this.探测模式3ToolStripMenuItem.Click += new System.EventHandler(this.探测模式3ToolStripMenuItem_Click); 
            // 
            // 探测模式4ToolStripMenuItem
            // 
            this.探测模式4ToolStripMenuItem.Name = StringTable.Get(20066);
            this.探测模式4ToolStripMenuItem.Size = new System.Drawing.Size(174, 26);
            this.探测模式4ToolStripMenuItem.Text = StringTable.Get(20114);
            this.探测模式4ToolStripMenuItem.Click += new System.EventHandler(this.探测模式4ToolStripMenuItem_Click); 
            // 
            // 探测模式5ToolStripMenuItem
            // 
            this.探测模式5ToolStripMenuItem.Name = StringTable.Get(20128);
            this.探测模式5ToolStripMenuItem.Size = new System.Drawing.Size(174, 26);
            this.探测模式5ToolStripMenuItem.Text = StringTable.Get(20176);
            this.探测模式5ToolStripMenuItem.Visible = false;
            this.探测模式5ToolStripMenuItem.Click += new System.EventHandler(this.探测模式5ToolStripMenuItem_Click);
            //
            // AuxiliaryToolStripMenuItem
            //
            this.AuxiliaryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SightTypeToolStripMenuItem,
            this.MouseControlCradleToolStripMenuItem,
            this.CheckLineToolStripMenuItem,
            this.手柄控制ToolStripMenuItem});
            this.AuxiliaryToolStripMenuItem.Name = StringTable.Get(20190);
            this.AuxiliaryToolStripMenuItem.Size = new System.Drawing.Size(81, 24);
            this.AuxiliaryToolStripMenuItem.Text = StringTable.Get(20246);   
            //
            // SightTypeToolStripMenuItem
            //
            this.SightTypeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.无准星ToolStripMenuItem,
            this.十字准星ToolStripMenuItem,
            this.圆形准星ToolStripMenuItem});
            this.SightTypeToolStripMenuItem.Name = StringTable.Get(20258);
            this.SightTypeToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.SightTypeToolStripMenuItem.Text = StringTable.Get(20314);
            this.SightTypeToolStripMenuItem.DropDownOpened += new System.EventHandler(this.SightTypeToolStripMenuItem_DropDownOpened);
            // 
            // 无准星ToolStripMenuItem
            // 
            this.无准星ToolStripMenuItem.Name = StringTable.Get(20326);
            this.无准星ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.无准星ToolStripMenuItem.Text = StringTable.Get(20370);
            this.无准星ToolStripMenuItem.Click += new System.EventHandler(this.无准星ToolStripMenuItem_Click);
            // 
            // 十字准星ToolStripMenuItem
            // 
            this.十字准星ToolStripMenuItem.Name = StringTable.Get(20380);
            this.十字准星ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.十字准星ToolStripMenuItem.Text = StringTable.Get(20426);
            this.十字准星ToolStripMenuItem.Click += new System.EventHandler(this.十字准星ToolStripMenuItem_Click);
            // 
            // 圆形准星ToolStripMenuItem
            // 
            this.圆形准星ToolStripMenuItem.Name = StringTable.Get(20438);
            this.圆形准星ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.圆形准星ToolStripMenuItem.Text = StringTable.Get(20484);
            this.圆形准星ToolStripMenuItem.Click += new System.EventHandler(this.圆形准星ToolStripMenuItem_Click);
            //
            // MouseControlCradleToolStripMenuItem
            //
            this.MouseControlCradleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.不开启鼠标控制云台ToolStripMenuItem,
            this.相对位置控制云台ToolStripMenuItem,
            this.绝对位置控制云台ToolStripMenuItem});
            this.MouseControlCradleToolStripMenuItem.Name = StringTable.Get(20496);
            this.MouseControlCradleToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.MouseControlCradleToolStripMenuItem.Text = StringTable.Get(20570);
            this.MouseControlCradleToolStripMenuItem.DropDownOpened += new System.EventHandler(this.MouseControlCradleToolStripMenuItem_DropDownOpened);
            // 
            // 不开启鼠标控制云台ToolStripMenuItem
            // 
            this.不开启鼠标控制云台ToolStripMenuItem.Name = StringTable.Get(20582);
            this.不开启鼠标控制云台ToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.不开启鼠标控制云台ToolStripMenuItem.Text = StringTable.Get(20638);
            this.不开启鼠标控制云台ToolStripMenuItem.Click += new System.EventHandler(this.不开启鼠标控制云台ToolStripMenuItem_Click);
            // 
            // 相对位置控制云台ToolStripMenuItem
            // 
            this.相对位置控制云台ToolStripMenuItem.Name = StringTable.Get(20660);
            this.相对位置控制云台ToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.相对位置控制云台ToolStripMenuItem.Text = StringTable.Get(20714);
            this.相对位置控制云台ToolStripMenuItem.Click += new System.EventHandler(this.相对位置控制云台ToolStripMenuItem_Click);
            // 
            // 绝对位置控制云台ToolStripMenuItem
            // 
            this.绝对位置控制云台ToolStripMenuItem.Name = StringTable.Get(20734);
            this.绝对位置控制云台ToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.绝对位置控制云台ToolStripMenuItem.Text = StringTable.Get(20788);
            this.绝对位置控制云台ToolStripMenuItem.Click += new System.EventHandler(this.绝对位置控制云台ToolStripMenuItem_Click);
            //
            // CheckLineToolStripMenuItem
            //
            this.CheckLineToolStripMenuItem.Name = StringTable.Get(20808);
            this.CheckLineToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.CheckLineToolStripMenuItem.Text = StringTable.Get(20864);
            this.CheckLineToolStripMenuItem.Click += new System.EventHandler(this.CheckLineToolStripMenuItem_Click);
            //
            // 手柄控制ToolStripMenuItem
            //
            this.手柄控制ToolStripMenuItem.Name = StringTable.Get(20876);
            this.手柄控制ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.手柄控制ToolStripMenuItem.Text = StringTable.Get(20922);
            this.手柄控制ToolStripMenuItem.Visible = false;
            this.手柄控制ToolStripMenuItem.Click += new System.EventHandler(this.手柄控制ToolStripMenuItem_Click); 
            //
            // HelpToolStripMenuItem
            //
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.帮助ToolStripMenuItem1,
            this.视频教程ToolStripMenuItem,
            this.特别感谢ToolStripMenuItem,
            this.在线升级ToolStripMenuItem,
            this.关于ToolStripMenuItem});
            this.HelpToolStripMenuItem.Name = StringTable.Get(20934);
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(51, 24);
            this.HelpToolStripMenuItem.Text = StringTable.Get(10150);
            //
            // 帮助ToolStripMenuItem1
            //
            this.帮助ToolStripMenuItem1.Name = StringTable.Get(20980);
            this.帮助ToolStripMenuItem1.Size = new System.Drawing.Size(144, 26);
            this.帮助ToolStripMenuItem1.Text =StringTable.Get(10150);
            this.帮助ToolStripMenuItem1.Click += new System.EventHandler(this.帮助ToolStripMenuItem1_Click);
            //
            // 视频教程ToolStripMenuItem
            //
            this.视频教程ToolStripMenuItem.Name = StringTable.Get(21024);
            this.视频教程ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.视频教程ToolStripMenuItem.Text = StringTable.Get(21070);
            this.视频教程ToolStripMenuItem.Visible = false;
            this.视频教程ToolStripMenuItem.Click += new System.EventHandler(this.视频教程ToolStripMenuItem_Click);
            //
            // 特别感谢ToolStripMenuItem
            //
            this.特别感谢ToolStripMenuItem.Name = StringTable.Get(21082);
            this.特别感谢ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.特别感谢ToolStripMenuItem.Text =StringTable.Get(21128);
            this.特别感谢ToolStripMenuItem.Visible = false;
            this.特别感谢ToolStripMenuItem.Click += new System.EventHandler(this.特别感谢ToolStripMenuItem_Click);
            //
            // 在线升级ToolStripMenuItem
            //
            this.在线升级ToolStripMenuItem.Name = StringTable.Get(21140);
            this.在线升级ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.在线升级ToolStripMenuItem.Text = StringTable.Get(21186);
            this.在线升级ToolStripMenuItem.Visible = false;
            this.在线升级ToolStripMenuItem.Click += new System.EventHandler(this.在线升级ToolStripMenuItem_Click);
            //
            // 关于ToolStripMenuItem
            //
            this.关于ToolStripMenuItem.Name = StringTable.Get(21198);
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.关于ToolStripMenuItem.Text = StringTable.Get(21240);
            this.关于ToolStripMenuItem.Visible = false;
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);
            //
            // RobotWarriorToolStripMenuItem
            //
            this.RobotWarriorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.原地复活ToolStripMenuItem,
            this.网络裁判模式ToolStripMenuItem,
            this.对战模式使用说明ToolStripMenuItem});
            this.RobotWarriorToolStripMenuItem.Name = StringTable.Get(21248);
            this.RobotWarriorToolStripMenuItem.Size = new System.Drawing.Size(81, 24);
            this.RobotWarriorToolStripMenuItem.Text = StringTable.Get(21310);
            this.RobotWarriorToolStripMenuItem.Visible = false;
            //
            // 原地复活ToolStripMenuItem
            //
            this.原地复活ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.原地复活ToolStripMenuItem1,
            this.自杀ToolStripMenuItem});
            this.原地复活ToolStripMenuItem.Name = StringTable.Get(21322);
            this.原地复活ToolStripMenuItem.Size = new System.Drawing.Size(204, 26);
            this.原地复活ToolStripMenuItem.Text = StringTable.Get(21368);
            //
            // 原地复活ToolStripMenuItem1
            //
            this.原地复活ToolStripMenuItem1.Name = StringTable.Get(21384);
            this.原地复活ToolStripMenuItem1.Size = new System.Drawing.Size(144, 26);
            this.原地复活ToolStripMenuItem1.Text = StringTable.Get(21432);
            this.原地复活ToolStripMenuItem1.Click += new System.EventHandler(this.原地复活ToolStripMenuItem1_Click);
            //
            // 自杀ToolStripMenuItem
            //
            this.自杀ToolStripMenuItem.Name = StringTable.Get(21440);
            this.自杀ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.自杀ToolStripMenuItem.Text = StringTable.Get(21482);
            this.自杀ToolStripMenuItem.Click += new System.EventHandler(this.自杀ToolStripMenuItem_Click);
            //
            // 网络裁判模式ToolStripMenuItem
            //
            this.网络裁判模式ToolStripMenuItem.Name = StringTable.Get(21494);
            this.网络裁判模式ToolStripMenuItem.Size = new System.Drawing.Size(204, 26);
            this.网络裁判模式ToolStripMenuItem.Text = StringTable.Get(21544);
            this.网络裁判模式ToolStripMenuItem.Click += new System.EventHandler(this.网络裁判模式ToolStripMenuItem_Click);
            //
            // 对战模式使用说明ToolStripMenuItem
            //
            this.对战模式使用说明ToolStripMenuItem.Name = StringTable.Get(21560);
            this.对战模式使用说明ToolStripMenuItem.Size = new System.Drawing.Size(204, 26);
            this.对战模式使用说明ToolStripMenuItem.Text = StringTable.Get(21614);
            this.对战模式使用说明ToolStripMenuItem.Click += new System.EventHandler(this.对战模式使用说明ToolStripMenuItem_Click);
            //
            // LanguageToolStripMenuItem
            //
            this.LanguageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.中文默认ToolStripMenuItem,
            this.英文ToolStripMenuItem,
            this.法语ToolStripMenuItem,
            this.西班牙语ToolStripMenuItem,
            this.俄语ToolStripMenuItem});
            this.LanguageToolStripMenuItem.Name = StringTable.Get(21634);
            this.LanguageToolStripMenuItem.Size = new System.Drawing.Size(122, 24);
            this.LanguageToolStripMenuItem.Text = StringTable.Get(21688);
            // 
            // 中文默认ToolStripMenuItem
            // 
            this.中文默认ToolStripMenuItem.Name = StringTable.Get(21712);
            this.中文默认ToolStripMenuItem.Size = new System.Drawing.Size(154, 26);
            this.中文默认ToolStripMenuItem.Text = StringTable.Get(21758);
            this.中文默认ToolStripMenuItem.Visible = false;
            this.中文默认ToolStripMenuItem.Click += new System.EventHandler(this.中文默认ToolStripMenuItem_Click);
            // 
            // 英文ToolStripMenuItem
            // 
            this.英文ToolStripMenuItem.Name = StringTable.Get(21774);
            this.英文ToolStripMenuItem.Size = new System.Drawing.Size(154, 26);
            this.英文ToolStripMenuItem.Text = StringTable.Get(21816);
            this.英文ToolStripMenuItem.Click += new System.EventHandler(this.英文ToolStripMenuItem_Click);
            // 
            // 法语ToolStripMenuItem
            // 
            this.法语ToolStripMenuItem.Name = StringTable.Get(21824);
            this.法语ToolStripMenuItem.Size = new System.Drawing.Size(154, 26);
            this.法语ToolStripMenuItem.Text = StringTable.Get(21866);
            this.法语ToolStripMenuItem.Click += new System.EventHandler(this.法语ToolStripMenuItem_Click);
            // 
            // 西班牙语ToolStripMenuItem
            // 
            this.西班牙语ToolStripMenuItem.Name = StringTable.Get(21874);
            this.西班牙语ToolStripMenuItem.Size = new System.Drawing.Size(154, 26);
            this.西班牙语ToolStripMenuItem.Text = StringTable.Get(21920);
            this.西班牙语ToolStripMenuItem.Click += new System.EventHandler(this.西班牙语ToolStripMenuItem_Click);
            // 
            // 俄语ToolStripMenuItem
            // 
            this.俄语ToolStripMenuItem.Name = StringTable.Get(21932);
            this.俄语ToolStripMenuItem.Size = new System.Drawing.Size(154, 26);
            this.俄语ToolStripMenuItem.Text = StringTable.Get(21974);
            this.俄语ToolStripMenuItem.Click += new System.EventHandler(this.俄语ToolStripMenuItem_Click);
            //            
            // mainMenu
            //
            this.mainMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SettingToolStripMenuItem,
            this.ControlModeToolStripMenuItem,
            this.VideoEffectToolStripMenuItem,
            this.AuxiliaryToolStripMenuItem,
            this.HelpToolStripMenuItem,
            this.LanguageToolStripMenuItem,
            this.RobotWarriorToolStripMenuItem});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = StringTable.Get(21982);
            this.mainMenu.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.mainMenu.Size = new System.Drawing.Size(1268, 28);
            this.mainMenu.TabIndex = 0;
            this.mainMenu.Text = StringTable.Get(22002);
            this.mainMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mainMenu_ItemClicked);
            this.mainMenu.Click += new System.EventHandler(this.mainMenu_Click);
            // 
            // linkLabelTaobao
            // 
            this.linkLabelTaobao.AutoSize = true;
            this.linkLabelTaobao.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelTaobao.DisabledLinkColor = System.Drawing.Color.Transparent;
            this.linkLabelTaobao.Font = new System.Drawing.Font(StringTable.Get(8296), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabelTaobao.Location = new System.Drawing.Point(1017, 9);
            this.linkLabelTaobao.Name = StringTable.Get(22026);
            this.linkLabelTaobao.Size = new System.Drawing.Size(69, 19);
            this.linkLabelTaobao.TabIndex = 27;
            this.linkLabelTaobao.TabStop = true;
            this.linkLabelTaobao.Text = StringTable.Get(22060);
            this.linkLabelTaobao.Visible = false;
            this.linkLabelTaobao.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelTaobao_LinkClicked);
            // 
            // linkLabelBBS
            // 
            this.linkLabelBBS.AutoSize = true;
            this.linkLabelBBS.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelBBS.DisabledLinkColor = System.Drawing.Color.Transparent;
            this.linkLabelBBS.Font = new System.Drawing.Font(StringTable.Get(8296), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabelBBS.Location = new System.Drawing.Point(1088, 9);
            this.linkLabelBBS.Name = StringTable.Get(22072);
            this.linkLabelBBS.Size = new System.Drawing.Size(39, 19);
            this.linkLabelBBS.TabIndex = 28;
            this.linkLabelBBS.TabStop = true;
            this.linkLabelBBS.Text = StringTable.Get(22100);
            this.linkLabelBBS.Visible = false;
            this.linkLabelBBS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelBBS_LinkClicked);
            // 
            // linkLabelAPPStore
            // 
            this.linkLabelAPPStore.AutoSize = true;
            this.linkLabelAPPStore.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelAPPStore.DisabledLinkColor = System.Drawing.Color.Transparent;
            this.linkLabelAPPStore.Font = new System.Drawing.Font(StringTable.Get(8296), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabelAPPStore.Location = new System.Drawing.Point(1135, 9);
            this.linkLabelAPPStore.Name = StringTable.Get(22108);
            this.linkLabelAPPStore.Size = new System.Drawing.Size(69, 19);
            this.linkLabelAPPStore.TabIndex = 27;
            this.linkLabelAPPStore.TabStop = true;
            this.linkLabelAPPStore.Text = StringTable.Get(22146);
            this.linkLabelAPPStore.Visible = false;
            this.linkLabelAPPStore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAPPStore_LinkClicked);
            //
            // MainForm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1268, 830);
            this.Controls.Add(this.btnPIP);
            this.Controls.Add(this.btnWIFIControl);
            this.Controls.Add(this.linkLabelAPPStore);
            this.Controls.Add(this.linkLabelBBS);
            this.Controls.Add(this.linkLabelTaobao);
            this.Controls.Add(this.linkLabelHome);     
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.expandablePanel1);

            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.mainMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.Get(7630))));
            this.KeyPreview = true;
            this.MainMenuStrip = this.mainMenu;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = StringTable.Get(22158);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseClick);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.ContextMenu1.ResumeLayout(false);
            this.tabControlPanel10.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl2)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabControlPanel6.ResumeLayout(false);
            this.tabControlPanel6.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tabControlPanel9.ResumeLayout(false);
            this.tabControlPanel9.PerformLayout();
            this.tabControlPanel11.ResumeLayout(false);
            this.tabControlPanel11.PerformLayout();
            this.tabControlPanel7.ResumeLayout(false);
            this.tabControlPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RadarPanel)).EndInit();
            this.tabControlPanel8.ResumeLayout(false);
            this.tabControlPanel12.ResumeLayout(false);
            this.tabControlPanel12.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.expandablePanel1.ResumeLayout(false);
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonRCDOWN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonRCRIGHT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonRCLEFT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonRCUP)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
