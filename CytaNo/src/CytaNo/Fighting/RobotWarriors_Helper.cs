/*
 * Help window with three tabs. The first tab hosts a browser that loads a local HTML page when the
 * form loads, and the other two show label text read from the form's resources.
 */
namespace CytaNo.Fighting
{
    using MultilangXML;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class RobotWarriors_Helper : Form
    {
        private IContainer components = null;
        private Label label1;
        private Label label2;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private WebBrowser webBrowser1;

        public RobotWarriors_Helper()
        {
            this.components = null;
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(RobotWarriors_Helper));
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.webBrowser1 = new WebBrowser();
            this.tabPage2 = new TabPage();
            this.label1 = new Label();
            this.tabPage3 = new TabPage();
            this.label2 = new Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            base.SuspendLayout();
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(1377, 737);
            this.tabControl1.TabIndex = 0;
            this.tabPage1.Controls.Add(this.webBrowser1);
            this.tabPage1.Location = new Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(1369, 708);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "比赛规则";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(3, 3);
            this.webBrowser1.Margin = new Padding(4);
            this.webBrowser1.MinimumSize = new Size(27, 25);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(1363, 702);
            this.webBrowser1.TabIndex = 2;
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Location = new Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(1369, 708);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "力量计算";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.label1.Location = new Point(6, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(1337, 404);
            this.label1.TabIndex = 0;
            this.label1.Text = manager.GetString("label1.Text");
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Location = new Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(1369, 708);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "比赛规范";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.label2.Location = new Point(16, 17);
            this.label2.Name = "label2";
            this.label2.Size = new Size(1337, 473);
            this.label2.TabIndex = 1;
            this.label2.Text = manager.GetString("label2.Text");
            base.AutoScaleDimensions = new SizeF(8f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1381, 752);
            base.Controls.Add(this.tabControl1);
            base.Name = "RobotWarriors_Helper";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "机器人综合通讯控制系统 v3.0.0 -(https://robot-control.example) SampleDev";
            base.Load += new EventHandler(this.RobotWarriors_Helper_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void RobotWarriors_Helper_Load(object sender, EventArgs e)
        {
            MultiLanguage.getNames(this);
            // Script errors are suppressed before the URL is set, so the page cannot pop up error
            // dialogs; BaseDirectory ends with a separator, so concatenation gives an absolute
            // path that Uri turns into a file URI.
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Url = new Uri(AppDomain.CurrentDomain.BaseDirectory + @"help_HFC_COM.htm");
        }
    }
}
