using System;
using System.Windows.Forms;

namespace ExpressTools
{
    /// <summary>
    /// Asks for the 用途 that starts the name of an exported 批量代发, 批量代扣 or 批量汇兑 file.
    /// isFlag is true only after 确定 with the box filled.
    /// </summary>
    public partial class YTFrm : Form
    {
        public YTFrm()
        {
            InitializeComponent();
        }
        public string strYT = "";
        public bool isFlag = false;

        private void button2_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBox_YT.Text.Trim()))
            {
                MessageBox.Show("用途不能为空！");
                textBox_YT.Focus();
                return;
            }
            strYT = textBox_YT.Text.Trim();
            isFlag = true;
            Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
