/*
 * Builds spreadsheet rows for the tests, one string per column, and writes them into a copy of a
 * template workbook. Each builder works n into its values so that rows differ. Fill loads the
 * named template from Ui.Dir, appends each row after the last used row of Sheet1, and saves the
 * result under Ui.TempDir(), so the template itself is never changed.
 */
using System.IO;
using System.Linq;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace ExpressTools.Tests
{
    /// <summary>Rows that pass ExcelRead's checks, for each template layout, and a filler.</summary>
    static class Batches
    {
        /// <summary>
        /// Twenty pay values whose totals agree: 100+200+300+400+500 = 1500, 6+7+8+9+10+11+12 = 63,
        /// and 21+22+23+24+25 = 115. 1500 − 63 gives the 1437 that DF puts in the amount column.
        /// </summary>
        static readonly string[] Pay = { "1500", "100", "200", "300", "400", "500", "63", "6", "7", "8", "9", "10", "11", "12", "115", "21", "22", "23", "24", "25" };

        /// <summary>A 代发 row of 21, 22, 41 or 42 columns; its amount is 1437 where pay items are.</summary>
        public static string[] DF(int n, int width)
        {
            string[] row = { n + "", "100" + n, "CNY", width > 22 ? "1437" : "10", "附言" + n, "张" + n, "", "", "", "", "", "", "", "2020010" + n, "2030010" + n, "地址" + n, "", "", "", "", "" };
            // Layouts 22 and 42 carry one extra column after the 21 base columns.
            if (width == 22 || width == 42)
            {
                row = row.Concat(new[] { "单位" + n }).ToArray();
            }
            // Appending the 20 pay values turns 21 columns into 41 and 22 into 42.
            return width > 22 ? row.Concat(Pay).ToArray() : row;
        }

        public static string[] KH(int n)
        {
            // Ten filled columns plus 15 blanks give 25 columns. The blank pay columns leave both
            // totals at zero.
            return new[] { "张" + n, "11010119900101123" + n, "1380000000" + n, "6222" + n, "行内", "银行", "102100099996", "10", "工资", "是" }
                .Concat(Enumerable.Repeat("", 15)).ToArray();
        }

        public static string[] DK(int n)
        {
            // Nine values plus seven blanks give 16 columns.
            return new[] { n + "", "U" + n, "张" + n, "6222" + n, "10", "CNY", "地址", "附言", "张" + n }.Concat(Enumerable.Repeat("", 7)).ToArray();
        }

        public static string[] HD(int n)
        {
            return new[] { n + "", "6222" + n, "张" + n, "CNY", "10", "银行", "地址", "用途", "备注" };
        }

        public static string[] CZK(int n)
        {
            return new[] { n + "", "张" + n, "11010119900101123" + n, "6222" + n, "10", "项目", "备注" };
        }

        /// <summary>A copy of the template beside the exe with the rows appended, as a user fills it.</summary>
        public static string Fill(string template, params string[][] rows)
        {
            XSSFWorkbook book;
            using (FileStream fs = File.OpenRead(Path.Combine(Ui.Dir, template + ".xlsx")))
            {
                book = new XSSFWorkbook(fs);
            }
            ISheet sheet = book.GetSheet("Sheet1");
            foreach (string[] values in rows)
            {
                IRow row = sheet.CreateRow(sheet.LastRowNum + 1);
                for (int i = 0; i < values.Length; i++)
                {
                    // Empty strings create no cell, so those columns stay blank as they would in a
                    // user's sheet.
                    if (values[i] != "")
                    {
                        row.CreateCell(i).SetCellValue(values[i]);
                    }
                }
            }
            string path = Path.Combine(Ui.TempDir(), template + ".xlsx");
            using (FileStream fs = File.Create(path))
            {
                book.Write(fs);
            }
            return path;
        }
    }
}
