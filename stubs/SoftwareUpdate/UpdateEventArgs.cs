// Stand-in for SoftwareUpdate.UpdateEventArgs of the maker's library: the result of a software update check.
using System;

namespace SoftwareUpdate
{
    /// <summary>
    /// The result of an update check and whether the check was the one made at startup.
    /// </summary>
    public class UpdateEventArgs : EventArgs
    {
        #region Variables
        private readonly SoftwareUpdater.UpdateCheck m_updateCheck;
        private readonly bool m_isStartupCheck;
        #endregion Variables

        #region Constructor

        public UpdateEventArgs(SoftwareUpdater.UpdateCheck updateCheck, bool isStartupCheck)
        {
            m_updateCheck = updateCheck;
            m_isStartupCheck = isStartupCheck;
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Whether an update is available.
        /// </summary>
        public SoftwareUpdater.UpdateCheck UpdateCheck
        {
            get { return m_updateCheck; }
        }

        /// <summary>
        /// True when the check was the one made at startup.
        /// </summary>
        public bool IsStartupCheck
        {
            get { return m_isStartupCheck; }
        }

        #endregion Properties
    }
}
