/*
 * Opens the main window while a bridge line exists and checks its idle state: the title with the
 * version, the port list sorted like SerialPort.GetPortNames under the numeric comparer, the first
 * port selected, and the config controls locked.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DorbeZa.Tests
{
    /// <summary>
    /// Test parallelization is turned off for the whole assembly, so no two tests drive windows or
    /// serial lines at the same time.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensIdleWithThePortsSorted()
        {
            using (BridgeLine line = new BridgeLine(null))
            using (Ui ui = new Ui())
            {
                Assert.Equal("Norlavik RTK Bridge Configuration Utility v" + Constants.Version, ui.Form.Text);
                Assert.Equal("MODE: Idle", ui.Text("toolStripStatusLabel_mode"));
                string[] ports = SerialPort.GetPortNames();
                Array.Sort(ports, new ns.NumericComparer());
                ComboBox list = ui.Get<ComboBox>("comboBox_comPort");
                Assert.Equal(ports, list.Items.Cast<string>().ToArray());
                Assert.Contains(line.PortName, ports);
                Assert.Equal(0, list.SelectedIndex);
                Assert.True(ui.Get<Button>("button_connect").Enabled);
                Assert.False(ui.Get<TabControl>("tabControl1").Enabled);
                Assert.False(ui.Get<ToolStripMenuItem>("toolStripMenuItem_saveConfig").Enabled);
            }
        }
    }
}
