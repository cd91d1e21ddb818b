/*
 * Fills each template workbook with two generated rows, reads it back through ExcelRead and checks
 * its width, the amount column index ExcelRead reports, and sample cells. It also checks that the
 * error log is empty. One test blanks a name to get the logged error, and one runs the download
 * menu item in a child process and compares the copied file byte for byte.
 */
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace ExpressTools.Tests
{
    /// <summary>Each template, filled with two rows, comes back through ExcelRead as its batch.</summary>
    public class TemplateTests : Ui
    {
        /// <summary>
        /// Every read must log nothing in sbr and yield exactly the two filled rows. sign is passed
        /// through: "" for most templates, "CZK" for the fiscal deduction one.
        /// </summary>
        static DataTable Read(string path, string sign = "")
        {
            DataTable table = ExcelRead.ExcelToDataTable(path, "Sheet1", sign);
            Assert.Equal("", ExcelRead.sbr.ToString());
            Assert.Equal(2, table.Rows.Count);
            return table;
        }

        [Fact]
        public void EachTemplateImportsAsItsBatch()
        {
            // The four payroll variants get the same checks, with widths of 21, 22, 41 and 42
            // columns, and the amount at index 4 in each.
            foreach (var t in new[] { new { Name = "批量代发工资模板", Width = 21 }, new { Name = "批量代发工资模板(财政)", Width = 22 },
                new { Name = "批量代发工资模板(明细)", Width = 41 }, new { Name = "批量代发工资模板(财政明细)", Width = 42 } })
            {
                DataTable df = Read(Batches.Fill(t.Name, Batches.DF(1, t.Width), Batches.DF(2, t.Width)));
                Assert.Equal(4, ExcelRead.amtIndex);
                Assert.Equal(t.Width, df.Columns.Count);
                Assert.Equal("20200102", df.Rows[1]["证件签发日"]);
            }
            DataTable kh = Read(Batches.Fill("跨行代发工资模板", Batches.KH(1), Batches.KH(2)));
            Assert.Equal(7, ExcelRead.amtIndex);
            Assert.Equal("*收款人是否境内非居民个人", kh.Columns[9].ColumnName);
            DataTable dk = Read(Batches.Fill("批量代扣文件上传模板", Batches.DK(1), Batches.DK(2)));
            Assert.Equal(5, ExcelRead.amtIndex);
            Assert.Equal(new[] { "序号", "第三方用户号", "代扣户名", "代扣账号", "代扣金额", "币种", "用户地址", "附言" },
                dk.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            DataTable hd = Read(Batches.Fill("批量汇兑模板", Batches.HD(1), Batches.HD(2)));
            Assert.Equal(6, ExcelRead.amtIndex);
            Assert.Equal("62222", hd.Rows[1]["收款人账号"]);
            DataTable czk = Read(Batches.Fill("财政统发代扣文件模板", Batches.CZK(1), Batches.CZK(2)), "CZK");
            Assert.Equal("张2", czk.Rows[1]["姓名"]);
        }

        [Fact]
        public void DFRowWithoutChineseNameIsReported()
        {
            string[] row = Batches.DF(2, 21);
            // Only the second row loses its value at index 5, so the log names serial number 2.
            row[5] = "";
            ExcelRead.ExcelToDataTable(Batches.Fill("批量代发工资模板", Batches.DF(1, 21), row), "Sheet1", "");
            Assert.Equal("序号为2的中文名不能为空\n", ExcelRead.sbr.ToString());
        }

        /// <summary>模板下载 copies the template from beside the exe to the chosen path.</summary>
        [Fact]
        public void DownloadCopiesTheTemplate()
        {
            InChild(() =>
            {
                Form_Tools tools = Start(0);
                string target = Path.Combine(TempDir(), "代发");
                // Answers in opening order: the save dialog gets target, then the success prompt
                // is closed. The copy lands at target plus .xlsx.
                Answer(() => Click(tools, "dfToolStripMenuItem_Click"), Choose(target), Says("模板下载成功，是否直接打开？"));
                Assert.Equal(File.ReadAllBytes(Path.Combine(Dir, "批量代发工资模板.xlsx")), File.ReadAllBytes(target + ".xlsx"));
            });
        }
    }
}
