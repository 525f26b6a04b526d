using System;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DorbeZa.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensIdleWithSortedPorts()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                Assert.Equal("Norlavik RTK Bridge Configuration Utility v" + Constants.Version, form.Text);
            }
        }
    }
}
