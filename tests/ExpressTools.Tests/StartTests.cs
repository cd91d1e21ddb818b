/*
 * Opens the tools form on its first tab and checks its starting layout: seven tab captions,
 * seventeen toolbar items, the count label's caption, and both status counters still empty.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ExpressTools.Tests
{
    public class StartTests : Ui
    {
        [Fact]
        public void Start_ShowsToolbarSevenTabsAndStatusBar()
        {
            InChild(() =>
            {
                Form_Tools tools = Start(0);
                TabControl tabs = Get<TabControl>(tools, "tabControl1");
                Assert.Equal(new[] { "批量代发", "批量代扣", "批量汇兑", "跨行代发", "基础文件(S)", "明细文件(D)", "代扣文件(K)" },
                    tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.Equal(17, Get<ToolStrip>(tools, "toolStrip2").Items.Count);
                Assert.Equal("总笔数：", Get<ToolStripStatusLabel>(tools, "toolStripStatusLabel1").Text);
                // Status joins labels 3 and 5 with a slash, so "/" means both are empty.
                Assert.Equal("/", Status(tools));//calcudata runs at the first change, not at start
            });
        }
    }
}
