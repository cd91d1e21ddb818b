using ExpressTools.config;
using System;
using System.Windows.Forms;

namespace ExpressTools
{
    /// <summary>
    /// Entry dialog of the 批量代扣 tab, used as FrmAdd is: in add mode each row goes out through
    /// transfEvent and the fields are cleared for the next one; opened with an AddInfo it edits
    /// that row and closes on 修改.
    /// </summary>
    public partial class FormAdd1 : Form
    {
        public FormAdd1()
        {
            InitializeComponent();
            iniConfig();
            comboBox_DKCCY.SelectedValue = "CNY";
        }
        public FormAdd1(AddInfo info)
        {
            InitializeComponent();
            iniConfig();
            addinfo = info;

            textBox_OTHUSERNO.Text = addinfo.OTHUSERNO;
            textBox_DKNAME.Text = addinfo.DKNAME;
            textBox_DKNO.Text = addinfo.DKNO;
            textBox_DKAMT.Text = addinfo.DKAMT;
            comboBox_DKCCY.SelectedValue = addinfo.DKCCY;
            textBox_DKADDR.Text = addinfo.DKADDR;
            textBox_DKFY.Text = addinfo.DKFY;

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
            DeviceConfig.getConfigInComboBox(comboBox_DKCCY, "CCY");
        }

        private void button3_Click(object sender, EventArgs e)
        {
            textBox_OTHUSERNO.Text = "";
            textBox_DKNAME.Text = "";
            textBox_DKNO.Text = "";
            textBox_DKAMT.Text = "";
            comboBox_DKCCY.SelectedIndex = 1;
            textBox_DKADDR.Text = "";
            textBox_DKFY.Text = "";
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (!FrmAdd.checkAmount(textBox_DKAMT))
            {
                return;
            }
            addinfo.OTHUSERNO = textBox_OTHUSERNO.Text.Trim();
            addinfo.DKNAME = textBox_DKNAME.Text.Trim();
            addinfo.DKNO = textBox_DKNO.Text.Trim();
            addinfo.DKAMT = textBox_DKAMT.Text.Trim();
            addinfo.DKCCY = comboBox_DKCCY.SelectedValue + "";
            addinfo.DKADDR = textBox_DKADDR.Text.Trim();
            addinfo.DKFY = textBox_DKFY.Text.Trim();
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
        private void FormAdd1_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (isClick == false)
            {
                addinfo = null;
            }
        }
    }
}
