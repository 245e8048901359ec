/*
 * Stores a full set of program settings in a settings.xml under the test environment's public
 * folder. It then reads them back through a second XMLRAPsodyBoxSettings instance, so the values
 * come from the file on disk.
 */
using System.IO;
using DrariRel.RAPsodyBoxSettings;
using DrariRel.XML;
using Xunit;

namespace DrariRel.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the environment is set up before every
        /// one.
        /// </summary>
        public SettingsTests()
        {
            TestEnvironment.Init();
        }

        [Fact]
        public void SettingsStoredAreLoadedBackFromSettingsXml()
        {
            string fileName = Path.Combine(TestEnvironment.PublicFolder, "SettingsTests", "settings.xml");
            XMLRAPsodyBoxSettings xml = new XMLRAPsodyBoxSettings(fileName);
            xml.OpenDocument();
            // The path holds & and <, which must be escaped in XML and come back unchanged.
            RAPsodyBoxSettingsInfo stored = new RAPsodyBoxSettingsInfo
            {
                p_softwareCode = "RAPSODYBOX",
                p_appname = "DrariRel",
                p_lastVersionFTP = "1.0.1911",
                p_modeConnection = "BLUETOOTH",
                p_viewMode = "INTERACTIVE_MODE",
                p_pathResources = "/opt/R&D <2026>/Resources",
                p_volume = "42",
                p_defaultComPort = "/dev/ttyUSB7"
            };
            xml.StoreSettingsParameters(stored);

            Assert.True(File.Exists(fileName));
            // A second instance opens the file again, so nothing is read from the first one's
            // document.
            XMLRAPsodyBoxSettings reopened = new XMLRAPsodyBoxSettings(fileName);
            reopened.OpenDocument();
            RAPsodyBoxSettingsInfo loaded = new RAPsodyBoxSettingsInfo();
            reopened.LoadSettingsParameters(ref loaded);

            // Only these six values are compared, and the software code and app name are not
            // checked.
            Assert.Equal("1.0.1911", loaded.p_lastVersionFTP);
            Assert.Equal("BLUETOOTH", loaded.p_modeConnection);
            Assert.Equal("INTERACTIVE_MODE", loaded.p_viewMode);
            Assert.Equal("/opt/R&D <2026>/Resources", loaded.p_pathResources);
            Assert.Equal("42", loaded.p_volume);
            Assert.Equal("/dev/ttyUSB7", loaded.p_defaultComPort);
        }
    }
}
