/*
 * Starts the program through FormDriver and checks its window right after start: the default tab
 * and controls, the mode, view and volume taken from saved settings, and the scenario list and
 * sound description loaded from resources. Each test owns one running program for the span of its
 * using block, and it reads controls through driver.Get and changes them through driver.Invoke.
 * Test parallelization is off for the assembly, so a setting changed here is seen by later starts
 * unless it is put back, which is why the volume is restored in finally.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace DrariRel.Tests
{
    public class StartTests
    {
        [Fact]
        public void ProgramOpensTheMainWindowOnTheConnectionTabAndCloses()
        {
            using (FormDriver driver = FormDriver.StartProgram())
            {
                Assert.Equal("Connection", driver.Get(() => driver.Control<UltraTabControl>("ultraTabGeneral").SelectedTab.Key));
                Assert.True(driver.Get(() => driver.Control<Button>("btnConnect").Visible));
                Assert.NotNull(driver.Get(() => driver.Control<PictureBox>("picBoxConnection").Image));
                Assert.True(driver.Get(() => driver.Control<MenuStrip>("menuStripMain").Items.Count > 0));
            }
        }

        [Fact]
        public void SavedSettingsGiveTheModeViewAndVolumeAtStart()
        {
            // The volume is saved before the start; the checks below then expect the same 42 in
            // both the text box and the track bar.
            ProgramSettings.Set("Volume", "42");
            try
            {
                // The two arguments are expected to become the form's private mode and view
                // fields, read back through driver.Field.
                using (FormDriver driver = FormDriver.StartProgram("BLUETOOTH", "INTERACTIVE_MODE"))
                {
                    Assert.Equal(Enums.Mode.BLUETOOTH, driver.Field<Enums.Mode>("mode"));
                    Assert.Equal(Enums.ViewMode.INTERACTIVE_MODE, driver.Field<Enums.ViewMode>("view"));
                    Assert.Equal("42", driver.Get(() => driver.Control<MaskedTextBox>("maskedTBVolumePillars").Text));
                    Assert.Equal(42, driver.Get(() => driver.Control<Infragistics.Win.UltraWinEditors.UltraTrackBar>("ultraTrackBarDemo").Value));
                    Assert.True(driver.Get(() => driver.Control<ComboBox>("cbPortCom").Visible));
                }
            }
            finally
            {
                // Put back to 50 even if a check fails, since the saved setting outlives this
                // program and the next start would otherwise read 42.
                ProgramSettings.Set("Volume", "50");
            }
        }

        [Fact]
        public void ScenarioButtonsAndSoundDescriptionsComeFromTheResources()
        {
            using (FormDriver driver = FormDriver.StartProgram())
            {
                // The scenario names are compared in this order, so a change in their order in the
                // resources fails the test.
                Assert.Equal(new[] { "Compressor", "Gearbox", "Pump" }, driver.Field<List<string>>("listAllScenario"));

                // A sound is added and selected first because GetDescriptionSoundFilePillars is
                // called with no argument, and the checks expect it to describe ValvePassing.wav.
                driver.Invoke(() =>
                {
                    ListBox sounds = driver.Control<ListBox>("listBoxSoundWav");
                    sounds.Items.Add("ValvePassing.wav");
                    sounds.SelectedIndex = sounds.Items.Count - 1;
                });
                driver.Call("GetDescriptionSoundFilePillars");

                Assert.Equal("Airborne and Contact", driver.Get(() => driver.Control<Label>("lblSensorTypePillars").Text));
                Assert.Equal(51, driver.Field<int>("totalPiezo"));
                Assert.False(driver.Get(() => driver.Control<Button>("btnAddDescription").Visible));
            }
        }
    }
}
