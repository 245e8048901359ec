// Stand-in for GARRALIA270Updater.GARRALIADevice.GARRALIADeviceUserControl of the maker's library: the firmware updater of a device (no UI here).
using System;
using GARRALIA.SharedClasses;
using GARRALIA.SharedClasses.Enums;

namespace GARRALIA270Updater.GARRALIADevice
{
    /// <summary>
    /// Updates the firmware of a device from the Extranet; the work is done by its Online part, which reports
    /// the status through p_DelegateUpdateStatus.
    /// </summary>
    public class GARRALIADeviceUserControl
    {
        #region Variables
        private readonly SoftwareCode m_softwareCode;
        private readonly Online m_online;
        #endregion Variables

        #region Events

        /// <summary>
        /// Raised with a status text (a string) at each step of an update, from the updating thread.
        /// </summary>
        public event Action<object> p_DelegateUpdateStatus;

        #endregion Events

        #region Constructor

        /// <summary>
        /// An updater for the device of the given software. The Extranet asked is the one of the ExtranetBaseUrl
        /// setting, whatever the environment; the build of the calling application is not needed.
        /// </summary>
        public GARRALIADeviceUserControl(SoftwareCode softwareCode, GARRALIA.SharedClasses.Enums.Environment environment, int appVersion)
        {
            m_softwareCode = softwareCode;
            m_online = new Online(this);
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// The part that talks to the Extranet and the device.
        /// </summary>
        public Online Online
        {
            get { return m_online; }
        }

        /// <summary>
        /// The software whose device is updated.
        /// </summary>
        internal SoftwareCode p_SoftwareCode
        {
            get { return m_softwareCode; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Starts updating the firmware of the given device on a background thread and returns at once: when the
        /// device's firmware is older than the newest one, or when force is true. Online.p_waitUpdateDevice is true
        /// until the update has ended.
        /// </summary>
        public void UpdateFirmwareRAPsodyBox(bool force, GARRALIADeviceInfo deviceInfo)
        {
            m_online.StartUpdate(force, deviceInfo, true);
        }

        /// <summary>
        /// Raises p_DelegateUpdateStatus with a text.
        /// </summary>
        internal void ReportStatus(string status)
        {
            Action<object> handler = p_DelegateUpdateStatus;
            if (handler != null)
            {
                handler(status);
            }
        }

        #endregion Methods
    }
}
