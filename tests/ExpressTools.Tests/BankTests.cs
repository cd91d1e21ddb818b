/*
 * Drives a BANKQUERYcs form through the Ui helpers. Part of a bank name and a full bank number
 * each narrow the grid to a single row. A query that matches nothing shows a message and leaves
 * the grid's table empty.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ExpressTools.Tests
{
    public class BankTests : Ui
    {
        [Fact]
        public void QueryFindsBanksByPartOfNameOrNumber()
        {
            InChild(() =>
            {
                BANKQUERYcs query = new BANKQUERYcs();
                query.Show();
                DataGridView grid = Get<DataGridView>(query, "dataGridView_BANK");
                Set(query, "textBox_QUERY", "农业");
                Click(query, "button2_Click");
                Assert.Equal(new[] { "103100000026" }, ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => r["行号"]));
                Set(query, "textBox_QUERY", "104100000004");
                Click(query, "button2_Click");
                Assert.Equal(new[] { "中国银行" }, ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => r["行名"]));
                // The query that matches nothing runs inside Answer, paired with Says and the
                // message text it expects.
                Answer(() =>
                {
                    Set(query, "textBox_QUERY", "不存在的银行");
                    Click(query, "button2_Click");
                }, Says("未查询到相关银行！"));
                Assert.Empty(((DataTable)grid.DataSource).Rows);
            });
        }
    }
}
