using ExpressTools.config;
using System;
using System.Windows.Forms;

namespace ExpressTools
{
    /// <summary>
    /// Asks for the 名称, 文件类型, 月份 and 年份 of an exported fiscal file; the type starts at S, D or K
    /// for the tab index 4, 5 or 6 it is given. isFlag is true only after 确定 with every field filled.
    /// </summary>
    public partial class CZFrm : Form
    {
        public CZFrm(int index)
        {
            InitializeComponent();
            DeviceConfig.getConfigInComboBox(comboBox_FT, "FILETYPE");
            comboBox_FT.SelectedValue = "SDK".Substring(index - 4, 1);
        }
        public string nmT = "";
        public string ftT = "";
        public string yfT = "";
        public string nfT = "";
        public bool isFlag = false;

        private void button2_Click(object sender, EventArgs e)
        {
            Control[] boxes = { textBox_NM, comboBox_FT, textBox_YF, textBox_NF };
            string[] values = { textBox_NM.Text.Trim(), comboBox_FT.SelectedValue + "", textBox_YF.Text.Trim(), textBox_NF.Text.Trim() };
            Label[] labels = { label1, label2, label3, label4 };
            for (int i = 0; i < boxes.Length; i++)
            {
                if (string.IsNullOrEmpty(values[i]))
                {
                    MessageBox.Show(labels[i].Text + "不能为空！");
                    boxes[i].Focus();
                    return;
                }
            }
            nmT = values[0];
            ftT = values[1];
            yfT = values[2];
            nfT = values[3];
            isFlag = true;
            Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
