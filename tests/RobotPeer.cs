using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using CytaNoCMDEngineV3;
using Xunit;

namespace CytaNo.Tests
{
    /// <summary>
    /// The robot's end of the WiFi link for the tests: a TcpListener on 127.0.0.1 that the program connects to
    /// through its WiFi menu (Config's ControlUrl/ControlPort pointed at it) and that keeps every byte received.
    /// </summary>
    public sealed class RobotPeer : IDisposable
    {
        static RobotPeer shared;

        /// <summary>One peer for the whole run, as the program keeps one link.</summary>
        public static RobotPeer Shared
        {
            get { return shared ?? (shared = new RobotPeer()); }
        }

        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly List<byte> received = new List<byte>();
        TcpClient client;

        public RobotPeer()
        {
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public string Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port.ToString(); }
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient next = listener.AcceptTcpClient();
                    // Like the robot's board, one link at a time: a new connection ends the old one.
                    if (client != null) client.Close();
                    client = next;
                    new Thread(() =>
                    {
                        byte[] buffer = new byte[256];
                        int n;
                        try
                        {
                            while ((n = next.GetStream().Read(buffer, 0, buffer.Length)) > 0)
                                lock (received) received.AddRange(buffer.Take(n));
                        }
                        catch (Exception) { }
                    }) { IsBackground = true }.Start();
                }
            }
            catch (Exception) { }
        }

        /// <summary>Makes the WiFi link to this peer the program's link, as the WiFi menu does.</summary>
        public void Link()
        {
            MainForm form = Program.MainForm;
            if (Constant.ControlType == 0 && client != null && client.Connected) return;
            Constant.ControlIp = "127.0.0.1";
            Constant.Port = Port;
            Constant.ControlType = (int)Constant.ControlMode.None;
            Program.Run(() => Program.Field<System.Windows.Forms.ToolStripMenuItem>("wIFIModeToolStripMenuItem").PerformClick());
            Assert.Equal(0, Constant.ControlType);
        }

        public void Clear()
        {
            lock (received) received.Clear();
        }

        /// <summary>Waits until the bytes (a frame "FF 02 01 64 FF" or text) have arrived; false after 5 s.</summary>
        public bool Got(string hexOrText)
        {
            byte[] wanted = System.Text.RegularExpressions.Regex.IsMatch(hexOrText, "^[0-9A-F ]+$")
                ? hexOrText.Split(' ').Select(h => Convert.ToByte(h, 16)).ToArray()
                : Encoding.ASCII.GetBytes(hexOrText);
            return ModalBoxes.WaitFor(() => Count(wanted) > 0);
        }

        /// <summary>How often the frame has arrived so far.</summary>
        public int Count(string hex)
        {
            return Count(hex.Split(' ').Select(h => Convert.ToByte(h, 16)).ToArray());
        }

        int Count(byte[] wanted)
        {
            byte[] bytes;
            lock (received) bytes = received.ToArray();
            int count = 0;
            for (int i = 0; i + wanted.Length <= bytes.Length; i++)
                if (!wanted.Where((b, j) => bytes[i + j] != b).Any()) count++;
            return count;
        }

        /// <summary>Sends bytes to the program as the robot does.</summary>
        public void Send(params byte[] bytes)
        {
            ModalBoxes.WaitFor(() => client != null && client.Connected);
            client.GetStream().Write(bytes, 0, bytes.Length);
        }

        public void Dispose()
        {
            listener.Stop();
            if (client != null) client.Close();
        }
    }
}
