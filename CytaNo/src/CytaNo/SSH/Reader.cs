using System;
using System.Text;
using Routrek.SSHC;

namespace SSH
{
    /// <summary>
    /// SSH连接和shell通道的事件接收者:把shell输出按系统默认编码解码后通过 setSSHdata 发出
    /// </summary>
    public class Reader : ISSHConnectionEventReceiver, ISSHChannelEventReceiver
    {
        public SSHConnection _conn;
        public SSHChannel _pf;

        public delegate void SetSSHData(string data);
        public event SetSSHData setSSHdata;

        /// <summary>
        /// 最近一次收到的输出
        /// </summary>
        public string ReturnData = string.Empty;

        /// <summary>
        /// Each call overwrites ReturnData with only this chunk, decoded with the system default
        /// code page, so it never holds earlier output.
        /// </summary>
        public void OnData(byte[] data, int offset, int length)
        {
            ReturnData = Encoding.Default.GetString(data, offset, length);
            // With no subscriber the chunk is kept only in ReturnData until the next one
            // overwrites it.
            if (setSSHdata != null)
            {
                setSSHdata(ReturnData);
            }
        }

        public void OnChannelClosed()
        {
            Console.WriteLine("SSH channel closed");
        }

        public void OnChannelError(Exception error)
        {
            Console.WriteLine("SSH channel error: " + error.Message);
        }

        public void OnError(Exception error)
        {
            Console.WriteLine("SSH error: " + error.Message);
        }

        public void OnConnectionClosed()
        {
            Console.WriteLine("SSH connection closed");
        }
    }
}
