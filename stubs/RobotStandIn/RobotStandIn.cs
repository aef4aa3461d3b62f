// Stand-in for the robot's board, its camera and the licence server, for trying and testing the program here:
// - command port (127.0.0.1:8030 by default): prints each frame received as hex (and text commands as text); each line typed on the console
//   (e.g. "FF 03 10 20 FF") is sent as bytes to the connected program;
// - camera (http://127.0.0.1:8080/?action=stream): an MJPEG stream of generated frames with a moving ball;
// - licence server (127.0.0.1:8031): answers every request with REFUSED;
// - network referee (127.0.0.1:8032), a plain stand-in of the fight game's server: greets each client with the
//   start packet FF 43 00 00 FF, prints the hit packets clients report, and sends each console line that starts
//   with "R " (e.g. "R FF 44 00 00 FF", a KO) to its clients.
// Usage: mono RobotStandIn.exe [commandPort] [cameraPort] [licencePort] [refereePort]
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace RobotStandIn
{
    public static class Program
    {
        static readonly List<NetworkStream> programs = new List<NetworkStream>();
        static readonly List<NetworkStream> fighters = new List<NetworkStream>();

        public static void Main(string[] args)
        {
            int commandPort = args.Length > 0 ? int.Parse(args[0]) : 8030;
            int cameraPort = args.Length > 1 ? int.Parse(args[1]) : 8080;
            int licencePort = args.Length > 2 ? int.Parse(args[2]) : 8031;
            int refereePort = args.Length > 3 ? int.Parse(args[3]) : 8032;
            Serve(commandPort, Command);
            new Thread(DrawFrames) { IsBackground = true }.Start();
            Serve(cameraPort, Camera);
            Serve(licencePort, Licence);
            Serve(refereePort, Referee);
            Console.WriteLine("robot stand-in: commands 127.0.0.1:" + commandPort + ", camera http://127.0.0.1:" + cameraPort + "/?action=stream, licence 127.0.0.1:" + licencePort);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.StartsWith("R "))
                {
                    Broadcast(fighters, Encoding.ASCII.GetBytes(line.Substring(2).Trim() + "\n"));
                    Console.WriteLine("referee sent " + line.Substring(2).Trim());
                    continue;
                }
                byte[] frame = Hex(line);
                if (frame == null)
                {
                    Console.WriteLine("not hex: " + line);
                    continue;
                }
                Broadcast(programs, frame);
                Console.WriteLine("sent " + BitConverter.ToString(frame).Replace("-", " "));
            }
            Thread.Sleep(Timeout.Infinite);
        }

        static void Broadcast(List<NetworkStream> clients, byte[] bytes)
        {
            lock (clients)
            {
                foreach (NetworkStream stream in clients.ToArray())
                {
                    try { stream.Write(bytes, 0, bytes.Length); }
                    catch (IOException) { clients.Remove(stream); }
                }
            }
        }

        static byte[] Hex(string text)
        {
            string hex = text.Replace(" ", "").Trim();
            if (hex.Length == 0 || hex.Length % 2 != 0) return null;
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                if (!byte.TryParse(hex.Substring(2 * i, 2), System.Globalization.NumberStyles.HexNumber, null, out bytes[i])) return null;
            }
            return bytes;
        }

        static void Serve(int port, Action<TcpClient> handle)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread accept = new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => { using (client) { try { handle(client); } catch (Exception) { } } }) { IsBackground = true }.Start();
                }
            });
            accept.IsBackground = true;
            accept.Start();
        }

        /// <summary>Prints the frames FF a b c FF the program sends, one line each, and text commands between them.</summary>
        static void Command(TcpClient client)
        {
            NetworkStream stream = client.GetStream();
            lock (programs) programs.Add(stream);
            Console.WriteLine("program connected");
            List<byte> frame = new List<byte>();
            StringBuilder text = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0)
            {
                if (frame.Count == 0 && b != 0xFF)
                {
                    text.Append((char)b);
                    if (b == ';' || !stream.DataAvailable)
                    {
                        Console.WriteLine("received text " + text);
                        text.Clear();
                    }
                    continue;
                }
                frame.Add((byte)b);
                if (frame.Count == 5)
                {
                    Console.WriteLine("received " + BitConverter.ToString(frame.ToArray()).Replace("-", " "));
                    frame.Clear();
                }
            }
            lock (programs) programs.Remove(stream);
            Console.WriteLine("program disconnected");
        }

        /// <summary>
        /// The camera's newest frame. Frames are drawn on one thread that never ends: under Mono, text drawn on two
        /// threads at once, or a thread that drew text ending, can crash the process.
        /// </summary>
        static volatile byte[] frameJpeg;

        /// <summary>About 10 frames a second: a ball crossing a grey field, and the frame number.</summary>
        static void DrawFrames()
        {
            using (Bitmap bitmap = new Bitmap(640, 480))
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Font font = new Font(FontFamily.GenericSansSerif, 20))
            {
                for (int n = 0; ; n++)
                {
                    g.Clear(Color.DimGray);
                    g.FillEllipse(Brushes.Orange, 40 + (n * 12) % 520, 180, 80, 80);
                    g.DrawString("frame " + n, font, Brushes.White, 10, 10);
                    using (MemoryStream memory = new MemoryStream())
                    {
                        bitmap.Save(memory, ImageFormat.Jpeg);
                        frameJpeg = memory.ToArray();
                    }
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>An MJPEG stream of the camera's frames.</summary>
        static void Camera(TcpClient client)
        {
            NetworkStream stream = client.GetStream();
            new StreamReader(stream).ReadLine();
            byte[] header = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Type: multipart/x-mixed-replace; boundary=frame\r\n\r\n");
            stream.Write(header, 0, header.Length);
            while (true)
            {
                byte[] jpeg = frameJpeg;
                if (jpeg != null)
                {
                    byte[] part = Encoding.ASCII.GetBytes("--frame\r\nContent-Type: image/jpeg\r\nContent-Length: " + jpeg.Length + "\r\n\r\n");
                    stream.Write(part, 0, part.Length);
                    stream.Write(jpeg, 0, jpeg.Length);
                    stream.Write(new byte[] { 13, 10 }, 0, 2);
                }
                Thread.Sleep(100);
            }
        }

        /// <summary>The referee: start packet on connect, then the hits the client reports.</summary>
        static void Referee(TcpClient client)
        {
            NetworkStream stream = client.GetStream();
            Thread.Sleep(1000);
            byte[] start = Encoding.ASCII.GetBytes("FF 43 00 00 FF\n");
            stream.Write(start, 0, start.Length);
            lock (fighters) fighters.Add(stream);
            Console.WriteLine("referee: fighter joined");
            StreamReader reader = new StreamReader(stream);
            string hit;
            while ((hit = reader.ReadLine()) != null)
            {
                Console.WriteLine("referee: hit " + hit);
            }
            lock (fighters) fighters.Remove(stream);
        }

        /// <summary>The licence server stand-in refuses every request.</summary>
        static void Licence(TcpClient client)
        {
            NetworkStream stream = client.GetStream();
            string request = new StreamReader(stream).ReadLine();
            Console.WriteLine("licence request: " + request + " -> REFUSED");
            byte[] answer = Encoding.ASCII.GetBytes("REFUSED\n");
            stream.Write(answer, 0, answer.Length);
        }
    }
}
