namespace CytaNo
{
    partial class WIFIControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WIFIControl));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btnRestartSer2net = new System.Windows.Forms.Button();
            this.btnRestartMjpg = new System.Windows.Forms.Button();
            this.btnPS = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnModifyVideo = new System.Windows.Forms.Button();
            this.btnConnect = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnClearScreen = new System.Windows.Forms.Button();
            this.btnClean = new System.Windows.Forms.Button();
            this.txtCmd = new System.Windows.Forms.TextBox();
            this.btnSendCMD = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.btnOpenDualConnect = new System.Windows.Forms.Button();
            this.btnWWWControl = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font(this.textBox1.Font.FontFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.Location = new System.Drawing.Point(14, 20);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(653, 269);
            this.textBox1.TabIndex = 0;
            // 
            // btnRestartSer2net
            // 
            this.btnRestartSer2net.Location = new System.Drawing.Point(120, 50);
            this.btnRestartSer2net.Name = "btnRestartSer2net";
            this.btnRestartSer2net.Size = new System.Drawing.Size(88, 33);
            this.btnRestartSer2net.TabIndex = 1;
            this.btnRestartSer2net.Text = "重启ser2net";
            this.btnRestartSer2net.UseVisualStyleBackColor = true;
            this.btnRestartSer2net.Click += new System.EventHandler(this.btnRestartSer2net_Click);
            // 
            // btnRestartMjpg
            // 
            this.btnRestartMjpg.Location = new System.Drawing.Point(9, 50);
            this.btnRestartMjpg.Name = "btnRestartMjpg";
            this.btnRestartMjpg.Size = new System.Drawing.Size(105, 33);
            this.btnRestartMjpg.TabIndex = 2;
            this.btnRestartMjpg.Text = "重启视频服务";
            this.btnRestartMjpg.UseVisualStyleBackColor = true;
            this.btnRestartMjpg.Click += new System.EventHandler(this.btnRestartMjpg_Click);
            // 
            // btnPS
            // 
            this.btnPS.Location = new System.Drawing.Point(120, 16);
            this.btnPS.Name = "btnPS";
            this.btnPS.Size = new System.Drawing.Size(88, 31);
            this.btnPS.TabIndex = 3;
            this.btnPS.Text = "查看进程";
            this.btnPS.UseVisualStyleBackColor = true;
            this.btnPS.Click += new System.EventHandler(this.btnPS_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnWWWControl);
            this.groupBox1.Controls.Add(this.btnOpenDualConnect);
            this.groupBox1.Controls.Add(this.btnModifyVideo);
            this.groupBox1.Controls.Add(this.btnConnect);
            this.groupBox1.Controls.Add(this.btnRestartMjpg);
            this.groupBox1.Controls.Add(this.btnPS);
            this.groupBox1.Controls.Add(this.btnRestartSer2net);
            this.groupBox1.Location = new System.Drawing.Point(282, 326);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(317, 124);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "控制";
            // 
            // btnModifyVideo
            // 
            this.btnModifyVideo.Location = new System.Drawing.Point(213, 16);
            this.btnModifyVideo.Name = "btnModifyVideo";
            this.btnModifyVideo.Size = new System.Drawing.Size(98, 31);
            this.btnModifyVideo.TabIndex = 5;
            this.btnModifyVideo.Text = "调整分辨率";
            this.btnModifyVideo.UseVisualStyleBackColor = true;
            this.btnModifyVideo.Click += new System.EventHandler(this.btnModifyVideo_Click);
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(9, 16);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(105, 31);
            this.btnConnect.TabIndex = 4;
            this.btnConnect.Text = "连接CytaNo";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(681, 307);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "输出";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnClearScreen);
            this.groupBox3.Controls.Add(this.btnClean);
            this.groupBox3.Controls.Add(this.txtCmd);
            this.groupBox3.Controls.Add(this.btnSendCMD);
            this.groupBox3.Location = new System.Drawing.Point(13, 326);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(263, 123);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "命令";
            // 
            // btnClearScreen
            // 
            this.btnClearScreen.Location = new System.Drawing.Point(163, 66);
            this.btnClearScreen.Name = "btnClearScreen";
            this.btnClearScreen.Size = new System.Drawing.Size(69, 34);
            this.btnClearScreen.TabIndex = 3;
            this.btnClearScreen.Text = "清屏";
            this.btnClearScreen.UseVisualStyleBackColor = true;
            this.btnClearScreen.Click += new System.EventHandler(this.btnClearScreen_Click);
            // 
            // btnClean
            // 
            this.btnClean.Location = new System.Drawing.Point(89, 66);
            this.btnClean.Name = "btnClean";
            this.btnClean.Size = new System.Drawing.Size(68, 34);
            this.btnClean.TabIndex = 2;
            this.btnClean.Text = "清空";
            this.btnClean.UseVisualStyleBackColor = true;
            this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
            // 
            // txtCmd
            // 
            this.txtCmd.Location = new System.Drawing.Point(13, 30);
            this.txtCmd.Name = "txtCmd";
            this.txtCmd.Size = new System.Drawing.Size(232, 21);
            this.txtCmd.TabIndex = 1;
            // 
            // btnSendCMD
            // 
            this.btnSendCMD.Enabled = false;
            this.btnSendCMD.Location = new System.Drawing.Point(13, 66);
            this.btnSendCMD.Name = "btnSendCMD";
            this.btnSendCMD.Size = new System.Drawing.Size(70, 34);
            this.btnSendCMD.TabIndex = 0;
            this.btnSendCMD.Text = "发送";
            this.btnSendCMD.UseVisualStyleBackColor = true;
            this.btnSendCMD.Click += new System.EventHandler(this.btnSendCMD_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.comboBox1);
            this.groupBox4.Location = new System.Drawing.Point(605, 326);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(88, 123);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "电机速度";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 60);
            this.label1.TabIndex = 1;
            this.label1.Text = "选择后\r\n下次上电\r\n生效";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "大动力速度",
            "小动力速度"});
            this.comboBox1.Location = new System.Drawing.Point(7, 21);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(75, 20);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // btnOpenDualConnect
            // 
            this.btnOpenDualConnect.Location = new System.Drawing.Point(214, 50);
            this.btnOpenDualConnect.Name = "btnOpenDualConnect";
            this.btnOpenDualConnect.Size = new System.Drawing.Size(97, 33);
            this.btnOpenDualConnect.TabIndex = 6;
            this.btnOpenDualConnect.Text = "开启双连接";
            this.btnOpenDualConnect.UseVisualStyleBackColor = true;
            // 
            // btnWWWControl
            // 
            this.btnWWWControl.Location = new System.Drawing.Point(9, 85);
            this.btnWWWControl.Name = "btnWWWControl";
            this.btnWWWControl.Size = new System.Drawing.Size(105, 33);
            this.btnWWWControl.TabIndex = 7;
            this.btnWWWControl.Text = "远程控制设置";
            this.btnWWWControl.UseVisualStyleBackColor = true;
            this.btnWWWControl.Click += new System.EventHandler(this.btnWWWControl_Click);
            // 
            // WIFIControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 455);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WIFIControl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CytaNo控制";
            this.Load += new System.EventHandler(this.WIFIControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button btnRestartSer2net;
        private System.Windows.Forms.Button btnRestartMjpg;
        private System.Windows.Forms.Button btnPS;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtCmd;
        private System.Windows.Forms.Button btnSendCMD;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Button btnClean;
        private System.Windows.Forms.Button btnClearScreen;
        private System.Windows.Forms.Button btnModifyVideo;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnOpenDualConnect;
        private System.Windows.Forms.Button btnWWWControl;
    }
}
