// Stand-in for GARRALIA270Updater.RAPSODY.GARRALIARapsodyCommunicationSSH of the maker's library: the SSH link to a RAPsodyBox, over SSH.NET.
using System;
using System.Configuration;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using GARRALIA.SharedClasses;
using GARRALIA.SharedClasses.Enums;
using Renci.SshNet;
using Renci.SshNet.Common;

namespace GARRALIA270Updater.RAPSODY
{
    /// <summary>
    /// Talks to a RAPsodyBox over SSH: commands that run to their end on exec channels, commands written to a
    /// kept-open shell whose output a background reader passes on, and file uploads over SFTP.
    /// </summary>
    public class GARRALIARapsodyCommunicationSSH
    {
        #region Const
        internal const int SSH_PORT = 22;
        private const string ADDRESS_SETTING = "RAPsodyBoxIPAddress";
        private const string DEFAULT_ADDRESS = "10.10.10.10";
        private const int DEFAULT_TIMEOUT_MS = 5000;
        private const string SERIAL_FILE = "/home/pi/GARRALIA/serial";
        private const string WAV_FOLDER = "/home/pi/GARRALIA/wav/";
        private const int EQUIPMENT_NR_LENGTH = 9;
        private const string PCB_SERIAL_ID_PREFIX = "0X";
        private const int PCB_SERIAL_ID_LENGTH = 32;
        private const string SHELL_TERMINAL = "dumb";
        private const uint SHELL_COLUMNS = 1000;
        private const uint SHELL_ROWS = 50;
        private const int SHELL_BUFFER_SIZE = 4096;
        private const string SEND_FAILED_MESSAGE = "The command could not be sent to the RAPsodyBox: ";

        /// <summary>
        /// Terminal control sequences, removed from the shell's output.
        /// </summary>
        private static readonly Regex TERMINAL_SEQUENCE = new Regex(@"\x1B(\[[0-?]*[ -/]*[@-~]|[@-Z\\-_])");

        /// <summary>
        /// A line of the shell that says the select button was pressed: SWITCH, alone or right after a prompt.
        /// </summary>
        private static readonly Regex SELECT_BUTTON_LINE = new Regex(@"^(.*[$#] )?SWITCH\s*$");

        /// <summary>
        /// A PCB serial id: 32 hexadecimal characters.
        /// </summary>
        private static readonly Regex PCB_SERIAL_ID = new Regex("^[0-9A-Fa-f]{" + PCB_SERIAL_ID_LENGTH + "}");
        #endregion Const

        #region Variables
        private readonly bool m_openShell;
        private readonly object m_lock = new object();
        private SshClient m_sshClient;
        private SftpClient m_sftpClient;
        private ShellStream m_shellStream;
        private GARRALIADeviceInfo m_deviceInfo;
        #endregion Variables

        #region Delegates

        /// <summary>
        /// Called when the select button of the box is pressed (a SWITCH line of the shell).
        /// </summary>
        public Action delegateClickSelectButton;

        /// <summary>
        /// Called with every command sent and every text the box answers, for the SSH console.
        /// </summary>
        public Action<string> delegateUpdateMsgSSHConsole;

        /// <summary>
        /// Called with a message for the user when a command cannot be sent.
        /// </summary>
        public Action<string> delegateShowMessageBox;

        #endregion Delegates

        #region Constructor

