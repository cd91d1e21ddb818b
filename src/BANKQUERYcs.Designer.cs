namespace ExpressTools
{
    partial class BANKQUERYcs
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
            this.textBox_QUERY = new System.Windows.Forms.TextBox();
            this.dataGridView_BANK = new System.Windows.Forms.DataGridView();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_BANK)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "行名/行号";
            // 
            // textBox_QUERY
            // 
            this.textBox_QUERY.Location = new System.Drawing.Point(87, 20);
            this.textBox_QUERY.Name = "textBox_QUERY";
            this.textBox_QUERY.Size = new System.Drawing.Size(150, 21);
            this.textBox_QUERY.TabIndex = 1;
            // 
            // dataGridView_BANK
            // 
            this.dataGridView_BANK.AllowUserToAddRows = false;
            this.dataGridView_BANK.AllowUserToDeleteRows = false;
            this.dataGridView_BANK.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_BANK.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_BANK.Location = new System.Drawing.Point(20, 60);
            this.dataGridView_BANK.Name = "dataGridView_BANK";
            this.dataGridView_BANK.ReadOnly = true;
            this.dataGridView_BANK.RowTemplate.Height = 23;
            this.dataGridView_BANK.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_BANK.Size = new System.Drawing.Size(440, 300);
            this.dataGridView_BANK.TabIndex = 3;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(260, 19);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "查询";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // BANKQUERYcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 380);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.dataGridView_BANK);
            this.Controls.Add(this.textBox_QUERY);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BANKQUERYcs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "行名行号查询";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_BANK)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_QUERY;
        private System.Windows.Forms.DataGridView dataGridView_BANK;
        private System.Windows.Forms.Button button2;
    }
}
