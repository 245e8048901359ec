/*
 * Runs the program through FormDriver, mostly in Bluetooth mode, and checks with assertions what
 * the user would see: the serial ports, the box's data after connecting, the disconnection, the
 * port search, the pairing question, the Bluetooth fix and the SSH console. Each test opens its
 * driver in a using block, so the program is closed before the next test starts. The tests that
 * move /dev/ttyUSB7 or start socat put the system back in a finally block, even when an assertion
 * fails.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DrariRel.Tests
{
    public class BluetoothTests
    {
        [Fact]
        public void BluetoothModeConnectsOverTheSerialLinkAndIsKeptForTheNextStart()
        {
            using (FormDriver driver = FormDriver.StartProgram())
            {
                // Choosing the Bluetooth menu is expected to fill cbPortCom with the serial ports,
                // among them /dev/ttyUSB7, the port the later tests find answering.
                driver.ClickMenu("bluetoothToolStripMenuItem");
                Assert.True(driver.Get(() => driver.Control<ComboBox>("cbPortCom").Items.Contains("/dev/ttyUSB7")));
                // Made before Connect, so the box.Called checks below cover the commands sent
                // while connecting.
                StandInBox box = new StandInBox();

                driver.Connect();

                // After Connect the form is expected to show the box's equipment number, eight
                // demo signal nodes and the two scenarios named here.
                Assert.Equal("270123456", driver.Get(() => driver.Control<TextBox>("txtTopEquipmentNumber").Text));
                Assert.Equal(8, driver.Get(() => driver.Control<TreeView>("treeViewDemoSignals").Nodes.Count));
                Assert.Equal(new[] { "Compressed air", "Vacuum" }, driver.Get(() => driver.Control<ListBox>("listBoxScenarios").Items.Cast<object>().Select(item => item.ToString()).ToArray()));
                Assert.True(box.Called("amixer set Master"));
                Assert.True(box.Called("i2cset -y 1 0x44"));

                driver.Click("btnDisconnect");
                // Waits up to 30 s until the isConnected field is false and btnConnect is shown
                // again; a null p_PortName afterwards means the port was let go.
                FormDriver.WaitFor(() => !driver.Field<bool>("isConnected") && driver.Get(() => driver.Control<Button>("btnConnect").Visible), 30000, "the disconnection");
                Assert.Null(driver.Get(() => driver.Field<Helpers.RAPsodyboxSerialCommunication>("m_serialCommunication").p_PortName));
            }
            // Read after the using block, once the program has closed, to show that BLUETOOTH was
            // kept as the mode for the next start.
            Assert.Equal("BLUETOOTH", ProgramSettings.Get("ModeConnection"));
        }

        [Fact]
        public void PortSearchPassesOverAPortThatIsNotTheBoxAndClosesIt()
        {
            // With no remembered port, the program must search the ports instead of opening one
            // directly.
            ProgramSettings.Set("DefaultComPort", null);
            // socat makes a pty pair linked at /dev/ttyUSB0 that never answers, so the search
            // meets a port that is not the box.
            Process silentPort = Processes.Start("socat", "pty,raw,echo=0,link=/dev/ttyUSB0 pty,raw,echo=0");
            try
            {
                FormDriver.WaitFor(() => File.Exists("/dev/ttyUSB0"), 5000, "the silent port");
                // readlink -f gives the real pty path, which is what an open descriptor of that
                // port would point to.
                string silentTerminal = Processes.Run("readlink", "-f /dev/ttyUSB0").Trim();
                using (FormDriver driver = FormDriver.StartProgram("BLUETOOTH"))
                {
                    driver.Connect();

                    Assert.Equal("/dev/ttyUSB7", driver.Get(() => driver.Field<Helpers.RAPsodyboxSerialCommunication>("m_serialCommunication").p_PortName));
                    Assert.Equal("/dev/ttyUSB7", driver.Get(() => driver.Control<ComboBox>("cbPortCom").SelectedItem));
                    // The descriptors of this process in /proc must not include the silent pty, so
                    // the port given up on was closed.
                    Assert.DoesNotContain(silentTerminal, Processes.Run("ls", "-l /proc/" + Process.GetCurrentProcess().Id + "/fd"));
                }
            }
            finally
            {
                // Killing socat removes the pty pair and its link even when an assertion failed.
                silentPort.Kill();
            }
        }

        [Fact]
        public void ConnectWithNoBoxOnAnyPortAsksAboutThePairingAndEnablesTheControlsAgain()
        {
            // With the node moved away no port answers as the box; finally moves it back for the
            // other tests.
            File.Move("/dev/ttyUSB7", "/dev/away-ttyUSB7");
            try
            {
                using (FormDriver driver = FormDriver.StartProgram("BLUETOOTH"))
                {
                    driver.Click("btnConnect");
                    // The question comes only after the connection attempt has failed, hence the
                    // long wait; answering No lets the program give up.
                    FormDriver.WaitFor(() => Dialogs.Answer("paired to the PC via bluetooth", "No"), 60000, "the pairing question");
                    // An enabled button and a default cursor show the failed attempt undid its
                    // busy state.
                    FormDriver.WaitFor(() => driver.Get(() => driver.Control<Button>("btnConnect").Enabled && driver.Form.Cursor == Cursors.Default), 30000, "the controls");
                    Assert.False(driver.Field<bool>("isConnected"));
                }
            }
            finally
            {
                File.Move("/dev/away-ttyUSB7", "/dev/ttyUSB7");
            }
        }

        [Fact]
        public void BluetoothFixInUsbModeSendsBluetoothctlToTheBox()
        {
            using (FormDriver driver = FormDriver.StartProgram())
            {
                StandInBox box = new StandInBox();
                // Ctrl+B is expected to show btnRemoveBluetooth although the program runs in the
                // default mode.
                driver.PressKeys(Keys.Control | Keys.B);
                Assert.True(driver.Get(() => driver.Control<Button>("btnRemoveBluetooth").Visible));

                driver.Click("btnRemoveBluetooth");

                // The fix is judged by its closing message and by the box having received a
                // bluetoothctl command.
                FormDriver.WaitFor(() => Dialogs.Answer("The problem has been solved", "OK"), 30000, "the message of the fix");
                Assert.True(box.Called("bluetoothctl"));
            }
        }

        [Fact]
        public void SshConsoleShowsEachCommandAndTheWholeReply()
        {
            using (FormDriver driver = FormDriver.StartProgram("BLUETOOTH"))
            {
                driver.Connect();
                driver.PressKeys(Keys.Control | Keys.S);

                // The console's text is read on the UI thread through driver.Get, from the single
                // open SSHConsoleForm.
                string console = driver.Get(() => ((RichTextBox)Application.OpenForms.OfType<Forms.SSHConsoleForm>().Single().Controls.Find("richTextBoxConsole", true).Single()).Text);
                Assert.Contains("ls -1 -R /home/pi/GARRALIA/wav/", console);
                // Ending with the shell prompt shows the whole reply was read, not cut off after
                // the command.
                Assert.EndsWith("pi@raspberrypi:~$ ", console);
            }
        }
    }
}
