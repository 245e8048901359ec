// Stand-in for SoftwareUpdate.SoftwareUpdater of the maker's library: checks the Extranet for a newer version of a software.
using System;
using System.Reflection;
using GARRALIA.SharedClasses.Enums;
using WebserviceInterface;

namespace SoftwareUpdate
{
    /// <summary>
    /// Compares the version of a software with the newest version that the Extranet knows and says whether an update is available.
    /// </summary>
    public class SoftwareUpdater
    {
        #region Enums

        /// <summary>
        /// The result of an update check.
        /// </summary>
        public enum UpdateCheck
        {
            Available,
            NotAvailable
        }

        #endregion Enums

        #region Variables
        private readonly ExtranetProxy m_extranet;
        #endregion Variables

        #region Events

        /// <summary>
        /// Raised at the end of each check, on the thread that made it.
        /// </summary>
        public event EventHandler<UpdateEventArgs> OnUpdateChecked;

        #endregion Events

        #region Constructor

        /// <summary>
        /// An updater that asks the Extranet through the given proxy. It only checks and downloads nothing, so the
        /// update folder and the login of a download are not kept.
        /// </summary>
        public SoftwareUpdater(string updateFolder, ExtranetProxy extranet, string user, string password)
        {
            m_extranet = extranet;
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Asks the Extranet for the newest version of the software and raises OnUpdateChecked: Available when it
        /// is higher than the version of the given assembly, else NotAvailable (also when the Extranet cannot be
        /// asked). The serial number and the update licence number are taken as given and checked nowhere.
        /// </summary>
        public void CheckForSoftwareUpdates(SoftwareCode code, GARRALIA.SharedClasses.Enums.Environment environment, Assembly assembly,
            bool isStartupCheck, long serial, string updateLicenceNumber)
        {
            UpdateCheck result = UpdateCheck.NotAvailable;
            Version newestVersion = m_extranet == null ? null : m_extranet.GetNewestSoftwareVersion(code);
            Version currentVersion = assembly == null ? null : assembly.GetName().Version;
            if (newestVersion != null && currentVersion != null && newestVersion > currentVersion)
            {
                result = UpdateCheck.Available;
            }

            EventHandler<UpdateEventArgs> handler = OnUpdateChecked;
            if (handler != null)
            {
                handler(this, new UpdateEventArgs(result, isStartupCheck));
            }
        }

        #endregion Methods
    }
}
