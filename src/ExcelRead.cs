/*
 * Reads one named worksheet of an .xls or .xlsx workbook into a DataTable and checks each data row
 * against the rules of a template, which is chosen from the width of the sheet's widest row. Each
 * failed check adds one line of text to the shared StringBuilder sbr. ExcelToDataTable records the
 * batch sign and clears sbr, then hands the sheet to GetSheetDataTable. That method picks the
 * header and data rows from the width, builds columns from the header row, converts cells to
 * values and runs the per-template checks with isNumeric, strTodecimal and CheckIDCard. After the
 * call, sbr holds the messages and the static sequence fields hold values from the last checked
 * row.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Data;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;

namespace ExpressTools
{
    /// <summary>
    /// All members are static, so the fields keep their values from one import to the next; only
    /// sbr and importFileSign are reset by ExcelToDataTable.
    /// </summary>
    class ExcelRead
    {
        public static int amtIndex = 0;//BACNCZ BATH都不需要有金额，用这个index确定哪一列是金额列
        /// <summary>
        /// Set by the 16-column template from each row's sequence cell; TryParse leaves it 0 when
        /// the text is not an integer, so after a read it reflects the last checked row.
        /// </summary>
        public static int xhdk = 0;
        /// <summary>
        /// Set the same way by the 21, 22, 41 and 42 column templates.
        /// </summary>
        public static int xhdf = 0;
        /// <summary>
        /// Set the same way by the 9-column template.
        /// </summary>
        public static int xhhd = 0;
        public static int czk = 0;//财政款
        /// <summary>
        /// Only the value CZK changes parsing, and only for sheets whose width matches no template.
        /// </summary>
        public static string importFileSign = "";//导入批次文件标识

        /// <summary>
        /// Each message ends in a newline. The buffer is emptied at the start of every
        /// ExcelToDataTable call, so it holds only the messages of the latest sheet read.
        /// </summary>
        public static StringBuilder sbr = new StringBuilder();

        /**
       * Excel转DataTable
       * */
        public static DataTable ExcelToDataTable(string filePath, string sheetName, string fileSign)
        {
            // Set before parsing because GetSheetDataTable reads it to choose the CZK row layout.
            importFileSign = fileSign;//导入批次文件标识
            // Clearing happens before the extension is checked, so an unsupported file or a
            // missing sheet leaves sbr empty.
            if (sbr.Length > 0)
            {
                sbr.Remove(0, sbr.Length);//每次校验前，清除StringBuilder里面的所有内容
            }
            string outMsg = "";
            DataTable dataTable = new DataTable();//创建新DataTable
            // The extension is lowercased before comparison, so .XLSX and .Xls are handled too;
            // any other extension returns the empty table created above.
            string extension = Path.GetExtension(filePath).ToLower();//获文件后缀名，转换成小写
            ISheet sheet = null;
            // The stream is only needed while the workbook loads, so it is closed before the table
            // is returned.
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))//读取文件，读完即关闭
            {
                if (extension == ".xlsx")
                {
                    // XSSFWorkbook reads the Office Open XML format and HSSFWorkbook the older
                    // binary format; both load the whole workbook from the stream.
                    XSSFWorkbook workbook = new XSSFWorkbook(fs);
                    sheet = workbook.GetSheet(sheetName);
                    // GetSheet matches by name; when no sheet matches, the result is a DataTable
                    // with no columns, no rows and no messages.
                    if (sheet != null)
                    {
                        dataTable = GetSheetDataTable(sheet, out outMsg);
                    }
                }
                else if (extension == ".xls")
                {
                    HSSFWorkbook workbook = new HSSFWorkbook(fs);
                    sheet = workbook.GetSheet(sheetName);
                    if (sheet != null)
                    {
                        dataTable = GetSheetDataTable(sheet, out outMsg);
                    }
                }
            }

            return dataTable;
        }

        /// <summary>
        /// 将NPOI的Sheet转换成一个DataTable
        /// </summary>
        /// <param name="sheet">输入Sheet</param>
        /// <returns>转换后的DataTable</returns>
        private static DataTable GetSheetDataTable(ISheet sheet, out string outMsg)
        {
            outMsg = "";
            DataTable dataTable = new DataTable();
            string sheetName = sheet.SheetName;
            int startRow = 0;//开始行数
            // LastRowNum is the zero-based index of the last row, so rowCount is one past it and
            // the data loop below reads up to and including that last row.
            int rowCount = sheet.LastRowNum + 1;
            int colCount = 0;
            IRow headerRow = sheet.GetRow(0);
            for (int row = startRow; row <= rowCount; row++)
            {
                IRow checkRow = sheet.GetRow(row);

                if (checkRow != null && colCount < checkRow.LastCellNum)
                {
                    colCount = checkRow.LastCellNum;
                    headerRow = checkRow;
                }
            }
            // Default layout: headers at row index 1, data from index 2, row 0 left out.
            int startRow_head = 1;
            int startRow_content = 2;
            // colCount picks the template. This sets the amount column index, the row holding the
            // headers (startRow_head) and the first data row. Sheets that match no branch keep header
            // row 1 and data from row 2.
            if (colCount == 25)//授薪类型的模板
            {
                // Only the template branches set amtIndex; when none matches it keeps the value
                // from an earlier import.
                amtIndex = 7;
            }
            else if (colCount == 41 || colCount == 21 || colCount == 42||colCount==22)//农商行(无国籍)、农商行(带国籍)等模板的列
            {
                amtIndex = 4;
            }
            else if (colCount == 16)//工银无助学类型
            {
                amtIndex = 5;
            }
            else if (colCount == 9)//BAPI模板
            {
                amtIndex = 6;
                // The 9-column layout has its headers on row index 5 and data from index 6.
                startRow_head = 5;
                startRow_content = 6;
            }
            else if ("CZK".Equals(importFileSign))
            {
                // Reached only when the width matched none of the templates above; headers then
                // come from row 0 and data from row 1.
                startRow_content = 1;
                startRow_head = 0;
            }
            //设置表头数据
            for (int colIndex = 0; colIndex < colCount; colIndex++)
            {
                // The loop adds exactly colCount columns from the chosen header row, so DataTable
                // column indexes match the sheet's column indexes.
                IRow headRow = sheet.GetRow(startRow_head);//获取同一行数据
                // A blank or missing header cell still adds a column (named Column1, ...), so the
                // data below keeps the sheet's column indexes.
                if (headRow.GetCell(colIndex) != null)//当前行不为空时
                {
                    // Forcing the cell to string type turns a numeric header such as 1 into the
                    // column name "1". DataTable throws DuplicateNameException if two header cells
                    // hold the same name.
                    headRow.GetCell(colIndex).SetCellType(CellType.String);
                    dataTable.Columns.Add(headRow.GetCell(colIndex).StringCellValue);
                }
                else
                {
                    dataTable.Columns.Add();
                }
            }

            //循环读取数据
            for (int rowIndex = startRow_content; rowIndex < rowCount; rowIndex++)
            {
                // The loop starts at startRow_content, so rows above it are never read as data;
                // rows missing from the sheet are skipped without a message.
                IRow dataRow = sheet.GetRow(rowIndex);
                if (dataRow == null)
                {
                    continue;//跳过当前行
                }
                // Fields that get no value stay DBNull, which the later ToString calls turn into
                // an empty string.
                DataRow dataRow_must = dataTable.NewRow();

                // A cell absent from the row leaves its field unset and adds no message.
                for (int columnIndex = 0; columnIndex <= colCount; columnIndex++)
                {
                    if (colCount == 16 && columnIndex == 8)//去掉“中文名（账户名称）”这一列
                    {
                        break;//该列及其后的列不再读取
                    }
                    if (dataRow.GetCell(columnIndex) != null)
                    {
                        ICell cell = dataRow.GetCell(columnIndex);
                        switch (cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType)//公式按其计算结果读取
                        {
                            case CellType.Blank:
                                dataRow_must[columnIndex] = "";
                                break;
                            case CellType.Numeric://如果是数字，直接保存数值
                                // Columns are created as text, so the number is kept in its text
                                // form, which the checks below trim and parse.
                                dataRow_must[columnIndex] = cell.NumericCellValue;
                                break;
                            case CellType.String:
                                dataRow_must[columnIndex] = cell.StringCellValue.Trim();
                                break;
                            default:
                                dataRow_must[columnIndex] = cell.ToString().Trim();//布尔值等取其文字
                                break;
                        }
                    }
                }

                // Rows whose first cell is empty or missing are neither added nor checked, even if
                // other cells are filled.
                if (!string.IsNullOrEmpty(dataRow_must[0].ToString()))
                {
                    // The row is added before it is checked; a failed check only adds a message
                    // and never removes the row.
                    dataTable.Rows.Add(dataRow_must);

                    //此处循环校验输入的Excel文件中的内容
                    if (colCount == 9)//批量汇兑
                    {
                        // Column 0 holds the sequence number; its text is repeated in every
                        // message for this row.
                        string xh = dataRow_must[0].ToString().Trim();
                        // A sequence cell that is not an integer adds a message. The value is stored
                        // so later code can read the last sequence number.
                        if (!int.TryParse(xh, out xhhd))//将序列号字符转成int型数据，去掉标题头
                        {
                            sbr.Append("序号为").Append(xh).Append("的序号格式不正确!\n");
                        }
                        // Removing dots and zeros leaves nothing for values such as "0", "0.00" or
                        // "00", so a zero amount is reported as empty.
                        string sm = dataRow_must[4].ToString().Trim();//金额
                        if (sm == null || "".Equals(sm) || (sm.Replace(".", "").Replace("0", "") == ""))
                        {
                            sbr.Append("序号为").Append(xh).Append("的金额不能为空!\n");
                        }
                        // Checks the format: digits only once the dots are removed, with no
                        // leading or trailing dot and at most one dot, so "1.2.3" is rejected.
                        if (sm.StartsWith(".") || sm.EndsWith(".") || sm.IndexOf(".") != sm.LastIndexOf(".") || !isNumeric(sm.Replace(".", "")))
                        {
                            sbr.Append("序号为").Append(xh).Append("的金额格式不正确!\n");
                        }
                        else if (sm.Contains(".") && sm.Length - sm.LastIndexOf(".") > 3)
                        {
                            // Reached only when the format passed. More than two digits after the
                            // dot fails: "12.345" has length 6 and its dot at index 2, giving 4,
                            // which is above 3. "12.34" gives 3 and passes.
                            sbr.Append("序号为").Append(xh).Append("的金额格式不正确!\n");
                        }

                        string ssh = dataRow_must[1].ToString().Trim(); //收款人账号
                        if (ssh == null || "".Equals(ssh))
                        {
                            sbr.Append("序号为").Append(xh).Append("的收款人账号不能为空!\n");
                        }
                        // isNumeric also fails on empty text, so an empty account gets this
                        // message as well as the empty one above.
                        if (!isNumeric(ssh))
                        {
                            sbr.Append("序号为").Append(xh).Append("的收款人账号格式不正确!\n");
                        }
                    }
                    else if (colCount == 25)//授薪类型的模板
                    {
                        // In the 25-column layout, rows are identified by the name in column 0, so
                        // messages name the person instead of a sequence number.
                        DataRow obj = dataRow_must;

                        //校验账号
                        string xm = obj[0].ToString().Trim();
                        string zjhm = obj[1].ToString().Trim();
                        if (string.IsNullOrEmpty(zjhm))
                        {
                            sbr.Append("姓名为:" + xm + "的身份证号不能为空!\n");
                        }
                        string sjh = obj[2].ToString().Trim();
                        if (string.IsNullOrEmpty(sjh))
                        {
                            sbr.Append("姓名为:" + xm + "的手机号不能为空!\n");
                        }
                        string zh = obj[3].ToString().Trim();
                        // Columns 3, 4 and 9 only need to be non-empty; their content is not
                        // checked further.
                        if (zh == "")
                        {
                            sbr.Append("姓名为:" + xm + "的账号不能为空!\n");
                        }
                        string dffs = obj[4].ToString().Trim();
                        if (dffs == "")
                        {
                            sbr.Append("姓名为:" + xm + "的代发类型不能为空!\n");
                        }
                        string je = obj[7].ToString().Trim();
                        // The amount in column 7 gets the same zero-as-empty, format and
                        // two-decimal rules as the 9-column amount.
                        if (je == null || "".Equals(je) || (je.Replace(".", "").Replace("0", "") == ""))
                        {
                            sbr.Append("姓名为:" + xm + "的实发金额不能为空!\n");
                        }
                        if (je.StartsWith(".") || je.EndsWith(".") || je.IndexOf(".") != je.LastIndexOf(".") || !isNumeric(je.Replace(".", "")))
                        {
                            sbr.Append("姓名为:" + xm + "的实发金额格式不正确!\n");
                        }
                        else if (je.Contains(".") && je.Length - je.LastIndexOf(".") > 3)
                        {
                            sbr.Append("姓名为:" + xm + "的实发金额格式不正确!\n");
                        }
                        string sfjn = obj[9].ToString().Trim();
                        if (sfjn == "")
                        {
                            sbr.Append("姓名为:" + xm + "的收款人是否境内非居民个人不能为空!\n");
                        }
                        //校验金额数
                        decimal sjgz;
                        // When je does not parse, TryParse leaves sjgz at 0, and the net check
                        // below compares with 0.
                        decimal.TryParse(je, out sjgz);//格式不正确的金额上面已提示
                        // strTodecimal turns an empty cell into 0 but throws FormatException on
                        // other non-numeric text, which ends the whole read instead of adding a
                        // message.
                        decimal srhjbiao = strTodecimal(obj[10].ToString().Trim());
                        decimal ylgz = strTodecimal(obj[11].ToString().Trim());
                        decimal jxgz = strTodecimal(obj[12].ToString().Trim());
                        decimal jbt = strTodecimal(obj[13].ToString().Trim());
                        decimal jbgz = strTodecimal(obj[14].ToString().Trim());
                        decimal qtsr = strTodecimal(obj[15].ToString().Trim());

                        // The income total in column 10 must equal columns 11 to 15 exactly. For
                        // example, 5000 against 3000 + 1500 + 300 + 200 + 0 passes.
                        if (srhjbiao != ylgz + jxgz + jbt + jbgz + qtsr)
                        {
                            sbr.Append("姓名为:" + xm + "的收入合计 不等于 基本工资+绩效工资+津补贴+加班工资+其他收入!\n");
                        }

                        // The expense total in column 16 must equal the sum of columns 17 to 24.
                        decimal zchj = strTodecimal(obj[16].ToString().Trim());
                        decimal yl = strTodecimal(obj[17].ToString().Trim());
                        decimal yb = strTodecimal(obj[18].ToString().Trim());
                        decimal zfgjj = strTodecimal(obj[19].ToString().Trim());
                        decimal sy = strTodecimal(obj[20].ToString().Trim());
                        decimal gs = strTodecimal(obj[21].ToString().Trim());
                        decimal grsds = strTodecimal(obj[22].ToString().Trim());
                        decimal kkje = strTodecimal(obj[23].ToString().Trim());
                        decimal qtzc = strTodecimal(obj[24].ToString().Trim());
                        if (zchj != yl + yb + zfgjj + sy + gs + grsds + kkje + qtzc)
                        {
                            sbr.Append("姓名为:" + xm + "的支出合计 不等于 养老保险+医疗保险+住房公积金+失业保险+工伤保险+个人所得税+考勤扣款+其他支出!\n");
                        }

                        // The net check is skipped when both totals are 0, so a row with a blank
                        // breakdown needs only a valid amount. Otherwise, income 5000 and expense
                        // 800 require an amount of exactly 4200.
                        if ((srhjbiao != 0 || zchj != 0) && (sjgz != srhjbiao - zchj))
                        {
                            sbr.Append("姓名为:" + xm + "的实发金额 不等于 收入合计-支出合计!\n");
                        }
                    }
                    else if (colCount == 41 || colCount == 21 || colCount == 42 || colCount == 22)
                    {
                        // These checks are shared by the 21, 22, 41 and 42 column layouts. The
                        // unit-name and breakdown checks further down depend on the width.
                        DataRow obj = dataRow_must;

                        //校验序号
                        string lineindex = obj[0].ToString();
                        // A non-integer sequence cell adds a message here too. A numeric cell
                        // arrives as its double value turned into text, so a cell holding 3 gives
                        // "3".
                        if (!int.TryParse(lineindex, out xhdf))
                        {
                            sbr.Append("序号为").Append(lineindex).Append("的序号格式不正确\n");
                        }

                        //账号
                        string zh = obj[1].ToString();

                        //校验币种
                        string currency = obj[2].ToString().Trim();
                        // Currency must equal CNY after trimming, and case matters. The untrimmed
                        // account from column 1, read just above, later decides between the
                        // new-account checks and the digits-only check.
                        if (string.IsNullOrEmpty(currency))
                        {
                            sbr.Append("序号为").Append(lineindex).Append("的币种不能为空\n");
                        }
                        else
                        {
                            if (!"CNY".Equals(currency))
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的币种只能为人民币CNY\n");
                            }
                        }

                        //校验中文名
                        string zwm = obj[5].ToString().Trim();
                        if (string.IsNullOrEmpty(zwm))
                        {
                            sbr.Append("序号为").Append(lineindex).Append("的中文名不能为空\n");
                        }
                        //校验交易金额
                        string amount = obj[3].ToString().Trim();
                        // A value containing a minus sign gets only the negative message and skips
                        // the format checks.
                        if (string.IsNullOrEmpty(amount))
                        {
                            sbr.Append("序号为").Append(lineindex).Append("的交易金额不能为空\n");
                        }
                        else
                        {
                            if (amount.Contains("-"))
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的交易金额不能为负数\n");
                            }
                            else
                            {
                                if (amount.Contains("."))
                                {
                                    // A leading dot, a second dot or any non-digit fails; the
                                    // pattern also accepts an empty remainder.
                                    if (amount.StartsWith(".") || amount.IndexOf(".") != amount.LastIndexOf(".") || !System.Text.RegularExpressions.Regex.IsMatch(amount.Replace(".", ""), "^[0-9]*$"))
                                    {
                                        sbr.Append("序号为").Append(lineindex).Append("的交易金额格式不正确\n");
                                    }
                                    // The tail after the first dot is measured even when the
                                    // format check above failed, so one value can get both
                                    // messages. For example, "10.125" has its first dot at index
                                    // 2, so index is 3 and the three-character tail "125" is
                                    // reported.
                                    int index = amount.IndexOf(".") + 1;//截取小数点后面长度
                                    if (amount.Substring(index, amount.Length - index).Length > 2)
                                    {
                                        sbr.Append("序号为").Append(lineindex).Append("的交易金额小数点后不能大于两位\n");
                                    }
                                }
                                else
                                {
                                    // Without a dot, the amount must be digits only.
                                    if (!System.Text.RegularExpressions.Regex.IsMatch(amount, "^[0-9]*$"))
                                    {
                                        sbr.Append("序号为").Append(lineindex).Append("的交易金额格式不正确\n");
                                    }
                                }
                            }
                        }
                        //校验国籍
                        //校验英文字符,以下用来校验国籍，发证国家，其他的用regex2来校验
                        System.Text.RegularExpressions.Regex regex1 = new System.Text.RegularExpressions.Regex("^[A-Z]+$");
                        // Nationality in column 8 is looked up only when non-empty; for new
                        // accounts it is also required to be uppercase letters below.
                        string guoji = obj[8].ToString().Trim();
                        if (!string.IsNullOrEmpty(guoji))
                        {
                            // checkConfig is asked whether the value exists under the NATION key;
                            // only a false result adds a message.
                            bool matched = config.DeviceConfig.checkConfig("NATION", guoji);
                            if (!matched)
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的国籍未找到匹配的国籍\n");
                            }

                        }
                        //校验发证国家
                        string fzgj = obj[9].ToString().Trim();
                        // The issuing country in column 9 goes through the same lookup as
                        // nationality.
                        if (!string.IsNullOrEmpty(fzgj))
                        {
                            bool matched = config.DeviceConfig.checkConfig("NATION", fzgj);
                            if (!matched)
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的发证国家未找到匹配的发证国家\n");
                            }
                        }
                        //校验职业类别
                        string zylb = obj[19].ToString().Trim();
                        if (!string.IsNullOrEmpty(zylb))
                        {
                            // Only the part before the first hyphen is looked up, so "12-abc"
                            // becomes "12". The shortened value is also what the new-account
                            // emptiness check sees, so "-abc" counts as empty.
                            if (zylb.Contains("-"))
                            {
                                zylb = zylb.Substring(0, zylb.IndexOf("-"));
                            }
                            bool matched = config.DeviceConfig.checkConfig("JOB", zylb);
                            if (!matched)
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的职业类别未找到匹配的职业类别\n");
                            }
                        }
                        //财政类型的模板，校验所属单位名称
                        if (colCount == 42 || colCount == 22)
                        {
                            // Only the 22 and 42 column layouts carry the unit name, in column 21.
                            string account_value = obj[21].ToString().Trim();
                            if (string.IsNullOrEmpty(account_value))
                            {
                                sbr.Append("序号为").Append(lineindex).Append("财政类型的模板，所属单位名称不可为空\n");
                            }
                        }

                        //账号为空时为代发新开户，需校验开户信息
                        if (string.IsNullOrEmpty(zh))
                        {
                            // This block runs only when the account in column 1 is empty, and it
                            // applies the holder-detail checks.
                            string gender = obj[7].ToString().Trim();
                            // The gender code in column 7 must be exactly "2", "3" or "9".
                            if (!"2".Equals(gender) && !"3".Equals(gender) && !"9".Equals(gender))
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的性别输入格式错误\n");
                            }

                            // The pattern needs at least one uppercase letter, so an empty
                            // nationality or issuing country fails here even though the lookups
                            // above skipped it.
                            bool matched = regex1.IsMatch(guoji);
                            if (!matched)
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的国籍只能为大写英文字母\n");
                            }
                            matched = regex1.IsMatch(fzgj);
                            if (!matched)
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的发证国家只能为大写英文字母\n");
                            }

                            string qzjg = obj[10].ToString().Trim();
                            if (string.IsNullOrEmpty(qzjg))
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的签发机关不能为空\n");
                            }
                            // Uses zylb after any hyphen suffix was cut off above.
                            if (string.IsNullOrEmpty(zylb))
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的职业类别不能为空\n");
                            }

                            /*
                             start 校验：固定电话与手机号码不能同时为空
                             固定电话与手机号码不能同时为空
                        固定电话最小7位
                        如果固定电话不为空，校验固定电话的格式
                        校验手机号码11位
                        手机号码必须以1开头
                        校验手机合格式
                        如果固定电话不为空，则最小必须为7位
                        */
                            var dhhm = obj[18].ToString().Trim();
                            // The fixed-line checks below test sjhm, from column 16, and the
                            // mobile checks test dhhm, from column 18, as their messages show.
                            var sjhm = obj[16].ToString().Trim();
                            // The row needs at least one of the two numbers; each later check runs
                            // only on a non-empty value, except the digits test.
                            if (string.IsNullOrEmpty(dhhm) && string.IsNullOrEmpty(sjhm))
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的固定电话与手机号码不能同时为空\n");
                            }
                            if (!string.IsNullOrEmpty(sjhm) && sjhm.Length < 7)
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的固定电话位数不能小于7位\n");
                            }
                            if (!string.IsNullOrEmpty(sjhm))
                            {
                                // Accepts an optional area code of 3 or 4 digits plus a hyphen,
                                // then 6 to 8 digits. For example, "010-1234567" passes, while
                                // "123456" passes the pattern but fails the 7-character minimum
                                // above.
                                if (!System.Text.RegularExpressions.Regex.IsMatch(sjhm, @"^(\d{3,4}-)?\d{6,8}$"))
                                {
                                    sbr.Append("序号为").Append(lineindex).Append("的固定电话校验不通过\n");
                                }
                            }


                            // When given, dhhm must be 11 characters long and start with 1.
                            if (!string.IsNullOrEmpty(dhhm) && dhhm.Length != 11)
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的手机号码位数必须为11位\n");
                            }
                            if (!string.IsNullOrEmpty(dhhm) && !dhhm.StartsWith("1"))
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的手机号格式不正确\n");
                            }
                            //校验手机号格式
                            System.Text.RegularExpressions.Regex regex2 = new System.Text.RegularExpressions.Regex("^[0-9]*$");
                            // The pattern allows empty text, so only a non-empty value with a
                            // non-digit is reported.
                            if (!System.Text.RegularExpressions.Regex.IsMatch(dhhm, @"^[0-9]*$"))
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的手机号码只能为数字\n");
                            }

                            string account_type = obj[11].ToString().Trim();
                            string account = obj[12].ToString().Trim();
                            // An empty type passes this digit pattern but then fails the whitelist
                            // below as an illegal type.
                            if (!regex2.IsMatch(account_type))
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的证件类型请输入数字代号\n");
                            }
                            if (string.IsNullOrEmpty(account))
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的证件号码不能为空\n");
                            }
                            // Whitelist of accepted type codes. Only 0, 2 and 10 get further
                            // checks on the number; the others are accepted with any non-empty
                            // number.
                            if ("0".Equals(account_type) || "2".Equals(account_type) || "3".Equals(account_type) ||
                                "4".Equals(account_type) || "5".Equals(account_type) || "7".Equals(account_type) || "9".Equals(account_type)
                            || "10".Equals(account_type) || "11".Equals(account_type) || "12".Equals(account_type)
                            || "13".Equals(account_type) || "18".Equals(account_type))
                            {
                                //校验证件类型-------start

                                if ("0".Equals(account_type) || "2".Equals(account_type) || "10".Equals(account_type))
                                {
                                    //当证件类型为0时校验身份证规则
                                    //输入的账号长度必须为18位  城镇常住户口，农村常住户口，亲属关系--则证件类型必须为0，证件号码必须为18位
                                    if (!CheckIDCard(account))
                                    {
                                        sbr.Append("序号为").Append(lineindex).Append("的二代身份证的证件号码不符合规则\n");
                                    }
                                    else
                                    {
                                        //校验二代身份证的证件号码与性别是否匹配
                                        if ("2".Equals(gender))
                                        {
                                            // The second-to-last digit's parity must fit the
                                            // gender code: "2" rejects an even digit and "3" an
                                            // odd one, and "9" skips the test. A number ending
                                            // "...0015" has 1 there, so it passes for "2" and
                                            // fails for "3". CheckIDCard already required this
                                            // character to be a digit, so int.Parse cannot fail.
                                            if (int.Parse(account.Substring(account.Length - 2, 1)) % 2 == 0)
                                            {
                                                sbr.Append("序号为").Append(lineindex).Append("的二代身份证的证件号码与性别不匹配\n");
                                            }
                                        }
                                        else if ("3".Equals(gender))
                                        {
                                            if (int.Parse(account.Substring(account.Length - 2, 1)) % 2 != 0)
                                            {
                                                sbr.Append("序号为").Append(lineindex).Append("的二代身份证的证件号码与性别不匹配\n");
                                            }
                                        }
                                    }
                                }
                                //校验证件类型-------end
                            }
                            else
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的证件类型不合法\n");
                            }

                            //校验证件签发日---------------------start
                            string qfri = obj[13].ToString().Trim();
                            if (string.IsNullOrEmpty(qfri))
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的证件签发日不能为空\n");
                            }
                            // An empty date also fails the 8-character length test, so it gets
                            // both messages; the content is not checked as a date.
                            if (qfri.Length != 8)
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的证件签发日输入不合法\n");
                            }
                            //校验证件签发日---------------------end
                            //校验证件到期日---------------------start
                            string dqri = obj[14].ToString().Trim();
                            // The expiry date in column 14 follows the same two rules as the issue
                            // date.
                            if (string.IsNullOrEmpty(dqri))
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的证件到期日不能为空\n");
                            }
                            if (dqri.Length != 8)
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的证件到期日输入不合法\n");
                            }
                            //校验证件到期日---------------------end
                            //校验地址---------------------------start
                            string dz = obj[15].ToString().Trim();//其中项目第5列、第8列、第10列、第16列、第18列在导入时要求非空，第19列导入时要求非空且只能为Y或N
                            if (string.IsNullOrEmpty(dz))
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的地址不能为空\n");
                            }
                            //校验地址---------------------------end
                            //校验短信--------------------------start
                            string sfqydx = obj[17].ToString().Trim();
                            // The SMS flag in column 17 must be exactly "Y" or "N" when a new
                            // account is opened.
                            if (string.IsNullOrEmpty(sfqydx))
                            {
                                sbr.Append("序号为").Append(lineindex).Append("代发新开户时，短信签约标志不能为空\n");
                            }
                            else
                            {
                                if (!"Y".Equals(sfqydx) && !"N".Equals(sfqydx))
                                {
                                    sbr.Append("序号为").Append(lineindex).Append("代发新开户时，短信签约标志只能为Y或N\n");
                                }
                                else
                                {
                                    if ("Y".Equals(sfqydx))
                                    {
                                        // Choosing Y requires dhhm to be present and to match 1
                                        // followed by exactly ten digits.
                                        if (string.IsNullOrEmpty(dhhm))
                                        {
                                            sbr.Append("序号为").Append(lineindex).Append("选择短信签约功能，手机号码不能为空\n");
                                        }
                                        else
                                        {
                                            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^(1)[\d]{10}$");
                                            if (!regex.IsMatch(dhhm))
                                            {
                                                sbr.Append("序号为").Append(lineindex).Append("的短信签约手机号码格式不正确，请检查\n");
                                            }
                                        }
                                    }
                                }
                            }//校验短信--------------------------end
                        }
                        else
                        {
                            // An existing account must be digits only. The text was not trimmed,
                            // so surrounding spaces make it fail.
                            System.Text.RegularExpressions.Regex regex2 = new System.Text.RegularExpressions.Regex("^[0-9]*$");
                            if (!regex2.IsMatch(zh))
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的账户只能为数字\n");
                            }
                        }

                        //校验金额数
                        if (obj.Table.Columns.Count == 42)//中国农业银行
                        {
                            // The table has exactly colCount columns, so the count identifies the
                            // layout. The 42-column breakdown starts one column later than the
                            // 41-column one because column 21 holds the unit name. The 21 and 22
                            // column layouts have no breakdown to check.
                            decimal srhjbiao = strTodecimal(obj[22].ToString().Trim());
                            decimal ylgz = strTodecimal(obj[23].ToString().Trim());
                            decimal jxgz = strTodecimal(obj[24].ToString().Trim());
                            decimal jbt = strTodecimal(obj[25].ToString().Trim());
                            decimal jbgz = strTodecimal(obj[26].ToString().Trim());
                            decimal qtsr = strTodecimal(obj[27].ToString().Trim());
                            // The income total must equal its five parts exactly; strTodecimal
                            // makes blank parts 0.
                            if (srhjbiao != ylgz + jxgz + jbt + jbgz + qtsr)
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的收入合计 不等于 基本工资+绩效工资+津补贴+加班工资+其他收入!\n");
                            }

                            decimal zchj = strTodecimal(obj[28].ToString().Trim());
                            decimal yl = strTodecimal(obj[29].ToString().Trim());
                            decimal yb = strTodecimal(obj[30].ToString().Trim());
                            decimal zfgjj = strTodecimal(obj[31].ToString().Trim());
                            decimal sy = strTodecimal(obj[32].ToString().Trim());
                            decimal gs = strTodecimal(obj[33].ToString().Trim());
                            decimal grsds = strTodecimal(obj[34].ToString().Trim());
                            decimal kkje = strTodecimal(obj[35].ToString().Trim());
                            // Seven personal deductions, columns 29 to 35, must add up to the
                            // expense total in column 28.
                            if (zchj != yl + yb + zfgjj + sy + gs + grsds + kkje)
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的支出合计 不等于 养老保险(个人)+医疗保险(个人)+住房公积金(个人)+失业保险(个人)+工伤保险(个人)+个人所得税(个人)+考勤扣款!\n");
                            }

                            decimal yljg = strTodecimal(obj[36].ToString().Trim());
                            decimal yljgy = strTodecimal(obj[37].ToString().Trim());
                            decimal ybdw = strTodecimal(obj[38].ToString().Trim());
                            decimal zfgjjd = strTodecimal(obj[39].ToString().Trim());
                            decimal symd = strTodecimal(obj[40].ToString().Trim());
                            decimal gsd = strTodecimal(obj[41].ToString().Trim());
                            // The unit insurance total in column 36 must equal the sum of columns
                            // 37 to 41.
                            if (yljg != yljgy + ybdw + zfgjjd + symd + gsd)
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的单位保险项 不等于 养老保险(单位)+医疗保险(单位)+住房公积金(单位)+失业保险(单位)+工伤保险(单位)!\n");
                            }

                            // The transaction amount is parsed after its format checks. A value
                            // those checks rejected counts as 0 here; its message is already added.
                            decimal sjje;
                            decimal.TryParse(amount, out sjje);
                            // Skipped when both totals are 0; otherwise, income 6000 and expense
                            // 1000 require a transaction amount of 5000.
                            if ((srhjbiao != 0 || zchj != 0) && (sjje != srhjbiao - zchj))
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的交易金额 不等于 收入合计-支出合计!\n");
                            }
                        }
                        else if (obj.Table.Columns.Count == 41)//农商行(无国籍)
                        {
                            // The 41-column layout gets the same three sums and net check, with
                            // every column one index lower than in the 42-column layout.
                            decimal srhjbiao = strTodecimal(obj[21].ToString().Trim());
                            decimal ylgz = strTodecimal(obj[22].ToString().Trim());
                            decimal jxgz = strTodecimal(obj[23].ToString().Trim());
                            decimal jbt = strTodecimal(obj[24].ToString().Trim());
                            decimal jbgz = strTodecimal(obj[25].ToString().Trim());
                            decimal qtsr = strTodecimal(obj[26].ToString().Trim());
                            if (srhjbiao != ylgz + jxgz + jbt + jbgz + qtsr)
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的收入合计 不等于 基本工资+绩效工资+津补贴+加班工资+其他收入!\n");
                            }

                            decimal zchj = strTodecimal(obj[27].ToString().Trim());
                            decimal yl = strTodecimal(obj[28].ToString().Trim());
                            decimal yb = strTodecimal(obj[29].ToString().Trim());
                            decimal zfgjj = strTodecimal(obj[30].ToString().Trim());
                            decimal sy = strTodecimal(obj[31].ToString().Trim());
                            decimal gs = strTodecimal(obj[32].ToString().Trim());
                            decimal grsds = strTodecimal(obj[33].ToString().Trim());
                            decimal kkje = strTodecimal(obj[34].ToString().Trim());
                            if (zchj != yl + yb + zfgjj + sy + gs + grsds + kkje)
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的支出合计 不等于 养老保险(个人)+医疗保险(个人)+住房公积金(个人)+失业保险(个人)+工伤保险(个人)+个人所得税(个人)+考勤扣款!\n");
                            }

                            decimal yljg = strTodecimal(obj[35].ToString().Trim());
                            decimal yljgy = strTodecimal(obj[36].ToString().Trim());
                            decimal ybdw = strTodecimal(obj[37].ToString().Trim());
                            decimal zfgjjd = strTodecimal(obj[38].ToString().Trim());
                            decimal symd = strTodecimal(obj[39].ToString().Trim());
                            decimal gsd = strTodecimal(obj[40].ToString().Trim());
                            if (yljg != yljgy + ybdw + zfgjjd + symd + gsd)
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的单位保险项 不等于 养老保险(单位)+医疗保险(单位)+住房公积金(单位)+失业保险(单位)+工伤保险(单位)!\n");
                            }

                            decimal sjje;
                            decimal.TryParse(amount, out sjje);
                            if ((srhjbiao != 0 || zchj != 0) && (sjje != srhjbiao - zchj))
                            {
                                sbr.Append("序号为").Append(lineindex).Append("的交易金额 不等于 收入合计-支出合计!\n");
                            }
                        }
                    }

                    else if (colCount == 16)//工行无助学类型
                    {
                        DataRow obj = dataRow_must;

                        string xh = obj[0].ToString();
                        // Sequence numbers in this layout go through the same integer test as the
                        // other layouts.
                        if (!int.TryParse(xh, out xhdk))//将序列号字符转成int型数据，去掉标题头
                        {
                            sbr.Append("序号为").Append(xh).Append("的序号格式不正确!\n");
                        }
                        // Drops every column after index 7, matching the read loop that stops at
                        // column 8. This runs after the first accepted row, so later rows are
                        // created with eight columns and remove nothing. A sheet with no accepted
                        // row keeps all 16 columns.
                        for (int i = dataTable.Columns.Count - 1; i > 7; i--)
                        {
                            dataTable.Columns.RemoveAt(i);
                        }
                    }
                }
            }
            return dataTable;
        }

        /// <summary>
        /// Returns true only for non-empty text made solely of the ASCII digits 0 to 9, bytes 48 to
        /// 57. ASCIIEncoding turns any non-ASCII character into '?', so full-width digits fail, and
        /// signs, dots and spaces fail too, which is why callers strip dots first.
        /// </summary>
        private static bool isNumeric(string str)
        {
            if (str == null || str.Length == 0)    //验证这个参数是否为空
            {
                return false;                           //是，就返回False
            }
            ASCIIEncoding ascii = new ASCIIEncoding();//new ASCIIEncoding 的实例
            byte[] bytestr = ascii.GetBytes(str);         //把string类型的参数保存到数组里

            foreach (byte c in bytestr)                   //遍历这个数组里的内容
            {
                if (c < 48 || c > 57)                         //判断是否为数字
                {
                    return false;                               //不是，就返回False
                }
            }
            return true;                                    //是，就返回True
        }

        public static decimal strTodecimal(string str)
        {
            if (str == "")
                return 0;

            // Uses the current culture with the default number style, so surrounding spaces and
            // thousands separators such as "1,000" are accepted, and non-numeric text throws
            // FormatException.
            return decimal.Parse(str);
        }

        /// <summary>
        /// 15位身份证校验规则
        /// </summary>
        /// <param name="idNumber"></param>
        /// <returns></returns>
        private static bool CheckIDCard15(string idNumber)
        {
            long n = 0;
            // The text must parse as a long of at least 10^14, which means at least 15 digits with
            // no leading zero.
            if (long.TryParse(idNumber, out n) == false || n < Math.Pow(10, 14))
            {
                return false;
            }
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            // The first two characters must appear in the x-separated list of two-digit codes;
            // IndexOf searches the whole list as one string.
            if (address.IndexOf(idNumber.Remove(2)) == -1)
            {
                return false;
            }
            // Digits 6 to 11 are reshaped with hyphens, so "850312" becomes "85-03-12" before
            // DateTime.TryParse, which reads it with the current culture.
            string birth = idNumber.Substring(6, 6).Insert(4, "-").Insert(2, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 18位身份证校验规则
        /// </summary>
        /// <param name="idNumber"></param>
        /// <returns></returns>
        public static bool CheckIDCard(string idNumber)
        {
            // Only 18-character numbers are checked; any other length, including 15, returns
            // false.
            if (idNumber.Length == 18)
            {
                return CheckIDCard18(idNumber);
            }
            return false;
        }
        /// <summary>
        /// 18位身份证校验规则
        /// </summary>
        /// <param name="idNumber"></param>
        /// <returns></returns>
        private static bool CheckIDCard18(string idNumber)
        {
            long n = 0;
            // The first 17 characters must form a number of at least 10^16, and the whole 18 must
            // parse once x or X is replaced by 0, so only the last character may be a letter.
            if (long.TryParse(idNumber.Remove(17), out n) == false
                || n < Math.Pow(10, 16) || long.TryParse(idNumber.Replace('x', '0').Replace('X', '0'), out n) == false)
            {
                return false;//数字验证
            }
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            if (address.IndexOf(idNumber.Remove(2)) == -1)
            {
                return false;//省份验证
            }
            // Digits 6 to 13 are read as year, month and day, so "19900115" becomes "1990-01-15"
            // before parsing.
            string birth = idNumber.Substring(6, 8).Insert(6, "-").Insert(4, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {
                return false;//生日验证
            }
            string[] arrVarifyCode = ("1,0,x,9,8,7,6,5,4,3,2").Split(',');
            string[] Wi = ("7,9,10,5,8,4,2,1,6,3,7,9,10,5,8,4,2").Split(',');
            char[] Ai = idNumber.Remove(17).ToCharArray();
            int sum = 0;
            // Each of the first 17 digits is multiplied by its weight in Wi and the products are
            // summed. The remainder mod 11 picks the expected last character from arrVarifyCode: a
            // sum of 100 leaves 1 and expects "0", and a remainder of 2 expects "x".
            for (int i = 0; i < 17; i++)
            {
                sum += int.Parse(Wi[i]) * int.Parse(Ai[i].ToString());
            }
            int y = -1;
            Math.DivRem(sum, 11, out y);
            // The last character is lowercased first, so X and x both match "x".
            if (arrVarifyCode[y] != idNumber.Substring(17, 1).ToLower())
            {
                return false;//校验码验证
            }
            return true;//符合GB11643-1999标准
        }
    }

}
