/*
 * Drives each entry tab of Form_Tools through its own add dialog and checks the status text, row
 * count and amount sum after every step. AddEditDeleteClear holds the shared sequence, and each
 * Tab test passes it the grid, the amount column, the amount box and a delegate that fills that
 * tab's dialog. KeyInKH is also used by ExportTests, which expects the values it derives in the
 * exported file. The last two tests check that a delete follows the sorted grid position and that
 * an empty amount is refused.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ExpressTools.Tests
{
    /// <summary>
    /// 添加单行, a double-click edit, 删除单行 and 清屏 on the four entry tabs, each through the tab's
    /// own dialog as Form_Tools opens it. An edit must outlive the next 添加单行.
    /// </summary>
    public class EntryTests : Ui
    {
        /// <summary>
        /// Adds rows a, b (and, after editing a's amount to 99, c) through the dialog that
        /// 添加单行 opens, then deletes b and clears the tab.
        /// </summary>
        static void AddEditDeleteClear(int tab, string grid, string amountColumn, Action<Form, string, string> keyIn, string amountBox)
        {
            Form_Tools tools = Start(tab);
            Answer(() => Click(tools, "toolStripButton1_Click"), form =>
            {
                keyIn(form, "a", "10");
                Click(form, "button2_Click");
                keyIn(form, "b", "20");
                Click(form, "button2_Click");
                form.Close();
            });
            // Two rows of 10 and 20 give a count of 2 and a sum of 30.
            Assert.Equal("2/30", Status(tools));
            Answer(() => DoubleClick(tools, grid, 0), form =>
            {
                // The button reads 修改, which shows the double-click opened the dialog on the
                // existing row rather than for a new one.
                Assert.Equal("修改", Get<Button>(form, "button2").Text);
                Set(form, amountBox, "99");
                Click(form, "button2_Click");
            });
            // Row a goes from 10 to 99, so the sum becomes 99 + 20 = 119 while the count stays at
            // 2.
            Assert.Equal("2/119", Status(tools));
            Answer(() => Click(tools, "toolStripButton1_Click"), form =>
            {
                keyIn(form, "c", "5");
                Click(form, "button2_Click");
                form.Close();
            });
            // Row a must still read 99 after another add, and the sum 99 + 20 + 5 = 124 confirms
            // it.
            Assert.Equal("99", Cell(tools, grid, 0, amountColumn));
            Assert.Equal("3/124", Status(tools));

            // Selecting grid row 1, which is b, picks the row that 删除单行 removes.
            Get<DataGridView>(tools, grid).CurrentCell = Get<DataGridView>(tools, grid).Rows[1].Cells[0];
            Click(tools, "toolStripButton2_Click");
            // Removing b leaves 99 + 5 = 104, and c moves up to grid row 1.
            Assert.Equal("2/104", Status(tools));
            Assert.Equal("5", Cell(tools, grid, 1, amountColumn));
            // 清屏 empties the tab, so both the count and the sum return to 0.
            Click(tools, "toolStripButton7_Click");
            Assert.Equal("0/0", Status(tools));
        }

        [Fact]
        public void Tab0_FrmAdd()
        {
            InChild(() => AddEditDeleteClear(0, "dataGridView_PLDF", "交易金额", (form, name, amount) =>
            {
                Assert.Equal("CNY", Get<ComboBox>(form, "comboBox_CCY").SelectedValue);
                Get<ComboBox>(form, "comboBoxPLDFMB").SelectedValue = "1";
                // Each of a, b and c gets its own account number, from 1001 to 1003.
                Set(form, "textBox_ACCNO", name == "a" ? "1001" : name == "b" ? "1002" : "1003");
                Set(form, "textBox_C_NAME", name);
                Set(form, "textBox_AMOUNT", amount);
            }, "textBox_AMOUNT"));
        }

        [Fact]
        public void Tab1_FormAdd1()
        {
            InChild(() => AddEditDeleteClear(1, "dataGridView_PLDK", "代扣金额", (form, name, amount) =>
            {
                Assert.Equal("CNY", Get<ComboBox>(form, "comboBox_DKCCY").SelectedValue);
                Set(form, "textBox_OTHUSERNO", "U" + name);
                Set(form, "textBox_DKNAME", name);
                Set(form, "textBox_DKAMT", amount);
            }, "textBox_DKAMT"));
        }

        [Fact]
        public void Tab2_HDAdd()
        {
            InChild(() => AddEditDeleteClear(2, "dataGridView_PLHD", "汇款金额", (form, name, amount) =>
            {
                // The name's char code keeps the numbers distinct: 'a' is 97, which gives 622297.
                Set(form, "textBox_hdAcctNo", "6222" + (int)name[0]);
                Set(form, "textBox_hdAcctName", name);
                Set(form, "textBox_hdAmount", amount);
            }, "textBox_hdAmount"));
        }

        [Fact]
        public void Tab3_KHAdd()
        {
            InChild(() => AddEditDeleteClear(3, "dataGridView_KHDF", "*实发金额", KeyInKH, "textBox_KHKHJE"));
        }

        internal static void KeyInKH(Form form, string name, string amount)
        {
            Set(form, "textBox_KHKHXM", name);
            // For 'a', 97 % 10 is 7, so the ID ends in 1237, the phone is 13800000007 and the
            // account is 622297. ExportTests expects exactly these values in the exported file.
            Set(form, "textBox_KHIDCARD", "11010119900101123" + (int)name[0] % 10);
            Set(form, "textBox_KHPHONE", "1380000000" + (int)name[0] % 10);
            Set(form, "textBox_KHKHZH", "6222" + (int)name[0]);
            Get<ComboBox>(form, "comboBox_KHKHLX").SelectedValue = "1";
            Get<ComboBox>(form, "comboBox_KHJMSF").SelectedValue = "1";
            Set(form, "textBox_KHKHJE", amount);
        }

        /// <summary>删除单行 after a click on a column header sorted the grid takes out the row chosen.</summary>
        [Fact]
        public void DeleteAfterSortRemovesTheChosenRow()
        {
            InChild(() =>
            {
                string[] grids = { "dataGridView_PLDF", "dataGridView_PLDK", "dataGridView_PLHD", "dataGridView_KHDF" };
                // Rows go straight in through frm_transfEvent without a dialog, and each tab's
                // first column then reads 1, 2 and 3 in key order.
                Func<int, AddInfo>[] keyed = { n => new AddInfo { PLDFMB = "1", ACCNO = "100" + n, AMOUNT = "1" }, n => new AddInfo { OTHUSERNO = "U" + n, DKAMT = "1" },
                    n => new AddInfo { hdAcctNo = "600" + n, hdAmount = "1" }, n => new AddInfo { KHKHXM = n + "", KHKHJE = "1" } };
                for (int tab = 0; tab < 4; tab++)
                {
                    Form_Tools tools = Start(tab);
                    for (int n = 1; n <= 3; n++)
                    {
                        tools.frm_transfEvent(keyed[tab](n));
                    }
                    DataGridView grid = Get<DataGridView>(tools, grids[tab]);
                    // Descending order puts the row numbered 3 at grid row 0, although it stays
                    // last in the table.
                    grid.Sort(grid.Columns[0], ListSortDirection.Descending);
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    Click(tools, "toolStripButton2_Click");
                    // The grid shows a DataView, so the check reads its underlying table. Only row
                    // 3 is gone, not the table's first row, so the delete follows the sorted
                    // position.
                    Assert.Equal(new[] { "1", "2" }, ((DataView)grid.DataSource).Table.Rows.Cast<DataRow>().Select(r => r[0] + ""));
                    tools.Close();
                }
            });
        }

        /// <summary>Each dialog refuses an empty amount with its message and keeps the row out.</summary>
        [Fact]
        public void EmptyAmountIsRefused()
        {
            InChild(() =>
            {
                string[] grids = { "dataGridView_PLDF", "dataGridView_PLDK", "dataGridView_PLHD" };
                foreach (int tab in new[] { 0, 1, 2 })
                {
                    Form_Tools tools = Start(tab);
                    Answer(() => Click(tools, "toolStripButton1_Click"), form =>
                    {
                        // Only tab 0's dialog has a template box, and it is filled so that the
                        // amount is the field left empty.
                        if (tab == 0)
                        {
                            Get<ComboBox>(form, "comboBoxPLDFMB").SelectedValue = "1";
                        }
                        Click(form, "button2_Click");
                        form.Close();
                    }, Says("金额不能为空或零！"));
                    // No row reached the grid after the refusal.
                    Assert.Equal(0, Get<DataGridView>(tools, grids[tab]).Rows.Count);
                }
            });
        }
    }
}
