// Stand-in for GARRALIA.SharedClasses.Helpers.DeviceTypeInfo of the maker's library: the device type of an equipment number.
using GARRALIA.SharedClasses.Enums;

namespace GARRALIA.SharedClasses.Helpers
{
    /// <summary>
    /// Decodes the type of a device from its equipment number: a RAPsodyBox has a nine-digit number.
    /// </summary>
    public class DeviceTypeInfo
    {
        #region Const
        private const long MIN_RAPSODYBOX_EQUIPMENT_NR = 100000000;
        private const long MAX_RAPSODYBOX_EQUIPMENT_NR = 999999999;
        #endregion Const

        #region Variables
        private readonly DeviceType m_deviceType;
        #endregion Variables

        #region Constructor

        /// <summary>
        /// Decodes the given equipment number.
        /// </summary>
        public DeviceTypeInfo(long equipmentNr)
        {
            m_deviceType = (equipmentNr >= MIN_RAPSODYBOX_EQUIPMENT_NR && equipmentNr <= MAX_RAPSODYBOX_EQUIPMENT_NR)
                ? DeviceType.RAPSODYBOX
                : DeviceType.UNKNOWN;
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// The decoded type: RAPSODYBOX for a nine-digit number, else UNKNOWN.
        /// </summary>
        public DeviceType p_DeviceType
        {
            get { return m_deviceType; }
        }

        #endregion Properties
    }
}
