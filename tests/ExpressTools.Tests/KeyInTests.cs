using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace ExpressTools.Tests
{
    /// <summary>Rows keyed in one after another keep their ID dates.</summary>
    public class KeyInTests : Ui
    {
        [Fact]
        public void LaterKeyedRowsKeepTheirIssueDate()
        {
            InChild(() =>
            {
                Form_Tools tools = Start(0);
                for (int n = 1; n <= 3; n++)
                {
                    tools.frm_transfEvent(new AddInfo { PLDFMB = "1", ACCNO = "100" + n, AMOUNT = "1", ZJQFR = "2020010" + n, ZJDQJ = "2030010" + n });
                }
                for (int n = 1; n <= 3; n++)
                {
                    Assert.Equal("2020010" + n, Cell(tools, "dataGridView_PLDF", n - 1, "证件签发日"));
                }
            });
        }

        [Fact]
        public void FrmAddKeepsThePickedExpiryDateAfterEachAdd()
        {
            InChild(() =>
            {
                FrmAdd frm = new FrmAdd();
                List<string> dates = new List<string>();
                frm.transfEvent += info => dates.Add(info.ZJQFR + "-" + info.ZJDQJ);
                frm.Show();
                for (int n = 1; n <= 3; n++)
                {
                    Get<ComboBox>(frm, "comboBoxPLDFMB").SelectedValue = "1";
                    Set(frm, "textBox_ACCNO", "100" + n);
                    Set(frm, "textBox_C_NAME", "张" + n);
                    Set(frm, "textBox_AMOUNT", "10");
                    Get<DateTimePicker>(frm, "dateTimePicker_ZJDQJ").Value = new DateTime(2030 + n, 1, 1);
                    Get<DateTimePicker>(frm, "dateTimePicker_ZJQFR").Value = new DateTime(2020 + n, 1, 1);
                    Click(frm, "button2_Click");
                }
                Assert.Equal(new[] { "20210101-20310101", "20220101-20320101", "20230101-20330101" }, dates);
            });
        }
    }
}
