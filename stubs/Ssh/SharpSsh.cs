// Stand-in for Tamir.SharpSsh (an outside SSH/SCP library that no registry serves): the SCP upload the WiFi
// settings dialog uses. SSH.NET does the SSH work.
using System.IO;
using Renci.SshNet;

namespace Tamir.SharpSsh
{
    public abstract class SshTransferProtocolBase
    {
        protected SshTransferProtocolBase(string host, string user)
        {
            Host = host;
            User = user;
        }

        public string Host { get; private set; }
        public string User { get; private set; }
        public string Password { get; set; }

        public abstract void Connect();

        /// <summary>Copies a local file to the remote path; a path ending in '/' is a folder that keeps the file's name.</summary>
        public abstract void Put(string localPath, string remotePath);

        public abstract void Close();
    }

    public class Scp : SshTransferProtocolBase
    {
        ScpClient client;

        public Scp(string host, string user) : base(host, user)
        {
        }

        public override void Connect()
        {
            client = new ScpClient(Host, User, Password, RemotePathTransformation.ShellQuote);
            client.Connect();
        }

        public override void Put(string localPath, string remotePath)
        {
            FileInfo file = new FileInfo(localPath);
            client.Upload(file, remotePath.EndsWith("/") ? remotePath + file.Name : remotePath);
        }

        public override void Close()
        {
            client.Dispose();
        }
    }
}
