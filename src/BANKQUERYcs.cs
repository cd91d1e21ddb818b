/*
 * Each 查询 click reads the config XML again and splits every BANK item at its first hyphen into a
 * number and a name. The matching rows go into a new table, which replaces the grid's earlier
 * results.
 */
using ExpressTools.config;
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace ExpressTools
{
    /// <summary>
    /// 行名行号查询: lists every bank of the BANK list in config\DeviceList.xml (items 行号-行名) whose
    /// number or name contains what was typed.
    /// </summary>
    public partial class BANKQUERYcs : Form
    {
        public BANKQUERYcs()
        {
            InitializeComponent();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            string str = textBox_QUERY.Text.Trim();
            XmlHelper helper = new XmlHelper(Application.StartupPath, DeviceConfig.DeviceConfigName);
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("行号");
            dataTable.Columns.Add("行名");
            foreach (XmlNode item in helper.getNodeListByNodeName("root/BANK/item"))
            {
                string xmlValue = item.InnerText;
                // An item such as "102-A-B" gives number "102" and name "A-B"; an item with no
                // hyphen makes IndexOf return -1, and Substring throws.
                string no = xmlValue.Substring(0, xmlValue.IndexOf("-"));
                string name = xmlValue.Substring(xmlValue.IndexOf("-") + 1);
                // An empty query matches every item, because Contains("") is true.
                if (no.Contains(str) || name.Contains(str))
                {
                    dataTable.Rows.Add(no, name);
                }
            }
            dataGridView_BANK.DataSource = dataTable;
            // The empty table is still bound before the message, so the grid is cleared.
            if (dataTable.Rows.Count == 0)
            {
                MessageBox.Show("未查询到相关银行！");
            }
        }
    }
}
