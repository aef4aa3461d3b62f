using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CytaNo.Common;
using CytaNoCMDEngineV3;
using MultilangXML;

namespace CytaNo
{
    /// <summary>
    /// 文字说明窗口:文字来自语言文件(控件名 textContent)
    /// </summary>
    public class TextForm : Form
    {
        protected TextBox textContent;
        protected Button btnOK;

        public TextForm(string name, string title)
        {
            this.textContent = new TextBox();
            this.btnOK = new Button();
            this.SuspendLayout();
            this.textContent.Location = new Point(12, 12);
            this.textContent.Multiline = true;
            this.textContent.Name = "textContent";
            this.textContent.ReadOnly = true;
            this.textContent.ScrollBars = ScrollBars.Vertical;
            this.textContent.Size = new Size(460, 260);
            // With DialogResult set, clicking the button closes a modal dialog without any Click
            // handler.
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(397, 282);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 26);
            this.btnOK.Text = "OK";
            this.AcceptButton = this.btnOK;
            this.ClientSize = new Size(484, 320);
            this.Controls.Add(this.textContent);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = name;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = title;
            // On Load, the texts set here are replaced by whatever MultiLanguage.getNames supplies
            // for this form and its named controls.
            this.Load += delegate { MultiLanguage.getNames(this); };
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    public class HelpForm : TextForm
    {
        public HelpForm() : base("HelpForm", "帮助") { }
    }

    public class VideoHelp : TextForm
    {
        public VideoHelp() : base("VideoHelp", "视频教程") { }
    }

    public class AboutForm : TextForm
    {
        public AboutForm() : base("AboutForm", "关于")
        {
            // This handler is added after the base one, so on Load the version text overwrites
            // anything getNames put into textContent.
            this.Load += delegate { textContent.Text = Constant.ENGINE_VERSION + Environment.NewLine + Constant.COMPANY_VERSION; };
        }
    }

    public class Tips_FollowLine : TextForm
    {
        public Tips_FollowLine() : base("Tips_FollowLine", "巡线") { }
    }

    public class Tips_IRAvoid : TextForm
    {
        public Tips_IRAvoid() : base("Tips_IRAvoid", "红外避障") { }
    }

    public class Tips_FollowPeople : TextForm
    {
        public Tips_FollowPeople() : base("Tips_FollowPeople", "跟随") { }
    }

    public class Tips_UltrasonicAvoid : TextForm
    {
        public Tips_UltrasonicAvoid() : base("Tips_UltrasonicAvoid", "超声波避障") { }
    }

    /// <summary>
    /// 隐藏的权限窗口:只显示本机设备号和注册表里的授权记录,不授予任何权限
    /// </summary>
    public class Rights : TextForm
    {
        public Rights() : base("Rights", "Rights")
        {
            this.Load += delegate
            {
                // The first line is the device ID and the second is the decrypted record. An empty
                // second line means no record, or one that could not be read.
                textContent.Text = UtilMethod.GetDeviceID() + Environment.NewLine + UtilMethod.ReadRegKey(RegistryKeyName.AUTH);
            };
        }
    }

    /// <summary>
    /// 带确定/取消按钮的对话框
    /// </summary>
    public class OptionForm : Form
    {
        protected Button btnOK;
        protected Button btnCancel;

        public OptionForm(string name, string title, int height)
        {
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.btnOK.DialogResult = DialogResult.OK;
            // Buttons sit 38 pixels above the bottom of the given client height; for example, 110
            // puts them at y 72.
            this.btnOK.Location = new Point(116, height - 38);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 26);
            this.btnOK.Text = "OK";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(197, height - 38);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 26);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(284, height);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = name;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = title;
            this.Load += delegate { MultiLanguage.getNames(this); };
            this.ResumeLayout(false);
        }

        protected Label AddLabel(string name, string text, int y)
        {
            // The label goes in the left column, 3 pixels below y. Inputs start at x 116 on the
            // same row.
            Label label = new Label { Name = name, Text = text, Location = new Point(12, y + 3), Size = new Size(100, 20) };
            this.Controls.Add(label);
            return label;
        }

        protected ComboBox AddChoice(string name, int y, params object[] items)
        {
            ComboBox box = new ComboBox { Name = name, DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(116, y), Size = new Size(156, 22) };
            box.Items.AddRange(items);
            // The first item is selected, so callers must pass at least one item. An empty list
            // throws ArgumentOutOfRangeException.
            box.SelectedIndex = 0;
            this.Controls.Add(box);
            return box;
        }

        protected NumericUpDown AddNumber(string name, int y, int minimum, int maximum, int value)
        {
            // The initializer sets Minimum and Maximum before Value. A value outside that range
            // throws ArgumentOutOfRangeException.
            NumericUpDown number = new NumericUpDown { Name = name, Minimum = minimum, Maximum = maximum, Value = value, Location = new Point(116, y), Size = new Size(156, 22) };
            this.Controls.Add(number);
            return number;
        }

