// Stand-in for GARRALIA.SharedClasses.Helpers.General of the maker's library: the folders of an application.
using System;
using System.IO;

namespace GARRALIA.SharedClasses.Helpers
{
    /// <summary>
    /// Folders where an application keeps its data, under the public folder of all users.
    /// </summary>
    public static class General
    {
        #region Folders

        /// <summary>
        /// The public folder of all users: the PUBLIC environment variable, else the user's home; no trailing separator.
        /// </summary>
        public static string GetAllUsersPublicFolder()
        {
            string folder = System.Environment.GetEnvironmentVariable("PUBLIC");
            if (string.IsNullOrEmpty(folder))
            {
                folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile);
            }
            return folder.TrimEnd('\\', '/');
        }

        /// <summary>
        /// The data folder of the application, ending with a separator.
        /// </summary>
        public static string GetSaveStorageFolder(string app)
        {
            return GetAllUsersPublicFolder() + "\\Documents\\GARRALIA\\" + app + "\\";
        }

        /// <summary>
        /// The resources folder of the application, without a trailing separator.
        /// </summary>
        public static string GetResourcesFolder(string app)
        {
            return GetSaveStorageFolder(app) + "Resources";
        }

        /// <summary>
        /// The log folder of the application, without a trailing separator.
        /// </summary>
        public static string GetLogFolder(string app)
        {
            return GetSaveStorageFolder(app) + "Log";
        }

        /// <summary>
        /// The folder where software updates of the application are kept, without a trailing separator.
        /// </summary>
        public static string GetUpdateFolder(string app)
        {
            return GetSaveStorageFolder(app) + "Update";
        }

        public static void CreateSaveStorageFolder(string app)
        {
            Directory.CreateDirectory(GetSaveStorageFolder(app));
        }

        public static void CreateUpdateFolder(string app)
        {
            Directory.CreateDirectory(GetUpdateFolder(app));
        }

        public static void CreateResourcesFolder(string app)
        {
            Directory.CreateDirectory(GetResourcesFolder(app));
        }

        /// <summary>
        /// A folder of the project, below the given base folder (the program's folder).
        /// </summary>
        public static string GetFolderInProject(string baseDir, string relative)
        {
            return Path.Combine(baseDir, relative);
        }

        /// <summary>
        /// The build number of a version, given to the maker's update components.
        /// </summary>
        public static int GetAppVersion(Version version)
        {
            return version.Build;
        }

        #endregion Folders
    }
}
