// Stand-in for Starksoft.Net.Ftp.FtpClient: an FTP client handing on to System.Net.FtpWebRequest.
using System;
using System.IO;
using System.Net;

namespace Starksoft.Net.Ftp
{
    /// <summary>
    /// Bytes moved by one chunk of a transfer.
    /// </summary>
    public class TransferProgressEventArgs : EventArgs
    {
        public TransferProgressEventArgs(int bytesTransferred)
        {
            BytesTransferred = bytesTransferred;
        }

        public int BytesTransferred { get; private set; }
    }

    /// <summary>
    /// Raised when a transfer has ended.
    /// </summary>
    public class TransferCompleteEventArgs : EventArgs
    {
    }

    /// <summary>
    /// FTP client: a session on a host, a current folder, listings and downloads.
    /// </summary>
    public class FtpClient
    {
        #region Variables
        private NetworkCredential m_credential;
        private string m_directory = "/";
        #endregion Variables

        #region Properties
        public string Host { get; set; }
        public int Port { get; set; } = 21;
        public bool IsConnected { get; private set; }
        #endregion Properties

        public event EventHandler<TransferProgressEventArgs> TransferProgress;
        public event EventHandler<TransferCompleteEventArgs> TransferComplete;

        #region Methods

        /// <summary>
        /// Logs in to the host; throws when the server refuses the login.
        /// </summary>
        public void Open(string user, string password)
        {
            m_credential = new NetworkCredential(user, password);
            using (Request("/", WebRequestMethods.Ftp.PrintWorkingDirectory).GetResponse())
            {
            }
            IsConnected = true;
        }

        /// <summary>
        /// Makes the given folder the current one; throws when it does not exist.
        /// </summary>
        public void ChangeDirectory(string path)
        {
            string directory = path.StartsWith("/") ? path : m_directory + path;
            if (!directory.EndsWith("/"))
            {
                directory += "/";
            }
            using (Request(directory, WebRequestMethods.Ftp.ListDirectory).GetResponse())
            {
            }
            m_directory = directory;
        }

        /// <summary>
        /// The listing of the current folder, one entry a line.
        /// </summary>
        public string GetDirListAsText()
        {
            using (WebResponse response = Request(m_directory, WebRequestMethods.Ftp.ListDirectoryDetails).GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }

        public long GetFileSize(string fileName)
        {
            using (WebResponse response = Request(m_directory + fileName, WebRequestMethods.Ftp.GetFileSize).GetResponse())
            {
                return response.ContentLength;
            }
        }

        /// <summary>
        /// Downloads a file of the current folder into the stream, raising TransferProgress for each chunk and TransferComplete at the end.
        /// </summary>
        public void GetFile(string fileName, Stream destination, bool restart)
        {
            FtpWebRequest request = Request(m_directory + fileName, WebRequestMethods.Ftp.DownloadFile);
            if (restart)
            {
                request.ContentOffset = destination.Length;
            }
            using (WebResponse response = request.GetResponse())
            using (Stream source = response.GetResponseStream())
            {
                byte[] buffer = new byte[32768];
                int read;
                while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
                {
                    destination.Write(buffer, 0, read);
                    TransferProgress?.Invoke(this, new TransferProgressEventArgs(read));
                }
            }
            TransferComplete?.Invoke(this, new TransferCompleteEventArgs());
        }

        public void Close()
        {
            IsConnected = false;
        }

        private FtpWebRequest Request(string path, string method)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new UriBuilder("ftp", Host, Port, path).Uri);
            request.Method = method;
            request.Credentials = m_credential;
            request.UsePassive = true;
            request.KeepAlive = false;
            return request;
        }

        #endregion Methods
    }
}
