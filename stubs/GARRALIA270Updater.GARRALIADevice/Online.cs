// Stand-in for GARRALIA270Updater.GARRALIADevice.Online of the maker's library: the firmware update of a RAPsodyBox from the Extranet.
using System;
using System.Threading;
using GARRALIA.SharedClasses;
using GARRALIA270Updater.RAPSODY;
using WebserviceInterface;

namespace GARRALIA270Updater.GARRALIADevice
{
    /// <summary>
    /// Asks the Extranet for the newest firmware and the registration of the device, reads the firmware version of
    /// the box over SSH and, when it is older or the update is forced, sends the package over SFTP and writes the
    /// new version into the box's package log.
    /// </summary>
    public class Online
    {
        #region Const
        private const string PACKAGE_PATH = "/home/pi/RAPsodyBoxUpdatePackage.self";
        private const string PACKAGE_LOG = "/home/pi/GARRALIA/RAPsodyBoxUpdatePackage.log";
        private const string PACKAGE_LOG_PREFIX = "RAPsodyBoxUpdatePackage #";
        private const long NOT_REGISTERED = -1;
        private const int PROGRESS_START = 0;
        private const int PROGRESS_VERSION_KNOWN = 10;
        private const int PROGRESS_CONNECTED = 20;
        private const int PROGRESS_DEVICE_READ = 30;
        private const int PROGRESS_PACKAGE_DOWNLOADED = 40;
        private const int PROGRESS_PACKAGE_SENT = 90;
        private const int PROGRESS_END = 100;
        #endregion Const

        #region Variables
        private readonly GARRALIADeviceUserControl m_owner;
        private volatile bool m_waitUpdateDevice;
        private volatile bool m_deviceIsUpToDate;
        private volatile bool m_deviceRegistered;
        private string m_licenseNo;
        private long m_licenseSerialNo;
        #endregion Variables

        #region Events

        /// <summary>
        /// Raised with the progress of an update, 0 to 100, from the updating thread.
        /// </summary>
        public event Action<int> p_DelegateUpdateProgressBar;

        #endregion Events

        #region Constructor

