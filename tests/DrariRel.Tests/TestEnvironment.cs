using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DrariRel.Tests
{
    /// <summary>
    /// Points the program's per-user folders (PUBLIC) at a temporary folder of the tests, once per run, and puts the
    /// user's licence file there: the program needs one with a numeric serial to start.
    /// </summary>
    public static class TestEnvironment
    {
        public static readonly string PublicFolder = Path.Combine(Path.GetTempPath(), "DrariRelTests-" + Guid.NewGuid().ToString("N"));

        public const string SerialNumber = "123456789";

        static TestEnvironment()
        {
            Directory.CreateDirectory(ConfigFolder);
            Environment.SetEnvironmentVariable("PUBLIC", PublicFolder);
            File.WriteAllText(Path.Combine(ConfigFolder, "license.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<DrariRelConfiguration><Time>2026</Time><Note>Licence information</Note>" +
                "<LicenseParameters><Serial>" + SerialNumber + "</Serial><HardwareCode>HW-TEST</HardwareCode><Username>Test user</Username><Company>Test company</Company></LicenseParameters>" +
                "<UpdateLicenseParameters><UpdateLicense>42</UpdateLicense></UpdateLicenseParameters></DrariRelConfiguration>\n");
        }

        /// <summary>
        /// The folder of the program's settings and licence files.
        /// </summary>
        public static string ConfigFolder
        {
            get { return Path.Combine(PublicFolder, "Documents", "GARRALIA", "DrariRel"); }
        }

        /// <summary>
        /// Makes sure the static constructor ran.
        /// </summary>
        public static void Init()
        {
        }
    }
}
