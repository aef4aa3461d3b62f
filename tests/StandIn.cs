using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace CytaNo.Tests
{
    /// <summary>The robot stand-in, run in the test host on free ports: its camera serves the video tests.</summary>
    static class StandIn
    {
        static string cameraUrl;

        public static string CameraUrl
        {
            get
            {
                if (cameraUrl == null)
                {
                    int command = FreePort(), camera = FreePort(), licence = FreePort();
                    new Thread(() => RobotStandIn.Program.Main(new[] { command.ToString(), camera.ToString(), licence.ToString() })) { IsBackground = true }.Start();
                    Thread.Sleep(500);
                    cameraUrl = "http://127.0.0.1:" + camera + "/?action=stream";
                }
                return cameraUrl;
            }
        }

        static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
