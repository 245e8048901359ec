using System.IO;
using DrariRel.RAPsodyBoxSettings;
using DrariRel.XML;
using Xunit;

namespace DrariRel.Tests
{
    public class SettingsTests
    {
        public SettingsTests()
        {
            Directory.CreateDirectory(TestEnvironment.PublicFolder);
        }

        [Fact]
        public void SettingsStoredAreLoadedBackFromSettingsXml()
        {
            XMLRAPsodyBoxSettings xml = new XMLRAPsodyBoxSettings();
            xml.OpenDocument();
            RAPsodyBoxSettingsInfo stored = new RAPsodyBoxSettingsInfo
            {
                p_sotwareCode = "RAPSODYBOX",
                p_appname = "DrariRel",
                p_lastVersionFTP = "1.0.1911",
                p_modeConnection = "BLUETOOTH",
                p_viewMode = "INTERACTIVE_MODE",
                p_pathResources = "Resources",
                p_volume = "42",
                p_defaultComPort = "/dev/ttyUSB7"
            };
            xml.StoreSettingsParameters(stored);

            Assert.True(File.Exists(Path.Combine(TestEnvironment.ConfigFolder, "settings.xml")));
            XMLRAPsodyBoxSettings reopened = new XMLRAPsodyBoxSettings();
            reopened.OpenDocument();
            RAPsodyBoxSettingsInfo loaded = new RAPsodyBoxSettingsInfo();
            reopened.LoadSettingsParameters(ref loaded);

            Assert.Equal("1.0.1911", loaded.p_lastVersionFTP);
            Assert.Equal("BLUETOOTH", loaded.p_modeConnection);
            Assert.Equal("INTERACTIVE_MODE", loaded.p_viewMode);
            Assert.Equal("42", loaded.p_volume);
            Assert.Equal("/dev/ttyUSB7", loaded.p_defaultComPort);
        }
    }
}
