namespace ExpressTools
{
    partial class FrmAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAdd));
            this.button3 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dateTimePicker_ZJQFR = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_ZFGJJ1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_GSBX2 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.textBox_SYBX2 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textBox_ZFGJJ = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.textBox_LBX2 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.textBox_YLBX2 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textBox_DWBXX = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.textBox_KQKK = new System.Windows.Forms.TextBox();
            this.textBox_GRSDS = new System.Windows.Forms.TextBox();
            this.textBox_GSBX1 = new System.Windows.Forms.TextBox();
            this.textBox_SYBX1 = new System.Windows.Forms.TextBox();
            this.textBox_LBX1 = new System.Windows.Forms.TextBox();
            this.textBox_YLBX1 = new System.Windows.Forms.TextBox();
            this.textBox_ZCHJ = new System.Windows.Forms.TextBox();
            this.textBox_QTSR = new System.Windows.Forms.TextBox();
            this.textBox_JBGZ1 = new System.Windows.Forms.TextBox();
            this.textBox_JBT = new System.Windows.Forms.TextBox();
            this.textBox_JXGZ = new System.Windows.Forms.TextBox();
            this.textBox_JBGZ = new System.Windows.Forms.TextBox();
            this.textBox_SRHJ = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.comboBox_IPHONE = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.textBox_REMARK = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.comboBox_FZGJ = new System.Windows.Forms.ComboBox();
            this.dateTimePicker_ZJDQJ = new System.Windows.Forms.DateTimePicker();
            this.comboBox_ISSIGN = new System.Windows.Forms.ComboBox();
            this.comboBox_JOB = new System.Windows.Forms.ComboBox();
            this.comboBox_CCY = new System.Windows.Forms.ComboBox();
            this.comboBox_NATION = new System.Windows.Forms.ComboBox();
            this.comboBox_IDTYPE = new System.Windows.Forms.ComboBox();
            this.comboBox_SEX = new System.Windows.Forms.ComboBox();
            this.textBox_PHONE = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.textBox_TEL = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.textBox_ADDR = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.textBox_IDNO = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.textBox_E_NAME = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.textBox_QFJG = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.textBox_C_NAME = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.textBox_AMOUNT = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.textBox_ACCNO = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBoxPLDFMB = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxSSDWMC = new System.Windows.Forms.TextBox();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(244, 584);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 18;
            this.button3.Text = "重填";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.textBoxSSDWMC);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.comboBoxPLDFMB);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.dateTimePicker_ZJQFR);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.textBox_ZFGJJ1);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.textBox_GSBX2);
            this.panel2.Controls.Add(this.label42);
            this.panel2.Controls.Add(this.textBox_SYBX2);
            this.panel2.Controls.Add(this.label43);
            this.panel2.Controls.Add(this.textBox_ZFGJJ);
            this.panel2.Controls.Add(this.label44);
            this.panel2.Controls.Add(this.textBox_LBX2);
            this.panel2.Controls.Add(this.label45);
            this.panel2.Controls.Add(this.textBox_YLBX2);
            this.panel2.Controls.Add(this.label46);
            this.panel2.Controls.Add(this.textBox_DWBXX);
            this.panel2.Controls.Add(this.label47);
            this.panel2.Controls.Add(this.textBox_KQKK);
            this.panel2.Controls.Add(this.textBox_GRSDS);
            this.panel2.Controls.Add(this.textBox_GSBX1);
            this.panel2.Controls.Add(this.textBox_SYBX1);
            this.panel2.Controls.Add(this.textBox_LBX1);
            this.panel2.Controls.Add(this.textBox_YLBX1);
            this.panel2.Controls.Add(this.textBox_ZCHJ);
            this.panel2.Controls.Add(this.textBox_QTSR);
            this.panel2.Controls.Add(this.textBox_JBGZ1);
            this.panel2.Controls.Add(this.textBox_JBT);
            this.panel2.Controls.Add(this.textBox_JXGZ);
            this.panel2.Controls.Add(this.textBox_JBGZ);
            this.panel2.Controls.Add(this.textBox_SRHJ);
            this.panel2.Controls.Add(this.label48);
            this.panel2.Controls.Add(this.label49);
            this.panel2.Controls.Add(this.label50);
            this.panel2.Controls.Add(this.label51);
            this.panel2.Controls.Add(this.label52);
            this.panel2.Controls.Add(this.label53);
            this.panel2.Controls.Add(this.label54);
            this.panel2.Controls.Add(this.label55);
            this.panel2.Controls.Add(this.label56);
            this.panel2.Controls.Add(this.label57);
            this.panel2.Controls.Add(this.label58);
            this.panel2.Controls.Add(this.label59);
            this.panel2.Controls.Add(this.label60);
            this.panel2.Controls.Add(this.label61);
            this.panel2.Controls.Add(this.comboBox_IPHONE);
            this.panel2.Controls.Add(this.label63);
            this.panel2.Controls.Add(this.textBox_REMARK);
            this.panel2.Controls.Add(this.label64);
            this.panel2.Controls.Add(this.comboBox_FZGJ);
            this.panel2.Controls.Add(this.dateTimePicker_ZJDQJ);
            this.panel2.Controls.Add(this.comboBox_ISSIGN);
            this.panel2.Controls.Add(this.comboBox_JOB);
            this.panel2.Controls.Add(this.comboBox_CCY);
            this.panel2.Controls.Add(this.comboBox_NATION);
            this.panel2.Controls.Add(this.comboBox_IDTYPE);
            this.panel2.Controls.Add(this.comboBox_SEX);
            this.panel2.Controls.Add(this.textBox_PHONE);
            this.panel2.Controls.Add(this.label66);
            this.panel2.Controls.Add(this.textBox_TEL);
            this.panel2.Controls.Add(this.label67);
            this.panel2.Controls.Add(this.label68);
            this.panel2.Controls.Add(this.textBox_ADDR);
            this.panel2.Controls.Add(this.label69);
            this.panel2.Controls.Add(this.textBox_IDNO);
            this.panel2.Controls.Add(this.label70);
            this.panel2.Controls.Add(this.textBox_E_NAME);
            this.panel2.Controls.Add(this.label71);
            this.panel2.Controls.Add(this.label72);
            this.panel2.Controls.Add(this.label73);
            this.panel2.Controls.Add(this.textBox_QFJG);
            this.panel2.Controls.Add(this.label74);
            this.panel2.Controls.Add(this.textBox_C_NAME);
            this.panel2.Controls.Add(this.label75);
            this.panel2.Controls.Add(this.label76);
            this.panel2.Controls.Add(this.label77);
            this.panel2.Controls.Add(this.label78);
            this.panel2.Controls.Add(this.label79);
            this.panel2.Controls.Add(this.textBox_AMOUNT);
            this.panel2.Controls.Add(this.label80);
            this.panel2.Controls.Add(this.label81);
            this.panel2.Controls.Add(this.textBox_ACCNO);
            this.panel2.Controls.Add(this.label82);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(819, 620);
            this.panel2.TabIndex = 1;
            // 
            // dateTimePicker_ZJQFR
            // 
            this.dateTimePicker_ZJQFR.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_ZJQFR.Location = new System.Drawing.Point(119, 154);
            this.dateTimePicker_ZJQFR.Name = "dateTimePicker_ZJQFR";
            this.dateTimePicker_ZJQFR.Size = new System.Drawing.Size(149, 21);
            this.dateTimePicker_ZJQFR.TabIndex = 71;
            this.dateTimePicker_ZJQFR.Value = new System.DateTime(2019, 7, 25, 10, 11, 3, 0);
            this.dateTimePicker_ZJQFR.ValueChanged += new System.EventHandler(this.dateTimePicker_ZJQFR_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(39, 160);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 70;
            this.label10.Text = "证件签发日";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(532, 77);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 12);
            this.label9.TabIndex = 69;
            this.label9.Text = "*";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(428, 584);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 20;
            this.button2.Text = "添加";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(73, 551);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(173, 12);
            this.label5.TabIndex = 25;
            this.label5.Text = "4.交易金额=收入合计-支出合计";
            // 
            // textBox_ZFGJJ1
            // 
            this.textBox_ZFGJJ1.Location = new System.Drawing.Point(118, 344);
            this.textBox_ZFGJJ1.Name = "textBox_ZFGJJ1";
            this.textBox_ZFGJJ1.Size = new System.Drawing.Size(149, 21);
            this.textBox_ZFGJJ1.TabIndex = 47;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(73, 529);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(539, 12);
            this.label4.TabIndex = 24;
            this.label4.Text = "3.单位保险项=养老保险(单位)+医疗保险(单位)+住房公积金(单位)+失业保险(单位)+工伤保险(单位)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 347);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 12);
            this.label7.TabIndex = 67;
            this.label7.Text = "住房公积金(个人)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(73, 507);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(683, 12);
            this.label3.TabIndex = 23;
            this.label3.Text = "2.支出合计=养老保险(个人)+医疗保险(个人)+住房公积金(个人)+失业保险(个人)+工伤保险(个人)+个人所得税(个人)+考勤扣款";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(786, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(11, 12);
            this.label8.TabIndex = 66;
            this.label8.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(73, 486);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(323, 12);
            this.label2.TabIndex = 22;
            this.label2.Text = "1.收入合计=基本工资+绩效工资+津补贴+加班工资+其他收入";
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(24, 247);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(756, 1);
            this.label6.TabIndex = 63;
            this.label6.Text = "label6";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(73, 462);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 12);
            this.label1.TabIndex = 21;
            this.label1.Text = "注意：工资明细部份都是选填";
            // 
            // textBox_GSBX2
            // 
            this.textBox_GSBX2.Location = new System.Drawing.Point(632, 419);
            this.textBox_GSBX2.Name = "textBox_GSBX2";
            this.textBox_GSBX2.Size = new System.Drawing.Size(149, 21);
            this.textBox_GSBX2.TabIndex = 62;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(539, 425);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(89, 12);
            this.label42.TabIndex = 61;
            this.label42.Text = "工伤保险(单位)";
            // 
            // textBox_SYBX2
            // 
            this.textBox_SYBX2.Location = new System.Drawing.Point(377, 422);
            this.textBox_SYBX2.Name = "textBox_SYBX2";
            this.textBox_SYBX2.Size = new System.Drawing.Size(149, 21);
            this.textBox_SYBX2.TabIndex = 60;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(287, 425);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(89, 12);
            this.label43.TabIndex = 59;
            this.label43.Text = "失业保险(单位)";
            // 
            // textBox_ZFGJJ
            // 
            this.textBox_ZFGJJ.Location = new System.Drawing.Point(118, 425);
            this.textBox_ZFGJJ.Name = "textBox_ZFGJJ";
            this.textBox_ZFGJJ.Size = new System.Drawing.Size(149, 21);
            this.textBox_ZFGJJ.TabIndex = 58;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(18, 428);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(101, 12);
            this.label44.TabIndex = 57;
            this.label44.Text = "住房公积金(单位)";
            // 
            // textBox_LBX2
            // 
            this.textBox_LBX2.Location = new System.Drawing.Point(630, 392);
            this.textBox_LBX2.Name = "textBox_LBX2";
            this.textBox_LBX2.Size = new System.Drawing.Size(149, 21);
            this.textBox_LBX2.TabIndex = 56;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(537, 395);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(89, 12);
            this.label45.TabIndex = 55;
            this.label45.Text = "医疗保险(单位)";
            // 
            // textBox_YLBX2
            // 
            this.textBox_YLBX2.Location = new System.Drawing.Point(377, 395);
            this.textBox_YLBX2.Name = "textBox_YLBX2";
            this.textBox_YLBX2.Size = new System.Drawing.Size(149, 21);
            this.textBox_YLBX2.TabIndex = 54;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(287, 398);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(89, 12);
            this.label46.TabIndex = 53;
            this.label46.Text = "养老保险(单位)";
            // 
            // textBox_DWBXX
            // 
            this.textBox_DWBXX.Location = new System.Drawing.Point(118, 398);
            this.textBox_DWBXX.Name = "textBox_DWBXX";
            this.textBox_DWBXX.Size = new System.Drawing.Size(149, 21);
            this.textBox_DWBXX.TabIndex = 52;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(52, 401);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(65, 12);
            this.label47.TabIndex = 51;
            this.label47.Text = "单位保险项";
            // 
            // textBox_KQKK
            // 
            this.textBox_KQKK.Location = new System.Drawing.Point(376, 368);
            this.textBox_KQKK.Name = "textBox_KQKK";
            this.textBox_KQKK.Size = new System.Drawing.Size(149, 21);
            this.textBox_KQKK.TabIndex = 50;
            // 
            // textBox_GRSDS
            // 
            this.textBox_GRSDS.Location = new System.Drawing.Point(118, 371);
            this.textBox_GRSDS.Name = "textBox_GRSDS";
            this.textBox_GRSDS.Size = new System.Drawing.Size(149, 21);
            this.textBox_GRSDS.TabIndex = 49;
            // 
            // textBox_GSBX1
            // 
            this.textBox_GSBX1.Location = new System.Drawing.Point(630, 341);
            this.textBox_GSBX1.Name = "textBox_GSBX1";
            this.textBox_GSBX1.Size = new System.Drawing.Size(149, 21);
            this.textBox_GSBX1.TabIndex = 48;
            // 
            // textBox_SYBX1
            // 
            this.textBox_SYBX1.Location = new System.Drawing.Point(376, 341);
            this.textBox_SYBX1.Name = "textBox_SYBX1";
            this.textBox_SYBX1.Size = new System.Drawing.Size(149, 21);
            this.textBox_SYBX1.TabIndex = 47;
            // 
            // textBox_LBX1
            // 
            this.textBox_LBX1.Location = new System.Drawing.Point(630, 317);
            this.textBox_LBX1.Name = "textBox_LBX1";
            this.textBox_LBX1.Size = new System.Drawing.Size(149, 21);
            this.textBox_LBX1.TabIndex = 46;
            // 
            // textBox_YLBX1
            // 
            this.textBox_YLBX1.Location = new System.Drawing.Point(376, 317);
            this.textBox_YLBX1.Name = "textBox_YLBX1";
            this.textBox_YLBX1.Size = new System.Drawing.Size(149, 21);
            this.textBox_YLBX1.TabIndex = 45;
            // 
            // textBox_ZCHJ
            // 
            this.textBox_ZCHJ.Location = new System.Drawing.Point(118, 317);
            this.textBox_ZCHJ.Name = "textBox_ZCHJ";
            this.textBox_ZCHJ.Size = new System.Drawing.Size(149, 21);
            this.textBox_ZCHJ.TabIndex = 44;
            // 
            // textBox_QTSR
            // 
            this.textBox_QTSR.Location = new System.Drawing.Point(630, 290);
            this.textBox_QTSR.Name = "textBox_QTSR";
            this.textBox_QTSR.Size = new System.Drawing.Size(149, 21);
            this.textBox_QTSR.TabIndex = 43;
            // 
            // textBox_JBGZ1
            // 
            this.textBox_JBGZ1.Location = new System.Drawing.Point(376, 290);
            this.textBox_JBGZ1.Name = "textBox_JBGZ1";
            this.textBox_JBGZ1.Size = new System.Drawing.Size(149, 21);
            this.textBox_JBGZ1.TabIndex = 42;
            // 
            // textBox_JBT
            // 
            this.textBox_JBT.Location = new System.Drawing.Point(118, 290);
            this.textBox_JBT.Name = "textBox_JBT";
            this.textBox_JBT.Size = new System.Drawing.Size(149, 21);
            this.textBox_JBT.TabIndex = 41;
            // 
            // textBox_JXGZ
            // 
            this.textBox_JXGZ.Location = new System.Drawing.Point(630, 263);
            this.textBox_JXGZ.Name = "textBox_JXGZ";
            this.textBox_JXGZ.Size = new System.Drawing.Size(149, 21);
            this.textBox_JXGZ.TabIndex = 40;
            // 
            // textBox_JBGZ
            // 
            this.textBox_JBGZ.Location = new System.Drawing.Point(376, 263);
            this.textBox_JBGZ.Name = "textBox_JBGZ";
            this.textBox_JBGZ.Size = new System.Drawing.Size(149, 21);
            this.textBox_JBGZ.TabIndex = 39;
            // 
            // textBox_SRHJ
            // 
            this.textBox_SRHJ.Location = new System.Drawing.Point(118, 263);
            this.textBox_SRHJ.Name = "textBox_SRHJ";
            this.textBox_SRHJ.Size = new System.Drawing.Size(149, 21);
            this.textBox_SRHJ.TabIndex = 38;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(15, 374);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(101, 12);
            this.label48.TabIndex = 36;
            this.label48.Text = "个人所得税(个人)";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(317, 371);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(53, 12);
            this.label49.TabIndex = 35;
            this.label49.Text = "考勤扣款";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(540, 344);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(89, 12);
            this.label50.TabIndex = 34;
            this.label50.Text = "工伤保险(个人)";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(285, 344);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(89, 12);
            this.label51.TabIndex = 33;
            this.label51.Text = "失业保险(个人)";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(539, 320);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(89, 12);
            this.label52.TabIndex = 32;
            this.label52.Text = "医疗保险(个人)";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(286, 320);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(89, 12);
            this.label53.TabIndex = 31;
            this.label53.Text = "养老保险(个人)";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(64, 320);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(53, 12);
            this.label54.TabIndex = 30;
            this.label54.Text = "支出合计";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(575, 293);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(53, 12);
            this.label55.TabIndex = 29;
            this.label55.Text = "其他收入";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(321, 293);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(53, 12);
            this.label56.TabIndex = 28;
            this.label56.Text = "加班工资";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(73, 293);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(41, 12);
            this.label57.TabIndex = 27;
            this.label57.Text = "津补贴";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(575, 266);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(53, 12);
            this.label58.TabIndex = 26;
            this.label58.Text = "绩效工资";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(321, 266);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(53, 12);
            this.label59.TabIndex = 25;
            this.label59.Text = "基本工资";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(63, 266);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(53, 12);
            this.label60.TabIndex = 24;
            this.label60.Text = "收入合计";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.ForeColor = System.Drawing.Color.Red;
            this.label61.Location = new System.Drawing.Point(532, 46);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(11, 12);
            this.label61.TabIndex = 23;
            this.label61.Text = "*";
            // 
            // comboBox_IPHONE
            // 
            this.comboBox_IPHONE.FormattingEnabled = true;
            this.comboBox_IPHONE.Location = new System.Drawing.Point(377, 213);
            this.comboBox_IPHONE.Name = "comboBox_IPHONE";
            this.comboBox_IPHONE.Size = new System.Drawing.Size(148, 20);
            this.comboBox_IPHONE.TabIndex = 21;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(271, 216);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(101, 12);
            this.label63.TabIndex = 20;
            this.label63.Text = "手机银行是否开立";
            // 
            // textBox_REMARK
            // 
            this.textBox_REMARK.Location = new System.Drawing.Point(118, 74);
            this.textBox_REMARK.MaxLength = 4;
            this.textBox_REMARK.Name = "textBox_REMARK";
            this.textBox_REMARK.Size = new System.Drawing.Size(150, 21);
            this.textBox_REMARK.TabIndex = 4;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(87, 79);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(29, 12);
            this.label64.TabIndex = 19;
            this.label64.Text = "附言";
            // 
            // comboBox_FZGJ
            // 
            this.comboBox_FZGJ.BackColor = System.Drawing.Color.White;
            this.comboBox_FZGJ.FormattingEnabled = true;
            this.comboBox_FZGJ.Location = new System.Drawing.Point(630, 101);
            this.comboBox_FZGJ.Name = "comboBox_FZGJ";
            this.comboBox_FZGJ.Size = new System.Drawing.Size(150, 20);
            this.comboBox_FZGJ.TabIndex = 8;
            // 
            // dateTimePicker_ZJDQJ
            // 
            this.dateTimePicker_ZJDQJ.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_ZJDQJ.Location = new System.Drawing.Point(376, 155);
            this.dateTimePicker_ZJDQJ.Name = "dateTimePicker_ZJDQJ";
            this.dateTimePicker_ZJDQJ.Size = new System.Drawing.Size(149, 21);
            this.dateTimePicker_ZJDQJ.TabIndex = 12;
            this.dateTimePicker_ZJDQJ.Value = new System.DateTime(2019, 7, 25, 10, 11, 3, 0);
            this.dateTimePicker_ZJDQJ.ValueChanged += new System.EventHandler(this.dateTimePicker_ZJDQJ_ValueChanged);
            // 
            // comboBox_ISSIGN
            // 
            this.comboBox_ISSIGN.FormattingEnabled = true;
            this.comboBox_ISSIGN.Location = new System.Drawing.Point(630, 182);
            this.comboBox_ISSIGN.Name = "comboBox_ISSIGN";
            this.comboBox_ISSIGN.Size = new System.Drawing.Size(149, 20);
            this.comboBox_ISSIGN.TabIndex = 16;
            // 
            // comboBox_JOB
            // 
            this.comboBox_JOB.FormattingEnabled = true;
            this.comboBox_JOB.Location = new System.Drawing.Point(117, 213);
            this.comboBox_JOB.Name = "comboBox_JOB";
            this.comboBox_JOB.Size = new System.Drawing.Size(151, 20);
            this.comboBox_JOB.TabIndex = 17;
            // 
            // comboBox_CCY
            // 
            this.comboBox_CCY.BackColor = System.Drawing.Color.Yellow;
            this.comboBox_CCY.FormattingEnabled = true;
            this.comboBox_CCY.Location = new System.Drawing.Point(376, 43);
            this.comboBox_CCY.Name = "comboBox_CCY";
            this.comboBox_CCY.Size = new System.Drawing.Size(150, 20);
            this.comboBox_CCY.TabIndex = 2;
            // 
            // comboBox_NATION
            // 
            this.comboBox_NATION.FormattingEnabled = true;
            this.comboBox_NATION.Location = new System.Drawing.Point(376, 101);
            this.comboBox_NATION.Name = "comboBox_NATION";
            this.comboBox_NATION.Size = new System.Drawing.Size(150, 20);
            this.comboBox_NATION.TabIndex = 7;
            // 
            // comboBox_IDTYPE
            // 
            this.comboBox_IDTYPE.FormattingEnabled = true;
            this.comboBox_IDTYPE.Location = new System.Drawing.Point(376, 127);
            this.comboBox_IDTYPE.Name = "comboBox_IDTYPE";
            this.comboBox_IDTYPE.Size = new System.Drawing.Size(150, 20);
            this.comboBox_IDTYPE.TabIndex = 10;
            // 
            // comboBox_SEX
            // 
            this.comboBox_SEX.FormattingEnabled = true;
            this.comboBox_SEX.Location = new System.Drawing.Point(118, 101);
            this.comboBox_SEX.Name = "comboBox_SEX";
            this.comboBox_SEX.Size = new System.Drawing.Size(149, 20);
            this.comboBox_SEX.TabIndex = 6;
            // 
            // textBox_PHONE
            // 
            this.textBox_PHONE.Location = new System.Drawing.Point(374, 182);
            this.textBox_PHONE.Name = "textBox_PHONE";
            this.textBox_PHONE.Size = new System.Drawing.Size(151, 21);
            this.textBox_PHONE.TabIndex = 15;
            this.textBox_PHONE.Leave += new System.EventHandler(this.textBox_PHONE_Leave);
            this.textBox_PHONE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PHONE_KeyPress);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(319, 183);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(53, 12);
            this.label66.TabIndex = 10;
            this.label66.Text = "手机号码";
            // 
            // textBox_TEL
            // 
            this.textBox_TEL.Location = new System.Drawing.Point(118, 184);
            this.textBox_TEL.Name = "textBox_TEL";
            this.textBox_TEL.Size = new System.Drawing.Size(149, 21);
            this.textBox_TEL.TabIndex = 14;
            this.textBox_TEL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_TEL_KeyPress);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(59, 189);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(53, 12);
            this.label67.TabIndex = 10;
            this.label67.Text = "固定电话";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(551, 184);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(77, 12);
            this.label68.TabIndex = 10;
            this.label68.Text = "短信签约标志";
            // 
            // textBox_ADDR
            // 
            this.textBox_ADDR.Location = new System.Drawing.Point(630, 155);
            this.textBox_ADDR.Name = "textBox_ADDR";
            this.textBox_ADDR.Size = new System.Drawing.Size(149, 21);
            this.textBox_ADDR.TabIndex = 13;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(573, 158);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(53, 12);
            this.label69.TabIndex = 10;
            this.label69.Text = "详细地址";
            // 
            // textBox_IDNO
            // 
            this.textBox_IDNO.Location = new System.Drawing.Point(630, 127);
            this.textBox_IDNO.Name = "textBox_IDNO";
            this.textBox_IDNO.Size = new System.Drawing.Size(150, 21);
            this.textBox_IDNO.TabIndex = 11;
            this.textBox_IDNO.Leave += new System.EventHandler(this.textBox_IDNO_Leave);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(571, 132);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(53, 12);
            this.label70.TabIndex = 10;
            this.label70.Text = "证件号码";
            // 
            // textBox_E_NAME
            // 
            this.textBox_E_NAME.Location = new System.Drawing.Point(630, 74);
            this.textBox_E_NAME.Name = "textBox_E_NAME";
            this.textBox_E_NAME.Size = new System.Drawing.Size(150, 21);
            this.textBox_E_NAME.TabIndex = 5;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(83, 217);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(29, 12);
            this.label71.TabIndex = 8;
            this.label71.Text = "职业";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(571, 77);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(53, 12);
            this.label72.TabIndex = 10;
            this.label72.Text = "英文名称";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(343, 106);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(29, 12);
            this.label73.TabIndex = 8;
            this.label73.Text = "国籍";
            // 
            // textBox_QFJG
            // 
            this.textBox_QFJG.Location = new System.Drawing.Point(118, 127);
            this.textBox_QFJG.Name = "textBox_QFJG";
            this.textBox_QFJG.Size = new System.Drawing.Size(150, 21);
            this.textBox_QFJG.TabIndex = 9;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(63, 135);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(53, 12);
            this.label74.TabIndex = 8;
            this.label74.Text = "签发机关";
            // 
            // textBox_C_NAME
            // 
            this.textBox_C_NAME.BackColor = System.Drawing.Color.Yellow;
            this.textBox_C_NAME.Location = new System.Drawing.Point(376, 74);
            this.textBox_C_NAME.Name = "textBox_C_NAME";
            this.textBox_C_NAME.Size = new System.Drawing.Size(150, 21);
            this.textBox_C_NAME.TabIndex = 4;
            this.textBox_C_NAME.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_C_NAME_KeyPress);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(309, 160);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(65, 12);
            this.label75.TabIndex = 8;
            this.label75.Text = "证件到期日";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(319, 133);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(53, 12);
            this.label76.TabIndex = 8;
            this.label76.Text = "证件类型";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(571, 104);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(53, 12);
            this.label77.TabIndex = 8;
            this.label77.Text = "发证国家";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(87, 106);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(29, 12);
            this.label78.TabIndex = 8;
            this.label78.Text = "性别";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(319, 78);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(53, 12);
            this.label79.TabIndex = 8;
            this.label79.Text = "中文名称";
            // 
            // textBox_AMOUNT
            // 
            this.textBox_AMOUNT.BackColor = System.Drawing.Color.Yellow;
            this.textBox_AMOUNT.Location = new System.Drawing.Point(630, 43);
            this.textBox_AMOUNT.Name = "textBox_AMOUNT";
            this.textBox_AMOUNT.Size = new System.Drawing.Size(150, 21);
            this.textBox_AMOUNT.TabIndex = 3;
            this.textBox_AMOUNT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_AMOUNT_KeyPress);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(571, 46);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(53, 12);
            this.label80.TabIndex = 4;
            this.label80.Text = "交易金额";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(343, 47);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(29, 12);
            this.label81.TabIndex = 2;
            this.label81.Text = "币种";
            // 
            // textBox_ACCNO
            // 
            this.textBox_ACCNO.Location = new System.Drawing.Point(118, 43);
            this.textBox_ACCNO.Name = "textBox_ACCNO";
            this.textBox_ACCNO.Size = new System.Drawing.Size(150, 21);
            this.textBox_ACCNO.TabIndex = 1;
            this.textBox_ACCNO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_ACCNO_KeyPress_1);
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(87, 48);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(29, 12);
            this.label82.TabIndex = 0;
            this.label82.Text = "账号";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.ForeColor = System.Drawing.Color.Red;
            this.label65.Location = new System.Drawing.Point(795, 58);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(11, 12);
            this.label65.TabIndex = 18;
            this.label65.Text = "*";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(73, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(136, 16);
            this.label11.TabIndex = 72;
            this.label11.Text = "批量代发模板选择";
            // 
            // comboBoxPLDFMB
            // 
            this.comboBoxPLDFMB.BackColor = System.Drawing.Color.Yellow;
            this.comboBoxPLDFMB.FormattingEnabled = true;
            this.comboBoxPLDFMB.Location = new System.Drawing.Point(215, 9);
            this.comboBoxPLDFMB.Name = "comboBoxPLDFMB";
            this.comboBoxPLDFMB.Size = new System.Drawing.Size(213, 20);
            this.comboBoxPLDFMB.TabIndex = 73;
            this.comboBoxPLDFMB.SelectedValueChanged += new System.EventHandler(this.comboBoxPLDFMB_SelectedValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(552, 217);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 12);
            this.label12.TabIndex = 74;
            this.label12.Text = "所属单位名称";
            this.label12.Visible = false;
            // 
            // textBoxSSDWMC
            // 
            this.textBoxSSDWMC.Location = new System.Drawing.Point(631, 212);
            this.textBoxSSDWMC.Name = "textBoxSSDWMC";
            this.textBoxSSDWMC.Size = new System.Drawing.Size(150, 21);
            this.textBoxSSDWMC.TabIndex = 75;
            this.textBoxSSDWMC.Visible = false;
            // 
            // FrmAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 620);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label65);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmAdd";
            this.Text = "批量代发增加";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmAdd_FormClosed);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox textBox_GSBX2;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox textBox_SYBX2;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox textBox_ZFGJJ;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox textBox_LBX2;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox textBox_YLBX2;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox textBox_DWBXX;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox textBox_KQKK;
        private System.Windows.Forms.TextBox textBox_GRSDS;
        private System.Windows.Forms.TextBox textBox_GSBX1;
        private System.Windows.Forms.TextBox textBox_SYBX1;
        private System.Windows.Forms.TextBox textBox_LBX1;
        private System.Windows.Forms.TextBox textBox_YLBX1;
        private System.Windows.Forms.TextBox textBox_ZCHJ;
        private System.Windows.Forms.TextBox textBox_QTSR;
        private System.Windows.Forms.TextBox textBox_JBGZ1;
        private System.Windows.Forms.TextBox textBox_JBT;
        private System.Windows.Forms.TextBox textBox_JXGZ;
        private System.Windows.Forms.TextBox textBox_JBGZ;
        private System.Windows.Forms.TextBox textBox_SRHJ;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.ComboBox comboBox_IPHONE;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox textBox_REMARK;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.ComboBox comboBox_FZGJ;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.DateTimePicker dateTimePicker_ZJDQJ;
        private System.Windows.Forms.ComboBox comboBox_ISSIGN;
        private System.Windows.Forms.ComboBox comboBox_JOB;
        private System.Windows.Forms.ComboBox comboBox_CCY;
        private System.Windows.Forms.ComboBox comboBox_NATION;
        private System.Windows.Forms.ComboBox comboBox_IDTYPE;
        private System.Windows.Forms.ComboBox comboBox_SEX;
        private System.Windows.Forms.TextBox textBox_PHONE;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox textBox_TEL;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox textBox_ADDR;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox textBox_IDNO;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox textBox_E_NAME;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TextBox textBox_QFJG;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox textBox_C_NAME;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TextBox textBox_AMOUNT;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.TextBox textBox_ACCNO;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_ZFGJJ1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker dateTimePicker_ZJQFR;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBoxPLDFMB;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxSSDWMC;
    }
}
