using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DrariRel.Tests
{
    public class UpdateTests
    {
        /// <summary>
        /// The library folder under the tests' config folder, where the first test expects the
        /// archive to be extracted.
        /// </summary>
        private static readonly string Resources = Path.Combine(TestEnvironment.ConfigFolder, "Resources");

        [Fact]
        public void FirstStartDownloadsAndExtractsTheWavLibraryAndTheNextStartFindsIt()
        {
            // With the folder deleted and no recorded version, the first start has to fetch the
            // library; the second start then expects no download.
            if (Directory.Exists(Resources))
            {
                Directory.Delete(Resources, true);
            }
            ProgramSettings.Set("LastVersionFTP", null);

            using (FormDriver driver = FormDriver.StartProgram())
            {
                Assert.True(driver.DownloadedAtStart);
            }
            // The archive must be extracted into a folder named after it, the zip removed, and its
            // version recorded as 1.0.1911.
            Assert.True(File.Exists(Path.Combine(Resources, "wav_v.1.0.1911", "GARRALIA 8 Pillars", "Leaks", "Compressed air", "LeakAir1.wav")));
            Assert.False(File.Exists(Path.Combine(Resources, "wav_v.1.0.1911.zip")));
            Assert.Equal("1.0.1911", ProgramSettings.Get("LastVersionFTP"));

            using (FormDriver driver = FormDriver.StartProgram())
            {
                Assert.False(driver.DownloadedAtStart);
            }
        }
    

        [Fact]
        public void NewerSoftwareOnTheExtranetDisablesTheProgramAtStart()
        {
            using (StandInExtranet extranet = new StandInExtranet())
            {
                extranet.Set("software", "RAPSODYBOX", "\"99.0.0.0\"");
                // The record is changed before the start, since the window is expected to be
                // disabled right after it.
                using (FormDriver driver = FormDriver.StartProgram())
                {
                    Assert.False(driver.Get(() => driver.Form.Enabled));
                    // The user would now install the update; the test enables the window again to close it.
                    driver.Invoke(() => driver.Form.Enabled = true);
                }
            }
        }

        [Fact]
        public void UpToDateSoftwareIsSaidOnlyOnHelpUpdate()
        {
            using (FormDriver driver = FormDriver.StartProgram())
            {
                Assert.True(driver.Get(() => driver.Form.Enabled));
                // No such dialog exists before the menu click, so the message is shown only on
                // request.
                Assert.Null(Dialogs.Find("Software is up to date"));

                driver.ClickMenu("updateToolStripMenuItem");
                // Answer is retried for up to 10000 until the dialog is there and OK is pressed.
                FormDriver.WaitFor(() => Dialogs.Answer("Software is up to date", "OK"), 10000, "the up-to-date message");
            }
        }

        [Fact]
        public void FirmwareUpdateSendsTheExtranetsNewestPackageToAnOlderBox()
        {
            string versionLog = StandInBox.Folder + "RAPsodyBoxUpdatePackage.log";
            // The firmware version log is kept so finally can put it back for later tests.
            string original = File.ReadAllText(versionLog);
            using (FormDriver driver = FormDriver.StartProgram())
            {
                try
                {
                    driver.Connect();
                    driver.ClickMenu("updateFirmwareToolStripMenuItem");
                    Form update = Dialogs.WaitFor("Update RAPsodyBox");
                    // The checkbox is set through Invoke on the dialog, and Update is clicked only
                    // after it is checked.
                    update.Invoke(new System.Action(() => ((CheckBox)update.Controls.Find("cbUpdate", true).Single()).Checked = true));
                    Dialogs.Click(update, "Update");

                    // Success is seen on the box's side: the log names package 1.0.5, and the file
                    // in the box's home folder matches byte for byte the package beside the
                    // Extranet data file, found by replacing data.json in its path.
                    FormDriver.WaitFor(() => File.ReadAllText(versionLog).Trim() == "RAPsodyBoxUpdatePackage #1.0.5", 30000, "the new firmware version on the box");
                    Assert.Equal(File.ReadAllBytes(ConfigurationManager.AppSettings["ExtranetDataFile"].Replace("data.json", "RAPsodyBoxUpdatePackage.self")), File.ReadAllBytes("/home/pi/RAPsodyBoxUpdatePackage.self"));
                    // The dialog is closed only once the form's waitUpdateFirmware flag is false
                    // and the dialog's cursor is back to default, both tested in one condition
                    // retried for up to 30000.
                    FormDriver.WaitFor(() => !driver.Field<bool>("waitUpdateFirmware") && (bool)update.Invoke(new System.Func<bool>(() => update.Cursor == Cursors.Default)), 30000, "the end of the update");
                    Dialogs.Close(update);
                }
                finally
                {
                    // Runs even if a wait fails, so later tests see the box's log and home folder
                    // as before.
                    File.WriteAllText(versionLog, original);
                    File.Delete("/home/pi/RAPsodyBoxUpdatePackage.self");
                }
            }
        }

        [Fact]
        public void OlderWavLibraryOnTheBoxIsReplacedAfterYesAtConnect()
        {
            string versionLog = StandInBox.Folder + "RAPsodyBoxVersionWAVFiles.log";
            string sound = StandInBox.Folder + "wav/GARRALIA 8 Pillars/Leaks/Vacuum/LeakVacuum1.wav";
            // Version 101900 is lower than 101911, the number UtilsTests expects from
            // wav_v.1.0.1911.zip, so the box looks older; the deleted sound proves afterwards that
            // the copy really wrote the library.
            File.WriteAllText(versionLog, "version: 101900\n");
            File.Delete(sound);
            using (FormDriver driver = FormDriver.StartProgram())
            {
                driver.Click("btnConnect");
                FormDriver.WaitFor(() => Dialogs.Answer("An update of the WAV files is available", "Yes"), 30000, "the question of the WAV update");

                // After Yes the box's log must read version: 101911 within 60000, and only then is
                // the connection awaited.
                FormDriver.WaitFor(() => File.ReadAllText(versionLog).Trim() == "version: 101911", 60000, "the version of the library on the box");
                Assert.True(File.Exists(sound));
                driver.WaitConnected();
            }
        }

        [Fact]
        public void WavLibraryCopyThatCannotReachTheBoxLeavesItsOlderVersionRecorded()
        {
            string versionLog = StandInBox.Folder + "RAPsodyBoxVersionWAVFiles.log";
            // The log is kept and set to 101900 so the update is offered; the static address is
            // moved to an address with no server, and both are put back in finally since later
            // tests in the process share them.
            string original = File.ReadAllText(versionLog);
            string address = DrariRel.Helpers.Utils.RAPSODYBOX_IP_ADDRESS;
            File.WriteAllText(versionLog, "version: 101900\n");
            // No SFTP server answers on this loopback address.
            DrariRel.Helpers.Utils.RAPSODYBOX_IP_ADDRESS = "127.0.0.2";
            try
            {
                using (FormDriver driver = FormDriver.StartProgram())
                {
                    driver.Click("btnConnect");
                    FormDriver.WaitFor(() => Dialogs.Answer("An update of the WAV files is available", "Yes"), 30000, "the question of the WAV update");
                    // The row of the WAV copy in the connection's status list, once the copy has ended.
                    System.Func<int> row = () => driver.Get(() => Enumerable.Range(1, 5).FirstOrDefault(i => driver.Control<TextBox>("txtStatus" + i).Text == "WAV files up to date."));
                    // row gives 0 until one of txtStatus1 to txtStatus5 holds the text; 0 is never
                    // a real row since the range starts at 1. Example: if txtStatus3 matches,
                    // row() is 3 and the icon checked below is picStatus3.
                    FormDriver.WaitFor(() => row() != 0, 60000, "the end of the copy");
                    driver.WaitConnected();

                    // The row's text says up to date, yet its icon is UNCHECKED and the box's log
                    // keeps 101900, so a failed copy records no new version.
                    Assert.Equal(DrariRel.Enums.STATUS_ICON.UNCHECKED, driver.Get(() => driver.Control<PictureBox>("picStatus" + row()).Tag));
                    Assert.Equal("version: 101900", File.ReadAllText(versionLog).Trim());
                }
            }
            finally
            {
                DrariRel.Helpers.Utils.RAPSODYBOX_IP_ADDRESS = address;
                File.WriteAllText(versionLog, original);
            }
        }

        [Fact]
        public void LicenceWindowShowsTheValuesOfTheLicenceFile()
        {
            using (FormDriver driver = FormDriver.StartProgram())
            {
                driver.ClickMenu("licenceFormToolStripMenuItem");
                Form licence = Dialogs.WaitFor("Update licence number");
                // The five text boxes are read in one Invoke on the dialog, in the order of the
                // expected array, which holds the values TestEnvironment wrote into license.xml.
                string[] values = (string[])licence.Invoke(new System.Func<string[]>(() => new[] { "txtSerialNumber", "txtHardwareCode", "txtUsername", "txtCompany", "txtUpdateLicenceNumber" }
                    .Select(name => licence.Controls.Find(name, true).Single().Text).ToArray()));
                Dialogs.Close(licence);

                Assert.Equal(new[] { TestEnvironment.SerialNumber, "HW-TEST", "Test user", "Test company", "42" }, values);
            }
        }

        [Fact]
        public void ExitDisconnectsFromTheBoxAndSavesTheSettings()
        {
            using (FormDriver driver = FormDriver.StartProgram(view: "INTERACTIVE_MODE"))
            {
                driver.Connect();
                // Set to 70 after connecting; the exit is expected to save it, so the settings
                // read 70 afterwards.
                driver.Invoke(() => driver.Control<Infragistics.Win.UltraWinEditors.UltraTrackBar>("ultraTrackBarDemo").Value = 70);
                // Made just before the exit, so Called sees only log lines written from here on,
                // such as the pkill of gpio.
                StandInBox box = new StandInBox();

                driver.ClickMenu("exitToolStripMenuItem");

                // The exit is complete once the form is disposed; the box's log and the settings
                // are read only then.
                FormDriver.WaitFor(() => driver.Form.IsDisposed, 30000, "the end of the program");
                Assert.True(box.Called("pkill -9 -f gpio"));
                Assert.Equal("70", ProgramSettings.Get("Volume"));
            }
        }
    }
}
