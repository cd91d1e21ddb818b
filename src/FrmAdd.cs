/*
 * Holds the entry dialog for one record of a batch payment: account, currency and amount, the
 * holder's identity and contact data, and an optional wage breakdown. The parameterless
 * constructor opens it blank for adding. The other constructor fills it from an AddInfo and
 * relabels the submit button "修改", which button2_Click reads as the edit-mode flag. iniConfig must
 * fill the drop-down lists before any SelectedValue is assigned. On submit, button2_Click
 * validates the boxes and copies them into addinfo. In add mode it raises transfEvent and clears
 * the boxes for the next entry; in edit mode it sets isClick and closes, and FormClosed nulls
 * addinfo unless isClick was set.
 */
using ExpressTools.config;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ExpressTools
{
    public partial class FrmAdd : Form
    {
        public FrmAdd()
        {
            InitializeComponent();
            // The lists must be populated before the next line, because assigning SelectedValue
            // only selects an item that is already in the list.
            iniConfig();
            comboBox_CCY.SelectedValue = "CNY";
            // Expiry is set before issue. Issue still holds its earlier designer value, so the
            // expiry handler sees expiry after issue, and then both end equal on today. Neither
            // strict comparison warns. The reverse order would briefly put issue after expiry and
            // raise the warning box.
            dateTimePicker_ZJDQJ.Value = DateTime.Today;
            dateTimePicker_ZJQFR.Value = DateTime.Today;

        }
        public FrmAdd(AddInfo info)
        {
            InitializeComponent();
            iniConfig();
            // Keeps the caller's object, so the edits in button2_Click are written into that same
            // AddInfo instance.
            addinfo = info;

            textBox_ACCNO.Text = addinfo.ACCNO;
            comboBox_CCY.SelectedValue = addinfo.CCY;
            textBox_AMOUNT.Text = addinfo.AMOUNT;
            textBox_C_NAME.Text = addinfo.C_NAME;
            textBox_E_NAME.Text = addinfo.E_NAME;
            comboBox_SEX.SelectedValue = addinfo.SEX;
            comboBox_NATION.SelectedValue = addinfo.NATION;
            comboBox_FZGJ.SelectedValue = addinfo.FZGJ;
            textBox_QFJG.Text = addinfo.QFJG;
            comboBox_IDTYPE.SelectedValue = addinfo.IDTYPE;
            textBox_IDNO.Text = addinfo.IDNO;
            // Dates are stored as eight characters "yyyyMMdd", the form button2_Click writes. For
            // example "20240131" becomes "2024-01-31 00:00:00" before DateTime.Parse. Any other
            // length, including empty, falls back to today.
            if (addinfo.ZJDQJ.Length == 8)
            {
                string qrq = string.Format("{0}-{1}-{2} 00:00:00", addinfo.ZJDQJ.Substring(0, 4), addinfo.ZJDQJ.Substring(4, 2), addinfo.ZJDQJ.Substring(6, 2));
                dateTimePicker_ZJDQJ.Value = DateTime.Parse(qrq);
            }
            else
            {
                dateTimePicker_ZJDQJ.Value = DateTime.Today;
            }
            if (addinfo.ZJQFR.Length == 8)
            {
                string qrq2 = string.Format("{0}-{1}-{2} 00:00:00", addinfo.ZJQFR.Substring(0, 4), addinfo.ZJQFR.Substring(4, 2), addinfo.ZJQFR.Substring(6, 2));
                dateTimePicker_ZJQFR.Value = DateTime.Parse(qrq2);
            }
            else
            {
                dateTimePicker_ZJQFR.Value = DateTime.Today;
            }
            textBox_ADDR.Text = addinfo.ADDR;
            textBox_TEL.Text=addinfo.TEL;
            comboBox_ISSIGN.SelectedValue = addinfo.ISSIGN;
            textBox_PHONE.Text = addinfo.PHONE;
            textBox_REMARK.Text = addinfo.REMARK;
            comboBox_JOB.SelectedValue = addinfo.JOB;
            comboBox_IPHONE.SelectedValue = addinfo.IPHONE;
            // Assigning this fires comboBoxPLDFMB_SelectedValueChanged, which shows the unit-name
            // box only for "2" and clears it otherwise. That is why the unit name is restored only
            // for that value.
            comboBoxPLDFMB.SelectedValue = addinfo.PLDFMB;
            if ("2".Equals(addinfo.PLDFMB))
            {
                textBoxSSDWMC.Text = addinfo.SSDWMC;
            }
            textBox_SRHJ.Text = addinfo.SRHJ;
            textBox_JBGZ.Text = addinfo.JBGZ;
            textBox_JXGZ.Text = addinfo.JXGZ;
            textBox_JBT.Text = addinfo.JBT;
            textBox_JBGZ1.Text = addinfo.JBGZ1;
            textBox_QTSR.Text = addinfo.QTSR;
            textBox_ZCHJ.Text = addinfo.ZCHJ;
            textBox_YLBX1.Text = addinfo.YLBX1;
            textBox_ZFGJJ1.Text = addinfo.ZFGJJ1;
            textBox_LBX1.Text = addinfo.LBX1;
            textBox_SYBX1.Text = addinfo.SYBX1;
            textBox_GSBX1.Text = addinfo.GSBX1;
            textBox_GRSDS.Text = addinfo.GRSDS;
            textBox_KQKK.Text = addinfo.KQKK;
            textBox_DWBXX.Text = addinfo.DWBXX;
            textBox_YLBX2.Text = addinfo.YLBX2;
            textBox_LBX2.Text = addinfo.LBX2;
            textBox_ZFGJJ.Text = addinfo.ZFGJJ;
            textBox_SYBX2.Text = addinfo.SYBX2;
            textBox_GSBX2.Text = addinfo.GSBX2;

            // This caption is the edit-mode flag: button2_Click compares the text to decide
            // between closing and raising transfEvent.
            button2.Text = "修改";
        }
        /// <summary>
        /// Reused across every add in one dialog. AddInfo is a reference type, as the null
        /// assignment in FrmAdd_FormClosed shows, so each transfEvent hands out this same instance
        /// and the next submit overwrites its fields.
        /// </summary>
        public AddInfo addinfo=new AddInfo();
        /// <summary>
        /// Set only by a successful edit-mode submit. FrmAdd_FormClosed reads it to decide whether
        /// addinfo survives the close.
        /// </summary>
        public bool isClick = false;
        /// <summary>
        /// Static, so every FrmAdd instance shares one table, and each construction replaces it
        /// through iniConfig.
        /// </summary>
        public static DataTable dfDT = new DataTable();
        public static DataTable dkDT = new DataTable();
        /// <summary>
        /// 参数加载
        /// </summary>
        public void iniConfig()
        {
            // Each call fills one drop-down from the configuration entry named by the key. The
            // value/display pairs come from DeviceConfig.
            DeviceConfig.getConfigInComboBox(comboBox_CCY, "CCY");
            DeviceConfig.getConfigInComboBox(comboBox_SEX, "SEX");
            DeviceConfig.getConfigInComboBox(comboBox_IDTYPE, "IDTYPE");
            DeviceConfig.getConfigInComboBox(comboBox_NATION, "NATION");
            DeviceConfig.getConfigInComboBox(comboBox_ISSIGN, "ISSIGN");
            DeviceConfig.getConfigInComboBox(comboBox_JOB, "JOB");
            // The issuing-country list reuses the nationality key, so both boxes offer the same
            // entries.
            DeviceConfig.getConfigInComboBox(comboBox_FZGJ, "NATION");
            DeviceConfig.getConfigInComboBox(comboBox_IPHONE, "IPHONE");
            DeviceConfig.getConfigInComboBox(comboBoxPLDFMB, "TEMP");
            // iniDatatable has to run before the copy below, or dfDT would copy whatever
            // DeviceConfig.dfDT held before.
            DeviceConfig.iniDatatable();
            dfDT = DeviceConfig.dfDT.Copy();
            // Name suggestions come from DeviceConfig.strArray. SuggestAppend both drops a list
            // down and completes the typed text inline.
            AutoCompleteStringCollection cn_Name = new AutoCompleteStringCollection();
            string[] strArray = DeviceConfig.strArray;
            cn_Name.AddRange(strArray);
            this.textBox_C_NAME.AutoCompleteCustomSource = cn_Name;
            this.textBox_C_NAME.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.textBox_C_NAME.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }
        /// <summary>
        /// 增加保存
        /// </summary>
        public void save()
        {

            // Unlike button2_Click, this reads the combo boxes' display Text, not SelectedValue,
            // so addinfo receives captions rather than codes.
            addinfo.ACCNO = this.textBox_ACCNO.Text.Trim();
            addinfo.CCY = this.comboBox_CCY.Text.Trim();
            addinfo.AMOUNT = this.textBox_AMOUNT.Text.Trim();
            addinfo.C_NAME = this.textBox_C_NAME.Text.Trim();
            addinfo.E_NAME = this.textBox_E_NAME.Text.Trim();
            addinfo.SEX = this.comboBox_SEX.Text.Trim();
            addinfo.NATION = this.comboBox_NATION.Text.Trim();
            addinfo.FZGJ = this.comboBox_FZGJ.Text.Trim();
            addinfo.QFJG = this.textBox_QFJG.Text.Trim();
            addinfo.IDTYPE = this.comboBox_IDTYPE.Text.Trim();
            addinfo.IDNO = this.textBox_IDNO.Text.Trim();
            addinfo.ZJDQJ = this.dateTimePicker_ZJDQJ.Text.Trim();
            addinfo.ADDR = this.textBox_ADDR.Text.Trim();
            addinfo.TEL = this.textBox_TEL.Text.Trim();
            addinfo.ISSIGN = this.comboBox_ISSIGN.Text.Trim();
            addinfo.PHONE = this.textBox_PHONE.Text.Trim();
            addinfo.JOB = this.comboBox_JOB.Text.Trim();
            addinfo.IPHONE = this.comboBox_IPHONE.Text.Trim();
            addinfo.SSDWMC = this.textBoxSSDWMC.Text.Trim();

            // This field alone takes SelectedValue, the code behind the chosen template.
            addinfo.PLDFMB = this.comboBoxPLDFMB.SelectedValue.ToString();

            // Hashtable.Add throws on a repeated key, so each key below must stay distinct.
            Hashtable hashTable = new Hashtable();
            hashTable.Add("accName", this.textBox_C_NAME.Text.Trim());
            hashTable.Add("jyje", this.textBox_AMOUNT.Text.Trim());
            hashTable.Add("ccy", this.comboBox_CCY.Text.Trim());
            hashTable.Add("accno", this.textBox_ACCNO.Text.Trim());
            hashTable.Add("ywmc", this.textBox_E_NAME.Text.Trim());
            hashTable.Add("sex", this.comboBox_SEX.Text.Trim());
            hashTable.Add("nation", this.comboBox_NATION.Text.Trim());

            hashTable.Add("idtype", this.comboBox_IDTYPE.Text.Trim());
            hashTable.Add("idno", this.textBox_IDNO.Text.Trim());
            hashTable.Add("zjdqr", this.dateTimePicker_ZJDQJ.Text.Trim());
            hashTable.Add("fzjg", this.textBox_QFJG.Text.Trim());
            hashTable.Add("fzgj", this.comboBox_FZGJ.Text.Trim());

            hashTable.Add("job", this.comboBox_JOB.Text.Trim());
            hashTable.Add("tel", this.textBox_TEL.Text.Trim());
            hashTable.Add("phone", this.textBox_PHONE.Text.Trim());
            hashTable.Add("sign", this.comboBox_ISSIGN.Text.Trim());
            hashTable.Add("addr", this.textBox_ADDR.Text.Trim());


            // The whole set of customer fields is handed to DeviceConfig.WriteXML with the
            // argument "1".
            DeviceConfig.WriteXML(hashTable, "1");
        }

        
        /// <summary>
        /// Resets the header and customer fields to blanks or the "请选择" placeholder. The wage
        /// breakdown boxes are not touched here.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // The template is cleared both by value and by text. The change handler uses
            // SelectedValue + "", so an unmatched selection turns into "" and hides the unit-name
            // box.
            comboBoxPLDFMB.SelectedValue = "请选择";
            textBox_C_NAME.Text = "";
            textBox_AMOUNT.Text = "";
            // Index 1, not 0, is the currency restored after a reset. The same index is used after
            // a successful add.
            comboBox_CCY.SelectedIndex = 1;
            textBox_ACCNO.Text = "";
            textBox_E_NAME.Text = "";
            comboBox_SEX.Text = "请选择";
            comboBox_NATION.Text = "请选择";
            comboBox_IDTYPE.Text = "请选择";
            textBox_IDNO.Text = "";
            // A single-space custom format blanks the display without changing Value.
            // button2_Click reads CustomFormat == " " as "no expiry date entered".
            dateTimePicker_ZJDQJ.CustomFormat =" ";
            textBox_QFJG.Text = "";
            comboBox_FZGJ.Text = "请选择";
            comboBox_JOB.Text = "请选择";
            textBox_TEL.Text = "";
            textBox_PHONE.Text = "";
            comboBox_ISSIGN.Text = "请选择";
            textBox_ADDR.Text = "";
            textBox_REMARK.Text = "";
            comboBox_IPHONE.Text = "请选择";
            comboBoxPLDFMB.Text = "请选择";
            textBoxSSDWMC.Text = "";

        }
        /// <summary>
        /// Add-mode submits go out through this event. A subscriber must be attached before an
        /// add-mode submit, since button2_Click invokes it without a null check.
        /// </summary>
        public delegate void TransfDelegate(AddInfo info_V);
        //声明自定义事件
        public event TransfDelegate transfEvent;

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure with a message. Header
        /// fields are written into addinfo before the wage sums are checked, so a click that fails
        /// a sum check still leaves those header fields updated.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // 批量代发模板
            if (string.IsNullOrEmpty(comboBoxPLDFMB.SelectedValue.ToString()))
            {
                MessageBox.Show("批量代发模板选择不能为空!");
                comboBoxPLDFMB.Focus();
                return;
            }

            // The unit name is required only for template "2". For any other template it is
            // blanked so a stale value cannot be saved.
            if ("2".Equals(comboBoxPLDFMB.SelectedValue.ToString()))
            {
                if (string.IsNullOrEmpty(textBoxSSDWMC.Text))
                {
                    MessageBox.Show("所属单位名称不能为空!");
                    return;
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(textBoxSSDWMC.Text))
                {
                    textBoxSSDWMC.Text = "";
                }
            }

            // Only the exact text "0" counts as zero here; the trailing-dot check follows.
            // checkAmount repeats both rules for the other dialogs.
            if (string.IsNullOrEmpty(textBox_AMOUNT.Text)|| textBox_AMOUNT.Text == "0")
            {
                textBox_AMOUNT.Focus();
                MessageBox.Show("金额不能为空或零！");
                return;
            }

            // Catches an amount left as, for example, "12.", which the key filter allows while
            // typing.
            if (textBox_AMOUNT.Text.Substring(textBox_AMOUNT.Text.Length - 1, 1) == ".")
            {
                textBox_AMOUNT.Focus();
                MessageBox.Show("金额输入格式不正确，请重新输入！");
                return;
            }

            // 账务操作类型--都非空验证
            if (!string.IsNullOrEmpty(textBox_ACCNO.Text))
            {

                //存量开户--电子账号
                if (string.IsNullOrEmpty(comboBox_CCY.SelectedValue.ToString()))
                {
                    // Reached when an account number was typed: an existing account needs only a
                    // currency and a Chinese name.
                    MessageBox.Show("存量数据币种不能为空!");
                    comboBox_CCY.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(textBox_C_NAME.Text))
                {
                    MessageBox.Show("存量数据中文名称不能为空!");
                    textBox_C_NAME.Focus();
                    return;
                }
            }
            else
            {
                //新增开户--对公开户--非空验证
                if (string.IsNullOrEmpty(comboBox_CCY.SelectedValue.ToString()))
                {
                    // With no account number the record is a new opening, and every identity and
                    // contact field below becomes mandatory.
                    MessageBox.Show("新开户数据币种不能为空!");
                    comboBox_CCY.Focus();
                    return;
                }
                if (string.IsNullOrEmpty( textBox_C_NAME.Text))
                {
                    MessageBox.Show("新开户数据中文名称不能为空!");
                    textBox_C_NAME.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(comboBox_SEX.SelectedValue.ToString()))
                {
                    MessageBox.Show("新开户数据性别不能为空!");
                    comboBox_SEX.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(comboBox_NATION.SelectedValue.ToString()))
                {
                    MessageBox.Show("新开户数据国籍不能为空!");
                    comboBox_NATION.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(comboBox_FZGJ.SelectedValue.ToString()))
                {
                    MessageBox.Show("新开户数据发证国家不能为空!");
                    comboBox_FZGJ.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(textBox_QFJG.Text))
                {
                    MessageBox.Show("新开户数据签发机关不能为空!");
                    textBox_QFJG.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(comboBox_IDTYPE.SelectedValue.ToString()))
                {
                    MessageBox.Show("新开户数据证件类型不能为空!");
                    comboBox_IDTYPE.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(textBox_IDNO.Text))
                {
                    MessageBox.Show("新开户数据证件号码不能为空!");
                    textBox_IDNO.Focus();
                    return;
                }
                // The blank custom format set by a reset or a successful add marks the date as
                // unset. The next ValueChanged clears the marker again.
                if (dateTimePicker_ZJDQJ.CustomFormat == " ")//重填或添加后清空的日期
                {
                    MessageBox.Show("新开户数据证件到期日不能为空!");
                    dateTimePicker_ZJDQJ.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(textBox_ADDR.Text))
                {
                    MessageBox.Show("新开户数据详细地址不能为空!");
                    textBox_ADDR.Focus();
                    return;
                }
                // Either contact number is enough; focus goes to the landline box when both are
                // empty.
                if (string.IsNullOrEmpty(this.textBox_TEL.Text) && string.IsNullOrEmpty(this.textBox_PHONE.Text))
                {
                    MessageBox.Show("新开户数据手机号码与固话请输入其一!");
                    textBox_TEL.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(comboBox_ISSIGN.SelectedValue.ToString()))
                {
                    MessageBox.Show("新开户数据短信签约标志不能为空!");
                    comboBox_ISSIGN.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(comboBox_JOB.SelectedValue.ToString()))
                {
                    MessageBox.Show("新开户数据职业不能为空!");
                    comboBox_JOB.Focus();
                    return;
                }

            }
            //手机号非空、位数验证
            if (!string.IsNullOrEmpty(this.textBox_PHONE.Text))
            {
                // Applies in both branches whenever a mobile number is present. It must start with
                // "1" and, once trimmed, be exactly 11 digits; "13800000000" passes and
                // "2380000000" fails.
                if (!(this.textBox_PHONE.Text.StartsWith("1") && this.textBox_PHONE.Text.Trim().Length == 11))
                {
                    this.textBox_PHONE.Focus();
                    this.textBox_PHONE.SelectAll();
                    MessageBox.Show("手机号输入不规范！");
                    return;
                }
            }



            // From here on the combo boxes store SelectedValue codes. + "" turns a missing
            // selection into "" instead of null.
            addinfo.PLDFMB = this.comboBoxPLDFMB.SelectedValue.ToString();
            addinfo.ACCNO = this.textBox_ACCNO.Text.Trim();
            addinfo.CCY = this.comboBox_CCY.SelectedValue.ToString();
            addinfo.REMARK = this.textBox_REMARK.Text.Trim();
            addinfo.AMOUNT = this.textBox_AMOUNT.Text.Trim();
            addinfo.C_NAME = this.textBox_C_NAME.Text.Trim();
            addinfo.E_NAME = this.textBox_E_NAME.Text.Trim();
            addinfo.SEX = this.comboBox_SEX.SelectedValue + "";
            addinfo.NATION = this.comboBox_NATION.SelectedValue + "";
            addinfo.FZGJ = this.comboBox_FZGJ.SelectedValue + "";
            addinfo.QFJG = this.textBox_QFJG.Text.Trim();
            addinfo.IDTYPE = this.comboBox_IDTYPE.SelectedValue + "";
            addinfo.IDNO = this.textBox_IDNO.Text.Trim();

            // A blanked expiry picker is saved as "", otherwise as "yyyyMMdd", which the edit
            // constructor parses back.
            if (dateTimePicker_ZJDQJ.CustomFormat == " ")
            {
                addinfo.ZJDQJ = "";
            }
            else
            {
                addinfo.ZJDQJ = this.dateTimePicker_ZJDQJ.Value.ToString("yyyyMMdd");
            }
            // The issue date follows the same rule as expiry, with the blank-format marker giving
            // "".
            if (dateTimePicker_ZJQFR.CustomFormat == " ")
            {
                addinfo.ZJQFR = "";
            }
            else
            {
                addinfo.ZJQFR = this.dateTimePicker_ZJQFR.Value.ToString("yyyyMMdd");
            }

            addinfo.ADDR = this.textBox_ADDR.Text.Trim();
            addinfo.TEL = this.textBox_TEL.Text.Trim();
            addinfo.ISSIGN = this.comboBox_ISSIGN.SelectedValue + "";
            addinfo.IPHONE = this.comboBox_IPHONE.SelectedValue + "";
            addinfo.PHONE = this.textBox_PHONE.Text.Trim();
            addinfo.SSDWMC = this.textBoxSSDWMC.Text.Trim();
            // Occupation is the exception: it stores the display Text, not the code, and both no
            // selection and the placeholder text become "".
            if (comboBox_JOB.SelectedValue == null)
            {
                addinfo.JOB = "";
            }
            else
            {
                if (comboBox_JOB.Text == "请选择")
                {
                    addinfo.JOB = "";

                }
                else
                {
                    addinfo.JOB = comboBox_JOB.Text??"";
                }
            }

            // All twenty wage boxes are checked before any is parsed. strTodecimal calls
            // decimal.Parse, so text that fails TryParse would throw there, while a blank box
            // passes here and later becomes 0.
            foreach (TextBox box in new TextBox[] { textBox_SRHJ, textBox_JBGZ, textBox_JXGZ, textBox_JBT, textBox_JBGZ1, textBox_QTSR, textBox_ZCHJ, textBox_YLBX1, textBox_LBX1, textBox_ZFGJJ1,
                textBox_SYBX1, textBox_GSBX1, textBox_GRSDS, textBox_KQKK, textBox_DWBXX, textBox_YLBX2, textBox_LBX2, textBox_ZFGJJ, textBox_SYBX2, textBox_GSBX2 })
            {
                decimal value;
                if (box.Text.Trim() != "" && !decimal.TryParse(box.Text.Trim(), out value))
                {
                    box.Focus();
                    MessageBox.Show("金额输入格式不正确，请重新输入！");
                    return;
                }
            }
            decimal srhj = strTodecimal(textBox_SRHJ.Text.Trim());
            decimal jbgz = strTodecimal(textBox_JBGZ.Text.Trim());
            decimal jxgz = strTodecimal(this.textBox_JXGZ.Text.Trim());
            decimal jbt = strTodecimal(this.textBox_JBT.Text.Trim());
            decimal jbgz1 = strTodecimal(this.textBox_JBGZ1.Text.Trim());
            decimal qtsr = strTodecimal(this.textBox_QTSR.Text.Trim());
            // Blank boxes count as 0 through strTodecimal, so an empty breakdown passes all three
            // sum checks. A non-numeric entry was refused with a message above.
            if (srhj != jbgz + jxgz + jbt + jbgz1 + qtsr)
            {
                MessageBox.Show("收入合计=基本工资+绩效工资+津补贴+加班工资+其他收入!");
            }
            else
            {
                decimal zchj = strTodecimal(this.textBox_ZCHJ.Text.Trim());
                decimal ylbx1 = strTodecimal(this.textBox_YLBX1.Text.Trim());
                decimal zfgjj1 = strTodecimal(this.textBox_ZFGJJ1.Text.Trim());
                decimal lbx1 = strTodecimal(this.textBox_LBX1.Text.Trim());
                decimal sybx1 = strTodecimal(this.textBox_SYBX1.Text.Trim());
                decimal gsbx1 = strTodecimal(this.textBox_GSBX1.Text.Trim());
                decimal grsds = strTodecimal(this.textBox_GRSDS.Text.Trim());
                decimal kqkk = strTodecimal(this.textBox_KQKK.Text.Trim());
                // Example: 养老 200, 医疗 100, 公积金 300 and 个税 200 with the other boxes blank need a
                // total of 800.
                if (zchj != ylbx1 + lbx1 + zfgjj1 + sybx1 + gsbx1 + grsds + kqkk)
                {
                    MessageBox.Show("支出合计=养老保险(个人)+医疗保险(个人)+住房公积金(个人)+失业保险(个人)+工伤保险(个人)+个人所得税(个人)+考勤扣款!");
                }
                else
                {
                    decimal dwbxx = strTodecimal(this.textBox_DWBXX.Text.Trim());
                    decimal ylbx2 = strTodecimal(this.textBox_YLBX2.Text.Trim());
                    decimal lbx2 = strTodecimal(this.textBox_LBX2.Text.Trim());
                    decimal zfgjj = strTodecimal(this.textBox_ZFGJJ.Text.Trim());
                    decimal sybx2 = strTodecimal(this.textBox_SYBX2.Text.Trim());
                    decimal gsbx2 = strTodecimal(this.textBox_GSBX2.Text.Trim());

                    if (dwbxx != ylbx2 + lbx2 + zfgjj + sybx2 + gsbx2)
                    {
                        MessageBox.Show("单位保险项=养老保险(单位)+医疗保险(单位)+住房公积金(单位)+失业保险(单位)+工伤保险(单位)!");
                    }
                    else
                    {
                        //验证金额
                        decimal amount = strTodecimal(textBox_AMOUNT.Text.Trim());
                        decimal shrhj = strTodecimal(this.textBox_SRHJ.Text.Trim());
                        decimal zchhj = strTodecimal(this.textBox_ZCHJ.Text.Trim());

                        // The amount is tied to the totals only when one of them is non-zero. For
                        // example, income 5000 and expenses 800 require an amount of 4200. With
                        // both totals blank or 0, any amount already accepted above passes.
                        if ((shrhj != 0 || zchhj != 0) && amount != shrhj - zchhj)
                        {
                            MessageBox.Show("交易金额=收入合计-支出合计!");
                        }
                        else
                        {
                            // The raw untrimmed texts are kept as typed, unlike the trimmed header
                            // fields.
                            addinfo.SRHJ = this.textBox_SRHJ.Text;
                            addinfo.JBGZ = this.textBox_JBGZ.Text;
                            addinfo.JXGZ = this.textBox_JXGZ.Text;

                            addinfo.JBT = this.textBox_JBT.Text;
                            addinfo.JBGZ1 = this.textBox_JBGZ1.Text;
                            addinfo.QTSR = this.textBox_QTSR.Text;
                            addinfo.ZCHJ = this.textBox_ZCHJ.Text;
                            addinfo.YLBX1 = this.textBox_YLBX1.Text;
                            addinfo.LBX1 = this.textBox_LBX1.Text;
                            addinfo.ZFGJJ1 = this.textBox_ZFGJJ1.Text;
                            addinfo.SYBX1 = this.textBox_SYBX1.Text;
                            addinfo.GSBX1 = this.textBox_GSBX1.Text;
                            addinfo.GRSDS = this.textBox_GRSDS.Text;
                            addinfo.KQKK = this.textBox_KQKK.Text;
                            addinfo.DWBXX = this.textBox_DWBXX.Text;
                            addinfo.YLBX2 = this.textBox_YLBX2.Text;
                            addinfo.LBX2 = this.textBox_LBX2.Text;
                            addinfo.ZFGJJ = this.textBox_ZFGJJ.Text;
                            addinfo.SYBX2 = this.textBox_SYBX2.Text;
                            addinfo.GSBX2 = this.textBox_GSBX2.Text;

                            //修改
                            if (button2.Text == "修改")
                            {
                                // isClick is set before Close so that FrmAdd_FormClosed keeps
                                // addinfo for the caller.
                                isClick = true;
                                Close();
                            }
                            else
                            {
                                // Add mode hands the record to the subscriber and leaves the
                                // dialog open for the next entry.
                                transfEvent(addinfo);
                            }

                            // Runs in both modes. addinfo already holds its own string values, so
                            // clearing the boxes does not change what the caller or subscriber
                            // received. The template choice is kept for the next record.
                            textBox_C_NAME.Text = "";
                            textBox_AMOUNT.Text = "";
                            comboBox_CCY.SelectedIndex = 1;
                            textBox_ACCNO.Text = "";
                            textBox_E_NAME.Text = "";
                            comboBox_SEX.Text = "请选择";
                            comboBox_NATION.Text = "请选择";
                            comboBox_IDTYPE.Text = "请选择";
                            textBox_IDNO.Text = "";
                            // Blanking the format hides the date rather than changing Value. The
                            // save step above reads this as "no date" until a date is picked again.
                            dateTimePicker_ZJDQJ.CustomFormat = " ";
                            textBox_QFJG.Text = "";
                            comboBox_FZGJ.Text = "请选择";
                            comboBox_JOB.Text = "请选择";
                            textBox_TEL.Text = "";
                            textBox_PHONE.Text = "";
                            comboBox_ISSIGN.Text = "请选择";
                            textBox_ADDR.Text = "";
                            textBox_REMARK.Text = "";
                            comboBox_IPHONE.Text = "请选择";
                            textBoxSSDWMC.Text = "";

                            textBox_SRHJ.Text = "";
                            textBox_JBGZ.Text = "";
                            this.textBox_JXGZ.Text = "";

                            this.textBox_JBT.Text = "";
                            this.textBox_JBGZ1.Text = "";
                            this.textBox_QTSR.Text = "";
                            this.textBox_ZCHJ.Text = "";
                            this.textBox_YLBX1.Text = "";
                            this.textBox_ZFGJJ1.Text = "";
                            this.textBox_LBX1.Text = "";
                            this.textBox_ZFGJJ1.Text = "";
                            this.textBox_SYBX1.Text = "";
                            this.textBox_GSBX1.Text = "";
                            this.textBox_GRSDS.Text = "";
                            this.textBox_KQKK.Text = "";
                            this.textBox_DWBXX.Text = "";
                            this.textBox_YLBX2.Text = "";
                            this.textBox_LBX2.Text = "";
                            this.textBox_ZFGJJ.Text = "";
                            this.textBox_SYBX2.Text = "";
                            this.textBox_GSBX2.Text = "";
                        }
                    }

                }
            }
           
        }

        /// <summary>
        /// null转换成数字0
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public decimal strTodecimal(string str)
        {
            // Only the empty string maps to 0. Callers trim first, so whitespace-only text also
            // becomes 0. Anything else must already have passed the TryParse loop in
            // button2_Click.
            if (str == "")
            {
                return 0;
            }
            return decimal.Parse(str);
        }

        private void textBox_ACCNO_KeyPress(object sender, KeyPressEventArgs e)
        {


        }

        private void textBox_AMOUNT_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only digits, backspace (char 8), Enter and at most one "." get through. A "." is refused
        /// as the first character. After a lone "0", only "." or backspace is accepted, so "05"
        /// cannot be typed but "0.5" can. The other entry dialogs hook their amount boxes here too.
        /// </summary>
        internal static void textBox_AMOUNT_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textBox_AMOUNT = (TextBox)sender;
            if (!string.IsNullOrEmpty(textBox_AMOUNT.Text))
            {
                // char.IsNumber accepts any Unicode numeric character, not only ASCII 0–9. Control
                // characters other than backspace and Enter are swallowed.
                if ((!char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8 && e.KeyChar != '.' && e.KeyChar != '\r')
                {
                    e.Handled = true;
                }
            }
            else
            {
                if ((!char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8 && e.KeyChar != '\r')
                {
                    e.Handled = true;
                }
            }
            // A second dot is refused even though the branch above let a dot through.
            if (e.KeyChar == '.' && textBox_AMOUNT.Text.Contains("."))
            {
                e.Handled = true;
            }
            if(textBox_AMOUNT.Text == "0")
            {
                if (e.KeyChar == '.' || e.KeyChar == (char)8)
                {

                }
                else
                {
                    e.Handled = true;
                }
            }

        }

        /// <summary>
        /// The amount checks of button2_Click, for the other entry dialogs: not empty or zero and
        /// not ending in ".". A message and focus at the first failure.
        /// </summary>
        internal static bool checkAmount(TextBox textBox_AMOUNT)
        {
            if (string.IsNullOrEmpty(textBox_AMOUNT.Text) || textBox_AMOUNT.Text == "0")
            {
                textBox_AMOUNT.Focus();
                MessageBox.Show("金额不能为空或零！");
                return false;
            }
            // Reached only with non-empty text, so Length - 1 is a valid index.
            if (textBox_AMOUNT.Text.Substring(textBox_AMOUNT.Text.Length - 1, 1) == ".")
            {
                textBox_AMOUNT.Focus();
                MessageBox.Show("金额输入格式不正确，请重新输入！");
                return false;
            }
            return true;
        }

        private void textBox_ACCNO_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            char chr = e.KeyChar;
            // Unlike the amount filter, this compares against the ASCII range '0'–'9', so other
            // Unicode digits are rejected.
            if (!((chr >= '0' && chr <= '9') || chr == (char)8 || chr == '\r'))
            {
                e.Handled = true;
            }
        }

        private void textBox_TEL_KeyPress(object sender, KeyPressEventArgs e)
        {

            // The landline also accepts '-', for example "010-12345678"; the mobile box below does
            // not.
            if ((!char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8 && e.KeyChar != '-' && e.KeyChar != '\r')
            {
                e.Handled = true;
            }
        }

        private void textBox_PHONE_KeyPress(object sender, KeyPressEventArgs e)
        {

            if ((!char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8 && e.KeyChar != '\r')
            {
                e.Handled = true;
            }
        }

        private void textBox_PHONE_Leave(object sender, EventArgs e)
        {
        }
        private void FrmAdd_FormClosed(object sender, FormClosedEventArgs e)
        {
             // In add mode isClick stays false, so closing always nulls addinfo and records reach
             // the caller only through transfEvent. In edit mode, null tells the caller the edit
             // was abandoned.
             if(isClick == false)
            {
                addinfo = null;
            }
          
        }

        private void textBox_C_NAME_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// 身份证验证
        /// </summary>
        /// <param name="idNumber">身份证号</param>
        /// <returns></returns>
        public bool CheckIDCard(string idNumber)
        {
            // Dispatches on length alone; every length except 15 and 18 fails.
            if (idNumber.Length == 18)
            {
                return CheckIDCard18(idNumber);
            }
            else if (idNumber.Length == 15)
            {
                return CheckIDCard15(idNumber);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 18位身份证验证
        /// </summary>
        /// <param name="idNumber"></param>
        /// <returns></returns>
        private bool CheckIDCard18(string idNumber)
        {
            long n = 0;
            // The first 17 characters must form a number of at least 10^16, so they cannot start
            // with 0. Replacing x or X with 0 lets only the final check character be a letter,
            // since the first 17 already parsed as digits.
            if (long.TryParse(idNumber.Remove(17), out n) == false || n < Math.Pow(10, 16) || long.TryParse(idNumber.Replace('x', '0').Replace('X', '0'), out n) == false)
            {
                return false;//数字验证
            }
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            // Each two-digit entry in the list is separated by 'x', so the two-digit prefix can
            // only match a whole entry, never a pair that straddles a separator.
            if (address.IndexOf(idNumber.Remove(2)) == -1)
            {
                return false;//省份验证
            }
            // The eight digits from position 6 are the birth date. "19900101" becomes "199001-01"
            // after Insert(6), then "1990-01-01" after Insert(4).
            string birth = idNumber.Substring(6, 8).Insert(6, "-").Insert(4, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {
                return false;//生日验证
            }
            // Each of the first 17 digits is multiplied by its weight, and the sum modulo 11
            // indexes the check codes. For example, a sum of 189 leaves 2, so the last character
            // must be "x" or "X", because of the ToLower below.
            string[] arrVarifyCode = ("1,0,x,9,8,7,6,5,4,3,2").Split(',');
            string[] Wi = ("7,9,10,5,8,4,2,1,6,3,7,9,10,5,8,4,2").Split(',');
            char[] Ai = idNumber.Remove(17).ToCharArray();
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                sum += int.Parse(Wi[i]) * int.Parse(Ai[i].ToString());
            }
            int y = -1;
            // The remainder is always 0 to 10, matching the 11 entries of arrVarifyCode.
            Math.DivRem(sum, 11, out y);
            if (arrVarifyCode[y] != idNumber.Substring(17, 1).ToLower())
            {
                return false;//校验码验证
            }
            return true;//符合GB11643-1999标准
        }

        /// <summary>
        /// 15位身份证验证
        /// </summary>
        /// <param name="idNumber"></param>
        /// <returns></returns>
        private bool CheckIDCard15(string idNumber)
        {
            long n = 0;
            // All 15 characters must be digits with a value of at least 10^14, so a leading 0
            // fails. This form has no check character.
            if (long.TryParse(idNumber, out n) == false || n < Math.Pow(10, 14))
            {
                return false;//数字验证
            }
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            if (address.IndexOf(idNumber.Remove(2)) == -1)
            {
                return false;//省份验证
            }
            // The birth date is six digits with a two-digit year. "900101" becomes "9001-01" after
            // Insert(4), then "90-01-01" after Insert(2), and DateTime.TryParse picks the century.
            string birth = idNumber.Substring(6, 6).Insert(4, "-").Insert(2, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {
                return false;//生日验证
            }
            return true;//符合15位身份证标准
        }

        private void textBox_IDNO_Leave(object sender, EventArgs e)
        {
            // Only these three ID-type codes get the ID-number check; any other type accepts the
            // number as typed.
            if (comboBox_IDTYPE.SelectedValue.ToString() == "0" || comboBox_IDTYPE.SelectedValue.ToString() == "2" || comboBox_IDTYPE.SelectedValue.ToString() =="10")
            {
                //身份证验证
                if (!CheckIDCard(this.textBox_IDNO.Text))
                {
                    MessageBox.Show("身份证输入格式不正确，请重新输入！");
                    this.textBox_IDNO.Focus();
                    this.textBox_IDNO.SelectAll();
                    return;
                }
            }

        }

        /// <summary>
        /// Expiry earlier than issue only raises a warning; the value is kept. Equal dates are not
        /// rejected by this comparison. A picked date is shown and saved again after an add or
        /// 重填 blanked the box.
        /// </summary>
        private void dateTimePicker_ZJDQJ_ValueChanged(object sender, EventArgs e)
        {
            // Clearing the custom format undoes the " " blank marker, so a picked date counts as
            // entered again.
            dateTimePicker_ZJDQJ.CustomFormat = null;
            if (dateTimePicker_ZJDQJ.Value < dateTimePicker_ZJQFR.Value)
            {
                MessageBox.Show("证件到日期不得小于等于证件签发日！");
                dateTimePicker_ZJDQJ.Focus();
                return;
            }
        }

        private void dateTimePicker_ZJQFR_ValueChanged(object sender, EventArgs e)
        {
            // Like the expiry handler, this only warns and keeps the value. It compares full
            // DateTime values including time of day, and it does not clear CustomFormat.
            if (dateTimePicker_ZJQFR.Value > dateTimePicker_ZJDQJ.Value)
            {
                MessageBox.Show("证件签发日不得大于等于证件到日期！");
                dateTimePicker_ZJQFR.Focus();
                return;
            }
        }

        private void comboBoxPLDFMB_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue + "" turns a null selection, as after a reset, into "" so the
            // comparison cannot throw. Hiding the box also clears it, in line with button2_Click's
            // rule that only template "2" carries a unit name.
            if ("2".Equals(comboBoxPLDFMB.SelectedValue + ""))//重填时没有选中项
            {
                label12.Visible = true;
                textBoxSSDWMC.Visible = true;
                textBoxSSDWMC.BackColor = Color.Yellow;
            }
            else
            {
                label12.Visible = false;
                textBoxSSDWMC.Visible = false;
                textBoxSSDWMC.Text = "";
            }
        }
    }
}
