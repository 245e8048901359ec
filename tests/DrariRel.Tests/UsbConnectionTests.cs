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
                StandInBox box = new StandInBox();
                driver.Connect();

                Assert.Equal("270123456", driver.Get(() => driver.Control<TextBox>("txtTopEquipmentNumber").Text));
                Assert.Equal(8, driver.Get(() => driver.Control<TreeView>("treeViewDemoSignals").Nodes.Count));
                Assert.Contains("Continuous", driver.Get(() => driver.Control<TreeView>("treeViewContinuousSignals").Nodes.Cast<TreeNode>().Select(node => node.Text).ToList()));
                Assert.Equal(new[] { "Compressed air", "Vacuum" }, driver.Get(() => driver.Control<ListBox>("listBoxScenarios").Items.Cast<object>().Select(item => item.ToString()).ToArray()));
                Assert.True(box.Called("amixer set Master"));
                Assert.True(box.Called("i2cset -y 1 0x44"));

                driver.Click("btnDisconnect");
                FormDriver.WaitFor(() => !driver.Field<bool>("isConnected") && driver.Get(() => driver.Control<Button>("btnConnect").Visible), 30000, "the disconnection");
                Assert.Equal("Connection", driver.Get(() => driver.Control<Infragistics.Win.UltraWinTabControl.UltraTabControl>("ultraTabGeneral").SelectedTab.Key));
            }
        }
    }
}
