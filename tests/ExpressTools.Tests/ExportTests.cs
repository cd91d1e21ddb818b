/*
 * Fills tabs with rows, runs 导出加密文件 through each tab's export dialog, and decrypts the written
 * .prirerix with Key to compare its text. FirstBatchOfTheDay empties config\EditionNumber.xml
 * first, so the batch suffix in the file names starts at 001 and grows by one with every later
 * export in the same test. The exported text is a header ending in a comma, then rows each ending
 * with ';' and fields split by '|'. The refusal cases check the expected message and, for KHFrm,
 * that isFlag stays false.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ExpressTools.Tests
{
    /// <summary>
    /// 导出加密文件 through YTFrm, KHFrm and CZFrm: the dialog's values name the file, the tab's rows
    /// fill it, and the day's batch number counts up in config\EditionNumber.xml.
    /// </summary>
    public class ExportTests : Ui
    {
        /// <summary>
        /// This is the date part of the expected file names, in yyyyMMdd format.
        /// </summary>
        static readonly string Today = DateTime.Now.ToString("yyyyMMdd");

        static string ExportedText(string file)
        {
            // On failure the message lists the folder's files, which shows what name was written
            // instead.
            Assert.True(File.Exists(file), file + " missing; found " + string.Join(", ", Directory.GetFiles(Path.GetDirectoryName(file))));
            return Form_Tools.DecryptFileN(File.ReadAllText(file), Key);
        }

        static string FirstBatchOfTheDay()
        {
            // An empty root holds no count for today, so the next export is numbered 001.
            File.WriteAllText(Path.Combine(Dir, "config", "EditionNumber.xml"), "<root />");
            return TempDir();
        }

        [Fact]
        public void YTFrmExportsTabs0To2()
        {
            InChild(() =>
            {
                string dir = FirstBatchOfTheDay();
                for (int tab = 0; tab < 3; tab++)
                {
                    Form_Tools tools = Start(tab);
                    for (int n = 1; n <= 4; n++)
                    {
                        tools.frm_transfEvent(tab == 0 ? new AddInfo { PLDFMB = "1", ACCNO = "100" + n, CCY = "CNY", AMOUNT = "10", C_NAME = "张" + n }
                            : tab == 1 ? new AddInfo { OTHUSERNO = "U" + n, DKAMT = "10", DKCCY = "CNY" }
                            : new AddInfo { hdAcctNo = "6222" + n, hdAmount = "10", hdccy = "CNY" });
                    }
                    Answer(() => Click(tools, "toolStripButton4_Click"),
                        form => { Set(form, "textBox_YT", "工资"); Click(form, "button2_Click"); }, Choose(dir), Says("导出成功！"));
                    // The counter is shared across tabs, so tab 0 writes _001, tab 1 writes _002
                    // and tab 2 writes _003.
                    string[] text = ExportedText(Path.Combine(dir, "工资_" + Today + "_00" + (tab + 1) + ".prirerix")).Split(';');
                    // The header holds the tab number as the batch type, 4 rows, 4 × 10 = 40, and
                    // then the purpose.
                    Assert.Equal(tab + "|4|40|工资,", text[0]);
                    // Field 1 of the first row is the key each tab was given: 1001, U1 or 62221.
                    Assert.Equal(new[] { "1001", "U1", "62221" }[tab], text[1].Split('|')[1]);
                    // text[4] is the fourth row, and its field count depends on the tab's layout.
                    Assert.Equal(new[] { 43, 9, 10 }[tab], text[4].Split('|').Length);
                    // The text ends with ';', so the split leaves an empty sixth element.
                    Assert.Equal("", text[5]);
                }
            });
        }

        /// <summary>The refusals before anything is written: too few 汇兑 rows, an empty tab, an empty 用途, 取消.</summary>
        [Fact]
        public void ExportRefusesAndCancelsWithoutWriting()
        {
            InChild(() =>
            {
                Form_Tools tools = Start(2);
                for (int n = 1; n <= 3; n++)
                {
                    tools.frm_transfEvent(new AddInfo { hdAcctNo = "6222" + n, hdAmount = "10" });
                }
                // Three 汇兑 rows are below the minimum of 4, so the dialog never opens.
                Answer(() => Click(tools, "toolStripButton4_Click"), Says("温馨提示：当前导出批量汇兑表格数据，不能小于4条或大于300条！"));
                Get<TabControl>(tools, "tabControl1").SelectedIndex = 1;
                // Tab 1 has no rows yet, so it is refused as empty.
                Answer(() => Click(tools, "toolStripButton4_Click"), Says("温馨提示：当前导出批量代扣表格数据不能为空！"));
                tools.frm_transfEvent(new AddInfo { OTHUSERNO = "U1", DKAMT = "10" });
                Answer(() => Click(tools, "toolStripButton4_Click"), form =>
                {
                    Click(form, "button2_Click");
                    // button3 is 取消, which closes the dialog after the refusal without exporting.
                    Click(form, "button3_Click");
                }, Says("用途不能为空！"));
                KHFrm kh = new KHFrm("2026", "12", "奖金");
                Answer(() => kh.ShowDialog(), form =>
                {
                    Click(form, "button2_Click");
                    form.Close();
                }, Says("付款账号不能为空！"));
                // isFlag stays false because the dialog was closed after the refusal.
                Assert.False(kh.isFlag);
            });
        }

        /// <summary>跨行代发 rows keyed in KHAdd go out with 行内 and 是 as their codes.</summary>
        [Fact]
        public void KHFrmExportsTab3WithCodes()
        {
            InChild(() =>
            {
                string dir = FirstBatchOfTheDay();
                Form_Tools tools = Start(3);
                Answer(() => Click(tools, "toolStripButton1_Click"), form =>
                {
                    EntryTests.KeyInKH(form, "a", "10");
                    // 5 does not equal the pay items' sum that the message names, so the first add
                    // is refused. Emptying the field then lets the same row through.
                    Set(form, "textBox_KHSRHJ", "5");
                    Click(form, "button2_Click");
                    Set(form, "textBox_KHSRHJ", "");
                    Click(form, "button2_Click");
                    EntryTests.KeyInKH(form, "b", "20");
                    Click(form, "button2_Click");
                    form.Close();
                }, Says("姓名为:a的收入合计 不等于 基本工资+绩效工资+津补贴+加班工资+其他收入!"));
                // The grid shows the combo texts 行内 and 是 for the "1" codes that KeyInKH picked,
                // while the file carries 1.
                Assert.Equal("行内", Cell(tools, "dataGridView_KHDF", 0, "*代发类型"));
                Assert.Equal("是", Cell(tools, "dataGridView_KHDF", 0, "*收款人是否境内非居民个人"));
                Answer(() => Click(tools, "toolStripButton4_Click"), form =>
                {
                    Set(form, "textBox_NF", "2026");
                    Set(form, "textBox_YF", "12");
                    Set(form, "textBox_BZ", "奖金");
                    Set(form, "textBox_ZH", "6222000011112222");
                    Click(form, "button2_Click");
                }, Choose(dir), Says("导出成功！"));
                // Fifteen separators stand for the empty fields between the amount and the codes.
                string pay = string.Concat(Enumerable.Repeat("|", 15));
                // The header holds type 3, 2 rows, 10 + 20 = 30, then the year, month and remark.
                // Each row carries the values KeyInKH derived from the name's char code.
                Assert.Equal("3|2|30|2026|12|奖金,;"
                    + "a|622297|1|||10||" + pay + "1|110101199001011237|13800000007|EN;"
                    + "b|622298|1|||20||" + pay + "1|110101199001011238|13800000008|EN;",
                    ExportedText(Path.Combine(dir, "6222000011112222_2026_12_奖金_" + Today + "_001.prirerix")));
            });
        }

        /// <summary>The fiscal tabs: the file type starts at S, D or K for the tab, and the rows go out as imported.</summary>
        [Fact]
        public void CZFrmExportsTheFiscalTabs()
        {
            InChild(() =>
            {
                string dir = FirstBatchOfTheDay();
                string[] menus = { "JCFileSToolStripMenuItem_Click", "MXFileDToolStripMenuItem_Click", "DKFileKToolStripMenuItem_Click" };
                // S and D rows end with ';', while K rows end with |END and have no ';'.
                string[] expected = { "4,;S1;S2;", "5,;D1;D2;", "6,;K1|ENDK2|END" };
                for (int i = 0; i < 3; i++)
                {
                    string type = "SDK".Substring(i, 1);
                    string txt = Path.Combine(TempDir(), type + ".txt");
                    // Each import file has two lines, such as S1 and S2.
                    File.WriteAllText(txt, type + "1\r\n" + type + "2");
                    Form_Tools tools = Start(0);
                    Answer(() => Click(tools, menus[i]), Choose(txt));
                    // Each menu switches to its own fiscal tab, numbered 4 to 6.
                    Assert.Equal(4 + i, Get<TabControl>(tools, "tabControl1").SelectedIndex);
                    Answer(() => Click(tools, "toolStripButton4_Click"), form =>
                    {
                        // The file type combo is preset from the tab.
                        Assert.Equal(type, Get<ComboBox>(form, "comboBox_FT").SelectedValue);
                        Set(form, "textBox_NM", "财政");
                        Set(form, "textBox_YF", "12");
                        Set(form, "textBox_NF", "2026");
                        Click(form, "button2_Click");
                    }, Choose(dir), Says("导出成功！"));
                    // Three exports on the same day are numbered 001 to 003.
                    Assert.Equal(expected[i], ExportedText(Path.Combine(dir, "财政_2026_12_" + type + "_00" + (i + 1) + ".prirerix")));
                }
            });
        }
    }
}
