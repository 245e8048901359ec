/*
 * Downloads a versioned WAV archive from an FTP server into the application's resources folder,
 * and reports progress, status and results through the delegates given to the constructor. A
 * caller builds the object with its UI callbacks, calls SetupFTPParameters to set host and
 * credentials, and then calls DownloadFile with the remote folder. DownloadFile opens the session
 * and reads the folder listing. It downloads only when the version check on that listing or the
 * force flag asks for it. The FtpClient's progress and completion events update shared counters
 * and the completion flag that DownloadFile waits on.
 */
using System;
using System.IO;
using System.Linq;
using Starksoft.Net.Ftp;
using GARRALIA.SharedClasses.Enums;

namespace DrariRel.Helpers
{
    class FtpConnection
    {
        #region Delegates
        /// <summary>
        /// Every UI callback is invoked through ?., so any of them may be null and is then skipped.
        /// </summary>
        private DrariRel.Delegates.DelegateUpdateProgressBar m_DelegateUpdateProgressBar;
        private DrariRel.Delegates.DelegateSetupProgressBar m_DelegateSetupProgressBar;
        private DrariRel.Delegates.DelegateVisibleProgressBar m_DelegateVisibleProgressBar;
        private DrariRel.Delegates.DelegateUpdateStatus m_delegateUpdateStatus;
        private DrariRel.Delegates.DelegateShowMessageBox m_delegateShowMessageBox;
        #endregion

        #region Variables

        /// <summary>
        /// One FtpClient per instance, reused by each DownloadFile call; its host and port are set
        /// in SetupFTPParameters.
        /// </summary>
        private FtpClient ftp;
        private FileStream localFileStream;

        private string m_server;
        private string m_username;
        private string m_passwd;
        private int m_port;
        /// <summary>
        /// Remote size in bytes, reset to 0 at the start of each download and then read from the
        /// server; it is the divisor for the percentage and the target of the completeness check.
        /// </summary>
        private long m_filesize;
        private string m_remoteFile;
        private string m_localFile;
        private bool m_success;
        private const int BUFFERSIZE = 32768;
        private int bufferSize;

        /// <summary>
        /// Bytes counted across progress events for the current download; reset to 0 just before
        /// GetFile.
        /// </summary>
        private int m_BytesTransferred;
        private bool m_complete;
        private bool m_aborted;
        /// <summary>
        /// When true, DownloadFile appends to the existing local file instead of recreating it, and
        /// fails if that file is already as large as the remote one.
        /// </summary>
        private bool chkRestart;
        /// <summary>
        /// Last percentage pushed to the UI; it starts at -1 so the first progress event always
        /// reports.
        /// </summary>
        private int progressBackup;
        #endregion

        #region "Constructor"

        public FtpConnection(DrariRel.Delegates.DelegateUpdateProgressBar upb, 
                             DrariRel.Delegates.DelegateSetupProgressBar spb,
                             DrariRel.Delegates.DelegateVisibleProgressBar vpb,
                             DrariRel.Delegates.DelegateUpdateStatus us,
                             DrariRel.Delegates.DelegateShowMessageBox showMsg)
        {
            ftp = new FtpClient();
            m_DelegateUpdateProgressBar = upb;
            m_DelegateSetupProgressBar = spb;
            m_DelegateVisibleProgressBar = vpb;
            m_delegateUpdateStatus = us;
            m_delegateShowMessageBox = showMsg;   
        }
        #endregion

        #region "Methods"

        // setup ftp parameters
        public void SetupFTPParameters(string server, string username, string password)
        {
            m_server = server;
            m_username = username;
            m_passwd = password;
            // default ftp port
            ftp.Host = m_server;
            ftp.Port = 21;
        }

