namespace ExpressTools
{
    partial class KHFrm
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
            this.textBox_NF = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_YF = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_BZ = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_ZH = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "工资年份";
            // 
            // textBox_NF
            // 
            this.textBox_NF.BackColor = System.Drawing.Color.Yellow;
            this.textBox_NF.Location = new System.Drawing.Point(81, 20);
            this.textBox_NF.Name = "textBox_NF";
            this.textBox_NF.Size = new System.Drawing.Size(150, 21);
            this.textBox_NF.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "工资月份";
            // 
            // textBox_YF
            // 
            this.textBox_YF.BackColor = System.Drawing.Color.Yellow;
            this.textBox_YF.Location = new System.Drawing.Point(81, 48);
            this.textBox_YF.Name = "textBox_YF";
            this.textBox_YF.Size = new System.Drawing.Size(150, 21);
            this.textBox_YF.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(50, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "备注";
            // 
            // textBox_BZ
            // 
            this.textBox_BZ.BackColor = System.Drawing.Color.Yellow;
            this.textBox_BZ.Location = new System.Drawing.Point(81, 76);
            this.textBox_BZ.Name = "textBox_BZ";
            this.textBox_BZ.Size = new System.Drawing.Size(150, 21);
            this.textBox_BZ.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(26, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "付款账号";
            // 
            // textBox_ZH
            // 
            this.textBox_ZH.BackColor = System.Drawing.Color.Yellow;
            this.textBox_ZH.Location = new System.Drawing.Point(81, 104);
            this.textBox_ZH.Name = "textBox_ZH";
            this.textBox_ZH.Size = new System.Drawing.Size(150, 21);
            this.textBox_ZH.TabIndex = 7;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(43, 144);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 8;
            this.button2.Text = "确定";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(133, 144);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 9;
            this.button3.Text = "取消";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // KHFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(251, 187);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.textBox_ZH);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox_BZ);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_YF);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_NF);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KHFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "导出加密文件";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_NF;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_YF;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_BZ;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_ZH;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
    }
}
