/*
 * Collects one 跨行代发 entry in a dialog that works in two modes. Made with no argument, it adds:
 * each accepted entry goes to the transfEvent handlers, and the boxes are cleared for the next
 * entry. Made with an AddInfo, it loads that record into the boxes and sets button2's caption to
 * 修改. An accepted entry then sets isClick and closes the dialog, so KHAdd_FormClosed keeps
 * addinfo; any other close sets it to null. In both modes iniConfig fills the two combo boxes
 * before any value is selected in them.
 */
using ExpressTools.config;
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ExpressTools
{
    /// <summary>
    /// Entry dialog of the 跨行代发 tab, used as FrmAdd is. It checks what ExcelRead checks on the
    /// 25-column template rows, with ExcelRead's wording. 代发类型 and 收款人是否境内非居民个人 come in
    /// as their codes (1/2) and go back as the words the template holds (行内/行外, 是/否), which the
    /// export turns into codes again.
    /// </summary>
    public partial class KHAdd : Form
    {
        public KHAdd()
        {
            InitializeComponent();
            iniConfig();
        }
        public KHAdd(AddInfo info)
        {
            InitializeComponent();
            // iniConfig runs before SelectedValue is set below, so the combo boxes already hold
            // their items when the stored codes are matched.
            iniConfig();
            // The record passed in is the one written back on 修改, so the caller's object is
            // changed in place.
            addinfo = info;

            textBox_KHKHXM.Text = addinfo.KHKHXM;
            textBox_KHIDCARD.Text = addinfo.KHIDCARD;
            textBox_KHPHONE.Text = addinfo.KHPHONE;
            textBox_KHKHZH.Text = addinfo.KHKHZH;
            comboBox_KHKHLX.SelectedValue = addinfo.KHKHLX;
            textBox_KHKHYK.Text = addinfo.KHKHYK;
            textBox_KHKHHH.Text = addinfo.KHKHHH;
            textBox_KHKHJE.Text = addinfo.KHKHJE;
            textBox_KHKHYT.Text = addinfo.KHKHYT;
            comboBox_KHJMSF.SelectedValue = addinfo.KHJMSF;
            textBox_KHSRHJ.Text = addinfo.KHSRHJ;
            textBox_KHJBGZ.Text = addinfo.KHJBGZ;
            textBox_KHJXGZ.Text = addinfo.KHJXGZ;
            textBox_KHJBT.Text = addinfo.KHJBT;
            textBox_KHJBGZ1.Text = addinfo.KHJBGZ1;
            textBox_KHQTSR.Text = addinfo.KHQTSR;
            textBox_KHZCHJ.Text = addinfo.KHZCHJ;
            textBox_KHYLBX1.Text = addinfo.KHYLBX1;
            textBox_KHLBX1.Text = addinfo.KHLBX1;
            textBox_KHZFGJJ1.Text = addinfo.KHZFGJJ1;
            textBox_KHSYBX1.Text = addinfo.KHSYBX1;
            textBox_KHGSBX1.Text = addinfo.KHGSBX1;
            textBox_KHGRSDS.Text = addinfo.KHGRSDS;
            textBox_KHKQKK.Text = addinfo.KHKQKK;
            textBox_KHKHZC.Text = addinfo.KHKHZC;

            // button2_Click checks only this caption to tell edit mode from add mode.
            button2.Text = "修改";
        }
        public AddInfo addinfo = new AddInfo();
        /// <summary>
        /// Set only when an edit is accepted; KHAdd_FormClosed reads it to decide whether addinfo
        /// survives the close.
        /// </summary>
        public bool isClick = false;
        /// <summary>
        /// Raised in add mode with addinfo each time an entry passes every check.
        /// </summary>
        public delegate void TransfDelegate(AddInfo info_V);
        //声明自定义事件
        public event TransfDelegate transfEvent;

        /// <summary>
        /// 参数加载
        /// </summary>
        public void iniConfig()
        {
            DeviceConfig.getConfigInComboBox(comboBox_KHKHLX, "DFLX");
            DeviceConfig.getConfigInComboBox(comboBox_KHJMSF, "JMSF");
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Only controls placed directly on the form are visited, so only text boxes sitting
            // straight on it are cleared.
            foreach (Control c in Controls)
            {
                if (c is TextBox)
                {
                    c.Text = "";
                }
            }
            // Index 0 puts each combo box back on its first item.
            comboBox_KHKHLX.SelectedIndex = 0;
            comboBox_KHJMSF.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows ExcelRead's message for the first check that fails; blank pay boxes count as 0.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string xm = textBox_KHKHXM.Text.Trim();
            string je = textBox_KHKHJE.Text.Trim();
            // msg keeps the first check that fails, because the else-if chain stops there, so
            // required fields are reported in column order.
            string msg = "";
            if (xm == "")
            {
                msg = "姓名不能为空!";
            }
            else if (textBox_KHIDCARD.Text.Trim() == "")
            {
                msg = "姓名为:" + xm + "的身份证号不能为空!";
            }
            else if (textBox_KHPHONE.Text.Trim() == "")
            {
                msg = "姓名为:" + xm + "的手机号不能为空!";
            }
            else if (textBox_KHKHZH.Text.Trim() == "")
            {
                msg = "姓名为:" + xm + "的账号不能为空!";
            }
            else if (comboBox_KHKHLX.SelectedValue + "" == "")
            {
                msg = "姓名为:" + xm + "的代发类型不能为空!";
            }
            else if (je.Replace(".", "").Replace("0", "") == "")
            {
                msg = "姓名为:" + xm + "的实发金额不能为空!";
            }
            else if (je.StartsWith(".") || je.EndsWith(".") || !Regex.IsMatch(je.Replace(".", ""), "^[0-9]+$") || (je.Contains(".") && je.Length - je.LastIndexOf(".") > 3))
            {
                msg = "姓名为:" + xm + "的实发金额格式不正确!";
            }
            else if (comboBox_KHJMSF.SelectedValue + "" == "")
            {
                msg = "姓名为:" + xm + "的收款人是否境内非居民个人不能为空!";
            }
            if (msg != "")
            {
                MessageBox.Show(msg);
                return;
            }
            // The totals are checked only after the required fields pass, so only one message is
            // shown at a time.
            decimal srhj = ExcelRead.strTodecimal(textBox_KHSRHJ.Text.Trim());
            decimal zchj = ExcelRead.strTodecimal(textBox_KHZCHJ.Text.Trim());
            if (srhj != ExcelRead.strTodecimal(textBox_KHJBGZ.Text.Trim()) + ExcelRead.strTodecimal(textBox_KHJXGZ.Text.Trim())
                + ExcelRead.strTodecimal(textBox_KHJBT.Text.Trim()) + ExcelRead.strTodecimal(textBox_KHJBGZ1.Text.Trim())
                + ExcelRead.strTodecimal(textBox_KHQTSR.Text.Trim()))
            {
                msg = "姓名为:" + xm + "的收入合计 不等于 基本工资+绩效工资+津补贴+加班工资+其他收入!";
            }
            else if (zchj != ExcelRead.strTodecimal(textBox_KHYLBX1.Text.Trim()) + ExcelRead.strTodecimal(textBox_KHLBX1.Text.Trim())
                + ExcelRead.strTodecimal(textBox_KHZFGJJ1.Text.Trim()) + ExcelRead.strTodecimal(textBox_KHSYBX1.Text.Trim())
                + ExcelRead.strTodecimal(textBox_KHGSBX1.Text.Trim()) + ExcelRead.strTodecimal(textBox_KHGRSDS.Text.Trim())
                + ExcelRead.strTodecimal(textBox_KHKQKK.Text.Trim()) + ExcelRead.strTodecimal(textBox_KHKHZC.Text.Trim()))
            {
                msg = "姓名为:" + xm + "的支出合计 不等于 养老保险+医疗保险+住房公积金+失业保险+工伤保险+个人所得税+考勤扣款+其他支出!";
            }
            else if ((srhj != 0 || zchj != 0) && ExcelRead.strTodecimal(je) != srhj - zchj)
            {
                msg = "姓名为:" + xm + "的实发金额 不等于 收入合计-支出合计!";
            }
            if (msg != "")
            {
                MessageBox.Show(msg);
                return;
            }

            // Fields are copied only after every check passes, so a rejected entry leaves addinfo
            // as it was.
            addinfo.KHKHXM = xm;
            addinfo.KHIDCARD = textBox_KHIDCARD.Text.Trim();
            addinfo.KHPHONE = textBox_KHPHONE.Text.Trim();
            addinfo.KHKHZH = textBox_KHKHZH.Text.Trim();
            // The text after the first "-" is stored. If there is no "-", IndexOf returns -1 and
            // the whole text is kept.
            addinfo.KHKHLX = comboBox_KHKHLX.Text.Substring(comboBox_KHKHLX.Text.IndexOf("-") + 1);
            addinfo.KHKHYK = textBox_KHKHYK.Text.Trim();
            addinfo.KHKHHH = textBox_KHKHHH.Text.Trim();
            addinfo.KHKHJE = je;
            addinfo.KHKHYT = textBox_KHKHYT.Text.Trim();
            addinfo.KHJMSF = comboBox_KHJMSF.Text.Substring(comboBox_KHJMSF.Text.IndexOf("-") + 1);
            addinfo.KHSRHJ = textBox_KHSRHJ.Text.Trim();
            addinfo.KHJBGZ = textBox_KHJBGZ.Text.Trim();
            addinfo.KHJXGZ = textBox_KHJXGZ.Text.Trim();
            addinfo.KHJBT = textBox_KHJBT.Text.Trim();
            addinfo.KHJBGZ1 = textBox_KHJBGZ1.Text.Trim();
            addinfo.KHQTSR = textBox_KHQTSR.Text.Trim();
            addinfo.KHZCHJ = textBox_KHZCHJ.Text.Trim();
            addinfo.KHYLBX1 = textBox_KHYLBX1.Text.Trim();
            addinfo.KHLBX1 = textBox_KHLBX1.Text.Trim();
            addinfo.KHZFGJJ1 = textBox_KHZFGJJ1.Text.Trim();
            addinfo.KHSYBX1 = textBox_KHSYBX1.Text.Trim();
            addinfo.KHGSBX1 = textBox_KHGSBX1.Text.Trim();
            addinfo.KHGRSDS = textBox_KHGRSDS.Text.Trim();
            addinfo.KHKQKK = textBox_KHKQKK.Text.Trim();
            addinfo.KHKHZC = textBox_KHKHZC.Text.Trim();
            //修改
            if (button2.Text == "修改")
            {
                isClick = true;
                // isClick is already true at this point, so KHAdd_FormClosed keeps addinfo.
                Close();
            }
            else
            {
                // The same addinfo object is passed on every add; afterwards button3_Click resets
                // the boxes and combo boxes for the next entry.
                transfEvent(addinfo);
                button3_Click(sender, e);
            }
        }

        /// <summary>
        /// Closed without 修改, addinfo is null and the caller leaves the row alone.
        /// </summary>
        private void KHAdd_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (isClick == false)
            {
                addinfo = null;
            }
        }
    }
}
