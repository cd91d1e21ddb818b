/*
 * Builds batch payment files in a window with seven tabs. Four tabs hold editable rows: batch pay,
 * batch deduction, batch remittance and cross-bank pay. Their rows come from an entry dialog, from
 * an Excel sheet, or from a re-import of a file this window wrote earlier. The other three tabs
 * show finance files as one text line per row. For each editable tab, rows live either in a
 * hand-built listInfo table or in an imported copy (ds_df, ds_dk, ds_hd, ds_kh), and the tab's
 * issg flag decides which one add, delete and edit use. After each change calcudata recounts the
 * rows and sums the amounts into the status labels, and export reads that count and sum back from
 * the labels. Export serializes the visible grid with an appendData overload, DES-encrypts it to
 * Base64 with the shared key, and writes it under a name built from dialog input, the date and a
 * daily sequence kept through DeviceConfig.
 */
using ExpressTools.config;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data.OleDb;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Security.Cryptography;
using System.IO;
using System.Collections;
namespace ExpressTools
{
    /// <summary>
    /// Tab indices follow the order pages are added to tabControl1, not the page names: 0 is
    /// tabPage3 (PLDF, batch pay), 1 is tabPage4 (PLDK, deduction), 2 is tabPage1 (PLHD,
    /// remittance), 3 is tabPage2 (KHDF, cross-bank), 4 is tabPage5 (CZS), 5 is tabPage6 (CZD) and
    /// 6 is tabPage7 (CZK). Every handler branches on SelectedIndex, so reordering the pages in
    /// InitializeComponent changes which code runs for each tab.
    /// </summary>
    public class Form_Tools : System.Windows.Forms.Form
    {
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripButton toolStripButton4;
        private TabControl tabControl1;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private ToolStripStatusLabel toolStripStatusLabel5;
        private ToolStripButton toolStripButton7;
        private TabPage tabPage3;
        private DataGridView dataGridView_PLDF;
        private TabPage tabPage4;
        private DataGridView dataGridView_PLDK;
        private ToolStripButton toolStripButton5;
        private TabPage tabPage1;
        private DataGridView dataGridView_PLHD;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem dfToolStripMenuItem;
        private ToolStripMenuItem dkToolStripMenuItem;
        private ToolStripMenuItem hdToolStripMenuItem;
        private ToolStripMenuItem fdmxToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButton6;
        /// <summary>
        /// listInfo to listInfo3 back tabs 0 to 3 while the tab's issg flag is false. Importing
        /// replaces them with empty tables, so the next hand entry into an empty grid rebuilds
        /// their columns. listInfo4 to listInfo6 are scratch tables for tabs 4 to 6: the grids get
        /// a ToTable copy of them, and then they are replaced.
        /// </summary>
        public DataTable listInfo = new DataTable();
        public DataTable listInfo1 = new DataTable();
        public DataTable listInfo2 = new DataTable();
        public DataTable listInfo3 = new DataTable();
        public DataTable listInfo4 = new DataTable();
        public DataTable listInfo5 = new DataTable();
        public DataTable listInfo6 = new DataTable();
        private string m_strConn = string.Empty;
        /// <summary>
        /// Shared key for EncryptFile and DecryptFileN. It is used as both the DES key and the IV,
        /// so it must encode to exactly 8 bytes, and a file can only be re-imported by a build that
        /// uses the same value.
        /// </summary>
        private static string key = "CHANGEME";
        private ToolStripMenuItem dfkhToolStripMenuItem;
        private TabPage tabPage2;
        private DataGridView dataGridView_KHDF;
        private ToolStripMenuItem dfczToolStripMenuItem;
        private ToolStripMenuItem dfczmxToolStripMenuItem;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem JCFileSToolStripMenuItem;
        private ToolStripMenuItem MXFileDToolStripMenuItem;
        private ToolStripMenuItem DKFileKToolStripMenuItem;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private DataGridView dataGridView_CZS;
        private DataGridView dataGridView_CZD;
        private DataGridView dataGridView_CZK;
        private ToolStripMenuItem cztfdkToolStripMenuItem;
        /// <summary>
        /// Holds the record most recently returned by an entry dialog. addRow reads nothing but
        /// this field, so it must be assigned before addRow runs.
        /// </summary>
        AddInfo AInfo = new AddInfo();//原始的结构对象  
        public DataSet dsNew = new DataSet();
        public DataSet dsNew1 = new DataSet();
        public DataSet dsNew2 = new DataSet();
        public DataSet dsNew3 = new DataSet();
        public DataSet dsNew4 = new DataSet();
        public DataSet dsNew5 = new DataSet();
        public DataSet dsNew6 = new DataSet();
        /// <summary>
        /// Copies of imported tables. When the matching issg flag is true, one of these is the
        /// grid's data source, and add, delete and edit on that tab work on it by column position.
        /// </summary>
        public DataTable ds_df = new DataTable();//初始化datatable
        public DataTable ds_dk = new DataTable();//初始化datatable
        public DataTable ds_hd = new DataTable();//初始化datatable
        public DataTable ds_kh = new DataTable();//初始化datatable
        public DataTable ds_czs = new DataTable();//初始化datatable
        public DataTable ds_czd = new DataTable();//初始化datatable
        public DataTable ds_czk = new DataTable();//初始化datatable
        public static string dataQ = "";
        /// <summary>
        /// Totals written by calcudata. They are static, so every instance of this form shares
        /// them.
        /// </summary>
        private static int rowcount = 0;
        private static decimal amtcount = 0;
        /// <summary>
        /// Set once by initData when the form is constructed. The finance export keys its daily
        /// sequence on this value, while the other exports take the current date at the moment of
        /// export.
        /// </summary>
        public static string dateTime = "";
        /// <summary>
        /// Copied from ExcelRead after an Excel import. The import branch maps 4 to the batch-pay
        /// tab, 5 to deduction, 6 to remittance and 7 to cross-bank; any other value loads nothing.
        /// </summary>
        public int amtIndex = 0;
        /// <summary>
        /// issg3 to issg6 are true while tabs 0 to 3 show an imported copy rather than their
        /// listInfo table. Import sets them and the clear button resets them.
        /// </summary>
        public bool issg3 = false;
        public bool issg4 = false;
        public bool issg5 = false;
        public bool issg6 = false;
        /// <summary>
        /// Last 序号 written for pay, deduction and remittance rows. addRow increments before
        /// writing, so a new row gets the last number plus one. Rebuilding a table sets the counter
        /// to 1, and imports set it from ExcelRead or from the last parsed row.
        /// </summary>
        public int xhdf = 0;
        public int xhdk = 0;
        public int xhhd = 0;
        /// <summary>
        /// Copied from ExcelRead after a K-file Excel import.
        /// </summary>
        public int czk = 0;
        /// <summary>
        /// Daily export sequence as a three-digit string, padded by the export handler and stored
        /// back through DeviceConfig.updateNumber after a file is written.
        /// </summary>
        public static string orderNum = "";

