// Stand-in for GARRALIA.SharedClasses.GARRALIADeviceInfo of the maker's library: what a device says about itself.
namespace GARRALIA.SharedClasses
{
    /// <summary>
    /// The identity of a device: its equipment number and the serial id of its circuit board.
    /// </summary>
    public class GARRALIADeviceInfo
    {
        #region Variables
        private long m_equipmentNr;
        private string m_pcbSerialId;
        #endregion Variables

        #region Properties

        /// <summary>
        /// The equipment number (nine digits for a RAPsodyBox); 0 while unknown.
        /// </summary>
        public long p_EquipmentNr
        {
            get { return m_equipmentNr; }
            set { m_equipmentNr = value; }
        }

        /// <summary>
        /// The serial id of the circuit board (32 hexadecimal characters); null or empty while unknown.
        /// </summary>
        public string p_PcbSerialId
        {
            get { return m_pcbSerialId; }
            set { m_pcbSerialId = value; }
        }

        #endregion Properties
    }
}
