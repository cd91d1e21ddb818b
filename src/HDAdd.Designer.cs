namespace ExpressTools
{
    partial class HDAdd
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_hdAcctNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_hdAcctName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_hdccy = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_hdAmount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_hdBankName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_hdBankAddr = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_hdUse = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_hdMemo = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "收款人账号";
            // 
            // textBox_hdAcctNo
            // 
            this.textBox_hdAcctNo.BackColor = System.Drawing.Color.Yellow;
            this.textBox_hdAcctNo.Location = new System.Drawing.Point(93, 20);
            this.textBox_hdAcctNo.Name = "textBox_hdAcctNo";
            this.textBox_hdAcctNo.Size = new System.Drawing.Size(150, 21);
            this.textBox_hdAcctNo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "收款人名称";
            // 
            // textBox_hdAcctName
            // 
            this.textBox_hdAcctName.Location = new System.Drawing.Point(93, 48);
            this.textBox_hdAcctName.Name = "textBox_hdAcctName";
            this.textBox_hdAcctName.Size = new System.Drawing.Size(150, 21);
            this.textBox_hdAcctName.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(62, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "币种";
            // 
            // comboBox_hdccy
            // 
            this.comboBox_hdccy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_hdccy.FormattingEnabled = true;
            this.comboBox_hdccy.Location = new System.Drawing.Point(93, 76);
            this.comboBox_hdccy.Name = "comboBox_hdccy";
            this.comboBox_hdccy.Size = new System.Drawing.Size(150, 20);
            this.comboBox_hdccy.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(38, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "汇款金额";
            // 
            // textBox_hdAmount
            // 
            this.textBox_hdAmount.BackColor = System.Drawing.Color.Yellow;
            this.textBox_hdAmount.Location = new System.Drawing.Point(93, 104);
            this.textBox_hdAmount.Name = "textBox_hdAmount";
            this.textBox_hdAmount.Size = new System.Drawing.Size(150, 21);
            this.textBox_hdAmount.TabIndex = 7;
            this.textBox_hdAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(FrmAdd.textBox_AMOUNT_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(279, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "收款行行名";
            // 
            // textBox_hdBankName
            // 
            this.textBox_hdBankName.Location = new System.Drawing.Point(346, 20);
            this.textBox_hdBankName.Name = "textBox_hdBankName";
            this.textBox_hdBankName.Size = new System.Drawing.Size(150, 21);
            this.textBox_hdBankName.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(279, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "收款行地址";
            // 
            // textBox_hdBankAddr
            // 
            this.textBox_hdBankAddr.Location = new System.Drawing.Point(346, 48);
            this.textBox_hdBankAddr.Name = "textBox_hdBankAddr";
            this.textBox_hdBankAddr.Size = new System.Drawing.Size(150, 21);
            this.textBox_hdBankAddr.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(291, 80);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "汇款用途";
            // 
            // textBox_hdUse
            // 
            this.textBox_hdUse.Location = new System.Drawing.Point(346, 76);
            this.textBox_hdUse.Name = "textBox_hdUse";
            this.textBox_hdUse.Size = new System.Drawing.Size(150, 21);
            this.textBox_hdUse.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(315, 108);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "备注";
            // 
            // textBox_hdMemo
            // 
            this.textBox_hdMemo.Location = new System.Drawing.Point(346, 104);
            this.textBox_hdMemo.Name = "textBox_hdMemo";
            this.textBox_hdMemo.Size = new System.Drawing.Size(150, 21);
            this.textBox_hdMemo.TabIndex = 15;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(176, 144);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 16;
            this.button2.Text = "添加";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(266, 144);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 17;
            this.button3.Text = "重填";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // HDAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 187);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.textBox_hdMemo);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBox_hdUse);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox_hdBankAddr);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox_hdBankName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox_hdAmount);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboBox_hdccy);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_hdAcctName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_hdAcctNo);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HDAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "批量汇兑增加";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HDAdd_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_hdAcctNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_hdAcctName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox_hdccy;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_hdAmount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_hdBankName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_hdBankAddr;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_hdUse;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_hdMemo;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
    }
}
