/*
 * Imports Excel batches built by Batches.Fill and encrypted .prirerix text, then adds, edits,
 * deletes or clears rows. It checks the grid, the status count and sum, and the DataTable behind
 * each tab (ds_df, ds_dk, ds_hd, ds_kh). The .prirerix files are written with
 * Form_Tools.EncryptFile and Key, and several tests start on tab 0 and expect the header's batch
 * type to switch tabs. The round-trip tests compare re-exported text or re-imported cells against
 * what went in.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace ExpressTools.Tests
{
    /// <summary>
    /// 导入文件 of Excel and .prirerix batches, and what the tab does with rows added, edited or
    /// cleared after an import.
    /// </summary>
    public class ImportTests : Ui
    {
        static void Import(Form_Tools tools, string path)
        {
            // The file dialog is answered with the path, so the import reads that file.
            Answer(() => Click(tools, "toolStripButton3_Click"), Choose(path));
        }

        static AddInfo Keyed(string template)
        {
            // Besides the main fields, this sets optional columns that only some 代发 layouts hold,
            // so each layout can be checked for its own columns.
            return new AddInfo { PLDFMB = template, ACCNO = "2001", CCY = "CNY", AMOUNT = "1437", C_NAME = "王五", ZJQFR = "20210101", ZJDQJ = "20310101",
                ADDR = "新地址", IPHONE = "Y", SSDWMC = "新单位", SRHJ = "1500", GSBX2 = "25" };
        }

        /// <summary>A row keyed in after an Excel 代发 import lands in the batch's own columns.</summary>
        [Fact]
        public void RowAddedAfterExcelImportFollowsTheBatchColumns()
        {
            InChild(() =>
            {
                // These are the column counts of the four 代发 Excel templates, each paired with its
                // template name below.
                foreach (int width in new[] { 21, 22, 41, 42 })
                {
                    Form_Tools tools = Start(0);
                    string template = width == 21 ? "批量代发工资模板" : width == 22 ? "批量代发工资模板(财政)" : width == 41 ? "批量代发工资模板(明细)" : "批量代发工资模板(财政明细)";
                    // Two rows are imported, so the keyed row becomes the third.
                    Import(tools, Batches.Fill(template, Batches.DF(1, width), Batches.DF(2, width)));
                    // Template 2 goes with the 财政 layouts of 22 and 42 columns, and template 1
                    // with the others.
                    tools.frm_transfEvent(Keyed(width == 22 || width == 42 ? "2" : "1"));
                    Assert.Equal(3, Get<DataGridView>(tools, "dataGridView_PLDF").Rows.Count);
                    DataRow row = tools.ds_df.Rows[2];
                    // The keyed row is numbered after the two imported rows.
                    Assert.Equal("3", row["序号"]);
                    Assert.Equal("20210101", row["证件签发日"]);
                    Assert.Equal("20310101", row["证件到期日"]);
                    Assert.Equal("新地址", row["详细地址"]);
                    Assert.Equal("Y", row["手机银行是否开立"]);
                    // 所属单位名称 exists only in the 财政 layouts.
                    if (width == 22 || width == 42)
                    {
                        Assert.Equal("新单位", row["所属单位名称"]);
                    }
                    // 收入合计 and the insurance columns exist only in the 明细 layouts of 41 and 42
                    // columns.
                    if (width > 22)
                    {
                        Assert.Equal("1500", row["收入合计"]);
                        Assert.Equal("25", row["工伤保险(单位)"]);
                    }
                    tools.Close();
                }
            });
        }

        /// <summary>
        /// After a .prirerix import the table that the grid shows takes the added and edited rows,
        /// and an added row is numbered after the imported ones.
        /// </summary>
        [Fact]
        public void PrirerixImportThenAddAndEdit()
        {
            InChild(() =>
            {
                string dir = TempDir();
                string[] grids = { "dataGridView_PLDF", "dataGridView_PLDK", "dataGridView_PLHD" };
                // A 42-column 代发 row as appendData(yt) writes it: 证件签发日 moves to the end.
                string[] df = new string[44].Select(f => "").ToArray();
                // Only the fields the checks need are filled, and the rest stay empty.
                df[0] = "1"; df[1] = "1001"; df[2] = "CNY"; df[3] = "10"; df[5] = "张一"; df[13] = "20300101"; df[20] = "单位";
                df[41] = "01"; df[42] = "20200101"; df[43] = "EN";
                string first = string.Join("|", df) + ";";
                // The second 代发 row is the first with its number and account changed to 2 and
                // 1002.
                string[] rows = { first + first.Replace("1|1001|", "2|1002|"),
                    "1|U1|张一|6222|10|CNY|地址|附言|EN;2|U9|张二|6229|10|CNY|地址|附言|EN;",
                    "1|6222|张一|CNY|10|银行|地址|用途|备注|EN;2|6229|张二|CNY|10|银行|地址|用途|备注|EN;" };
                AddInfo[] added = { new AddInfo { PLDFMB = "2", ACCNO = "2001", CCY = "CNY", AMOUNT = "20", C_NAME = "王五", SSDWMC = "单位" }, new AddInfo { OTHUSERNO = "U2", DKAMT = "20" }, new AddInfo { hdAcctNo = "6223", hdAmount = "20" } };
                for (int tab = 0; tab < 3; tab++)
                {
                    string file = Path.Combine(dir, tab + ".prirerix");
                    // The header is tab|2|20|工资, so the batch type picks the tab and the batch
                    // holds 2 rows of 10.
                    File.WriteAllText(file, Form_Tools.EncryptFile(tab + "|2|20|工资,;" + rows[tab], Key));
                    Form_Tools tools = Start(0);
                    Import(tools, file);
                    // The import switched to the tab named in the header, even though Form_Tools
                    // started on tab 0.
                    Assert.Equal(tab, Get<TabControl>(tools, "tabControl1").SelectedIndex);
                    tools.frm_transfEvent(added[tab]);
                    // Two imported rows of 10 plus the added 20 give 3 rows and a sum of 40.
                    Assert.Equal("3/40", Status(tools));
                    Assert.Equal("3", Cell(tools, grids[tab], 2, "序号"));
                    Answer(() => DoubleClick(tools, grids[tab], 2), form =>
                    {
                        Set(form, new[] { "textBox_AMOUNT", "textBox_DKAMT", "textBox_hdAmount" }[tab], "30");
                        Click(form, "button2_Click");
                    });
                    // Assert.Same then requires the grid to show this very table object, so the
                    // edit must land in the tab's own DataTable.
                    DataTable table = new[] { tools.ds_df, tools.ds_dk, tools.ds_hd }[tab];
                    Assert.Same(table, Get<DataGridView>(tools, grids[tab]).DataSource);
                    // The amount sits at column 3 in 代发 and at column 4 in 代扣 and 汇兑, matching the
                    // row layouts above.
                    Assert.Equal("30", table.Rows[2][tab == 0 ? 3 : 4]);
                    tools.Close();
                }
            });
        }

        /// <summary>删除单行 on an imported batch takes the chosen row out of the table the grid shows.</summary>
        [Fact]
        public void DeleteAfterImportRemovesTheChosenRow()
        {
            InChild(() =>
            {
                string[] grids = { "dataGridView_PLDF", "dataGridView_PLDK", "dataGridView_PLHD", "dataGridView_KHDF" };
                string[] templates = { "批量代发工资模板", "批量代扣文件上传模板", "批量汇兑模板", "跨行代发工资模板" };
                // Each builder makes row n, and 代发 uses the 21-column layout.
                Func<int, string[]>[] rows = { n => Batches.DF(n, 21), Batches.DK, Batches.HD, Batches.KH };
                for (int tab = 0; tab < 4; tab++)
                {
                    Form_Tools tools = Start(0);
                    Import(tools, Batches.Fill(templates[tab], rows[tab](1), rows[tab](2), rows[tab](3)));
                    DataGridView grid = Get<DataGridView>(tools, grids[tab]);
                    grid.CurrentCell = grid.Rows[1].Cells[0];
                    Click(tools, "toolStripButton2_Click");
                    // One of three rows is removed, which leaves 2 rows summing to 20.
                    Assert.Equal("2/20", Status(tools));
                    DataTable table = new[] { tools.ds_df, tools.ds_dk, tools.ds_hd, tools.ds_kh }[tab];
                    // The first cells of the first and third rows remain.
                    Assert.Equal(new[] { rows[tab](1)[0], rows[tab](3)[0] }, table.Rows.Cast<DataRow>().Select(r => r[0] + ""));
                    tools.Close();
                }
            });
        }

        /// <summary>
        /// A .prirerix imported over keyed-in rows shows just the file's rows, and the next keyed row
        /// is numbered after the file's last one.
        /// </summary>
        [Fact]
        public void PrirerixImportReplacesKeyedRows()
        {
            InChild(() =>
            {
                string dir = TempDir();
                string[] grids = { "dataGridView_PLDF", "dataGridView_PLDK", "dataGridView_PLHD" };
                // The file numbers its rows 2 and 3 rather than from 1. A 代发 row here is 4 filled
                // fields plus 39 empty ones.
                string[] rows = { "2|1002|CNY|10" + new string('|', 39) + ";3|1003|CNY|10" + new string('|', 39) + ";",
                    "2|U2|张二|6222|10|CNY|地址|附言|EN;3|U3|张三|6223|10|CNY|地址|附言|EN;",
                    "2|6222|张二|CNY|10|银行|地址|用途|备注|EN;3|6223|张三|CNY|10|银行|地址|用途|备注|EN;" };
                Func<int, AddInfo>[] keyed = { n => new AddInfo { PLDFMB = "2", ACCNO = "200" + n, AMOUNT = "1" },
                    n => new AddInfo { OTHUSERNO = "K" + n, DKAMT = "1" }, n => new AddInfo { hdAcctNo = "700" + n, hdAmount = "1" } };
                for (int tab = 0; tab < 3; tab++)
                {
                    string file = Path.Combine(dir, tab + ".prirerix");
                    File.WriteAllText(file, Form_Tools.EncryptFile(tab + "|2|20|工资,;" + rows[tab], Key));
                    Form_Tools tools = Start(tab);
                    // Two rows are keyed in before the import, and the import must drop them.
                    tools.frm_transfEvent(keyed[tab](1));
                    tools.frm_transfEvent(keyed[tab](2));
                    Import(tools, file);
                    // Only the file's two rows of 10 remain.
                    Assert.Equal("2/20", Status(tools));
                    tools.frm_transfEvent(keyed[tab](3));
                    // The keyed row gets 4, one past the file's last number 3, rather than the row
                    // count plus one.
                    Assert.Equal(new[] { "2", "3", "4" }, Get<DataGridView>(tools, grids[tab]).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ""));
                    tools.Close();
                }
            });
        }

        /// <summary>
        /// A fiscal .prirerix imported through 导入财政统发文件 shows one row a line (a K row's cells
        /// joined by |), and the tab writes the same file again.
        /// </summary>
        [Fact]
        public void FiscalPrirerixImportsBackOneRowALine()
        {
            InChild(() =>
            {
                string dir = TempDir();
                string[] menus = { "JCFileSToolStripMenuItem_Click", "MXFileDToolStripMenuItem_Click", "DKFileKToolStripMenuItem_Click" };
                string[] grids = { "dataGridView_CZS", "dataGridView_CZD", "dataGridView_CZK" };
                // The S and D texts carry one row per ';', while the K text has no ';' and ends
                // each row with END.
                string[] texts = { "4,;S|1;S|2;S|3;", "5,;D|1;D|2;", "6,;1|张三|1101|6222|10|水费||END2|李四|1102|6223|20|电费|备注|END" };
                // A K row's fields show in one cell joined by '|', including its empty trailing
                // field.
                string[][] lines = { new[] { "S|1", "S|2", "S|3" }, new[] { "D|1", "D|2" }, new[] { "1|张三|1101|6222|10|水费|", "2|李四|1102|6223|20|电费|备注" } };
                for (int i = 0; i < 3; i++)
                {
                    string file = Path.Combine(dir, i + ".prirerix");
                    File.WriteAllText(file, Form_Tools.EncryptFile(texts[i], Key));
                    Form_Tools tools = Start(0);
                    Answer(() => Click(tools, menus[i]), Choose(file));
                    Assert.Equal(lines[i], Get<DataGridView>(tools, grids[i]).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ""));
                    // appendData rebuilds exactly the imported text, so the tab would write the
                    // same file again.
                    Assert.Equal(texts[i], tools.appendData());
                    tools.Close();
                }
            });
        }

        /// <summary>A 代发 batch exported and imported back shows the cells it had.</summary>
        [Fact]
        public void ExportedDFBatchImportsBackUnchanged()
        {
            InChild(() =>
            {
                string dir = TempDir();
                foreach (int width in new[] { 41, 42 })
                {
                    Form_Tools tools = Start(0);
                    Import(tools, Batches.Fill(width == 41 ? "批量代发工资模板(明细)" : "批量代发工资模板(财政明细)", Batches.DF(1, width), Batches.DF(2, width)));
                    // This snapshot is independent of ds_df, so the comparison below uses the
                    // cells as imported.
                    DataTable before = tools.ds_df.Copy();
                    Answer(() => Click(tools, "toolStripButton4_Click"),
                        form => { Set(form, "textBox_YT", "工资" + width); Click(form, "button2_Click"); }, Choose(dir), Says("导出成功！"));
                    Form_Tools back = Start(0);
                    // The file name starts with the 用途, so Single finds the one file for this
                    // width.
                    Import(back, Directory.GetFiles(dir, "工资" + width + "_*.prirerix").Single());
                    DataTable shown = (DataTable)Get<DataGridView>(back, "dataGridView_PLDF").DataSource;
                    foreach (DataColumn column in before.Columns)
                    {
                        // After the re-import, the 证件签发日 values sit in a column named 证件起始日.
                        string name = column.ColumnName == "证件签发日" ? "证件起始日" : column.ColumnName;
                        Assert.Equal(before.Rows.Cast<DataRow>().Select(r => r[column] + ""), shown.Rows.Cast<DataRow>().Select(r => r[name] + ""));
                    }
                    // Only the 财政明细 layout carries 所属单位名称 for the second row.
                    Assert.Equal(width == 41 ? "" : "单位2", shown.Rows[1]["所属单位名称"] + "");
                }
            });
        }

        /// <summary>
        /// An Excel batch reads a formula by its value and a TRUE as its text and keeps a column whose
        /// header cell is blank; a file that is no workbook is left free for the user to mend.
        /// </summary>
        [Fact]
        public void ExcelImportReadsTheCellsAsTheSheetShowsThem()
        {
            InChild(() =>
            {
                string path = Batches.Fill("批量汇兑模板", Batches.HD(1), Batches.HD(2));
                XSSFWorkbook book;
                using (FileStream fs = File.OpenRead(path))
                {
                    book = new XSSFWorkbook(fs);
                }
                ISheet sheet = book.GetSheet("Sheet1");
                // This blanks the header cell of column 7, and the import must still read that
                // column, as the 用途 in the expected row shows.
                sheet.GetRow(5).RemoveCell(sheet.GetRow(5).GetCell(7));
                IRow row = sheet.GetRow(sheet.LastRowNum);
                // The last row's amount becomes a formula, and EvaluateAll below stores its
                // result, 10, in the file.
                row.GetCell(4).SetCellFormula("5+5");
                // Column 8 becomes a boolean, which the import must show as TRUE.
                row.GetCell(8).SetCellValue(true);
                book.GetCreationHelper().CreateFormulaEvaluator().EvaluateAll();
                using (FileStream fs = File.Create(path))
                {
                    book.Write(fs);
                }
                Form_Tools tools = Start(0);
                Import(tools, path);
                Assert.Equal(new object[] { "2", "62222", "张2", "CNY", "10", "银行", "地址", "用途", "TRUE" }, tools.ds_hd.Rows[1].ItemArray);
                // The formula's value counts in the sum, so 10 + 10 = 20.
                Assert.Equal("2/20", Status(tools));
                string broken = Path.Combine(TempDir(), "批量汇兑模板.xlsx");
                // Plain text is saved under an .xlsx name, so opening it as a workbook fails.
                File.WriteAllText(broken, "不是工作簿");
                try
                {
                    Import(tools, broken);
                }
                catch (TargetInvocationException)
                {
                    // ExcelRead lets the workbook's error through, and the import stops.
                }
                // Opening with FileShare.None throws if any handle is still open, so this checks
                // that the failed import released the file.
                File.Open(broken, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
            });
        }

        /// <summary>An amount that fails the format check is reported, and the batch is not imported.</summary>
        [Fact]
        public void AmountThatIsNoNumberIsReported()
        {
            InChild(() =>
            {
                string[] df = Batches.DF(1, 42);
                // A letter is put in the amount field.
                df[3] = "14a7";
                string[] kh = Batches.KH(1);
                // The letter O stands in place of a zero.
                kh[7] = "1O";
                Form_Tools tools = Start(0);
                Answer(() => Click(tools, "toolStripButton3_Click"), Choose(Batches.Fill("批量代发工资模板(财政明细)", df)),
                    form => { Assert.StartsWith("序号为1的交易金额格式不正确\n", Message(form)); form.Close(); });
                Answer(() => Click(tools, "toolStripButton3_Click"), Choose(Batches.Fill("跨行代发工资模板", kh)), Says("姓名为:张1的实发金额格式不正确!\n"));
                // Both refused imports leave their grids empty.
                Assert.Equal(0, Get<DataGridView>(tools, "dataGridView_PLDF").Rows.Count + Get<DataGridView>(tools, "dataGridView_KHDF").Rows.Count);
            });
        }

        /// <summary>清屏 after an import leaves the tab keying rows into the list it shows.</summary>
        [Fact]
        public void ClearAfterImportThenAddShowsTheRow()
        {
            InChild(() =>
            {
                Form_Tools tools = Start(0);
                Import(tools, Batches.Fill("批量代发工资模板", Batches.DF(1, 21), Batches.DF(2, 21)));
                Click(tools, "toolStripButton7_Click");
                tools.frm_transfEvent(Keyed("1"));
                // Only the keyed row counts, giving 1 row and a sum of 1437.
                Assert.Equal("1/1437", Status(tools));
                Assert.Equal("2001", Cell(tools, "dataGridView_PLDF", 0, "账号"));
            });
        }
    }
}