        protected TextBox AddText(string name, int y, string text)
        {
            TextBox box = new TextBox { Name = name, Text = text, Location = new Point(116, y), Size = new Size(156, 22) };
            this.Controls.Add(box);
            return box;
        }
    }

    /// <summary>
    /// 录像参数:Pix 0为320x240,1为640x480;Rate为帧率
    /// </summary>
    public class FrameRateForm : OptionForm
    {
        private readonly ComboBox comboPix;
        private readonly NumericUpDown numericRate;

        public FrameRateForm() : base("FrameRateForm", "录像", 110)
        {
            AddLabel("labelPix", "分辨率", 12);
            comboPix = AddChoice("comboPix", 12, "320x240", "640x480");
            AddLabel("labelRate", "帧率", 42);
            numericRate = AddNumber("numericRate", 42, 1, 30, 15);
        }

        public int Pix
        {
            get { return comboPix.SelectedIndex; }
        }

        public int Rate
        {
            // The cast is exact, because the control limits the value to whole numbers 1..30.
            get { return (int)numericRate.Value; }
        }
    }

    /// <summary>
    /// 摄像头分辨率和帧率
    /// </summary>
    public class Resolving : OptionForm
    {
        private readonly ComboBox comboResolution;
        private readonly NumericUpDown numericFPS;

        public Resolving() : base("Resolving", "视频分辨率", 110)
        {
            AddLabel("labelResolution", "分辨率", 12);
            comboResolution = AddChoice("comboResolution", 12, "320x240", "640x480", "800x600", "1280x720");
            AddLabel("labelFPS", "帧率", 42);
            numericFPS = AddNumber("numericFPS", 42, 1, 30, 25);
        }

        public int Resolve_width
        {
            // Width and height are parsed from the shown item text; for example, "800x600" gives
            // width 800 and height 600. Items must keep the WxH form.
            get { return int.Parse(comboResolution.Text.Split('x')[0]); }
        }

        public int Resolve_height
        {
            get { return int.Parse(comboResolution.Text.Split('x')[1]); }
        }

        public int FPS
        {
            get { return (int)numericFPS.Value; }
        }
    }

    /// <summary>
    /// 远程(WWW)控制:机器人的网址和控制端口,保存在Config.Info
    /// </summary>
    public class WWWControlSetting : OptionForm
    {
        public WWWControlSetting() : base("WWWControlSetting", "WWW控制", 110)
        {
            AddLabel("labelUrl", "地址", 12);
            TextBox url = AddText("txtUrl", 12, ConfigTools.ReadConfig(Constant.CONFIG_CONTROLURL));
            AddLabel("labelPort", "端口", 42);
            TextBox port = AddText("txtPort", 42, ConfigTools.ReadConfig(Constant.CONFIG_CONTROLPORT));
            btnOK.Click += delegate
            {
                // Constant is assigned and the value saved in one step, so the running session
                // uses the trimmed address at once.
                ConfigTools.SaveConfig(Constant.CONFIG_CONTROLURL, Constant.ControlIp = url.Text.Trim());
                ConfigTools.SaveConfig(Constant.CONFIG_CONTROLPORT, Constant.Port = port.Text.Trim());
            };
        }
    }

    /// <summary>
    /// 首次运行选择语言:中文为"zh-cn",英文为"en-us"
    /// </summary>
    public class FirstRun : OptionForm
    {
        public delegate void OnLanguageChosen(string lang);
        public event OnLanguageChosen LanguageChosenCallback;

        public FirstRun() : base("FirstRun", "Language", 80)
        {
            AddLabel("labelLanguage", "语言 Language", 12);
            ComboBox language = AddChoice("comboLanguage", 12, "中文", "English");
            btnOK.Click += delegate
            {
                // Index 0 is Chinese and any other choice is English. The callback only runs on
                // OK, so Cancel or closing the window never calls it.
                if (LanguageChosenCallback != null) LanguageChosenCallback(language.SelectedIndex == 0 ? "zh-cn" : "en-us");
            };
        }
    }

    /// <summary>
    /// 设置:Config.Info 里 [ROBOTINFO] 的全部配置项,经 ConfigTools 读出和保存
    /// </summary>
    public class Config : OptionForm
    {
        private readonly DataGridView gridConfig;

        public Config() : base("Config", "设置", 460)
        {
            // The wider grid needs a wider form, so this overrides the base width and both button
            // positions. The height stays 460.
            this.ClientSize = new Size(520, 460);
            this.btnOK.Location = new Point(352, 422);
            this.btnCancel.Location = new Point(433, 422);
            gridConfig = new DataGridView
            {
                Name = "gridConfig",
                Location = new Point(12, 12),
                Size = new Size(496, 400),
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            gridConfig.Columns.Add("Key", "Key");
            gridConfig.Columns.Add("Value", "Value");
            gridConfig.Columns[0].ReadOnly = true;
            this.Controls.Add(gridConfig);
            // Lists every public static string field of Constant named CONFIG_ or RC_ whose value
            // ends with ':'. A new key following that pattern appears here automatically. Row
            // order follows GetFields, which does not promise declaration order.
            foreach (FieldInfo field in typeof(Constant).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                string key = field.GetValue(null) as string;
                if ((field.Name.StartsWith("CONFIG_") || field.Name.StartsWith("RC_")) && key != null && key.EndsWith(":"))
                {
                    gridConfig.Rows.Add(key, ConfigTools.ReadConfig(key));
                }
            }
            btnOK.Click += delegate
            {
                foreach (DataGridViewRow row in gridConfig.Rows)
                {
                    // Every row is saved, changed or not. A cleared cell holds null and is saved
                    // as an empty string.
                    ConfigTools.SaveConfig((string)row.Cells[0].Value, (string)row.Cells[1].Value ?? string.Empty);
                }
            };
        }
    }
}
