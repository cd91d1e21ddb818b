using System;
using System.Windows.Forms;

namespace ExpressTools
{
    /// <summary>
    /// Asks for the 工资年份, 工资月份, 备注 and 付款账号 of an exported 跨行代发 file, showing the values it
    /// is given. isFlag is true only after 确定 with every box filled.
    /// </summary>
    public partial class KHFrm : Form
    {
        public KHFrm(string nf, string yf, string bz)
        {
            InitializeComponent();
            textBox_NF.Text = nf;
            textBox_YF.Text = yf;
            textBox_BZ.Text = bz;
        }
        public string nfT = "";
        public string yfT = "";
        public string bzT = "";
        public string zhT = "";
        public bool isFlag = false;

        private void button2_Click(object sender, EventArgs e)
        {
            TextBox[] boxes = { textBox_NF, textBox_YF, textBox_BZ, textBox_ZH };
            Label[] labels = { label1, label2, label3, label4 };
            for (int i = 0; i < boxes.Length; i++)
            {
                if (string.IsNullOrEmpty(boxes[i].Text.Trim()))
                {
                    MessageBox.Show(labels[i].Text + "不能为空！");
                    boxes[i].Focus();
                    return;
                }
            }
            nfT = textBox_NF.Text.Trim();
            yfT = textBox_YF.Text.Trim();
            bzT = textBox_BZ.Text.Trim();
            zhT = textBox_ZH.Text.Trim();
            isFlag = true;
            Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
