// Stand-in for Routrek.SSHC (an outside SSH client library that no registry serves): the connection, parameter,
// channel and receiver types the WiFi settings dialog uses. SSH.NET does the SSH work.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Renci.SshNet;

namespace Routrek.SSHC
{
    public enum SSHProtocol { SSH1, SSH2 }
    public enum AuthenticationType { PublicKey, Password, KeyboardInteractive }

    public class SSHConnectionParameter
    {
        public SSHConnectionParameter()
        {
            Protocol = SSHProtocol.SSH2;
            AuthenticationType = AuthenticationType.Password;
            WindowSize = 4096;
        }

        public string UserName { get; set; }
        public string Password { get; set; }
        public SSHProtocol Protocol { get; set; }
        public AuthenticationType AuthenticationType { get; set; }
        public int WindowSize { get; set; }
    }

    /// <summary>Told when the connection fails or closes.</summary>
    public interface ISSHConnectionEventReceiver
    {
        void OnError(Exception error);
        void OnConnectionClosed();
    }

    /// <summary>Given what a channel receives.</summary>
    public interface ISSHChannelEventReceiver
    {
        void OnData(byte[] data, int offset, int length);
        void OnChannelClosed();
        void OnChannelError(Exception error);
    }

    public class SSHConnectionInfo
    {
        public string ServerVersionString { get; internal set; }
    }

    public class SSHConnection
    {
        readonly SshClient client;
        readonly ISSHConnectionEventReceiver receiver;

        SSHConnection(SshClient client, ISSHConnectionEventReceiver receiver)
        {
            this.client = client;
            this.receiver = receiver;
            ConnectionInfo = new SSHConnectionInfo { ServerVersionString = client.ConnectionInfo.ServerVersion };
        }

        public SSHConnectionInfo ConnectionInfo { get; private set; }

        /// <summary>
        /// Logs in with a password at the peer of the connected socket. SSH.NET opens its own connection to that
        /// address; the socket handed in stays the session's lifeline: when the caller closes it, the session ends.
        /// </summary>
        public static SSHConnection Connect(SSHConnectionParameter parameter, ISSHConnectionEventReceiver receiver, Socket socket)
        {
            if (parameter.Protocol != SSHProtocol.SSH2 || parameter.AuthenticationType != AuthenticationType.Password)
            {
                throw new NotSupportedException("only SSH2 with a password is supported");
            }
            IPEndPoint peer = (IPEndPoint)socket.RemoteEndPoint;
            SshClient client = new SshClient(peer.Address.ToString(), peer.Port, parameter.UserName, parameter.Password);
            client.ErrorOccurred += (sender, e) => receiver.OnError(e.Exception);
            client.Connect();
            Thread watcher = new Thread(() =>
            {
                while (true)
                {
                    try
                    {
                        int unused = socket.Available;
                    }
                    catch (ObjectDisposedException)
                    {
                        client.Disconnect();
                        return;
                    }
                    catch (SocketException)
                    {
                    }
                    Thread.Sleep(200);
                }
            });
            watcher.IsBackground = true;
            watcher.Start();
            return new SSHConnection(client, receiver);
        }

        /// <summary>Opens an interactive shell; what it prints goes to the receiver from a reading thread.</summary>
        public SSHChannel OpenShell(ISSHChannelEventReceiver channelReceiver)
        {
            ShellStream shell = client.CreateShellStream("dumb", 80, 24, 640, 480, 4096);
            SSHChannel channel = new SSHChannel(shell);
            Thread readThread = new Thread(() =>
            {
                byte[] buffer = new byte[4096];
                try
                {
                    int n;
                    while ((n = shell.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        channelReceiver.OnData(buffer, 0, n);
                    }
                    channelReceiver.OnChannelClosed();
                }
                catch (Exception ex)
                {
                    channelReceiver.OnChannelError(ex);
                }
                finally
                {
                    receiver.OnConnectionClosed();
                }
            });
            readThread.IsBackground = true;
            readThread.Start();
            return channel;
        }
    }

    public class SSHChannel
    {
        readonly Stream stream;

        internal SSHChannel(Stream stream)
        {
            this.stream = stream;
        }

        public void Transmit(byte[] data)
        {
            stream.Write(data, 0, data.Length);
            stream.Flush();
        }
    }
}