        /// <summary>
        /// Connects to the box (RAPsodyBoxIPAddress setting, login of the RAPsodyBox family); throws when it cannot.
        /// With readDeviceInfo, reads the serial file into p_deviceInfo; with openShell, opens the shell that
        /// RunCommand writes to.
        /// </summary>
        public GARRALIARapsodyCommunicationSSH(bool readDeviceInfo, bool openShell)
        {
            m_openShell = openShell;
            Connect(DEFAULT_TIMEOUT_MS, readDeviceInfo);
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// True while the SSH session is open.
        /// </summary>
        public bool p_IsConnected
        {
            get
            {
                SshClient client = m_sshClient;
                return client != null && client.IsConnected;
            }
        }

        /// <summary>
        /// What the box says about itself; the same object is kept and filled again on each reading.
        /// </summary>
        public GARRALIADeviceInfo p_deviceInfo
        {
            get { return m_deviceInfo; }
        }

        #endregion Properties

        #region Connection

        /// <summary>
        /// The address of the box: the RAPsodyBoxIPAddress setting, else the box's own address.
        /// </summary>
        internal static string GetDeviceAddress()
        {
            string address = ConfigurationManager.AppSettings[ADDRESS_SETTING];
            return string.IsNullOrEmpty(address) ? DEFAULT_ADDRESS : address;
        }

        /// <summary>
        /// Connects again when the session is not open; true when it is open afterwards.
        /// </summary>
        public bool Connection(int timeoutMs, bool readDeviceInfo)
        {
            try
            {
                if (!p_IsConnected)
                {
                    CloseAll();
                    Connect(timeoutMs, readDeviceInfo);
                }
                else if (readDeviceInfo)
                {
                    ReadDeviceInfo();
                }
            }
            catch (Exception)
            {
                // A failed attempt only means "not connected"; the callers try again.
                CloseAll();
                return false;
            }
            return p_IsConnected;
        }

        /// <summary>
        /// Closes the shell, the SFTP session and the SSH session.
        /// </summary>
        public void DisconnectionSSH()
        {
            CloseAll();
        }

        /// <summary>
        /// Opens the SSH session, reads the device info and opens the shell, as asked.
        /// </summary>
        private void Connect(int timeoutMs, bool readDeviceInfo)
        {
            SshClient client = new SshClient(CreateConnectionInfo(timeoutMs));
            try
            {
                client.Connect();
            }
            catch (Exception)
            {
                client.Dispose();
                throw;
            }
            lock (m_lock)
            {
                m_sshClient = client;
            }
            if (readDeviceInfo)
            {
                ReadDeviceInfo();
            }
            if (m_openShell)
            {
                OpenShell();
            }
        }

        /// <summary>
        /// Address, port and password login of the box.
        /// </summary>
        private static ConnectionInfo CreateConnectionInfo(int timeoutMs)
        {
            PasswordConnectionInfo connectionInfo = new PasswordConnectionInfo(GetDeviceAddress(), SSH_PORT,
                GARRALIA.SharedClasses.Helpers.Utils.GetDeviceUser(DeviceFamilyType.RAPSODYBOX),
                GARRALIA.SharedClasses.Helpers.Utils.GetDevicePwd(DeviceFamilyType.RAPSODYBOX));
            connectionInfo.Timeout = TimeSpan.FromMilliseconds(timeoutMs > 0 ? timeoutMs : DEFAULT_TIMEOUT_MS);
            return connectionInfo;
        }

        /// <summary>
        /// Closes and forgets every session; the shell reader ends with its stream.
        /// </summary>
        private void CloseAll()
        {
            ShellStream shellStream;
            SftpClient sftpClient;
            SshClient sshClient;
            lock (m_lock)
            {
                shellStream = m_shellStream;
                sftpClient = m_sftpClient;
                sshClient = m_sshClient;
                m_shellStream = null;
                m_sftpClient = null;
                m_sshClient = null;
            }
            if (shellStream != null)
            {
                shellStream.Dispose();
            }
            if (sftpClient != null)
            {
                sftpClient.Dispose();
            }
            if (sshClient != null)
            {
                sshClient.Dispose();
            }
        }

        /// <summary>
        /// The SFTP session, opened at its first use.
        /// </summary>
        private SftpClient GetSftpClient()
        {
            lock (m_lock)
            {
                if (m_sshClient == null)
                {
                    throw new SshConnectionException("The RAPsodyBox is not connected.");
                }
                if (m_sftpClient == null || !m_sftpClient.IsConnected)
                {
                    if (m_sftpClient != null)
                    {
                        m_sftpClient.Dispose();
                    }
                    m_sftpClient = new SftpClient(CreateConnectionInfo(DEFAULT_TIMEOUT_MS));
                    m_sftpClient.Connect();
                }
                return m_sftpClient;
            }
        }

        #endregion Connection

        #region Device info

        /// <summary>
        /// Reads the serial file: the equipment number is its first nine characters, the PCB serial id follows "0X".
        /// </summary>
        private void ReadDeviceInfo()
        {
            string content = ReadSerialFile();
            GARRALIADeviceInfo deviceInfo = m_deviceInfo ?? new GARRALIADeviceInfo();
            long equipmentNr;
            if (content.Length >= EQUIPMENT_NR_LENGTH && long.TryParse(content.Substring(0, EQUIPMENT_NR_LENGTH), out equipmentNr))
            {
                deviceInfo.p_EquipmentNr = equipmentNr;
            }
            m_deviceInfo = deviceInfo;
            SetPcbSerialId(content);
        }

        /// <summary>
        /// Reads the PCB serial id from the serial file into p_deviceInfo; returns it, or an empty string when the
        /// file holds none.
        /// </summary>
        public string GetPCBSerialIdWithFile()
        {
            return SetPcbSerialId(ReadSerialFile());
        }

        /// <summary>
        /// The content of the box's serial file (or the error of cat).
        /// </summary>
        private string ReadSerialFile()
        {
            string content = string.Empty;
            RunCommandSimple("cat " + SERIAL_FILE, ref content);
            return content;
        }

        /// <summary>
        /// Takes the 32 characters after "0X" of the serial file into p_deviceInfo; returns them, or an empty string.
        /// </summary>
        private string SetPcbSerialId(string serialFileContent)
        {
            int index = serialFileContent.IndexOf(PCB_SERIAL_ID_PREFIX, StringComparison.Ordinal);
            if (index == -1)
            {
                return string.Empty;
            }
            Match match = PCB_SERIAL_ID.Match(serialFileContent.Substring(index + PCB_SERIAL_ID_PREFIX.Length));
            if (!match.Success)
            {
                return string.Empty;
            }
            if (m_deviceInfo == null)
            {
                m_deviceInfo = new GARRALIADeviceInfo();
            }
            m_deviceInfo.p_PcbSerialId = match.Value;
            return match.Value;
        }

        #endregion Device info

        #region Commands

        /// <summary>
        /// Runs a command on its own exec channel and waits for its end; result = its standard output followed by
        /// its standard error. True when it exits with 0. Throws when the box is not connected.
        /// </summary>
        public bool RunCommandSimple(string command, ref string result)
        {
            SshClient client = m_sshClient;
            if (client == null || !client.IsConnected)
            {
                throw new SshConnectionException("The RAPsodyBox is not connected.");
            }
            ReportToConsole(command);
            using (SshCommand sshCommand = client.CreateCommand(command))
            {
                sshCommand.Execute();
                result = sshCommand.Result + sshCommand.Error;
                if (result != string.Empty)
                {
                    ReportToConsole(result);
                }
                return sshCommand.ExitStatus == 0;
            }
        }

        /// <summary>
        /// Writes a command to the kept-open shell and returns at once with an empty string: what the box answers
        /// reaches delegateUpdateMsgSSHConsole (and delegateClickSelectButton for SWITCH) through the shell reader.
        /// </summary>
        public string RunCommand(string command)
        {
            try
            {
                (m_shellStream ?? OpenShell()).WriteLine(command);
            }
            catch (Exception exception) when (exception is SshException || exception is ObjectDisposedException
                || exception is IOException || exception is InvalidOperationException)
            {
                ShowMessage(SEND_FAILED_MESSAGE + command + " (" + exception.Message + ")");
            }
            return string.Empty;
        }

        /// <summary>
        /// Creates a folder on the box (a path whose spaces may be escaped as "\ ") with mkdir; returns what mkdir
        /// printed: empty on success, else its error (e.g. "mkdir: ... File exists").
        /// </summary>
        public string CreateDirectoryInRAPsodyBox(string escapedPath)
        {
            string result = string.Empty;
            RunCommandSimple("mkdir " + QuoteForShell(UnescapeSpaces(escapedPath)), ref result);
            return result;
        }

        /// <summary>
        /// Opens the shell, if not open yet, and starts its reader; returns the shell. Throws when the box is not connected.
        /// </summary>
        private ShellStream OpenShell()
        {
            lock (m_lock)
            {
                if (m_sshClient == null || !m_sshClient.IsConnected)
                {
                    throw new SshConnectionException("The RAPsodyBox is not connected.");
                }
                if (m_shellStream != null)
                {
                    return m_shellStream;
                }
                ShellStream shellStream = m_sshClient.CreateShellStream(SHELL_TERMINAL, SHELL_COLUMNS, SHELL_ROWS, 0, 0, SHELL_BUFFER_SIZE);
                m_shellStream = shellStream;
                Thread reader = new Thread(() => ReadShell(shellStream));
                reader.IsBackground = true;
                reader.Name = "RAPsodyBox shell reader";
                reader.Start();
                return shellStream;
            }
        }

        /// <summary>
        /// Reads the shell until it closes: every text goes to the console, every SWITCH line presses the select button.
        /// </summary>
        private void ReadShell(ShellStream shellStream)
        {
            byte[] buffer = new byte[SHELL_BUFFER_SIZE];
            Decoder decoder = Encoding.UTF8.GetDecoder();
            char[] characters = new char[Encoding.UTF8.GetMaxCharCount(buffer.Length)];
            StringBuilder line = new StringBuilder();
            try
            {
                int count;
                while ((count = shellStream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    int characterCount = decoder.GetChars(buffer, 0, count, characters, 0);
                    string text = TERMINAL_SEQUENCE.Replace(new string(characters, 0, characterCount), string.Empty).Replace("\r", string.Empty);
                    if (text == string.Empty)
                    {
                        continue;
                    }
                    ReportToConsole(text);
                    foreach (char character in text)
                    {
                        if (character == '\n')
                        {
                            if (SELECT_BUTTON_LINE.IsMatch(line.ToString()))
                            {
                                PressSelectButton();
                            }
                            line.Clear();
                        }
                        else
                        {
                            line.Append(character);
                        }
                    }
                }
            }
            catch (Exception exception) when (exception is SshException || exception is ObjectDisposedException || exception is IOException)
            {
                // The shell was closed (disconnection); the reader ends with it.
            }
            lock (m_lock)
            {
                // A shell that ended while the session stays open is forgotten, so that RunCommand opens a new one.
                if (m_shellStream == shellStream)
                {
                    m_shellStream = null;
                }
            }
            shellStream.Dispose();
        }

        #endregion Commands

        #region Files

        /// <summary>
        /// Uploads a local file over SFTP into a folder of the box (spaces may be escaped as "\ "). When that folder is
        /// below /home/pi/GARRALIA/wav/, also copies the file to localCustomRoot\wavFolderName\ at the same place, where
        /// the program looks for the pictures of added sounds.
        /// </summary>
        public bool CopyFileWindowsToLinux(string boxFolder, string localFile, string localCustomRoot, string wavFolderName)
        {
            string remoteFolder = UnescapeSpaces(boxFolder).Replace("\r", string.Empty).Replace("\n", string.Empty);
            if (!remoteFolder.EndsWith("/"))
            {
                remoteFolder += "/";
            }
            string fileName = localFile.Substring(Math.Max(localFile.LastIndexOf('\\'), localFile.LastIndexOf('/')) + 1);

            using (FileStream source = File.OpenRead(localFile))
            {
                GetSftpClient().UploadFile(source, remoteFolder + fileName, true);
            }

            if (remoteFolder.StartsWith(WAV_FOLDER, StringComparison.Ordinal))
            {
                string localFolder = localCustomRoot.TrimEnd('\\', '/') + "\\" + wavFolderName + "\\"
                    + remoteFolder.Substring(WAV_FOLDER.Length).Replace('/', '\\');
                Directory.CreateDirectory(localFolder);
                File.Copy(localFile, localFolder + fileName, true);
            }
            return true;
        }

        /// <summary>
        /// Writes bytes into a file of the box over SFTP; progress gets the bytes written so far.
        /// </summary>
        internal void UploadBytes(byte[] content, string remotePath, Action<ulong> progress)
        {
            using (MemoryStream source = new MemoryStream(content))
            {
                GetSftpClient().UploadFile(source, remotePath, true, progress);
            }
        }

        #endregion Files

        #region Helpers

        /// <summary>
        /// Undoes the "\ " escapes of a box path.
        /// </summary>
        private static string UnescapeSpaces(string path)
        {
            return path.Replace("\\ ", " ");
        }

        /// <summary>
        /// Quotes a text as one word of the shell.
        /// </summary>
        internal static string QuoteForShell(string text)
        {
            return "'" + text.Replace("'", "'\\''") + "'";
        }

        /// <summary>
        /// Passes a text to the console delegate, if any.
        /// </summary>
        private void ReportToConsole(string text)
        {
            Action<string> handler = delegateUpdateMsgSSHConsole;
            if (handler != null)
            {
                try
                {
                    handler(text);
                }
                catch (Exception)
                {
                    // A console that cannot show the text (e.g. closed meanwhile) must not stop the command or the reader.
                }
            }
        }

        /// <summary>
        /// Tells the select button delegate, if any, that the button was pressed.
        /// </summary>
        private void PressSelectButton()
        {
            Action handler = delegateClickSelectButton;
            if (handler != null)
            {
                try
                {
                    handler();
                }
                catch (Exception)
                {
                    // The reader thread must go on reading whatever the handler does.
                }
            }
        }

        /// <summary>
        /// Passes a message for the user to the message box delegate, if any.
        /// </summary>
        private void ShowMessage(string message)
        {
            Action<string> handler = delegateShowMessageBox;
            if (handler != null)
            {
                handler(message);
            }
        }

        #endregion Helpers
    }
}
