namespace ExpressTools
{
    partial class FormAdd1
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
            this.textBox_OTHUSERNO = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_DKNAME = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_DKNO = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_DKAMT = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox_DKCCY = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_DKADDR = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_DKFY = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "第三方用户号";
            // 
            // textBox_OTHUSERNO
            // 
            this.textBox_OTHUSERNO.Location = new System.Drawing.Point(105, 20);
            this.textBox_OTHUSERNO.Name = "textBox_OTHUSERNO";
            this.textBox_OTHUSERNO.Size = new System.Drawing.Size(150, 21);
            this.textBox_OTHUSERNO.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(50, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "代扣户名";
            // 
            // textBox_DKNAME
            // 
            this.textBox_DKNAME.Location = new System.Drawing.Point(105, 48);
            this.textBox_DKNAME.Name = "textBox_DKNAME";
            this.textBox_DKNAME.Size = new System.Drawing.Size(150, 21);
            this.textBox_DKNAME.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(50, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "代扣账号";
            // 
            // textBox_DKNO
            // 
            this.textBox_DKNO.Location = new System.Drawing.Point(105, 76);
            this.textBox_DKNO.Name = "textBox_DKNO";
            this.textBox_DKNO.Size = new System.Drawing.Size(150, 21);
            this.textBox_DKNO.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(50, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "代扣金额";
            // 
            // textBox_DKAMT
            // 
            this.textBox_DKAMT.BackColor = System.Drawing.Color.Yellow;
            this.textBox_DKAMT.Location = new System.Drawing.Point(105, 104);
            this.textBox_DKAMT.Name = "textBox_DKAMT";
            this.textBox_DKAMT.Size = new System.Drawing.Size(150, 21);
            this.textBox_DKAMT.TabIndex = 7;
            this.textBox_DKAMT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(FrmAdd.textBox_AMOUNT_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(315, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "币种";
            // 
            // comboBox_DKCCY
            // 
            this.comboBox_DKCCY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DKCCY.FormattingEnabled = true;
            this.comboBox_DKCCY.Location = new System.Drawing.Point(346, 20);
            this.comboBox_DKCCY.Name = "comboBox_DKCCY";
            this.comboBox_DKCCY.Size = new System.Drawing.Size(150, 20);
            this.comboBox_DKCCY.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(291, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "用户地址";
            // 
            // textBox_DKADDR
            // 
            this.textBox_DKADDR.Location = new System.Drawing.Point(346, 48);
            this.textBox_DKADDR.Name = "textBox_DKADDR";
            this.textBox_DKADDR.Size = new System.Drawing.Size(150, 21);
            this.textBox_DKADDR.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(315, 80);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "附言";
            // 
            // textBox_DKFY
            // 
            this.textBox_DKFY.Location = new System.Drawing.Point(346, 76);
            this.textBox_DKFY.Name = "textBox_DKFY";
            this.textBox_DKFY.Size = new System.Drawing.Size(150, 21);
            this.textBox_DKFY.TabIndex = 13;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(176, 144);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 14;
            this.button2.Text = "添加";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(266, 144);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 15;
            this.button3.Text = "重填";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // FormAdd1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 187);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.textBox_DKFY);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox_DKADDR);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.comboBox_DKCCY);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox_DKAMT);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox_DKNO);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_DKNAME);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_OTHUSERNO);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdd1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "批量代扣增加";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormAdd1_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_OTHUSERNO;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_DKNAME;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_DKNO;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_DKAMT;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox_DKCCY;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_DKADDR;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_DKFY;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
    }
}