        internal Online(GARRALIADeviceUserControl owner)
        {
            m_owner = owner;
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// The update licence number of the user, as given (checked nowhere here).
        /// </summary>
        public string p_LicenseNo
        {
            get { return m_licenseNo; }
            set { m_licenseNo = value; }
        }

        /// <summary>
        /// The licence serial number of the user, as given (checked nowhere here).
        /// </summary>
        public long p_LicenseSerialNo
        {
            get { return m_licenseSerialNo; }
            set { m_licenseSerialNo = value; }
        }

        /// <summary>
        /// True from the start of an update until its end, whatever the result.
        /// </summary>
        public bool p_waitUpdateDevice
        {
            get { return m_waitUpdateDevice; }
        }

        /// <summary>
        /// True when the last update found or left the device with the newest firmware.
        /// </summary>
        public bool p_deviceIsUpToDate
        {
            get { return m_deviceIsUpToDate; }
        }

        /// <summary>
        /// True when the Extranet knows the PCB of the device (last update).
        /// </summary>
        public bool p_deviceRegistered
        {
            get { return m_deviceRegistered; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Starts sending the newest firmware to the connected box, whatever its version, on a background thread and
        /// returns at once. Without access to the internet (accessWWW false) the update ends at once, not done.
        /// </summary>
        public void ForceUpdateFirmwareRAPsodyBox(bool accessWWW)
        {
            StartUpdate(true, null, accessWWW);
        }

        /// <summary>
        /// Starts an update on a background thread; p_waitUpdateDevice is true before this returns.
        /// </summary>
        internal void StartUpdate(bool force, GARRALIADeviceInfo deviceInfo, bool accessWWW)
        {
            m_deviceIsUpToDate = false;
            m_deviceRegistered = false;
            m_waitUpdateDevice = true;
            Thread thread = new Thread(() => Update(force, deviceInfo, accessWWW));
            thread.IsBackground = true;
            thread.Name = "RAPsodyBox firmware update";
            thread.Start();
        }

        /// <summary>
        /// The update itself; it always ends with p_waitUpdateDevice false.
        /// </summary>
        private void Update(bool force, GARRALIADeviceInfo deviceInfo, bool accessWWW)
        {
            GARRALIARapsodyCommunicationSSH box = null;
            try
            {
                ReportProgress(PROGRESS_START);
                if (!accessWWW)
                {
                    ReportStatus("No access to the internet: the firmware of the RAPsodyBox cannot be updated.");
                    return;
                }

                ReportStatus("Asking the Extranet for the newest firmware.");
                ExtranetProxy extranet = new ExtranetProxy(string.Empty, string.Empty, m_owner.p_SoftwareCode.ToString(), true);
                Version newestVersion = extranet.GetNewestFirmwareVersion(m_owner.p_SoftwareCode);
                if (newestVersion == null)
                {
                    ReportStatus("The Extranet cannot tell the newest firmware of the RAPsodyBox.");
                    return;
                }
                ReportProgress(PROGRESS_VERSION_KNOWN);

                ReportStatus("Connecting to the RAPsodyBox.");
                box = new GARRALIARapsodyCommunicationSSH(true, false);
                ReportProgress(PROGRESS_CONNECTED);

                string pcbSerialId = deviceInfo != null && !string.IsNullOrEmpty(deviceInfo.p_PcbSerialId)
                    ? deviceInfo.p_PcbSerialId
                    : (box.p_deviceInfo != null ? box.p_deviceInfo.p_PcbSerialId : null);
                m_deviceRegistered = extranet.getPCBIDFromExtranet(pcbSerialId) != NOT_REGISTERED;
                Version installedVersion = ReadInstalledVersion(box);
                ReportProgress(PROGRESS_DEVICE_READ);

                if (!force && installedVersion != null && installedVersion >= newestVersion)
                {
                    m_deviceIsUpToDate = true;
                    ReportStatus("The firmware of the RAPsodyBox is up to date (version " + installedVersion + ").");
                    ReportProgress(PROGRESS_END);
                    return;
                }

                ReportStatus("Downloading the firmware " + newestVersion + " from the Extranet.");
                byte[] package = extranet.GetFirmwarePackage(m_owner.p_SoftwareCode);
                if (package == null)
                {
                    ReportStatus("The firmware package cannot be downloaded from the Extranet.");
                    return;
                }
                ReportProgress(PROGRESS_PACKAGE_DOWNLOADED);

                ReportStatus("Sending the firmware " + newestVersion + " to the RAPsodyBox.");
                box.UploadBytes(package, PACKAGE_PATH, written => ReportProgress(PROGRESS_PACKAGE_DOWNLOADED
                    + (int)((PROGRESS_PACKAGE_SENT - PROGRESS_PACKAGE_DOWNLOADED) * (long)written / Math.Max(1, package.Length))));
                string output = string.Empty;
                box.RunCommandSimple("echo " + GARRALIARapsodyCommunicationSSH.QuoteForShell(PACKAGE_LOG_PREFIX + newestVersion) + " > " + PACKAGE_LOG, ref output);
                ReportProgress(PROGRESS_PACKAGE_SENT);

                installedVersion = ReadInstalledVersion(box);
                m_deviceIsUpToDate = installedVersion != null && installedVersion >= newestVersion;
                ReportStatus(m_deviceIsUpToDate
                    ? "The firmware of the RAPsodyBox is updated to version " + installedVersion + "."
                    : "The firmware of the RAPsodyBox could not be updated. " + output);
                ReportProgress(PROGRESS_END);
            }
            catch (Exception exception)
            {
                // This runs on its own thread: an error ends the update (reported) instead of the process.
                ReportStatus("The firmware of the RAPsodyBox could not be updated: " + exception.Message);
            }
            finally
            {
                if (box != null)
                {
                    box.DisconnectionSSH();
                }
                m_waitUpdateDevice = false;
            }
        }

        /// <summary>
        /// The firmware version written in the box's package log (after its last '#'), or null when it cannot be read.
        /// </summary>
        private static Version ReadInstalledVersion(GARRALIARapsodyCommunicationSSH box)
        {
            string content = string.Empty;
            if (!box.RunCommandSimple("cat " + PACKAGE_LOG, ref content))
            {
                return null;
            }
            Version version;
            return Version.TryParse(content.Substring(content.LastIndexOf('#') + 1).Trim(), out version) ? version : null;
        }

        /// <summary>
        /// Passes a status text to the owner's p_DelegateUpdateStatus.
        /// </summary>
        private void ReportStatus(string status)
        {
            m_owner.ReportStatus(status);
        }

        /// <summary>
        /// Raises p_DelegateUpdateProgressBar.
        /// </summary>
        private void ReportProgress(int progress)
        {
            Action<int> handler = p_DelegateUpdateProgressBar;
            if (handler != null)
            {
                handler(progress);
            }
        }

        #endregion Methods
    }
}
