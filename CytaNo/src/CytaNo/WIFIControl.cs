/*
 * Controls a remote device from a Windows form over SSH and SCP. Connecting opens a TCP socket to
 * a fixed control address and logs in with SSH2 using a user name and password read from an INI
 * file. It then opens a shell whose output arrives through the reader callback, is appended to a
 * shared StringBuilder and is redrawn in the output box on the UI thread. Buttons send shell lines
 * through that channel, but only while connectflag is set. Changing the motor-speed choice instead
 * opens a separate SCP session to the INI's IP and uploads a preset file under a fixed name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using System.IO;
using Routrek.SSHC;
using System.Runtime.InteropServices;

namespace CytaNo
{
    public partial class WIFIControl : Form
    {
        /// <summary>
        /// Static, so it is shared by every instance of the form; it is replaced on each successful
        /// connect.
        /// </summary>
        private static SSHConnection _conn;
        /// <summary>
        /// Holds all text shown in the output box; it is written from the reader callback and from
        /// UI handlers, so every access here takes lock(builder).
        /// </summary>
        private StringBuilder builder = new StringBuilder();
        private static string writerinfo = "version 2.5.0.0 (garvatec@2016-10-21 09:39 AM. define ssh protocol as SSH2.The new migration can test!)";
        /// <summary>
        /// SSH_connect stores the connection and shell channel on this reader, and SendCommand
        /// transmits through its _pf, so a connect must succeed before any send.
        /// </summary>
        private SSH.Reader reader = new SSH.Reader();
        /// <summary>
        /// Socket that carries the SSH session; the disconnect branch replaces it, because a closed
        /// Socket cannot be connected again.
        /// </summary>
        private Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        /// <summary>
        /// True only between a successful SSH_connect and the next disconnect; SendCommand refuses
        /// to transmit while it is false.
        /// </summary>
        private bool connectflag = false;
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, Byte[] retVal, int size, string filePath);
        /// <summary>
        /// Empty until the Load handler sets it, so ReadIni has a real path only after the form has
        /// loaded.
        /// </summary>
        private string FileName = "";
        /// <summary>
        /// Preset files copied into place when the speed choice changes: the 115200 file goes with
        /// the second list item and the 9600 file with the first.
        /// </summary>
        private string BountRate115200Path = Application.StartupPath+"/ss/115200.ini";
        private string BountRate9600Path= Application.StartupPath + "/ss/9600.ini";
        private string CurrentPath = Application.StartupPath;
        /// <summary>
        /// Recreated on every speed change and closed at the end of that handler.
        /// </summary>
        private Tamir.SharpSsh.SshTransferProtocolBase sshCp = null;
        private Resolving reslo = new Resolving();


        public WIFIControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the INI path and seeds the output with the banner string, which the clear-screen
        /// button restores.
        /// </summary>
        private void WIFIControl_Load(object sender, EventArgs e)
        {
            FileName = Application.StartupPath + "/ss/CytaNoInfo.ini";

            builder.Append(writerinfo);
            this.textBox1.Text = builder.ToString();
        }


        //读配置文件
        public string ReadIni(string Section, string Ident, string Default)
        {
            Byte[] Buffer = new Byte[65535];
            // GetUpperBound(0) passes 65534 as the size, one less than the buffer length; a
            // missing key copies Default instead.
            int bufLen = GetPrivateProfileString(Section, Ident, Default, Buffer, Buffer.GetUpperBound(0), FileName);
            //必须设定0（系统默认的代码页）的编码方式，否则无法支持中文
            string s = Encoding.GetEncoding(0).GetString(Buffer);
            // Cutting to the returned length drops the zero padding left in the rest of the
            // decoded buffer.
            s = s.Substring(0, bufLen);
            return s.Trim();
        }

        //ssh连接
        private void SSH_connect()
        {

            SSHConnectionParameter pa = new SSHConnectionParameter();
            pa.UserName = ReadIni("CytaNo", "User", "");
            pa.Password = ReadIni("CytaNo", "Password", "");
            pa.Protocol = SSHProtocol.SSH2;
            pa.AuthenticationType = AuthenticationType.Password;
            // User name and password come from section CytaNo of the INI file; if a key is
            // missing, an empty string is used.
            pa.WindowSize = 4096;
            try
            {
                // Port 22 on a compiled-in constant address, not the IP key that the SCP path
                // reads from the INI.
                s.Connect(new IPEndPoint(IPAddress.Parse(CytaNoCMDEngineV3.Constant.ControlIp), 22));
                // The SSH handshake runs over the socket that is already connected, and the reader
                // receives the connection's events.
                _conn = SSHConnection.Connect(pa, reader, this.s);
                reader._conn = _conn;
                //打开shell会话
                SSHChannel pf = _conn.OpenShell(reader);
                reader._pf = pf;
                // 重新连接时先取消上次的订阅,否则每段输出会显示两次
                reader.setSSHdata -= new SSH.Reader.SetSSHData(ShowSSHCallBackData);
                reader.setSSHdata += new SSH.Reader.SetSSHData(ShowSSHCallBackData);
                SSHConnectionInfo ci = _conn.ConnectionInfo;
                // Blocks the UI thread for one second before the link is marked usable.
                Thread.Sleep(1000);
                connectflag = true;
                this.btnSendCMD.Enabled = true;
            }
            catch (Exception ex)
            {
                // Any failure in the sequence, such as a refused socket or a rejected login,
                // leaves sending disabled.
                connectflag = false;
                this.btnSendCMD.Enabled = false;
                MessageBox.Show("连接CytaNo出错：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void ShowOutput(object x, EventArgs a) 
        {
            // The whole buffer is rewritten on every chunk, so the cost grows with the output
            // until the screen is cleared. The reader thread appends to the buffer: it is locked.
            lock (builder)
                this.textBox1.Text = builder.ToString();
            ScrollToEnd();

        }

        /// <summary>
        /// Receives each chunk of shell output from the reader; Invoke blocks the calling thread
        /// until ShowOutput has finished on the UI thread.
        /// </summary>
        private void ShowSSHCallBackData(string data)
        {
            lock (builder)
                this.builder.Append(data);
            this.Invoke((EventHandler)(ShowOutput));  
        }

        //发送命令
        private void btnSendCMD_Click(object sender, EventArgs e)
        {
            SendCommand(this.txtCmd.Text);

        }

        //发送命令
        private void SendCommand(string str_cmd)
        {
            if (connectflag)
            {
                // Environment.NewLine ends the line so the shell runs it; the text is encoded with
                // the system's default ANSI code page.
                byte[] buf = System.Text.Encoding.Default.GetBytes(str_cmd + Environment.NewLine);
                //发送字节数
                reader._pf.Transmit(buf);
            }
            else
            {
                // With no connection the command is dropped and only a message box is shown, so
                // callers see no exception for this case.
                MessageBox.Show("连接没有建立，请检查网络", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //连接
        private void btnConnect_Click(object sender, EventArgs e)
        {
            // IsBound becomes true once Connect has run, so a socket left bound after a rejected
            // login sends the next click to the else branch, which replaces the socket.
            if (connectflag == false && s.IsBound == false)
            {
                SSH_connect();
                this.btnConnect.Text = connectflag ? "断开连接" : "连接CytaNo";
            }
            else
            {
                this.btnSendCMD.Enabled = false;
                s.Disconnect(true);
                s.Close();//关闭通信
                // A fresh unbound socket lets the next click take the connect branch.
                s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                connectflag = false;
                this.btnConnect.Text = connectflag ? "断开连接" : "连接CytaNo";
            }
        }

        //清空指令
        private void btnClean_Click(object sender, EventArgs e)
        {
            this.txtCmd.Text = "";
        }

        //PS命令
        private void btnPS_Click(object sender, EventArgs e)
        {
            try
            {
                this.SendCommand("ps -ef|grep mjpg");
                // Appends whatever ReturnData holds right after the send, in addition to the
                // output the callback delivers.
                lock (builder)
                    builder.Append(reader.ReturnData);
            }
            catch (Exception ex)
            {
                MessageBox.Show("与CytaNo发送命令时出错，" + ex.Message);
            }
        }


        //重新启动serv2net
        private void btnRestartSer2net_Click(object sender, EventArgs e)
        {
            try
            {
                // The kill and start lines come from resources, and the UI thread pauses 300 ms
                // between them.
                this.SendCommand(Resource1.TellCytaNoKillSTP);
                Thread.Sleep(300);
                this.SendCommand(Resource1.TellCytaNoStartSTP);
            }
            catch (Exception ex)
            {
                MessageBox.Show("与CytaNo发送命令时出错，" + ex.Message);
            }
        }

        //重新启动mjpg
        private void btnRestartMjpg_Click(object sender, EventArgs e)
        {
            try
            {
                this.SendCommand(Resource1.TellCytaNoKillMJPEG);
                Thread.Sleep(300);
                string StartMjpegStr = Resource1.TellCytaNoStartMJPEG;
                this.SendCommand(StartMjpegStr);
            }
            catch (Exception ex)
            {
                MessageBox.Show("与CytaNo发送命令时出错，" + ex.Message);
            }
        }

        private void ScrollToEnd()
        {
            // Moving the caret to the end before ScrollToCaret keeps the newest output in view.
            textBox1.Select(textBox1.TextLength, 0);
            textBox1.ScrollToCaret();
        }

        private void btnClearScreen_Click(object sender, EventArgs e)
        {
            lock (builder)
            {
                // Leaves only the banner, both in the buffer and in the box.
                builder.Clear();
                builder.Append(writerinfo);
                this.textBox1.Text = builder.ToString();
            }
        }

        private void btnModifyBoundRate_Click(object sender, EventArgs e)
        {
            
        }

        //计算文件名
        private string handleDir(string local, string remote)
        {
            string tail = "";
            // A path with a backslash past the first character (a Windows path) is cut at either
            // separator, since the file name is joined to it with "/". Paths without one leave
            // tail empty, and the result is just the remote directory.
            if (local.IndexOf(@"\") > 0)
            {
                string[] arr = local.Split('\\', '/');
                tail = arr[arr.Length - 1];
            }
            // Example: local "C:\a\b.ini" or "C:\a/b.ini" with remote "/" gives "/b.ini"; local
            // "/a/b.ini" gives "/".
            return remote + tail;
        }

        //电机速度切换
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            //先上传速度波特率文件

            if (this.comboBox1.Text == "大动力速度")
            {
                // A new SCP session uses the IP, User and Password keys from the INI for each
                // selection.
                this.sshCp = new Tamir.SharpSsh.Scp(ReadIni("CytaNo", "IP", ""), ReadIni("CytaNo", "User", ""));
                sshCp.Password = ReadIni("CytaNo", "Password", "");
                try
                {
                    sshCp.Connect();
                }
                catch
                {
                    MessageBox.Show("连接CytaNo时出错");
                    // Returns without calling Close when the connection fails.
                    return; 
                }
                try
                {
                   
                    FileInfo fb = new FileInfo(this.BountRate9600Path);
                    FileInfo fc= new FileInfo(this.CurrentPath + "/CytaNoStartParam.ini");
                    // The old copy is deleted first because FileInfo.CopyTo without overwrite
                    // throws if the target exists.
                    if (File.Exists(this.CurrentPath + "/CytaNoStartParam.ini") == true)
                    {
                        fc.Delete();
                    }
                    // The chosen preset is copied under the fixed name so that the board always
                    // receives a file called CytaNoStartParam.ini.
                    fb.CopyTo(this.CurrentPath + "/CytaNoStartParam.ini");
                    // With CurrentPath "C:\app", the file name is cut out and joined to "/", so
                    // the upload target is "/CytaNoStartParam.ini".
                    sshCp.Put(this.CurrentPath + "/CytaNoStartParam.ini", handleDir(this.CurrentPath + "/CytaNoStartParam.ini", "/"));
                    MessageBox.Show("启动大动力状态已修改，下次上电CytaNo启动时会变成大动力状态，此时可以继续操控CytaNo已经是大动力状态");
                }
                catch(Exception ex)
                { 
                     MessageBox.Show("与CytaNo发送命令时出错，" + ex.Message);
                }
                // Runs after both a successful upload and a caught failure.
                sshCp.Close();
            }
            else if (this.comboBox1.Text == "小动力速度")
            {
                // Same steps as the branch above, but with the 115200 preset.
                this.sshCp = new Tamir.SharpSsh.Scp(ReadIni("CytaNo", "IP", ""), ReadIni("CytaNo", "User", ""));
                sshCp.Password = ReadIni("CytaNo", "Password", "");
                try
                {
                    sshCp.Connect();
                }
                catch
                {
                    MessageBox.Show("连接CytaNo时出错");
                    return; 
                }
                try
                {

                    FileInfo fb = new FileInfo(this.BountRate115200Path);
                    FileInfo fc = new FileInfo(this.CurrentPath + "/CytaNoStartParam.ini");
                    if (File.Exists(this.CurrentPath + "/CytaNoStartParam.ini") == true)
                    {
                        fc.Delete();
                    }
                    fb.CopyTo(this.CurrentPath + "/CytaNoStartParam.ini");
                    sshCp.Put(this.CurrentPath + "/CytaNoStartParam.ini", handleDir(this.CurrentPath + "/CytaNoStartParam.ini", "/"));
                    MessageBox.Show("启动小动力状态已修改，下次上电CytaNo启动时会变成小动力状态，此时可以继续操控CytaNo已经是小动力状态");
                }
                catch(Exception ex)
                {
                    MessageBox.Show("与CytaNo发送命令时出错，" + ex.Message);
                }
                sshCp.Close();
            }
        }

        //调整视频分辨率
        private void btnModifyVideo_Click(object sender, EventArgs e)
        {
            // Width, height and FPS are read only when the dialog closes with OK.
            if (this.reslo.ShowDialog() == DialogResult.OK)
            {
                int targetwidth = reslo.Resolve_width;
                int targetheight = reslo.Resolve_height;
                int fpspara = reslo.FPS;
                string fps = fpspara.ToString();
                string resolution=targetwidth.ToString()+"x"+targetheight.ToString();
                //开始修改视频分辨率
                try
                {
                    this.SendCommand(Resource1.TellCytaNoKillMJPEG);
                    Thread.Sleep(300);
                    // For example, 640, 480 and 30 give "-r 640x480 -f 30", and the output plugin
                    // serves ./v/ on port 8080.
                    string param="/userfs/mjpg_streamer -i \"input_uvc.so -y -r "+resolution+" -f "+fps+" \" -o \"output_http.so -w ./v/ -p 8080\"";
                    this.SendCommand(param);
                }
                catch(Exception ex)
                {
                    MessageBox.Show("与CytaNo发送命令时出错，" + ex.Message);
                }
            }
        }

        private void btnWWWControl_Click(object sender, EventArgs e)
        {
            // A new modal settings dialog is created for each click.
            WWWControlSetting wwwcs = new WWWControlSetting();
            wwwcs.ShowDialog();
        }

    }
}
