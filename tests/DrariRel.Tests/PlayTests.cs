using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace DrariRel.Tests
{
    public class PlayTests
    {
        [Fact]
        public void DemoSoundPlaysOnTheBoxWithItsPictureAndASecondClickStopsIt()
        {
            // The view is INTERACTIVE_MODE, and the Demo Signals tab is brought forward after
            // connecting, before its tree is used.
            using (FormDriver driver = FormDriver.StartProgram(view: "INTERACTIVE_MODE"))
            {
                driver.Connect();
                driver.SelectTab("Demo Signals");
                StandInBox box = new StandInBox();

                // The path is made of node texts under the tree's root, while the play command
                // awaited below carries the file's full path on the box, which has one more folder
                // above it.
                driver.ClickNode("treeViewDemoSignals", "Leaks/Compressed air/LeakAir2.wav");
                driver.Click("btnPlaySoundDemo");
                FormDriver.WaitFor(() => box.Called("play -q " + StandInBox.Folder + "wav/GARRALIA 8 Pillars/Leaks/Compressed air/LeakAir2.wav") && StandInBox.Playing(), 10000, "the play on the box");
                Assert.Equal("128k", driver.Get(() => driver.Control<Label>("lblBitRate_demo").Text));
                // Sizes are compared, so the test only requires that the picture is not the
                // program's NoImage placeholder.
                Assert.NotEqual(Properties.Resources.NoImage.Size, driver.Get(() => driver.Control<PictureBox>("picSignalDemo").Image.Size));

                driver.Click("btnPlaySoundDemo");
                // The second click on the same button stops the play rather than starting another.
                FormDriver.WaitFor(() => !StandInBox.Playing(), 10000, "the end of the play on the box");
                // The stop is done by killing the player process on the box.
                Assert.True(box.Called("pkill -9 -f play"));
            }
        }

        [Fact]
        public void PillarScenarioAndSoundShowTheDescriptionAndPlayWithItsSensor()
        {
            // The default start uses a USB connection and the PASSIVE_MODE view.
            using (FormDriver driver = FormDriver.StartProgram())
            {
                driver.Connect();
                StandInBox box = new StandInBox();

                driver.Click("btnMechanicalPillar");
                // The click is only posted, so the list is polled until the pillar's one scenario
                // appears in it.
                FormDriver.WaitFor(() => driver.Get(() => driver.Control<ListBox>("listBoxScenarios").Items.Count == 1), 10000, "the scenarios of the pillar");
                driver.Invoke(() => driver.Control<ListBox>("listBoxScenarios").SelectedIndex = 0);
                // Setting SelectedIndex from code raises no MouseClick, so the handler is called
                // directly with a null sender and null arguments.
                driver.Call("listBoxScenarios_MouseClick", null, null);
                Assert.Equal(new[] { "BearingGood.wav", "BearingWorn.wav" }, driver.Get(() => driver.Control<ListBox>("listBoxSoundWav").Items.Cast<object>().Select(item => item.ToString()).ToArray()));
                // Index 1 is BearingWorn.wav, going by the order checked just above.
                driver.Invoke(() => driver.Control<ListBox>("listBoxSoundWav").SelectedIndex = 1);
                driver.Call("listBoxSoundWav_MouseClick", null, null);

                Assert.Equal("Contact", driver.Get(() => driver.Control<Label>("lblSensorTypePillars").Text));
                Assert.Equal("Bearing wear", driver.Get(() => driver.Control<Label>("lblInterpretationPillars").Text));

                driver.Click("btnPlaySoundPillars");
                // Both strings must be seen: the looped play of the chosen file, and the i2cset
                // command, matched exactly as written, for the contact sensor.
                FormDriver.WaitFor(() => box.Called("BearingWorn.wav -t alsa repeat 999999999") && box.Called("i2cset -y 1 0x44 34 c"), 10000, "the play with the contact sensor");
                // The label joins three parts with " - " and ends with the played file's name.
                Assert.Equal("Mechanical - Bearing - BearingWorn.wav", driver.Get(() => driver.Control<Label>("lblSoundPlayedPillars").Text));

                driver.Click("btnPlaySoundPillars");
                FormDriver.WaitFor(() => !StandInBox.Playing(), 10000, "the end of the play on the box");
            }
        }

        [Fact]
        public void VolumeChangeReachesTheBoxAndKeepsTheTabsInStepWhileATypedVolumeOutOfRangeIsRefused()
        {
            using (FormDriver driver = FormDriver.StartProgram())
            {
                driver.Connect();
                StandInBox box = new StandInBox();

                // The slider is set on the form's thread, and the test expects this change to the
                // Pillars slider alone to reach both the box and the other tabs.
                driver.Invoke(() => driver.Control<UltraTrackBar>("ultraTrackBarPillars").Value = 80);

                FormDriver.WaitFor(() => box.Called("amixer set Master 204"), 10000, "the volume on the box");
                // The Demo slider and the Continuous volume text are expected to follow the
                // Pillars one.
                Assert.Equal(80, driver.Get(() => driver.Control<UltraTrackBar>("ultraTrackBarDemo").Value));
                Assert.Equal("80", driver.Get(() => driver.Control<MaskedTextBox>("maskedTBVolumeContinuous").Text));

                driver.Invoke(() =>
                {
                    MaskedTextBox volume = driver.Control<MaskedTextBox>("maskedTBVolumePillars");
                    volume.Text = "150";
                    // Enter is sent to the handler as a KeyPress of a carriage return, as typing
                    // it would send it.
                    driver.Call("maskedTBVolume_KeyPress", volume, new KeyPressEventArgs('\r'));
                });
                // The entry of 150 is refused, so the text returns to the last accepted volume,
                // 80.
                Assert.Equal("80", driver.Get(() => driver.Control<MaskedTextBox>("maskedTBVolumePillars").Text));
                Assert.False(box.Called("amixer set Master 382"));
            }
        }

        [Fact]
        public void QuietStepOfASequenceGetsTheLowestVolumeAndLoudOnesAreClamped()
        {
            using (FormDriver driver = FormDriver.StartProgram())
            {
                // The conversion is called on the started form without connecting, with 0 as its
                // second argument.
                uint[] volumes = (uint[])driver.Call("ConvertdBtoVolSSH", new double[] { 10, 70, 90 }, 0d);

                // 10 dB maps to the lowest volume, 0, and 90 dB to 255, the highest; 70 dB falls
                // between them, at 230.
                Assert.Equal(new uint[] { 0, 230, 255 }, volumes);
            }
        }

        [Fact]
        public void RefreshShowsAFileAddedOnTheBoxSinceAndKeepsTheDemoFilesAddedFromTheProgramMarked()
        {
            // The file is created during the test and deleted in the finally block, because
            // File.Copy would fail on a later run if it were left behind.
            string added = StandInBox.Folder + "wav/Continuous/AddedSince.wav";
            // The list of files added from the program is seeded before the start with one demo
            // file's full path on the box, then emptied in the finally block.
            File.WriteAllText(StandInBox.Folder + "RAPsodyBoxAddedFiles.txt", StandInBox.Folder + "wav/GARRALIA 8 Pillars/Leaks/Compressed air/LeakAir2.wav\n");
            try
            {
                using (FormDriver driver = FormDriver.StartProgram(view: "INTERACTIVE_MODE"))
                {
                    driver.Connect();
                    driver.SelectTab("Continuous Signals");
                    // The file is copied after Connect, so it appears on the box only after the
                    // program has read it.
                    File.Copy(StandInBox.Folder + "wav/Continuous/ContinuousTone.wav", added);
                    // The handler is called directly on the form's thread, and the tree is then
                    // polled for up to 30 seconds.
                    driver.Call("btnRefreshSound_Click", null, EventArgs.Empty);

                    FormDriver.WaitFor(() => driver.Get(() => driver.Control<TreeView>("treeViewContinuousSignals").Nodes.Cast<TreeNode>()
                        .Any(folder => folder.Text == "Continuous" && folder.Nodes.Cast<TreeNode>().Any(node => node.Text.Trim() == "AddedSince.wav"))), 30000, "the added file in the tree");
                    // Find matches node keys, not texts, and searches all levels; Single needs
                    // exactly one match, and DeepPink must mark the file named in the added-files
                    // list.
                    Assert.Equal(System.Drawing.Color.DeepPink, driver.Get(() => driver.Control<TreeView>("treeViewDemoSignals").Nodes.Find("LeakAir2.wav", true).Single().ForeColor));
                }
            }
            finally
            {
                File.Delete(added);
                File.WriteAllText(StandInBox.Folder + "RAPsodyBoxAddedFiles.txt", string.Empty);
            }
        }
    }
}
