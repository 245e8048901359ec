/*
 * Calls static helpers of Utils directly, with no program started: the version parse of an FTP
 * listing line, the search for the library folder among the resources, and the recognition of box
 * commands.
 */
using System.IO;
using DrariRel.Helpers;
using Xunit;

namespace DrariRel.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void CompareVersionTakesTheLibraryVersionFromTheServerListing()
        {
            // From wav_v.1.0.1911.zip the version is kept as 1.0.1911 in p_versionFTPNoTrim and as
            // 101911, the dots removed, in p_versionFTP; a line with no library archive gives
            // false.
            Assert.True(Utils.CompareVersion("-rw-r--r-- 1 ftp ftp 40960 Dec 01 10:00 wav_v.1.0.1911.zip\r\n"));
            Assert.Equal("1.0.1911", Utils.p_versionFTPNoTrim);
            Assert.Equal(101911, Utils.p_versionFTP);

            Assert.False(Utils.CompareVersion("-rw-r--r-- 1 ftp ftp 10 Dec 01 10:00 readme.txt\r\n"));
        }

        [Fact]
        public void GetWavFileFindsTheLibraryFolderAmongTheResources()
        {
            string resources = Path.Combine(TestEnvironment.PublicFolder, "UtilsTests-Resources");
            Directory.CreateDirectory(Path.Combine(resources, "ScenarioPicture"));
            Directory.CreateDirectory(Path.Combine(resources, "wav_v.1.0.1911"));

            Assert.Equal(Path.Combine(resources, "wav_v.1.0.1911"), Utils.GetWavFile(resources));
            // A missing folder gives an empty string rather than an exception.
            Assert.Equal(string.Empty, Utils.GetWavFile(Path.Combine(resources, "missing")));
        }

        [Fact]
        public void IsContainsCommandRecognisesTheBoxCommands()
        {
            Assert.True(Utils.IsContainsCommand("cat /home/pi/GARRALIA/serial"));
            Assert.True(Utils.IsContainsCommand("amixer set Master 200"));
            Assert.False(Utils.IsContainsCommand("date -s \"2026-12-14\""));
        }
    }
}
