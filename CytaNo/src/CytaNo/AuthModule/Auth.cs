using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using CytaNo.Common;

namespace CytaNo.AuthModule
{
    /// <summary>
    /// 授权服务器客户端:把本机设备号发给授权服务器(Config.Info 的 AuthServer:/AuthPort:)并读取答复。
    /// 授权记录只由AuthInit写入;这里不会授予任何权限。
    /// </summary>
    public class Auth
    {
        public static string CONFIG_AUTHSERVER = "AuthServer:";
        public static string CONFIG_AUTHPORT = "AuthPort:";

        private string server;
        private int port;

        public void ConnectInit()
        {
            server = ConfigTools.ReadConfig(CONFIG_AUTHSERVER);
            // A missing or non-numeric port leaves port at 0, which BeginAuth treats as not
            // configured.
            int.TryParse(ConfigTools.ReadConfig(CONFIG_AUTHPORT), out port);
        }

        public void BeginAuth()
        {
            if (string.IsNullOrEmpty(server) || port <= 0)
            {
                return;
            }
            Thread authThread = new Thread(RequestAuth);
            authThread.IsBackground = true;
            // The device ID is read on the calling thread and passed in as the thread argument. As
            // a background thread, the request never blocks the UI and never keeps the process
            // alive.
            authThread.Start(UtilMethod.GetDeviceID());
        }

        private void RequestAuth(object deviceId)
        {
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    // Returns silently if the connection is not made within 3 seconds.
                    if (!client.ConnectAsync(server, port).Wait(3000))
                    {
                        return;
                    }
                    NetworkStream stream = client.GetStream();
                    stream.ReadTimeout = 5000;
                    byte[] request = Encoding.UTF8.GetBytes("AUTH " + deviceId + "\n");
                    stream.Write(request, 0, request.Length);
                    // Only one reply line is read, within the 5 second read timeout, and it is
                    // only logged.
                    Console.WriteLine("Auth: " + new StreamReader(stream, Encoding.UTF8).ReadLine());
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Auth: " + ex.Message);
            }
        }
    }
}
