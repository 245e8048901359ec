using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DrariRel.Tests
{
    public class InteractiveTests
    {
        [Theory]
        [InlineData("USB")]
        [InlineData("BLUETOOTH")]
        public void ScenarioPlaysAndTheSelectButtonStepsItsVolumes(string mode)
        {
            // Disposing the driver closes the window and waits up to 30 seconds for the program to
            // end, so each mode starts from a fresh run.
            using (FormDriver driver = FormDriver.StartProgram(mode, "INTERACTIVE_MODE"))
            {
                driver.Connect();
                driver.SelectTab("Interactive Sequence");
                StandInBox box = new StandInBox();

                // Inside Invoke the click completes before the next line runs, so the picture can
                // be checked at once; Single fails if no button, or more than one, shows this
                // text.
                driver.Invoke(() => driver.Control<FlowLayoutPanel>("flpButtonsScenarios").Controls.Cast<Button>().Single(button => button.Text == "Compressor").PerformClick());
                Assert.Equal(new System.Drawing.Size(301, 240), driver.Get(() => driver.Control<PictureBox>("picSignalInteractive").Image.Size));
                driver.Click("btnPlaySoundInteractive");

                // Compressor: dB rows 70;62 64;56 58;50 with the box's compensation 2.5.
                FormDriver.WaitFor(() => box.Called("scenarSoundMix.wav") && box.Called("amixer set Master 243") && box.Called("amixer set Master 202"), 15000, "the first step");
                // Each press of the box's select button should move the scenario to its next dB
                // row, and the two volume commands of that row are then awaited.
                StandInBox.PressSelectButton();
                FormDriver.WaitFor(() => box.Called("amixer set Master 212") && box.Called("amixer set Master 171"), 15000, "the second step");
                StandInBox.PressSelectButton();
                FormDriver.WaitFor(() => box.Called("amixer set Master 182") && box.Called("amixer set Master 141"), 15000, "the last step");
            }
        }

        [Fact]
        public void CompensationChangedAfterYesIsWrittenOnTheBoxAndLeftAsItWasAfterNo()
        {
            // The finally block restores this file to its single line, so a failure midway does
            // not leave a changed default for later tests.
            string compensationFile = StandInBox.Folder + "compensation";
            using (FormDriver driver = FormDriver.StartProgram(view: "INTERACTIVE_MODE"))
            {
                try
                {
                    driver.Connect();
                    driver.SelectTab("Interactive Sequence");
                    driver.Invoke(() =>
                    {
                        // Setting Checked from code does not raise Click, so the handler for the
                        // user's click is called directly after it.
                        driver.Control<CheckBox>("cbManual").Checked = true;
                        driver.Call("cbManual_Click", driver.Control<CheckBox>("cbManual"), System.EventArgs.Empty);
                    });

                    // A typed value above the box's maximum, then an emptied box, confirmed with Enter.
                    foreach (string typed in new[] { "1500", string.Empty })
                    {
                        driver.Invoke(() =>
                        {
                            // Select makes the control's inner edit box its active control, so the
                            // text goes in as typed without setting Value.
                            NumericUpDown compensation = driver.Control<NumericUpDown>("numericUpDownCompensation");
                            compensation.Select();
                            compensation.ActiveControl.Text = typed;
                        });
                        // Call runs the handler on the form's thread, with a null sender and an
                        // Enter key.
                        driver.Call("numericUpDownCompensation_KeyUp", null, new KeyEventArgs(Keys.Return));
                        // Both passes expect 1000, so the emptied entry must keep the value the
                        // oversized one left.
                        Assert.Equal(1000m, driver.Get(() => driver.Control<NumericUpDown>("numericUpDownCompensation").Value));
                    }

                    driver.Invoke(() => driver.Control<NumericUpDown>("numericUpDownCompensation").Value = 3.5m);
                    driver.Click("btnSetDefaultCompensation");
                    FormDriver.WaitFor(() => Dialogs.Answer("Change default value compensation", "Yes"), 10000, "the question");
                    // Yes appends the new default as a second line after the box's 2.5.
                    FormDriver.WaitFor(() => File.ReadAllText(compensationFile) == "2.5\n3.5\n", 10000, "the compensation on the box");

                    driver.Invoke(() => driver.Control<NumericUpDown>("numericUpDownCompensation").Value = 4.5m);
                    driver.Click("btnSetDefaultCompensation");
                    FormDriver.WaitFor(() => Dialogs.Answer("Change default value compensation", "No"), 10000, "the question");
                    // This is read right after the answer, and No must leave the file exactly as
                    // Yes left it.
                    Assert.Equal("2.5\n3.5\n", File.ReadAllText(compensationFile));

                    driver.Click("btnResetCompensation");
                    FormDriver.WaitFor(() => Dialogs.Answer("Reset default value compensation", "Yes"), 10000, "the question");
                    // Reset drops the added line and leaves only the first one.
                    FormDriver.WaitFor(() => File.ReadAllText(compensationFile) == "2.5\n", 10000, "the compensation reset on the box");
                }
                finally
                {
                    File.WriteAllText(compensationFile, "2.5\n");
                }
            }
        }
    }
}
