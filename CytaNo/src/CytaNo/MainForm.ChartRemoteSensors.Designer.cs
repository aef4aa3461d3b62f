using System.Windows.Forms;

namespace CytaNo
{
    public partial class MainForm : Form
    {
        void InitializeComponentPart3()
        {
            this.btnCustom10.Size = new System.Drawing.Size(135, 50);
            this.btnCustom10.TabIndex = 128;
            this.btnCustom10.UseVisualStyleBackColor = false;
            this.btnCustom10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCustom10_MouseDown);
            this.btnCustom10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnCustom_MouseUp);
            // btnCustom9
            //
            this.btnCustom9.Location = new System.Drawing.Point(323, 141);
            this.btnCustom9.Margin = new System.Windows.Forms.Padding(4);
            this.btnCustom9.Name = "btnCustom9";
            this.btnCustom9.Size = new System.Drawing.Size(135, 50);
            this.btnCustom9.TabIndex = 127;
            this.btnCustom9.UseVisualStyleBackColor = false;
            this.btnCustom9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCustom9_MouseDown);
            this.btnCustom9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnCustom_MouseUp);

            this.btnCustom8.Location = new System.Drawing.Point(180, 141);
            this.btnCustom8.Margin = new System.Windows.Forms.Padding(4);
            this.btnCustom8.Name = "btnCustom8";
            this.btnCustom8.Size = new System.Drawing.Size(135, 50);
            this.btnCustom8.TabIndex = 126;
            this.btnCustom8.UseVisualStyleBackColor = false;
            this.btnCustom8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCustom8_MouseDown);
            this.btnCustom8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnCustom_MouseUp);
            //
            // btnCustom7
            //
            this.btnCustom7.Location = new System.Drawing.Point(35, 141);
            this.btnCustom7.Margin = new System.Windows.Forms.Padding(4);
            this.btnCustom7.Name = "btnCustom7";
            this.btnCustom7.Size = new System.Drawing.Size(135, 50);
            this.btnCustom7.TabIndex = 125;
            this.btnCustom7.UseVisualStyleBackColor = false;
            this.btnCustom7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCustom7_MouseDown);
            this.btnCustom7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnCustom_MouseUp);
            // 
            // btnCustom6
            // 
            this.btnCustom6.Location = new System.Drawing.Point(323, 85);
            this.btnCustom6.Margin = new System.Windows.Forms.Padding(4);
            this.btnCustom6.Name = "btnCustom6";
            this.btnCustom6.Size = new System.Drawing.Size(135, 50);
            this.btnCustom6.TabIndex = 124;
            this.btnCustom6.UseVisualStyleBackColor = false;
            this.btnCustom6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCustom6_MouseDown);
            this.btnCustom6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnCustom_MouseUp);
            // 
            // btnCustom5
            // 
            this.btnCustom5.Location = new System.Drawing.Point(180, 85);
            this.btnCustom5.Margin = new System.Windows.Forms.Padding(4);
            this.btnCustom5.Name = "btnCustom5";
            this.btnCustom5.Size = new System.Drawing.Size(135, 50);
            this.btnCustom5.TabIndex = 123;
            this.btnCustom5.UseVisualStyleBackColor = false;
            this.btnCustom5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCustom5_MouseDown);
            this.btnCustom5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnCustom_MouseUp);
            // 
            // btnCustom4
            // 
            this.btnCustom4.Location = new System.Drawing.Point(35, 85);
            this.btnCustom4.Margin = new System.Windows.Forms.Padding(4);
            this.btnCustom4.Name = "btnCustom4";
            this.btnCustom4.Size = new System.Drawing.Size(135, 50);
            this.btnCustom4.TabIndex = 122;
            this.btnCustom4.UseVisualStyleBackColor = false;
            this.btnCustom4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCustom4_MouseDown);
            this.btnCustom4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnCustom_MouseUp);
            //
            // btnCustom3
            //
            this.btnCustom3.Location = new System.Drawing.Point(323, 30);
            this.btnCustom3.Margin = new System.Windows.Forms.Padding(4);
            this.btnCustom3.Name = "btnCustom3";
            this.btnCustom3.Size = new System.Drawing.Size(135, 50);
            this.btnCustom3.TabIndex = 121;
            this.btnCustom3.UseVisualStyleBackColor = false;
            this.btnCustom3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCustom3_MouseDown);
            this.btnCustom3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnCustom_MouseUp);
            //
            // btnCustom2
            //
            this.btnCustom2.Location = new System.Drawing.Point(180, 30);
            this.btnCustom2.Margin = new System.Windows.Forms.Padding(4);
            this.btnCustom2.Name = "btnCustom2";
            this.btnCustom2.Size = new System.Drawing.Size(135, 50);
            this.btnCustom2.TabIndex = 120;
            this.btnCustom2.UseVisualStyleBackColor = false;
            this.btnCustom2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCustom2_MouseDown);
            this.btnCustom2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnCustom_MouseUp);
            //
            // btnCustom1
            //
            this.btnCustom1.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnCustom1.Location = new System.Drawing.Point(35, 30);
            this.btnCustom1.Margin = new System.Windows.Forms.Padding(4);
            this.btnCustom1.Name = "btnCustom1";
            this.btnCustom1.Size = new System.Drawing.Size(135, 50);
            this.btnCustom1.TabIndex = 119;
            this.btnCustom1.UseVisualStyleBackColor = false;
            this.btnCustom1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCustom1_MouseDown);
            this.btnCustom1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnCustom_MouseUp);
            // 
            // tabItem13
            // 
            this.tabItem13.AttachedControl = this.tabControlPanel8;
            this.tabItem13.Name = "tabItem13";
            this.tabItem13.Text = "自定义按钮";
            // 
            // tabControlPanel12
            // 
            this.tabControlPanel12.Controls.Add(this.label14);
            this.tabControlPanel12.Controls.Add(this.groupBox1);
            this.tabControlPanel12.Controls.Add(this.btnStartCollect);
            this.tabControlPanel12.Controls.Add(this.btnStopCollect);
            this.tabControlPanel12.Controls.Add(this.label8);
            this.tabControlPanel12.Controls.Add(this.txtDataCollectInterval);
            this.tabControlPanel12.Controls.Add(this.DataChart);
            this.tabControlPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel12.Location = new System.Drawing.Point(0, 29);
            this.tabControlPanel12.Margin = new System.Windows.Forms.Padding(4);
            this.tabControlPanel12.Name = "tabControlPanel12";
            this.tabControlPanel12.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel12.Size = new System.Drawing.Size(493, 447);
            this.tabControlPanel12.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel12.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel12.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel12.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel12.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel12.Style.GradientAngle = 90;
            this.tabControlPanel12.TabIndex = 5;
            this.tabControlPanel12.TabItem = this.tabItem16;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(4, 0);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(31, 359);
            this.label14.TabIndex = 85;
            this.label14.Paint += new System.Windows.Forms.PaintEventHandler(this.label14_Paint);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtTypeBit);
            this.groupBox1.Controls.Add(this.txtCmdBit);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Location = new System.Drawing.Point(261, 361);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(224, 72);
            this.groupBox1.TabIndex = 84;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Bit数据定义";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(81, 21);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(52, 15);
            this.label13.TabIndex = 6;
            this.label13.Text = "类型Bit";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(23, 21);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 15);
            this.label12.TabIndex = 5;
            this.label12.Text = "指令Bit";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(131, 48);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 15);
            this.label11.TabIndex = 4;
            this.label11.Text = "类型Bit";
            // 
            // txtTypeBit
            // 
            this.txtTypeBit.Location = new System.Drawing.Point(37, 40);
            this.txtTypeBit.Margin = new System.Windows.Forms.Padding(4);
            this.txtTypeBit.Name = "txtTypeBit";
            this.txtTypeBit.Size = new System.Drawing.Size(33, 25);
            this.txtTypeBit.TabIndex = 3;
            this.txtTypeBit.Text = "1";
            this.txtTypeBit.TextChanged += new System.EventHandler(this.txtTypeBit_TextChanged);
            // 
            // txtCmdBit
            // 
            this.txtCmdBit.Location = new System.Drawing.Point(91, 40);
            this.txtCmdBit.Margin = new System.Windows.Forms.Padding(4);
            this.txtCmdBit.Name = "txtCmdBit";
            this.txtCmdBit.Size = new System.Drawing.Size(33, 25);
            this.txtCmdBit.TabIndex = 2;
            this.txtCmdBit.Text = "1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(192, 48);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(23, 15);
            this.label10.TabIndex = 1;
            this.label10.Text = "5V";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 48);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 15);
            this.label9.TabIndex = 0;
            this.label9.Text = "5V";
            // 
            // btnStartCollect
            // 
            this.btnStartCollect.Enabled = false;
            this.btnStartCollect.Location = new System.Drawing.Point(13, 391);
            this.btnStartCollect.Margin = new System.Windows.Forms.Padding(4);
            this.btnStartCollect.Name = "btnStartCollect";
            this.btnStartCollect.Size = new System.Drawing.Size(115, 41);
            this.btnStartCollect.TabIndex = 82;
            this.btnStartCollect.Text = "开始采集";
            this.btnStartCollect.UseVisualStyleBackColor = false;
            this.btnStartCollect.Click += new System.EventHandler(this.btnStartCollect_Click);
            // 
            // btnStopCollect
            // 
            this.btnStopCollect.Location = new System.Drawing.Point(133, 391);
            this.btnStopCollect.Margin = new System.Windows.Forms.Padding(4);
            this.btnStopCollect.Name = "btnStopCollect";
            this.btnStopCollect.Size = new System.Drawing.Size(115, 41);
            this.btnStopCollect.TabIndex = 81;
            this.btnStopCollect.Text = "停止采集";
            this.btnStopCollect.UseVisualStyleBackColor = false;
            this.btnStopCollect.Click += new System.EventHandler(this.btnStopCollect_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(13, 365);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(159, 15);
            this.label8.TabIndex = 5;
            this.label8.Text = "数据采集时间间隔（ms）";
            // 
            // txtDataCollectInterval
            // 
            this.txtDataCollectInterval.Location = new System.Drawing.Point(188, 361);
            this.txtDataCollectInterval.Margin = new System.Windows.Forms.Padding(4);
            this.txtDataCollectInterval.Name = "txtDataCollectInterval";
            this.txtDataCollectInterval.Size = new System.Drawing.Size(56, 25);
            this.txtDataCollectInterval.TabIndex = 4;
            this.txtDataCollectInterval.Text = "100";
            this.txtDataCollectInterval.TextChanged += new System.EventHandler(this.txtDataCollectInterval_TextChanged);
            // 
            // DataChart
            // 
            this.DataChart.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DataChart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DataChart.Enabled = false;
            this.DataChart.Interval = 100;
            this.DataChart.Location = new System.Drawing.Point(35, 5);
            this.DataChart.Margin = new System.Windows.Forms.Padding(4);
            this.DataChart.Mode = UI.StatusChart.ChartMode.相对;
            this.DataChart.Name = "DataChart";
            this.DataChart.Range = 160;
            this.DataChart.Size = new System.Drawing.Size(447, 351);
            this.DataChart.TabIndex = 3;
            this.DataChart.Paint += new System.Windows.Forms.PaintEventHandler(this.DataChart_Paint);
            // 
            // tabItem16
            // 
            this.tabItem16.AttachedControl = this.tabControlPanel12;
            this.tabItem16.Name = "tabItem16";
            this.tabItem16.Text = "传感器数据图";
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.AutoSize = true;
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.expandablePanel1.Controls.Add(this.lbLedRC);
            this.expandablePanel1.Controls.Add(this.groupPanel4);
            this.expandablePanel1.Expanded = false;
            this.expandablePanel1.ExpandedBounds = new System.Drawing.Rectangle(760, 32, 495, 510);
            this.expandablePanel1.Location = new System.Drawing.Point(870, 32);
            this.expandablePanel1.Margin = new System.Windows.Forms.Padding(4);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(385, 32);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 5;
            this.expandablePanel1.TitleHeight = 32;
            this.expandablePanel1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "遥控器";
            this.expandablePanel1.Visible = false;
            // 
            // lbLedRC
            // 
            this.lbLedRC.BackColor = System.Drawing.Color.Transparent;
            this.lbLedRC.BlinkInterval = 500;
            this.lbLedRC.Label = "";
            this.lbLedRC.LabelPosition = LBSoft.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Top;
            this.lbLedRC.LedColor = System.Drawing.Color.Red;
            this.lbLedRC.LedSize = new System.Drawing.SizeF(14F, 14F);
            this.lbLedRC.Location = new System.Drawing.Point(219, 37);
            this.lbLedRC.Margin = new System.Windows.Forms.Padding(4);
            this.lbLedRC.Name = "lbLedRC";
            this.lbLedRC.Renderer = null;
            this.lbLedRC.Size = new System.Drawing.Size(57, 19);
            this.lbLedRC.State = LBSoft.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.lbLedRC.Style = LBSoft.IndustrialCtrls.Leds.LBLed.LedStyle.Circular;
            this.lbLedRC.TabIndex = 21;
            // 
            // groupPanel4
            // 
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.ButtonLearnOrSend);
            this.groupPanel4.Controls.Add(this.label1);
            this.groupPanel4.Controls.Add(this.ButtonBACK);
            this.groupPanel4.Controls.Add(this.ButtonVolumeDOWN);
            this.groupPanel4.Controls.Add(this.ButtonChannelDOWN);
            this.groupPanel4.Controls.Add(this.ButtonChannelUP);
            this.groupPanel4.Controls.Add(this.ButtonVolumeUP);
            this.groupPanel4.Controls.Add(this.ButtonOK);
            this.groupPanel4.Controls.Add(this.ButtonRCDOWN);
            this.groupPanel4.Controls.Add(this.ButtonRCRIGHT);
            this.groupPanel4.Controls.Add(this.ButtonRCLEFT);
            this.groupPanel4.Controls.Add(this.ButtonRCUP);
            this.groupPanel4.Location = new System.Drawing.Point(43, 36);
            this.groupPanel4.Margin = new System.Windows.Forms.Padding(4);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(408, 458);
            this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel4.TabIndex = 3;
            this.groupPanel4.Text = "红外遥控器";
            // 
            // ButtonLearnOrSend
            // 
            this.ButtonLearnOrSend.BackColor = System.Drawing.Color.Transparent;
            this.ButtonLearnOrSend.Checked = false;
            this.ButtonLearnOrSend.CheckStyleX = myButton.CheckStyle.RoundRect;
            this.ButtonLearnOrSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonLearnOrSend.Location = new System.Drawing.Point(191, 355);
            this.ButtonLearnOrSend.Margin = new System.Windows.Forms.Padding(5);
            this.ButtonLearnOrSend.Name = "ButtonLearnOrSend";
            this.ButtonLearnOrSend.Size = new System.Drawing.Size(116, 34);
            this.ButtonLearnOrSend.TabIndex = 21;
            this.ButtonLearnOrSend.Click += new System.EventHandler(this.ButtonLearnOrSend_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(85, 365);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 15);
            this.label1.TabIndex = 20;
            this.label1.Text = "学习/发送 ：";
            // 
            // ButtonBACK
            // 
            this.ButtonBACK.BackColor = System.Drawing.Color.Transparent;
            this.ButtonBACK.ButtonColor = System.Drawing.Color.Lime;
            this.ButtonBACK.Font = new System.Drawing.Font("黑体", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonBACK.ForeColor = System.Drawing.Color.White;
            this.ButtonBACK.Label = "◀";
            this.ButtonBACK.Location = new System.Drawing.Point(171, 245);
            this.ButtonBACK.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonBACK.Name = "ButtonBACK";
            this.ButtonBACK.Renderer = null;
            this.ButtonBACK.RepeatInterval = 100;
            this.ButtonBACK.RepeatState = false;
            this.ButtonBACK.Size = new System.Drawing.Size(61, 58);
            this.ButtonBACK.StartRepeatInterval = 500;
            this.ButtonBACK.State = LBSoft.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.ButtonBACK.Style = LBSoft.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Circular;
            this.ButtonBACK.TabIndex = 14;
            this.ButtonBACK.Click += new System.EventHandler(this.ButtonBACK_Click);
            this.ButtonBACK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonRC_MouseDown);
            this.ButtonBACK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonRC_MouseUp);
            // 
            // ButtonVolumeDOWN
            // 
            this.ButtonVolumeDOWN.BackColor = System.Drawing.Color.Transparent;
            this.ButtonVolumeDOWN.ButtonColor = System.Drawing.Color.Lime;
            this.ButtonVolumeDOWN.Font = new System.Drawing.Font("黑体", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonVolumeDOWN.ForeColor = System.Drawing.Color.White;
            this.ButtonVolumeDOWN.Label = "音量-";
            this.ButtonVolumeDOWN.Location = new System.Drawing.Point(245, 280);
            this.ButtonVolumeDOWN.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonVolumeDOWN.Name = "ButtonVolumeDOWN";
            this.ButtonVolumeDOWN.Renderer = null;
            this.ButtonVolumeDOWN.RepeatInterval = 100;
            this.ButtonVolumeDOWN.RepeatState = false;
            this.ButtonVolumeDOWN.Size = new System.Drawing.Size(69, 46);
            this.ButtonVolumeDOWN.StartRepeatInterval = 500;
            this.ButtonVolumeDOWN.State = LBSoft.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.ButtonVolumeDOWN.Style = LBSoft.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Elliptical;
            this.ButtonVolumeDOWN.TabIndex = 11;
            this.ButtonVolumeDOWN.Click += new System.EventHandler(this.ButtonVolumeDOWN_Click);
            this.ButtonVolumeDOWN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonRC_MouseDown);
            this.ButtonVolumeDOWN.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonRC_MouseUp);
            // 
            // ButtonChannelDOWN
            // 
            this.ButtonChannelDOWN.BackColor = System.Drawing.Color.Transparent;
            this.ButtonChannelDOWN.ButtonColor = System.Drawing.Color.Lime;
            this.ButtonChannelDOWN.Font = new System.Drawing.Font("黑体", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonChannelDOWN.ForeColor = System.Drawing.Color.White;
            this.ButtonChannelDOWN.Label = "频道-";
            this.ButtonChannelDOWN.Location = new System.Drawing.Point(88, 280);
            this.ButtonChannelDOWN.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonChannelDOWN.Name = "ButtonChannelDOWN";
            this.ButtonChannelDOWN.Renderer = null;
            this.ButtonChannelDOWN.RepeatInterval = 100;
            this.ButtonChannelDOWN.RepeatState = false;
            this.ButtonChannelDOWN.Size = new System.Drawing.Size(69, 46);
            this.ButtonChannelDOWN.StartRepeatInterval = 500;
            this.ButtonChannelDOWN.State = LBSoft.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.ButtonChannelDOWN.Style = LBSoft.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Elliptical;
            this.ButtonChannelDOWN.TabIndex = 10;
            this.ButtonChannelDOWN.Click += new System.EventHandler(this.ButtonChannelDOWN_Click);
            this.ButtonChannelDOWN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonRC_MouseDown);
            this.ButtonChannelDOWN.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonRC_MouseUp);
            // 
            // ButtonChannelUP
            // 
            this.ButtonChannelUP.BackColor = System.Drawing.Color.Transparent;
            this.ButtonChannelUP.ButtonColor = System.Drawing.Color.Lime;
            this.ButtonChannelUP.Font = new System.Drawing.Font("黑体", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonChannelUP.ForeColor = System.Drawing.Color.White;
            this.ButtonChannelUP.Label = "频道+";
            this.ButtonChannelUP.Location = new System.Drawing.Point(88, 226);
            this.ButtonChannelUP.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonChannelUP.Name = "ButtonChannelUP";
            this.ButtonChannelUP.Renderer = null;
            this.ButtonChannelUP.RepeatInterval = 100;
            this.ButtonChannelUP.RepeatState = false;
            this.ButtonChannelUP.Size = new System.Drawing.Size(69, 46);
            this.ButtonChannelUP.StartRepeatInterval = 500;
            this.ButtonChannelUP.State = LBSoft.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.ButtonChannelUP.Style = LBSoft.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Elliptical;
            this.ButtonChannelUP.TabIndex = 9;
            this.ButtonChannelUP.Click += new System.EventHandler(this.ButtonChannelUP_Click);
            this.ButtonChannelUP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonRC_MouseDown);
            this.ButtonChannelUP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonRC_MouseUp);
            // 
            // ButtonVolumeUP
            // 
            this.ButtonVolumeUP.BackColor = System.Drawing.Color.Transparent;
            this.ButtonVolumeUP.ButtonColor = System.Drawing.Color.Lime;
            this.ButtonVolumeUP.Font = new System.Drawing.Font("黑体", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonVolumeUP.ForeColor = System.Drawing.Color.White;
            this.ButtonVolumeUP.Label = "音量+";
            this.ButtonVolumeUP.Location = new System.Drawing.Point(245, 226);
            this.ButtonVolumeUP.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonVolumeUP.Name = "ButtonVolumeUP";
            this.ButtonVolumeUP.Renderer = null;
            this.ButtonVolumeUP.RepeatInterval = 100;
            this.ButtonVolumeUP.RepeatState = false;
            this.ButtonVolumeUP.Size = new System.Drawing.Size(69, 46);
            this.ButtonVolumeUP.StartRepeatInterval = 500;
            this.ButtonVolumeUP.State = LBSoft.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.ButtonVolumeUP.Style = LBSoft.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Elliptical;
            this.ButtonVolumeUP.TabIndex = 8;
            this.ButtonVolumeUP.Click += new System.EventHandler(this.ButtonVolumeUP_Click);
            this.ButtonVolumeUP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonRC_MouseDown);
            this.ButtonVolumeUP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonRC_MouseUp);
            // 
            // ButtonOK
            // 
            this.ButtonOK.BackColor = System.Drawing.Color.Transparent;
            this.ButtonOK.ButtonColor = System.Drawing.Color.Lime;
            this.ButtonOK.Font = new System.Drawing.Font("黑体", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonOK.ForeColor = System.Drawing.Color.White;
            this.ButtonOK.Label = "●";
            this.ButtonOK.Location = new System.Drawing.Point(157, 85);
            this.ButtonOK.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Renderer = null;
            this.ButtonOK.RepeatInterval = 100;
            this.ButtonOK.RepeatState = false;
            this.ButtonOK.Size = new System.Drawing.Size(95, 81);
            this.ButtonOK.StartRepeatInterval = 500;
            this.ButtonOK.State = LBSoft.IndustrialCtrls.Buttons.LBButton.ButtonState.Normal;
            this.ButtonOK.Style = LBSoft.IndustrialCtrls.Buttons.LBButton.ButtonStyle.Circular;
            this.ButtonOK.TabIndex = 3;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            this.ButtonOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonRC_MouseDown);
            this.ButtonOK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonRC_MouseUp);
            // 
            // ButtonRCDOWN
            // 
            this.ButtonRCDOWN.Location = new System.Drawing.Point(171, 166);
            this.ButtonRCDOWN.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonRCDOWN.Name = "ButtonRCDOWN";
            this.ButtonRCDOWN.Size = new System.Drawing.Size(61, 54);
            this.ButtonRCDOWN.TabIndex = 7;
            this.ButtonRCDOWN.TabStop = false;
            this.ButtonRCDOWN.Click += new System.EventHandler(this.ButtonRCDOWN_Click);
            this.ButtonRCDOWN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonRC_MouseDown);
            this.ButtonRCDOWN.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonRC_MouseUp);
            // 
            // ButtonRCRIGHT
            // 
            this.ButtonRCRIGHT.Location = new System.Drawing.Point(245, 100);
            this.ButtonRCRIGHT.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonRCRIGHT.Name = "ButtonRCRIGHT";
            this.ButtonRCRIGHT.Size = new System.Drawing.Size(61, 54);
            this.ButtonRCRIGHT.TabIndex = 6;
            this.ButtonRCRIGHT.TabStop = false;
            this.ButtonRCRIGHT.Click += new System.EventHandler(this.ButtonRCRIGHT_Click);
            this.ButtonRCRIGHT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonRC_MouseDown);
            this.ButtonRCRIGHT.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonRC_MouseUp);
            // 
            // ButtonRCLEFT
            // 
            this.ButtonRCLEFT.Location = new System.Drawing.Point(96, 100);
            this.ButtonRCLEFT.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonRCLEFT.Name = "ButtonRCLEFT";
            this.ButtonRCLEFT.Size = new System.Drawing.Size(61, 54);
            this.ButtonRCLEFT.TabIndex = 5;
            this.ButtonRCLEFT.TabStop = false;
            this.ButtonRCLEFT.Click += new System.EventHandler(this.ButtonRCLEFT_Click);
            this.ButtonRCLEFT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonRC_MouseDown);
            this.ButtonRCLEFT.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonRC_MouseUp);
            // 
            // ButtonRCUP
            // 
            this.ButtonRCUP.Location = new System.Drawing.Point(171, 31);
            this.ButtonRCUP.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonRCUP.Name = "ButtonRCUP";
            this.ButtonRCUP.Size = new System.Drawing.Size(61, 54);
            this.ButtonRCUP.TabIndex = 4;
            this.ButtonRCUP.TabStop = false;
            this.ButtonRCUP.Click += new System.EventHandler(this.ButtonRCUP_Click);
            this.ButtonRCUP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonRC_MouseDown);
            this.ButtonRCUP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonRC_MouseUp);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.btnStopVideoRecord);
            this.groupPanel2.Controls.Add(this.btnVideoRecord);
            this.groupPanel2.Controls.Add(this.labelsensor5);
            this.groupPanel2.Controls.Add(this.ProgressBar5);
            this.groupPanel2.Controls.Add(this.labelsensor6);
            this.groupPanel2.Controls.Add(this.btnChaoshengbo);
            this.groupPanel2.Controls.Add(this.ProgressBar6);
            this.groupPanel2.Controls.Add(this.btnFollowPeople);
            this.groupPanel2.Controls.Add(this.labelsensor3);
            this.groupPanel2.Controls.Add(this.btnIRAvoid);
            this.groupPanel2.Controls.Add(this.ProgressBar3);
            this.groupPanel2.Controls.Add(this.btnFollowLine);
            this.groupPanel2.Controls.Add(this.labelsensor2);
            this.groupPanel2.Controls.Add(this.labelFighting);
            this.groupPanel2.Controls.Add(this.ProgressBar2);
            this.groupPanel2.Controls.Add(this.btnPathplanning);
            this.groupPanel2.Controls.Add(this.labelsensor4);
            this.groupPanel2.Controls.Add(this.btnGearStandby);
            this.groupPanel2.Controls.Add(this.ProgressBar4);
            this.groupPanel2.Controls.Add(this.btnGearsRegual);
            this.groupPanel2.Controls.Add(this.ProgressBar1);
            this.groupPanel2.Controls.Add(this.btnTakePhotos);
            this.groupPanel2.Controls.Add(this.labelsensor1);
            this.groupPanel2.Location = new System.Drawing.Point(761, 548);
            this.groupPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(493, 249);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.TabIndex = 23;
            this.groupPanel2.Text = "传感器数据信息";
            // 
            // btnStopVideoRecord
            // 
            this.btnStopVideoRecord.Enabled = false;
            this.btnStopVideoRecord.Location = new System.Drawing.Point(367, 169);
            this.btnStopVideoRecord.Margin = new System.Windows.Forms.Padding(4);
            this.btnStopVideoRecord.Name = "btnStopVideoRecord";
            this.btnStopVideoRecord.Size = new System.Drawing.Size(115, 41);
            this.btnStopVideoRecord.TabIndex = 127;
            this.btnStopVideoRecord.Text = "停止录像";
            this.btnStopVideoRecord.UseVisualStyleBackColor = false;
            this.btnStopVideoRecord.Click += new System.EventHandler(this.btnStopVideoRecord_Click);
            // 
            // btnVideoRecord
            // 
            this.btnVideoRecord.Location = new System.Drawing.Point(251, 169);
            this.btnVideoRecord.Margin = new System.Windows.Forms.Padding(4);
            this.btnVideoRecord.Name = "btnVideoRecord";
            this.btnVideoRecord.Size = new System.Drawing.Size(115, 41);
            this.btnVideoRecord.TabIndex = 126;
            this.btnVideoRecord.Text = "开始录像";
            this.btnVideoRecord.UseVisualStyleBackColor = false;
            this.btnVideoRecord.Click += new System.EventHandler(this.btnVideoRecord_Click);
            // 
            // labelsensor5
            // 
            this.labelsensor5.AutoSize = true;
            this.labelsensor5.BackColor = System.Drawing.Color.Transparent;
            this.labelsensor5.Location = new System.Drawing.Point(168, 195);
            this.labelsensor5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelsensor5.Name = "labelsensor5";
            this.labelsensor5.Size = new System.Drawing.Size(37, 15);
            this.labelsensor5.TabIndex = 125;
            this.labelsensor5.Text = "5.00V";
            // 
            // ProgressBar5
            // 
            this.ProgressBar5.BackColor = System.Drawing.Color.Silver;
            this.ProgressBar5.BorderStyle = VerticalProgressBar.BorderStyles.Solid;
            this.ProgressBar5.Color = System.Drawing.Color.Magenta;
            this.ProgressBar5.Location = new System.Drawing.Point(173, 6);
            this.ProgressBar5.Margin = new System.Windows.Forms.Padding(4);
            this.ProgressBar5.Maximum = 10;
            this.ProgressBar5.Minimum = 0;
            this.ProgressBar5.Name = "ProgressBar5";
            this.ProgressBar5.Size = new System.Drawing.Size(21, 181);
            this.ProgressBar5.Step = 1;
            this.ProgressBar5.Style = VerticalProgressBar.Styles.Solid;
            this.ProgressBar5.TabIndex = 124;
            this.ProgressBar5.Value = 1;
            // 
            // labelsensor6
            // 
            this.labelsensor6.AutoSize = true;
            this.labelsensor6.BackColor = System.Drawing.Color.Transparent;
            this.labelsensor6.Location = new System.Drawing.Point(207, 195);
            this.labelsensor6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelsensor6.Name = "labelsensor6";
            this.labelsensor6.Size = new System.Drawing.Size(37, 15);
            this.labelsensor6.TabIndex = 123;
            this.labelsensor6.Text = "6.00V";
            // 
            // btnChaoshengbo
            // 
            this.btnChaoshengbo.Location = new System.Drawing.Point(367, 126);
            this.btnChaoshengbo.Margin = new System.Windows.Forms.Padding(4);
            this.btnChaoshengbo.Name = "btnChaoshengbo";
            this.btnChaoshengbo.Size = new System.Drawing.Size(115, 41);
            this.btnChaoshengbo.TabIndex = 107;
            this.btnChaoshengbo.Text = "超声波控制";
            this.btnChaoshengbo.UseVisualStyleBackColor = false;
            this.btnChaoshengbo.Click += new System.EventHandler(this.btnChaoshengbo_Click);
            // 
            // ProgressBar6
            // 
            this.ProgressBar6.BackColor = System.Drawing.Color.Silver;
            this.ProgressBar6.BorderStyle = VerticalProgressBar.BorderStyles.Solid;
            this.ProgressBar6.Color = System.Drawing.Color.DarkGoldenrod;
            this.ProgressBar6.Location = new System.Drawing.Point(212, 6);
            this.ProgressBar6.Margin = new System.Windows.Forms.Padding(4);
            this.ProgressBar6.Maximum = 10;
            this.ProgressBar6.Minimum = 0;
            this.ProgressBar6.Name = "ProgressBar6";
            this.ProgressBar6.Size = new System.Drawing.Size(21, 181);
            this.ProgressBar6.Step = 1;
            this.ProgressBar6.Style = VerticalProgressBar.Styles.Solid;
            this.ProgressBar6.TabIndex = 122;
            this.ProgressBar6.Value = 1;
            // 
            // btnFollowPeople
            // 
            this.btnFollowPeople.Location = new System.Drawing.Point(251, 126);
            this.btnFollowPeople.Margin = new System.Windows.Forms.Padding(4);
            this.btnFollowPeople.Name = "btnFollowPeople";
            this.btnFollowPeople.Size = new System.Drawing.Size(115, 41);
            this.btnFollowPeople.TabIndex = 106;
            this.btnFollowPeople.Text = "跟随监视";
            this.btnFollowPeople.UseVisualStyleBackColor = false;
            this.btnFollowPeople.Click += new System.EventHandler(this.btnFollowPeople_Click);
            // 
            // labelsensor3
            // 
            this.labelsensor3.AutoSize = true;
            this.labelsensor3.BackColor = System.Drawing.Color.Transparent;
            this.labelsensor3.Location = new System.Drawing.Point(91, 195);
            this.labelsensor3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelsensor3.Name = "labelsensor3";
            this.labelsensor3.Size = new System.Drawing.Size(37, 15);
            this.labelsensor3.TabIndex = 121;
            this.labelsensor3.Text = "3.00V";
            // 
            // btnIRAvoid
            // 
            this.btnIRAvoid.Location = new System.Drawing.Point(367, 85);
            this.btnIRAvoid.Margin = new System.Windows.Forms.Padding(4);
            this.btnIRAvoid.Name = "btnIRAvoid";
            this.btnIRAvoid.Size = new System.Drawing.Size(115, 41);
            this.btnIRAvoid.TabIndex = 105;
            this.btnIRAvoid.Text = "红外避障";
            this.btnIRAvoid.UseVisualStyleBackColor = false;
            this.btnIRAvoid.Click += new System.EventHandler(this.btnIRAvoid_Click);
            // 
            // ProgressBar3
            // 
            this.ProgressBar3.BackColor = System.Drawing.Color.Silver;
            this.ProgressBar3.BorderStyle = VerticalProgressBar.BorderStyles.Solid;
            this.ProgressBar3.Color = System.Drawing.Color.FromArgb(128, 64, 0);
            this.ProgressBar3.Location = new System.Drawing.Point(93, 6);
            this.ProgressBar3.Margin = new System.Windows.Forms.Padding(4);
            this.ProgressBar3.Maximum = 10;
            this.ProgressBar3.Minimum = 0;
            this.ProgressBar3.Name = "ProgressBar3";
            this.ProgressBar3.Size = new System.Drawing.Size(21, 181);
            this.ProgressBar3.Step = 1;
            this.ProgressBar3.Style = VerticalProgressBar.Styles.Solid;
            this.ProgressBar3.TabIndex = 120;
            this.ProgressBar3.Value = 1;
            // 
            // btnFollowLine
            // 
            this.btnFollowLine.Location = new System.Drawing.Point(251, 85);
            this.btnFollowLine.Margin = new System.Windows.Forms.Padding(4);
            this.btnFollowLine.Name = "btnFollowLine";
            this.btnFollowLine.Size = new System.Drawing.Size(115, 41);
            this.btnFollowLine.TabIndex = 104;
            this.btnFollowLine.Text = "循迹避障";
            this.btnFollowLine.UseVisualStyleBackColor = false;
            this.btnFollowLine.Click += new System.EventHandler(this.btnFollowLine_Click);
            // 
            // labelsensor2
            // 
            this.labelsensor2.AutoSize = true;
            this.labelsensor2.BackColor = System.Drawing.Color.Transparent;
            this.labelsensor2.Location = new System.Drawing.Point(51, 195);
            this.labelsensor2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelsensor2.Name = "labelsensor2";
            this.labelsensor2.Size = new System.Drawing.Size(37, 15);
            this.labelsensor2.TabIndex = 119;
            this.labelsensor2.Text = "2.00V";
            // 
            // labelFighting
            // 
            this.labelFighting.AutoSize = true;
            this.labelFighting.BackColor = System.Drawing.Color.Transparent;
            this.labelFighting.Location = new System.Drawing.Point(248, 171);
            this.labelFighting.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelFighting.Name = "labelFighting";
            this.labelFighting.Size = new System.Drawing.Size(0, 15);
            this.labelFighting.TabIndex = 103;
            // 
            // ProgressBar2
            // 
            this.ProgressBar2.BackColor = System.Drawing.Color.Silver;
            this.ProgressBar2.BorderStyle = VerticalProgressBar.BorderStyles.Solid;
            this.ProgressBar2.Color = System.Drawing.Color.Blue;
            this.ProgressBar2.Location = new System.Drawing.Point(53, 6);
            this.ProgressBar2.Margin = new System.Windows.Forms.Padding(4);
            this.ProgressBar2.Maximum = 10;
            this.ProgressBar2.Minimum = 0;
            this.ProgressBar2.Name = "ProgressBar2";
            this.ProgressBar2.Size = new System.Drawing.Size(21, 181);
            this.ProgressBar2.Step = 1;
            this.ProgressBar2.Style = VerticalProgressBar.Styles.Solid;
            this.ProgressBar2.TabIndex = 118;
            this.ProgressBar2.Value = 1;
            // 
            // btnPathplanning
            // 
            this.btnPathplanning.Location = new System.Drawing.Point(367, 44);
            this.btnPathplanning.Margin = new System.Windows.Forms.Padding(4);
            this.btnPathplanning.Name = "btnPathplanning";
        }
    }
}
