/*
 * Checks a newly started form: the baud list holds two rates with the first selected, the graph
 * has three curves on a -180 to 180 axis, one tab page is absent, and the status bar shows the
 * time.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace ZNS1002.Tests
{
    public class StartTests
    {
        [Fact]
        public void FormStartsWithBaudRatesGraphAndHiddenFactoryPage()
        {
            using (Harness harness = new Harness())
            {
                // The order of the items is part of the check.
                Assert.Equal(new object[] { "115200", "57600" }, harness.Get<ComboBox>("comboBaudRate").Items.Cast<object>());
                Assert.Equal("115200", harness.Get<ComboBox>("comboBaudRate").Text);
                GraphPane pane = harness.Get<ZedGraphControl>("zedGraphControl1").GraphPane;
                Assert.Equal(Harness.Text("StrGraphTitle"), pane.Title.Text);
                Assert.Equal(new[] { "Pitch", "Roll", "Yaw" }, pane.CurveList.Select(curve => curve.Label.Text));
                Assert.Equal(-180, pane.YAxis.Scale.Min);
                Assert.Equal(180, pane.YAxis.Scale.Max);
                // The page is still reachable through Get but must not be among the tab control's
                // pages.
                Assert.DoesNotContain(harness.Get<TabPage>("tabPage5"), harness.Get<TabControl>("tabControl1").TabPages.Cast<TabPage>());
                // Pump is passed the condition rather than the status text being asserted
                // directly.
                harness.Pump(() => harness.Get<StatusStrip>("statusStrip1").Items[0].Text.StartsWith(Harness.Text("StrCurrentTime")));
            }
        }
    }
}
