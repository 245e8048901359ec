// Stand-in for the driver setup type of the maker's GARRALIA2xxDriverInstallation library: a running driver installation.
using System.Diagnostics;

namespace GARRALIA2xxDriverInstallation
{
    /// <summary>
    /// A driver setup started by the installer; the installer of this system never starts one.
    /// </summary>
    public class DriverSetup
    {
        #region Variables
        private readonly Process m_driverInstallProcess;
        #endregion Variables

        #region Constructor

        internal DriverSetup(Process driverInstallProcess)
        {
            m_driverInstallProcess = driverInstallProcess;
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// The process of the setup.
        /// </summary>
        public Process p_DriverInstallProcess
        {
            get { return m_driverInstallProcess; }
        }

        #endregion Properties
    }
}