        /// <summary>
        /// Initial year, month and remark handed to KHFrm when a cross-bank export starts.
        /// </summary>
        public string khgznf = "";
        public string khgzyf = "";
        public string khbz = "";
        private System.Diagnostics.Stopwatch watch = new System.Diagnostics.Stopwatch();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent has to run first because the later setup reads no controls but the
        /// handlers assume they exist. initData then stamps dateTime with today's date as an
        /// eight-digit yyyyMMdd string.
        /// </summary>
        public Form_Tools()
        {
            InitializeComponent();
            initData();
            init();
        }
        /// <summary>
        /// Loads the stored sequence for dateTime from DeviceConfig into orderNum.
        /// </summary>
        public void initConfig()
        {
            orderNum = DeviceConfig.initNumber(dateTime);
        }
        private void initData()
        {
            DateTime date = DateTime.Now;
            dateTime = date.Date.ToString("yyyyMMdd");
        }
        private void init()
        {
            string str = "张三|男|汉|19900101|示例省示例市示例路１号|" +  
          "110101199001011234|示例市公安局|20171110|20271110|1|01|||" +        
          "|A | ";
            string[] strArray2 = str.Split('|');
        }
        /// <summary>
        /// Opens the entry dialog that matches the selected tab (0 to 3); tabs 4 to 6 do nothing.
        /// AInfo is reset before the dialog opens. Rows are added only when the dialog raises
        /// transfEvent, so closing it without sending adds nothing. One dialog can send several
        /// records, and each one passes through frm_transfEvent and addRow.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                AInfo = new AddInfo();
                FrmAdd frm = new FrmAdd();
                frm.transfEvent += new FrmAdd.TransfDelegate(frm_transfEvent);
                frm.ShowDialog();

            }
            else if (tabControl1.SelectedIndex == 1)
            {
                AInfo = new AddInfo();
                FormAdd1 frm = new FormAdd1();
                frm.transfEvent += new FormAdd1.TransfDelegate(frm_transfEvent);
                frm.ShowDialog();
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                AInfo = new AddInfo();
                HDAdd frm = new HDAdd();
                frm.transfEvent += new HDAdd.TransfDelegate(frm_transfEvent);
                frm.ShowDialog();
            }
            else if (tabControl1.SelectedIndex == 3)
            {
                AInfo = new AddInfo();
                KHAdd frm = new KHAdd();
                frm.transfEvent += new KHAdd.TransfDelegate(frm_transfEvent);
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// The dialog is modal, so the selected tab is still the one that opened it, and the record
        /// goes to that tab's table.
        /// </summary>
        public void frm_transfEvent(AddInfo addinfo)
        {
            AInfo = addinfo;
            addRow(tabControl1.SelectedIndex);
        }

        private void dataGridView_Tools_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }
        /// <summary>
        /// Appends AInfo as a row on tab n (0 pay, 1 deduction, 2 remittance, 3 cross-bank) and
        /// then recomputes the totals. If the tab's issg flag is set, the row goes by column
        /// position into the imported copy. Otherwise it goes by column name into the listInfo
        /// table, whose columns are rebuilt from scratch when the grid is empty. A rejected row
        /// shows a message and returns before calcudata, so the totals stay as they were.
        /// </summary>
        private void addRow(int n)
        {
            if (n == 0)
            {
                // Imported batch-pay table. The positional writes below assume the layout
                // ExcelRead produced: 序号 at 0, the fixed fields at 1 to 20, and the unit name at
                // 21 for the fiscal template.
                if (issg3)
                {
                    // A pay row is refused if its account, ID number or phone already appears in
                    // the table. Each check is skipped when the new value is empty, so any number
                    // of rows may leave these fields blank.
                    DataRow[] rows = ds_df.Select("账号='" + AInfo.ACCNO + "'");
                    if (!string.IsNullOrEmpty(AInfo.ACCNO) && rows.Length > 0)
                    {
                        MessageBox.Show("当前已存在账号:" + AInfo.ACCNO + " 不允许重复添加！");
                        return;
                    }
                    DataRow[] rowsIDNO = ds_df.Select("证件号码='" + AInfo.IDNO + "'");
                    if (!string.IsNullOrEmpty(AInfo.IDNO) && rowsIDNO.Length > 0)
                    {
                        MessageBox.Show("当前已存在证件号码:" + AInfo.IDNO + " 不允许重复添加！");
                        return;
                    }
                    DataRow[] rowsPHONE = ds_df.Select("手机号码='" + AInfo.PHONE + "'");
                    if (!string.IsNullOrEmpty(AInfo.PHONE) && rowsPHONE.Length > 0)
                    {
                        MessageBox.Show("当前已存在手机号码:" + AInfo.PHONE + " 不允许重复添加！");
                        return;
                    }
                    // Column counts tell the templates apart. 21 or 41 columns is the ordinary
                    // template and 22 or 42 the fiscal one with 所属单位名称; 41 and 42 carry the 20
                    // pay-item columns. A record from the ordinary form (PLDFMB "1") is refused by
                    // a fiscal table.
                    if (ds_df.Columns.Count == 22 || ds_df.Columns.Count == 42)
                    {
                        if ("1".Equals(AInfo.PLDFMB))
                        {
                            MessageBox.Show("请选择批量代发财政类型的模板添加数据！");
                            return;
                        }
                    }
                    // The row is built detached with NewRow and joins the table only at Rows.Add,
                    // so an early return leaves the table unchanged.
                    DataRow dr = ds_df.NewRow();
                    // Incremented before use. If the last assigned number was 5, this row gets 6.
                    xhdf++;
                    dr[0] = xhdf;
                    dr[1] = AInfo.ACCNO;
                    dr[2] = AInfo.CCY;
                    dr[3] = AInfo.AMOUNT;
                    dr[4] = AInfo.REMARK;
                    dr[5] = AInfo.C_NAME;
                    dr[6] = AInfo.E_NAME;
                    dr[7] = AInfo.SEX;
                    dr[8] = AInfo.NATION;
                    dr[9] = AInfo.FZGJ;
                    dr[10] = AInfo.QFJG;
                    dr[11] = AInfo.IDTYPE;
                    dr[12] = AInfo.IDNO;
                    dr[13] = AInfo.ZJQFR;
                    dr[14] = AInfo.ZJDQJ;
                    dr[15] = AInfo.ADDR;
                    dr[16] = AInfo.TEL;
                    dr[17] = AInfo.ISSIGN;
                    dr[18] = AInfo.PHONE;
                    dr[19] = AInfo.JOB;
                    dr[20] = AInfo.IPHONE;
                    // Only a fiscal record fills column 21; the check above keeps ordinary records
                    // out of 22- and 42-column tables.
                    if ("2".Equals(AInfo.PLDFMB))
                    {
                        dr[21] = AInfo.SSDWMC;
                    }
                    // Only detail tables (41 or 42 columns) hold pay items. For a 21- or 22-column
                    // table, the pay items of the record are not stored.
                    if (dr.Table.Columns.Count > 22)
                    {
                        int p = dr.Table.Columns.Count - 20;//明细模板的工资项：41列从第21列起，42列从第22列起
                        dr[p] = AInfo.SRHJ;
                        dr[p + 1] = AInfo.JBGZ;
                        dr[p + 2] = AInfo.JXGZ;
                        dr[p + 3] = AInfo.JBT;
                        dr[p + 4] = AInfo.JBGZ1;
                        dr[p + 5] = AInfo.QTSR;
                        dr[p + 6] = AInfo.ZCHJ;
                        dr[p + 7] = AInfo.YLBX1;
                        dr[p + 8] = AInfo.LBX1;
                        dr[p + 9] = AInfo.ZFGJJ1;
                        dr[p + 10] = AInfo.SYBX1;
                        dr[p + 11] = AInfo.GSBX1;
                        dr[p + 12] = AInfo.GRSDS;
                        dr[p + 13] = AInfo.KQKK;
                        dr[p + 14] = AInfo.DWBXX;
                        dr[p + 15] = AInfo.YLBX2;
                        dr[p + 16] = AInfo.LBX2;
                        dr[p + 17] = AInfo.ZFGJJ;
                        dr[p + 18] = AInfo.SYBX2;
                        dr[p + 19] = AInfo.GSBX2;
                    }
                    ds_df.Rows.Add(dr);
                }
                else
                {
                    // An empty grid means listInfo may have no columns or stale ones after an
                    // import or a clear. The schema is rebuilt and numbering restarts at 1. The
                    // rebuilt schema always includes the 20 pay-item columns, so a hand-built
                    // table has 41 columns for an ordinary record or 42 for a fiscal one.
                    if (dataGridView_PLDF.Rows.Count == 0)
                    {
                        listInfo.Columns.Clear();
                        xhdf = 1;
                        // Columns added by name alone are string columns, so every value, amounts
                        // included, is stored as text; calcudata parses amounts when it sums them.
                        listInfo.Columns.Add("序号");
                        listInfo.Columns.Add("账号");
                        listInfo.Columns.Add("币种");
                        listInfo.Columns.Add("交易金额");
                        listInfo.Columns.Add("附言");
                        listInfo.Columns.Add("中文名");
                        listInfo.Columns.Add("英文名");
                        listInfo.Columns.Add("性别");
                        listInfo.Columns.Add("国籍");
                        listInfo.Columns.Add("发证国家");
                        listInfo.Columns.Add("签发机关");
                        listInfo.Columns.Add("证件类型");
                        listInfo.Columns.Add("证件号码");
                        listInfo.Columns.Add("证件签发日");
                        listInfo.Columns.Add("证件到期日");
                        listInfo.Columns.Add("详细地址");
                        listInfo.Columns.Add("固定电话");
                        listInfo.Columns.Add("短信签约标志");
                        listInfo.Columns.Add("手机号码");
                        listInfo.Columns.Add("职业");
                        listInfo.Columns.Add("手机银行是否开立");
                        if ("2".Equals(AInfo.PLDFMB))
                        {
                            listInfo.Columns.Add("所属单位名称");
                        }
                        listInfo.Columns.Add("收入合计");
                        listInfo.Columns.Add("基本工资");
                        listInfo.Columns.Add("绩效工资");
                        listInfo.Columns.Add("津补贴");
                        listInfo.Columns.Add("加班工资");
                        listInfo.Columns.Add("其他收入");
                        listInfo.Columns.Add("支出合计");
                        listInfo.Columns.Add("养老保险(个人)");
                        listInfo.Columns.Add("医疗保险(个人)");
                        listInfo.Columns.Add("住房公积金(个人)");
                        listInfo.Columns.Add("失业保险(个人)");
                        listInfo.Columns.Add("工伤保险(个人)");
                        listInfo.Columns.Add("个人所得税(个人)");
                        listInfo.Columns.Add("考勤扣款");
                        listInfo.Columns.Add("单位保险项");
                        listInfo.Columns.Add("养老保险(单位)");
                        listInfo.Columns.Add("医疗保险(单位)");
                        listInfo.Columns.Add("住房公积金(单位)");
                        listInfo.Columns.Add("失业保险(单位)");
                        listInfo.Columns.Add("工伤保险(单位)");
                        // The first row is written by column name. This works for both the 41- and
                        // the 42-column schema because 所属单位名称 is touched only when it was created.
                        DataRow dr = listInfo.NewRow();
                        dr["序号"] = xhdf;
                        dr["账号"] = AInfo.ACCNO;
                        dr["币种"] = AInfo.CCY;
                        dr["交易金额"] = AInfo.AMOUNT;
                        dr["附言"] = AInfo.REMARK;
                        dr["中文名"] = AInfo.C_NAME;
                        dr["英文名"] = AInfo.E_NAME;
                        dr["性别"] = AInfo.SEX;
                        dr["国籍"] = AInfo.NATION;
                        dr["发证国家"] = AInfo.FZGJ;
                        dr["签发机关"] = AInfo.QFJG;
                        dr["证件类型"] = AInfo.IDTYPE;
                        dr["证件号码"] = AInfo.IDNO;
                        dr["证件签发日"] = AInfo.ZJQFR;
                        dr["证件到期日"] = AInfo.ZJDQJ;
                        dr["详细地址"] = AInfo.ADDR;
                        dr["固定电话"] = AInfo.TEL;
                        dr["短信签约标志"] = AInfo.ISSIGN;
                        dr["手机号码"] = AInfo.PHONE;
                        dr["职业"] = AInfo.JOB;
                        dr["手机银行是否开立"] = AInfo.IPHONE;
                        if ("2".Equals(AInfo.PLDFMB))
                        {
                            dr["所属单位名称"] = AInfo.SSDWMC;
                        }
                        dr["收入合计"] = AInfo.SRHJ;
                        dr["基本工资"] = AInfo.JBGZ;
                        dr["绩效工资"] = AInfo.JXGZ;
                        dr["津补贴"] = AInfo.JBT;
                        dr["加班工资"] = AInfo.JBGZ1;
                        dr["其他收入"] = AInfo.QTSR;
                        dr["支出合计"] = AInfo.ZCHJ;
                        dr["养老保险(个人)"] = AInfo.YLBX1;
                        dr["医疗保险(个人)"] = AInfo.LBX1;
                        dr["住房公积金(个人)"] = AInfo.ZFGJJ1;
                        dr["失业保险(个人)"] = AInfo.SYBX1;
                        dr["工伤保险(个人)"] = AInfo.GSBX1;
                        dr["个人所得税(个人)"] = AInfo.GRSDS;
                        dr["考勤扣款"] = AInfo.KQKK;
                        dr["单位保险项"] = AInfo.DWBXX;
                        dr["养老保险(单位)"] = AInfo.YLBX2;
                        dr["医疗保险(单位)"] = AInfo.LBX2;
                        dr["住房公积金(单位)"] = AInfo.ZFGJJ;
                        dr["失业保险(单位)"] = AInfo.SYBX2;
                        dr["工伤保险(单位)"] = AInfo.GSBX2;
                        listInfo.Rows.Add(dr); //加入到表中
                        dataGridView_PLDF.DataSource = new DataView(listInfo);//列刚重建，换一个视图让表格重新生成列
                    }
                    else
                    {
                        // Same three duplicate rules as the imported branch, checked against
                        // listInfo.
                        DataRow[] rows = listInfo.Select("账号='" + AInfo.ACCNO + "'");
                        if (!string.IsNullOrEmpty(AInfo.ACCNO) && rows.Length > 0)
                        {
                            MessageBox.Show("当前已存在账号:" + AInfo.ACCNO + " 不允许重复添加！");
                            return;
                        }
                        DataRow[] rowsIDNO = listInfo.Select("证件号码='" + AInfo.IDNO + "'");
                        if (!string.IsNullOrEmpty(AInfo.IDNO) && rowsIDNO.Length > 0)
                        {
                            MessageBox.Show("当前已存在证件号码:" + AInfo.IDNO + " 不允许重复添加！");
                            return;
                        }
                        DataRow[] rowsPHONE = listInfo.Select("手机号码='" + AInfo.PHONE + "'");
                        if (!string.IsNullOrEmpty(AInfo.PHONE) && rowsPHONE.Length > 0)
                        {
                            MessageBox.Show("当前已存在手机号码:" + AInfo.PHONE + " 不允许重复添加！");
                            return;
                        }
                        // Both directions are checked here: an ordinary record cannot enter a 22-
                        // or 42-column table, and a fiscal record cannot enter a 21- or 41-column
                        // one. That keeps the by-name write of 所属单位名称 below from targeting a
                        // missing column.
                        if (listInfo.Columns.Count == 22 || listInfo.Columns.Count == 42)
                        {
                            if ("1".Equals(AInfo.PLDFMB))
                            {
                                MessageBox.Show("请选择批量代发【财政类型】的模板添加数据！");
                                return;
                            }
                        }
                        else if (listInfo.Columns.Count == 21 || listInfo.Columns.Count == 41)
                        {
                            if ("2".Equals(AInfo.PLDFMB))
                            {
                                MessageBox.Show("请选择批量代发【普通类型】的模板添加数据！");
                                return;
                            }
                        }
                        DataRow dr = listInfo.NewRow();
                        xhdf++;
                        dr["序号"] = xhdf;
                        dr["账号"] = AInfo.ACCNO;
                        dr["币种"] = AInfo.CCY;
                        dr["交易金额"] = AInfo.AMOUNT;
                        dr["附言"] = AInfo.REMARK;
                        dr["中文名"] = AInfo.C_NAME;
                        dr["英文名"] = AInfo.E_NAME;
                        dr["性别"] = AInfo.SEX;
                        dr["国籍"] = AInfo.NATION;
                        dr["发证国家"] = AInfo.FZGJ;
                        dr["签发机关"] = AInfo.QFJG;
                        dr["证件类型"] = AInfo.IDTYPE;
                        dr["证件号码"] = AInfo.IDNO;
                        dr["证件签发日"] = AInfo.ZJQFR;
                        dr["证件到期日"] = AInfo.ZJDQJ;
                        dr["详细地址"] = AInfo.ADDR;
                        dr["固定电话"] = AInfo.TEL;
                        dr["短信签约标志"] = AInfo.ISSIGN;
                        dr["手机号码"] = AInfo.PHONE;
                        dr["职业"] = AInfo.JOB;
                        dr["手机银行是否开立"] = AInfo.IPHONE;
                        // Safe only because of the template check above; writing a column name the
                        // table lacks would throw.
                        if ("2".Equals(AInfo.PLDFMB))
                        {
                            dr["所属单位名称"] = AInfo.SSDWMC;
                        }
                        dr["收入合计"] = AInfo.SRHJ;
                        dr["基本工资"] = AInfo.JBGZ;
                        dr["绩效工资"] = AInfo.JXGZ;
                        dr["津补贴"] = AInfo.JBT;
                        dr["加班工资"] = AInfo.JBGZ1;
                        dr["其他收入"] = AInfo.QTSR;
                        dr["支出合计"] = AInfo.ZCHJ;
                        dr["养老保险(个人)"] = AInfo.YLBX1;
                        dr["医疗保险(个人)"] = AInfo.LBX1;
                        dr["住房公积金(个人)"] = AInfo.ZFGJJ1;
                        dr["失业保险(个人)"] = AInfo.SYBX1;
                        dr["工伤保险(个人)"] = AInfo.GSBX1;
                        dr["个人所得税(个人)"] = AInfo.GRSDS;
                        dr["考勤扣款"] = AInfo.KQKK;
                        dr["单位保险项"] = AInfo.DWBXX;
                        dr["养老保险(单位)"] = AInfo.YLBX2;
                        dr["医疗保险(单位)"] = AInfo.LBX2;
                        dr["住房公积金(单位)"] = AInfo.ZFGJJ;
                        dr["失业保险(单位)"] = AInfo.SYBX2;
                        dr["工伤保险(单位)"] = AInfo.GSBX2;
                        listInfo.Rows.Add(dr); //加入到表中
                        // The table keeps its schema, so rebinding DefaultView is enough; only a
                        // rebuilt schema needs the new DataView used in the first-row branch.
                        DataView dv = listInfo.DefaultView;
                        dataGridView_PLDF.DataSource = dv;
                    }
                }
            }
            else if (n == 1)
            {
                // Deduction rows are checked only on 第三方用户号, and only when it is non-empty.
                // Positions 0 to 7 follow the eight-column deduction layout.
                if (issg4)
                {
                    DataRow[] rows = ds_dk.Select("第三方用户号='" + AInfo.OTHUSERNO + "'");
                    if (!string.IsNullOrEmpty(AInfo.OTHUSERNO) && rows.Length > 0)
                    {
                        MessageBox.Show("当前已存在第三方用户号:" + AInfo.OTHUSERNO + " 不允许重复添加！");
                        return;
                    }
                    // Same positional layout as the rebuilt listInfo1 below: 序号, user number,
                    // name, account, amount, currency, address, memo.
                    DataRow dr = ds_dk.NewRow();
                    xhdk++;
                    dr[0] = xhdk;
                    dr[1] = AInfo.OTHUSERNO;
                    dr[2] = AInfo.DKNAME;
                    dr[3] = AInfo.DKNO;
                    dr[4] = AInfo.DKAMT;
                    dr[5] = AInfo.DKCCY;
                    dr[6] = AInfo.DKADDR;
                    dr[7] = AInfo.DKFY;
                    ds_dk.Rows.Add(dr);
                }
                else
                {
                    // Rebuilds the eight deduction columns and restarts numbering at 1. Column 4
                    // (代扣金额) is the one calcudata sums for this tab.
                    if (dataGridView_PLDK.Rows.Count == 0)
                    {
                        listInfo1.Columns.Clear();
                        xhdk = 1;
                        listInfo1.Columns.Add("序号");
                        listInfo1.Columns.Add("第三方用户号");
                        listInfo1.Columns.Add("代扣户名");
                        listInfo1.Columns.Add("代扣账号");
                        listInfo1.Columns.Add("代扣金额");
                        listInfo1.Columns.Add("币种");
                        listInfo1.Columns.Add("用户地址"); 
                        listInfo1.Columns.Add("附言");
                        DataRow dr = listInfo1.NewRow();
                        dr["序号"] = xhdk;
                        dr["第三方用户号"] = AInfo.OTHUSERNO;
                        dr["代扣户名"] = AInfo.DKNAME;
                        dr["代扣账号"] = AInfo.DKNO;
                        dr["代扣金额"] = AInfo.DKAMT;
                        dr["币种"] = AInfo.DKCCY;
                        dr["用户地址"] = AInfo.DKADDR;
                        dr["附言"] = AInfo.DKFY;
                        listInfo1.Rows.Add(dr); //加入到表中
                        dataGridView_PLDK.DataSource = new DataView(listInfo1);//列刚重建，换一个视图让表格重新生成列
                    }
                    else
                    {
                        // Duplicate check on the hand-built deduction table, with the same rule as
                        // the imported branch.
                        DataRow[] rows = listInfo1.Select("第三方用户号='" + AInfo.OTHUSERNO + "'");
                        if (!string.IsNullOrEmpty(AInfo.OTHUSERNO) && rows.Length > 0)
                        {
                            MessageBox.Show("当前已存在第三方用户号:" + AInfo.OTHUSERNO + " 不允许重复添加！");
                            return;
                        }
                        DataRow dr = listInfo1.NewRow();
                        xhdk++;
                        dr["序号"] = xhdk;
                        dr["第三方用户号"] = AInfo.OTHUSERNO;
                        dr["代扣户名"] = AInfo.DKNAME;
                        dr["代扣账号"] = AInfo.DKNO;
                        dr["代扣金额"] = AInfo.DKAMT;
                        dr["币种"] = AInfo.DKCCY;
                        dr["用户地址"] = AInfo.DKADDR;
                        dr["附言"] = AInfo.DKFY;
                        listInfo1.Rows.Add(dr); //加入到表中
                        DataView dv = listInfo1.DefaultView;
                        dataGridView_PLDK.DataSource = dv;
                    }
                }
            }
            else if (n == 2)
            {
                // Remittance rows get no duplicate check. Positions 0 to 8 follow the nine-column
                // layout.
                if (issg5)
                {
                    DataRow dr = ds_hd.NewRow();
                    xhhd++;
                    dr[0] = xhhd;
                    dr[1] = AInfo.hdAcctNo;
                    dr[2] = AInfo.hdAcctName;
                    dr[3] = AInfo.hdccy;
                    dr[4] = AInfo.hdAmount;
                    dr[5] = AInfo.hdBankName;
                    dr[6] = AInfo.hdBankAddr;
                    dr[7] = AInfo.hdUse;
                    dr[8] = AInfo.hdMemo;
                    ds_hd.Rows.Add(dr);
                }
                else
                {
                    // Rebuilds the nine remittance columns. Column 4 (汇款金额) is the summed amount.
                    if (dataGridView_PLHD.Rows.Count == 0)
                    {
                        listInfo2.Columns.Clear();
                        xhhd = 1;
                        listInfo2.Columns.Add("序号");
                        listInfo2.Columns.Add("收款人账号");
                        listInfo2.Columns.Add("收款人名称");
                        listInfo2.Columns.Add("币种");
                        listInfo2.Columns.Add("汇款金额");
                        listInfo2.Columns.Add("收款行行名");
                        listInfo2.Columns.Add("收款行地址"); 
                        listInfo2.Columns.Add("汇款用途");
                        listInfo2.Columns.Add("备注");
                        DataRow dr = listInfo2.NewRow();
                        dr["序号"] = xhhd;
                        dr["收款人账号"] = AInfo.hdAcctNo;
                        dr["收款人名称"] = AInfo.hdAcctName;
                        dr["币种"] = AInfo.hdccy;
                        dr["汇款金额"] = AInfo.hdAmount;
                        dr["收款行行名"] = AInfo.hdBankName;
                        dr["收款行地址"] = AInfo.hdBankAddr;
                        dr["汇款用途"] = AInfo.hdUse;
                        dr["备注"] = AInfo.hdMemo;
                        listInfo2.Rows.Add(dr); //加入到表中
                        dataGridView_PLHD.DataSource = new DataView(listInfo2);//列刚重建，换一个视图让表格重新生成列
                    }
                    else
                    {
                        DataRow dr = listInfo2.NewRow();
                        xhhd++;
                        dr["序号"] = xhhd;
                        dr["收款人账号"] = AInfo.hdAcctNo;
                        dr["收款人名称"] = AInfo.hdAcctName;
                        dr["币种"] = AInfo.hdccy;
                        dr["汇款金额"] = AInfo.hdAmount;
                        dr["收款行行名"] = AInfo.hdBankName;
                        dr["收款行地址"] = AInfo.hdBankAddr;
                        dr["汇款用途"] = AInfo.hdUse;
                        dr["备注"] = AInfo.hdMemo;
                        listInfo2.Rows.Add(dr); //加入到表中
                        DataView dv = listInfo2.DefaultView;
                        dataGridView_PLHD.DataSource = dv;
                    }
                }
            }
            else if (n == 3)
            {
                // Cross-bank rows have no 序号 column and no counter. They fill 25 columns by
                // position, with the transfer type at 4 and the amount that calcudata sums at 7.
                if (issg6)
                {
                    DataRow dr = ds_kh.NewRow();
                    dr[0] = AInfo.KHKHXM;
                    dr[1] = AInfo.KHIDCARD;
                    dr[2] = AInfo.KHPHONE;
                    dr[3] = AInfo.KHKHZH;
                    dr[4] = AInfo.KHKHLX;
                    dr[5] = AInfo.KHKHYK;
                    dr[6] = AInfo.KHKHHH;
                    dr[7] = AInfo.KHKHJE;
                    dr[8] = AInfo.KHKHYT;
                    dr[9] = AInfo.KHJMSF;
                    dr[10] = AInfo.KHSRHJ;
                    dr[11] = AInfo.KHJBGZ;
                    dr[12] = AInfo.KHJXGZ;
                    dr[13] = AInfo.KHJBT;
                    dr[14] = AInfo.KHJBGZ1;
                    dr[15] = AInfo.KHQTSR;
                    dr[16] = AInfo.KHZCHJ;
                    dr[17] = AInfo.KHYLBX1;
                    dr[18] = AInfo.KHLBX1;
                    dr[19] = AInfo.KHZFGJJ1;
                    dr[20] = AInfo.KHSYBX1;
                    dr[21] = AInfo.KHGSBX1;
                    dr[22] = AInfo.KHGRSDS;
                    dr[23] = AInfo.KHKQKK;
                    dr[24] = AInfo.KHKHZC;
                    ds_kh.Rows.Add(dr);
                }
                else
                {
                    // Rebuilds the 25 cross-bank columns; a leading '*' marks names of required
                    // fields, and the names are used as they stand.
                    if (dataGridView_KHDF.Rows.Count == 0)
                    {
                        listInfo3.Columns.Clear();
                        listInfo3.Columns.Add("*姓名");
                        listInfo3.Columns.Add("*身份证号");
                        listInfo3.Columns.Add("*手机号");
                        listInfo3.Columns.Add("*账号");
                        listInfo3.Columns.Add("*代发类型");
                        listInfo3.Columns.Add("收款银行");
                        listInfo3.Columns.Add("收款银行行号");
                        listInfo3.Columns.Add("*实发金额");
                        listInfo3.Columns.Add("付款用途");
                        listInfo3.Columns.Add("*收款人是否境内非居民个人");
                        listInfo3.Columns.Add("收入合计");
                        listInfo3.Columns.Add("基本工资");
                        listInfo3.Columns.Add("绩效工资");
                        listInfo3.Columns.Add("津补贴");
                        listInfo3.Columns.Add("加班工资");
                        listInfo3.Columns.Add("其他收入");
                        listInfo3.Columns.Add("支出合计");
                        listInfo3.Columns.Add("养老保险");
                        listInfo3.Columns.Add("医疗保险");
                        listInfo3.Columns.Add("住房公积金");
                        listInfo3.Columns.Add("失业保险");
                        listInfo3.Columns.Add("工伤保险");
                        listInfo3.Columns.Add("个人所得税");
                        listInfo3.Columns.Add("考勤扣款");
                        listInfo3.Columns.Add("其他支出");
                        DataRow dr = listInfo3.NewRow();
                        dr["*姓名"] = AInfo.KHKHXM;
                        dr["*身份证号"] = AInfo.KHIDCARD;
                        dr["*手机号"] = AInfo.KHPHONE;
                        dr["*账号"] = AInfo.KHKHZH;
                        dr["*代发类型"] = AInfo.KHKHLX;
                        dr["收款银行"] = AInfo.KHKHYK;
                        dr["收款银行行号"] = AInfo.KHKHHH;
                        dr["*实发金额"] = AInfo.KHKHJE;
                        dr["付款用途"] = AInfo.KHKHYT;
                        dr["*收款人是否境内非居民个人"] = AInfo.KHJMSF;
                        dr["收入合计"] = AInfo.KHSRHJ;
                        dr["基本工资"] = AInfo.KHJBGZ;
                        dr["绩效工资"] = AInfo.KHJXGZ;
                        dr["津补贴"] = AInfo.KHJBT;
                        dr["加班工资"] = AInfo.KHJBGZ1;
                        dr["其他收入"] = AInfo.KHQTSR;
                        dr["支出合计"] = AInfo.KHZCHJ;
                        dr["养老保险"] = AInfo.KHYLBX1;
                        dr["医疗保险"] = AInfo.KHLBX1;
                        dr["住房公积金"] = AInfo.KHZFGJJ1;
                        dr["失业保险"] = AInfo.KHSYBX1;
                        dr["工伤保险"] = AInfo.KHGSBX1;
                        dr["个人所得税"] = AInfo.KHGRSDS;
                        dr["考勤扣款"] = AInfo.KHKQKK;
                        dr["其他支出"] = AInfo.KHKHZC;
                        listInfo3.Rows.Add(dr); //加入到表中
                        dataGridView_KHDF.DataSource = new DataView(listInfo3);//列刚重建，换一个视图让表格重新生成列
                    }
                    else
                    {
                        DataRow dr = listInfo3.NewRow();
                        dr["*姓名"] = AInfo.KHKHXM;
                        dr["*身份证号"] = AInfo.KHIDCARD;
                        dr["*手机号"] = AInfo.KHPHONE;
                        dr["*账号"] = AInfo.KHKHZH;
                        dr["*代发类型"] = AInfo.KHKHLX;
                        dr["收款银行"] = AInfo.KHKHYK;
                        dr["收款银行行号"] = AInfo.KHKHHH;
                        dr["*实发金额"] = AInfo.KHKHJE;
                        dr["付款用途"] = AInfo.KHKHYT;
                        dr["*收款人是否境内非居民个人"] = AInfo.KHJMSF;
                        dr["收入合计"] = AInfo.KHSRHJ;
                        dr["基本工资"] = AInfo.KHJBGZ;
                        dr["绩效工资"] = AInfo.KHJXGZ;
                        dr["津补贴"] = AInfo.KHJBT;
                        dr["加班工资"] = AInfo.KHJBGZ1;
                        dr["其他收入"] = AInfo.KHQTSR;
                        dr["支出合计"] = AInfo.KHZCHJ;
                        dr["养老保险"] = AInfo.KHYLBX1;
                        dr["医疗保险"] = AInfo.KHLBX1;
                        dr["住房公积金"] = AInfo.KHZFGJJ1;
                        dr["失业保险"] = AInfo.KHSYBX1;
                        dr["工伤保险"] = AInfo.KHGSBX1;
                        dr["个人所得税"] = AInfo.KHGRSDS;
                        dr["考勤扣款"] = AInfo.KHKQKK;
                        dr["其他支出"] = AInfo.KHKHZC;
                        listInfo3.Rows.Add(dr); //加入到表中
                        DataView dv = listInfo3.DefaultView;
                        dataGridView_KHDF.DataSource = dv;
                    }
                }
            }
            // n comes from SelectedIndex, so these totals are for the tab that just received the
            // row.
            calcudata();
        }
        /// <summary>
        /// 删除单行数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Removes the DataRow behind the grid's current row from whichever table backs the
            // tab, the imported copy or listInfo. Only the current row goes, even if several rows
            // are selected. An empty grid returns at once because CurrentRow would be null.
            if (tabControl1.SelectedIndex == 0)
            {
                if (dataGridView_PLDF.RowCount == 0)
                {
                    return;
                }
                if (listInfo != null)
                {
                    if (issg3)
                    {
                        // Under an import the grid is bound straight to ds_df, so the row is
                        // removed from that table.
                        ds_df.Rows.Remove(((DataRowView)dataGridView_PLDF.CurrentRow.DataBoundItem).Row);
                    }
                    else
                    {
                        DataView dv = listInfo.DefaultView;
                        dv.Table.Rows.Remove(((DataRowView)dataGridView_PLDF.CurrentRow.DataBoundItem).Row);//按所选行删除，表格排序后行号与表中顺序不同
                        dataGridView_PLDF.DataSource = dv.Table.DefaultView;
                    }
                }
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                if (dataGridView_PLDK.RowCount == 0)
                {
                    return;
                }
                if (listInfo1 != null)
                {
                    if(issg4)
                    {
                        ds_dk.Rows.Remove(((DataRowView)dataGridView_PLDK.CurrentRow.DataBoundItem).Row);
                    }
                    else
                    {
                        DataView dv = listInfo1.DefaultView;
                        dv.Table.Rows.Remove(((DataRowView)dataGridView_PLDK.CurrentRow.DataBoundItem).Row);//按所选行删除，表格排序后行号与表中顺序不同
                    }
                }
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                if (dataGridView_PLHD.RowCount == 0)
                {
                    return;
                }
                if (listInfo2 != null)
                {
                    if (issg5)
                    {
                        ds_hd.Rows.Remove(((DataRowView)dataGridView_PLHD.CurrentRow.DataBoundItem).Row);
                    }
                    else
                    {
                        DataView dv = listInfo2.DefaultView;
                        dv.Table.Rows.Remove(((DataRowView)dataGridView_PLHD.CurrentRow.DataBoundItem).Row);//按所选行删除，表格排序后行号与表中顺序不同
                    }
                }
            }
            else if (tabControl1.SelectedIndex == 3)
            {
                if (dataGridView_KHDF.RowCount == 0)
                {
                    return;
                }
                if (listInfo3 != null)
                {
                    if (issg6)
                    {
                        ds_kh.Rows.Remove(((DataRowView)dataGridView_KHDF.CurrentRow.DataBoundItem).Row);
                    }
                    else
                    {
                        DataView dv = listInfo3.DefaultView;
                        dv.Table.Rows.Remove(((DataRowView)dataGridView_KHDF.CurrentRow.DataBoundItem).Row);//按所选行删除，表格排序后行号与表中顺序不同
                    }
                }
            }
            // Refreshes the count and sum so the export header, which reads the status labels,
            // matches the remaining rows.
            calcudata();
        }
        /// <summary>
        /// 导入文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Loads an Excel sheet or an encrypted file written by the tabs 0 to 2 export into one
            // of the editable tabs, and switches to that tab.
            OpenFileDialog fdlg = new OpenFileDialog();
            fdlg.Filter = "表格|*.xls;*.xlsx|加密文件|*.prirerix";
            if (fdlg.ShowDialog() == DialogResult.OK)
            {
                string strFileN = fdlg.FileName;
                // Contains matches ".xls" anywhere in the path, and ".xlsx" already contains it,
                // so every Excel file name takes this branch.
                if (strFileN.Contains(".xls")||strFileN.Contains(".xlsx"))
                {
                    // Reads the sheet named Sheet1. Afterward the code treats ExcelRead.sbr as
                    // message text and copies the counters from ExcelRead's static fields.
                    DataTable ds = ExcelRead.ExcelToDataTable(strFileN, "Sheet1", "");
                    StringBuilder sb = ExcelRead.sbr;
                    // Any message text stops the import before the counters are copied, so the
                    // tabs keep their current data.
                    if (!string.IsNullOrEmpty(sb.ToString()))//带出行业提示
                    {
                        MessageBox.Show(sb.ToString());
                        return;
                    }
                    // The counters are copied before ds is checked for null, so a sheet that
                    // yields no table still resets them.
                    xhdk = ExcelRead.xhdk;
                    xhdf = ExcelRead.xhdf;
                    xhhd = ExcelRead.xhhd;
                    amtIndex = ExcelRead.amtIndex;
                    //导入代扣
                    if (ds != null && amtIndex == 5)
                    {
                        // Copy gives the grid a table of its own. listInfo1 is emptied so that,
                        // after a later clear, the first hand entry rebuilds its columns. issg4
                        // routes add, delete and edit to ds_dk.
                        ds_dk = ds.Copy();
                        this.dataGridView_PLDK.DataSource = ds_dk;
                        tabControl1.SelectTab("tabPage4");
                        listInfo1 = new DataTable();
                        issg4 = true;
                    }
                    else if (ds != null && amtIndex == 4)
                    {
                        // Same steps for batch pay: ds_df becomes the source and issg3 is set.
                        ds_df = ds.Copy();
                        this.dataGridView_PLDF.DataSource = ds_df;
                        tabControl1.SelectTab("tabPage3");
                        listInfo = new DataTable();
                        issg3 = true;
                    }
                    else if (ds != null && amtIndex == 6)
                    {
                        // Same steps for remittance with ds_hd and issg5.
                        ds_hd = ds.Copy();
                        this.dataGridView_PLHD.DataSource = ds_hd;
                        tabControl1.SelectTab("tabPage1");
                        listInfo2 = new DataTable();
                        issg5 = true;
                    }
                    else if (ds != null && amtIndex == 7)
                    {
                        // Same steps for cross-bank with ds_kh and issg6.
                        ds_kh = ds.Copy();
                        this.dataGridView_KHDF.DataSource = ds_kh;
                        tabControl1.SelectTab("tabPage2");
                        listInfo3 = new DataTable();
                        issg6 = true;
                    }
                }
                else if (strFileN.Contains(".prirerix"))
                {
                    // The file holds Base64 text from EncryptFile. Decrypted, it reads
                    // "header,;body". For these tabs the header is tab|count|sum|purpose, written
                    // by appendData(yt), and each body row ends with ';'.
                    string str = File.ReadAllText(strFileN);
                    string strXml = DecryptFileN(str, key);
                    // Regex.Split treats ",;" as a pattern; it has no special characters, so it
                    // behaves as a literal split.
                    string[] strs = Regex.Split(strXml,",;",RegexOptions.IgnoreCase);
                    // Nothing loads unless the text splits into exactly two parts and starts with
                    // 0, 1 or 2, the tab indices written by appendData(yt). Files from the
                    // cross-bank or finance exports fall through without a message.
                    if (strs.Length == 2)
                    {
                        string strType = strs[0];
                        string[] strB = strType.Split('|');
                        string type = strB[3];
                        string str1 = strs[1];
                        // The first character of the header is the tab index, which picks the
                        // table to rebuild.
                        if (strXml.Substring(0, 1) == "0")
                        {
                            // Rebuilds listInfo in the 42-column fiscal detail schema whatever
                            // layout the file came from. Later adds and edits therefore treat the
                            // loaded table as fiscal detail.
                            listInfo = new DataTable();
                            xhdf = 1;
                            listInfo.Columns.Add("序号");
                            listInfo.Columns.Add("账号");
                            listInfo.Columns.Add("币种");
                            listInfo.Columns.Add("交易金额");
                            listInfo.Columns.Add("附言");
                            listInfo.Columns.Add("中文名");
                            listInfo.Columns.Add("英文名");
                            listInfo.Columns.Add("性别");
                            listInfo.Columns.Add("国籍");
                            listInfo.Columns.Add("发证国家");
                            listInfo.Columns.Add("签发机关");
                            listInfo.Columns.Add("证件类型");
                            listInfo.Columns.Add("证件号码");
                            // This column is named 证件起始日 here but 证件签发日 in addRow. After this
                            // import, rows are added to ds_df by position, so the name difference
                            // does not affect adding.
                            listInfo.Columns.Add("证件起始日");
                            listInfo.Columns.Add("证件到期日");
                            listInfo.Columns.Add("详细地址");
                            listInfo.Columns.Add("固定电话");
                            listInfo.Columns.Add("短信签约标志");
                            listInfo.Columns.Add("手机号码");
                            listInfo.Columns.Add("职业");
                            listInfo.Columns.Add("手机银行是否开立");
                            listInfo.Columns.Add("所属单位名称");
                            listInfo.Columns.Add("收入合计");
                            listInfo.Columns.Add("基本工资");
                            listInfo.Columns.Add("绩效工资");
                            listInfo.Columns.Add("津补贴");
                            listInfo.Columns.Add("加班工资");
                            listInfo.Columns.Add("其他收入");
                            listInfo.Columns.Add("支出合计");
                            listInfo.Columns.Add("养老保险(个人)");
                            listInfo.Columns.Add("医疗保险(个人)");
                            listInfo.Columns.Add("住房公积金(个人)");
                            listInfo.Columns.Add("失业保险(个人)");
                            listInfo.Columns.Add("工伤保险(个人)");
                            listInfo.Columns.Add("个人所得税(个人)");
                            listInfo.Columns.Add("考勤扣款");
                            listInfo.Columns.Add("单位保险项");
                            listInfo.Columns.Add("养老保险(单位)");
                            listInfo.Columns.Add("医疗保险(单位)");
                            listInfo.Columns.Add("住房公积金(单位)");
                            listInfo.Columns.Add("失业保险(单位)");
                            listInfo.Columns.Add("工伤保险(单位)");
                            string[] strings = str1.Split(';');
                            // Every row ends with ';', so the last split element is empty and the
                            // loop stops one short of the array length.
                            for (int i = 0; i < strings.Length - 1; i++)
                            {
                                //创建新行
                                DataRow dr = listInfo.NewRow();

                                // Worked case: a 42-column row exports as 44 fields, so p is 21.
                                // Fields 0 to 12 are grid columns 0 to 12. Fields 13 to 20 are
                                // grid columns 14 to 21, where 20 is the unit name. Pay items sit
                                // at 21 to 40, "01" at 41, the held column-13 value at 42 (p +
                                // 21), and the remaining "EN" at 43.
                                string[] strstring = strings[i].Split('|');
                                // appendData(yt) writes 43 fields a row for 21- and 41-column batches and 44, with
                                // 所属单位名称 at 20, for 22- and 42-column ones: the pay items start at p.
                                int p = strstring.Length - 23;
                                //分割出的数据加入新行中
                                dr["序号"] = strstring[0];
                                xhdf = int.Parse(strstring[0]);//下一行接着导入的行编号
                                dr["账号"] = strstring[1];
                                dr["币种"] = strstring[2];
                                dr["交易金额"] = strstring[3];
                                dr["附言"] = strstring[4];
                                dr["中文名"] = strstring[5];
                                dr["英文名"] = strstring[6];
                                dr["性别"] = strstring[7];
                                dr["国籍"] = strstring[8];
                                dr["发证国家"] = strstring[9];
                                dr["签发机关"] = strstring[10];
                                dr["证件类型"] = strstring[11];
                                dr["证件号码"] = strstring[12];
                                // Column 13 was moved behind the fixed "01" field at export, so it
                                // is read from p + 21: 41 for a 43-field row, 42 for a 44-field
                                // row.
                                dr["证件起始日"] = strstring[p + 21];
                                dr["证件到期日"] = strstring[13];
                                dr["详细地址"] = strstring[14];
                                dr["固定电话"] = strstring[15];
                                dr["短信签约标志"] = strstring[16];
                                dr["手机号码"] = strstring[17];
                                dr["职业"] = strstring[18];
                                dr["手机银行是否开立"] = strstring[19];
                                // Only 44-field rows, which came from 22- or 42-column tables,
                                // carry a unit name at index 20.
                                if (p == 21)
                                {
                                    dr["所属单位名称"] = strstring[20];
                                }
                                if (strstring.Length > 22)
                                {
                                    dr["收入合计"] = strstring[p];
                                    dr["基本工资"] = strstring[p + 1];
                                    dr["绩效工资"] = strstring[p + 2];
                                    dr["津补贴"] = strstring[p + 3];
                                    dr["加班工资"] = strstring[p + 4];
                                    dr["其他收入"] = strstring[p + 5];
                                    dr["支出合计"] = strstring[p + 6];
                                    dr["养老保险(个人)"] = strstring[p + 7];
                                    dr["医疗保险(个人)"] = strstring[p + 8];
                                    dr["住房公积金(个人)"] = strstring[p + 9];
                                    dr["失业保险(个人)"] = strstring[p + 10];
                                    dr["工伤保险(个人)"] = strstring[p + 11];
                                    dr["个人所得税(个人)"] = strstring[p + 12];
                                    dr["考勤扣款"] = strstring[p + 13];
                                    dr["单位保险项"] = strstring[p + 14];
                                    dr["养老保险(单位)"] = strstring[p + 15];
                                    dr["医疗保险(单位)"] = strstring[p + 16];
                                    dr["住房公积金(单位)"] = strstring[p + 17];
                                    dr["失业保险(单位)"] = strstring[p + 18];
                                    dr["工伤保险(单位)"] = strstring[p + 19];
                                }
                                //将新行加入表中
                                listInfo.Rows.Add(dr);
                            }
                            DataView dv = listInfo.DefaultView;
                            // ToTable makes ds_df a detached copy. The grid shows it, listInfo is
                            // replaced with an empty table, and issg3 routes later edits to ds_df.
                            dataGridView_PLDF.DataSource = ds_df = dv.ToTable();
                            tabControl1.SelectTab("tabPage3");
                            listInfo = new DataTable();
                            issg3 = true;
                        }else if (strXml.Substring(0, 1) == "1")
                        {
                            // Deduction rows were exported as eight cells followed by "EN", so
                            // fields 0 to 7 map directly and field 8 is ignored.
                            listInfo1 = new DataTable();
                            xhdk = 1;
                            listInfo1.Columns.Add("序号");
                            listInfo1.Columns.Add("第三方用户号");
                            listInfo1.Columns.Add("代扣户名");
                            listInfo1.Columns.Add("代扣账号");
                            listInfo1.Columns.Add("代扣金额");
                            listInfo1.Columns.Add("币种");
                            listInfo1.Columns.Add("用户地址"); 
                            listInfo1.Columns.Add("附言");
                           
                            string[] strings = str1.Split(';');
                            // As for batch pay, the empty element after the last ';' is skipped.
                            for (int i = 0; i < strings.Length - 1; i++)
                            {
                                //创建新行
                                DataRow dr = listInfo1.NewRow();

                                string[] strstring = strings[i].Split('|');
                                //分割出的数据加入新行中
                                dr["序号"] = strstring[0];
                                xhdk = int.Parse(strstring[0]);//下一行接着导入的行编号
                                dr["第三方用户号"] = strstring[1];
                                dr["代扣户名"] = strstring[2];
                                dr["代扣账号"] = strstring[3];
                                dr["代扣金额"] = strstring[4];
                                dr["币种"] = strstring[5];
                                dr["用户地址"] = strstring[6];
                                dr["附言"] = strstring[7];
                                //将新行加入表中
                                listInfo1.Rows.Add(dr);
                            }
                            DataView dv = listInfo1.DefaultView;
                            // Assignment inside the assignment sets ds_dk and the grid source to
                            // the same copy.
                            dataGridView_PLDK.DataSource = ds_dk = dv.ToTable();
                            tabControl1.SelectTab("tabPage4");
                            listInfo1 = new DataTable();
                            issg4 = true;
                        }
                        else if (strXml.Substring(0, 1) == "2")
                        {
                            // Remittance rows hold nine cells followed by "EN"; fields 0 to 8 map
                            // directly.
                            listInfo2 = new DataTable();
                            xhhd = 1;
                            listInfo2.Columns.Add("序号");
                            listInfo2.Columns.Add("收款人账号");
                            listInfo2.Columns.Add("收款人名称");
                            listInfo2.Columns.Add("币种");
                            listInfo2.Columns.Add("汇款金额");
                            listInfo2.Columns.Add("收款行行名");
                            listInfo2.Columns.Add("收款行地址"); 
                            listInfo2.Columns.Add("汇款用途");
                            listInfo2.Columns.Add("备注");
                            string[] strings = str1.Split(';');
                            for (int i = 0; i < strings.Length - 1; i++)
                            {
                                //创建新行
                                DataRow dr = listInfo2.NewRow();

                                string[] strstring = strings[i].Split('|');
                                //分割出的数据加入新行中
                                dr["序号"] = strstring[0];
                                xhhd = int.Parse(strstring[0]);//下一行接着导入的行编号
                                dr["收款人账号"] = strstring[1];
                                dr["收款人名称"] = strstring[2];
                                dr["币种"] = strstring[3];
                                dr["汇款金额"] = strstring[4];
                                dr["收款行行名"] = strstring[5];
                                dr["收款行地址"] = strstring[6];
                                dr["汇款用途"] = strstring[7];
                                dr["备注"] = strstring[8];
                                //将新行加入表中
                                listInfo2.Rows.Add(dr);
                            }
                            DataView dv = listInfo2.DefaultView;
                            // The remittance tab now shows ds_hd, and issg5 is set below.
                            dataGridView_PLHD.DataSource = ds_hd = dv.ToTable();
                            tabControl1.SelectTab("tabPage1");
                            listInfo2 = new DataTable();
                            issg5 = true;
                        }
                    }
                    
                }
            }
            // SelectTab already raised SelectedIndexChanged, which runs calcudata, when the tab
            // changed. This call covers a load into the tab that was already selected.
            calcudata();//计算总数量
        }
        /// <summary>
        /// 生成文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Row counts are checked first for the selected tab. Remittance must have 4 to 300
            // rows, cross-bank 1 to 10000, and every other tab at least 1. The export then
            // branches: cross-bank, tabs 0 to 2, or finance tabs 4 to 6.
            if (tabControl1.SelectedIndex == 0)
            {
                int rows = dataGridView_PLDF.RowCount;
                if (rows < 1)
                {
                    MessageBox.Show("温馨提示：当前导出批量代发表格数据不能为空！");
                    return;
                }
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                int rows = dataGridView_PLDK.RowCount;
                if (rows < 1)
                {
                    MessageBox.Show("温馨提示：当前导出批量代扣表格数据不能为空！");
                    return;
                }
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                int rows = dataGridView_PLHD.RowCount;
                // RowCount counts the grid rows only, since AllowUserToAddRows is false on these
                // grids.
                if (rows < 4 || rows > 300)
                {
                    MessageBox.Show("温馨提示：当前导出批量汇兑表格数据，不能小于4条或大于300条！");
                    return;
                }
            }
            else if (tabControl1.SelectedIndex == 3)
            {
                int rows = dataGridView_KHDF.RowCount;
                if (rows < 1 || rows > 10000)
                {
                    MessageBox.Show("温馨提示：当前导出跨行代发表格数据,不能为空或大于10000条！");
                    return;
                }
            }
            else if (tabControl1.SelectedIndex == 4)
            {
                int rows = dataGridView_CZS.RowCount;
                if (rows < 1)
                {
                    MessageBox.Show("温馨提示：当前导出财政(S)文件表格数据,不能为空！");
                    return;
                }
            }
            else if (tabControl1.SelectedIndex == 5)
            {
                int rows = dataGridView_CZD.RowCount;
                if (rows < 1)
                {
                    MessageBox.Show("温馨提示：当前导出财政(D)文件表格数据,不能为空！");
                    return;
                }
            }
            else if (tabControl1.SelectedIndex == 6)
            {
                int rows = dataGridView_CZK.RowCount;
                if (rows < 1)
                {
                    MessageBox.Show("温馨提示：当前导出财政(K)文件表格数据,不能为空！");
                    return;
                }
            }
            if (tabControl1.SelectedIndex == 3)
            {
                // KHFrm is seeded with khgznf, khgzyf and khbz and returns year, month, remark and
                // an account through its fields. isFlag tells whether the user confirmed.
                KHFrm frm = new KHFrm(khgznf,khgzyf,khbz);
                frm.ShowDialog();
                string nf = frm.nfT;
                string yf = frm.yfT;
                string bz = frm.bzT;
                string zh = frm.zhT.Trim();
                // If the user did not confirm, nothing is written, and no sequence number is read
                // or stored.
                if (frm.isFlag)
                {
                    FolderBrowserDialog dialog = new FolderBrowserDialog();

                    DialogResult result = dialog.ShowDialog();
                    if (result == DialogResult.Cancel) return;

                    string SavePath = dialog.SelectedPath;

                    DateTime date = DateTime.Now;
                    string dateOne = date.Date.ToString("yyyyMMdd");
                    // Sequence for today. "000" becomes "001". Otherwise the value is incremented
                    // and left-padded to three digits: "007" becomes "008", "009" becomes "010",
                    // and "099" becomes "100". Past 999 it grows to four digits.
                    orderNum = DeviceConfig.initNumber(dateOne);
                    if (orderNum == "000")
                    {
                        orderNum = "001";
                    }
                    else
                    {
                        int num = int.Parse(orderNum) + 1;
                        if (num < 10)
                        {
                            orderNum = "00" + num;
                        }
                        if (num > 9 && num < 100)
                        {
                            orderNum = "0" + num;
                        }
                        if (num > 99)
                        {
                            orderNum = "" + num;
                        }
                    }
                    // With two string arguments this resolves to the Base64 EncryptFile overload,
                    // not the file-writing one, so DecryptFileN can read the result back.
                    var strCz = appendData(nf, yf, bz);
                    var str= EncryptFile(strCz, key);
                    // For zh "Z", nf "N", yf "Y", bz "B" and sequence "002", the name is
                    // Z_N_Y_B_<yyyyMMdd>_002.prirerix.
                    string fileNameP = zh + "_" + nf + "_" + yf + "_" + bz + "_" + dateOne + "_" + orderNum + ".prirerix";
                    string fileP = SavePath + "\\" + fileNameP;
                    System.IO.File.WriteAllText(fileP, str);
                    // The new sequence is stored only after WriteAllText returns. A write that
                    // throws therefore does not consume a number.
                    ExpressTools.config.DeviceConfig.updateNumber(dateOne, orderNum);
                    MessageBox.Show("导出成功！");
                }
            }
            else if (tabControl1.SelectedIndex == 0 || tabControl1.SelectedIndex == 1 || tabControl1.SelectedIndex == 2)
            {
                // For tabs 0 to 2, YTFrm supplies a purpose string. It becomes the last header
                // field and the start of the file name, yt_<yyyyMMdd>_<seq>.prirerix.
                YTFrm frm = new YTFrm();
                frm.ShowDialog();
                string yt = frm.strYT;
                if (frm.isFlag)
                {
                    FolderBrowserDialog dialog = new FolderBrowserDialog();

                    DialogResult result = dialog.ShowDialog();
                    if (result == DialogResult.Cancel) return;

                    string SavePath = dialog.SelectedPath;

                    DateTime date = DateTime.Now;
                    string dateOne = date.Date.ToString("yyyyMMdd");
                    orderNum = DeviceConfig.initNumber(dateOne);
                    if (orderNum == "000")
                    {
                        orderNum = "001";
                    }
                    else
                    {
                        int num = int.Parse(orderNum) + 1;
                        if (num < 10)
                        {
                            orderNum = "00" + num;
                        }
                        if (num > 9 && num < 100)
                        {
                            orderNum = "0" + num;
                        }
                        if (num > 99)
                        {
                            orderNum = "" + num;
                        }
                    }
                    var strCz = appendData(yt);
                    var str = EncryptFile(strCz, key);
                    // Same sequence rules as the cross-bank branch, keyed on the current date.
                    string fileNameP = yt + "_" + dateOne + "_" + orderNum + ".prirerix";
                    string fileP = SavePath + "\\" + fileNameP;
                    System.IO.File.WriteAllText(fileP, str);
                    ExpressTools.config.DeviceConfig.updateNumber(dateOne, orderNum);
                    MessageBox.Show("导出成功！");
                }
            }
            else if (tabControl1.SelectedIndex == 4 || tabControl1.SelectedIndex == 5 || tabControl1.SelectedIndex == 6)
            {
                // CZFrm is told which finance tab is exporting and returns name, type, month and
                // year for the file name.
                CZFrm frm = new CZFrm(tabControl1.SelectedIndex);
                frm.ShowDialog();
                string nm = frm.nmT;
                string ft = frm.ftT;
                string yf = frm.yfT;
                string nf = frm.nfT;
                if (frm.isFlag)
                {
                    FolderBrowserDialog dialog = new FolderBrowserDialog();

                    DialogResult result = dialog.ShowDialog();
                    if (result == DialogResult.Cancel) return;

                    string SavePath = dialog.SelectedPath;
                    // This branch keys the sequence on dateTime, captured when the form was built,
                    // rather than on the current date, and puts no date in the file name.
                    orderNum = DeviceConfig.initNumber(dateTime);
                    if (orderNum == "000")
                    {
                        orderNum = "001";
                    }
                    else
                    {
                        int num = int.Parse(orderNum) + 1;
                        if (num < 10)
                        {
                            orderNum = "00" + num;
                        }
                        if (num > 9 && num < 100)
                        {
                            orderNum = "0" + num;
                        }
                        if (num > 99)
                        {
                            orderNum = "" + num;
                        }
                    }
                    var strCz = appendData();
                    var str = EncryptFile(strCz, key);
                    // For nm "M", nf "N", yf "Y", ft "T" and sequence "003", the name is
                    // M_N_Y_T_003.prirerix.
                    string fileNameP = nm + "_" + nf + "_" + yf + "_" + ft + "_" + orderNum + ".prirerix";
                    string fileP = SavePath + "\\" + fileNameP;
                    System.IO.File.WriteAllText(fileP, str);
                    ExpressTools.config.DeviceConfig.updateNumber(dateTime, orderNum);
                    MessageBox.Show("导出成功！");
                }
            }
        }
        /// <summary>
        /// Serializes the finance tabs. The header is only the tab index followed by ",;".
        /// </summary>
        public string appendData()
        {
            StringBuilder sbr = new StringBuilder();
            // The first character of the text is the tab index. The import handlers read it only
            // to skip past ",;".
            sbr.Append(tabControl1.SelectedIndex);
            sbr.Append(",;");
            int n;
            string str;
            int m;
            if (tabControl1.SelectedIndex == 4)
            {
                // Tabs 4 and 5 hold one text column, so each row is its first cell, trimmed, plus
                // ';'. The S and D loaders split the body on ';' and drop the empty tail.
                for (n = 0; n < dataGridView_CZS.RowCount; n++)
                {
                    str = dataGridView_CZS.Rows[n].Cells[0].Value.ToString().Trim();
                    sbr.Append(str + ";");
                }
            }
            if (tabControl1.SelectedIndex == 5)
            {
                for (n = 0; n < dataGridView_CZD.RowCount; n++)
                {
                    str = dataGridView_CZD.Rows[n].Cells[0].Value.ToString().Trim();
                    sbr.Append(str + ";");
                }
            }
            if (tabControl1.SelectedIndex == 6)
            {
                for (n = 0; n < dataGridView_CZK.RowCount; n++)
                {
                    // Each K-tab cell is trimmed, has newlines, tabs and spaces removed, and is
                    // followed by '|'.
                    for (m = 0; m < dataGridView_CZK.ColumnCount; m++)
                    {
                        sbr.Append(dataGridView_CZK.Rows[n].Cells[m].Value.ToString().Trim().Replace("\n", "").Replace("\t", "").Replace("\r", "").Replace(" ", ""));
                        sbr.Append("|");
                        
                    }
                    // "END" closes each row with no separator after it. Cells "a", "b" give
                    // "a|b|END", and the K loader splits on "|END" to get "a|b" back.
                    sbr.Append("END");
                }
            }
            return sbr.ToString();
        }
        /// <summary>
        /// Serializes tabs 0 to 2. The header is tab|count|sum|purpose, and the count and sum come
        /// from the status labels. Each cell is trimmed, stripped of newlines, tabs and spaces, and
        /// followed by '|'. Each row closes with "EN;", because "END" is appended and its last
        /// character is replaced by ';'.
        /// </summary>
        public string appendData(string yt)
        {
            StringBuilder sbr = new StringBuilder();
            sbr.Append(tabControl1.SelectedIndex);
            sbr.Append("|");
            // The status labels hold what calcudata last wrote, so the header matches the grid
            // only while calcudata has run for this tab; it runs on each tab change and after each
            // edit.
            sbr.Append(this.toolStripStatusLabel3.Text);
            sbr.Append("|");
            sbr.Append(this.toolStripStatusLabel5.Text);
            sbr.Append("|");
            sbr.Append(yt);
            sbr.Append(",;");
            int n;
            int m;
            if (tabControl1.SelectedIndex == 0)
            {
                for (n = 0; n < dataGridView_PLDF.RowCount; n++)
                {
                    string f = "";
                    for (m = 0; m < dataGridView_PLDF.ColumnCount; m++)
                    {
                        // Column 13 is held in f and written after the fixed "01" field, so a row
                        // ends "...|01|f|EN;". The import reads it back from p + 21.
                        if (m == 13)
                        {
                            f = dataGridView_PLDF.Rows[n].Cells[m].Value.ToString().Trim().Replace("\n", "").Replace("\t", "").Replace("\r", "").Replace(" ", "");
                        }
                        else
                        {
                            sbr.Append(dataGridView_PLDF.Rows[n].Cells[m].Value.ToString().Trim().Replace("\n", "").Replace("\t", "").Replace("\r", "").Replace(" ", ""));
                            sbr.Append("|");
                        }
                    }
                    // A table without pay items gets 20 empty fields in their place. A 21-column
                    // row then has 20 + 20 fields plus "01", f and "EN", 43 in all, the same as a
                    // 41-column row.
                    if (dataGridView_PLDF.ColumnCount == 21 || dataGridView_PLDF.ColumnCount == 22)
                    {
                        sbr.Append("||||||||||||||||||||");
                    }
                    // The fixed "01" field sits just before the held column-13 value; the import
                    // reads neither it nor "EN".
                    sbr.Append("01").Append("|");
                    sbr.Append(f).Append("|");
                    sbr.Append("END");
                    // Drops the "D" of "END" and adds ';', so each row ends in "EN;".
                    sbr.Remove(sbr.Length - 1, 1).Append(";");
                }
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                // Deduction and remittance rows are written in grid column order. Eight deduction
                // cells give fields 0 to 7 followed by "EN".
                for (n = 0; n < dataGridView_PLDK.RowCount; n++)
                {
                    for (m = 0; m < dataGridView_PLDK.ColumnCount; m++)
                    {
                        sbr.Append(dataGridView_PLDK.Rows[n].Cells[m].Value.ToString().Trim().Replace("\n", "").Replace("\t", "").Replace("\r", "").Replace(" ", ""));
                        sbr.Append("|");
                    }
                    sbr.Append("END");
                    sbr.Remove(sbr.Length - 1, 1).Append(";");
                }
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                for (n = 0; n < dataGridView_PLHD.RowCount; n++)
                {
                    for (m = 0; m < dataGridView_PLHD.ColumnCount; m++)
                    {
                        sbr.Append(dataGridView_PLHD.Rows[n].Cells[m].Value.ToString().Trim().Replace("\n", "").Replace("\t", "").Replace("\r", "").Replace(" ", ""));
                        sbr.Append("|");
                    }
                    sbr.Append("END");
                    sbr.Remove(sbr.Length - 1, 1).Append(";");
                }
            }
            return sbr.ToString();
        }
        /// <summary>
        /// Serializes the cross-bank tab. The header is tab|count|sum|nf|yf|bz. Column 1 is held in
        /// zh and column 2 in khh, and both move to the end of the row. Column 4 becomes a code,
        /// and column 9 becomes a type written after the other cells. A row ends type|zh|khh|EN;,
        /// and the body keeps columns 0, 3 to 8 and 10 to 24 in order.
        /// </summary>
        public string appendData(string nf, string yf, string bz)
        {
            StringBuilder sbr = new StringBuilder();
            sbr.Append(tabControl1.SelectedIndex);
            sbr.Append("|");
            sbr.Append(this.toolStripStatusLabel3.Text);
            sbr.Append("|");
            sbr.Append(this.toolStripStatusLabel5.Text);
            sbr.Append("|");
            sbr.Append(nf);
            sbr.Append("|");
            sbr.Append(yf);
            sbr.Append("|");
            sbr.Append(bz);
            sbr.Append(",;");
            int n;
            int m;
            if (tabControl1.SelectedIndex == 3)
            {
                for (n = 0; n < dataGridView_KHDF.RowCount; n++)
                {
                    // The type defaults to "2" and turns to "1" when column 9 reads 是.
                    string type = "2";
                    string zh = "";
                    string khh = "";
                    for (m = 0; m < dataGridView_KHDF.ColumnCount; m++)
                    {
                        // The continue skips the '|' below, so held columns leave no empty field
                        // behind.
                        if (m == 1)
                        {
                            zh = dataGridView_KHDF.Rows[n].Cells[m].Value.ToString().Trim();
                            continue;
                        }
                        else if (m == 2)
                        {
                            khh = dataGridView_KHDF.Rows[n].Cells[m].Value.ToString().Trim();
                            continue;
                        }
                        else if (m == 4 && dataGridView_KHDF.Rows[n].Cells[m].Value.ToString().Trim().Replace("\n", "").Replace("\t", "").Replace("\r", "").Replace(" ", "") == "行内")
                        {
                            // 行内 exports as 1 and 行外 as 2. Any other value passes through as it
                            // is, so a cell that already holds 1 or 2 after an edit exports the
                            // same code.
                            sbr.Append("1");
                        }
                        else if (m == 4 && dataGridView_KHDF.Rows[n].Cells[m].Value.ToString().Trim().Replace("\n", "").Replace("\t", "").Replace("\r", "").Replace(" ", "") == "行外")
                        {
                            sbr.Append("2");
                        }
                        else if (m == 9 && dataGridView_KHDF.Rows[n].Cells[m].Value.ToString().Trim().Replace("\n", "").Replace("\t", "").Replace("\r", "").Replace(" ", "") == "是")
                        {
                            // Column 9 adds no field in place; its value travels as the type
                            // written after the last cell.
                            type = "1";
                            continue;
                        }
                        else if (m == 9 && dataGridView_KHDF.Rows[n].Cells[m].Value.ToString().Trim().Replace("\n", "").Replace("\t", "").Replace("\r", "").Replace(" ", "") == "否")
                        {
                            type = "2";
                            continue;
                        }
                        else
                        {
                            sbr.Append(dataGridView_KHDF.Rows[n].Cells[m].Value.ToString().Trim().Replace("\n", "").Replace("\t", "").Replace("\r", "").Replace(" ", ""));
                        }
                        sbr.Append("|");
                    }
                    // Worked row: name, account and so on, then type "1" for 是, then the held zh
                    // and khh values, closing with "EN;".
                    sbr.Append(type + "|");
                    sbr.Append(zh + "|");
                    sbr.Append(khh + "|");
                    sbr.Append("END");
                    sbr.Remove(sbr.Length - 1, 1).Append(";");
                }
            }
            return sbr.ToString();
        }
   
        /// <summary>
        /// 加密封装类
        /// </summary>
        /// <param name="sInputText"></param>
        /// <param name="sOutoputFilename"></param>
        /// <param name="skey"></param>
        public static void EncryptFile(string sInputText, string sOutoputFilename, string skey)
        {
            //目标文件
            System.IO.FileStream fout = new FileStream(sOutoputFilename, FileMode.Create, FileAccess.Write);
            
            // Encrypts text straight into a file. It uses DES with the provider's default mode and
            // padding, Key and IV both taken from the ASCII bytes of skey, and text encoded with
            // Encoding.Default. It shows the success message itself.
            DESCryptoServiceProvider cryto = new DESCryptoServiceProvider();
            cryto.Key = System.Text.Encoding.ASCII.GetBytes(skey);
            // ASCII encoding gives 8 bytes only for an 8-character key; any other length makes the
            // Key setter throw.
            cryto.IV = System.Text.Encoding.ASCII.GetBytes(skey);

            System.Security.Cryptography.ICryptoTransform encryptor = cryto.CreateEncryptor();
            CryptoStream cs = new CryptoStream(fout, encryptor, CryptoStreamMode.Write);

            // Encoding.Default is the system code page. The Base64 overload uses UTF-8, so the two
            // overloads give different bytes for non-ASCII text.
            byte[] InFileByte = System.Text.Encoding.Default.GetBytes(sInputText);
            cs.Write(InFileByte, 0, InFileByte.Length);
            // Closing the CryptoStream writes the final padded block and then closes fout. Closing
            // fout first would leave the file without its last block.
            cs.Close();
            fout.Close();
            MessageBox.Show("导出成功！");
        }

        /// <summary>
        /// 解密封装类
        /// </summary>
        /// <param name="sInputFilename"></param>
        /// <param name="skey"></param>
        public static string DecryptFile(string sInputFilename, string skey)
        {
            // Reverses the file-writing EncryptFile overload: the same key and IV, and text read
            // back with Encoding.Default.
            DESCryptoServiceProvider cryto = new DESCryptoServiceProvider();
            cryto.Key = System.Text.Encoding.ASCII.GetBytes(skey);
            cryto.IV = System.Text.Encoding.ASCII.GetBytes(skey);
            //源文件
            System.IO.FileStream fin = new FileStream(sInputFilename, FileMode.Open, FileAccess.Read);

            System.Security.Cryptography.ICryptoTransform decryptor = cryto.CreateDecryptor();
            CryptoStream cs = new CryptoStream(fin, decryptor, CryptoStreamMode.Read);

            // The reader decrypts as it reads, so ReadToEnd returns the whole plaintext.
            System.IO.StreamReader sr = new StreamReader(cs, System.Text.Encoding.Default);
            string str = sr.ReadToEnd();
            fin.Flush();
            fin.Close();
            return str;
        }

        /// <summary>  
        /// DES加密字符串  
        /// </summary>  
        /// <param name="str">待加密的字符串</param>  
        /// <param name="skey">加密密钥,要求为8位</param>  
        /// <returns>加密后的字符串</returns>  
        public static string EncryptFile(string str, string skey)
        {
            // Encrypts text for export: UTF-8 bytes, DES in CBC mode with PKCS7 padding, and Key
            // and IV both set to the UTF-8 bytes of skey. The cipher bytes are returned as Base64.
            DESCryptoServiceProvider descsp = new DESCryptoServiceProvider();
            descsp.Mode = CipherMode.CBC;//运算模式  
            descsp.Padding = PaddingMode.PKCS7;//填充方式 

            // For an ASCII key, UTF-8 and ASCII give the same bytes, which is what lets
            // DecryptFileN, which uses ASCII, read the output.
            byte[] Key = Encoding.UTF8.GetBytes(skey);//密钥
            byte[] inputByteArray = Encoding.UTF8.GetBytes(str);
            MemoryStream mStream = new MemoryStream();
            // Passing Key twice makes the key double as the IV.
            CryptoStream cStream = new CryptoStream(mStream, descsp.CreateEncryptor(Key, Key), CryptoStreamMode.Write);
            cStream.Write(inputByteArray, 0, inputByteArray.Length);
            // FlushFinalBlock pads and writes the last block. A 100-byte input becomes 104 bytes,
            // the next multiple of 8, and Base64 turns that into 140 characters.
            cStream.FlushFinalBlock();
            return Convert.ToBase64String(mStream.ToArray());
        }
        /// <summary> 
        /// DES解密字符串 
        /// </summary> 
        /// <param name="str">待解密的字符串</param> 
        /// <param name="skey">解密密钥,要求为8位,和加密密钥相同</param> 
        /// <returns>解密后的字符串</returns> 
        public static string DecryptFileN(string str, string skey)
        {
            // Convert.FromBase64String throws FormatException on text that is not Base64, and the
            // import handlers here do not catch it.
            byte[] inputByteArray = Convert.FromBase64String(str);
            DESCryptoServiceProvider cryto = new DESCryptoServiceProvider();
            cryto.Key = System.Text.Encoding.ASCII.GetBytes(skey);
            cryto.IV = System.Text.Encoding.ASCII.GetBytes(skey);
            MemoryStream mStream = new MemoryStream();
            // The provider's defaults are CBC and PKCS7, matching the encryptor. A wrong key
            // usually makes FlushFinalBlock throw CryptographicException for bad padding.
            CryptoStream cStream = new CryptoStream(mStream, cryto.CreateDecryptor(), CryptoStreamMode.Write);
            cStream.Write(inputByteArray, 0, inputByteArray.Length);
            cStream.FlushFinalBlock();
            cStream.Close();
            // Decodes with UTF-8 to match the encryptor's encoding of the plaintext.
            string s = System.Text.Encoding.UTF8.GetString(mStream.ToArray());
            mStream.Close();
            return s;
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the batch-pay dialog, takes its addinfo, and adds the record to tab 0 only when an
        /// account number was entered.
        /// </summary>
        private void 代发录入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AInfo = new AddInfo();
            FrmAdd frm = new FrmAdd();
            frm.ShowDialog();
            AInfo = frm.addinfo;
            // An empty or null account means nothing was entered, so no row is added.
            if (AInfo.ACCNO == null || AInfo.ACCNO == "")
            {
            }
            else
                addRow(0);
        }

        /// <summary>
        /// 保存用户设置信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds a table of 17 keys, each with an empty value.
            Hashtable p_hash = new Hashtable();
            p_hash.Add("accName", "");
            p_hash.Add("jyje", "");
            p_hash.Add("ccy", "");
            p_hash.Add("accno", "");
            p_hash.Add("ywmc", "");
            p_hash.Add("sex", "");
            p_hash.Add("nation", "");
            p_hash.Add("idtype", "");
            p_hash.Add("idno", "");
            p_hash.Add("zjdqr", "");
            p_hash.Add("fzjg", "");
            p_hash.Add("fzgj", "");
            p_hash.Add("job", "");
            p_hash.Add("tel", "");
            p_hash.Add("phone", "");
            p_hash.Add("sign", "");
            p_hash.Add("addr", "");
            // DeviceConfig.WriteXML receives the table with the second argument "1".
            DeviceConfig.WriteXML(p_hash, "1");
        }

        /// <summary>
        /// Refreshes the status labels for the tab just shown.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            calcudata();
        }
        /// <summary>
        /// For tabs 0 to 3, counts the grid rows and sums one amount column: column 3 for pay, 4
        /// for deduction, 4 for remittance and 7 for cross-bank. Amounts are trimmed and parsed, so
        /// " 100.50" and "20" sum to 120.50. A non-numeric amount makes decimal.Parse throw.
        /// </summary>
        public void calcudata()
        {
            // The sum restarts at zero on every call; only tabs 0 to 3 add to it.
            amtcount = 0;
            int selectIndex = tabControl1.SelectedIndex;
            if (selectIndex == 0)
            {
                // Every grid row is counted, including those skipped in the sum below.
                rowcount = dataGridView_PLDF.RowCount;
                for (int n = 0; n < dataGridView_PLDF.RowCount; n++)
                {
                    // Adding "" turns a null cell into an empty string. A row with an empty first
                    // cell is counted but adds nothing to the sum.
                    if (string.IsNullOrEmpty(dataGridView_PLDF.Rows[n].Cells[0].Value + ""))
                    {
                        continue;
                    }
                    // Batch pay sums 交易金额 at column 3.
                    amtcount += decimal.Parse(dataGridView_PLDF.Rows[n].Cells[3].Value.ToString().Trim());
                }
            }
            else if (selectIndex == 1)
            {
                rowcount = dataGridView_PLDK.RowCount;
                for (int n = 0; n < dataGridView_PLDK.RowCount; n++)
                {
                    if (string.IsNullOrEmpty(dataGridView_PLDK.Rows[n].Cells[0].Value + ""))
                    {
                        continue;
                    }
                    // Deduction sums 代扣金额 at column 4.
                    amtcount += decimal.Parse(dataGridView_PLDK.Rows[n].Cells[4].Value.ToString().Trim());
                }
            }
            else if (selectIndex == 2)
            {
                rowcount = dataGridView_PLHD.RowCount;
                for (int n = 0; n < dataGridView_PLHD.RowCount; n++)
                {
                    if (string.IsNullOrEmpty(dataGridView_PLHD.Rows[n].Cells[0].Value + ""))
                    {
                        continue;
                    }
                    amtcount += decimal.Parse(dataGridView_PLHD.Rows[n].Cells[4].Value.ToString().Trim());
                }
            }
            else if (selectIndex == 3)
            {
                rowcount = dataGridView_KHDF.RowCount;
                for (int n = 0; n < dataGridView_KHDF.RowCount; n++)
                {
                    if (string.IsNullOrEmpty(dataGridView_KHDF.Rows[n].Cells[0].Value + ""))
                    {
                        continue;
                    }
                    // Cross-bank rows start with the name rather than a 序号, so the empty test here
                    // is on the name, and the amount is *实发金额 at column 7.
                    amtcount += decimal.Parse(dataGridView_KHDF.Rows[n].Cells[7].Value.ToString().Trim());
                }
            }

            //总数量
            rowcount = rowcount < 0 ? 0 : rowcount;
            // The export reads these labels back as the count and sum in its file header.
            toolStripStatusLabel3.Text = rowcount + "";
            toolStripStatusLabel5.Text = amtcount + "";
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // Clears the rows of listInfo for the selected tab, rebinds the grid to it and drops
            // the issg flag. An imported copy stays in its ds_ field but is no longer shown or
            // edited. Tabs 4 to 6 are left as they are.
            if (tabControl1.SelectedIndex == 0)
            {
                if (listInfo != null)
                {
                    DataView dv = listInfo.DefaultView;
                    // Clear removes rows and keeps columns. The grid is then empty, so the next
                    // add rebuilds the schema anyway.
                    dv.Table.Clear();
                    dataGridView_PLDF.DataSource = dv.Table.DefaultView;
                    // With issg3 false, add, delete and edit go to listInfo again.
                    issg3 = false;
                }
                // Also empties the Book1 table in dsNew when that table exists.
                if (dsNew.Tables["Book1"] != null)
                {
                    dsNew.Tables["Book1"].Rows.Clear();
                }
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                if (listInfo1 != null)
                {
                    DataView dv = listInfo1.DefaultView;
                    dv.Table.Clear();
                    dataGridView_PLDK.DataSource = dv.Table.DefaultView;
                    issg4 = false;
                }
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                if (listInfo2 != null)
                {
                    DataView dv = listInfo2.DefaultView;
                    dv.Table.Clear();
                    dataGridView_PLHD.DataSource = dv.Table.DefaultView;
                    issg5 = false;
                }
            }
            else if (tabControl1.SelectedIndex == 3)
            {
                if (listInfo3 != null)
                {
                    DataView dv = listInfo3.DefaultView;
                    dv.Table.Clear();
                    dataGridView_KHDF.DataSource = dv.Table.DefaultView;
                }
                // Unlike tabs 0 to 2, issg6 is reset here even when listInfo3 is null.
                issg6 = false;
            }
            calcudata();
        }

        private void dataGridView_KH_DoubleClick(object sender, EventArgs e)
        {
            if (this.tabControl1.SelectedIndex == 2)
            {
                FrmAdd frm = new FrmAdd();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 批量代发双击显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_PLDF_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Loads the current pay row into an AddInfo by position, opens FrmAdd prefilled with
            // it, and writes the edited values back into the same cells. The column count picks
            // the template: 22 or 42 columns is fiscal (PLDFMB "2") with the unit name at 21, and
            // 21 or 41 is ordinary ("1"). Pay items are read from 21 to 40 for 41 columns and from
            // 22 to 41 for 42.
            int rowIndex = e.RowIndex;
            if (rowIndex < 0)//双击的是列标题
            {
                return;
            }
            string oldxh = "";
            string oldjyje = "";
            AddInfo p_info = new AddInfo();
            // oldxh and oldjyje keep the original 序号 and amount for the duplicate check and the
            // totals refresh below.
            p_info.ID = dataGridView_PLDF.CurrentRow.Cells[0].Value.ToString();
            oldxh = p_info.ID;
            p_info.ACCNO = dataGridView_PLDF.CurrentRow.Cells[1].Value.ToString();
            p_info.CCY = dataGridView_PLDF.CurrentRow.Cells[2].Value.ToString();
            p_info.AMOUNT = dataGridView_PLDF.CurrentRow.Cells[3].Value.ToString();
            oldjyje = p_info.AMOUNT;
            p_info.REMARK = dataGridView_PLDF.CurrentRow.Cells[4].Value.ToString();
            p_info.C_NAME = dataGridView_PLDF.CurrentRow.Cells[5].Value.ToString();
            p_info.E_NAME = dataGridView_PLDF.CurrentRow.Cells[6].Value.ToString();
            p_info.SEX = dataGridView_PLDF.CurrentRow.Cells[7].Value.ToString();
            p_info.NATION = dataGridView_PLDF.CurrentRow.Cells[8].Value.ToString();
            p_info.FZGJ = dataGridView_PLDF.CurrentRow.Cells[9].Value.ToString();
            p_info.QFJG = dataGridView_PLDF.CurrentRow.Cells[10].Value.ToString();
            p_info.IDTYPE = dataGridView_PLDF.CurrentRow.Cells[11].Value.ToString();
            p_info.IDNO = dataGridView_PLDF.CurrentRow.Cells[12].Value.ToString();
            p_info.ZJQFR = dataGridView_PLDF.CurrentRow.Cells[13].Value.ToString();
            p_info.ZJDQJ = dataGridView_PLDF.CurrentRow.Cells[14].Value.ToString();
            p_info.ADDR = dataGridView_PLDF.CurrentRow.Cells[15].Value.ToString();
            p_info.TEL = dataGridView_PLDF.CurrentRow.Cells[16].Value.ToString();
            p_info.ISSIGN = dataGridView_PLDF.CurrentRow.Cells[17].Value.ToString();
            p_info.PHONE = dataGridView_PLDF.CurrentRow.Cells[18].Value.ToString();
            string job_S = dataGridView_PLDF.CurrentRow.Cells[19].Value.ToString();
            // Only the text before the first '-' in the 职业 cell goes to the dialog: "12-abc"
            // becomes "12".
            if (job_S.Contains("-"))
            {
                job_S = job_S.Substring(0, job_S.IndexOf("-"));
            }
            p_info.JOB = job_S;
            p_info.IPHONE = dataGridView_PLDF.CurrentRow.Cells[20].Value.ToString();
            // Same column-count rules as addRow, read from the grid row.
            if (dataGridView_PLDF.CurrentRow.Cells.Count == 22 || dataGridView_PLDF.CurrentRow.Cells.Count == 42)
            {
                p_info.PLDFMB = "2";
                p_info.SSDWMC = dataGridView_PLDF.CurrentRow.Cells[21].Value.ToString();
            }
            else if (dataGridView_PLDF.CurrentRow.Cells.Count == 21 || dataGridView_PLDF.CurrentRow.Cells.Count == 41)
            {
                p_info.PLDFMB = "1";
            }
            // 41 columns means ordinary detail with no unit column, so pay items start at 21; 42
            // shifts them by one.
            if (dataGridView_PLDF.CurrentRow.Cells.Count == 41)
            {
                p_info.SRHJ = dataGridView_PLDF.CurrentRow.Cells[21].Value.ToString();
                p_info.JBGZ = dataGridView_PLDF.CurrentRow.Cells[22].Value.ToString();
                p_info.JXGZ = dataGridView_PLDF.CurrentRow.Cells[23].Value.ToString();
                p_info.JBT = dataGridView_PLDF.CurrentRow.Cells[24].Value.ToString();
                p_info.JBGZ1 = dataGridView_PLDF.CurrentRow.Cells[25].Value.ToString();
                p_info.QTSR = dataGridView_PLDF.CurrentRow.Cells[26].Value.ToString();
                p_info.ZCHJ = dataGridView_PLDF.CurrentRow.Cells[27].Value.ToString();
                p_info.YLBX1 = dataGridView_PLDF.CurrentRow.Cells[28].Value.ToString();
                p_info.LBX1 = dataGridView_PLDF.CurrentRow.Cells[29].Value.ToString();
                p_info.ZFGJJ1 = dataGridView_PLDF.CurrentRow.Cells[30].Value.ToString();
                p_info.SYBX1 = dataGridView_PLDF.CurrentRow.Cells[31].Value.ToString();
                p_info.GSBX1 = dataGridView_PLDF.CurrentRow.Cells[32].Value.ToString();
                p_info.GRSDS = dataGridView_PLDF.CurrentRow.Cells[33].Value.ToString();
                p_info.KQKK = dataGridView_PLDF.CurrentRow.Cells[34].Value.ToString();
                p_info.DWBXX = dataGridView_PLDF.CurrentRow.Cells[35].Value.ToString();
                p_info.YLBX2 = dataGridView_PLDF.CurrentRow.Cells[36].Value.ToString();
                p_info.LBX2 = dataGridView_PLDF.CurrentRow.Cells[37].Value.ToString();
                p_info.ZFGJJ = dataGridView_PLDF.CurrentRow.Cells[38].Value.ToString();
                p_info.SYBX2 = dataGridView_PLDF.CurrentRow.Cells[39].Value.ToString();
                p_info.GSBX2 = dataGridView_PLDF.CurrentRow.Cells[40].Value.ToString();
            }
            else if (dataGridView_PLDF.CurrentRow.Cells.Count == 42)
            {
                p_info.SRHJ = dataGridView_PLDF.CurrentRow.Cells[22].Value.ToString();
                p_info.JBGZ = dataGridView_PLDF.CurrentRow.Cells[23].Value.ToString();
                p_info.JXGZ = dataGridView_PLDF.CurrentRow.Cells[24].Value.ToString();
                p_info.JBT = dataGridView_PLDF.CurrentRow.Cells[25].Value.ToString();
                p_info.JBGZ1 = dataGridView_PLDF.CurrentRow.Cells[26].Value.ToString();
                p_info.QTSR = dataGridView_PLDF.CurrentRow.Cells[27].Value.ToString();
                p_info.ZCHJ = dataGridView_PLDF.CurrentRow.Cells[28].Value.ToString();
                p_info.YLBX1 = dataGridView_PLDF.CurrentRow.Cells[29].Value.ToString();
                p_info.LBX1 = dataGridView_PLDF.CurrentRow.Cells[30].Value.ToString();
                p_info.ZFGJJ1 = dataGridView_PLDF.CurrentRow.Cells[31].Value.ToString();
                p_info.SYBX1 = dataGridView_PLDF.CurrentRow.Cells[32].Value.ToString();
                p_info.GSBX1 = dataGridView_PLDF.CurrentRow.Cells[33].Value.ToString();
                p_info.GRSDS = dataGridView_PLDF.CurrentRow.Cells[34].Value.ToString();
                p_info.KQKK = dataGridView_PLDF.CurrentRow.Cells[35].Value.ToString();
                p_info.DWBXX = dataGridView_PLDF.CurrentRow.Cells[36].Value.ToString();
                p_info.YLBX2 = dataGridView_PLDF.CurrentRow.Cells[37].Value.ToString();
                p_info.LBX2 = dataGridView_PLDF.CurrentRow.Cells[38].Value.ToString();
                p_info.ZFGJJ = dataGridView_PLDF.CurrentRow.Cells[39].Value.ToString();
                p_info.SYBX2 = dataGridView_PLDF.CurrentRow.Cells[40].Value.ToString();
                p_info.GSBX2 = dataGridView_PLDF.CurrentRow.Cells[41].Value.ToString();
            }
            // The dialog is modal; its addinfo is read only after it closes.
            FrmAdd frm = new FrmAdd(p_info);
            frm.ShowDialog();
            p_info = frm.addinfo;
            // A null addinfo means the dialog was cancelled, and the row is left unchanged.
            if (p_info == null)
            {
                return;
            }
            // Only the account is rechecked, and the row being edited is excluded by its original
            // 序号. When row 3 keeps its own account, the match is row 3 itself and the edit passes.
            // If row 5 holds the account, the edit is refused and the message names row 5.
            if (issg3 && !string.IsNullOrEmpty(p_info.ACCNO))
            {
                DataRow[] rows = ds_df.Select("账号='" + p_info.ACCNO + "' AND 序号 <> '" + oldxh + "'");
                if (rows.Length > 0)
                {
                    MessageBox.Show("当前已存在账号:" + p_info.ACCNO + " 在序号：" + rows[0][0] + " ，请重新修改！");
                    return;
                }
            }
            else
            {
                // On a hand-built table the exclusion is done in a loop, comparing each match's
                // first field, as text, with oldxh.
                if (!string.IsNullOrEmpty(p_info.ACCNO))
                {
                    DataRow[] rows = listInfo.Select("账号='" + p_info.ACCNO + "'");
                    for (int i = 0; i < rows.Length; i++)
                    {
                        DataRow dw = rows[i];
                        if (dw.ItemArray[0] + "" != oldxh)
                        {
                            MessageBox.Show("当前已存在账号:" + p_info.ACCNO + " 请重新修改！");
                            return;
                        }
                    }
                }
            }
            // Writing grid cells pushes the values into the bound DataRow, including the 序号
            // returned by the dialog.
            dataGridView_PLDF.CurrentRow.Cells[0].Value = p_info.ID;
            dataGridView_PLDF.CurrentRow.Cells[1].Value = p_info.ACCNO;
            dataGridView_PLDF.CurrentRow.Cells[2].Value = p_info.CCY;
            dataGridView_PLDF.CurrentRow.Cells[3].Value = p_info.AMOUNT;
            dataGridView_PLDF.CurrentRow.Cells[4].Value = p_info.REMARK;
            dataGridView_PLDF.CurrentRow.Cells[5].Value = p_info.C_NAME;
            dataGridView_PLDF.CurrentRow.Cells[6].Value = p_info.E_NAME;
            dataGridView_PLDF.CurrentRow.Cells[7].Value = p_info.SEX;
            dataGridView_PLDF.CurrentRow.Cells[8].Value = p_info.NATION;
            dataGridView_PLDF.CurrentRow.Cells[9].Value = p_info.FZGJ;
            dataGridView_PLDF.CurrentRow.Cells[10].Value = p_info.QFJG;
            dataGridView_PLDF.CurrentRow.Cells[11].Value = p_info.IDTYPE;
            dataGridView_PLDF.CurrentRow.Cells[12].Value = p_info.IDNO;
            dataGridView_PLDF.CurrentRow.Cells[13].Value = p_info.ZJQFR;
            dataGridView_PLDF.CurrentRow.Cells[14].Value = p_info.ZJDQJ;
            dataGridView_PLDF.CurrentRow.Cells[15].Value = p_info.ADDR;
            dataGridView_PLDF.CurrentRow.Cells[16].Value = p_info.TEL;
            dataGridView_PLDF.CurrentRow.Cells[17].Value = p_info.ISSIGN;
            dataGridView_PLDF.CurrentRow.Cells[18].Value = p_info.PHONE;
            dataGridView_PLDF.CurrentRow.Cells[19].Value = p_info.JOB;
            dataGridView_PLDF.CurrentRow.Cells[20].Value = p_info.IPHONE;
            if (dataGridView_PLDF.CurrentRow.Cells.Count == 22 || dataGridView_PLDF.CurrentRow.Cells.Count == 42)
            {
                // The unit name is written back only for fiscal layouts; pay items follow at the
                // offsets chosen above.
                dataGridView_PLDF.CurrentRow.Cells[21].Value = p_info.SSDWMC;
            }
            if (dataGridView_PLDF.CurrentRow.Cells.Count == 41)
            {
                dataGridView_PLDF.CurrentRow.Cells[21].Value = p_info.SRHJ;
                dataGridView_PLDF.CurrentRow.Cells[22].Value = p_info.JBGZ;
                dataGridView_PLDF.CurrentRow.Cells[23].Value = p_info.JXGZ;
                dataGridView_PLDF.CurrentRow.Cells[24].Value = p_info.JBT;
                dataGridView_PLDF.CurrentRow.Cells[25].Value = p_info.JBGZ1;
                dataGridView_PLDF.CurrentRow.Cells[26].Value = p_info.QTSR;
                dataGridView_PLDF.CurrentRow.Cells[27].Value = p_info.ZCHJ;
                dataGridView_PLDF.CurrentRow.Cells[28].Value = p_info.YLBX1;
                dataGridView_PLDF.CurrentRow.Cells[29].Value = p_info.LBX1;
                dataGridView_PLDF.CurrentRow.Cells[30].Value = p_info.ZFGJJ1;
                dataGridView_PLDF.CurrentRow.Cells[31].Value = p_info.SYBX1;
                dataGridView_PLDF.CurrentRow.Cells[32].Value = p_info.GSBX1;
                dataGridView_PLDF.CurrentRow.Cells[33].Value = p_info.GRSDS;
                dataGridView_PLDF.CurrentRow.Cells[34].Value = p_info.KQKK;
                dataGridView_PLDF.CurrentRow.Cells[35].Value = p_info.DWBXX;
                dataGridView_PLDF.CurrentRow.Cells[36].Value = p_info.YLBX2;
                dataGridView_PLDF.CurrentRow.Cells[37].Value = p_info.LBX2;
                dataGridView_PLDF.CurrentRow.Cells[38].Value = p_info.ZFGJJ;
                dataGridView_PLDF.CurrentRow.Cells[39].Value = p_info.SYBX2;
                dataGridView_PLDF.CurrentRow.Cells[40].Value = p_info.GSBX2;
            }
            else if (dataGridView_PLDF.CurrentRow.Cells.Count == 42)
            {
                dataGridView_PLDF.CurrentRow.Cells[22].Value = p_info.SRHJ;
                dataGridView_PLDF.CurrentRow.Cells[23].Value = p_info.JBGZ;
                dataGridView_PLDF.CurrentRow.Cells[24].Value = p_info.JXGZ;
                dataGridView_PLDF.CurrentRow.Cells[25].Value = p_info.JBT;
                dataGridView_PLDF.CurrentRow.Cells[26].Value = p_info.JBGZ1;
                dataGridView_PLDF.CurrentRow.Cells[27].Value = p_info.QTSR;
                dataGridView_PLDF.CurrentRow.Cells[28].Value = p_info.ZCHJ;
                dataGridView_PLDF.CurrentRow.Cells[29].Value = p_info.YLBX1;
                dataGridView_PLDF.CurrentRow.Cells[30].Value = p_info.LBX1;
                dataGridView_PLDF.CurrentRow.Cells[31].Value = p_info.ZFGJJ1;
                dataGridView_PLDF.CurrentRow.Cells[32].Value = p_info.SYBX1;
                dataGridView_PLDF.CurrentRow.Cells[33].Value = p_info.GSBX1;
                dataGridView_PLDF.CurrentRow.Cells[34].Value = p_info.GRSDS;
                dataGridView_PLDF.CurrentRow.Cells[35].Value = p_info.KQKK;
                dataGridView_PLDF.CurrentRow.Cells[36].Value = p_info.DWBXX;
                dataGridView_PLDF.CurrentRow.Cells[37].Value = p_info.YLBX2;
                dataGridView_PLDF.CurrentRow.Cells[38].Value = p_info.LBX2;
                dataGridView_PLDF.CurrentRow.Cells[39].Value = p_info.ZFGJJ;
                dataGridView_PLDF.CurrentRow.Cells[40].Value = p_info.SYBX2;
                dataGridView_PLDF.CurrentRow.Cells[41].Value = p_info.GSBX2;
            }
            // Totals are recomputed only when the amount text changed. "100" to "100.00" counts as
            // a change even though the sum is the same.
            if (!oldjyje.Equals(p_info.AMOUNT))
            {
                calcudata();
            }
        }

        /// <summary>
        /// 批量代扣双击显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_PLDK_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Loads the current deduction row by position, opens FormAdd1 prefilled, and writes
            // the result back to cells 0 to 7.
            int rowIndex = e.RowIndex;
            if (rowIndex < 0)//双击的是列标题
            {
                return;
            }
            string oldxh = "";
            string oldjyje = "";
            AddInfo p_info = new AddInfo();
            p_info.DKID = dataGridView_PLDK.CurrentRow.Cells[0].Value.ToString();
            oldxh = p_info.DKID;
            p_info.OTHUSERNO = dataGridView_PLDK.CurrentRow.Cells[1].Value.ToString();
            p_info.DKNAME = dataGridView_PLDK.CurrentRow.Cells[2].Value.ToString();
            p_info.DKNO = dataGridView_PLDK.CurrentRow.Cells[3].Value.ToString();
            p_info.DKAMT = dataGridView_PLDK.CurrentRow.Cells[4].Value.ToString();
            oldjyje = p_info.DKAMT;
            p_info.DKCCY = dataGridView_PLDK.CurrentRow.Cells[5].Value.ToString();
            p_info.DKADDR = dataGridView_PLDK.CurrentRow.Cells[6].Value.ToString();
            p_info.DKFY = dataGridView_PLDK.CurrentRow.Cells[7].Value.ToString();
            // A null addinfo after the dialog means cancel.
            FormAdd1 frm = new FormAdd1(p_info);
            frm.ShowDialog();
            p_info = frm.addinfo;
            if (p_info == null)
            {
                return;
            }
            // Only 第三方用户号 is rechecked, and the row being edited is excluded by its original 序号,
            // as in the batch-pay edit.
            if (issg4 && !string.IsNullOrEmpty(p_info.OTHUSERNO))
            {
                DataRow[] rows = ds_dk.Select("第三方用户号='" + p_info.OTHUSERNO + "' AND 序号 <> '" + oldxh + "'");
                if (rows .Length > 0)
                {
                    MessageBox.Show("当前已存在账号:" + p_info.OTHUSERNO + " 在序号：" + rows[0][0] + " ，请重新修改！");
                    return;
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(p_info.OTHUSERNO))
                {
                    DataRow[] rows = listInfo1.Select("第三方用户号='" + p_info.OTHUSERNO + "'");
                    for (int i = 0; i < rows.Length; i++)
                    {
                        DataRow dw = rows[i];
                        if (dw.ItemArray[0] + "" != oldxh)
                        {
                            MessageBox.Show("当前已存在第三方用户号:" + p_info.OTHUSERNO + " 请重新修改！");
                            return;
                        }
                    }
                } 
            }
            // Cell writes flow into the bound DataRow; the sum is refreshed below only if the
            // amount text changed.
            dataGridView_PLDK.CurrentRow.Cells[0].Value = p_info.DKID;
            dataGridView_PLDK.CurrentRow.Cells[1].Value = p_info.OTHUSERNO;
            dataGridView_PLDK.CurrentRow.Cells[2].Value = p_info.DKNAME;
            dataGridView_PLDK.CurrentRow.Cells[3].Value = p_info.DKNO;
            dataGridView_PLDK.CurrentRow.Cells[4].Value = p_info.DKAMT;
            dataGridView_PLDK.CurrentRow.Cells[5].Value = p_info.DKCCY;
            dataGridView_PLDK.CurrentRow.Cells[6].Value = p_info.DKADDR;
            dataGridView_PLDK.CurrentRow.Cells[7].Value = p_info.DKFY;
            if (!oldjyje.Equals(p_info.DKAMT))
            {
                calcudata();
            }
        }
        /// <summary>
        /// 验证身份证个数和规则
        /// </summary>
        /// <param name="idNumber">待验证的身份证号码</param>
        /// <returns>是否正确</returns>
        public bool CheckIDCard(string idNumber)
        {
            // Only 18-character numbers pass on to the full check; any other length returns false.
            // A null argument throws when Length is read.
            if (idNumber.Length != 18)
            {
                return false;
            }
            else
            {
                return CheckIDCard18(idNumber);
            }
        }

        /// <summary>
        /// 功能：验证18位身份证同时判断验证位是否合法 
        /// </summary>
        /// <param name="idNumber">身份证号码</param>
        private bool CheckIDCard18(string idNumber)
        {
            // Five tests, all required. The first 17 characters must parse as a number of at least
            // 10^16, which rules out a leading zero. With x or X turned into 0, the whole string
            // must parse, which lets only the last character be a letter. The first two digits
            // must appear in the address list. Characters 7 to 14 must form a valid date. The last
            // character must equal the computed check character.
            long n = 0;
            //前17为必须为数字
            if (long.TryParse(idNumber.Remove(17), out n) == false
                || Math.Pow(10, 16) > n
                || long.TryParse(idNumber.Replace('x', '0').Replace('X', '0'), out n) == false)
            {
                return false;//身份证数字不对则验证失败
            }

            //验证地点信息，地点信息必须有效
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            // Each code in the list is two digits set between x separators, so a two-digit prefix
            // can only match a whole code.
            if (address.IndexOf(idNumber.Remove(2)) == -1)
            {
                return false;//未找到地址则验证失败
            }

            //验证生日信息
            string birthday = idNumber.Substring(6, 8).Insert(6, "-").Insert(4, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birthday, out time) == false)
            {
                return false;//生日信息不对则验证失败
            }


            // Check characters indexed by the weighted sum modulo 11, paired with one weight for
            // each of the first 17 digits.
            string[] arrayVerifyCode = ("1,0,x,9,8,7,6,5,4,3,2").Split(',');
            string[] Wi = ("7,9,10,5,8,4,2,1,6,3,7,9,10,5,8,4,2").Split(',');
            char[] Ai = idNumber.Remove(17).ToCharArray();
            int sum = 0;
            // Sums digit times weight over the first 17 positions.
            for (int i = 0; i < 17; i++)
            {
                sum += int.Parse(Wi[i]) * int.Parse(Ai[i].ToString());
            }

            int y;
            // Worked case: a sum of 189 leaves remainder 2 after division by 11, and
            // arrayVerifyCode[2] is "x", so the last character must be x or X (compared in lower
            // case).
            Math.DivRem(sum, 11, out y);
            if (arrayVerifyCode[y] != idNumber.Substring(17, 1).ToLower())
            {
                return false;
            }
            return true;//符合GB11643-1999标准
        }
        /// <summary>
        ///    功能：验证15位身份证
        /// </summary>
        /// <param name="idNumber">身份证号码</param>
        private bool CheckIDCard15(string idNumber)
        {
            // The whole string must be a number of at least 10^14 and its first two digits must be
            // in the same list. The six characters from index 6 must parse as a date. There is no
            // check character.
            long n = 0;
            //身份证数字不对则验证失败
            if (long.TryParse(idNumber, out n) == false
                || Math.Pow(10, 14) > n)
            {
                return false;
            }

            //验证地点信息，地点信息必须有效
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            if (address.IndexOf(idNumber.Remove(2)) == -1)
            {
                return false;//未找到地址则验证失败
            }

            //验证生日信息
            string birthday = idNumber.Substring(6, 6).Insert(4, "-").Insert(2, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birthday, out time) == false)
            {
                return false;//生日信息不对则验证失败
            }

            return true;
        }

        private void toolStripButton5_Click_1(object sender, EventArgs e)
        {
            // Opens HelpTool.xlsx from the program folder through the shell; a missing file makes
            // Process.Start throw.
            string FileName = Application.StartupPath + "\\HelpTool.xlsx";
            Process process = new Process();
            process.StartInfo.UseShellExecute = true;
            process.StartInfo.FileName = FileName;
            // On Unix, xdgOpen rewrites the start info to run xdg-open on the file, since the
            // shell there starts programs only.
            xdgOpen(process.StartInfo);
            process.Start();

        }

        public DataTable GetExcelDatabyNOPI(string excelFilePath)
        {
            // Reads the sheet named Sheet1 with an empty third argument, the same call the Excel
            // import uses.
            return ExcelRead.ExcelToDataTable(excelFilePath, "Sheet1", "");
        }

        public decimal strTodecimal(string str)
        {
            // Only the empty string maps to 0. Anything else goes to decimal.Parse, which throws
            // on null or non-numeric text; "12.5" returns 12.5.
            if ("" == str)
            {
                return 0;
            }
            return decimal.Parse(str);
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            string FileName = Application.StartupPath + "\\批量代发工资模板(明细).xlsx";
            Process process = new Process();
            process.StartInfo.UseShellExecute = true;
            process.StartInfo.FileName = FileName;
            process.Start();
        }

        private void dataGridView_PLHD_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Loads the current remittance row by position into the nine hd fields, opens HDAdd
            // prefilled, and writes the result back. No duplicate check applies to remittance
            // rows.
            int rowIndex = e.RowIndex;
            if (rowIndex < 0)//双击的是列标题
            {
                return;
            }
            string oldxh = "";
            string oldjyje = "";
            AddInfo p_info = new AddInfo();
            p_info.hdId = dataGridView_PLHD.CurrentRow.Cells[0].Value.ToString();
            oldxh = p_info.hdId;
            p_info.hdAcctNo = dataGridView_PLHD.CurrentRow.Cells[1].Value.ToString();
            p_info.hdAcctName = dataGridView_PLHD.CurrentRow.Cells[2].Value.ToString();
            p_info.hdccy = dataGridView_PLHD.CurrentRow.Cells[3].Value.ToString();
            p_info.hdAmount = dataGridView_PLHD.CurrentRow.Cells[4].Value.ToString();
            oldjyje = p_info.hdAmount;
            p_info.hdBankName = dataGridView_PLHD.CurrentRow.Cells[5].Value.ToString();
            p_info.hdBankAddr = dataGridView_PLHD.CurrentRow.Cells[6].Value.ToString();
            p_info.hdUse = dataGridView_PLHD.CurrentRow.Cells[7].Value.ToString();
            p_info.hdMemo = dataGridView_PLHD.CurrentRow.Cells[8].Value.ToString();
            // A null addinfo after the modal dialog means cancel.
            HDAdd frm = new HDAdd(p_info);
            frm.ShowDialog();
            p_info = frm.addinfo;
            if (p_info == null)
            {
                return;
            }
            // Cell writes flow into the bound DataRow; the sum is refreshed below only if the
            // amount text changed.
            dataGridView_PLHD.CurrentRow.Cells[0].Value = p_info.hdId;
            dataGridView_PLHD.CurrentRow.Cells[1].Value = p_info.hdAcctNo;
            dataGridView_PLHD.CurrentRow.Cells[2].Value = p_info.hdAcctName;
            dataGridView_PLHD.CurrentRow.Cells[3].Value = p_info.hdccy;
            dataGridView_PLHD.CurrentRow.Cells[4].Value = p_info.hdAmount;
            dataGridView_PLHD.CurrentRow.Cells[5].Value = p_info.hdBankName;
            dataGridView_PLHD.CurrentRow.Cells[6].Value = p_info.hdBankAddr;
            dataGridView_PLHD.CurrentRow.Cells[7].Value = p_info.hdUse;
            dataGridView_PLHD.CurrentRow.Cells[8].Value = p_info.hdMemo;

            if (!oldjyje.Equals(p_info.hdAmount))
            {
                calcudata();
            }
        }

        private void dfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each template menu item passes the base name of an .xlsx file stored in the program
            // folder; saveFile copies it to the chosen place.
            saveFile("批量代发工资模板");
        }

        private void fdmxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFile("批量代发工资模板(明细)");
        }

        private void dkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFile("批量代扣文件上传模板");
        }

        private void hdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFile("批量汇兑模板");
        }

        private void dfkhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFile("跨行代发工资模板");
        }

        private void dfczToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFile("批量代发工资模板(财政)");
        }

        private void dfczmxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFile("批量代发工资模板(财政明细)");
        }

        private void cztfdkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFile("财政统发代扣文件模板");
        }
        /// <summary>
        /// 模板下载保存
        /// </summary>
        /// <param name="fileName">文件名</param>
        public void saveFile(string fileName)
        {
            //文件保存
            SaveFileDialog dialog = new SaveFileDialog();
            // Copies <program folder>\<fileName>.xlsx to the path the user picks and offers to
            // open the copy.
            dialog.Title = "模板下载至";
            // The filter pattern is empty, so the dialog adds no extension, and the code appends
            // .xlsx itself.
            dialog.Filter = "*.xlsx|";
            dialog.FileName = fileName;  //保存时默认的文件名
            dialog.OverwritePrompt = true;
            dialog.RestoreDirectory = true;
            string oldFileName = Application.StartupPath + "\\" + fileName + ".xlsx";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // ".xlsx" is appended to whatever name the dialog returns.
                string newFileName = dialog.FileName + ".xlsx"; //获得文件保存的路径和文件名
                FileInfo fi = new FileInfo(oldFileName);
                // The copy overwrites an existing target, and a missing source template throws
                // FileNotFoundException.
                fi.CopyTo(newFileName, true); //复制到指定的文件夹
                if (MessageBox.Show("模板下载成功，是否直接打开？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    Process process = new Process();
                    process.StartInfo.UseShellExecute = true;
                    process.StartInfo.FileName = newFileName;
                    xdgOpen(process.StartInfo);
                    process.Start();
                }
            }
        }

        /// <summary>
        /// Mono's shell execute starts programs only, so on Linux a document goes to the desktop
        /// through xdg-open; Windows opens it as it is.
        /// </summary>
        private static void xdgOpen(ProcessStartInfo info)
        {
            // Only Unix platforms are rewritten. Elsewhere the start info is left as it is.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // Backslashes become slashes and the path is quoted as a single argument:
                // "/opt/app\HelpTool.xlsx" is passed as "/opt/app/HelpTool.xlsx".
                info.Arguments = "\"" + info.FileName.Replace('\\', '/') + "\"";
                info.FileName = "xdg-open";
            }
        }

        public bool isNumeric(string str)
        {
            // True only for a non-empty string made entirely of ASCII digits 0 to 9: "123" passes,
            // while "-1", "1.5" and "" fail.
            if (str == null || str.Length == 0)    //验证这个参数是不是为空
                return false;                           //是，就返回False
            // ASCIIEncoding turns each non-ASCII character into '?' (63), which falls outside 48
            // to 57, so full-width digits are rejected.
            ASCIIEncoding ascii = new ASCIIEncoding();//new ASCIIEncoding 的实例
            byte[] bytestr = ascii.GetBytes(str);         //把string类型的参数保存到数组里
            foreach (byte c in bytestr)                   //遍历这个数组里的内容
            {
                // 48 to 57 are the codes of '0' to '9'.
                if (c < 48 || c > 57)                          //判断是否为数字
                {
                    return false;                              //不是，就返回False
                }
            }
            return true;                                        //是，就返回True
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Opens BANKQUERYcs modally.
            BANKQUERYcs cs = new BANKQUERYcs();
            cs.ShowDialog();
        }

        /// <summary>
        /// 跨行代发双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_KHDF_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Loads the current cross-bank row by position into AddInfo, opens KHAdd prefilled,
            // and writes the result back to cells 0 to 24. The type and resident cells are turned
            // into codes for the dialog.
            int rowIndex = e.RowIndex;
            if (rowIndex < 0)//双击的是列标题
            {
                return;
            }
            string oldjyje = "";
            AddInfo p_info = new AddInfo();
            p_info.KHKHXM = dataGridView_KHDF.CurrentRow.Cells[0].Value.ToString();
            p_info.KHIDCARD = dataGridView_KHDF.CurrentRow.Cells[1].Value.ToString();
            p_info.KHPHONE = dataGridView_KHDF.CurrentRow.Cells[2].Value.ToString();
            p_info.KHKHZH = dataGridView_KHDF.CurrentRow.Cells[3].Value.ToString();
            string khkhlx = dataGridView_KHDF.CurrentRow.Cells[4].Value.ToString();
            // 行内 or "1" gives type 1 and 行外 or "2" gives type 2. The codes are accepted because a
            // previous edit writes codes back into the cell.
            if ("行内".Equals(khkhlx) || "1".Equals(khkhlx))
            {
                p_info.KHKHLX = "1";
            }
            else if ("行外".Equals(khkhlx) || "2".Equals(khkhlx))
            {
                p_info.KHKHLX = "2";
            }
            else
            {
                // Any other value only shows a warning. The dialog still opens with the field
                // unset.
                MessageBox.Show("该条代发类型值不正确，请注意修改！");
            }
            p_info.KHKHYK = dataGridView_KHDF.CurrentRow.Cells[5].Value.ToString();
            p_info.KHKHHH = dataGridView_KHDF.CurrentRow.Cells[6].Value.ToString();
            p_info.KHKHJE = dataGridView_KHDF.CurrentRow.Cells[7].Value.ToString();
            oldjyje = p_info.KHKHJE;
            p_info.KHKHYT = dataGridView_KHDF.CurrentRow.Cells[8].Value.ToString();
            string khjmsf = dataGridView_KHDF.CurrentRow.Cells[9].Value.ToString();
            if ("是".Equals(khjmsf) || "1".Equals(khjmsf))
            {
                p_info.KHJMSF = "1";
            }
            else if ("否".Equals(khjmsf) || "2".Equals(khjmsf))
            {
                p_info.KHJMSF = "2";
            }
            else
            {
                MessageBox.Show("该条收款人是否境内非居民个人值不正确，请注意修改！");
            }
            p_info.KHSRHJ = dataGridView_KHDF.CurrentRow.Cells[10].Value.ToString();
            p_info.KHJBGZ = dataGridView_KHDF.CurrentRow.Cells[11].Value.ToString();
            p_info.KHJXGZ = dataGridView_KHDF.CurrentRow.Cells[12].Value.ToString();
            p_info.KHJBT = dataGridView_KHDF.CurrentRow.Cells[13].Value.ToString();
            p_info.KHJBGZ1 = dataGridView_KHDF.CurrentRow.Cells[14].Value.ToString();
            p_info.KHQTSR = dataGridView_KHDF.CurrentRow.Cells[15].Value.ToString();
            p_info.KHZCHJ = dataGridView_KHDF.CurrentRow.Cells[16].Value.ToString();
            p_info.KHYLBX1 = dataGridView_KHDF.CurrentRow.Cells[17].Value.ToString();
            p_info.KHLBX1 = dataGridView_KHDF.CurrentRow.Cells[18].Value.ToString();
            p_info.KHZFGJJ1 = dataGridView_KHDF.CurrentRow.Cells[19].Value.ToString();
            p_info.KHSYBX1 = dataGridView_KHDF.CurrentRow.Cells[20].Value.ToString();
            p_info.KHGSBX1 = dataGridView_KHDF.CurrentRow.Cells[21].Value.ToString();
            p_info.KHGRSDS = dataGridView_KHDF.CurrentRow.Cells[22].Value.ToString();
            p_info.KHKQKK = dataGridView_KHDF.CurrentRow.Cells[23].Value.ToString();
            p_info.KHKHZC = dataGridView_KHDF.CurrentRow.Cells[24].Value.ToString();
            // A null addinfo after the modal dialog means cancel.
            KHAdd frm = new KHAdd(p_info);
            frm.ShowDialog();
            p_info = frm.addinfo;
            if (p_info == null)
            {
                return;
            }
            dataGridView_KHDF.CurrentRow.Cells[0].Value = p_info.KHKHXM;
            dataGridView_KHDF.CurrentRow.Cells[1].Value = p_info.KHIDCARD;
            dataGridView_KHDF.CurrentRow.Cells[2].Value = p_info.KHPHONE;
            dataGridView_KHDF.CurrentRow.Cells[3].Value = p_info.KHKHZH;
            // Columns 4 and 9 receive the dialog's codes "1" or "2" rather than the words.
            dataGridView_KHDF.CurrentRow.Cells[4].Value = p_info.KHKHLX;
            dataGridView_KHDF.CurrentRow.Cells[5].Value = p_info.KHKHYK;
            dataGridView_KHDF.CurrentRow.Cells[6].Value = p_info.KHKHHH;
            dataGridView_KHDF.CurrentRow.Cells[7].Value = p_info.KHKHJE;
            dataGridView_KHDF.CurrentRow.Cells[8].Value = p_info.KHKHYT;
            dataGridView_KHDF.CurrentRow.Cells[9].Value = p_info.KHJMSF;
            dataGridView_KHDF.CurrentRow.Cells[10].Value = p_info.KHSRHJ;
            dataGridView_KHDF.CurrentRow.Cells[11].Value = p_info.KHJBGZ;
            dataGridView_KHDF.CurrentRow.Cells[12].Value = p_info.KHJXGZ;
            dataGridView_KHDF.CurrentRow.Cells[13].Value = p_info.KHJBT;
            dataGridView_KHDF.CurrentRow.Cells[14].Value = p_info.KHJBGZ1;
            dataGridView_KHDF.CurrentRow.Cells[15].Value = p_info.KHQTSR;
            dataGridView_KHDF.CurrentRow.Cells[16].Value = p_info.KHZCHJ;
            dataGridView_KHDF.CurrentRow.Cells[17].Value = p_info.KHYLBX1;
            dataGridView_KHDF.CurrentRow.Cells[18].Value = p_info.KHLBX1;
            dataGridView_KHDF.CurrentRow.Cells[19].Value = p_info.KHZFGJJ1;
            dataGridView_KHDF.CurrentRow.Cells[20].Value = p_info.KHSYBX1;
            dataGridView_KHDF.CurrentRow.Cells[21].Value = p_info.KHGSBX1;
            dataGridView_KHDF.CurrentRow.Cells[22].Value = p_info.KHGRSDS;
            dataGridView_KHDF.CurrentRow.Cells[23].Value = p_info.KHKQKK;
            dataGridView_KHDF.CurrentRow.Cells[24].Value = p_info.KHKHZC;
            // Sums are refreshed only if the amount text changed.
            if (!oldjyje.Equals(p_info.KHKHJE))
            {
                calcudata();
            }
        }

        private void JCFileSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Loads an S file into tab 4 as one text column. A .txt file is read as UTF-8 and
            // split on CRLF. A .prirerix file is decrypted and its body split on ';'.
            OpenFileDialog fdlg = new OpenFileDialog();
            fdlg.Filter = "txt文件|*.txt|加密文件|*.prirerix";
            if (fdlg.ShowDialog() == DialogResult.OK)
            {
                string strFileN = fdlg.FileName;
                // Each CRLF-separated piece becomes a row, including the empty piece after a final
                // CRLF: "a\r\nb\r\n" gives rows "a", "b" and "". A file with bare LF line ends
                // stays a single row.
                if (strFileN.Contains(".txt"))
                {
                    string str = File.ReadAllText(strFileN, System.Text.Encoding.UTF8);
                    // The pattern "\r\n" is interpreted by the regex engine as CR followed by LF,
                    // so only CRLF pairs split lines.
                    string[] strs = Regex.Split(str, "\r\n", RegexOptions.IgnoreCase);
                    listInfo4.Columns.Clear();
                    listInfo4.Columns.Add("文件行数据");
                    for (int i = 0; i < strs.Length; i++)
                    {
                        //创建新行
                        DataRow dr = listInfo4.NewRow();
                        //分割出的数据加入新行中
                        dr["文件行数据"] = strs[i];
                        //将新行加入表中
                        listInfo4.Rows.Add(dr);
                    }
                    DataView dv = listInfo4.DefaultView;
                    // ToTable gives the grid its own copy, so replacing listInfo4 afterward does
                    // not empty the grid. Columns.Clear before reuse drops any earlier schema.
                    dataGridView_CZS.DataSource = dv.ToTable();
                    tabControl1.SelectTab("tabPage5");
                    listInfo4 = new DataTable();
                }
                else if (strFileN.Contains(".prirerix"))
                {
                    string str = File.ReadAllText(strFileN);
                    string strXml = DecryptFileN(str, key);
                    // Index [1] is the body after the header. Each row ends with ';', matching
                    // what appendData() writes for tab 4.
                    string[] strings = Regex.Split(strXml, ",;", RegexOptions.IgnoreCase)[1].Split(';');//每行以;结尾
                    listInfo4.Columns.Clear();
                    listInfo4.Columns.Add("文件行数据");
                    // The empty element after the last ';' is skipped.
                    for (int i = 0; i < strings.Length - 1; i++)
                    {
                        //创建新行
                        DataRow dr = listInfo4.NewRow(); 
                        //分割出的数据加入新行中
                        dr["文件行数据"] = strings[i];
                        //将新行加入表中
                        listInfo4.Rows.Add(dr);
                    }
                    DataView dv = listInfo4.DefaultView;
                    dataGridView_CZS.DataSource = dv.ToTable();
                    tabControl1.SelectTab("tabPage5");
                    listInfo4 = new DataTable();
                }
            }
        }

        private void MXFileDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same loading steps as the S file, but into tab 5 (CZD) through listInfo5.
            OpenFileDialog fdlg = new OpenFileDialog();
            fdlg.Filter = "txt文件|*.txt|加密文件|*.prirerix";
            if (fdlg.ShowDialog() == DialogResult.OK)
            {
                string strFileN = fdlg.FileName;
                if (strFileN.Contains(".txt"))
                {
                    string str = File.ReadAllText(strFileN, System.Text.Encoding.UTF8);
                    string[] strs = Regex.Split(str, "\r\n", RegexOptions.IgnoreCase);
                    listInfo5.Columns.Clear();
                    listInfo5.Columns.Add("文件行数据");
                    for (int i = 0; i < strs.Length; i++)
                    {
                        //创建新行
                        DataRow dr = listInfo5.NewRow();
                        //分割出的数据加入新行中
                        dr["文件行数据"] = strs[i];
                        //将新行加入表中
                        listInfo5.Rows.Add(dr);
                    }
                    DataView dv = listInfo5.DefaultView;
                    dataGridView_CZD.DataSource = dv.ToTable();
                    tabControl1.SelectTab("tabPage6");
                    listInfo5 = new DataTable();
                }
                else if (strFileN.Contains(".prirerix"))
                {
                    string str = File.ReadAllText(strFileN);
                    string strXml = DecryptFileN(str, key);
                    string[] strings = Regex.Split(strXml, ",;", RegexOptions.IgnoreCase)[1].Split(';');//每行以;结尾
                    listInfo5.Columns.Clear();
                    listInfo5.Columns.Add("文件行数据");
                    for (int i = 0; i < strings.Length - 1; i++)
                    {
                        //创建新行
                        DataRow dr = listInfo5.NewRow();
                        //分割出的数据加入新行中
                        dr["文件行数据"] = strings[i];
                        //将新行加入表中
                        listInfo5.Rows.Add(dr);
                    }
                    DataView dv = listInfo5.DefaultView;
                    dataGridView_CZD.DataSource = dv.ToTable();
                    tabControl1.SelectTab("tabPage6");
                    listInfo5 = new DataTable();
                }
            }
        }

        private void DKFileKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Loads a K file into tab 6 from one of three sources. An Excel sheet goes through
            // ExcelRead with "CZK" as the third argument. A .txt file is read with
            // Encoding.Default, unlike the UTF-8 used for S and D. A .prirerix file is split into
            // rows on "|END".
            OpenFileDialog fdlg = new OpenFileDialog();
            fdlg.Filter = "表格|*.xls;*.xlsx|txt文件|*.txt|加密文件|*.prirerix";
            if (fdlg.ShowDialog() == DialogResult.OK)
            {
                string strFileN = fdlg.FileName;
                if (strFileN.Contains(".xls") || strFileN.Contains(".xlsx"))
                {
                    // Message text in ExcelRead.sbr stops the load; otherwise czk and amtIndex are
                    // copied and the table becomes ds_czk.
                    DataTable ds = ExcelRead.ExcelToDataTable(strFileN, "Sheet1", "CZK");
                    StringBuilder sb = ExcelRead.sbr;
                    if (!string.IsNullOrEmpty(sb.ToString()))//带出行业提示
                    {
                        MessageBox.Show(sb.ToString());
                        return;
                    }
                    czk = ExcelRead.czk;
                    amtIndex = ExcelRead.amtIndex;
                    if (ds != null)
                    {
                        ds_czk = ds.Copy();
                        this.dataGridView_CZK.DataSource = ds_czk;
                        tabControl1.SelectTab("tabPage7");
                        listInfo6 = new DataTable();
                    }
                }
                else if (strFileN.Contains(".txt"))
                {
                    // Read with the system code page, then split on CRLF like the other text
                    // loaders.
                    string str = File.ReadAllText(strFileN, Encoding.Default);
                    var str1 = Regex.Split(str, "\r\n", RegexOptions.IgnoreCase);
                    listInfo6.Columns.Clear();
                    listInfo6.Columns.Add("文件行数据");
                    for (int i = 0; i < str1.Length; i++)
                    {
                        //创建新行
                        DataRow dr = listInfo6.NewRow();
                        //分割出的数据加入新行中
                        dr["文件行数据"] = str1[i];
                        //将新行加入表中
                        listInfo6.Rows.Add(dr);
                    }
                    DataView dv = listInfo6.DefaultView;
                    dataGridView_CZK.DataSource = dv.ToTable();
                    tabControl1.SelectTab("tabPage7");
                    listInfo6 = new DataTable();
                }else if (strFileN.Contains(".prirerix"))
                {
                    string str = File.ReadAllText(strFileN);
                    string str1 =  DecryptFileN(str, key);
                    // Worked case: the body "a|b|ENDc|d|END" splits into "a|b", "c|d" and an empty
                    // tail, giving two rows.
                    string[] strs = Regex.Split(str1, ",;", RegexOptions.IgnoreCase)[1].Split(new string[] { "|END" }, StringSplitOptions.None);//每行的各列以|结尾，行以END结尾
                    listInfo6.Columns.Clear();
                    listInfo6.Columns.Add("文件行数据");
                    // The empty element after the last "|END" is skipped.
                    for (int i = 0; i < strs.Length - 1; i++)
                    {
                        //创建新行
                        DataRow dr = listInfo6.NewRow();
                        //分割出的数据加入新行中
                        dr["文件行数据"] = strs[i];
                        //将新行加入表中
                        listInfo6.Rows.Add(dr);
                    }
                    DataView dv = listInfo6.DefaultView;
                    dataGridView_CZK.DataSource = dv.ToTable();
                    tabControl1.SelectTab("tabPage7");
                    listInfo6 = new DataTable();
                }
            }
        }

        /// <summary>
        /// Disposes the designer's components container when there is one, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the handlers. toolStripButton3 imports, toolStripButton1
        /// adds, toolStripButton2 deletes, toolStripButton4 exports and toolStripButton7 clears.
        /// toolStripButton6 opens the bank query and toolStripButton5 opens help. The dropdowns
        /// load finance files and save templates. toolStripStatusLabel3 and toolStripStatusLabel5
        /// hold the count and sum that calcudata writes and export reads.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Tools));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.JCFileSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MXFileDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DKFileKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.dfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fdmxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dfkhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dfczToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dfczmxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dataGridView_PLDF = new System.Windows.Forms.DataGridView();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dataGridView_PLDK = new System.Windows.Forms.DataGridView();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridView_PLHD = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridView_KHDF = new System.Windows.Forms.DataGridView();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dataGridView_CZS = new System.Windows.Forms.DataGridView();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dataGridView_CZD = new System.Windows.Forms.DataGridView();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.dataGridView_CZK = new System.Windows.Forms.DataGridView();
            this.cztfdkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PLDF)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PLDK)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PLHD)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_KHDF)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CZS)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CZD)).BeginInit();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CZK)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.toolStripDropDownButton2,
            this.toolStripSeparator8,
            this.toolStripButton1,
            this.toolStripSeparator3,
            this.toolStripButton2,
            this.toolStripSeparator4,
            this.toolStripButton4,
            this.toolStripSeparator5,
            this.toolStripButton7,
            this.toolStripSeparator6,
            this.toolStripDropDownButton1,
            this.toolStripSeparator1,
            this.toolStripButton6,
            this.toolStripSeparator7,
            this.toolStripButton5});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1042, 32);
            this.toolStrip2.TabIndex = 4;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(76, 29);
            this.toolStripButton3.Text = "导入文件";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.JCFileSToolStripMenuItem,
            this.MXFileDToolStripMenuItem,
            this.DKFileKToolStripMenuItem});
            this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(133, 29);
            this.toolStripDropDownButton2.Text = "导入财政统发文件";
            // 
            // JCFileSToolStripMenuItem
            // 
            this.JCFileSToolStripMenuItem.Name = "JCFileSToolStripMenuItem";
            this.JCFileSToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.JCFileSToolStripMenuItem.Text = "基础文件(S)";
            this.JCFileSToolStripMenuItem.Click += new System.EventHandler(this.JCFileSToolStripMenuItem_Click);
            // 
            // MXFileDToolStripMenuItem
            // 
            this.MXFileDToolStripMenuItem.Name = "MXFileDToolStripMenuItem";
            this.MXFileDToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.MXFileDToolStripMenuItem.Text = "明细文件(D)";
            this.MXFileDToolStripMenuItem.Click += new System.EventHandler(this.MXFileDToolStripMenuItem_Click);
            // 
            // DKFileKToolStripMenuItem
            // 
            this.DKFileKToolStripMenuItem.Name = "DKFileKToolStripMenuItem";
            this.DKFileKToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.DKFileKToolStripMenuItem.Text = "代扣文件(K)";
            this.DKFileKToolStripMenuItem.Click += new System.EventHandler(this.DKFileKToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(76, 29);
            this.toolStripButton1.Text = "添加单行";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(76, 29);
            this.toolStripButton2.Text = "删除单行";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(100, 29);
            this.toolStripButton4.Text = "导出加密文件";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(52, 29);
            this.toolStripButton7.Text = "清屏";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dfToolStripMenuItem,
            this.fdmxToolStripMenuItem,
            this.dfkhToolStripMenuItem,
            this.dkToolStripMenuItem,
            this.hdToolStripMenuItem,
            this.dfczToolStripMenuItem,
            this.dfczmxToolStripMenuItem,
            this.cztfdkToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(85, 29);
            this.toolStripDropDownButton1.Text = "模板下载";
            // 
            // dfToolStripMenuItem
            // 
            this.dfToolStripMenuItem.Name = "dfToolStripMenuItem";
            this.dfToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.dfToolStripMenuItem.Text = "代发模板";
            this.dfToolStripMenuItem.Click += new System.EventHandler(this.dfToolStripMenuItem_Click);
            // 
            // fdmxToolStripMenuItem
            // 
            this.fdmxToolStripMenuItem.Name = "fdmxToolStripMenuItem";
            this.fdmxToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.fdmxToolStripMenuItem.Text = "代发模板(五险一金)";
            this.fdmxToolStripMenuItem.Click += new System.EventHandler(this.fdmxToolStripMenuItem_Click);
            // 
            // dfkhToolStripMenuItem
            // 
            this.dfkhToolStripMenuItem.Name = "dfkhToolStripMenuItem";
            this.dfkhToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.dfkhToolStripMenuItem.Text = "代发模板(跨行)";
            this.dfkhToolStripMenuItem.Click += new System.EventHandler(this.dfkhToolStripMenuItem_Click);
            // 
            // dkToolStripMenuItem
            // 
            this.dkToolStripMenuItem.Name = "dkToolStripMenuItem";
            this.dkToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.dkToolStripMenuItem.Text = "代扣模板";
            this.dkToolStripMenuItem.Click += new System.EventHandler(this.dkToolStripMenuItem_Click);
            // 
            // hdToolStripMenuItem
            // 
            this.hdToolStripMenuItem.Name = "hdToolStripMenuItem";
            this.hdToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.hdToolStripMenuItem.Text = "汇兑模板";
            this.hdToolStripMenuItem.Click += new System.EventHandler(this.hdToolStripMenuItem_Click);
            // 
            // dfczToolStripMenuItem
            // 
            this.dfczToolStripMenuItem.Name = "dfczToolStripMenuItem";
            this.dfczToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.dfczToolStripMenuItem.Text = "代发模板(财政)";
            this.dfczToolStripMenuItem.Click += new System.EventHandler(this.dfczToolStripMenuItem_Click);
            // 
            // dfczmxToolStripMenuItem
            // 
            this.dfczmxToolStripMenuItem.Name = "dfczmxToolStripMenuItem";
            this.dfczmxToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.dfczmxToolStripMenuItem.Text = "代发模板(财政五险一金)";
            this.dfczmxToolStripMenuItem.Click += new System.EventHandler(this.dfczmxToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(76, 29);
            this.toolStripButton6.Text = "行名行号";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(52, 29);
            this.toolStripButton5.Text = "帮助";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click_1);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5});
            this.statusStrip1.Location = new System.Drawing.Point(0, 589);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1042, 22);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(56, 17);
            this.toolStripStatusLabel1.Text = "总笔数：";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(56, 17);
            this.toolStripStatusLabel4.Text = "总金额：";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(0, 17);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 32);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1042, 557);
            this.tabControl1.TabIndex = 7;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dataGridView_PLDF);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1034, 531);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "批量代发";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dataGridView_PLDF
            // 
            this.dataGridView_PLDF.AllowUserToAddRows = false;
            this.dataGridView_PLDF.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_PLDF.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_PLDF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_PLDF.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_PLDF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_PLDF.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_PLDF.Name = "dataGridView_PLDF";
            this.dataGridView_PLDF.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_PLDF.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_PLDF.RowTemplate.Height = 23;
            this.dataGridView_PLDF.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_PLDF.Size = new System.Drawing.Size(1028, 525);
            this.dataGridView_PLDF.TabIndex = 0;
            this.dataGridView_PLDF.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_PLDF_CellDoubleClick);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dataGridView_PLDK);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1034, 531);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "批量代扣";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dataGridView_PLDK
            // 
            this.dataGridView_PLDK.AllowUserToAddRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_PLDK.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_PLDK.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_PLDK.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView_PLDK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_PLDK.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_PLDK.Name = "dataGridView_PLDK";
            this.dataGridView_PLDK.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_PLDK.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView_PLDK.RowTemplate.Height = 23;
            this.dataGridView_PLDK.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_PLDK.Size = new System.Drawing.Size(1028, 525);
            this.dataGridView_PLDK.TabIndex = 0;
            this.dataGridView_PLDK.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_PLDK_CellDoubleClick);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridView_PLHD);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1034, 531);
            this.tabPage1.TabIndex = 4;
            this.tabPage1.Text = "批量汇兑";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dataGridView_PLHD
            // 
            this.dataGridView_PLHD.AllowUserToAddRows = false;
            this.dataGridView_PLHD.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_PLHD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView_PLHD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_PLHD.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView_PLHD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_PLHD.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_PLHD.Name = "dataGridView_PLHD";
            this.dataGridView_PLHD.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_PLHD.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridView_PLHD.RowTemplate.Height = 23;
            this.dataGridView_PLHD.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_PLHD.Size = new System.Drawing.Size(1028, 525);
            this.dataGridView_PLHD.TabIndex = 0;
            this.dataGridView_PLHD.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_PLHD_CellDoubleClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridView_KHDF);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1034, 531);
            this.tabPage2.TabIndex = 5;
            this.tabPage2.Text = "跨行代发";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dataGridView_KHDF
            // 
            this.dataGridView_KHDF.AllowUserToAddRows = false;
            this.dataGridView_KHDF.AllowUserToDeleteRows = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_KHDF.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridView_KHDF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_KHDF.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridView_KHDF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_KHDF.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_KHDF.Name = "dataGridView_KHDF";
            this.dataGridView_KHDF.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_KHDF.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridView_KHDF.RowTemplate.Height = 23;
            this.dataGridView_KHDF.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_KHDF.Size = new System.Drawing.Size(1028, 525);
            this.dataGridView_KHDF.TabIndex = 0;
            this.dataGridView_KHDF.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_KHDF_CellDoubleClick);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dataGridView_CZS);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1034, 531);
            this.tabPage5.TabIndex = 6;
            this.tabPage5.Text = "基础文件(S)";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dataGridView_CZS
            // 
            this.dataGridView_CZS.AllowUserToAddRows = false;
            this.dataGridView_CZS.AllowUserToDeleteRows = false;
            this.dataGridView_CZS.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader;
            this.dataGridView_CZS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_CZS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_CZS.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_CZS.Name = "dataGridView_CZS";
            this.dataGridView_CZS.ReadOnly = true;
            this.dataGridView_CZS.RowTemplate.Height = 23;
            this.dataGridView_CZS.Size = new System.Drawing.Size(1028, 525);
            this.dataGridView_CZS.TabIndex = 0;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.dataGridView_CZD);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1034, 531);
            this.tabPage6.TabIndex = 7;
            this.tabPage6.Text = "明细文件(D)";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // dataGridView_CZD
            // 
            this.dataGridView_CZD.AllowUserToAddRows = false;
            this.dataGridView_CZD.AllowUserToDeleteRows = false;
            this.dataGridView_CZD.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader;
            this.dataGridView_CZD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_CZD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_CZD.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_CZD.Name = "dataGridView_CZD";
            this.dataGridView_CZD.ReadOnly = true;
            this.dataGridView_CZD.RowTemplate.Height = 23;
            this.dataGridView_CZD.Size = new System.Drawing.Size(1028, 525);
            this.dataGridView_CZD.TabIndex = 0;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.dataGridView_CZK);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(1034, 531);
            this.tabPage7.TabIndex = 8;
            this.tabPage7.Text = "代扣文件(K)";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // dataGridView_CZK
            // 
            this.dataGridView_CZK.AllowUserToAddRows = false;
            this.dataGridView_CZK.AllowUserToDeleteRows = false;
            this.dataGridView_CZK.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView_CZK.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_CZK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_CZK.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_CZK.Name = "dataGridView_CZK";
            this.dataGridView_CZK.ReadOnly = true;
            this.dataGridView_CZK.RowTemplate.Height = 23;
            this.dataGridView_CZK.Size = new System.Drawing.Size(1028, 525);
            this.dataGridView_CZK.TabIndex = 0;
            // 
            // cztfdkToolStripMenuItem
            // 
            this.cztfdkToolStripMenuItem.Name = "cztfdkToolStripMenuItem";
            this.cztfdkToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.cztfdkToolStripMenuItem.Text = "财政统发代扣文件模板";
            this.cztfdkToolStripMenuItem.Click += new System.EventHandler(this.cztfdkToolStripMenuItem_Click);
            // 
            // Form_Tools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1042, 611);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_Tools";
            this.Text = "中原银行批量文件助手 1.3.3";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PLDF)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PLDK)).EndInit();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PLHD)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_KHDF)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CZS)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CZD)).EndInit();
            this.tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CZK)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
