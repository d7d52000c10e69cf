namespace SalesShop.Sales
{
    partial class SalesEdit
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.label10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SerialNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.TimeBill_txt = new System.Windows.Forms.TextBox();
            this.label37 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.System_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel40 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Salestype_txt = new Guna.UI2.WinForms.Guna2ComboBox();
            this.guna2HtmlLabel59 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.PaymentType_txt = new Guna.UI2.WinForms.Guna2ComboBox();
            this.IGST_Check = new System.Windows.Forms.CheckBox();
            this.English_check = new System.Windows.Forms.CheckBox();
            this.ProdCode_Check = new System.Windows.Forms.CheckBox();
            this.label39 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CustomerName1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Contact1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CusID1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Address1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Visit1_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Point1_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label53 = new System.Windows.Forms.Label();
            this.State_txt = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.StateCode_txt = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.GST_txt = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.ModeOfTransport_txt = new System.Windows.Forms.TextBox();
            this.guna2CustomGradientPanel2 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2HtmlLabel12 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.ProdId1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel14 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.ProdName1_txt = new System.Windows.Forms.ComboBox();
            this.guna2HtmlLabel11 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Stock_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel15 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.UnitPrice1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel16 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.ShachetQty_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel17 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CurDis_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel13 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.DisAmnt1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel28 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Taxable_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel7 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Amount1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Add1_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Delete1_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.ForReturn_check = new System.Windows.Forms.CheckBox();
            this.Quantity_txt = new System.Windows.Forms.TextBox();
            this.SaleBill1_Grid = new System.Windows.Forms.DataGridView();
            this.dataGridView7 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.panel12 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Item_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.dataGridView1 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.Panel9 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.dataGridView2 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.guna2CustomGradientPanel4 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2HtmlLabel20 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SubTotal1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel21 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Discount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel22 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Discount1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel23 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.NetAmount1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel36 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.FinalTaxableAmt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel41 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.pretotalAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel24 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Redeem1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.RoundOff1_txt = new System.Windows.Forms.TextBox();
            this.guna2HtmlLabel42 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.NoOfItem1_lbl = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel18 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.TotalDisAmt1_txt1 = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel27 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.mrplbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel37 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.PaidAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel38 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Remaining_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel26 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CustomerAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel25 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Change_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel39 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Balance_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel19 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.FinalAmount1_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label57 = new System.Windows.Forms.Label();
            this.CGST0_txt = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.CGST25_txt = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.CGST6_txt = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.CGST9_txt = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.CGST14_txt = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.SGST0_txt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SGST25_txt = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.SGST6_txt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SGST9_txt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SGST14_txt = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label40 = new System.Windows.Forms.Label();
            this.IGST0_txt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.IGST5_txt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.IGST12_txt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.IGST18_txt = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.IGST28_txt = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.cess1_txt = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.CGSTTot_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.SGSTTot_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.igst_lbl = new System.Windows.Forms.Label();
            this.TotIgst_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Save1_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Print_txt = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Cancel1_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mrprate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.box = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shachet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.curdis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.purprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cgstperc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cgstamount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sgstperc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sgstamount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cessperc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cessamount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisAmnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.print3inch = new System.Drawing.Printing.PrintDocument();
            this.print4inch = new System.Drawing.Printing.PrintDocument();
            this.A4GstPrint = new System.Drawing.Printing.PrintDocument();
            this.A5Print = new System.Drawing.Printing.PrintDocument();
            this.A5NONGSTPRINT = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.guna2CustomGradientPanel1.SuspendLayout();
            this.guna2CustomGradientPanel2.SuspendLayout();
            this.panel12.SuspendLayout();
            this.Panel9.SuspendLayout();
            this.guna2CustomGradientPanel4.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SaleBill1_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // guna2CustomGradientPanel1
            // 
            this.guna2CustomGradientPanel1.Controls.Add(this.label10);
            this.guna2CustomGradientPanel1.Controls.Add(this.SerialNo_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel4);
            this.guna2CustomGradientPanel1.Controls.Add(this.dateTimePicker1);
            this.guna2CustomGradientPanel1.Controls.Add(this.TimeBill_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label37);
            this.guna2CustomGradientPanel1.Controls.Add(this.System_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel40);
            this.guna2CustomGradientPanel1.Controls.Add(this.Salestype_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel59);
            this.guna2CustomGradientPanel1.Controls.Add(this.PaymentType_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.IGST_Check);
            this.guna2CustomGradientPanel1.Controls.Add(this.English_check);
            this.guna2CustomGradientPanel1.Controls.Add(this.ProdCode_Check);
            this.guna2CustomGradientPanel1.Controls.Add(this.label39);
            this.guna2CustomGradientPanel1.Controls.Add(this.CustomerName1_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel3);
            this.guna2CustomGradientPanel1.Controls.Add(this.Contact1_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel2);
            this.guna2CustomGradientPanel1.Controls.Add(this.CusID1_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel1);
            this.guna2CustomGradientPanel1.Controls.Add(this.Address1_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel5);
            this.guna2CustomGradientPanel1.Controls.Add(this.Visit1_lbl);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel6);
            this.guna2CustomGradientPanel1.Controls.Add(this.Point1_lbl);
            this.guna2CustomGradientPanel1.Controls.Add(this.label53);
            this.guna2CustomGradientPanel1.Controls.Add(this.State_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label54);
            this.guna2CustomGradientPanel1.Controls.Add(this.StateCode_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label55);
            this.guna2CustomGradientPanel1.Controls.Add(this.GST_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label41);
            this.guna2CustomGradientPanel1.Controls.Add(this.ModeOfTransport_txt);
            this.guna2CustomGradientPanel1.Location = new System.Drawing.Point(0, 0);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new System.Drawing.Size(1350, 110);
            this.guna2CustomGradientPanel1.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 22);
            this.label10.TabIndex = 1;
            this.label10.Text = "Bill No";
            // 
            // SerialNo_txt
            // 
            this.SerialNo_txt.Location = new System.Drawing.Point(70, 8);
            this.SerialNo_txt.Name = "SerialNo_txt";
            this.SerialNo_txt.Size = new System.Drawing.Size(110, 26);
            this.SerialNo_txt.TabIndex = 2;
            this.SerialNo_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SerialNo_txt_KeyDown);
            // 
            // guna2HtmlLabel4
            // 
            this.guna2HtmlLabel4.Location = new System.Drawing.Point(235, 10);
            this.guna2HtmlLabel4.Name = "guna2HtmlLabel4";
            this.guna2HtmlLabel4.Size = new System.Drawing.Size(40, 22);
            this.guna2HtmlLabel4.TabIndex = 3;
            this.guna2HtmlLabel4.Text = "Date";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(280, 8);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(140, 26);
            this.dateTimePicker1.TabIndex = 4;
            this.dateTimePicker1.CustomFormat = "MM/dd/yyyy HH:mm:ss";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker1_KeyDown);
            // 
            // TimeBill_txt
            // 
            this.TimeBill_txt.Location = new System.Drawing.Point(425, 8);
            this.TimeBill_txt.Name = "TimeBill_txt";
            this.TimeBill_txt.Size = new System.Drawing.Size(75, 26);
            this.TimeBill_txt.TabIndex = 5;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(505, 10);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(55, 22);
            this.label37.TabIndex = 6;
            this.label37.Text = "System";
            // 
            // System_txt
            // 
            this.System_txt.Location = new System.Drawing.Point(565, 8);
            this.System_txt.Name = "System_txt";
            this.System_txt.Size = new System.Drawing.Size(90, 26);
            this.System_txt.TabIndex = 7;
            // 
            // guna2HtmlLabel40
            // 
            this.guna2HtmlLabel40.Location = new System.Drawing.Point(665, 10);
            this.guna2HtmlLabel40.Name = "guna2HtmlLabel40";
            this.guna2HtmlLabel40.Size = new System.Drawing.Size(75, 22);
            this.guna2HtmlLabel40.TabIndex = 8;
            this.guna2HtmlLabel40.Text = "Sales Type";
            // 
            // Salestype_txt
            // 
            this.Salestype_txt.Location = new System.Drawing.Point(745, 8);
            this.Salestype_txt.Name = "Salestype_txt";
            this.Salestype_txt.Size = new System.Drawing.Size(110, 26);
            this.Salestype_txt.TabIndex = 9;
            this.Salestype_txt.Items.AddRange(new object[] { "Retail", "Wholesale" });
            // 
            // guna2HtmlLabel59
            // 
            this.guna2HtmlLabel59.Location = new System.Drawing.Point(865, 10);
            this.guna2HtmlLabel59.Name = "guna2HtmlLabel59";
            this.guna2HtmlLabel59.Size = new System.Drawing.Size(65, 22);
            this.guna2HtmlLabel59.TabIndex = 10;
            this.guna2HtmlLabel59.Text = "Payment";
            // 
            // PaymentType_txt
            // 
            this.PaymentType_txt.Location = new System.Drawing.Point(935, 8);
            this.PaymentType_txt.Name = "PaymentType_txt";
            this.PaymentType_txt.Size = new System.Drawing.Size(110, 26);
            this.PaymentType_txt.TabIndex = 11;
            // 
            // IGST_Check
            // 
            this.IGST_Check.Location = new System.Drawing.Point(1055, 8);
            this.IGST_Check.Name = "IGST_Check";
            this.IGST_Check.Size = new System.Drawing.Size(60, 26);
            this.IGST_Check.TabIndex = 12;
            this.IGST_Check.Text = "IGST";
            // 
            // English_check
            // 
            this.English_check.Location = new System.Drawing.Point(1120, 8);
            this.English_check.Name = "English_check";
            this.English_check.Size = new System.Drawing.Size(75, 26);
            this.English_check.TabIndex = 13;
            this.English_check.Text = "English";
            // 
            // ProdCode_Check
            // 
            this.ProdCode_Check.Location = new System.Drawing.Point(1200, 8);
            this.ProdCode_Check.Name = "ProdCode_Check";
            this.ProdCode_Check.Size = new System.Drawing.Size(90, 26);
            this.ProdCode_Check.TabIndex = 14;
            this.ProdCode_Check.Text = "By Code";
            this.ProdCode_Check.CheckedChanged += new System.EventHandler(this.ProdCode_Check_CheckedChanged);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(10, 43);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(65, 22);
            this.label39.TabIndex = 15;
            this.label39.Text = "Customer";
            // 
            // CustomerName1_txt
            // 
            this.CustomerName1_txt.Location = new System.Drawing.Point(80, 41);
            this.CustomerName1_txt.Name = "CustomerName1_txt";
            this.CustomerName1_txt.Size = new System.Drawing.Size(170, 26);
            this.CustomerName1_txt.TabIndex = 16;
            // 
            // guna2HtmlLabel3
            // 
            this.guna2HtmlLabel3.Location = new System.Drawing.Point(260, 43);
            this.guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            this.guna2HtmlLabel3.Size = new System.Drawing.Size(55, 22);
            this.guna2HtmlLabel3.TabIndex = 17;
            this.guna2HtmlLabel3.Text = "Contact";
            // 
            // Contact1_txt
            // 
            this.Contact1_txt.Location = new System.Drawing.Point(320, 41);
            this.Contact1_txt.Name = "Contact1_txt";
            this.Contact1_txt.Size = new System.Drawing.Size(130, 26);
            this.Contact1_txt.TabIndex = 18;
            this.Contact1_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Contact1_txt_KeyDown);
            this.Contact1_txt.TextChanged += new System.EventHandler(this.Contact1_txt_TextChanged);
            // 
            // guna2HtmlLabel2
            // 
            this.guna2HtmlLabel2.Location = new System.Drawing.Point(460, 43);
            this.guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            this.guna2HtmlLabel2.Size = new System.Drawing.Size(40, 22);
            this.guna2HtmlLabel2.TabIndex = 19;
            this.guna2HtmlLabel2.Text = "Card";
            // 
            // CusID1_txt
            // 
            this.CusID1_txt.Location = new System.Drawing.Point(505, 41);
            this.CusID1_txt.Name = "CusID1_txt";
            this.CusID1_txt.Size = new System.Drawing.Size(80, 26);
            this.CusID1_txt.TabIndex = 20;
            // 
            // guna2HtmlLabel1
            // 
            this.guna2HtmlLabel1.Location = new System.Drawing.Point(595, 43);
            this.guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            this.guna2HtmlLabel1.Size = new System.Drawing.Size(60, 22);
            this.guna2HtmlLabel1.TabIndex = 21;
            this.guna2HtmlLabel1.Text = "Address";
            // 
            // Address1_txt
            // 
            this.Address1_txt.Location = new System.Drawing.Point(660, 41);
            this.Address1_txt.Name = "Address1_txt";
            this.Address1_txt.Size = new System.Drawing.Size(200, 26);
            this.Address1_txt.TabIndex = 22;
            // 
            // guna2HtmlLabel5
            // 
            this.guna2HtmlLabel5.Location = new System.Drawing.Point(870, 43);
            this.guna2HtmlLabel5.Name = "guna2HtmlLabel5";
            this.guna2HtmlLabel5.Size = new System.Drawing.Size(45, 22);
            this.guna2HtmlLabel5.TabIndex = 23;
            this.guna2HtmlLabel5.Text = "Visits";
            // 
            // Visit1_lbl
            // 
            this.Visit1_lbl.Location = new System.Drawing.Point(920, 43);
            this.Visit1_lbl.Name = "Visit1_lbl";
            this.Visit1_lbl.Size = new System.Drawing.Size(35, 22);
            this.Visit1_lbl.TabIndex = 24;
            this.Visit1_lbl.Text = "0";
            // 
            // guna2HtmlLabel6
            // 
            this.guna2HtmlLabel6.Location = new System.Drawing.Point(960, 43);
            this.guna2HtmlLabel6.Name = "guna2HtmlLabel6";
            this.guna2HtmlLabel6.Size = new System.Drawing.Size(45, 22);
            this.guna2HtmlLabel6.TabIndex = 25;
            this.guna2HtmlLabel6.Text = "Points";
            // 
            // Point1_lbl
            // 
            this.Point1_lbl.Location = new System.Drawing.Point(1010, 43);
            this.Point1_lbl.Name = "Point1_lbl";
            this.Point1_lbl.Size = new System.Drawing.Size(50, 22);
            this.Point1_lbl.TabIndex = 26;
            this.Point1_lbl.Text = "0";
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(10, 77);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(65, 22);
            this.label53.TabIndex = 27;
            this.label53.Text = "State";
            // 
            // State_txt
            // 
            this.State_txt.Location = new System.Drawing.Point(80, 75);
            this.State_txt.Name = "State_txt";
            this.State_txt.Size = new System.Drawing.Size(120, 26);
            this.State_txt.TabIndex = 28;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(210, 77);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(40, 22);
            this.label54.TabIndex = 29;
            this.label54.Text = "Code";
            // 
            // StateCode_txt
            // 
            this.StateCode_txt.Location = new System.Drawing.Point(255, 75);
            this.StateCode_txt.Name = "StateCode_txt";
            this.StateCode_txt.Size = new System.Drawing.Size(50, 26);
            this.StateCode_txt.TabIndex = 30;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(315, 77);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(50, 22);
            this.label55.TabIndex = 31;
            this.label55.Text = "GSTIN";
            // 
            // GST_txt
            // 
            this.GST_txt.Location = new System.Drawing.Point(370, 75);
            this.GST_txt.Name = "GST_txt";
            this.GST_txt.Size = new System.Drawing.Size(150, 26);
            this.GST_txt.TabIndex = 32;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(530, 77);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(75, 22);
            this.label41.TabIndex = 33;
            this.label41.Text = "Transport";
            // 
            // ModeOfTransport_txt
            // 
            this.ModeOfTransport_txt.Location = new System.Drawing.Point(610, 75);
            this.ModeOfTransport_txt.Name = "ModeOfTransport_txt";
            this.ModeOfTransport_txt.Size = new System.Drawing.Size(150, 26);
            this.ModeOfTransport_txt.TabIndex = 34;
            // 
            // guna2CustomGradientPanel2
            // 
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel12);
            this.guna2CustomGradientPanel2.Controls.Add(this.ProdId1_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel14);
            this.guna2CustomGradientPanel2.Controls.Add(this.ProdName1_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel11);
            this.guna2CustomGradientPanel2.Controls.Add(this.Stock_lbl);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel15);
            this.guna2CustomGradientPanel2.Controls.Add(this.UnitPrice1_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel16);
            this.guna2CustomGradientPanel2.Controls.Add(this.ShachetQty_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel17);
            this.guna2CustomGradientPanel2.Controls.Add(this.CurDis_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel13);
            this.guna2CustomGradientPanel2.Controls.Add(this.DisAmnt1_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel28);
            this.guna2CustomGradientPanel2.Controls.Add(this.Taxable_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel7);
            this.guna2CustomGradientPanel2.Controls.Add(this.Amount1_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.Add1_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.Delete1_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.ForReturn_check);
            this.guna2CustomGradientPanel2.Controls.Add(this.Quantity_txt);
            this.guna2CustomGradientPanel2.Location = new System.Drawing.Point(0, 112);
            this.guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            this.guna2CustomGradientPanel2.Size = new System.Drawing.Size(1350, 62);
            this.guna2CustomGradientPanel2.TabIndex = 35;
            this.guna2CustomGradientPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.guna2CustomGradientPanel2_Paint);
            // 
            // guna2HtmlLabel12
            // 
            this.guna2HtmlLabel12.Location = new System.Drawing.Point(10, 4);
            this.guna2HtmlLabel12.Name = "guna2HtmlLabel12";
            this.guna2HtmlLabel12.Size = new System.Drawing.Size(110, 20);
            this.guna2HtmlLabel12.TabIndex = 36;
            this.guna2HtmlLabel12.Text = "Code";
            // 
            // ProdId1_txt
            // 
            this.ProdId1_txt.Location = new System.Drawing.Point(10, 26);
            this.ProdId1_txt.Name = "ProdId1_txt";
            this.ProdId1_txt.Size = new System.Drawing.Size(110, 26);
            this.ProdId1_txt.TabIndex = 37;
            this.ProdId1_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProdId1_txt_KeyDown);
            // 
            // guna2HtmlLabel14
            // 
            this.guna2HtmlLabel14.Location = new System.Drawing.Point(125, 4);
            this.guna2HtmlLabel14.Name = "guna2HtmlLabel14";
            this.guna2HtmlLabel14.Size = new System.Drawing.Size(250, 20);
            this.guna2HtmlLabel14.TabIndex = 38;
            this.guna2HtmlLabel14.Text = "Product";
            // 
            // ProdName1_txt
            // 
            this.ProdName1_txt.Location = new System.Drawing.Point(125, 26);
            this.ProdName1_txt.Name = "ProdName1_txt";
            this.ProdName1_txt.Size = new System.Drawing.Size(250, 26);
            this.ProdName1_txt.TabIndex = 39;
            this.ProdName1_txt.SelectedIndexChanged += new System.EventHandler(this.ProdName1_txt_SelectedIndexChanged);
            // 
            // guna2HtmlLabel11
            // 
            this.guna2HtmlLabel11.Location = new System.Drawing.Point(380, 4);
            this.guna2HtmlLabel11.Name = "guna2HtmlLabel11";
            this.guna2HtmlLabel11.Size = new System.Drawing.Size(60, 20);
            this.guna2HtmlLabel11.TabIndex = 40;
            this.guna2HtmlLabel11.Text = "Stock";
            // 
            // Stock_lbl
            // 
            this.Stock_lbl.Location = new System.Drawing.Point(380, 26);
            this.Stock_lbl.Name = "Stock_lbl";
            this.Stock_lbl.Size = new System.Drawing.Size(60, 26);
            this.Stock_lbl.TabIndex = 41;
            this.Stock_lbl.Text = "0";
            // 
            // guna2HtmlLabel15
            // 
            this.guna2HtmlLabel15.Location = new System.Drawing.Point(445, 4);
            this.guna2HtmlLabel15.Name = "guna2HtmlLabel15";
            this.guna2HtmlLabel15.Size = new System.Drawing.Size(90, 20);
            this.guna2HtmlLabel15.TabIndex = 42;
            this.guna2HtmlLabel15.Text = "Price";
            // 
            // UnitPrice1_txt
            // 
            this.UnitPrice1_txt.Location = new System.Drawing.Point(445, 26);
            this.UnitPrice1_txt.Name = "UnitPrice1_txt";
            this.UnitPrice1_txt.Size = new System.Drawing.Size(90, 26);
            this.UnitPrice1_txt.TabIndex = 43;
            this.UnitPrice1_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UnitPrice1_txt_KeyDown);
            this.UnitPrice1_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UnitPrice1_txt_KeyPress);
            // 
            // guna2HtmlLabel16
            // 
            this.guna2HtmlLabel16.Location = new System.Drawing.Point(540, 4);
            this.guna2HtmlLabel16.Name = "guna2HtmlLabel16";
            this.guna2HtmlLabel16.Size = new System.Drawing.Size(70, 20);
            this.guna2HtmlLabel16.TabIndex = 44;
            this.guna2HtmlLabel16.Text = "Qty";
            // 
            // ShachetQty_txt
            // 
            this.ShachetQty_txt.Location = new System.Drawing.Point(540, 26);
            this.ShachetQty_txt.Name = "ShachetQty_txt";
            this.ShachetQty_txt.Size = new System.Drawing.Size(70, 26);
            this.ShachetQty_txt.TabIndex = 45;
            this.ShachetQty_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShachetQty_txt_KeyDown);
            this.ShachetQty_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ShachetQty_txt_KeyPress);
            // 
            // guna2HtmlLabel17
            // 
            this.guna2HtmlLabel17.Location = new System.Drawing.Point(615, 4);
            this.guna2HtmlLabel17.Name = "guna2HtmlLabel17";
            this.guna2HtmlLabel17.Size = new System.Drawing.Size(60, 20);
            this.guna2HtmlLabel17.TabIndex = 46;
            this.guna2HtmlLabel17.Text = "Dis %";
            // 
            // CurDis_txt
            // 
            this.CurDis_txt.Location = new System.Drawing.Point(615, 26);
            this.CurDis_txt.Name = "CurDis_txt";
            this.CurDis_txt.Size = new System.Drawing.Size(60, 26);
            this.CurDis_txt.TabIndex = 47;
            this.CurDis_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CurDis_txt_KeyDown);
            // 
            // guna2HtmlLabel13
            // 
            this.guna2HtmlLabel13.Location = new System.Drawing.Point(680, 4);
            this.guna2HtmlLabel13.Name = "guna2HtmlLabel13";
            this.guna2HtmlLabel13.Size = new System.Drawing.Size(80, 20);
            this.guna2HtmlLabel13.TabIndex = 48;
            this.guna2HtmlLabel13.Text = "Dis Amt";
            // 
            // DisAmnt1_txt
            // 
            this.DisAmnt1_txt.Location = new System.Drawing.Point(680, 26);
            this.DisAmnt1_txt.Name = "DisAmnt1_txt";
            this.DisAmnt1_txt.Size = new System.Drawing.Size(80, 26);
            this.DisAmnt1_txt.TabIndex = 49;
            this.DisAmnt1_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DisAmnt1_txt_KeyDown);
            this.DisAmnt1_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DisAmnt1_txt_KeyPress);
            // 
            // guna2HtmlLabel28
            // 
            this.guna2HtmlLabel28.Location = new System.Drawing.Point(765, 4);
            this.guna2HtmlLabel28.Name = "guna2HtmlLabel28";
            this.guna2HtmlLabel28.Size = new System.Drawing.Size(90, 20);
            this.guna2HtmlLabel28.TabIndex = 50;
            this.guna2HtmlLabel28.Text = "Taxable";
            // 
            // Taxable_txt
            // 
            this.Taxable_txt.Location = new System.Drawing.Point(765, 26);
            this.Taxable_txt.Name = "Taxable_txt";
            this.Taxable_txt.Size = new System.Drawing.Size(90, 26);
            this.Taxable_txt.TabIndex = 51;
            // 
            // guna2HtmlLabel7
            // 
            this.guna2HtmlLabel7.Location = new System.Drawing.Point(860, 4);
            this.guna2HtmlLabel7.Name = "guna2HtmlLabel7";
            this.guna2HtmlLabel7.Size = new System.Drawing.Size(100, 20);
            this.guna2HtmlLabel7.TabIndex = 52;
            this.guna2HtmlLabel7.Text = "Amount";
            // 
            // Amount1_txt
            // 
            this.Amount1_txt.Location = new System.Drawing.Point(860, 26);
            this.Amount1_txt.Name = "Amount1_txt";
            this.Amount1_txt.Size = new System.Drawing.Size(100, 26);
            this.Amount1_txt.TabIndex = 53;
            // 
            // Add1_btn
            // 
            this.Add1_btn.Location = new System.Drawing.Point(970, 22);
            this.Add1_btn.Name = "Add1_btn";
            this.Add1_btn.Size = new System.Drawing.Size(80, 32);
            this.Add1_btn.TabIndex = 54;
            this.Add1_btn.Text = "Add";
            this.Add1_btn.Click += new System.EventHandler(this.Add1_btn_Click);
            // 
            // Delete1_btn
            // 
            this.Delete1_btn.Location = new System.Drawing.Point(1055, 22);
            this.Delete1_btn.Name = "Delete1_btn";
            this.Delete1_btn.Size = new System.Drawing.Size(80, 32);
            this.Delete1_btn.TabIndex = 55;
            this.Delete1_btn.Text = "Delete";
            this.Delete1_btn.Click += new System.EventHandler(this.Delete1_btn_Click);
            // 
            // ForReturn_check
            // 
            this.ForReturn_check.Location = new System.Drawing.Point(1140, 26);
            this.ForReturn_check.Name = "ForReturn_check";
            this.ForReturn_check.Size = new System.Drawing.Size(80, 26);
            this.ForReturn_check.TabIndex = 56;
            this.ForReturn_check.Text = "Return";
            this.ForReturn_check.CheckedChanged += new System.EventHandler(this.ForReturn_check_CheckedChanged);
            // 
            // Quantity_txt
            // 
            this.Quantity_txt.Location = new System.Drawing.Point(1225, 26);
            this.Quantity_txt.Name = "Quantity_txt";
            this.Quantity_txt.Size = new System.Drawing.Size(50, 26);
            this.Quantity_txt.TabIndex = 57;
            this.Quantity_txt.Visible = false;
            // 
            // SaleBill1_Grid
            // 
            this.SaleBill1_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductName,
            this.mrprate,
            this.Price,
            this.box,
            this.shachet,
            this.curdis,
            this.Amount,
            this.Qty,
            this.purprice,
            this.cgstperc,
            this.cgstamount,
            this.sgstperc,
            this.sgstamount,
            this.taxable,
            this.cessperc,
            this.cessamount,
            this.DisAmnt,
            this.barcode,
            this.id});
            this.SaleBill1_Grid.Location = new System.Drawing.Point(0, 178);
            this.SaleBill1_Grid.Name = "SaleBill1_Grid";
            this.SaleBill1_Grid.Size = new System.Drawing.Size(900, 335);
            this.SaleBill1_Grid.TabIndex = 58;
            this.SaleBill1_Grid.AllowUserToAddRows = false;
            this.SaleBill1_Grid.RowHeadersVisible = false;
            this.SaleBill1_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SaleBill1_Grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SaleBill1_Grid_CellContentClick);
            this.SaleBill1_Grid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.SaleBill1_Grid_CellEndEdit);
            this.SaleBill1_Grid.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.SaleBill1_Grid_CellLeave);
            // 
            // dataGridView7
            // 
            this.dataGridView7.Location = new System.Drawing.Point(80, 70);
            this.dataGridView7.Name = "dataGridView7";
            this.dataGridView7.Size = new System.Drawing.Size(600, 160);
            this.dataGridView7.TabIndex = 59;
            this.dataGridView7.AllowUserToAddRows = false;
            this.dataGridView7.ReadOnly = true;
            this.dataGridView7.Visible = false;
            this.dataGridView7.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView7_CellDoubleClick);
            this.dataGridView7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView7_KeyDown);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.Item_txt);
            this.panel12.Controls.Add(this.dataGridView1);
            this.panel12.Location = new System.Drawing.Point(125, 178);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(520, 260);
            this.panel12.TabIndex = 60;
            this.panel12.Visible = false;
            // 
            // Item_txt
            // 
            this.Item_txt.Location = new System.Drawing.Point(5, 5);
            this.Item_txt.Name = "Item_txt";
            this.Item_txt.Size = new System.Drawing.Size(510, 26);
            this.Item_txt.TabIndex = 61;
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(5, 35);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(510, 220);
            this.dataGridView1.TabIndex = 62;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            // 
            // Panel9
            // 
            this.Panel9.Controls.Add(this.dataGridView2);
            this.Panel9.Location = new System.Drawing.Point(125, 178);
            this.Panel9.Name = "Panel9";
            this.Panel9.Size = new System.Drawing.Size(520, 230);
            this.Panel9.TabIndex = 63;
            this.Panel9.Visible = false;
            // 
            // dataGridView2
            // 
            this.dataGridView2.Location = new System.Drawing.Point(5, 5);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(510, 220);
            this.dataGridView2.TabIndex = 64;
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView2_KeyDown);
            // 
            // guna2CustomGradientPanel4
            // 
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel20);
            this.guna2CustomGradientPanel4.Controls.Add(this.SubTotal1_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel21);
            this.guna2CustomGradientPanel4.Controls.Add(this.Discount_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel22);
            this.guna2CustomGradientPanel4.Controls.Add(this.Discount1_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel23);
            this.guna2CustomGradientPanel4.Controls.Add(this.NetAmount1_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel36);
            this.guna2CustomGradientPanel4.Controls.Add(this.FinalTaxableAmt_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel41);
            this.guna2CustomGradientPanel4.Controls.Add(this.pretotalAmount_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel24);
            this.guna2CustomGradientPanel4.Controls.Add(this.Redeem1_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.label13);
            this.guna2CustomGradientPanel4.Controls.Add(this.RoundOff1_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel42);
            this.guna2CustomGradientPanel4.Controls.Add(this.NoOfItem1_lbl);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel18);
            this.guna2CustomGradientPanel4.Controls.Add(this.TotalDisAmt1_txt1);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel27);
            this.guna2CustomGradientPanel4.Controls.Add(this.mrplbl);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel37);
            this.guna2CustomGradientPanel4.Controls.Add(this.PaidAmount_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel38);
            this.guna2CustomGradientPanel4.Controls.Add(this.Remaining_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel26);
            this.guna2CustomGradientPanel4.Controls.Add(this.CustomerAmount_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel25);
            this.guna2CustomGradientPanel4.Controls.Add(this.Change_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel39);
            this.guna2CustomGradientPanel4.Controls.Add(this.Balance_lbl);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel19);
            this.guna2CustomGradientPanel4.Controls.Add(this.FinalAmount1_lbl);
            this.guna2CustomGradientPanel4.Location = new System.Drawing.Point(905, 178);
            this.guna2CustomGradientPanel4.Name = "guna2CustomGradientPanel4";
            this.guna2CustomGradientPanel4.Size = new System.Drawing.Size(445, 335);
            this.guna2CustomGradientPanel4.TabIndex = 65;
            // 
            // guna2HtmlLabel20
            // 
            this.guna2HtmlLabel20.Location = new System.Drawing.Point(10, 11);
            this.guna2HtmlLabel20.Name = "guna2HtmlLabel20";
            this.guna2HtmlLabel20.Size = new System.Drawing.Size(105, 22);
            this.guna2HtmlLabel20.TabIndex = 66;
            this.guna2HtmlLabel20.Text = "Sub Total";
            // 
            // SubTotal1_txt
            // 
            this.SubTotal1_txt.Location = new System.Drawing.Point(120, 8);
            this.SubTotal1_txt.Name = "SubTotal1_txt";
            this.SubTotal1_txt.Size = new System.Drawing.Size(100, 26);
            this.SubTotal1_txt.TabIndex = 67;
            // 
            // guna2HtmlLabel21
            // 
            this.guna2HtmlLabel21.Location = new System.Drawing.Point(10, 45);
            this.guna2HtmlLabel21.Name = "guna2HtmlLabel21";
            this.guna2HtmlLabel21.Size = new System.Drawing.Size(105, 22);
            this.guna2HtmlLabel21.TabIndex = 68;
            this.guna2HtmlLabel21.Text = "Bill Dis %";
            // 
            // Discount_txt
            // 
            this.Discount_txt.Location = new System.Drawing.Point(120, 42);
            this.Discount_txt.Name = "Discount_txt";
            this.Discount_txt.Size = new System.Drawing.Size(100, 26);
            this.Discount_txt.TabIndex = 69;
            this.Discount_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Discount_txt_KeyDown);
            this.Discount_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Discount_txt_KeyPress);
            // 
            // guna2HtmlLabel22
            // 
            this.guna2HtmlLabel22.Location = new System.Drawing.Point(10, 79);
            this.guna2HtmlLabel22.Name = "guna2HtmlLabel22";
            this.guna2HtmlLabel22.Size = new System.Drawing.Size(105, 22);
            this.guna2HtmlLabel22.TabIndex = 70;
            this.guna2HtmlLabel22.Text = "Bill Dis Amt";
            // 
            // Discount1_txt
            // 
            this.Discount1_txt.Location = new System.Drawing.Point(120, 76);
            this.Discount1_txt.Name = "Discount1_txt";
            this.Discount1_txt.Size = new System.Drawing.Size(100, 26);
            this.Discount1_txt.TabIndex = 71;
            this.Discount1_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Discount1_txt_KeyDown);
            this.Discount1_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Discount1_txt_KeyPress);
            // 
            // guna2HtmlLabel23
            // 
            this.guna2HtmlLabel23.Location = new System.Drawing.Point(10, 113);
            this.guna2HtmlLabel23.Name = "guna2HtmlLabel23";
            this.guna2HtmlLabel23.Size = new System.Drawing.Size(105, 22);
            this.guna2HtmlLabel23.TabIndex = 72;
            this.guna2HtmlLabel23.Text = "Net Taxable";
            // 
            // NetAmount1_txt
            // 
            this.NetAmount1_txt.Location = new System.Drawing.Point(120, 110);
            this.NetAmount1_txt.Name = "NetAmount1_txt";
            this.NetAmount1_txt.Size = new System.Drawing.Size(100, 26);
            this.NetAmount1_txt.TabIndex = 73;
            // 
            // guna2HtmlLabel36
            // 
            this.guna2HtmlLabel36.Location = new System.Drawing.Point(10, 147);
            this.guna2HtmlLabel36.Name = "guna2HtmlLabel36";
            this.guna2HtmlLabel36.Size = new System.Drawing.Size(105, 22);
            this.guna2HtmlLabel36.TabIndex = 74;
            this.guna2HtmlLabel36.Text = "Final Taxable";
            // 
            // FinalTaxableAmt_txt
            // 
            this.FinalTaxableAmt_txt.Location = new System.Drawing.Point(120, 144);
            this.FinalTaxableAmt_txt.Name = "FinalTaxableAmt_txt";
            this.FinalTaxableAmt_txt.Size = new System.Drawing.Size(100, 26);
            this.FinalTaxableAmt_txt.TabIndex = 75;
            // 
            // guna2HtmlLabel41
            // 
            this.guna2HtmlLabel41.Location = new System.Drawing.Point(10, 181);
            this.guna2HtmlLabel41.Name = "guna2HtmlLabel41";
            this.guna2HtmlLabel41.Size = new System.Drawing.Size(105, 22);
            this.guna2HtmlLabel41.TabIndex = 76;
            this.guna2HtmlLabel41.Text = "Bill Total";
            // 
            // pretotalAmount_txt
            // 
            this.pretotalAmount_txt.Location = new System.Drawing.Point(120, 178);
            this.pretotalAmount_txt.Name = "pretotalAmount_txt";
            this.pretotalAmount_txt.Size = new System.Drawing.Size(100, 26);
            this.pretotalAmount_txt.TabIndex = 77;
            // 
            // guna2HtmlLabel24
            // 
            this.guna2HtmlLabel24.Location = new System.Drawing.Point(10, 215);
            this.guna2HtmlLabel24.Name = "guna2HtmlLabel24";
            this.guna2HtmlLabel24.Size = new System.Drawing.Size(105, 22);
            this.guna2HtmlLabel24.TabIndex = 78;
            this.guna2HtmlLabel24.Text = "Redeem";
            // 
            // Redeem1_txt
            // 
            this.Redeem1_txt.Location = new System.Drawing.Point(120, 212);
            this.Redeem1_txt.Name = "Redeem1_txt";
            this.Redeem1_txt.Size = new System.Drawing.Size(100, 26);
            this.Redeem1_txt.TabIndex = 79;
            this.Redeem1_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Redeem1_txt_KeyDown);
            this.Redeem1_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Redeem1_txt_KeyPress);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 249);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(105, 22);
            this.label13.TabIndex = 80;
            this.label13.Text = "Round Off";
            // 
            // RoundOff1_txt
            // 
            this.RoundOff1_txt.Location = new System.Drawing.Point(120, 246);
            this.RoundOff1_txt.Name = "RoundOff1_txt";
            this.RoundOff1_txt.Size = new System.Drawing.Size(100, 26);
            this.RoundOff1_txt.TabIndex = 81;
            // 
            // guna2HtmlLabel42
            // 
            this.guna2HtmlLabel42.Location = new System.Drawing.Point(10, 283);
            this.guna2HtmlLabel42.Name = "guna2HtmlLabel42";
            this.guna2HtmlLabel42.Size = new System.Drawing.Size(105, 22);
            this.guna2HtmlLabel42.TabIndex = 82;
            this.guna2HtmlLabel42.Text = "Items";
            // 
            // NoOfItem1_lbl
            // 
            this.NoOfItem1_lbl.Location = new System.Drawing.Point(120, 280);
            this.NoOfItem1_lbl.Name = "NoOfItem1_lbl";
            this.NoOfItem1_lbl.Size = new System.Drawing.Size(100, 26);
            this.NoOfItem1_lbl.TabIndex = 83;
            // 
            // guna2HtmlLabel18
            // 
            this.guna2HtmlLabel18.Location = new System.Drawing.Point(230, 11);
            this.guna2HtmlLabel18.Name = "guna2HtmlLabel18";
            this.guna2HtmlLabel18.Size = new System.Drawing.Size(95, 22);
            this.guna2HtmlLabel18.TabIndex = 84;
            this.guna2HtmlLabel18.Text = "MRP Total";
            // 
            // TotalDisAmt1_txt1
            // 
            this.TotalDisAmt1_txt1.Location = new System.Drawing.Point(330, 8);
            this.TotalDisAmt1_txt1.Name = "TotalDisAmt1_txt1";
            this.TotalDisAmt1_txt1.Size = new System.Drawing.Size(100, 26);
            this.TotalDisAmt1_txt1.TabIndex = 85;
            // 
            // guna2HtmlLabel27
            // 
            this.guna2HtmlLabel27.Location = new System.Drawing.Point(230, 45);
            this.guna2HtmlLabel27.Name = "guna2HtmlLabel27";
            this.guna2HtmlLabel27.Size = new System.Drawing.Size(95, 22);
            this.guna2HtmlLabel27.TabIndex = 86;
            this.guna2HtmlLabel27.Text = "Saved";
            // 
            // mrplbl
            // 
            this.mrplbl.Location = new System.Drawing.Point(330, 42);
            this.mrplbl.Name = "mrplbl";
            this.mrplbl.Size = new System.Drawing.Size(100, 26);
            this.mrplbl.TabIndex = 87;
            this.mrplbl.Text = "0.00";
            // 
            // guna2HtmlLabel37
            // 
            this.guna2HtmlLabel37.Location = new System.Drawing.Point(230, 79);
            this.guna2HtmlLabel37.Name = "guna2HtmlLabel37";
            this.guna2HtmlLabel37.Size = new System.Drawing.Size(95, 22);
            this.guna2HtmlLabel37.TabIndex = 88;
            this.guna2HtmlLabel37.Text = "Paid";
            // 
            // PaidAmount_txt
            // 
            this.PaidAmount_txt.Location = new System.Drawing.Point(330, 76);
            this.PaidAmount_txt.Name = "PaidAmount_txt";
            this.PaidAmount_txt.Size = new System.Drawing.Size(100, 26);
            this.PaidAmount_txt.TabIndex = 89;
            this.PaidAmount_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PaidAmount_txt_KeyDown);
            this.PaidAmount_txt.TextChanged += new System.EventHandler(this.PaidAmount_txt_TextChanged);
            // 
            // guna2HtmlLabel38
            // 
            this.guna2HtmlLabel38.Location = new System.Drawing.Point(230, 113);
            this.guna2HtmlLabel38.Name = "guna2HtmlLabel38";
            this.guna2HtmlLabel38.Size = new System.Drawing.Size(95, 22);
            this.guna2HtmlLabel38.TabIndex = 90;
            this.guna2HtmlLabel38.Text = "Remaining";
            // 
            // Remaining_txt
            // 
            this.Remaining_txt.Location = new System.Drawing.Point(330, 110);
            this.Remaining_txt.Name = "Remaining_txt";
            this.Remaining_txt.Size = new System.Drawing.Size(100, 26);
            this.Remaining_txt.TabIndex = 91;
            // 
            // guna2HtmlLabel26
            // 
            this.guna2HtmlLabel26.Location = new System.Drawing.Point(230, 147);
            this.guna2HtmlLabel26.Name = "guna2HtmlLabel26";
            this.guna2HtmlLabel26.Size = new System.Drawing.Size(95, 22);
            this.guna2HtmlLabel26.TabIndex = 92;
            this.guna2HtmlLabel26.Text = "Cash Given";
            // 
            // CustomerAmount_txt
            // 
            this.CustomerAmount_txt.Location = new System.Drawing.Point(330, 144);
            this.CustomerAmount_txt.Name = "CustomerAmount_txt";
            this.CustomerAmount_txt.Size = new System.Drawing.Size(100, 26);
            this.CustomerAmount_txt.TabIndex = 93;
            // 
            // guna2HtmlLabel25
            // 
            this.guna2HtmlLabel25.Location = new System.Drawing.Point(230, 181);
            this.guna2HtmlLabel25.Name = "guna2HtmlLabel25";
            this.guna2HtmlLabel25.Size = new System.Drawing.Size(95, 22);
            this.guna2HtmlLabel25.TabIndex = 94;
            this.guna2HtmlLabel25.Text = "Change";
            // 
            // Change_txt
            // 
            this.Change_txt.Location = new System.Drawing.Point(330, 178);
            this.Change_txt.Name = "Change_txt";
            this.Change_txt.Size = new System.Drawing.Size(100, 26);
            this.Change_txt.TabIndex = 95;
            // 
            // guna2HtmlLabel39
            // 
            this.guna2HtmlLabel39.Location = new System.Drawing.Point(230, 215);
            this.guna2HtmlLabel39.Name = "guna2HtmlLabel39";
            this.guna2HtmlLabel39.Size = new System.Drawing.Size(95, 22);
            this.guna2HtmlLabel39.TabIndex = 96;
            this.guna2HtmlLabel39.Text = "Balance";
            // 
            // Balance_lbl
            // 
            this.Balance_lbl.Location = new System.Drawing.Point(330, 212);
            this.Balance_lbl.Name = "Balance_lbl";
            this.Balance_lbl.Size = new System.Drawing.Size(100, 26);
            this.Balance_lbl.TabIndex = 97;
            this.Balance_lbl.Text = "0.00";
            // 
            // guna2HtmlLabel19
            // 
            this.guna2HtmlLabel19.Location = new System.Drawing.Point(230, 255);
            this.guna2HtmlLabel19.Name = "guna2HtmlLabel19";
            this.guna2HtmlLabel19.Size = new System.Drawing.Size(200, 22);
            this.guna2HtmlLabel19.TabIndex = 98;
            this.guna2HtmlLabel19.Text = "Final Amount";
            // 
            // FinalAmount1_lbl
            // 
            this.FinalAmount1_lbl.Location = new System.Drawing.Point(230, 280);
            this.FinalAmount1_lbl.Name = "FinalAmount1_lbl";
            this.FinalAmount1_lbl.Size = new System.Drawing.Size(200, 40);
            this.FinalAmount1_lbl.TabIndex = 99;
            this.FinalAmount1_lbl.Text = "0.00";
            this.FinalAmount1_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label57);
            this.groupBox4.Controls.Add(this.CGST0_txt);
            this.groupBox4.Controls.Add(this.label58);
            this.groupBox4.Controls.Add(this.CGST25_txt);
            this.groupBox4.Controls.Add(this.label86);
            this.groupBox4.Controls.Add(this.CGST6_txt);
            this.groupBox4.Controls.Add(this.label87);
            this.groupBox4.Controls.Add(this.CGST9_txt);
            this.groupBox4.Controls.Add(this.label88);
            this.groupBox4.Controls.Add(this.CGST14_txt);
            this.groupBox4.Location = new System.Drawing.Point(0, 518);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(185, 150);
            this.groupBox4.TabIndex = 100;
            this.groupBox4.Text = "CGST";
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(6, 20);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(35, 22);
            this.label57.TabIndex = 101;
            this.label57.Text = "0";
            // 
            // CGST0_txt
            // 
            this.CGST0_txt.Location = new System.Drawing.Point(42, 18);
            this.CGST0_txt.Name = "CGST0_txt";
            this.CGST0_txt.Size = new System.Drawing.Size(45, 26);
            this.CGST0_txt.TabIndex = 102;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(6, 60);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(35, 22);
            this.label58.TabIndex = 103;
            this.label58.Text = "2.5";
            // 
            // CGST25_txt
            // 
            this.CGST25_txt.Location = new System.Drawing.Point(42, 58);
            this.CGST25_txt.Name = "CGST25_txt";
            this.CGST25_txt.Size = new System.Drawing.Size(45, 26);
            this.CGST25_txt.TabIndex = 104;
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(6, 100);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(35, 22);
            this.label86.TabIndex = 105;
            this.label86.Text = "6";
            // 
            // CGST6_txt
            // 
            this.CGST6_txt.Location = new System.Drawing.Point(42, 98);
            this.CGST6_txt.Name = "CGST6_txt";
            this.CGST6_txt.Size = new System.Drawing.Size(45, 26);
            this.CGST6_txt.TabIndex = 106;
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(96, 20);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(35, 22);
            this.label87.TabIndex = 107;
            this.label87.Text = "9";
            // 
            // CGST9_txt
            // 
            this.CGST9_txt.Location = new System.Drawing.Point(132, 18);
            this.CGST9_txt.Name = "CGST9_txt";
            this.CGST9_txt.Size = new System.Drawing.Size(45, 26);
            this.CGST9_txt.TabIndex = 108;
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(96, 60);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(35, 22);
            this.label88.TabIndex = 109;
            this.label88.Text = "14";
            // 
            // CGST14_txt
            // 
            this.CGST14_txt.Location = new System.Drawing.Point(132, 58);
            this.CGST14_txt.Name = "CGST14_txt";
            this.CGST14_txt.Size = new System.Drawing.Size(45, 26);
            this.CGST14_txt.TabIndex = 110;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.SGST0_txt);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.SGST25_txt);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.SGST6_txt);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.SGST9_txt);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.SGST14_txt);
            this.groupBox1.Location = new System.Drawing.Point(190, 518);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(185, 150);
            this.groupBox1.TabIndex = 111;
            this.groupBox1.Text = "SGST";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 22);
            this.label7.TabIndex = 112;
            this.label7.Text = "0";
            // 
            // SGST0_txt
            // 
            this.SGST0_txt.Location = new System.Drawing.Point(42, 18);
            this.SGST0_txt.Name = "SGST0_txt";
            this.SGST0_txt.Size = new System.Drawing.Size(45, 26);
            this.SGST0_txt.TabIndex = 113;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 22);
            this.label1.TabIndex = 114;
            this.label1.Text = "2.5";
            // 
            // SGST25_txt
            // 
            this.SGST25_txt.Location = new System.Drawing.Point(42, 58);
            this.SGST25_txt.Name = "SGST25_txt";
            this.SGST25_txt.Size = new System.Drawing.Size(45, 26);
            this.SGST25_txt.TabIndex = 115;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 100);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 22);
            this.label12.TabIndex = 116;
            this.label12.Text = "6";
            // 
            // SGST6_txt
            // 
            this.SGST6_txt.Location = new System.Drawing.Point(42, 98);
            this.SGST6_txt.Name = "SGST6_txt";
            this.SGST6_txt.Size = new System.Drawing.Size(45, 26);
            this.SGST6_txt.TabIndex = 117;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(96, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 22);
            this.label2.TabIndex = 118;
            this.label2.Text = "9";
            // 
            // SGST9_txt
            // 
            this.SGST9_txt.Location = new System.Drawing.Point(132, 18);
            this.SGST9_txt.Name = "SGST9_txt";
            this.SGST9_txt.Size = new System.Drawing.Size(45, 26);
            this.SGST9_txt.TabIndex = 119;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(96, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 22);
            this.label3.TabIndex = 120;
            this.label3.Text = "14";
            // 
            // SGST14_txt
            // 
            this.SGST14_txt.Location = new System.Drawing.Point(132, 58);
            this.SGST14_txt.Name = "SGST14_txt";
            this.SGST14_txt.Size = new System.Drawing.Size(45, 26);
            this.SGST14_txt.TabIndex = 121;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label40);
            this.groupBox3.Controls.Add(this.IGST0_txt);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.IGST5_txt);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.IGST12_txt);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.IGST18_txt);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.IGST28_txt);
            this.groupBox3.Controls.Add(this.label56);
            this.groupBox3.Controls.Add(this.cess1_txt);
            this.groupBox3.Location = new System.Drawing.Point(380, 518);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(185, 150);
            this.groupBox3.TabIndex = 122;
            this.groupBox3.Text = "IGST";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(6, 20);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(35, 22);
            this.label40.TabIndex = 123;
            this.label40.Text = "0";
            // 
            // IGST0_txt
            // 
            this.IGST0_txt.Location = new System.Drawing.Point(42, 18);
            this.IGST0_txt.Name = "IGST0_txt";
            this.IGST0_txt.Size = new System.Drawing.Size(45, 26);
            this.IGST0_txt.TabIndex = 124;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 22);
            this.label4.TabIndex = 125;
            this.label4.Text = "5";
            // 
            // IGST5_txt
            // 
            this.IGST5_txt.Location = new System.Drawing.Point(42, 58);
            this.IGST5_txt.Name = "IGST5_txt";
            this.IGST5_txt.Size = new System.Drawing.Size(45, 26);
            this.IGST5_txt.TabIndex = 126;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 22);
            this.label6.TabIndex = 127;
            this.label6.Text = "12";
            // 
            // IGST12_txt
            // 
            this.IGST12_txt.Location = new System.Drawing.Point(42, 98);
            this.IGST12_txt.Name = "IGST12_txt";
            this.IGST12_txt.Size = new System.Drawing.Size(45, 26);
            this.IGST12_txt.TabIndex = 128;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(96, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 22);
            this.label9.TabIndex = 129;
            this.label9.Text = "18";
            // 
            // IGST18_txt
            // 
            this.IGST18_txt.Location = new System.Drawing.Point(132, 18);
            this.IGST18_txt.Name = "IGST18_txt";
            this.IGST18_txt.Size = new System.Drawing.Size(45, 26);
            this.IGST18_txt.TabIndex = 130;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(96, 60);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 22);
            this.label17.TabIndex = 131;
            this.label17.Text = "28";
            // 
            // IGST28_txt
            // 
            this.IGST28_txt.Location = new System.Drawing.Point(132, 58);
            this.IGST28_txt.Name = "IGST28_txt";
            this.IGST28_txt.Size = new System.Drawing.Size(45, 26);
            this.IGST28_txt.TabIndex = 132;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(96, 100);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(35, 22);
            this.label56.TabIndex = 133;
            this.label56.Text = "Cess";
            // 
            // cess1_txt
            // 
            this.cess1_txt.Location = new System.Drawing.Point(132, 98);
            this.cess1_txt.Name = "cess1_txt";
            this.cess1_txt.Size = new System.Drawing.Size(45, 26);
            this.cess1_txt.TabIndex = 134;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(575, 522);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(50, 22);
            this.label19.TabIndex = 135;
            this.label19.Text = "CGST";
            // 
            // CGSTTot_txt
            // 
            this.CGSTTot_txt.Location = new System.Drawing.Point(630, 520);
            this.CGSTTot_txt.Name = "CGSTTot_txt";
            this.CGSTTot_txt.Size = new System.Drawing.Size(90, 26);
            this.CGSTTot_txt.TabIndex = 136;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(575, 556);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(50, 22);
            this.label18.TabIndex = 137;
            this.label18.Text = "SGST";
            // 
            // SGSTTot_txt
            // 
            this.SGSTTot_txt.Location = new System.Drawing.Point(630, 554);
            this.SGSTTot_txt.Name = "SGSTTot_txt";
            this.SGSTTot_txt.Size = new System.Drawing.Size(90, 26);
            this.SGSTTot_txt.TabIndex = 138;
            // 
            // igst_lbl
            // 
            this.igst_lbl.Location = new System.Drawing.Point(575, 590);
            this.igst_lbl.Name = "igst_lbl";
            this.igst_lbl.Size = new System.Drawing.Size(50, 22);
            this.igst_lbl.TabIndex = 139;
            this.igst_lbl.Text = "IGST";
            // 
            // TotIgst_txt
            // 
            this.TotIgst_txt.Location = new System.Drawing.Point(630, 588);
            this.TotIgst_txt.Name = "TotIgst_txt";
            this.TotIgst_txt.Size = new System.Drawing.Size(90, 26);
            this.TotIgst_txt.TabIndex = 140;
            // 
            // Save1_btn
            // 
            this.Save1_btn.Location = new System.Drawing.Point(998, 630);
            this.Save1_btn.Name = "Save1_btn";
            this.Save1_btn.Size = new System.Drawing.Size(84, 40);
            this.Save1_btn.TabIndex = 141;
            this.Save1_btn.Text = "Save";
            this.Save1_btn.Click += new System.EventHandler(this.Save1_btn_Click);
            // 
            // Print_txt
            // 
            this.Print_txt.Location = new System.Drawing.Point(1086, 630);
            this.Print_txt.Name = "Print_txt";
            this.Print_txt.Size = new System.Drawing.Size(84, 40);
            this.Print_txt.TabIndex = 142;
            this.Print_txt.Text = "Print";
            this.Print_txt.Click += new System.EventHandler(this.Print_txt_Click);
            // 
            // Cancel1_btn
            // 
            this.Cancel1_btn.Location = new System.Drawing.Point(1174, 630);
            this.Cancel1_btn.Name = "Cancel1_btn";
            this.Cancel1_btn.Size = new System.Drawing.Size(84, 40);
            this.Cancel1_btn.TabIndex = 143;
            this.Cancel1_btn.Text = "Clear";
            this.Cancel1_btn.Click += new System.EventHandler(this.Cancel1_btn_Click);
            // 
            // Close_btn
            // 
            this.Close_btn.Location = new System.Drawing.Point(1262, 630);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Size = new System.Drawing.Size(84, 40);
            this.Close_btn.TabIndex = 144;
            this.Close_btn.Text = "Close";
            this.Close_btn.Click += new System.EventHandler(this.Close_btn_Click);
            // 
            // ProductName
            // 
            this.ProductName.HeaderText = "Product";
            this.ProductName.Name = "ProductName";
            this.ProductName.Width = 200;
            // 
            // mrprate
            // 
            this.mrprate.HeaderText = "MRP";
            this.mrprate.Name = "mrprate";
            this.mrprate.Width = 70;
            // 
            // Price
            // 
            this.Price.HeaderText = "Price";
            this.Price.Name = "Price";
            this.Price.Width = 70;
            // 
            // box
            // 
            this.box.HeaderText = "Box";
            this.box.Name = "box";
            this.box.Width = 40;
            // 
            // shachet
            // 
            this.shachet.HeaderText = "Sachet";
            this.shachet.Name = "shachet";
            this.shachet.Width = 40;
            // 
            // curdis
            // 
            this.curdis.HeaderText = "Dis %";
            this.curdis.Name = "curdis";
            this.curdis.Width = 50;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.Width = 80;
            // 
            // Qty
            // 
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.Width = 50;
            // 
            // purprice
            // 
            this.purprice.HeaderText = "Pur Price";
            this.purprice.Name = "purprice";
            this.purprice.Width = 70;
            // 
            // cgstperc
            // 
            this.cgstperc.HeaderText = "CGST %";
            this.cgstperc.Name = "cgstperc";
            this.cgstperc.Width = 50;
            // 
            // cgstamount
            // 
            this.cgstamount.HeaderText = "CGST";
            this.cgstamount.Name = "cgstamount";
            this.cgstamount.Width = 60;
            // 
            // sgstperc
            // 
            this.sgstperc.HeaderText = "SGST %";
            this.sgstperc.Name = "sgstperc";
            this.sgstperc.Width = 50;
            // 
            // sgstamount
            // 
            this.sgstamount.HeaderText = "SGST";
            this.sgstamount.Name = "sgstamount";
            this.sgstamount.Width = 60;
            // 
            // taxable
            // 
            this.taxable.HeaderText = "Taxable";
            this.taxable.Name = "taxable";
            this.taxable.Width = 80;
            // 
            // cessperc
            // 
            this.cessperc.HeaderText = "Cess %";
            this.cessperc.Name = "cessperc";
            this.cessperc.Width = 50;
            // 
            // cessamount
            // 
            this.cessamount.HeaderText = "Cess";
            this.cessamount.Name = "cessamount";
            this.cessamount.Width = 60;
            // 
            // DisAmnt
            // 
            this.DisAmnt.HeaderText = "Dis Amt";
            this.DisAmnt.Name = "DisAmnt";
            this.DisAmnt.Width = 60;
            // 
            // barcode
            // 
            this.barcode.HeaderText = "Barcode";
            this.barcode.Name = "barcode";
            this.barcode.Width = 90;
            // 
            // id
            // 
            this.id.HeaderText = "Id";
            this.id.Name = "id";
            this.id.Width = 40;
            // 
            // print3inch
            // 
            this.print3inch.DocumentName = "print3inch";
            this.print3inch.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.print3inch_PrintPage);
            // 
            // print4inch
            // 
            this.print4inch.DocumentName = "print4inch";
            this.print4inch.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.print4inch_PrintPage);
            // 
            // A4GstPrint
            // 
            this.A4GstPrint.DocumentName = "A4GstPrint";
            this.A4GstPrint.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.A4GstPrint_PrintPage);
            // 
            // A5Print
            // 
            this.A5Print.DocumentName = "A5Print";
            this.A5Print.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.A5Print_PrintPage);
            // 
            // A5NONGSTPRINT
            // 
            this.A5NONGSTPRINT.DocumentName = "A5NONGSTPRINT";
            this.A5NONGSTPRINT.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.A5NONGSTPRINT_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // SalesEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1350, 680);
            this.Controls.Add(this.dataGridView7);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.Panel9);
            this.Controls.Add(this.guna2CustomGradientPanel1);
            this.Controls.Add(this.guna2CustomGradientPanel2);
            this.Controls.Add(this.SaleBill1_Grid);
            this.Controls.Add(this.guna2CustomGradientPanel4);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.CGSTTot_txt);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.SGSTTot_txt);
            this.Controls.Add(this.igst_lbl);
            this.Controls.Add(this.TotIgst_txt);
            this.Controls.Add(this.Save1_btn);
            this.Controls.Add(this.Print_txt);
            this.Controls.Add(this.Cancel1_btn);
            this.Controls.Add(this.Close_btn);
            this.KeyPreview = true;
            this.Name = "SalesEdit";
            this.Text = "Sales Edit";
            ((System.ComponentModel.ISupportInitialize)(this.SaleBill1_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.guna2CustomGradientPanel4.ResumeLayout(false);
            this.guna2CustomGradientPanel4.PerformLayout();
            this.Panel9.ResumeLayout(false);
            this.Panel9.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.guna2CustomGradientPanel2.ResumeLayout(false);
            this.guna2CustomGradientPanel2.PerformLayout();
            this.guna2CustomGradientPanel1.ResumeLayout(false);
            this.guna2CustomGradientPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna.UI2.WinForms.Guna2HtmlLabel label10;
        private Guna.UI2.WinForms.Guna2TextBox SerialNo_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel4;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.TextBox TimeBill_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel label37;
        private Guna.UI2.WinForms.Guna2TextBox System_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel40;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel59;
        private Guna.UI2.WinForms.Guna2ComboBox PaymentType_txt;
        private System.Windows.Forms.CheckBox IGST_Check;
        private System.Windows.Forms.CheckBox English_check;
        private System.Windows.Forms.CheckBox ProdCode_Check;
        private Guna.UI2.WinForms.Guna2HtmlLabel label39;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel3;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel2;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel1;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel5;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel6;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox State_txt;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox StateCode_txt;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox GST_txt;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox ModeOfTransport_txt;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel12;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel14;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel11;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel15;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel16;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel17;
        private Guna.UI2.WinForms.Guna2TextBox CurDis_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel13;
        private Guna.UI2.WinForms.Guna2TextBox DisAmnt1_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel28;
        private Guna.UI2.WinForms.Guna2TextBox Taxable_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel7;
        private Guna.UI2.WinForms.Guna2TextBox Amount1_txt;
        private Guna.UI2.WinForms.Guna2GradientButton Add1_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Delete1_btn;
        private System.Windows.Forms.CheckBox ForReturn_check;
        private System.Windows.Forms.TextBox Quantity_txt;
        private System.Windows.Forms.DataGridView SaleBill1_Grid;
        private Guna.UI2.WinForms.Guna2DataGridView dataGridView1;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel Panel9;
        private Guna.UI2.WinForms.Guna2DataGridView dataGridView2;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel4;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel20;
        private Guna.UI2.WinForms.Guna2TextBox SubTotal1_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel21;
        private Guna.UI2.WinForms.Guna2TextBox Discount_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel22;
        private Guna.UI2.WinForms.Guna2TextBox Discount1_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel23;
        private Guna.UI2.WinForms.Guna2TextBox NetAmount1_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel36;
        private Guna.UI2.WinForms.Guna2TextBox FinalTaxableAmt_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel41;
        private Guna.UI2.WinForms.Guna2TextBox pretotalAmount_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel24;
        private Guna.UI2.WinForms.Guna2TextBox Redeem1_txt;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox RoundOff1_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel42;
        private Guna.UI2.WinForms.Guna2TextBox NoOfItem1_lbl;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel18;
        private Guna.UI2.WinForms.Guna2TextBox TotalDisAmt1_txt1;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel27;
        private Guna.UI2.WinForms.Guna2HtmlLabel mrplbl;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel37;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel38;
        private Guna.UI2.WinForms.Guna2TextBox Remaining_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel26;
        private Guna.UI2.WinForms.Guna2TextBox CustomerAmount_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel25;
        private Guna.UI2.WinForms.Guna2TextBox Change_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel39;
        private Guna.UI2.WinForms.Guna2HtmlLabel Balance_lbl;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel19;
        private Guna.UI2.WinForms.Guna2HtmlLabel FinalAmount1_lbl;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox CGST0_txt;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox CGST25_txt;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.TextBox CGST6_txt;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.TextBox CGST9_txt;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.TextBox CGST14_txt;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox SGST0_txt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox SGST25_txt;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox SGST6_txt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox SGST9_txt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox SGST14_txt;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox IGST0_txt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox IGST5_txt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox IGST12_txt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox IGST18_txt;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox IGST28_txt;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox cess1_txt;
        private System.Windows.Forms.Label label19;
        private Guna.UI2.WinForms.Guna2TextBox CGSTTot_txt;
        private System.Windows.Forms.Label label18;
        private Guna.UI2.WinForms.Guna2TextBox SGSTTot_txt;
        private System.Windows.Forms.Label igst_lbl;
        private Guna.UI2.WinForms.Guna2TextBox TotIgst_txt;
        private Guna.UI2.WinForms.Guna2GradientButton Save1_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Print_txt;
        private Guna.UI2.WinForms.Guna2GradientButton Cancel1_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Close_btn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn mrprate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn box;
        private System.Windows.Forms.DataGridViewTextBoxColumn shachet;
        private System.Windows.Forms.DataGridViewTextBoxColumn curdis;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn purprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn cgstamount;
        private System.Windows.Forms.DataGridViewTextBoxColumn sgstamount;
        private System.Windows.Forms.DataGridViewTextBoxColumn taxable;
        private System.Windows.Forms.DataGridViewTextBoxColumn cessamount;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisAmnt;
        private System.Drawing.Printing.PrintDocument print3inch;
        private System.Drawing.Printing.PrintDocument print4inch;
        private System.Drawing.Printing.PrintDocument A4GstPrint;
        private System.Drawing.Printing.PrintDocument A5Print;
        private System.Drawing.Printing.PrintDocument A5NONGSTPRINT;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Timer timer1;
    }
}
