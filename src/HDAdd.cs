using ExpressTools.config;
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ExpressTools
{
    /// <summary>
    /// Entry dialog of the 批量汇兑 tab, used as FrmAdd is. Besides FrmAdd's amount checks it checks
    /// what ExcelRead checks on imported 汇兑 rows: the amount format and the payee account.
    /// </summary>
    public partial class HDAdd : Form
    {
        public HDAdd()
        {
            InitializeComponent();
            iniConfig();
            comboBox_hdccy.SelectedValue = "CNY";
        }
        public HDAdd(AddInfo info)
        {
            InitializeComponent();
            iniConfig();
            addinfo = info;

            textBox_hdAcctNo.Text = addinfo.hdAcctNo;
            textBox_hdAcctName.Text = addinfo.hdAcctName;
            comboBox_hdccy.SelectedValue = addinfo.hdccy;
            textBox_hdAmount.Text = addinfo.hdAmount;
            textBox_hdBankName.Text = addinfo.hdBankName;
            textBox_hdBankAddr.Text = addinfo.hdBankAddr;
            textBox_hdUse.Text = addinfo.hdUse;
            textBox_hdMemo.Text = addinfo.hdMemo;

            button2.Text = "修改";
        }
        public AddInfo addinfo = new AddInfo();
        public bool isClick = false;
        public delegate void TransfDelegate(AddInfo info_V);
        //声明自定义事件
        public event TransfDelegate transfEvent;

        /// <summary>
        /// 参数加载
        /// </summary>
        public void iniConfig()
        {
            DeviceConfig.getConfigInComboBox(comboBox_hdccy, "CCY");
        }

        private void button3_Click(object sender, EventArgs e)
        {
            textBox_hdAcctNo.Text = "";
            textBox_hdAcctName.Text = "";
            comboBox_hdccy.SelectedIndex = 1;
            textBox_hdAmount.Text = "";
            textBox_hdBankName.Text = "";
            textBox_hdBankAddr.Text = "";
            textBox_hdUse.Text = "";
            textBox_hdMemo.Text = "";
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (!FrmAdd.checkAmount(textBox_hdAmount))
            {
                return;
            }
            // As on import: digits once the dot is removed, no leading dot, at most two decimals.
            string sm = textBox_hdAmount.Text.Trim();
            if (sm.StartsWith(".") || !Regex.IsMatch(sm.Replace(".", ""), "^[0-9]+$") || (sm.Contains(".") && sm.Length - sm.LastIndexOf(".") > 3))
            {
                textBox_hdAmount.Focus();
                MessageBox.Show("金额格式不正确!");
                return;
            }
            string ssh = textBox_hdAcctNo.Text.Trim();
            if (string.IsNullOrEmpty(ssh))
            {
                textBox_hdAcctNo.Focus();
                MessageBox.Show("收款人账号不能为空!");
                return;
            }
            if (!Regex.IsMatch(ssh, "^[0-9]+$"))
            {
                textBox_hdAcctNo.Focus();
                MessageBox.Show("收款人账号格式不正确!");
                return;
            }
            addinfo.hdAcctNo = ssh;
            addinfo.hdAcctName = textBox_hdAcctName.Text.Trim();
            addinfo.hdccy = comboBox_hdccy.SelectedValue + "";
            addinfo.hdAmount = sm;
            addinfo.hdBankName = textBox_hdBankName.Text.Trim();
            addinfo.hdBankAddr = textBox_hdBankAddr.Text.Trim();
            addinfo.hdUse = textBox_hdUse.Text.Trim();
            addinfo.hdMemo = textBox_hdMemo.Text.Trim();
            //修改
            if (button2.Text == "修改")
            {
                isClick = true;
                Close();
            }
            else
            {
                transfEvent(addinfo);
                button3_Click(sender, e);
            }
        }

        /// <summary>
        /// Closed without 修改, addinfo is null and the caller leaves the row alone.
        /// </summary>
        private void HDAdd_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (isClick == false)
            {
                addinfo = null;
            }
        }
    }
}
