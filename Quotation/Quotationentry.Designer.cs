namespace SalesShop.Quotation
{
    partial class Quotationentry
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
            this.label10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SerialNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.BillSerial_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2HtmlLabel6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.guna2HtmlLabel17 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Salestype_txt = new Guna.UI2.WinForms.Guna2ComboBox();
            this.guna2HtmlLabel40 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.System_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.IGST_Check = new System.Windows.Forms.CheckBox();
            this.English_check = new System.Windows.Forms.CheckBox();
            this.ProdCode_Check = new System.Windows.Forms.CheckBox();
            this.guna2HtmlLabel1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CustomerName1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.customerR_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.customeadd_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2HtmlLabel4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Contact1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label37 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CusID1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Point1_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel31 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Visit1_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.label39 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Address1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel7 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.State_txt = new System.Windows.Forms.TextBox();
            this.guna2HtmlLabel8 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.StateCode_txt = new System.Windows.Forms.TextBox();
            this.guna2HtmlLabel9 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.GST_txt = new System.Windows.Forms.TextBox();
            this.guna2HtmlLabel10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.ModeOfTransport_txt = new System.Windows.Forms.TextBox();
            this.guna2HtmlLabel11 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel12 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel13 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel14 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel15 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel16 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel28 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel18 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel19 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.ProdId1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.ProdName1_txt = new System.Windows.Forms.ComboBox();
            this.UnitPrice1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.ShachetQty_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.CurDis_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.DisAmnt1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Taxable_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Amount1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Stock_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Add1_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Delete1_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.SaleBill1_Grid = new Guna.UI2.WinForms.Guna2DataGridView();
            this.guna2HtmlLabel20 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.NoOfItem1_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel21 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SubTotal1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel22 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Discount1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel23 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.NetAmount1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel30 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.FinalAmount1_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel32 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.PaidAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel33 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Remaining_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel34 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.PaymentType_txt = new Guna.UI2.WinForms.Guna2ComboBox();
            this.guna2HtmlLabel36 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Balance_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel37 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.TotalDisAmt1_txt1 = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel38 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Redeem1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Save1_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Cancel1_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.panel12 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Item_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.dataGridView2 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.dataGridView1 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.dataGridView7 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.Panel9 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Quantity_txt = new System.Windows.Forms.TextBox();
            this.pretotalAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.FinalTaxableAmt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Discount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.CustomerAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Change_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.mrplbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.ForReturn_check = new System.Windows.Forms.CheckBox();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mrprate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.curdis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cgstperc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sgstperc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cessperc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cessamount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.purprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.box = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisAmnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shachet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.print3inch = new System.Drawing.Printing.PrintDocument();
            this.print4inch = new System.Drawing.Printing.PrintDocument();
            this.A4GstPrint = new System.Drawing.Printing.PrintDocument();
            this.A5Print = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            ((System.ComponentModel.ISupportInitialize)(this.SaleBill1_Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 18);
            this.label10.Text = "Quotation No";
            // 
            // SerialNo_txt
            // 
            this.SerialNo_txt.Location = new System.Drawing.Point(100, 10);
            this.SerialNo_txt.Name = "SerialNo_txt";
            this.SerialNo_txt.Size = new System.Drawing.Size(110, 26);
            this.SerialNo_txt.ReadOnly = true;
            // 
            // BillSerial_btn
            // 
            this.BillSerial_btn.Location = new System.Drawing.Point(215, 10);
            this.BillSerial_btn.Name = "BillSerial_btn";
            this.BillSerial_btn.Size = new System.Drawing.Size(40, 26);
            this.BillSerial_btn.Text = "+1";
            this.BillSerial_btn.Click += new System.EventHandler(this.BillSerial_btn_Click);
            // 
            // guna2HtmlLabel6
            // 
            this.guna2HtmlLabel6.Location = new System.Drawing.Point(270, 14);
            this.guna2HtmlLabel6.Name = "guna2HtmlLabel6";
            this.guna2HtmlLabel6.Size = new System.Drawing.Size(40, 18);
            this.guna2HtmlLabel6.Text = "Date";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(310, 10);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(130, 26);
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // guna2HtmlLabel17
            // 
            this.guna2HtmlLabel17.Location = new System.Drawing.Point(455, 14);
            this.guna2HtmlLabel17.Name = "guna2HtmlLabel17";
            this.guna2HtmlLabel17.Size = new System.Drawing.Size(75, 18);
            this.guna2HtmlLabel17.Text = "Sales Type";
            // 
            // Salestype_txt
            // 
            this.Salestype_txt.Location = new System.Drawing.Point(530, 10);
            this.Salestype_txt.Name = "Salestype_txt";
            this.Salestype_txt.Size = new System.Drawing.Size(110, 26);
            this.Salestype_txt.Items.AddRange(new object[] { "Retail", "Wholesale" });
            // 
            // guna2HtmlLabel40
            // 
            this.guna2HtmlLabel40.Location = new System.Drawing.Point(655, 14);
            this.guna2HtmlLabel40.Name = "guna2HtmlLabel40";
            this.guna2HtmlLabel40.Size = new System.Drawing.Size(55, 18);
            this.guna2HtmlLabel40.Text = "System";
            // 
            // System_txt
            // 
            this.System_txt.Location = new System.Drawing.Point(710, 10);
            this.System_txt.Name = "System_txt";
            this.System_txt.Size = new System.Drawing.Size(90, 26);
            this.System_txt.ReadOnly = true;
            // 
            // IGST_Check
            // 
            this.IGST_Check.Location = new System.Drawing.Point(815, 12);
            this.IGST_Check.Name = "IGST_Check";
            this.IGST_Check.Size = new System.Drawing.Size(60, 22);
            this.IGST_Check.Text = "IGST";
            // 
            // English_check
            // 
            this.English_check.Location = new System.Drawing.Point(880, 12);
            this.English_check.Name = "English_check";
            this.English_check.Size = new System.Drawing.Size(80, 22);
            this.English_check.Text = "English";
            // 
            // ProdCode_Check
            // 
            this.ProdCode_Check.Location = new System.Drawing.Point(965, 12);
            this.ProdCode_Check.Name = "ProdCode_Check";
            this.ProdCode_Check.Size = new System.Drawing.Size(110, 22);
            this.ProdCode_Check.Text = "Product code";
            // 
            // guna2HtmlLabel1
            // 
            this.guna2HtmlLabel1.Location = new System.Drawing.Point(10, 49);
            this.guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            this.guna2HtmlLabel1.Size = new System.Drawing.Size(90, 18);
            this.guna2HtmlLabel1.Text = "Customer";
            // 
            // CustomerName1_txt
            // 
            this.CustomerName1_txt.Location = new System.Drawing.Point(100, 45);
            this.CustomerName1_txt.Name = "CustomerName1_txt";
            this.CustomerName1_txt.Size = new System.Drawing.Size(200, 26);
            this.CustomerName1_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomerName1_txt_KeyDown);
            this.CustomerName1_txt.TextChanged += new System.EventHandler(this.CustomerName1_txt_TextChanged);
            // 
            // customerR_btn
            // 
            this.customerR_btn.Location = new System.Drawing.Point(305, 45);
            this.customerR_btn.Name = "customerR_btn";
            this.customerR_btn.Size = new System.Drawing.Size(55, 26);
            this.customerR_btn.Text = "Reset";
            this.customerR_btn.Click += new System.EventHandler(this.customerR_btn_Click);
            // 
            // customeadd_btn
            // 
            this.customeadd_btn.Location = new System.Drawing.Point(365, 45);
            this.customeadd_btn.Name = "customeadd_btn";
            this.customeadd_btn.Size = new System.Drawing.Size(110, 26);
            this.customeadd_btn.Text = "New Customer";
            this.customeadd_btn.Click += new System.EventHandler(this.customeadd_btn_Click);
            // 
            // guna2HtmlLabel4
            // 
            this.guna2HtmlLabel4.Location = new System.Drawing.Point(490, 49);
            this.guna2HtmlLabel4.Name = "guna2HtmlLabel4";
            this.guna2HtmlLabel4.Size = new System.Drawing.Size(55, 18);
            this.guna2HtmlLabel4.Text = "Contact";
            // 
            // Contact1_txt
            // 
            this.Contact1_txt.Location = new System.Drawing.Point(545, 45);
            this.Contact1_txt.Name = "Contact1_txt";
            this.Contact1_txt.Size = new System.Drawing.Size(130, 26);
            this.Contact1_txt.TextChanged += new System.EventHandler(this.Contact1_txt_TextChanged);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(690, 49);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(50, 18);
            this.label37.Text = "Cus ID";
            // 
            // CusID1_txt
            // 
            this.CusID1_txt.Location = new System.Drawing.Point(740, 45);
            this.CusID1_txt.Name = "CusID1_txt";
            this.CusID1_txt.Size = new System.Drawing.Size(70, 26);
            // 
            // guna2HtmlLabel5
            // 
            this.guna2HtmlLabel5.Location = new System.Drawing.Point(825, 49);
            this.guna2HtmlLabel5.Name = "guna2HtmlLabel5";
            this.guna2HtmlLabel5.Size = new System.Drawing.Size(45, 18);
            this.guna2HtmlLabel5.Text = "Points";
            // 
            // Point1_lbl
            // 
            this.Point1_lbl.Location = new System.Drawing.Point(870, 49);
            this.Point1_lbl.Name = "Point1_lbl";
            this.Point1_lbl.Size = new System.Drawing.Size(60, 18);
            this.Point1_lbl.Text = "0";
            // 
            // guna2HtmlLabel31
            // 
            this.guna2HtmlLabel31.Location = new System.Drawing.Point(935, 49);
            this.guna2HtmlLabel31.Name = "guna2HtmlLabel31";
            this.guna2HtmlLabel31.Size = new System.Drawing.Size(45, 18);
            this.guna2HtmlLabel31.Text = "Visits";
            // 
            // Visit1_lbl
            // 
            this.Visit1_lbl.Location = new System.Drawing.Point(980, 49);
            this.Visit1_lbl.Name = "Visit1_lbl";
            this.Visit1_lbl.Size = new System.Drawing.Size(60, 18);
            this.Visit1_lbl.Text = "0";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(10, 84);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(90, 18);
            this.label39.Text = "Address";
            // 
            // Address1_txt
            // 
            this.Address1_txt.Location = new System.Drawing.Point(100, 80);
            this.Address1_txt.Name = "Address1_txt";
            this.Address1_txt.Size = new System.Drawing.Size(200, 26);
            // 
            // guna2HtmlLabel7
            // 
            this.guna2HtmlLabel7.Location = new System.Drawing.Point(310, 84);
            this.guna2HtmlLabel7.Name = "guna2HtmlLabel7";
            this.guna2HtmlLabel7.Size = new System.Drawing.Size(45, 18);
            this.guna2HtmlLabel7.Text = "State";
            // 
            // State_txt
            // 
            this.State_txt.Location = new System.Drawing.Point(355, 80);
            this.State_txt.Name = "State_txt";
            this.State_txt.Size = new System.Drawing.Size(100, 26);
            // 
            // guna2HtmlLabel8
            // 
            this.guna2HtmlLabel8.Location = new System.Drawing.Point(465, 84);
            this.guna2HtmlLabel8.Name = "guna2HtmlLabel8";
            this.guna2HtmlLabel8.Size = new System.Drawing.Size(75, 18);
            this.guna2HtmlLabel8.Text = "State Code";
            // 
            // StateCode_txt
            // 
            this.StateCode_txt.Location = new System.Drawing.Point(540, 80);
            this.StateCode_txt.Name = "StateCode_txt";
            this.StateCode_txt.Size = new System.Drawing.Size(60, 26);
            // 
            // guna2HtmlLabel9
            // 
            this.guna2HtmlLabel9.Location = new System.Drawing.Point(610, 84);
            this.guna2HtmlLabel9.Name = "guna2HtmlLabel9";
            this.guna2HtmlLabel9.Size = new System.Drawing.Size(45, 18);
            this.guna2HtmlLabel9.Text = "GSTIN";
            // 
            // GST_txt
            // 
            this.GST_txt.Location = new System.Drawing.Point(655, 80);
            this.GST_txt.Name = "GST_txt";
            this.GST_txt.Size = new System.Drawing.Size(140, 26);
            // 
            // guna2HtmlLabel10
            // 
            this.guna2HtmlLabel10.Location = new System.Drawing.Point(805, 84);
            this.guna2HtmlLabel10.Name = "guna2HtmlLabel10";
            this.guna2HtmlLabel10.Size = new System.Drawing.Size(70, 18);
            this.guna2HtmlLabel10.Text = "Transport";
            // 
            // ModeOfTransport_txt
            // 
            this.ModeOfTransport_txt.Location = new System.Drawing.Point(875, 80);
            this.ModeOfTransport_txt.Name = "ModeOfTransport_txt";
            this.ModeOfTransport_txt.Size = new System.Drawing.Size(120, 26);
            // 
            // guna2HtmlLabel11
            // 
            this.guna2HtmlLabel11.Location = new System.Drawing.Point(10, 118);
            this.guna2HtmlLabel11.Name = "guna2HtmlLabel11";
            this.guna2HtmlLabel11.Size = new System.Drawing.Size(110, 18);
            this.guna2HtmlLabel11.Text = "Barcode";
            // 
            // guna2HtmlLabel12
            // 
            this.guna2HtmlLabel12.Location = new System.Drawing.Point(125, 118);
            this.guna2HtmlLabel12.Name = "guna2HtmlLabel12";
            this.guna2HtmlLabel12.Size = new System.Drawing.Size(250, 18);
            this.guna2HtmlLabel12.Text = "Product";
            // 
            // guna2HtmlLabel13
            // 
            this.guna2HtmlLabel13.Location = new System.Drawing.Point(380, 118);
            this.guna2HtmlLabel13.Name = "guna2HtmlLabel13";
            this.guna2HtmlLabel13.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel13.Text = "Price";
            // 
            // guna2HtmlLabel14
            // 
            this.guna2HtmlLabel14.Location = new System.Drawing.Point(465, 118);
            this.guna2HtmlLabel14.Name = "guna2HtmlLabel14";
            this.guna2HtmlLabel14.Size = new System.Drawing.Size(60, 18);
            this.guna2HtmlLabel14.Text = "Qty";
            // 
            // guna2HtmlLabel15
            // 
            this.guna2HtmlLabel15.Location = new System.Drawing.Point(530, 118);
            this.guna2HtmlLabel15.Name = "guna2HtmlLabel15";
            this.guna2HtmlLabel15.Size = new System.Drawing.Size(60, 18);
            this.guna2HtmlLabel15.Text = "Dis %";
            // 
            // guna2HtmlLabel16
            // 
            this.guna2HtmlLabel16.Location = new System.Drawing.Point(595, 118);
            this.guna2HtmlLabel16.Name = "guna2HtmlLabel16";
            this.guna2HtmlLabel16.Size = new System.Drawing.Size(70, 18);
            this.guna2HtmlLabel16.Text = "Dis Amt";
            // 
            // guna2HtmlLabel28
            // 
            this.guna2HtmlLabel28.Location = new System.Drawing.Point(670, 118);
            this.guna2HtmlLabel28.Name = "guna2HtmlLabel28";
            this.guna2HtmlLabel28.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel28.Text = "Taxable";
            // 
            // guna2HtmlLabel18
            // 
            this.guna2HtmlLabel18.Location = new System.Drawing.Point(755, 118);
            this.guna2HtmlLabel18.Name = "guna2HtmlLabel18";
            this.guna2HtmlLabel18.Size = new System.Drawing.Size(90, 18);
            this.guna2HtmlLabel18.Text = "Amount";
            // 
            // guna2HtmlLabel19
            // 
            this.guna2HtmlLabel19.Location = new System.Drawing.Point(850, 118);
            this.guna2HtmlLabel19.Name = "guna2HtmlLabel19";
            this.guna2HtmlLabel19.Size = new System.Drawing.Size(60, 18);
            this.guna2HtmlLabel19.Text = "Stock";
            // 
            // ProdId1_txt
            // 
            this.ProdId1_txt.Location = new System.Drawing.Point(10, 138);
            this.ProdId1_txt.Name = "ProdId1_txt";
            this.ProdId1_txt.Size = new System.Drawing.Size(110, 26);
            this.ProdId1_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProdId1_txt_KeyDown);
            // 
            // ProdName1_txt
            // 
            this.ProdName1_txt.Location = new System.Drawing.Point(125, 138);
            this.ProdName1_txt.Name = "ProdName1_txt";
            this.ProdName1_txt.Size = new System.Drawing.Size(250, 26);
            this.ProdName1_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProdName1_txt_KeyDown);
            this.ProdName1_txt.SelectedIndexChanged += new System.EventHandler(this.ProdName1_txt_SelectedIndexChanged);
            // 
            // UnitPrice1_txt
            // 
            this.UnitPrice1_txt.Location = new System.Drawing.Point(380, 138);
            this.UnitPrice1_txt.Name = "UnitPrice1_txt";
            this.UnitPrice1_txt.Size = new System.Drawing.Size(80, 26);
            this.UnitPrice1_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UnitPrice1_txt_KeyDown);
            this.UnitPrice1_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UnitPrice1_txt_KeyPress);
            // 
            // ShachetQty_txt
            // 
            this.ShachetQty_txt.Location = new System.Drawing.Point(465, 138);
            this.ShachetQty_txt.Name = "ShachetQty_txt";
            this.ShachetQty_txt.Size = new System.Drawing.Size(60, 26);
            this.ShachetQty_txt.Text = "1";
            this.ShachetQty_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShachetQty_txt_KeyDown);
            this.ShachetQty_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ShachetQty_txt_KeyPress);
            // 
            // CurDis_txt
            // 
            this.CurDis_txt.Location = new System.Drawing.Point(530, 138);
            this.CurDis_txt.Name = "CurDis_txt";
            this.CurDis_txt.Size = new System.Drawing.Size(60, 26);
            this.CurDis_txt.Text = "0";
            this.CurDis_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CurDis_txt_KeyDown);
            this.CurDis_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurDis_txt_KeyPress);
            // 
            // DisAmnt1_txt
            // 
            this.DisAmnt1_txt.Location = new System.Drawing.Point(595, 138);
            this.DisAmnt1_txt.Name = "DisAmnt1_txt";
            this.DisAmnt1_txt.Size = new System.Drawing.Size(70, 26);
            this.DisAmnt1_txt.Text = "0";
            // 
            // Taxable_txt
            // 
            this.Taxable_txt.Location = new System.Drawing.Point(670, 138);
            this.Taxable_txt.Name = "Taxable_txt";
            this.Taxable_txt.Size = new System.Drawing.Size(80, 26);
            // 
            // Amount1_txt
            // 
            this.Amount1_txt.Location = new System.Drawing.Point(755, 138);
            this.Amount1_txt.Name = "Amount1_txt";
            this.Amount1_txt.Size = new System.Drawing.Size(90, 26);
            // 
            // Stock_lbl
            // 
            this.Stock_lbl.Location = new System.Drawing.Point(850, 142);
            this.Stock_lbl.Name = "Stock_lbl";
            this.Stock_lbl.Size = new System.Drawing.Size(60, 18);
            this.Stock_lbl.Text = "0";
            // 
            // Add1_btn
            // 
            this.Add1_btn.Location = new System.Drawing.Point(915, 138);
            this.Add1_btn.Name = "Add1_btn";
            this.Add1_btn.Size = new System.Drawing.Size(80, 26);
            this.Add1_btn.Text = "Add";
            this.Add1_btn.Click += new System.EventHandler(this.Add1_btn_Click);
            // 
            // Delete1_btn
            // 
            this.Delete1_btn.Location = new System.Drawing.Point(1000, 138);
            this.Delete1_btn.Name = "Delete1_btn";
            this.Delete1_btn.Size = new System.Drawing.Size(80, 26);
            this.Delete1_btn.Text = "Delete";
            this.Delete1_btn.Click += new System.EventHandler(this.Delete1_btn_Click);
            // 
            // SaleBill1_Grid
            // 
            this.SaleBill1_Grid.Location = new System.Drawing.Point(10, 172);
            this.SaleBill1_Grid.Name = "SaleBill1_Grid";
            this.SaleBill1_Grid.Size = new System.Drawing.Size(1175, 300);
            this.SaleBill1_Grid.AllowUserToAddRows = false;
            this.SaleBill1_Grid.Columns.Add(this.ProductName);
            this.SaleBill1_Grid.Columns.Add(this.mrprate);
            this.SaleBill1_Grid.Columns.Add(this.Price);
            this.SaleBill1_Grid.Columns.Add(this.Qty);
            this.SaleBill1_Grid.Columns.Add(this.curdis);
            this.SaleBill1_Grid.Columns.Add(this.Amount);
            this.SaleBill1_Grid.Columns.Add(this.taxable);
            this.SaleBill1_Grid.Columns.Add(this.cgstperc);
            this.SaleBill1_Grid.Columns.Add(this.sgstperc);
            this.SaleBill1_Grid.Columns.Add(this.cessperc);
            this.SaleBill1_Grid.Columns.Add(this.cessamount);
            this.SaleBill1_Grid.Columns.Add(this.barcode);
            this.SaleBill1_Grid.Columns.Add(this.purprice);
            this.SaleBill1_Grid.Columns.Add(this.box);
            this.SaleBill1_Grid.Columns.Add(this.DisAmnt);
            this.SaleBill1_Grid.Columns.Add(this.shachet);
            this.SaleBill1_Grid.Columns.Add(this.id);
            // 
            // guna2HtmlLabel20
            // 
            this.guna2HtmlLabel20.Location = new System.Drawing.Point(10, 486);
            this.guna2HtmlLabel20.Name = "guna2HtmlLabel20";
            this.guna2HtmlLabel20.Size = new System.Drawing.Size(85, 18);
            this.guna2HtmlLabel20.Text = "No. of Items";
            // 
            // NoOfItem1_lbl
            // 
            this.NoOfItem1_lbl.Location = new System.Drawing.Point(95, 486);
            this.NoOfItem1_lbl.Name = "NoOfItem1_lbl";
            this.NoOfItem1_lbl.Size = new System.Drawing.Size(50, 18);
            this.NoOfItem1_lbl.Text = "0";
            // 
            // guna2HtmlLabel21
            // 
            this.guna2HtmlLabel21.Location = new System.Drawing.Point(150, 486);
            this.guna2HtmlLabel21.Name = "guna2HtmlLabel21";
            this.guna2HtmlLabel21.Size = new System.Drawing.Size(70, 18);
            this.guna2HtmlLabel21.Text = "Sub Total";
            // 
            // SubTotal1_txt
            // 
            this.SubTotal1_txt.Location = new System.Drawing.Point(220, 482);
            this.SubTotal1_txt.Name = "SubTotal1_txt";
            this.SubTotal1_txt.Size = new System.Drawing.Size(100, 26);
            // 
            // guna2HtmlLabel22
            // 
            this.guna2HtmlLabel22.Location = new System.Drawing.Point(330, 486);
            this.guna2HtmlLabel22.Name = "guna2HtmlLabel22";
            this.guna2HtmlLabel22.Size = new System.Drawing.Size(65, 18);
            this.guna2HtmlLabel22.Text = "Discount";
            // 
            // Discount1_txt
            // 
            this.Discount1_txt.Location = new System.Drawing.Point(395, 482);
            this.Discount1_txt.Name = "Discount1_txt";
            this.Discount1_txt.Size = new System.Drawing.Size(80, 26);
            this.Discount1_txt.Text = "0";
            // 
            // guna2HtmlLabel23
            // 
            this.guna2HtmlLabel23.Location = new System.Drawing.Point(485, 486);
            this.guna2HtmlLabel23.Name = "guna2HtmlLabel23";
            this.guna2HtmlLabel23.Size = new System.Drawing.Size(60, 18);
            this.guna2HtmlLabel23.Text = "Taxable";
            // 
            // NetAmount1_txt
            // 
            this.NetAmount1_txt.Location = new System.Drawing.Point(545, 482);
            this.NetAmount1_txt.Name = "NetAmount1_txt";
            this.NetAmount1_txt.Size = new System.Drawing.Size(100, 26);
            // 
            // guna2HtmlLabel30
            // 
            this.guna2HtmlLabel30.Location = new System.Drawing.Point(655, 486);
            this.guna2HtmlLabel30.Name = "guna2HtmlLabel30";
            this.guna2HtmlLabel30.Size = new System.Drawing.Size(90, 18);
            this.guna2HtmlLabel30.Text = "Final Amount";
            // 
            // FinalAmount1_lbl
            // 
            this.FinalAmount1_lbl.Location = new System.Drawing.Point(745, 484);
            this.FinalAmount1_lbl.Name = "FinalAmount1_lbl";
            this.FinalAmount1_lbl.Size = new System.Drawing.Size(110, 22);
            this.FinalAmount1_lbl.Text = "0.00";
            // 
            // guna2HtmlLabel32
            // 
            this.guna2HtmlLabel32.Location = new System.Drawing.Point(10, 521);
            this.guna2HtmlLabel32.Name = "guna2HtmlLabel32";
            this.guna2HtmlLabel32.Size = new System.Drawing.Size(85, 18);
            this.guna2HtmlLabel32.Text = "Paid";
            // 
            // PaidAmount_txt
            // 
            this.PaidAmount_txt.Location = new System.Drawing.Point(95, 517);
            this.PaidAmount_txt.Name = "PaidAmount_txt";
            this.PaidAmount_txt.Size = new System.Drawing.Size(100, 26);
            this.PaidAmount_txt.Text = "0";
            // 
            // guna2HtmlLabel33
            // 
            this.guna2HtmlLabel33.Location = new System.Drawing.Point(205, 521);
            this.guna2HtmlLabel33.Name = "guna2HtmlLabel33";
            this.guna2HtmlLabel33.Size = new System.Drawing.Size(70, 18);
            this.guna2HtmlLabel33.Text = "Remaining";
            // 
            // Remaining_txt
            // 
            this.Remaining_txt.Location = new System.Drawing.Point(275, 517);
            this.Remaining_txt.Name = "Remaining_txt";
            this.Remaining_txt.Size = new System.Drawing.Size(100, 26);
            this.Remaining_txt.Text = "0";
            // 
            // guna2HtmlLabel34
            // 
            this.guna2HtmlLabel34.Location = new System.Drawing.Point(385, 521);
            this.guna2HtmlLabel34.Name = "guna2HtmlLabel34";
            this.guna2HtmlLabel34.Size = new System.Drawing.Size(60, 18);
            this.guna2HtmlLabel34.Text = "Payment";
            // 
            // PaymentType_txt
            // 
            this.PaymentType_txt.Location = new System.Drawing.Point(445, 517);
            this.PaymentType_txt.Name = "PaymentType_txt";
            this.PaymentType_txt.Size = new System.Drawing.Size(120, 26);
            // 
            // guna2HtmlLabel36
            // 
            this.guna2HtmlLabel36.Location = new System.Drawing.Point(575, 521);
            this.guna2HtmlLabel36.Name = "guna2HtmlLabel36";
            this.guna2HtmlLabel36.Size = new System.Drawing.Size(60, 18);
            this.guna2HtmlLabel36.Text = "Balance";
            // 
            // Balance_lbl
            // 
            this.Balance_lbl.Location = new System.Drawing.Point(635, 521);
            this.Balance_lbl.Name = "Balance_lbl";
            this.Balance_lbl.Size = new System.Drawing.Size(90, 18);
            this.Balance_lbl.Text = "0.00";
            // 
            // guna2HtmlLabel37
            // 
            this.guna2HtmlLabel37.Location = new System.Drawing.Point(735, 521);
            this.guna2HtmlLabel37.Name = "guna2HtmlLabel37";
            this.guna2HtmlLabel37.Size = new System.Drawing.Size(70, 18);
            this.guna2HtmlLabel37.Text = "MRP Total";
            // 
            // TotalDisAmt1_txt1
            // 
            this.TotalDisAmt1_txt1.Location = new System.Drawing.Point(805, 517);
            this.TotalDisAmt1_txt1.Name = "TotalDisAmt1_txt1";
            this.TotalDisAmt1_txt1.Size = new System.Drawing.Size(90, 26);
            this.TotalDisAmt1_txt1.Text = "0.00";
            // 
            // guna2HtmlLabel38
            // 
            this.guna2HtmlLabel38.Location = new System.Drawing.Point(905, 521);
            this.guna2HtmlLabel38.Name = "guna2HtmlLabel38";
            this.guna2HtmlLabel38.Size = new System.Drawing.Size(55, 18);
            this.guna2HtmlLabel38.Text = "Redeem";
            // 
            // Redeem1_txt
            // 
            this.Redeem1_txt.Location = new System.Drawing.Point(960, 517);
            this.Redeem1_txt.Name = "Redeem1_txt";
            this.Redeem1_txt.Size = new System.Drawing.Size(70, 26);
            this.Redeem1_txt.Text = "0";
            // 
            // Save1_btn
            // 
            this.Save1_btn.Location = new System.Drawing.Point(10, 560);
            this.Save1_btn.Name = "Save1_btn";
            this.Save1_btn.Size = new System.Drawing.Size(110, 32);
            this.Save1_btn.Text = "Save";
            this.Save1_btn.Click += new System.EventHandler(this.Save1_btn_Click);
            // 
            // Cancel1_btn
            // 
            this.Cancel1_btn.Location = new System.Drawing.Point(130, 560);
            this.Cancel1_btn.Name = "Cancel1_btn";
            this.Cancel1_btn.Size = new System.Drawing.Size(110, 32);
            this.Cancel1_btn.Text = "Cancel";
            this.Cancel1_btn.Click += new System.EventHandler(this.Cancel1_btn_Click);
            // 
            // Close_btn
            // 
            this.Close_btn.Location = new System.Drawing.Point(250, 560);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Size = new System.Drawing.Size(110, 32);
            this.Close_btn.Text = "Close";
            this.Close_btn.Click += new System.EventHandler(this.Close_btn_Click);
            // 
            // panel12
            // 
            this.panel12.Location = new System.Drawing.Point(300, 190);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(520, 240);
            // 
            // Item_txt
            // 
            this.Item_txt.Location = new System.Drawing.Point(10, 10);
            this.Item_txt.Name = "Item_txt";
            this.Item_txt.Size = new System.Drawing.Size(300, 26);
            // 
            // dataGridView2
            // 
            this.dataGridView2.Location = new System.Drawing.Point(10, 42);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(500, 188);
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView2_KeyDown);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(10, 42);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(500, 188);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridView7
            // 
            this.dataGridView7.Location = new System.Drawing.Point(100, 71);
            this.dataGridView7.Name = "dataGridView7";
            this.dataGridView7.Size = new System.Drawing.Size(600, 180);
            this.dataGridView7.AllowUserToAddRows = false;
            this.dataGridView7.ReadOnly = true;
            this.dataGridView7.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView7.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView7_CellDoubleClick);
            this.dataGridView7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView7_KeyDown);
            this.Panel9.Visible = false;
            // 
            // ProductName
            // 
            this.ProductName.HeaderText = "Product";
            this.ProductName.Name = "ProductName";
            // 
            // mrprate
            // 
            this.mrprate.HeaderText = "MRP";
            this.mrprate.Name = "mrprate";
            // 
            // Price
            // 
            this.Price.HeaderText = "Price";
            this.Price.Name = "Price";
            // 
            // Qty
            // 
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            // 
            // curdis
            // 
            this.curdis.HeaderText = "Dis %";
            this.curdis.Name = "curdis";
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            // 
            // taxable
            // 
            this.taxable.HeaderText = "Taxable";
            this.taxable.Name = "taxable";
            // 
            // cgstperc
            // 
            this.cgstperc.HeaderText = "CGST %";
            this.cgstperc.Name = "cgstperc";
            // 
            // sgstperc
            // 
            this.sgstperc.HeaderText = "SGST %";
            this.sgstperc.Name = "sgstperc";
            // 
            // cessperc
            // 
            this.cessperc.HeaderText = "IGST %";
            this.cessperc.Name = "cessperc";
            // 
            // cessamount
            // 
            this.cessamount.HeaderText = "IGST Amt";
            this.cessamount.Name = "cessamount";
            // 
            // barcode
            // 
            this.barcode.HeaderText = "Barcode";
            this.barcode.Name = "barcode";
            // 
            // purprice
            // 
            this.purprice.HeaderText = "Pur Price";
            this.purprice.Name = "purprice";
            // 
            // box
            // 
            this.box.HeaderText = "box";
            this.box.Name = "box";
            // 
            // DisAmnt
            // 
            this.DisAmnt.HeaderText = "Dis Amt";
            this.DisAmnt.Name = "DisAmnt";
            // 
            // shachet
            // 
            this.shachet.HeaderText = "shachet";
            this.shachet.Name = "shachet";
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.print3inch.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.print3inch_PrintPage);
            this.print4inch.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.print4inch_PrintPage);
            this.A4GstPrint.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.A4GstPrint_PrintPage);
            this.A5Print.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.A5Print_PrintPage);
            this.printPreviewDialog1.Document = this.A4GstPrint;
            // 
            // Quotationentry
            // 
            this.ClientSize = new System.Drawing.Size(1200, 640);
            this.panel12.Controls.Add(this.Item_txt);
            this.panel12.Controls.Add(this.dataGridView2);
            this.panel12.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.dataGridView7);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.Close_btn);
            this.Controls.Add(this.Cancel1_btn);
            this.Controls.Add(this.Save1_btn);
            this.Controls.Add(this.Redeem1_txt);
            this.Controls.Add(this.guna2HtmlLabel38);
            this.Controls.Add(this.TotalDisAmt1_txt1);
            this.Controls.Add(this.guna2HtmlLabel37);
            this.Controls.Add(this.Balance_lbl);
            this.Controls.Add(this.guna2HtmlLabel36);
            this.Controls.Add(this.PaymentType_txt);
            this.Controls.Add(this.guna2HtmlLabel34);
            this.Controls.Add(this.Remaining_txt);
            this.Controls.Add(this.guna2HtmlLabel33);
            this.Controls.Add(this.PaidAmount_txt);
            this.Controls.Add(this.guna2HtmlLabel32);
            this.Controls.Add(this.FinalAmount1_lbl);
            this.Controls.Add(this.guna2HtmlLabel30);
            this.Controls.Add(this.NetAmount1_txt);
            this.Controls.Add(this.guna2HtmlLabel23);
            this.Controls.Add(this.Discount1_txt);
            this.Controls.Add(this.guna2HtmlLabel22);
            this.Controls.Add(this.SubTotal1_txt);
            this.Controls.Add(this.guna2HtmlLabel21);
            this.Controls.Add(this.NoOfItem1_lbl);
            this.Controls.Add(this.guna2HtmlLabel20);
            this.Controls.Add(this.SaleBill1_Grid);
            this.Controls.Add(this.Delete1_btn);
            this.Controls.Add(this.Add1_btn);
            this.Controls.Add(this.Stock_lbl);
            this.Controls.Add(this.Amount1_txt);
            this.Controls.Add(this.Taxable_txt);
            this.Controls.Add(this.DisAmnt1_txt);
            this.Controls.Add(this.CurDis_txt);
            this.Controls.Add(this.ShachetQty_txt);
            this.Controls.Add(this.UnitPrice1_txt);
            this.Controls.Add(this.ProdName1_txt);
            this.Controls.Add(this.ProdId1_txt);
            this.Controls.Add(this.guna2HtmlLabel19);
            this.Controls.Add(this.guna2HtmlLabel18);
            this.Controls.Add(this.guna2HtmlLabel28);
            this.Controls.Add(this.guna2HtmlLabel16);
            this.Controls.Add(this.guna2HtmlLabel15);
            this.Controls.Add(this.guna2HtmlLabel14);
            this.Controls.Add(this.guna2HtmlLabel13);
            this.Controls.Add(this.guna2HtmlLabel12);
            this.Controls.Add(this.guna2HtmlLabel11);
            this.Controls.Add(this.ModeOfTransport_txt);
            this.Controls.Add(this.guna2HtmlLabel10);
            this.Controls.Add(this.GST_txt);
            this.Controls.Add(this.guna2HtmlLabel9);
            this.Controls.Add(this.StateCode_txt);
            this.Controls.Add(this.guna2HtmlLabel8);
            this.Controls.Add(this.State_txt);
            this.Controls.Add(this.guna2HtmlLabel7);
            this.Controls.Add(this.Address1_txt);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.Visit1_lbl);
            this.Controls.Add(this.guna2HtmlLabel31);
            this.Controls.Add(this.Point1_lbl);
            this.Controls.Add(this.guna2HtmlLabel5);
            this.Controls.Add(this.CusID1_txt);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.Contact1_txt);
            this.Controls.Add(this.guna2HtmlLabel4);
            this.Controls.Add(this.customeadd_btn);
            this.Controls.Add(this.customerR_btn);
            this.Controls.Add(this.CustomerName1_txt);
            this.Controls.Add(this.guna2HtmlLabel1);
            this.Controls.Add(this.ProdCode_Check);
            this.Controls.Add(this.English_check);
            this.Controls.Add(this.IGST_Check);
            this.Controls.Add(this.System_txt);
            this.Controls.Add(this.guna2HtmlLabel40);
            this.Controls.Add(this.Salestype_txt);
            this.Controls.Add(this.guna2HtmlLabel17);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.guna2HtmlLabel6);
            this.Controls.Add(this.BillSerial_btn);
            this.Controls.Add(this.SerialNo_txt);
            this.Controls.Add(this.label10);
            this.Name = "Quotationentry";
            this.Text = "Quotation";
            ((System.ComponentModel.ISupportInitialize)(this.SaleBill1_Grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private Guna.UI2.WinForms.Guna2TextBox Redeem1_txt;
    }
}
