/*
 * Keys 代发 rows into Form_Tools and FrmAdd, then checks the ID dates each row keeps and the
 * refusals FrmAdd gives. The first test passes rows straight through frm_transfEvent. The others
 * fill a shown FrmAdd, click its buttons, and record what its transfEvent hands on.
 */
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
                    // Each row keeps its own date, from 20200101 to 20200103, rather than the last
                    // one keyed.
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
                // This records each add that is handed on, as the issue and expiry dates joined by
                // '-'.
                frm.transfEvent += info => dates.Add(info.ZJQFR + "-" + info.ZJDQJ);
                frm.Show();
                for (int n = 1; n <= 3; n++)
                {
                    Get<ComboBox>(frm, "comboBoxPLDFMB").SelectedValue = "1";
                    Set(frm, "textBox_ACCNO", "100" + n);
                    Set(frm, "textBox_C_NAME", "张" + n);
                    Set(frm, "textBox_AMOUNT", "10");
                    // The expiry date is picked before the issue date on each pass, and both must
                    // reach that pass's event in yyyyMMdd format.
                    Get<DateTimePicker>(frm, "dateTimePicker_ZJDQJ").Value = new DateTime(2030 + n, 1, 1);
                    Get<DateTimePicker>(frm, "dateTimePicker_ZJQFR").Value = new DateTime(2020 + n, 1, 1);
                    Click(frm, "button2_Click");
                }
                Assert.Equal(new[] { "20210101-20310101", "20220101-20320101", "20230101-20330101" }, dates);
            });
        }

        /// <summary>
        /// FrmAdd refuses a new account whose expiry date 重填 cleared, and a pay item that is not a
        /// number, each with its message and no row.
        /// </summary>
        [Fact]
        public void FrmAddRefusesAClearedExpiryDateAndAPayItemThatIsNoNumber()
        {
            InChild(() =>
            {
                FrmAdd frm = new FrmAdd();
                int added = 0;
                frm.transfEvent += info => added++;
                frm.Show();
                // 重填 comes first, which empties the expiry date.
                Click(frm, "button3_Click");
                // No account number is keyed yet, so the row counts as a new account. Every ID
                // field below is filled, which leaves the expiry date as the only missing one.
                Get<ComboBox>(frm, "comboBoxPLDFMB").SelectedValue = "1";
                Set(frm, "textBox_C_NAME", "张三");
                Set(frm, "textBox_AMOUNT", "10");
                Get<ComboBox>(frm, "comboBox_SEX").SelectedValue = "2";
                Get<ComboBox>(frm, "comboBox_NATION").SelectedValue = "CHN";
                Get<ComboBox>(frm, "comboBox_FZGJ").SelectedValue = "CHN";
                Set(frm, "textBox_QFJG", "公安局");
                Get<ComboBox>(frm, "comboBox_IDTYPE").SelectedValue = "5";
                Set(frm, "textBox_IDNO", "E1234567");
                Answer(() => Click(frm, "button2_Click"), Says("新开户数据证件到期日不能为空!"));

                Set(frm, "textBox_ACCNO", "1001");
                // The letter O makes the pay total fail to parse as a number.
                Set(frm, "textBox_SRHJ", "1OO");
                Answer(() => Click(frm, "button2_Click"), Says("金额输入格式不正确，请重新输入！"));
                // Neither refused click handed on a row.
                Assert.Equal(0, added);
            });
        }
    }
}
