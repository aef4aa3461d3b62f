using System;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CytaNo.Common;
using CytaNo.Fighting;

namespace CytaNo
{
    /// <summary>
    /// 网络裁判客户端:连接裁判服务器(Config.Info 的 RefereeUrl:/RefereePort:),把裁判发来的每行十六进制数据包
    /// 交给 DropBlood;连接的网络流放在 RobotFightingConstant.stream,被击中的数据包由主窗体写回裁判。
    /// </summary>
    public class RoboWarriors_Client : Form, IRobotFighting
    {
        /// <summary>
        /// These are config keys for ConfigTools.ReadConfig, and the trailing colon is part of the
        /// key text.
        /// </summary>
        public static string CONFIG_REFEREEURL = "RefereeUrl:";
        public static string CONFIG_REFEREEPORT = "RefereePort:";

        private Label labelStatus;
        private ListBox listPackets;
        private TcpClient client;

        public event LifeEventHandler DropBlood;

        public RoboWarriors_Client()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelStatus = new Label();
            this.listPackets = new ListBox();
            this.SuspendLayout();
            this.labelStatus.Dock = DockStyle.Top;
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new Size(360, 24);
            this.listPackets.Dock = DockStyle.Fill;
            this.listPackets.Name = "listPackets";
            this.ClientSize = new Size(360, 240);
            this.Controls.Add(this.listPackets);
            this.Controls.Add(this.labelStatus);
            this.Name = "RoboWarriors_Client";
            this.Text = "RoboWarriors";
            this.Load += new EventHandler(this.RoboWarriors_Client_Load);
            this.FormClosing += new FormClosingEventHandler(this.RoboWarriors_Client_FormClosing);
            this.ResumeLayout(false);
        }

        private void RoboWarriors_Client_Load(object sender, EventArgs e)
        {
            MultilangXML.MultiLanguage.getNames(this);
            string server = ConfigTools.ReadConfig(CONFIG_REFEREEURL);
            string port = ConfigTools.ReadConfig(CONFIG_REFEREEPORT);
            labelStatus.Text = server + ":" + port;
            // The connect and the blocking reads run off the UI thread. IsBackground lets the
            // application exit while ReadLine is still waiting.
            Thread readThread = new Thread(() => Receive(server, port));
            readThread.IsBackground = true;
            readThread.Start();
        }

        /// <summary>
        /// 接收裁判数据包,一行一个
        /// </summary>
        private void Receive(string server, string port)
        {
            try
            {
                // int.Parse throws on an empty or non-numeric port. The catch below turns that,
                // like a refused connection, into a status line.
                client = new TcpClient(server, int.Parse(port));
                RobotFightingConstant.stream = client.GetStream();
                ShowStatus(server + ":" + port + " OK");
                StreamReader reader = new StreamReader(client.GetStream(), Encoding.UTF8);
                string packet;
                // ReadLine returns null only once the server closes the connection. Each packet
                // arrives without its line ending.
                while ((packet = reader.ReadLine()) != null)
                {
                    ShowStatus(packet);
                    // Handlers run on this receive thread, so any that touch controls must marshal
                    // to the UI thread themselves.
                    if (DropBlood != null)
                    {
                        DropBlood(packet.Trim());
                    }
                }
                ShowStatus(server + ":" + port + " closed");
            }
            catch (Exception ex)
            {
                ShowStatus(ex.Message);
            }
            // This line runs after both a normal close and an error, so the shared stream is
            // cleared once the connection ends.
            RobotFightingConstant.stream = null;
        }

        private void ShowStatus(string text)
        {
            // Before the window handle exists BeginInvoke would throw, so status text from that
            // time is dropped.
            if (IsHandleCreated)
            {
                BeginInvoke(new MethodInvoker(delegate { listPackets.Items.Add(text); }));
            }
        }

        /// <summary>
        /// 关闭窗口只是隐藏,裁判连接保持;再次激活时重新显示
        /// </summary>
        private void RoboWarriors_Client_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Only a user close becomes a hide. Other close reasons, such as application exit,
                // still close the form.
                e.Cancel = true;
                Hide();
            }
        }

        /// <summary>
        /// This hides Form.Activate, so the Show-then-activate step happens only when it is called
        /// through a RoboWarriors_Client reference.
        /// </summary>
        public new void Activate()
        {
            Show();
            base.Activate();
        }
    }
}
