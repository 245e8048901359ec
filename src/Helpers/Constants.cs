namespace DrariRel.Helpers
{
    /// <summary>
    /// Strings used to build and compare the paths and numbers of the RAPsodyBox.
    /// </summary>
    public static class Constants
    {
        public const string SEPARATOR = "/";
        public const string SPACE = " ";
        /// <summary>
        /// A space escaped for the shell of the box.
        /// </summary>
        public const string SPACE_REPLACE = "\\ ";
        public const string COMMA = ",";
        public const string POINT = ".";
        public const string CULTURE_EN_US = "en-US";
    }
}
