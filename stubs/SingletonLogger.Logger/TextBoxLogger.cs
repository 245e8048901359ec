// Stand-in for the SingletonLogger library (SingletonLogger.Logger): the log folder and the splash log.
using GARRALIA.SharedClasses.Helpers;
using System.IO;

namespace SingletonLogger.Logger
{
    /// <summary>
    /// Logger writing into text files; it makes the log folder of an application.
    /// </summary>
    public static class TextBoxLogger
    {
        public static void InitPath(string appName)
        {
            Directory.CreateDirectory(General.GetLogFolder(appName));
        }
    }
}
