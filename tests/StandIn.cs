using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace CytaNo.Tests
{
    /// <summary>
    /// The robot stand-in, run beside the test host (its own process: its camera draws text, and text drawing
    /// in one process must not run on two threads at once under Mono) on free ports; its camera serves the
    /// video tests.
    /// </summary>
    static class StandIn
    {
        static string cameraUrl;

        public static string CameraUrl
        {
            get
            {
                // A port picked free may be taken before the stand-in binds it; it then exits and is started again.
                for (int attempt = 0; cameraUrl == null && attempt < 5; attempt++)
                {
                    int command = FreePort(), camera = FreePort(), licence = FreePort(), referee = FreePort();
                    Process standIn = Process.Start(new ProcessStartInfo("mono",
                        "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RobotStandIn.exe") + "\" " + command + " " + camera + " " + licence + " " + referee)
                    {
                        UseShellExecute = false,
                        RedirectStandardInput = true
                    });
                    ModalBoxes.WaitFor(() => standIn.HasExited || Listening(camera), 20000);
                    if (standIn.HasExited) continue;
                    AppDomain.CurrentDomain.DomainUnload += delegate { standIn.Kill(); };
                    AppDomain.CurrentDomain.ProcessExit += delegate { if (!standIn.HasExited) standIn.Kill(); };
                    cameraUrl = "http://127.0.0.1:" + camera + "/?action=stream";
                }
                return cameraUrl;
            }
        }

        /// <summary>Whether something listens on the port on 127.0.0.1.</summary>
        public static bool Listening(int port)
        {
            try
            {
                using (new TcpClient("127.0.0.1", port)) return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>A port on 127.0.0.1 that nothing listens on (at the time of asking).</summary>
        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
