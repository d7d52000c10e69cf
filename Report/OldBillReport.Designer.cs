namespace SalesShop.Report
{
    partial class OldBillReport
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.guna2HtmlLabel36 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Close_pnl = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Paymentwise_radio = new System.Windows.Forms.RadioButton();
            this.Label1 = new System.Windows.Forms.Label();
            this.Salestype_txt = new Guna.UI2.WinForms.Guna2ComboBox();
            this.Search_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Refresh_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Delete_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.print1_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.dataGridView1 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.guna2CustomGradientPanel5 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.Count_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TotTaxable_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CGSTTot_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.SGSTTot_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.IGSTTot_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cess1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Total_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.CGST0_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.CGST25_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.CGST6_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.CGST9_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.CGST14_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.SGST0_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.SGST25_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.SGST6_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.SGST9_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.SGST14_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.IGST0_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.IGST5_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.IGST12_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.IGST18_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.IGST28_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.guna2CustomGradientPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // guna2HtmlLabel36
            // 
            this.guna2HtmlLabel36.Font = new System.Drawing.Font("Calibri", 13F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel36.Location = new System.Drawing.Point(12, 8);
            this.guna2HtmlLabel36.Name = "guna2HtmlLabel36";
            this.guna2HtmlLabel36.Size = new System.Drawing.Size(300, 24);
            this.guna2HtmlLabel36.TabIndex = 0;
            this.guna2HtmlLabel36.Text = "Datewise Sales Report";
            this.guna2HtmlLabel36.Click += new System.EventHandler(this.guna2HtmlLabel36_Click);
            // 
            // Close_pnl
            // 
            this.Close_pnl.BackColor = System.Drawing.Color.IndianRed;
            this.Close_pnl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Close_pnl.Location = new System.Drawing.Point(1165, 6);
            this.Close_pnl.Name = "Close_pnl";
            this.Close_pnl.Size = new System.Drawing.Size(26, 26);
            this.Close_pnl.TabIndex = 1;
            this.Close_pnl.Click += new System.EventHandler(this.Close_pnl_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Calibri", 10F);
            this.label2.Location = new System.Drawing.Point(10, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "From";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(50, 43);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(130, 24);
            this.dateTimePicker1.TabIndex = 3;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Calibri", 10F);
            this.label3.Location = new System.Drawing.Point(190, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(25, 18);
            this.label3.TabIndex = 4;
            this.label3.Text = "To";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(215, 43);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(130, 24);
            this.dateTimePicker2.TabIndex = 5;
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.Font = new System.Drawing.Font("Calibri", 10F);
            this.checkBox1.Location = new System.Drawing.Point(355, 34);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(135, 20);
            this.checkBox1.TabIndex = 6;
            this.checkBox1.Text = "Sales Type";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // Paymentwise_radio
            // 
            this.Paymentwise_radio.Font = new System.Drawing.Font("Calibri", 10F);
            this.Paymentwise_radio.Location = new System.Drawing.Point(355, 57);
            this.Paymentwise_radio.Name = "Paymentwise_radio";
            this.Paymentwise_radio.Size = new System.Drawing.Size(135, 20);
            this.Paymentwise_radio.TabIndex = 7;
            this.Paymentwise_radio.Text = "Payment Wise";
            this.Paymentwise_radio.CheckedChanged += new System.EventHandler(this.Paymentwise_radio_CheckedChanged);
            // 
            // Label1
            // 
            this.Label1.Font = new System.Drawing.Font("Calibri", 10F);
            this.Label1.Visible = false;
            this.Label1.Location = new System.Drawing.Point(499, 47);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(40, 18);
            this.Label1.TabIndex = 8;
            this.Label1.Text = "Type";
            // 
            // Salestype_txt
            // 
            this.Salestype_txt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Salestype_txt.Visible = false;
            this.Salestype_txt.Location = new System.Drawing.Point(540, 43);
            this.Salestype_txt.Name = "Salestype_txt";
            this.Salestype_txt.Size = new System.Drawing.Size(130, 24);
            this.Salestype_txt.TabIndex = 9;
            // 
            // Search_btn
            // 
            this.Search_btn.Location = new System.Drawing.Point(499, 43);
            this.Search_btn.Name = "Search_btn";
            this.Search_btn.Size = new System.Drawing.Size(90, 28);
            this.Search_btn.TabIndex = 10;
            this.Search_btn.Text = "Search";
            this.Search_btn.Click += new System.EventHandler(this.Search_btn_Click);
            // 
            // Refresh_btn
            // 
            this.Refresh_btn.Location = new System.Drawing.Point(790, 43);
            this.Refresh_btn.Name = "Refresh_btn";
            this.Refresh_btn.Size = new System.Drawing.Size(90, 28);
            this.Refresh_btn.TabIndex = 11;
            this.Refresh_btn.Text = "Refresh";
            this.Refresh_btn.Click += new System.EventHandler(this.Refresh_btn_Click);
            // 
            // Delete_btn
            // 
            this.Delete_btn.Location = new System.Drawing.Point(890, 43);
            this.Delete_btn.Name = "Delete_btn";
            this.Delete_btn.Size = new System.Drawing.Size(90, 28);
            this.Delete_btn.TabIndex = 12;
            this.Delete_btn.Text = "Delete";
            this.Delete_btn.Click += new System.EventHandler(this.Delete_btn_Click);
            // 
            // print1_btn
            // 
            this.print1_btn.Location = new System.Drawing.Point(990, 43);
            this.print1_btn.Name = "print1_btn";
            this.print1_btn.Size = new System.Drawing.Size(90, 28);
            this.print1_btn.TabIndex = 13;
            this.print1_btn.Text = "Print";
            this.print1_btn.Click += new System.EventHandler(this.print1_btn_Click);
            // 
            // Close_btn
            // 
            this.Close_btn.Location = new System.Drawing.Point(1090, 43);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Size = new System.Drawing.Size(90, 28);
            this.Close_btn.TabIndex = 14;
            this.Close_btn.Text = "Close";
            this.Close_btn.Click += new System.EventHandler(this.Close_btn_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(10, 85);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(1180, 380);
            this.dataGridView1.TabIndex = 15;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentDoubleClick);
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // guna2CustomGradientPanel5
            // 
            this.guna2CustomGradientPanel5.Controls.Add(this.IGST28_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label25);
            this.guna2CustomGradientPanel5.Controls.Add(this.IGST18_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label24);
            this.guna2CustomGradientPanel5.Controls.Add(this.IGST12_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label23);
            this.guna2CustomGradientPanel5.Controls.Add(this.IGST5_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label22);
            this.guna2CustomGradientPanel5.Controls.Add(this.IGST0_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label21);
            this.guna2CustomGradientPanel5.Controls.Add(this.SGST14_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label20);
            this.guna2CustomGradientPanel5.Controls.Add(this.SGST9_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label19);
            this.guna2CustomGradientPanel5.Controls.Add(this.SGST6_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label18);
            this.guna2CustomGradientPanel5.Controls.Add(this.SGST25_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label17);
            this.guna2CustomGradientPanel5.Controls.Add(this.SGST0_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label16);
            this.guna2CustomGradientPanel5.Controls.Add(this.CGST14_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label15);
            this.guna2CustomGradientPanel5.Controls.Add(this.CGST9_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label14);
            this.guna2CustomGradientPanel5.Controls.Add(this.CGST6_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label13);
            this.guna2CustomGradientPanel5.Controls.Add(this.CGST25_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label12);
            this.guna2CustomGradientPanel5.Controls.Add(this.CGST0_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label11);
            this.guna2CustomGradientPanel5.Controls.Add(this.Total_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label10);
            this.guna2CustomGradientPanel5.Controls.Add(this.cess1_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label9);
            this.guna2CustomGradientPanel5.Controls.Add(this.IGSTTot_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label8);
            this.guna2CustomGradientPanel5.Controls.Add(this.SGSTTot_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label7);
            this.guna2CustomGradientPanel5.Controls.Add(this.CGSTTot_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label6);
            this.guna2CustomGradientPanel5.Controls.Add(this.TotTaxable_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label5);
            this.guna2CustomGradientPanel5.Controls.Add(this.Count_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label4);
            this.guna2CustomGradientPanel5.Location = new System.Drawing.Point(10, 472);
            this.guna2CustomGradientPanel5.Name = "guna2CustomGradientPanel5";
            this.guna2CustomGradientPanel5.Size = new System.Drawing.Size(1180, 170);
            this.guna2CustomGradientPanel5.TabIndex = 16;
            this.guna2CustomGradientPanel5.Paint += new System.Windows.Forms.PaintEventHandler(this.guna2CustomGradientPanel5_Paint);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Calibri", 10F);
            this.label4.Location = new System.Drawing.Point(8, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 18);
            this.label4.TabIndex = 17;
            this.label4.Text = "Bills";
            // 
            // Count_txt
            // 
            this.Count_txt.Location = new System.Drawing.Point(78, 10);
            this.Count_txt.Name = "Count_txt";
            this.Count_txt.Size = new System.Drawing.Size(88, 24);
            this.Count_txt.TabIndex = 18;
            this.Count_txt.Text = "0";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Calibri", 10F);
            this.label5.Location = new System.Drawing.Point(173, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 18);
            this.label5.TabIndex = 19;
            this.label5.Text = "Taxable";
            // 
            // TotTaxable_txt
            // 
            this.TotTaxable_txt.Location = new System.Drawing.Point(243, 10);
            this.TotTaxable_txt.Name = "TotTaxable_txt";
            this.TotTaxable_txt.Size = new System.Drawing.Size(88, 24);
            this.TotTaxable_txt.TabIndex = 20;
            this.TotTaxable_txt.Text = "0.00";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Calibri", 10F);
            this.label6.Location = new System.Drawing.Point(338, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 18);
            this.label6.TabIndex = 21;
            this.label6.Text = "CGST";
            // 
            // CGSTTot_txt
            // 
            this.CGSTTot_txt.Location = new System.Drawing.Point(408, 10);
            this.CGSTTot_txt.Name = "CGSTTot_txt";
            this.CGSTTot_txt.Size = new System.Drawing.Size(88, 24);
            this.CGSTTot_txt.TabIndex = 22;
            this.CGSTTot_txt.Text = "0.00";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Calibri", 10F);
            this.label7.Location = new System.Drawing.Point(503, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 18);
            this.label7.TabIndex = 23;
            this.label7.Text = "SGST";
            // 
            // SGSTTot_txt
            // 
            this.SGSTTot_txt.Location = new System.Drawing.Point(573, 10);
            this.SGSTTot_txt.Name = "SGSTTot_txt";
            this.SGSTTot_txt.Size = new System.Drawing.Size(88, 24);
            this.SGSTTot_txt.TabIndex = 24;
            this.SGSTTot_txt.Text = "0.00";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Calibri", 10F);
            this.label8.Location = new System.Drawing.Point(668, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 18);
            this.label8.TabIndex = 25;
            this.label8.Text = "IGST";
            // 
            // IGSTTot_txt
            // 
            this.IGSTTot_txt.Location = new System.Drawing.Point(738, 10);
            this.IGSTTot_txt.Name = "IGSTTot_txt";
            this.IGSTTot_txt.Size = new System.Drawing.Size(88, 24);
            this.IGSTTot_txt.TabIndex = 26;
            this.IGSTTot_txt.Text = "0.00";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Calibri", 10F);
            this.label9.Location = new System.Drawing.Point(833, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 18);
            this.label9.TabIndex = 27;
            this.label9.Text = "Cess";
            // 
            // cess1_txt
            // 
            this.cess1_txt.Location = new System.Drawing.Point(903, 10);
            this.cess1_txt.Name = "cess1_txt";
            this.cess1_txt.Size = new System.Drawing.Size(88, 24);
            this.cess1_txt.TabIndex = 28;
            this.cess1_txt.Text = "0.00";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Calibri", 10F);
            this.label10.Location = new System.Drawing.Point(998, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 18);
            this.label10.TabIndex = 29;
            this.label10.Text = "Total";
            // 
            // Total_txt
            // 
            this.Total_txt.Location = new System.Drawing.Point(1068, 10);
            this.Total_txt.Name = "Total_txt";
            this.Total_txt.Size = new System.Drawing.Size(88, 24);
            this.Total_txt.TabIndex = 30;
            this.Total_txt.Text = "0.00";
            this.Total_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Total_txt_KeyPress);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Calibri", 10F);
            this.label11.Location = new System.Drawing.Point(8, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 18);
            this.label11.TabIndex = 31;
            this.label11.Text = "CGST 0%";
            // 
            // CGST0_txt
            // 
            this.CGST0_txt.Location = new System.Drawing.Point(78, 48);
            this.CGST0_txt.Name = "CGST0_txt";
            this.CGST0_txt.Size = new System.Drawing.Size(88, 24);
            this.CGST0_txt.TabIndex = 32;
            this.CGST0_txt.Text = "0.00";
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Calibri", 10F);
            this.label12.Location = new System.Drawing.Point(173, 52);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 18);
            this.label12.TabIndex = 33;
            this.label12.Text = "CGST 2.5%";
            // 
            // CGST25_txt
            // 
            this.CGST25_txt.Location = new System.Drawing.Point(243, 48);
            this.CGST25_txt.Name = "CGST25_txt";
            this.CGST25_txt.Size = new System.Drawing.Size(88, 24);
            this.CGST25_txt.TabIndex = 34;
            this.CGST25_txt.Text = "0.00";
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Calibri", 10F);
            this.label13.Location = new System.Drawing.Point(338, 52);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 18);
            this.label13.TabIndex = 35;
            this.label13.Text = "CGST 6%";
            // 
            // CGST6_txt
            // 
            this.CGST6_txt.Location = new System.Drawing.Point(408, 48);
            this.CGST6_txt.Name = "CGST6_txt";
            this.CGST6_txt.Size = new System.Drawing.Size(88, 24);
            this.CGST6_txt.TabIndex = 36;
            this.CGST6_txt.Text = "0.00";
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Calibri", 10F);
            this.label14.Location = new System.Drawing.Point(503, 52);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(68, 18);
            this.label14.TabIndex = 37;
            this.label14.Text = "CGST 9%";
            // 
            // CGST9_txt
            // 
            this.CGST9_txt.Location = new System.Drawing.Point(573, 48);
            this.CGST9_txt.Name = "CGST9_txt";
            this.CGST9_txt.Size = new System.Drawing.Size(88, 24);
            this.CGST9_txt.TabIndex = 38;
            this.CGST9_txt.Text = "0.00";
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Calibri", 10F);
            this.label15.Location = new System.Drawing.Point(668, 52);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(68, 18);
            this.label15.TabIndex = 39;
            this.label15.Text = "CGST 14%";
            // 
            // CGST14_txt
            // 
            this.CGST14_txt.Location = new System.Drawing.Point(738, 48);
            this.CGST14_txt.Name = "CGST14_txt";
            this.CGST14_txt.Size = new System.Drawing.Size(88, 24);
            this.CGST14_txt.TabIndex = 40;
            this.CGST14_txt.Text = "0.00";
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Calibri", 10F);
            this.label16.Location = new System.Drawing.Point(8, 90);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(68, 18);
            this.label16.TabIndex = 41;
            this.label16.Text = "SGST 0%";
            // 
            // SGST0_txt
            // 
            this.SGST0_txt.Location = new System.Drawing.Point(78, 86);
            this.SGST0_txt.Name = "SGST0_txt";
            this.SGST0_txt.Size = new System.Drawing.Size(88, 24);
            this.SGST0_txt.TabIndex = 42;
            this.SGST0_txt.Text = "0.00";
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Calibri", 10F);
            this.label17.Location = new System.Drawing.Point(173, 90);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(68, 18);
            this.label17.TabIndex = 43;
            this.label17.Text = "SGST 2.5%";
            // 
            // SGST25_txt
            // 
            this.SGST25_txt.Location = new System.Drawing.Point(243, 86);
            this.SGST25_txt.Name = "SGST25_txt";
            this.SGST25_txt.Size = new System.Drawing.Size(88, 24);
            this.SGST25_txt.TabIndex = 44;
            this.SGST25_txt.Text = "0.00";
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Calibri", 10F);
            this.label18.Location = new System.Drawing.Point(338, 90);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(68, 18);
            this.label18.TabIndex = 45;
            this.label18.Text = "SGST 6%";
            // 
            // SGST6_txt
            // 
            this.SGST6_txt.Location = new System.Drawing.Point(408, 86);
            this.SGST6_txt.Name = "SGST6_txt";
            this.SGST6_txt.Size = new System.Drawing.Size(88, 24);
            this.SGST6_txt.TabIndex = 46;
            this.SGST6_txt.Text = "0.00";
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Calibri", 10F);
            this.label19.Location = new System.Drawing.Point(503, 90);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(68, 18);
            this.label19.TabIndex = 47;
            this.label19.Text = "SGST 9%";
            // 
            // SGST9_txt
            // 
            this.SGST9_txt.Location = new System.Drawing.Point(573, 86);
            this.SGST9_txt.Name = "SGST9_txt";
            this.SGST9_txt.Size = new System.Drawing.Size(88, 24);
            this.SGST9_txt.TabIndex = 48;
            this.SGST9_txt.Text = "0.00";
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Calibri", 10F);
            this.label20.Location = new System.Drawing.Point(668, 90);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(68, 18);
            this.label20.TabIndex = 49;
            this.label20.Text = "SGST 14%";
            // 
            // SGST14_txt
            // 
            this.SGST14_txt.Location = new System.Drawing.Point(738, 86);
            this.SGST14_txt.Name = "SGST14_txt";
            this.SGST14_txt.Size = new System.Drawing.Size(88, 24);
            this.SGST14_txt.TabIndex = 50;
            this.SGST14_txt.Text = "0.00";
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Calibri", 10F);
            this.label21.Location = new System.Drawing.Point(8, 128);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(68, 18);
            this.label21.TabIndex = 51;
            this.label21.Text = "IGST 0%";
            // 
            // IGST0_txt
            // 
            this.IGST0_txt.Location = new System.Drawing.Point(78, 124);
            this.IGST0_txt.Name = "IGST0_txt";
            this.IGST0_txt.Size = new System.Drawing.Size(88, 24);
            this.IGST0_txt.TabIndex = 52;
            this.IGST0_txt.Text = "0.00";
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Calibri", 10F);
            this.label22.Location = new System.Drawing.Point(173, 128);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(68, 18);
            this.label22.TabIndex = 53;
            this.label22.Text = "IGST 5%";
            // 
            // IGST5_txt
            // 
            this.IGST5_txt.Location = new System.Drawing.Point(243, 124);
            this.IGST5_txt.Name = "IGST5_txt";
            this.IGST5_txt.Size = new System.Drawing.Size(88, 24);
            this.IGST5_txt.TabIndex = 54;
            this.IGST5_txt.Text = "0.00";
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Calibri", 10F);
            this.label23.Location = new System.Drawing.Point(338, 128);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(68, 18);
            this.label23.TabIndex = 55;
            this.label23.Text = "IGST 12%";
            // 
            // IGST12_txt
            // 
            this.IGST12_txt.Location = new System.Drawing.Point(408, 124);
            this.IGST12_txt.Name = "IGST12_txt";
            this.IGST12_txt.Size = new System.Drawing.Size(88, 24);
            this.IGST12_txt.TabIndex = 56;
            this.IGST12_txt.Text = "0.00";
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("Calibri", 10F);
            this.label24.Location = new System.Drawing.Point(503, 128);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(68, 18);
            this.label24.TabIndex = 57;
            this.label24.Text = "IGST 18%";
            // 
            // IGST18_txt
            // 
            this.IGST18_txt.Location = new System.Drawing.Point(573, 124);
            this.IGST18_txt.Name = "IGST18_txt";
            this.IGST18_txt.Size = new System.Drawing.Size(88, 24);
            this.IGST18_txt.TabIndex = 58;
            this.IGST18_txt.Text = "0.00";
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Calibri", 10F);
            this.label25.Location = new System.Drawing.Point(668, 128);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(68, 18);
            this.label25.TabIndex = 59;
            this.label25.Text = "IGST 28%";
            // 
            // IGST28_txt
            // 
            this.IGST28_txt.Location = new System.Drawing.Point(738, 124);
            this.IGST28_txt.Name = "IGST28_txt";
            this.IGST28_txt.Size = new System.Drawing.Size(88, 24);
            this.IGST28_txt.TabIndex = 60;
            this.IGST28_txt.Text = "0.00";
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(800, 600);
            // 
            // OldBillReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1200, 650);
            this.Controls.Add(this.guna2CustomGradientPanel5);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.Close_btn);
            this.Controls.Add(this.print1_btn);
            this.Controls.Add(this.Delete_btn);
            this.Controls.Add(this.Refresh_btn);
            this.Controls.Add(this.Search_btn);
            this.Controls.Add(this.Salestype_txt);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Paymentwise_radio);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Close_pnl);
            this.Controls.Add(this.guna2HtmlLabel36);
            this.Name = "OldBillReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Datewise Sales Report";
            this.Load += new System.EventHandler(this.OldBillReport_Load);
            this.guna2CustomGradientPanel5.ResumeLayout(false);
            this.guna2CustomGradientPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel36;
        private System.Windows.Forms.Panel Close_pnl;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.RadioButton Paymentwise_radio;
        private System.Windows.Forms.Label Label1;
        private Guna.UI2.WinForms.Guna2ComboBox Salestype_txt;
        private Guna.UI2.WinForms.Guna2GradientButton Search_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Refresh_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Delete_btn;
        private Guna.UI2.WinForms.Guna2GradientButton print1_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Close_btn;
        private Guna.UI2.WinForms.Guna2DataGridView dataGridView1;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel5;
        private System.Windows.Forms.Label label4;
        private Guna.UI2.WinForms.Guna2TextBox Count_txt;
        private System.Windows.Forms.Label label5;
        private Guna.UI2.WinForms.Guna2TextBox TotTaxable_txt;
        private System.Windows.Forms.Label label6;
        private Guna.UI2.WinForms.Guna2TextBox CGSTTot_txt;
        private System.Windows.Forms.Label label7;
        private Guna.UI2.WinForms.Guna2TextBox SGSTTot_txt;
        private System.Windows.Forms.Label label8;
        private Guna.UI2.WinForms.Guna2TextBox IGSTTot_txt;
        private System.Windows.Forms.Label label9;
        private Guna.UI2.WinForms.Guna2TextBox cess1_txt;
        private System.Windows.Forms.Label label10;
        private Guna.UI2.WinForms.Guna2TextBox Total_txt;
        private System.Windows.Forms.Label label11;
        private Guna.UI2.WinForms.Guna2TextBox CGST0_txt;
        private System.Windows.Forms.Label label12;
        private Guna.UI2.WinForms.Guna2TextBox CGST25_txt;
        private System.Windows.Forms.Label label13;
        private Guna.UI2.WinForms.Guna2TextBox CGST6_txt;
        private System.Windows.Forms.Label label14;
        private Guna.UI2.WinForms.Guna2TextBox CGST9_txt;
        private System.Windows.Forms.Label label15;
        private Guna.UI2.WinForms.Guna2TextBox CGST14_txt;
        private System.Windows.Forms.Label label16;
        private Guna.UI2.WinForms.Guna2TextBox SGST0_txt;
        private System.Windows.Forms.Label label17;
        private Guna.UI2.WinForms.Guna2TextBox SGST25_txt;
        private System.Windows.Forms.Label label18;
        private Guna.UI2.WinForms.Guna2TextBox SGST6_txt;
        private System.Windows.Forms.Label label19;
        private Guna.UI2.WinForms.Guna2TextBox SGST9_txt;
        private System.Windows.Forms.Label label20;
        private Guna.UI2.WinForms.Guna2TextBox SGST14_txt;
        private System.Windows.Forms.Label label21;
        private Guna.UI2.WinForms.Guna2TextBox IGST0_txt;
        private System.Windows.Forms.Label label22;
        private Guna.UI2.WinForms.Guna2TextBox IGST5_txt;
        private System.Windows.Forms.Label label23;
        private Guna.UI2.WinForms.Guna2TextBox IGST12_txt;
        private System.Windows.Forms.Label label24;
        private Guna.UI2.WinForms.Guna2TextBox IGST18_txt;
        private System.Windows.Forms.Label label25;
        private Guna.UI2.WinForms.Guna2TextBox IGST28_txt;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
    }
}
