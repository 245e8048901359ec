using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DrariRel.Tests
{
    public class UsbConnectionTests
    {
        [Fact]
        public void ConnectReadsTheBoxOverSshAndDisconnectPutsTheFormBack()
        {
            using (FormDriver driver = FormDriver.StartProgram())
            {
                // Made before Connect, so the volume, i2cset and date calls checked below are
                // those of this connection and not of an earlier test.
                StandInBox box = new StandInBox();
                driver.Connect();

                Assert.Equal("270123456", driver.Get(() => driver.Control<TextBox>("txtTopEquipmentNumber").Text));
                Assert.True(driver.Get(() => driver.Control<TextBox>("txtTopEquipmentNumber").Visible));
                Assert.Equal(8, driver.Get(() => driver.Control<TreeView>("treeViewDemoSignals").Nodes.Count));
                Assert.Contains("Continuous", driver.Get(() => driver.Control<TreeView>("treeViewContinuousSignals").Nodes.Cast<TreeNode>().Select(node => node.Text).ToList()));
                Assert.Equal(new[] { "Compressed air", "Vacuum" }, driver.Get(() => driver.Control<ListBox>("listBoxScenarios").Items.Cast<object>().Select(item => item.ToString()).ToArray()));
                Assert.True(box.Called("amixer set Master"));
                Assert.True(box.Called("i2cset -y 1 0x44"));
                Assert.True(box.Called("sudo date -s"));

                driver.Click("btnDisconnect");
                // Disconnection counts as done when isConnected is false and the Connect button is
                // visible again; only then must the tab be back on Connection.
                FormDriver.WaitFor(() => !driver.Field<bool>("isConnected") && driver.Get(() => driver.Control<Button>("btnConnect").Visible), 30000, "the disconnection");
                Assert.Equal("Connection", driver.Get(() => driver.Control<Infragistics.Win.UltraWinTabControl.UltraTabControl>("ultraTabGeneral").SelectedTab.Key));
            }
        }
    

        [Fact]
        public void NewBoxAdapterMakesTheProgramConnectOnItsOwn()
        {
            using (FormDriver driver = FormDriver.StartProgram())
            {
                try
                {
                    // The box's USB network adapter: Mono gives the interface's name as its description.
                    Processes.Run("ip", "tuntap add dev GARRALIA2xx0 mode tap");
                    // The test only brings the tap interface up with an address and then waits for
                    // the connection without clicking Connect.
                    Processes.Run("ip", "addr add 10.99.0.1/24 dev GARRALIA2xx0");
                    Processes.Run("ip", "link set GARRALIA2xx0 up");

                    driver.WaitConnected();
                    Assert.Equal("270123456", driver.Get(() => driver.Control<TextBox>("txtTopEquipmentNumber").Text));
                }
                finally
                {
                    // Deleted even if the wait fails, so a later start does not find the adapter
                    // and connect on its own.
                    Processes.Run("ip", "tuntap del dev GARRALIA2xx0 mode tap");
                }
            }
        }

        [Fact]
        public void BoxNotRegisteredOnTheExtranetIsWarnedAndDisconnected()
        {
            using (StandInExtranet extranet = new StandInExtranet())
            using (FormDriver driver = FormDriver.StartProgram())
            {
                // The record's value becomes -1, the integer form the regex accepts; it is set
                // after the start but before Connect, where the check is expected.
                extranet.Set("pcb", "3F2A9C4D5E6B7A8091A2B3C4D5E6F708", "-1");
                StandInBox box = new StandInBox();

                driver.Click("btnConnect");

                // The warning counts as complete when the label and Connect button are visible and
                // the cursor is back to default, all read in one Get; the LED trigger call is then
                // expected in the box's log.
                FormDriver.WaitFor(() => driver.Get(() => driver.Control<Label>("lblDeviceNotRegistered").Visible && driver.Control<Button>("btnConnect").Visible && driver.Form.Cursor == Cursors.Default), 60000, "the warning");
                Assert.Equal("The device is not registered on the Extranet", driver.Get(() => driver.Control<Label>("lblDeviceNotRegistered").Text));
                Assert.False(driver.Field<bool>("isConnected"));
                Assert.True(box.Called("sudo tee /sys/class/leds/led0/trigger"));
            }
        }
    }
}
