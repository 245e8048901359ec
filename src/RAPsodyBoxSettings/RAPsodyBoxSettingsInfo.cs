/*
 * Holds the eight settings values as plain strings, with no checks or conversion.
 * XMLRAPsodyBoxSettings.LoadSettingsParameters fills every property from the settings file, and
 * StoreSettingsParameters writes each one back.
 */
namespace DrariRel.RAPsodyBoxSettings
{
    class RAPsodyBoxSettingsInfo
    {
        /// <summary>
        /// Each field is null until it is set. A load from the file also leaves a field null when
        /// its element, or the whole SettingsParameters section, is missing.
        /// </summary>
        private string m_softwareCode;
        private string m_appname;
        private string m_lastVersionFTP; 
        private string m_pathResources;
        private string m_defaultComPort;
        /// <summary>
        /// Volume, view mode and connection mode are also kept as text, and nothing here parses
        /// them into numbers or choices.
        /// </summary>
        private string m_volume;
        private string m_viewMode;
        private string m_modeConnection;

        public string p_softwareCode
        {
            get { return m_softwareCode; }
            set { m_softwareCode = value; }
        }


        public string p_lastVersionFTP
        {
            get { return m_lastVersionFTP; }
            set { m_lastVersionFTP = value; }
        }

        public string p_appname
        {
            get { return m_appname; }
            set { m_appname = value; }
        }

        public string p_pathResources
        {
            get { return m_pathResources; }
            set { m_pathResources = value; }
        }

        public string p_defaultComPort
        {
            get { return m_defaultComPort; }
            set { m_defaultComPort = value; }
        }

        public string p_volume
        {
            get { return m_volume; }
            set { m_volume = value; }
        }

        public string p_viewMode
        {
            get { return m_viewMode; }
            set { m_viewMode = value; }
        }

        public string p_modeConnection
        {
            get { return m_modeConnection; }
            set { m_modeConnection = value; }
        }

    }
}
