namespace SalesShop.Sales
{
    partial class QuickSales
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label7 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label8 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label9 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label11 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label12 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label13 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CustomerName1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.ProdName1_txt = new System.Windows.Forms.ComboBox();
            this.Hsn_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.CurCGSTPerc_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.CurSGSTPerc_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.UnitPrice1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.ShachetQty_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.NewDataGridView1 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.SaleBill1_Grid = new Guna.UI2.WinForms.Guna2DataGridView();
            this.NoOfItem1_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Discount1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Redeem1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.FinalAmount1_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.PaidAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Save1_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sgstperc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mrprate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hsn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cgstperc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.A5NONGSTPRINT = new System.Drawing.Printing.PrintDocument();
            this.label14 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.TempSales_Grid = new Guna.UI2.WinForms.Guna2DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.NewDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaleBill1_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempSales_Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 18);
            this.label1.Text = "Customer";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(330, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 18);
            this.label2.Text = "Date";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 18);
            this.label3.Text = "Product";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(320, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 18);
            this.label4.Text = "HSN";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(450, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 18);
            this.label5.Text = "CGST %";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(565, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 18);
            this.label6.Text = "SGST %";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(680, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 18);
            this.label7.Text = "Price";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(815, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 18);
            this.label8.Text = "Qty";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 486);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 18);
            this.label9.Text = "No Of Items";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(160, 486);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 18);
            this.label10.Text = "Discount";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(320, 486);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 18);
            this.label11.Text = "Redeem";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(470, 486);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 18);
            this.label12.Text = "Final Amount";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(660, 486);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 18);
            this.label13.Text = "Paid";
            // 
            // CustomerName1_txt
            // 
            this.CustomerName1_txt.Location = new System.Drawing.Point(80, 10);
            this.CustomerName1_txt.Name = "CustomerName1_txt";
            this.CustomerName1_txt.Size = new System.Drawing.Size(230, 26);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(370, 10);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(130, 26);
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // ProdName1_txt
            // 
            this.ProdName1_txt.Location = new System.Drawing.Point(80, 50);
            this.ProdName1_txt.Name = "ProdName1_txt";
            this.ProdName1_txt.Size = new System.Drawing.Size(230, 26);
            this.ProdName1_txt.TabIndex = 1;
            this.ProdName1_txt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.ProdName1_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProdName1_txt_KeyDown_1);
            this.ProdName1_txt.TextChanged += new System.EventHandler(this.ProdName1_txt_TextChanged_1);
            this.ProdName1_txt.SelectedIndexChanged += new System.EventHandler(this.ProdName1_txt_SelectedIndexChanged);
            // 
            // Hsn_txt
            // 
            this.Hsn_txt.Location = new System.Drawing.Point(355, 50);
            this.Hsn_txt.Name = "Hsn_txt";
            this.Hsn_txt.Size = new System.Drawing.Size(85, 26);
            this.Hsn_txt.TabIndex = 2;
            // 
            // CurCGSTPerc_txt
            // 
            this.CurCGSTPerc_txt.Location = new System.Drawing.Point(505, 50);
            this.CurCGSTPerc_txt.Name = "CurCGSTPerc_txt";
            this.CurCGSTPerc_txt.Size = new System.Drawing.Size(50, 26);
            this.CurCGSTPerc_txt.ReadOnly = true;
            this.CurCGSTPerc_txt.TabStop = false;
            // 
            // CurSGSTPerc_txt
            // 
            this.CurSGSTPerc_txt.Location = new System.Drawing.Point(620, 50);
            this.CurSGSTPerc_txt.Name = "CurSGSTPerc_txt";
            this.CurSGSTPerc_txt.Size = new System.Drawing.Size(50, 26);
            this.CurSGSTPerc_txt.ReadOnly = true;
            this.CurSGSTPerc_txt.TabStop = false;
            // 
            // UnitPrice1_txt
            // 
            this.UnitPrice1_txt.Location = new System.Drawing.Point(720, 50);
            this.UnitPrice1_txt.Name = "UnitPrice1_txt";
            this.UnitPrice1_txt.Size = new System.Drawing.Size(85, 26);
            this.UnitPrice1_txt.TabIndex = 3;
            this.UnitPrice1_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UnitPrice1_txt_KeyDown);
            // 
            // ShachetQty_txt
            // 
            this.ShachetQty_txt.Location = new System.Drawing.Point(845, 50);
            this.ShachetQty_txt.Name = "ShachetQty_txt";
            this.ShachetQty_txt.Size = new System.Drawing.Size(60, 26);
            this.ShachetQty_txt.TabIndex = 4;
            this.ShachetQty_txt.Text = "1";
            this.ShachetQty_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShachetQty_txt_KeyDown);
            // 
            // NewDataGridView1
            // 
            this.NewDataGridView1.Location = new System.Drawing.Point(80, 78);
            this.NewDataGridView1.Name = "NewDataGridView1";
            this.NewDataGridView1.Size = new System.Drawing.Size(360, 180);
            this.NewDataGridView1.AllowUserToAddRows = false;
            this.NewDataGridView1.ReadOnly = true;
            this.NewDataGridView1.RowHeadersVisible = false;
            this.NewDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.NewDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.NewDataGridView1.Visible = false;
            this.NewDataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.NewDataGridView1_CellClick);
            this.NewDataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NewDataGridView1_KeyDown);
            // 
            // SaleBill1_Grid
            // 
            this.SaleBill1_Grid.Location = new System.Drawing.Point(10, 90);
            this.SaleBill1_Grid.Name = "SaleBill1_Grid";
            this.SaleBill1_Grid.Size = new System.Drawing.Size(975, 380);
            this.SaleBill1_Grid.AllowUserToAddRows = false;
            this.SaleBill1_Grid.AllowUserToDeleteRows = false;
            this.SaleBill1_Grid.ReadOnly = true;
            this.SaleBill1_Grid.RowHeadersVisible = false;
            this.SaleBill1_Grid.TabStop = false;
            // The A5 bill reads the line cells by position: item 0, qty 2, amount 5, SGST % 6, price 7,
            // MRP 8, HSN 13 and CGST % 16; the hidden columns between them are positions it reads but
            // does not print.
            this.SaleBill1_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductName,
            this.cat,
            this.Qty,
            this.column3,
            this.column4,
            this.Amount,
            this.sgstperc,
            this.Price,
            this.mrprate,
            this.column9,
            this.column10,
            this.column11,
            this.column12,
            this.Hsn,
            this.column14,
            this.column15,
            this.cgstperc});
            // 
            // NoOfItem1_lbl
            // 
            this.NoOfItem1_lbl.Location = new System.Drawing.Point(95, 486);
            this.NoOfItem1_lbl.Name = "NoOfItem1_lbl";
            this.NoOfItem1_lbl.Size = new System.Drawing.Size(50, 18);
            this.NoOfItem1_lbl.Text = "0";
            // 
            // Discount1_txt
            // 
            this.Discount1_txt.Location = new System.Drawing.Point(220, 482);
            this.Discount1_txt.Name = "Discount1_txt";
            this.Discount1_txt.Size = new System.Drawing.Size(90, 26);
            this.Discount1_txt.Text = "0";
            this.Discount1_txt.ReadOnly = true;
            this.Discount1_txt.TabStop = false;
            // 
            // Redeem1_txt
            // 
            this.Redeem1_txt.Location = new System.Drawing.Point(375, 482);
            this.Redeem1_txt.Name = "Redeem1_txt";
            this.Redeem1_txt.Size = new System.Drawing.Size(85, 26);
            this.Redeem1_txt.Text = "0";
            this.Redeem1_txt.ReadOnly = true;
            this.Redeem1_txt.TabStop = false;
            // 
            // FinalAmount1_lbl
            // 
            this.FinalAmount1_lbl.Location = new System.Drawing.Point(560, 484);
            this.FinalAmount1_lbl.Name = "FinalAmount1_lbl";
            this.FinalAmount1_lbl.Size = new System.Drawing.Size(90, 22);
            this.FinalAmount1_lbl.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.FinalAmount1_lbl.Text = "0.00";
            // 
            // PaidAmount_txt
            // 
            this.PaidAmount_txt.Location = new System.Drawing.Point(695, 482);
            this.PaidAmount_txt.Name = "PaidAmount_txt";
            this.PaidAmount_txt.Size = new System.Drawing.Size(100, 26);
            this.PaidAmount_txt.Text = "0";
            // 
            // Save1_btn
            // 
            this.Save1_btn.Location = new System.Drawing.Point(885, 474);
            this.Save1_btn.Name = "Save1_btn";
            this.Save1_btn.Size = new System.Drawing.Size(100, 40);
            this.Save1_btn.Text = "Save";
            this.Save1_btn.Click += new System.EventHandler(this.Save1_btn_Click);
            // 
            // ProductName
            // 
            this.ProductName.HeaderText = "Item";
            this.ProductName.Name = "ProductName";
            this.ProductName.Width = 260;
            // 
            // cat
            // 
            this.cat.HeaderText = "Category";
            this.cat.Name = "cat";
            this.cat.Visible = false;
            // 
            // Qty
            // 
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.Width = 60;
            // 
            // column3
            // 
            this.column3.HeaderText = "";
            this.column3.Name = "column3";
            this.column3.Visible = false;
            // 
            // column4
            // 
            this.column4.HeaderText = "";
            this.column4.Name = "column4";
            this.column4.Visible = false;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.Width = 90;
            // 
            // sgstperc
            // 
            this.sgstperc.HeaderText = "SGST %";
            this.sgstperc.Name = "sgstperc";
            this.sgstperc.Width = 60;
            // 
            // Price
            // 
            this.Price.HeaderText = "Price";
            this.Price.Name = "Price";
            this.Price.Width = 80;
            // 
            // mrprate
            // 
            this.mrprate.HeaderText = "MRP";
            this.mrprate.Name = "mrprate";
            this.mrprate.Width = 80;
            // 
            // column9
            // 
            this.column9.HeaderText = "";
            this.column9.Name = "column9";
            this.column9.Visible = false;
            // 
            // column10
            // 
            this.column10.HeaderText = "";
            this.column10.Name = "column10";
            this.column10.Visible = false;
            // 
            // column11
            // 
            this.column11.HeaderText = "";
            this.column11.Name = "column11";
            this.column11.Visible = false;
            // 
            // column12
            // 
            this.column12.HeaderText = "";
            this.column12.Name = "column12";
            this.column12.Visible = false;
            // 
            // Hsn
            // 
            this.Hsn.HeaderText = "HSN";
            this.Hsn.Name = "Hsn";
            this.Hsn.Width = 80;
            // 
            // column14
            // 
            this.column14.HeaderText = "";
            this.column14.Name = "column14";
            this.column14.Visible = false;
            // 
            // column15
            // 
            this.column15.HeaderText = "";
            this.column15.Name = "column15";
            this.column15.Visible = false;
            // 
            // cgstperc
            // 
            this.cgstperc.HeaderText = "CGST %";
            this.cgstperc.Name = "cgstperc";
            this.cgstperc.Width = 60;
            // 
            // A5NONGSTPRINT
            // 
            this.A5NONGSTPRINT.DocumentName = "A5NONGSTPRINT";
            this.A5NONGSTPRINT.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.A5NONGSTPRINT_PrintPage);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 528);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(400, 18);
            this.label14.Text = "Held Bills (double-click to bring one back)";
            // 
            // TempSales_Grid
            // 
            this.TempSales_Grid.Location = new System.Drawing.Point(10, 550);
            this.TempSales_Grid.Name = "TempSales_Grid";
            this.TempSales_Grid.Size = new System.Drawing.Size(975, 170);
            this.TempSales_Grid.AllowUserToAddRows = false;
            this.TempSales_Grid.ReadOnly = true;
            this.TempSales_Grid.RowHeadersVisible = false;
            this.TempSales_Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.TempSales_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.TempSales_Grid.TabStop = false;
            this.TempSales_Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.TempSales_Grid_CellDoubleClick);
            // 
            // QuickSales
            // 
            this.ClientSize = new System.Drawing.Size(1000, 730);
            this.Controls.Add(this.NewDataGridView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.CustomerName1_txt);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.ProdName1_txt);
            this.Controls.Add(this.Hsn_txt);
            this.Controls.Add(this.CurCGSTPerc_txt);
            this.Controls.Add(this.CurSGSTPerc_txt);
            this.Controls.Add(this.UnitPrice1_txt);
            this.Controls.Add(this.ShachetQty_txt);
            this.Controls.Add(this.SaleBill1_Grid);
            this.Controls.Add(this.NoOfItem1_lbl);
            this.Controls.Add(this.Discount1_txt);
            this.Controls.Add(this.Redeem1_txt);
            this.Controls.Add(this.FinalAmount1_lbl);
            this.Controls.Add(this.PaidAmount_txt);
            this.Controls.Add(this.Save1_btn);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.TempSales_Grid);
            this.Name = "QuickSales";
            this.Text = "Quick Sales";
            ((System.ComponentModel.ISupportInitialize)(this.NewDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaleBill1_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempSales_Grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private Guna.UI2.WinForms.Guna2HtmlLabel label1;
        private Guna.UI2.WinForms.Guna2HtmlLabel label2;
        private Guna.UI2.WinForms.Guna2HtmlLabel label3;
        private Guna.UI2.WinForms.Guna2HtmlLabel label4;
        private Guna.UI2.WinForms.Guna2HtmlLabel label5;
        private Guna.UI2.WinForms.Guna2HtmlLabel label6;
        private Guna.UI2.WinForms.Guna2HtmlLabel label7;
        private Guna.UI2.WinForms.Guna2HtmlLabel label8;
        private Guna.UI2.WinForms.Guna2HtmlLabel label9;
        private Guna.UI2.WinForms.Guna2HtmlLabel label10;
        private Guna.UI2.WinForms.Guna2HtmlLabel label11;
        private Guna.UI2.WinForms.Guna2HtmlLabel label12;
        private Guna.UI2.WinForms.Guna2HtmlLabel label13;
        private Guna.UI2.WinForms.Guna2TextBox CustomerName1_txt;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.ComboBox ProdName1_txt;
        private Guna.UI2.WinForms.Guna2TextBox Hsn_txt;
        private Guna.UI2.WinForms.Guna2TextBox CurCGSTPerc_txt;
        private Guna.UI2.WinForms.Guna2TextBox CurSGSTPerc_txt;
        private Guna.UI2.WinForms.Guna2TextBox UnitPrice1_txt;
        private Guna.UI2.WinForms.Guna2TextBox ShachetQty_txt;
        private Guna.UI2.WinForms.Guna2DataGridView NewDataGridView1;
        private Guna.UI2.WinForms.Guna2DataGridView SaleBill1_Grid;
        private Guna.UI2.WinForms.Guna2HtmlLabel NoOfItem1_lbl;
        private Guna.UI2.WinForms.Guna2TextBox Discount1_txt;
        private Guna.UI2.WinForms.Guna2TextBox Redeem1_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel FinalAmount1_lbl;
        private Guna.UI2.WinForms.Guna2TextBox PaidAmount_txt;
        private Guna.UI2.WinForms.Guna2GradientButton Save1_btn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cat;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn sgstperc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn mrprate;
        private System.Windows.Forms.DataGridViewTextBoxColumn column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hsn;
        private System.Windows.Forms.DataGridViewTextBoxColumn column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn cgstperc;
        private System.Drawing.Printing.PrintDocument A5NONGSTPRINT;
        private Guna.UI2.WinForms.Guna2HtmlLabel label14;
        private Guna.UI2.WinForms.Guna2DataGridView TempSales_Grid;
    }
}
