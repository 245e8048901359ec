// Stand-in for GARRALIA2xxDriverInstallation.InstallerComponent of the maker's library: the USB driver installer (nothing to install on Linux).
using System.Collections.Generic;
using GARRALIA2xxDriverInstallation.DownloadDriversForm;

namespace GARRALIA2xxDriverInstallation
{
    /// <summary>
    /// Installs the USB network driver of the device. Linux has that driver built in, so it is always installed and
    /// an installation starts no setup.
    /// </summary>
    public class InstallerComponent
    {
        #region Const
        private const string CAPTION = "USB driver";
        private const string DRIVER_BUILT_IN_MESSAGE = "The USB network driver of the RAPsodyBox is part of this system: there is nothing to install.";
        #endregion Const

        #region Variables
        private readonly DriverDownloadWindow m_downloadForm;
        private bool m_enabledDownloadDriversForm;
        #endregion Variables

        #region Events

        /// <summary>
        /// Raised with a message (text, caption) for the user.
        /// </summary>
        public event DelegateDisplayMessageBox delegateDisplayMessageBox;

        #endregion Events

        #region Constructor

        public InstallerComponent()
        {
            m_downloadForm = new DriverDownloadWindow(this);
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Whether the driver download window may be shown.
        /// </summary>
        public bool p_EnabledDownloadDriversForm
        {
            get { return m_enabledDownloadDriversForm; }
            set { m_enabledDownloadDriversForm = value; }
        }

        /// <summary>
        /// The driver setup that the last installation started; null, as there is none to start.
        /// </summary>
        public DriverSetup p_DriverSetup
        {
            get { return null; }
        }

        /// <summary>
        /// The window that offers the drivers for download.
        /// </summary>
        public DriverDownloadWindow p_DownloadForm
        {
            get { return m_downloadForm; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// True: the USB network driver (cdc_ether / rndis_host) is part of the Linux kernel.
        /// </summary>
        public bool IsUSBDriverInstalled()
        {
            return true;
        }

        /// <summary>
        /// Installs the driver without the device plugged in: says that nothing is to install and starts no setup.
        /// </summary>
        public bool InstallWithoutDeviceConnected(Dictionary<object, object> options)
        {
            DisplayMessage(DRIVER_BUILT_IN_MESSAGE, CAPTION);
            return true;
        }

        /// <summary>
        /// Raises delegateDisplayMessageBox.
        /// </summary>
        internal void DisplayMessage(string text, string caption)
        {
            DelegateDisplayMessageBox handler = delegateDisplayMessageBox;
            if (handler != null)
            {
                handler(text, caption);
            }
        }

        #endregion Methods
    }
}
