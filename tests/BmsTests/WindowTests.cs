/*
 * Checks the state that the main window opens in when no device is connected.
 */
using System.Windows.Forms;
using Xunit;

namespace BmsTests
{
    public class WindowTests
    {
        [Fact]
        public void WindowOpensOnMonitorPageWithChineseCaptions()
        {
            Ui.WithForm1(form => Ui.Run(() =>
            {
                TabControl tabs = Ui.Get<TabControl>(form, "tabBMS");
                Assert.Same(Ui.Get<TabPage>(form, "tabMonitorPage"), tabs.SelectedTab);
                Assert.Equal("监控", Ui.Get<TabPage>(form, "tabMonitorPage").Text);
                Assert.Equal("参数设置", Ui.Get<TabPage>(form, "tabParaSetPage").Text);
                Assert.Equal("固件&测试", Ui.Get<TabPage>(form, "tabAdvanceSetPage").Text);
                // Only three pages are in tabBMS at start; ShowPage adds the others back when a
                // test needs them.
                Assert.Equal(3, tabs.TabPages.Count);
                // The window opens at its maximum size.
                Assert.Equal(form.MaximumSize, form.Size);
            }));
        }
    }
}
