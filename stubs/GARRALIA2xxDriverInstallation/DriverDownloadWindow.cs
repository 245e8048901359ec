// Stand-in for the driver download window type of the maker's GARRALIA2xxDriverInstallation library.
using GARRALIA2xxDriverInstallation.DownloadDriversForm;

namespace GARRALIA2xxDriverInstallation
{
    /// <summary>
    /// The window that offers the drivers for download; with the driver built into Linux, it says so instead.
    /// </summary>
    public class DriverDownloadWindow
    {
        #region Const
        private const string CAPTION = "Drivers download";
        private const string NO_DRIVER_MESSAGE = "The USB network driver of the RAPsodyBox is part of this system: there is no driver to download.";
        #endregion Const

        #region Variables
        private readonly InstallerComponent m_installer;
        #endregion Variables

        #region Constructor

        internal DriverDownloadWindow(InstallerComponent installer)
        {
            m_installer = installer;
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Shows the window for the given purpose (drivers download, the only one) when the installer allows it
        /// (p_EnabledDownloadDriversForm), through the installer's message delegate.
        /// </summary>
        public void ShowForm(DisplayBehavior behavior)
        {
            if (m_installer.p_EnabledDownloadDriversForm)
            {
                m_installer.DisplayMessage(NO_DRIVER_MESSAGE, CAPTION);
            }
        }

        #endregion Methods
    }
}
