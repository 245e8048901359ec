namespace DrariRel.Properties
{
    /// <summary>
    /// The application settings of DrariRel.settings.
    /// </summary>
    internal sealed partial class DrariRel : global::System.Configuration.ApplicationSettingsBase
    {
        private static DrariRel defaultInstance = (DrariRel)Synchronized(new DrariRel());

        public static DrariRel Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Name of the application, written into settings.xml.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("DrariRel")]
        public string APPNAME
        {
            get { return (string)this["APPNAME"]; }
        }
    }
}
