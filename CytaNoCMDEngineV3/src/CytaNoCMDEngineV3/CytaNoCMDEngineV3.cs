/*
 * Connects to a controller over TCP or a serial port, sends command bytes to it and turns incoming
 * five-byte frames (0xFF, three data bytes, 0xFF) into three-byte arrays raised through
 * Setcallbackvalue. The constructor first shows language-dependent version text and then stores
 * the license result in UC_connected, which gates every SendCMD call; the heartbeat thread
 * re-reads that state every ten seconds while sending its own frame. Each send picks TCP or serial
 * from Constant.ControlType: TCP writes go to ns on a new thread, and serial writes go to
 * Constant.BTCom on the caller's thread. InitWIFISocket must succeed before TCP sends, since it
 * sets ns and starts the receive loop. The remaining methods draw GDI+ overlays sized from a
 * surface's width and height, save snapshots and resolve host names.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using MultilangXML;
using System.IO.Ports;
using System.Threading;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Drawing.Drawing2D;
using System.Text;
using App.Licensing;


namespace CytaNoCMDEngineV3
{
    /// <summary>
    /// 工业机器人通讯API
    /// </summary>
    public class CytaNoCMDEngineV3
    {
        #region   变量
        /// <summary>
        /// Set by ConnectCallBack on a pool thread and read by TCPconect only after connectDone is
        /// signaled. It is true only when EndConnect returned without throwing.
        /// </summary>
        private bool Status_tcp = false;

        /// <summary>
        /// Starts unsignaled. TCPconect resets it before each attempt and waits up to 3000 ms, and
        /// ConnectCallBack sets it in its finally block, so the wait ends on success and on failure
        /// alike.
        /// </summary>
        private readonly ManualResetEvent connectDone = new ManualResetEvent(false);

        /// <summary>
        /// Reads and writes the static Constant.ipe, so all instances share one value. The connect
        /// path in this class does not use it.
        /// </summary>
        public IPEndPoint IpEndPoint
        {
            get { return Constant.ipe; }
            set { Constant.ipe = value; }
        }
        /// <summary>
        /// Like IpEndPoint, this forwards to a static field, Constant.socket. The TCP code here
        /// sends and receives through ns instead.
        /// </summary>
        public Socket SOCKET
        {
            get { return Constant.socket; }
            set { Constant.socket = value;}
        }

        LicenseChecker licenseChecker = new LicenseChecker();

        /// <summary>
        /// Holds the three data bytes of the TCP frame being assembled. The same array is passed to
        /// the handlers and cleared right after, so a handler that keeps the reference later sees
        /// zeros.
        /// </summary>
        byte[] DataByte = new byte[3];

        /// <summary>
        /// Number of data bytes stored since the last header, from 0 to 3. It is static, so it is
        /// shared by every instance.
        /// </summary>
        private static int bufferdatalen = 0;

        /// <summary>
        /// True while inside a TCP frame, that is after a header 0xFF and before the trailer that
        /// completes it.
        /// </summary>
        bool byte1isFF = false;

        /// <summary>
        /// Set by InitHeartPackage and aborted by StopHeartPackage, which BeginSendMessage also
        /// calls when a TCP write fails.
        /// </summary>
        Thread heartThread = null;

        /// <summary>
        /// Once set by the first receive or send error, it suppresses every later error box from
        /// both paths for the life of the instance.
        /// </summary>
        bool first = false;

        //控件UC_connected
        bool UC_connected = false;

        /// <summary>
        /// Stream of the current TCP connection, replaced on each successful TCPconect.
        /// BeginSendMessage writes to it, and ReadTCPCallBack compares against it to end the read
        /// loops of older connections.
        /// </summary>
        NetworkStream ns;

        /// <summary>
        /// One-byte receive buffer, so each ReadTCPCallBack handles exactly one byte, or zero when
        /// the peer closed.
        /// </summary>
        byte[] read_serial = new byte[1];

        //串口已收到、尚未组成整帧的字节
        List<byte> serialBuffer = new List<byte>();

        #endregion
        /// <summary>
        /// 串口信息委托
        /// </summary>
        public delegate void SetCallBackDataValue(byte[] callbackvalue);
        /// <summary>
        /// Raised once per complete frame, from the TCP read callback or from
        /// SerialPort.DataReceived, so never on the UI thread. Handlers that touch controls must
        /// marshal to it.
        /// </summary>
        public event SetCallBackDataValue Setcallbackvalue;
        /// <summary>
        /// 构造函数
        /// </summary>
        public CytaNoCMDEngineV3(object cor, object form)
        {
            // InitVersionInfo casts form to Form and cor to StatusStrip and writes Items[2], so
            // form must be a Form and cor a StatusStrip with at least three items. Wrong types
            // give null from the as casts and a NullReferenceException here.
            InitVersionInfo(form, cor);
            UC_reference(cor);
        }
        public void InitVersionInfo(object form, object cor)
        {
            // Chinese default language picks the _ZH strings and any other language the _EN
            // strings. Both are stored in static Constant fields, then shown as the window title
            // and as the third status strip item.
            if (MultilangXML.MultiLanguage.ReadDefaultLanguage() == MultilangXML.MultiLanguage.zh_cn)
            {
                Constant.ENGINE_VERSION = Constant.ENGINE_VERSION_ZH;
                Constant.COMPANY_VERSION = Constant.COMPANY_VERSION_ZH;
            }
            else
            {
                Constant.ENGINE_VERSION = Constant.ENGINE_VERSION_EN;
                Constant.COMPANY_VERSION = Constant.COMPANY_VERSION_EN;
            }
            Form f = form as Form;
            f.Text = Constant.ENGINE_VERSION;
            StatusStrip ss = cor as StatusStrip;
            ss.Items[2].Text = Constant.COMPANY_VERSION;
        }
        private void UC_reference(object c)
        {
            // The only place besides SendHeartCMD that sets UC_connected. While it is false, both
            // SendCMD overloads return false without sending or showing a message.
            UC_connected = licenseChecker.IsAuthorized(c);
        }
        /// <summary>
        /// TCP协议通信连接
        /// </summary>
        /// <param name="controlIp">IP地址</param>
        /// <param name="port">端口</param>
        /// <returns>连接成功为true，反之为false</returns>
        public bool InitWIFISocket(string controlIp, string port)
        {
            // Blocks the calling thread for up to about three seconds while the connect attempt
            // runs.
            return TCPconect(controlIp, port);
        }
        private bool TCPconect(String IP, string port)
        {
            TcpClient tcpclient = new TcpClient();
            try
            {
                connectDone.Reset();
                // Int32.Parse throws on a port that is not an integer. The catch below turns that
                // into false without a message box.
                tcpclient.BeginConnect(IP, Int32.Parse(port),new AsyncCallback(ConnectCallBack), tcpclient);
                // On a timeout the client is closed and false is returned silently, unlike a
                // refused connection, which shows a box.
                if (connectDone.WaitOne(3000, false))
                {
                    if (Status_tcp)
                    {
                        ns = tcpclient.GetStream();
                        // Starts the receive loop for this connection. ReadTCPCallBack re-arms
                        // itself after each byte, so this single call is enough.
                        ns.BeginRead(read_serial, 0, read_serial.Length, new AsyncCallback(ReadTCPCallBack), ns);
                        return true;
                    }
                    else
                    {
                        tcpclient.Close();
                        MessageBox.Show((string)Constant.MessageResource_Engine["T42"], (string)Constant.MessageResource_Engine["T26"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                }
                else
                {
                    tcpclient.Close();
                    return false;
                }
            }
            catch (Exception)
            {
                tcpclient.Close();
                return false;
            }
        }
        private void ConnectCallBack(IAsyncResult iar)
        {
            try
            {
                // Cleared first so that a true left from an earlier connection cannot count for
                // this attempt. If EndConnect throws, or client.Client is null, the flag stays
                // false.
                Status_tcp = false;
                TcpClient client = iar.AsyncState as TcpClient;
                if (client.Client != null)
                {
                    client.EndConnect(iar);
                    Status_tcp = true;
                }
            }
            catch (Exception)
            {
                Status_tcp = false;
            }
            finally
            {
                connectDone.Set();
            }
        }
        private void ReadTCPCallBack(IAsyncResult iar)
        {
            try
            {
                NetworkStream stream = (NetworkStream)iar.AsyncState;
                int readNum = stream.EndRead(iar);
                // A zero-byte read means the peer closed the stream; returning without calling
                // BeginRead ends the receive loop for good on this connection. So does a new
                // connection: ns is then the new connection's stream, with a loop of its own.
                if (readNum == 0 || stream != ns)
                {
                    return;
                }
                // One-byte state machine. For the bytes FF 01 00 20 FF, the first FF opens a frame
                // and zeroes the count; 01, 00 and 20 fill DataByte[0..2]; the last FF, seen with
                // a count of 3, raises Setcallbackvalue with {01, 00, 20}.
                if (byte1isFF == false)
                {
                    /**
                     * 读到帧头
                     */
                    if (read_serial[0] == 0xFF)
                    {
                        byte1isFF = true;
                        bufferdatalen = 0;
                    }

                }
                else
                {
                    /**
                     * 读到帧尾
                     */
                    if (read_serial[0] == 0xFF)
                    {
                        // Only a trailer after exactly three data bytes completes a frame. A 0xFF
                        // after 0, 1 or 2 bytes acts as a fresh header: byte1isFF stays true and
                        // the count restarts, so FF 05 FF 01 02 03 FF still delivers 01 02 03.
                        if (bufferdatalen == 3)
                        {
                            if (Setcallbackvalue != null)
                            {
                                Setcallbackvalue(DataByte);
                            }
                            // Cleared right after the handlers return, so handlers must copy the
                            // array to keep its bytes.
                            Array.Clear(DataByte, 0, DataByte.Length);
                            byte1isFF = false;
                        }
                        bufferdatalen = 0;
                    }

                    else
                    {/**
                     * 读到数据
                     */
                        if (bufferdatalen < 3)
                        {

                            Console.WriteLine("串口接收到的数据第" + bufferdatalen + "位数据为" + read_serial[0]);
                            DataByte[bufferdatalen] = read_serial[0];
                            bufferdatalen++;
                           
                        }
                        else
                        {
                             // A fourth data byte before any trailer drops the whole frame. With
                             // byte1isFF false, the next 0xFF opens a new frame and resets the
                             // count.
                             Console.WriteLine("串口接收数据异常");
                             //如果出现数据多一位的现象，则清空数据，重新开始接收
                             Array.Clear(read_serial, 0, read_serial.Length);
                             Array.Clear(DataByte, 0, DataByte.Length);
                             byte1isFF = false;
                        }
                    }
                }
                // Re-arming only at the end keeps one read outstanding at a time, so bytes are
                // handled in order. An exception anywhere above skips this line and ends the loop.
                ns.BeginRead(read_serial, 0, read_serial.Length, new AsyncCallback(ReadTCPCallBack), ns);


            }
            catch (Exception ex)
            {
                // first is shared with BeginSendMessage, so an earlier send error also silences
                // this box.
                if(!first){
                MessageBox.Show((string)Constant.MessageResource_Engine["T77"] + ex.Message, (string)Constant.MessageResource_Engine["T78"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                first = true;
                }
            }
        }
        /// <summary>
        /// 十六进制byte数组转换为String字符串用于显示
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns>字符串用于显示</returns>
        public string byteToHexStr(byte[] bytes)
        {
            // Each byte becomes two uppercase hex digits with no separator, so {0xFF, 0x01} gives
            // "FF01". Null gives an empty string, the same output as ByteArrayToHexString.
            string returnStr = "";
            if (bytes != null)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    returnStr += bytes[i].ToString("X2");
                }
            }
            return returnStr;
        }
        private void BeginSendMessage(byte[] msg)
        {

            try
            {
                // A blocking write, run on the threads started by SendCMD and SendHeartCMD. With
                // no connection ns is null, and the resulting exception goes through the catch
                // below.
                ns.Write(msg, 0, msg.Length);
            }
            catch (Exception ex)
            {
                // Any failed write stops the heartbeat thread. Heartbeats stay off until
                // InitHeartPackage is called again.
                StopHeartPackage();
                if (!first)
                {
                    MessageBox.Show((string)Constant.MessageResource_Engine["T79"] + ex.Message, (string)Constant.MessageResource_Engine["T80"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    first = true;
                }
            }

        }
        /// <summary>
        /// 将十六进制字符串命令转换成Byte数组并发送
        /// </summary>
        /// <param name="CMD_Custom">16进制字符串:byte data[]={0xff,0x01,0x00,0xff};</param>
        /// <returns>状态标识</returns>
        /// <Marks>注意字符串类型04.01.00.ff 这四个字符为十六进制</Marks>
        public bool SendCMD(string CMD_Custom)
        {
            // A false license state returns false with no message.
            if (UC_connected)
            {
                if (Constant.ControlType == (int)Constant.ControlMode.WiFiMode)
                {
                    // TCP sends run on a fresh thread per call and return true before the write
                    // happens. Two quick calls can therefore reach the stream in either order, and
                    // a write failure is never reflected in the return value.
                    // CommandBytes returns null on malformed hex after showing a box: nothing is
                    // sent and false is returned.
                    byte[] CMD_SEND = CommandBytes(CMD_Custom);
                    if (CMD_SEND == null)
                        return false;
                    Thread thr = new Thread(delegate()
                    {
                        BeginSendMessage(CMD_SEND);
                    });
                    thr.Start();
                    return true;
                }
                else if (Constant.ControlType == (int)Constant.ControlMode.BlueToothMode)
                {
                    // The serial path writes on the calling thread, unlike the TCP path. A
                    // malformed string gives null here, nothing is written and false is returned.
                    byte[] CMD_SEND = CommandBytes(CMD_Custom);
                    SendDataInComm(Constant.BTCom, CMD_SEND);
                    return CMD_SEND != null;
                }
                else
                {
                    // When neither mode is selected, a box is shown and nothing is sent.
                    MessageBox.Show((string)Constant.MessageResource_Engine["T81"], (string)Constant.MessageResource_Engine["T33"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            else
                return false;

        }
        /// <summary>
        /// 指令字符串转字节:十六进制字符串(如 "FF010000FF")按其字节;含其他字符的文本指令
        /// (如 "CMD_SERVO_RESET")按ASCII字符
        /// </summary>
        private byte[] CommandBytes(string CMD_Custom)
        {
            // Only hex digits and spaces take the hex route, so "FF 01 00 00 FF" gives five bytes.
            // Any other character, including the dots in "04.01.00.ff", sends the string's ASCII
            // codes. A text command made only of hex letters, such as "FACE", goes out as FA CE.
            // An odd-length hex string like "FF0" gets a box and null. An empty string gives an
            // empty array.
            return Regex.IsMatch(CMD_Custom, "^[0-9A-Fa-f ]*$") ? HexStringToByteArray(CMD_Custom) : Encoding.ASCII.GetBytes(CMD_Custom);
        }
        /// <summary>
        /// 十六进制字节发送
        /// </summary>
        /// <param name="byteData">Byte数组发送 byte data[]={0xff,0x01,0x00,0xff};</param>
        /// <returns>状态标识</returns>
        /// <Marks>注意字符串类型04.01.00.ff 这四个字符为十六进制</Marks>
        public bool SendCMD(byte[] byteData)
        {
            // Null data returns false with no message. The caller's array is written later by the
            // send thread without a copy, so it must stay unchanged until the write has run.
            if (UC_connected && byteData != null)
            {
                if (Constant.ControlType == (int)Constant.ControlMode.WiFiMode)
                {
                    Thread thr1 = new Thread(delegate()
                    {
                        BeginSendMessage(byteData);
                    });
                    thr1.Start();
                    return true;
                }
                else if (Constant.ControlType == (int)Constant.ControlMode.BlueToothMode)
                {
                    // Exceptions from SerialPort.Write reach the caller here, unlike in
                    // SendHeartCMD.
                    SendDataInComm(Constant.BTCom, byteData);
                    return true;
                }
                else
                {
                    MessageBox.Show((string)Constant.MessageResource_Engine["T81"], (string)Constant.MessageResource_Engine["T33"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                    
            }
            else
                return false;
        }
      
        /// <summary>
        /// 发送心跳包
        /// </summary>
        public void SendHeartCMD()
        {
            // The license state is re-read on every heartbeat. UC_connected can therefore turn
            // false at run time, and every SendCMD then returns false until a later heartbeat sets
            // it again.
            UC_connected = licenseChecker.IsEngineRunning();
            // Parsed on each call into the five bytes FF 01 00 20 FF. The string is valid hex, so
            // no message box appears.
            byte[] byteData = HexStringToByteArray("FF010020FF");
            if (UC_connected)
            {
                if (Constant.ControlType == (int)Constant.ControlMode.WiFiMode)
                {
                    Thread thrSend = new Thread(delegate()
                    {
                        BeginSendMessage(byteData);
                    });
                    thrSend.Start();
                }
                else if (Constant.ControlType == (int)Constant.ControlMode.BlueToothMode)
                {
                    // This runs on the heartbeat thread: a port that is closed or unplugged must
                    // not end the process. The heartbeat is skipped and the next one goes out
                    // once the port is open again.
                    try
                    {
                        SendDataInComm(Constant.BTCom, byteData);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
        /// <summary>
        /// 发送CMD指令到串口(ASCII字符)
        /// </summary>
        /// <param name="comm">串口对象</param>
        /// <param name="data">Ascii No CR:01000000</param>
        public void SendDataInComm(SerialPort comm, string data)
        {
            // Despite the ASCII wording, the string is parsed as hex, so "01000000" writes the
            // four bytes 01 00 00 00. Malformed input shows a box through HexStringToByteArray and
            // writes nothing.
            byte[] _tempdata = HexStringToByteArray(data);
            if (_tempdata != null)
            {
                comm.Write(_tempdata, 0, _tempdata.Length);
            }
        }
        /// <summary>
        /// 发送十六进制指令到串口
        /// </summary>
        /// <param name="comm">串口对象</param>
        /// <param name="data">数据帧: FF010000FF</param>
        public void SendDataInComm(SerialPort comm, byte[] data)
        {
            // Null writes nothing. Exceptions from the port, such as one raised by writing to a
            // closed port, go to the caller.
            if (data != null)
            {
                comm.Write(data, 0, data.Length);
            }
        }
        /// <summary>
        /// 十六进制字符串转byte[]
        /// </summary>
        /// <param name="s">16进制字符串 FFAB0189</param>
        /// <returns>byte[]</returns>
        //处理通信指令数据
        public byte[] HexStringToByteArray(string s)
        {
            // Spaces are removed first, then every two characters form one byte, so "FF AB 01 89"
            // gives {0xFF, 0xAB, 0x01, 0x89}. Odd length, a non-hex pair or null input all end in
            // the box and null. An empty string gives an empty array.
            try
            {
                s = s.Replace(" ", "");
                if ((s.Length % 2) != 0)
                {

                    MessageBox.Show((string)Constant.MessageResource_Engine["T34"], (string)Constant.MessageResource_Engine["T33"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
                byte[] buffer = new byte[s.Length / 2];
                for (int i = 0; i < s.Length; i += 2) buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
                return buffer;
            }
            catch
            {
                MessageBox.Show((string)Constant.MessageResource_Engine["T34"], (string)Constant.MessageResource_Engine["T33"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }
        /// <summary>
        /// String转byte[],不产生消息窗口提示
        /// </summary>
        /// <param name="s">16进制字符串 FFAB0189</param>
        /// <returns></returns>
        public byte[] HexStringToByteArrayWithoutNotify(string s)
        {
            // Parses exactly like HexStringToByteArray but returns null on failure without a box,
            // so the caller alone must check the result.
            try
            {
                s = s.Replace(" ", "");
                if ((s.Length % 2) != 0)
                {
                    return null;
                }
                byte[] buffer = new byte[s.Length / 2];
                for (int i = 0; i < s.Length; i += 2) buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
                return buffer;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// byte[]转Str
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public string ByteArrayToHexString(Byte[] bytes)
        {
            // Same output as byteToHexStr, built with a StringBuilder, so {0x0A, 0xFF} gives
            // "0AFF".
            string returnStr = string.Empty;
            if (bytes != null)
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < bytes.Length; i++)
                {
                    sb.Append(bytes[i].ToString("X2"));
                }
                returnStr = sb.ToString();
            }
            return returnStr;
        }
        /// <summary>
        /// 创建字节数组
        /// </summary>
        /// <param name="type">命令类型</param>
        /// <param name="cmd">命令符号</param>
        /// <param name="data">命令数据</param>
        /// <returns>字节数组</returns>
        //使用字节数组来传送有关控制命令的数据
        public byte[] CreateData(byte type, byte cmd, byte data)
        {
            // Produces the layout the receive paths expect: header, three bytes, trailer. For
            // example, CreateData(0x01, 0x00, 0x20) gives FF 01 00 20 FF.
            byte[] _Data = new byte[5];
            _Data[0] = 0xFF; //帧头固定
            _Data[1] = type; //命令类型
            _Data[2] = cmd; //命令符
            _Data[3] = data; //命令数据
            _Data[4] = 0xFF; //帧尾固定
            return _Data;
        }
        /// <summary>
        /// 显示信号图标
        /// </summary>
        /// <param name="signalType">信号类型</param>
        /// <param name="g">GDI对象</param>
        /// <param name="x">x坐标</param>
        /// <param name="y">y坐标</param>
        /// <param name="PenWidth">线条宽度</param>
        public void DrawSignal(int signalType, Graphics g, int x, int y, int PenWidth)
        {
            // x and y are the surface size, not a point, so the mark is centered at (x/2, y/2).
            // For 640 by 480, the cross runs from (305,240) to (335,240) and from (320,225) to
            // (320,255).
            Pen _pen = new Pen(Color.Red);
            _pen.Width = PenWidth;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The choice of mark follows the signalType parameter. A value of 0 draws nothing, 1
            // draws a cross and any other value draws a 20 px circle.
            if (signalType == 0)
            {

            }
            else if (signalType == 1)
            {

                g.DrawLine(_pen, x / 2 - 15, y / 2, x / 2 + 15, y / 2);
                g.DrawLine(_pen, x / 2, y / 2 - 15, x / 2, y / 2 + 15);
            }
            else
            {
                Rectangle _Rect = new Rectangle(x / 2 - 10, y / 2 - 10, 20, 20);
                g.DrawEllipse(_pen, _Rect);
            }
            _pen.Dispose();



        }
        /// <summary>
        /// 显示标准线
        /// </summary>
        /// <param name="g">GDI对象</param>
        /// <param name="x">X坐标</param>
        /// <param name="y">Y坐标</param>
        /// <param name="PenWidth">线条宽度</param>
        public void DrawStanderLine(Graphics g, int x, int y, int PenWidth)
        {
            // x and y are the width and height. For 640 by 480, the sides run from (0,480) to
            // (213,320) and from (640,480) to (426,320). The horizontals lie at y=320 (213 to
            // 426), y=360 (160 to 480) and y=420 (80 to 560), each lower one wider.
            Pen _pen = new Pen(Color.Green);
            _pen.Width = PenWidth;
            _pen.DashStyle = DashStyle.Dash;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.DrawLine(_pen, 0, y, x / 3, 2 * y / 3);
            g.DrawLine(_pen, x, y, 2 * x / 3, 2 * y / 3);
            g.DrawLine(_pen, x / 3, 2 * y / 3, 2 * x / 3, 2 * y / 3);
            g.DrawLine(_pen, x / 4, 3 * y / 4, 3 * x / 4, 3 * y / 4);
            g.DrawLine(_pen, x / 8, 7 * y / 8, 7 * x / 8, 7 * y / 8);
            _pen.Dispose();
        }
        /// <summary>
        /// 显示分享红色警告标识
        /// </summary>
        /// <param name="g">GDI对象</param>
        /// <param name="x">X坐标</param>
        /// <param name="y">Y坐标</param>
        /// <param name="PenWidth">线条宽度</param>
        public void DrawWarning(Graphics g, int x, int y, int PenWidth)
        {
            // PenWidth is used here as the font size in points, not as a line width. The T35 text
            // has its top-left corner at (x/2, y/2), so it starts at the center rather than being
            // centered on it.
            Font drawFont = new Font("ControlFrom1", PenWidth);
            SolidBrush drawBrush = new SolidBrush(Color.Red);
            g.DrawString((string)Constant.MessageResource_Engine["T35"], drawFont, drawBrush, new PointF(x / 2, y / 2));
            drawBrush.Dispose();
            drawFont.Dispose();
        }

        /// <summary>
        /// 画矩形框
        /// </summary>
        /// <param name="g">GDI对象</param>
        /// <param name="x">X坐标</param>
        /// <param name="y">Y坐标</param>
        /// <param name="PenWidth">线条宽度</param>
        public void DrawRectangle(Graphics g, int x, int y, int PenWidth)
        {
            // Unlike the other helpers, x and y are a center point: the 20 by 20 square spans x-10
            // to x+10 and y-10 to y+10.
            Rectangle _Rect = new Rectangle(x - 10, y - 10, 20, 20);
            Pen _pen = new Pen(Color.Blue);
            _pen.Width = PenWidth;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.DrawRectangle(_pen, _Rect);
            _pen.Dispose();
        }
        /// <summary>
        /// 显示刻度条
        /// </summary>
        /// <param name="g">GDI对象</param>
        /// <param name="x">X坐标</param>
        /// <param name="y">Y坐标</param>
        /// <param name="PenWidth">线条宽度</param>
        public void DrawScaleplate(Graphics g, int x, int y, int PenWidth)
        {
            // Vertical ruler at x=20 from 30 to y-30. Ticks are 30 px long at y/2, 20 px at the
            // top and bottom, and 10 px at y/3, 2y/3, y/5 and 4y/5.
            Pen _pen = new Pen(Color.Green);
            _pen.Width = PenWidth;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.DrawLine(_pen, new Point(20, 30), new Point(20, y - 30));
            g.DrawLine(_pen, new Point(20, y / 2), new Point(50, y / 2));
            g.DrawLine(_pen, new Point(20, 30), new Point(40, 30));                   //顶部
            g.DrawLine(_pen, new Point(20, y - 30), new Point(40, y - 30));
            g.DrawLine(_pen, new Point(20, y / 3), new Point(30, y / 3));
            g.DrawLine(_pen, new Point(20, 2 * y / 3), new Point(30, 2 * y / 3));
            g.DrawLine(_pen, new Point(20, y / 5), new Point(30, y / 5));
            g.DrawLine(_pen, new Point(20, 4 * y / 5), new Point(30, 4 * y / 5));





            // Horizontal ruler along y-30 from 60 to x-60. Ticks rise 20 px at both ends, 30 px at
            // x/2, and 15 px at the thirds and fifths.
            g.DrawLine(_pen, new Point(60, y - 30), new Point(x - 60, y - 30));
            g.DrawLine(_pen, new Point(60, y - 30), new Point(60, y - 50));
            g.DrawLine(_pen, new Point(x - 60, y - 30), new Point(x - 60, y - 50));
            g.DrawLine(_pen, new Point(x / 2, y - 30), new Point(x / 2, y - 60));
            g.DrawLine(_pen, new Point(x / 3, y - 30), new Point(x / 3, y - 45));
            g.DrawLine(_pen, new Point(2 * x / 3, y - 30), new Point(2 * x / 3, y - 45));
            g.DrawLine(_pen, new Point(x / 5, y - 30), new Point(x / 5, y - 45));
            g.DrawLine(_pen, new Point(4 * x / 5, y - 30), new Point(4 * x / 5, y - 45));
            _pen.Dispose();
        }
        /// <summary>
        /// 显示下前方向引导
        /// </summary>
        /// <param name="g">GDI对象</param>
        /// <param name="x">X坐标</param>
        /// <param name="y">Y坐标</param>
        public void DrawDirectForward(Graphics g, int x, int y)
        {
            // Offsets are fixed in pixels while the rest scales with x and y. For 640 by 480, the
            // outer triangle has its apex at (320,340) and its base at y=380 from 213 to 427. The
            // inner one has its apex at (320,350). The lower triangles share the base (128,480) to
            // (512,480) with apexes at (320,400) and (320,375).
            Pen _pen = new Pen(Color.Green);
            _pen.Width = 1f;
            _pen.DashStyle = DashStyle.Dash;
            Point _x1 = new Point(x / 2, y / 2 + 100);
            Point _x2 = new Point(x / 3, y - y / 3 + 60);
            Point _x3 = new Point(x - x / 3, y - y / 3 + 60);
            Point _x4 = new Point(x / 2, y / 2 + 110);
            Point _x5 = new Point(x / 3 + 50, y - y / 3 + 60);
            Point _x6 = new Point(x - x / 3 - 50, y - y / 3 + 60);
            Point _x7 = new Point(x / 2, y / 2 + 160);
            Point _x8 = new Point(x / 2, y / 2 + 135);
            g.SmoothingMode = SmoothingMode.AntiAlias;


            Point _x9 = new Point(x / 3 + 40, y - y / 3 + 60);
            Point _x10 = new Point(x / 5, y);

            Point _x11 = new Point(x - x / 3 - 40, y - y / 3 + 60);
            Point _x12 = new Point(x - x / 5, y);
            g.DrawLines(_pen, new Point[] { _x9, _x10 });
            g.DrawLines(_pen, new Point[] { _x11, _x12 });

            g.DrawLines(_pen, new Point[] {_x1, _x2 });
            g.DrawLines(_pen, new Point[] {_x2, _x3 });
            g.DrawLines(_pen, new Point[] {_x3, _x1 });
            g.DrawLines(_pen, new Point[] {_x4, _x5  });
            g.DrawLines(_pen, new Point[] {_x5, _x6 });
            g.DrawLines(_pen, new Point[] {_x6, _x4 });
            g.DrawLines(_pen, new Point[] { _x10,_x7 });
            g.DrawLines(_pen, new Point[] { _x7,_x12});
            g.DrawLines(_pen, new Point[] {_x12,_x10 });
            g.DrawLines(_pen, new Point[] {_x10,_x8 });
            g.DrawLines(_pen, new Point[] {_x8, _x12});
            g.DrawLines(_pen, new Point[] { _x12,_x10});
            _pen.Dispose();
        }
        /// <summary>
        /// 显示下后方向引导
        /// </summary>
        /// <param name="g">GDI对象</param>
        /// <param name="x">X坐标</param>
        /// <param name="y">Y坐标</param>
        public void DrawDirectBackward(Graphics g, int x, int y)
        {





            // The same figure placed at the bottom edge with the triangles pointing down. For 640
            // by 480, the outer apex is at (320,480) and the base at y=455. The lower triangles
            // share the base (128,390) to (512,390) with apexes at (320,385) and (320,365).
            Pen _pen = new Pen(Color.Green);
            _pen.Width = 1f;
            _pen.DashStyle = DashStyle.Dash;
            Point _x1 = new Point(x / 2, y);
            Point _x2 = new Point(x / 3, y - 25);
            Point _x3 = new Point(x - x / 3, y - 25);
            Point _x4 = new Point(x / 2, y - 10);
            Point _x5 = new Point(x / 3 + 50, y - 25);
            Point _x6 = new Point(x - x / 3 - 50, y - 25);
            Point _x7 = new Point(x / 2, y - y / 2 + 145);
            Point _x8 = new Point(x / 2, y - y / 2 + 125);
            g.SmoothingMode = SmoothingMode.AntiAlias;

            Point _x9 = new Point(x / 3 + 40, y - 25);
            Point _x10 = new Point(x / 5, y - 90);

            Point _x11 = new Point(x - x / 3 - 40, y - 25);
            Point _x12 = new Point(x - x / 5, y - 90);
            g.DrawLines(_pen, new Point[] { _x9, _x10 });
            g.DrawLines(_pen, new Point[] { _x11, _x12 });

            g.DrawLines(_pen, new Point[] {_x1, _x2 });
            g.DrawLines(_pen, new Point[] {_x2, _x3 });
            g.DrawLines(_pen, new Point[] {_x3, _x1 });
            g.DrawLines(_pen, new Point[] {_x4, _x5 });
            g.DrawLines(_pen, new Point[] {_x5, _x6 });
            g.DrawLines(_pen, new Point[] {_x6, _x4 });
            g.DrawLines(_pen, new Point[] {_x10,_x12 });
            g.DrawLines(_pen, new Point[] {_x10, _x7});
            g.DrawLines(_pen, new Point[] { _x7,_x12 });
            g.DrawLines(_pen, new Point[] {_x12, _x10});
            g.DrawLines(_pen, new Point[] {_x10, _x8});
            g.DrawLines(_pen, new Point[] { _x8, _x12});
            g.DrawLines(_pen, new Point[] { _x12, _x10});
            _pen.Dispose();
        }
        /// <summary>
        /// 拍照
        /// </summary>
        /// <param name="snapshot">图片源对象</param>
        public void TakePhoto(Bitmap snapshot,string RootPath,string FileName)
        {
            // Any exception, from folder creation or from Save, ends in the failure box, and the
            // caller gets no error value. An empty RootPath with a bare FileName gives an empty
            // folder name, which CreateDirectory rejects, so nothing is saved.
            try
            {
                // The path is the plain string concatenation of RootPath and FileName, so RootPath
                // must end with a separator. Image format follows Bitmap.Save's default, not the
                // extension. The folder is created if it is missing.
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(RootPath + FileName));
                snapshot.Save(RootPath + FileName);
                MessageBox.Show(Constant.MessageResource_Engine["T36"] + RootPath + FileName, (string)Constant.MessageResource_Engine["T20"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            catch (Exception)
            {
                MessageBox.Show(Constant.MessageResource_Engine["T54"] + RootPath + FileName, (string)Constant.MessageResource_Engine["T55"], MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 域名判断，如果是域名则转换为IP地址
        /// </summary>
        public string Domain2ip(string str)
        {
            // A dotted IPv4 string is returned unchanged; anything else is looked up. Null input
            // throws from the regex check, outside the try.
            if(isIP(str))
            {
                return str;
            }

            string ip = "";
            IPHostEntry host;
            try
            {
                host = Dns.GetHostByName(str);
                IPAddress[] ipadd = host.AddressList;
                // Takes the first address of the lookup, which may be IPv6. An empty address list
                // throws here and, like a failed lookup, returns null.
                ip = ipadd[0].ToString();
            }
            catch (System.Exception)
            {

                return null;
            }
            return ip;
        }
        /// <summary>
        /// 驱动域名剔除，以免干扰
        /// </summary>
        private bool isIP(string IP)   //用正则表达式判断是否是IP
        {
            // Four octets separated by dots, each limited to 0 to 255.
            Regex ex=new Regex(@"^(25[0-5]|2[0-4]\d|[0-1]?\d?\d)\.(25[0-5]|2[0-4]\d|[0-1]?\d?\d)\.(25[0-5]|2[0-4]\d|[0-1]?\d?\d)\.(25[0-5]|2[0-4]\d|[0-1]?\d?\d)$");
            if (ex.IsMatch(IP))
            {
                    return true;
            }
            else
            {
                return false;
            }
             
        }
        /// <summary>
        /// 开启心跳包
        /// </summary>
        public void InitHeartPackage()
        {
            // Each call starts a new thread and overwrites heartThread. After two calls,
            // StopHeartPackage reaches only the later thread.
            heartThread = new Thread(new ThreadStart(heart));
            heartThread.IsBackground = true;//线程设置为后台线程     
            heartThread.Start();//启动心跳线程
        }
        /// <summary>
        /// 关闭心跳包
        /// </summary>
        public void StopHeartPackage()
        {
            if (heartThread != null)
            {
                // heartThread keeps its reference after the abort; a later InitHeartPackage
                // replaces it.
                heartThread.Abort();
            }
        }
        /// <summary>
        /// 心跳包线程
        /// </summary>
        void heart()
        {
            // The first heartbeat goes out at once, then one every 10000 ms. The loop ends only
            // through StopHeartPackage or process exit, since the thread is a background thread.
            while (true)
            {
                SendHeartCMD();
                Thread.Sleep(10000);
            }
        }
        /// <summary>
        /// 输出记录无线模块异常关键词最后处所
        /// </summary>
        public void WR_DEBUG(string Modules, string debugstring)
        {
            // Parts are joined with no separators, so ("Net", "Open") prints
            // "EngineCore:Engine=NetStep=Open".
            Console.WriteLine("EngineCore:Engine=" + Modules + "Step=" + debugstring);
        }
        /// <summary>
        /// 串口异步读取函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void comm_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {

            // 串口接收到的字节数
            int n = Constant.BTCom.BytesToRead;
            byte[] buf = new byte[n];
            //从串口接收缓冲区中读取数据
            Constant.BTCom.Read(buf, 0, n);
            // Frames are 0xFF, three data bytes, 0xFF, as on TCP. Every whole frame in the buffer
            // is forwarded; bytes before a header are dropped, and a frame split across two
            // events is kept until its rest arrives.
            serialBuffer.AddRange(buf);
            // For the buffer 00 FF 01 02 03 FF FF 04, the leading 00 is dropped, 01 02 03 is
            // delivered and FF 04 waits for more. After the loop fewer than five bytes remain, so
            // only one partial frame carries over between events.
            while (serialBuffer.Count >= 5)
            {
                if (serialBuffer[0] != 0xFF || serialBuffer[4] != 0xFF)
                {
                    // A candidate header whose fifth byte is not 0xFF is dropped one byte at a
                    // time, so a 0xFF among the data bytes can still lead back to a real frame.
                    serialBuffer.RemoveAt(0);
                    continue;
                }
                byte[] recdata = new byte[3];
                recdata[0] = serialBuffer[1];
                recdata[1] = serialBuffer[2];
                recdata[2] = serialBuffer[3];
                serialBuffer.RemoveRange(0, 5);

                // Each frame gets its own new array, unlike the TCP path, so handlers may keep it.
                if (Setcallbackvalue != null)
                {
                    Setcallbackvalue(recdata);
                }
            }
        }
    }
}