        /// <summary>
        /// SetupFTPParameters must run first, because the session opens with the stored
        /// credentials. Errors inside the session are not passed to the caller; they are logged and
        /// shown in a message box.
        /// </summary>
        public void DownloadFile(string path)
        {
            m_filesize = 0;
            m_success = false;
            // setup progress bar at start
            m_DelegateSetupProgressBar?.Invoke(0, 100, 0);

            progressBackup = -1;
            // ------ FTP Session Start -------------
            try
            {
                ftp.Open(m_username, m_passwd);
                // we change to the full path to the workspace folder on the ftp server
                try
                {
                    // The folder is wrapped in slashes, so "waves" becomes "/waves/".
                    ftp.ChangeDirectory("/" + path + "/");

                }
                catch (Exception ex)
                {
                     // The wrapped message reaches the outer catch, which logs it and shows it to
                     // the user.
                     throw new Exception("Error Changing Directory Transfer: An error has occured: " + ex.Message);
                }
                UpdateLog("Changed directory.", LogLevel.Info);

                // we get the directory listing
                string dirlist = ftp.GetDirListAsText();
                // checking directory listing to determine if we need to download the wav files
                if (Utils.CompareVersion(dirlist) || Utils.p_forceUpdate)
                {
                    // The remote name is built from the server version, so a version "3" gives
                    // "wav_v.3.zip", and the local copy keeps the same name.
                    m_remoteFile = "wav_v." + Utils.p_versionFTPNoTrim + ".zip";
                    m_localFile = GARRALIA.SharedClasses.Helpers.General.GetResourcesFolder(Utils.APP_NAME) + "\\" + m_remoteFile;
                    // get remote filesize
                    try
                    {
                        m_filesize = ftp.GetFileSize(m_remoteFile);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Error Initializing Transfer: An error has occured: " + ex.Message);
                    }
                    UpdateLog("Got remote filesize.", LogLevel.Info);
                    // Open local file
                    if (chkRestart)
                    {
                        localFileStream = new FileStream(m_localFile, FileMode.Append, FileAccess.Write);
                        UpdateLog("restart, opened local filestream.", LogLevel.Info);
                        if (localFileStream.Length >= m_filesize)
                        {
                            UpdateLog(m_localFile + " is larger than the file on the server. No data was transferred...", LogLevel.Error);
                            throw new Exception("Locale file is larger than the file on the server. No data was transferred.");
                        }
                        UpdateLog("Restarting at " + localFileStream.Length + "...", LogLevel.Warning);
                    }
                    else
                    {
                        localFileStream = new FileStream(m_localFile, FileMode.Create, FileAccess.Write);
                        UpdateLog("Opened local filestream.", LogLevel.Info);
                    }
                    UpdateLog("Sending GET command.", LogLevel.Info);
                    // progress bar
                    m_DelegateVisibleProgressBar?.Invoke(true);
                    // Add event handles
                    ftp.TransferProgress += new EventHandler<TransferProgressEventArgs>(ftp_TransferProgress);
                    ftp.TransferComplete += new EventHandler<TransferCompleteEventArgs>(ftp_TransferComplete);
                    m_complete = false;

                    // Download the file
                    UpdateLog("Downloading file " + m_remoteFile + "...", LogLevel.Info);
                    // Zeroing the counter keeps percentages from an earlier call on this instance
                    // out of this download.
                    m_BytesTransferred = 0;
                    m_complete = false;
                    ftp.GetFile(m_remoteFile, localFileStream, false);

                    // Wait until transfer is complete
                    do
                    {
                    } while (!m_complete);

                    m_aborted = false;
                    // check transfer size
                    if (localFileStream.Length == m_filesize)
                    {
                        UpdateLog(m_remoteFile + " downloaded successfully.", LogLevel.Info);
                        m_success = true;
                    }
                    // save settings after download
                    Utils.SaveSettings();
                }
                else
                {
                    UpdateLog("There are no update available for WAVES files.", LogLevel.Verbose);
                }
            }
            catch (Exception ex)
            {
                UpdateLog("ERROR:" + ex.Message, LogLevel.Error);
                m_delegateShowMessageBox?.Invoke("The download of the WAV files failed: " + ex.Message, "Downloading WAVES files");
            }
            finally
            {
                // The stream is closed on every outcome so the local file handle is released.
                if (localFileStream != null)
                {
                    localFileStream.Close();
                }
                // Removed again, so a later download on this instance counts its bytes once.
                ftp.TransferProgress -= new EventHandler<TransferProgressEventArgs>(ftp_TransferProgress);
                ftp.TransferComplete -= new EventHandler<TransferCompleteEventArgs>(ftp_TransferComplete);
                // Closing is wrapped so that a failure here is only logged and the progress bar is
                // still hidden.
                try
                {
                    // Close FTP connection
                    if (ftp.IsConnected)
                        ftp.Close();
                }
                catch (Exception ex)
                {
                    UpdateLog(ex.Message, LogLevel.Error);
                }
                // show msg box, only when the file arrived whole; a failure was shown above
                if (m_success)
                    m_delegateShowMessageBox?.Invoke("The download of the " + m_remoteFile + " file is finished.", "Downloading WAVES files");                
                // The progress bar is hidden on every outcome, including when no update was
                // needed.
                m_DelegateVisibleProgressBar?.Invoke(false);
            }

        }
        #endregion

        #region Events

        // File transfer complete
        void ftp_TransferComplete(object sender, TransferCompleteEventArgs e)
        {
            // Sets the flag that DownloadFile polls in its wait loop.
            m_complete = true;
        }

        // transfer progress event
        void ftp_TransferProgress(object sender, TransferProgressEventArgs e)
        {
            // Add to the bytes transferred
            m_BytesTransferred += e.BytesTransferred;
            // The percentage of the remote size received so far; for example, 50000 of 200000
            // bytes gives 25. The result is capped at 100.
            int prog = (int)((double)m_BytesTransferred / m_filesize * 100);
            if (prog > 100) prog = 100;
            // Only a change in the whole percentage is reported, so many small chunks inside the
            // same percent produce one log line and one bar update.
            if (prog != progressBackup)
            {
                UpdateLog("Download file " + m_remoteFile + " : " + prog + "%", LogLevel.Info);
                progressBackup = prog;
                m_DelegateUpdateProgressBar?.Invoke(prog);
            }
        }
        #endregion

        #region "Private Methods"
        /// <summary>
        /// Each status line is both written to the application log and passed to the status
        /// callback.
        /// </summary>
        private void UpdateLog(string msg, LogLevel loglevel)
        {
            Utils.LogMessage(msg, loglevel);
            m_delegateUpdateStatus?.Invoke(msg);
        }

        #endregion
    }
}
