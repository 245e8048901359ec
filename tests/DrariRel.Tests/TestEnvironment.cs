using System;
using System.IO;

namespace DrariRel.Tests
{
    /// <summary>
    /// Points the program's per-user folders (PUBLIC) at a temporary folder of the tests, once per run.
    /// </summary>
    public static class TestEnvironment
    {
        public static readonly string PublicFolder = Path.Combine(Path.GetTempPath(), "DrariRelTests-" + Guid.NewGuid().ToString("N"));

        static TestEnvironment()
        {
            Directory.CreateDirectory(PublicFolder);
            Environment.SetEnvironmentVariable("PUBLIC", PublicFolder);
        }

        /// <summary>
        /// The folder of the program's settings and licence files.
        /// </summary>
        public static string ConfigFolder
        {
            get { return Path.Combine(PublicFolder, "Documents", "GARRALIA", "DrariRel"); }
        }
    }
}
