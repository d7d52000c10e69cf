using Guna.UI2.WinForms;
using Guna.UI2.WinForms.Enums;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace SalesShop.Purchase
{
    partial class PurchaseEditfrm
    {
        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates, lays out and names the controls, and attaches the handlers the parts write.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.guna2CustomGradientPanel3 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2HtmlLabel1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.RecordNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.InvoiceNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.guna2HtmlLabel4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.AgentName_combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.guna2HtmlLabel5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.AgentID_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Contact_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel7 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.PaymentType_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2GradientButton2 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton3 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Close_pnl = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2CustomGradientPanel6 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2HtmlLabel8 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.ProdId1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel9 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.BarCode_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.ProductName_combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.guna2HtmlLabel11 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Category_Combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.guna2HtmlLabel12 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.HSN_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel13 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.MRP_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel14 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.UnitPrice1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel15 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SalesPrice_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel16 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.WholeSalesAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel17 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.ShachetQty_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel18 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Quantity_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel19 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.DisPerc_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel20 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.DisAmt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel21 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Taxable_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel22 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CurSGSTPerc_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel23 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CurSGSTAmt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel24 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CurCGSTPerc_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel25 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CurCGSTAmt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel26 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CurIGSTPerc_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel27 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CurIGSTAmt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel28 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CurCessPerc_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel29 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CurCessAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel30 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.FinAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Add_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2HtmlLabel31 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.RetailPerc_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel32 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.RetailAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel33 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.RetailSaleAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel34 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.ItemNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel35 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Amount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel36 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Preval_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel37 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.PreTax_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.ref_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Add1_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.ProductRefresh_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.dataGridView1 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.dataGridView2 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.guna2CustomGradientPanel7 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2HtmlLabel38 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.NoOfItems_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel39 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.TotTaxable_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel40 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.ProdDisc_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel41 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SGSTTot_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel42 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CGSTTot_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel43 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.IGSTTot_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel44 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CessTot_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel45 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.pretotal_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel46 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Discount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel47 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.FinalDisocunt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel48 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.FinalTaxableamt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel49 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.RoundOff_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel50 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.TotalAmount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.guna2HtmlLabel51 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SGST0_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel52 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SGST25_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel53 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SGST6_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel54 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SGST9_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel55 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SGST14_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel56 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CGST0_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel57 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CGST25_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel58 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CGST6_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel59 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CGST9_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel60 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CGST14_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel61 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.IGST0_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel62 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.IGST5_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel63 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.IGST12_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel64 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.IGST18_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel65 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.IGST28_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel66 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.cess1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Save_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Delete_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Clear_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2CustomGradientPanel3.SuspendLayout();
            this.Close_pnl.SuspendLayout();
            this.guna2CustomGradientPanel6.SuspendLayout();
            this.guna2CustomGradientPanel7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // guna2CustomGradientPanel3
            // 
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel1);
            this.guna2CustomGradientPanel3.Controls.Add(this.RecordNo_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel2);
            this.guna2CustomGradientPanel3.Controls.Add(this.InvoiceNo_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel3);
            this.guna2CustomGradientPanel3.Controls.Add(this.dateTimePicker1);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel4);
            this.guna2CustomGradientPanel3.Controls.Add(this.AgentName_combo);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel5);
            this.guna2CustomGradientPanel3.Controls.Add(this.AgentID_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel6);
            this.guna2CustomGradientPanel3.Controls.Add(this.Contact_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel7);
            this.guna2CustomGradientPanel3.Controls.Add(this.PaymentType_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2GradientButton2);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2GradientButton3);
            this.guna2CustomGradientPanel3.Location = new System.Drawing.Point(0, 0);
            this.guna2CustomGradientPanel3.Name = "guna2CustomGradientPanel3";
            this.guna2CustomGradientPanel3.Size = new System.Drawing.Size(1380, 64);
            this.guna2CustomGradientPanel3.TabIndex = 0;
            this.guna2CustomGradientPanel3.Paint += new System.Windows.Forms.PaintEventHandler(this.guna2CustomGradientPanel3_Paint);
            // 
            // guna2HtmlLabel1
            // 
            this.guna2HtmlLabel1.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel1.AutoSize = false;
            this.guna2HtmlLabel1.Location = new System.Drawing.Point(8, 4);
            this.guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            this.guna2HtmlLabel1.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel1.TabStop = false;
            this.guna2HtmlLabel1.Text = "Record No";
            // 
            // RecordNo_txt
            // 
            this.RecordNo_txt.Location = new System.Drawing.Point(8, 23);
            this.RecordNo_txt.Name = "RecordNo_txt";
            this.RecordNo_txt.Size = new System.Drawing.Size(80, 27);
            this.RecordNo_txt.TabIndex = 1;
            this.RecordNo_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RecordNo_txt_KeyDown);
            this.RecordNo_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RecordNo_txt_KeyPress);
            // 
            // guna2HtmlLabel2
            // 
            this.guna2HtmlLabel2.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel2.AutoSize = false;
            this.guna2HtmlLabel2.Location = new System.Drawing.Point(96, 4);
            this.guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            this.guna2HtmlLabel2.Size = new System.Drawing.Size(95, 18);
            this.guna2HtmlLabel2.TabStop = false;
            this.guna2HtmlLabel2.Text = "Invoice No";
            // 
            // InvoiceNo_txt
            // 
            this.InvoiceNo_txt.Location = new System.Drawing.Point(96, 23);
            this.InvoiceNo_txt.Name = "InvoiceNo_txt";
            this.InvoiceNo_txt.Size = new System.Drawing.Size(95, 27);
            this.InvoiceNo_txt.TabIndex = 2;
            this.InvoiceNo_txt.TextChanged += new System.EventHandler(this.InvoiceNo_txt_TextChanged);
            // 
            // guna2HtmlLabel3
            // 
            this.guna2HtmlLabel3.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel3.AutoSize = false;
            this.guna2HtmlLabel3.Location = new System.Drawing.Point(199, 4);
            this.guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            this.guna2HtmlLabel3.Size = new System.Drawing.Size(110, 18);
            this.guna2HtmlLabel3.TabStop = false;
            this.guna2HtmlLabel3.Text = "Date";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(199, 23);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(110, 27);
            this.dateTimePicker1.TabIndex = 3;
            this.dateTimePicker1.CustomFormat = "MM/dd/yyyy HH:mm:ss";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // guna2HtmlLabel4
            // 
            this.guna2HtmlLabel4.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel4.AutoSize = false;
            this.guna2HtmlLabel4.Location = new System.Drawing.Point(317, 4);
            this.guna2HtmlLabel4.Name = "guna2HtmlLabel4";
            this.guna2HtmlLabel4.Size = new System.Drawing.Size(190, 18);
            this.guna2HtmlLabel4.TabStop = false;
            this.guna2HtmlLabel4.Text = "Supplier";
            // 
            // AgentName_combo
            // 
            this.AgentName_combo.Location = new System.Drawing.Point(317, 23);
            this.AgentName_combo.Name = "AgentName_combo";
            this.AgentName_combo.Size = new System.Drawing.Size(190, 27);
            this.AgentName_combo.TabIndex = 4;
            this.AgentName_combo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AgentName_combo_KeyDown);
            this.AgentName_combo.SelectedIndexChanged += new System.EventHandler(this.AgentName_combo_SelectedIndexChanged);
            // 
            // guna2HtmlLabel5
            // 
            this.guna2HtmlLabel5.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel5.AutoSize = false;
            this.guna2HtmlLabel5.Location = new System.Drawing.Point(515, 4);
            this.guna2HtmlLabel5.Name = "guna2HtmlLabel5";
            this.guna2HtmlLabel5.Size = new System.Drawing.Size(90, 18);
            this.guna2HtmlLabel5.TabStop = false;
            this.guna2HtmlLabel5.Text = "Supplier ID";
            // 
            // AgentID_txt
            // 
            this.AgentID_txt.Location = new System.Drawing.Point(515, 23);
            this.AgentID_txt.Name = "AgentID_txt";
            this.AgentID_txt.Size = new System.Drawing.Size(90, 27);
            this.AgentID_txt.TabIndex = 5;
            // 
            // guna2HtmlLabel6
            // 
            this.guna2HtmlLabel6.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel6.AutoSize = false;
            this.guna2HtmlLabel6.Location = new System.Drawing.Point(613, 4);
            this.guna2HtmlLabel6.Name = "guna2HtmlLabel6";
            this.guna2HtmlLabel6.Size = new System.Drawing.Size(110, 18);
            this.guna2HtmlLabel6.TabStop = false;
            this.guna2HtmlLabel6.Text = "Contact";
            // 
            // Contact_txt
            // 
            this.Contact_txt.Location = new System.Drawing.Point(613, 23);
            this.Contact_txt.Name = "Contact_txt";
            this.Contact_txt.Size = new System.Drawing.Size(110, 27);
            this.Contact_txt.TabIndex = 6;
            // 
            // guna2HtmlLabel7
            // 
            this.guna2HtmlLabel7.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel7.AutoSize = false;
            this.guna2HtmlLabel7.Location = new System.Drawing.Point(731, 4);
            this.guna2HtmlLabel7.Name = "guna2HtmlLabel7";
            this.guna2HtmlLabel7.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel7.TabStop = false;
            this.guna2HtmlLabel7.Text = "Payment";
            // 
            // PaymentType_txt
            // 
            this.PaymentType_txt.Location = new System.Drawing.Point(731, 23);
            this.PaymentType_txt.Name = "PaymentType_txt";
            this.PaymentType_txt.Size = new System.Drawing.Size(80, 27);
            this.PaymentType_txt.TabIndex = 7;
            // 
            // guna2GradientButton2
            // 
            this.guna2GradientButton2.Location = new System.Drawing.Point(819, 18);
            this.guna2GradientButton2.Name = "guna2GradientButton2";
            this.guna2GradientButton2.Size = new System.Drawing.Size(110, 32);
            this.guna2GradientButton2.TabIndex = 8;
            this.guna2GradientButton2.Text = "Add Supplier";
            this.guna2GradientButton2.Click += new System.EventHandler(this.guna2GradientButton2_Click);
            // 
            // guna2GradientButton3
            // 
            this.guna2GradientButton3.Location = new System.Drawing.Point(937, 18);
            this.guna2GradientButton3.Name = "guna2GradientButton3";
            this.guna2GradientButton3.Size = new System.Drawing.Size(130, 32);
            this.guna2GradientButton3.TabIndex = 9;
            this.guna2GradientButton3.Text = "Reload Suppliers";
            this.guna2GradientButton3.Click += new System.EventHandler(this.guna2GradientButton3_Click);
            // 
            // Close_pnl
            // 
            this.Close_pnl.Location = new System.Drawing.Point(1336, 8);
            this.Close_pnl.Name = "Close_pnl";
            this.Close_pnl.Size = new System.Drawing.Size(36, 36);
            this.Close_pnl.TabIndex = 10;
            this.Close_pnl.BackColor = System.Drawing.Color.IndianRed;
            this.Close_pnl.Click += new System.EventHandler(this.Close_pnl_Click);
            // 
            // guna2CustomGradientPanel6
            // 
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel8);
            this.guna2CustomGradientPanel6.Controls.Add(this.ProdId1_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel9);
            this.guna2CustomGradientPanel6.Controls.Add(this.BarCode_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel10);
            this.guna2CustomGradientPanel6.Controls.Add(this.ProductName_combo);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel11);
            this.guna2CustomGradientPanel6.Controls.Add(this.Category_Combo);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel12);
            this.guna2CustomGradientPanel6.Controls.Add(this.HSN_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel13);
            this.guna2CustomGradientPanel6.Controls.Add(this.MRP_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel14);
            this.guna2CustomGradientPanel6.Controls.Add(this.UnitPrice1_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel15);
            this.guna2CustomGradientPanel6.Controls.Add(this.SalesPrice_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel16);
            this.guna2CustomGradientPanel6.Controls.Add(this.WholeSalesAmount_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel17);
            this.guna2CustomGradientPanel6.Controls.Add(this.ShachetQty_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel18);
            this.guna2CustomGradientPanel6.Controls.Add(this.Quantity_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel19);
            this.guna2CustomGradientPanel6.Controls.Add(this.DisPerc_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel20);
            this.guna2CustomGradientPanel6.Controls.Add(this.DisAmt_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel21);
            this.guna2CustomGradientPanel6.Controls.Add(this.Taxable_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel22);
            this.guna2CustomGradientPanel6.Controls.Add(this.CurSGSTPerc_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel23);
            this.guna2CustomGradientPanel6.Controls.Add(this.CurSGSTAmt_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel24);
            this.guna2CustomGradientPanel6.Controls.Add(this.CurCGSTPerc_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel25);
            this.guna2CustomGradientPanel6.Controls.Add(this.CurCGSTAmt_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel26);
            this.guna2CustomGradientPanel6.Controls.Add(this.CurIGSTPerc_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel27);
            this.guna2CustomGradientPanel6.Controls.Add(this.CurIGSTAmt_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel28);
            this.guna2CustomGradientPanel6.Controls.Add(this.CurCessPerc_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel29);
            this.guna2CustomGradientPanel6.Controls.Add(this.CurCessAmount_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel30);
            this.guna2CustomGradientPanel6.Controls.Add(this.FinAmount_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.checkBox1);
            this.guna2CustomGradientPanel6.Controls.Add(this.Add_btn);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel31);
            this.guna2CustomGradientPanel6.Controls.Add(this.RetailPerc_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel32);
            this.guna2CustomGradientPanel6.Controls.Add(this.RetailAmount_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel33);
            this.guna2CustomGradientPanel6.Controls.Add(this.RetailSaleAmount_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel34);
            this.guna2CustomGradientPanel6.Controls.Add(this.ItemNo_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel35);
            this.guna2CustomGradientPanel6.Controls.Add(this.Amount_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel36);
            this.guna2CustomGradientPanel6.Controls.Add(this.Preval_lbl);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel37);
            this.guna2CustomGradientPanel6.Controls.Add(this.PreTax_lbl);
            this.guna2CustomGradientPanel6.Controls.Add(this.ref_btn);
            this.guna2CustomGradientPanel6.Controls.Add(this.Add1_btn);
            this.guna2CustomGradientPanel6.Controls.Add(this.ProductRefresh_btn);
            this.guna2CustomGradientPanel6.Location = new System.Drawing.Point(0, 66);
            this.guna2CustomGradientPanel6.Name = "guna2CustomGradientPanel6";
            this.guna2CustomGradientPanel6.Size = new System.Drawing.Size(1380, 152);
            this.guna2CustomGradientPanel6.TabIndex = 11;
            this.guna2CustomGradientPanel6.Paint += new System.Windows.Forms.PaintEventHandler(this.guna2CustomGradientPanel6_Paint);
            // 
            // guna2HtmlLabel8
            // 
            this.guna2HtmlLabel8.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel8.AutoSize = false;
            this.guna2HtmlLabel8.Location = new System.Drawing.Point(8, 0);
            this.guna2HtmlLabel8.Name = "guna2HtmlLabel8";
            this.guna2HtmlLabel8.Size = new System.Drawing.Size(95, 18);
            this.guna2HtmlLabel8.TabStop = false;
            this.guna2HtmlLabel8.Text = "Product ID";
            // 
            // ProdId1_txt
            // 
            this.ProdId1_txt.Location = new System.Drawing.Point(8, 19);
            this.ProdId1_txt.Name = "ProdId1_txt";
            this.ProdId1_txt.Size = new System.Drawing.Size(95, 27);
            this.ProdId1_txt.TabIndex = 12;
            this.ProdId1_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProdId1_txt_KeyDown);
            // 
            // guna2HtmlLabel9
            // 
            this.guna2HtmlLabel9.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel9.AutoSize = false;
            this.guna2HtmlLabel9.Location = new System.Drawing.Point(111, 0);
            this.guna2HtmlLabel9.Name = "guna2HtmlLabel9";
            this.guna2HtmlLabel9.Size = new System.Drawing.Size(95, 18);
            this.guna2HtmlLabel9.TabStop = false;
            this.guna2HtmlLabel9.Text = "Barcode";
            // 
            // BarCode_txt
            // 
            this.BarCode_txt.Location = new System.Drawing.Point(111, 19);
            this.BarCode_txt.Name = "BarCode_txt";
            this.BarCode_txt.Size = new System.Drawing.Size(95, 27);
            this.BarCode_txt.TabIndex = 13;
            this.BarCode_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BarCode_txt_KeyDown);
            // 
            // guna2HtmlLabel10
            // 
            this.guna2HtmlLabel10.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel10.AutoSize = false;
            this.guna2HtmlLabel10.Location = new System.Drawing.Point(214, 0);
            this.guna2HtmlLabel10.Name = "guna2HtmlLabel10";
            this.guna2HtmlLabel10.Size = new System.Drawing.Size(190, 18);
            this.guna2HtmlLabel10.TabStop = false;
            this.guna2HtmlLabel10.Text = "Product";
            // 
            // ProductName_combo
            // 
            this.ProductName_combo.Location = new System.Drawing.Point(214, 19);
            this.ProductName_combo.Name = "ProductName_combo";
            this.ProductName_combo.Size = new System.Drawing.Size(190, 27);
            this.ProductName_combo.TabIndex = 14;
            this.ProductName_combo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductName_combo_KeyDown);
            this.ProductName_combo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ProductName_combo_KeyPress);
            // 
            // guna2HtmlLabel11
            // 
            this.guna2HtmlLabel11.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel11.AutoSize = false;
            this.guna2HtmlLabel11.Location = new System.Drawing.Point(412, 0);
            this.guna2HtmlLabel11.Name = "guna2HtmlLabel11";
            this.guna2HtmlLabel11.Size = new System.Drawing.Size(120, 18);
            this.guna2HtmlLabel11.TabStop = false;
            this.guna2HtmlLabel11.Text = "Category";
            // 
            // Category_Combo
            // 
            this.Category_Combo.Location = new System.Drawing.Point(412, 19);
            this.Category_Combo.Name = "Category_Combo";
            this.Category_Combo.Size = new System.Drawing.Size(120, 27);
            this.Category_Combo.TabIndex = 15;
            this.Category_Combo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Category_Combo_KeyDown);
            this.Category_Combo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Category_Combo_KeyPress);
            // 
            // guna2HtmlLabel12
            // 
            this.guna2HtmlLabel12.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel12.AutoSize = false;
            this.guna2HtmlLabel12.Location = new System.Drawing.Point(540, 0);
            this.guna2HtmlLabel12.Name = "guna2HtmlLabel12";
            this.guna2HtmlLabel12.Size = new System.Drawing.Size(95, 18);
            this.guna2HtmlLabel12.TabStop = false;
            this.guna2HtmlLabel12.Text = "HSN";
            // 
            // HSN_txt
            // 
            this.HSN_txt.Location = new System.Drawing.Point(540, 19);
            this.HSN_txt.Name = "HSN_txt";
            this.HSN_txt.Size = new System.Drawing.Size(95, 27);
            this.HSN_txt.TabIndex = 16;
            this.HSN_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HSN_txt_KeyDown);
            // 
            // guna2HtmlLabel13
            // 
            this.guna2HtmlLabel13.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel13.AutoSize = false;
            this.guna2HtmlLabel13.Location = new System.Drawing.Point(643, 0);
            this.guna2HtmlLabel13.Name = "guna2HtmlLabel13";
            this.guna2HtmlLabel13.Size = new System.Drawing.Size(95, 18);
            this.guna2HtmlLabel13.TabStop = false;
            this.guna2HtmlLabel13.Text = "MRP";
            // 
            // MRP_txt
            // 
            this.MRP_txt.Location = new System.Drawing.Point(643, 19);
            this.MRP_txt.Name = "MRP_txt";
            this.MRP_txt.Size = new System.Drawing.Size(95, 27);
            this.MRP_txt.TabIndex = 17;
            this.MRP_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MRP_txt_KeyDown);
            this.MRP_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MRP_txt_KeyPress);
            // 
            // guna2HtmlLabel14
            // 
            this.guna2HtmlLabel14.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel14.AutoSize = false;
            this.guna2HtmlLabel14.Location = new System.Drawing.Point(746, 0);
            this.guna2HtmlLabel14.Name = "guna2HtmlLabel14";
            this.guna2HtmlLabel14.Size = new System.Drawing.Size(95, 18);
            this.guna2HtmlLabel14.TabStop = false;
            this.guna2HtmlLabel14.Text = "Unit Price";
            // 
            // UnitPrice1_txt
            // 
            this.UnitPrice1_txt.Location = new System.Drawing.Point(746, 19);
            this.UnitPrice1_txt.Name = "UnitPrice1_txt";
            this.UnitPrice1_txt.Size = new System.Drawing.Size(95, 27);
            this.UnitPrice1_txt.TabIndex = 18;
            this.UnitPrice1_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UnitPrice1_txt_KeyDown);
            this.UnitPrice1_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UnitPrice1_txt_KeyDown_1);
            this.UnitPrice1_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UnitPrice1_txt_KeyPress);
            this.UnitPrice1_txt.Leave += new System.EventHandler(this.UnitPrice1_txt_Leave);
            // 
            // guna2HtmlLabel15
            // 
            this.guna2HtmlLabel15.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel15.AutoSize = false;
            this.guna2HtmlLabel15.Location = new System.Drawing.Point(849, 0);
            this.guna2HtmlLabel15.Name = "guna2HtmlLabel15";
            this.guna2HtmlLabel15.Size = new System.Drawing.Size(95, 18);
            this.guna2HtmlLabel15.TabStop = false;
            this.guna2HtmlLabel15.Text = "Sales Price";
            // 
            // SalesPrice_txt
            // 
            this.SalesPrice_txt.Location = new System.Drawing.Point(849, 19);
            this.SalesPrice_txt.Name = "SalesPrice_txt";
            this.SalesPrice_txt.Size = new System.Drawing.Size(95, 27);
            this.SalesPrice_txt.TabIndex = 19;
            this.SalesPrice_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SalesPrice_txt_KeyDown);
            this.SalesPrice_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SalesPrice_txt_KeyPress);
            // 
            // guna2HtmlLabel16
            // 
            this.guna2HtmlLabel16.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel16.AutoSize = false;
            this.guna2HtmlLabel16.Location = new System.Drawing.Point(952, 0);
            this.guna2HtmlLabel16.Name = "guna2HtmlLabel16";
            this.guna2HtmlLabel16.Size = new System.Drawing.Size(95, 18);
            this.guna2HtmlLabel16.TabStop = false;
            this.guna2HtmlLabel16.Text = "Wholesale";
            // 
            // WholeSalesAmount_txt
            // 
            this.WholeSalesAmount_txt.Location = new System.Drawing.Point(952, 19);
            this.WholeSalesAmount_txt.Name = "WholeSalesAmount_txt";
            this.WholeSalesAmount_txt.Size = new System.Drawing.Size(95, 27);
            this.WholeSalesAmount_txt.TabIndex = 20;
            // 
            // guna2HtmlLabel17
            // 
            this.guna2HtmlLabel17.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel17.AutoSize = false;
            this.guna2HtmlLabel17.Location = new System.Drawing.Point(1055, 0);
            this.guna2HtmlLabel17.Name = "guna2HtmlLabel17";
            this.guna2HtmlLabel17.Size = new System.Drawing.Size(95, 18);
            this.guna2HtmlLabel17.TabStop = false;
            this.guna2HtmlLabel17.Text = "Qty";
            // 
            // ShachetQty_txt
            // 
            this.ShachetQty_txt.Location = new System.Drawing.Point(1055, 19);
            this.ShachetQty_txt.Name = "ShachetQty_txt";
            this.ShachetQty_txt.Size = new System.Drawing.Size(95, 27);
            this.ShachetQty_txt.TabIndex = 21;
            this.ShachetQty_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShachetQty_txt_KeyDown);
            this.ShachetQty_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ShachetQty_txt_KeyPress);
            // 
            // guna2HtmlLabel18
            // 
            this.guna2HtmlLabel18.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel18.AutoSize = false;
            this.guna2HtmlLabel18.Location = new System.Drawing.Point(1158, 0);
            this.guna2HtmlLabel18.Name = "guna2HtmlLabel18";
            this.guna2HtmlLabel18.Size = new System.Drawing.Size(95, 18);
            this.guna2HtmlLabel18.TabStop = false;
            this.guna2HtmlLabel18.Text = "Quantity";
            // 
            // Quantity_txt
            // 
            this.Quantity_txt.Location = new System.Drawing.Point(1158, 19);
            this.Quantity_txt.Name = "Quantity_txt";
            this.Quantity_txt.Size = new System.Drawing.Size(95, 27);
            this.Quantity_txt.TabIndex = 22;
            this.Quantity_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Quantity_txt_KeyDown);
            // 
            // guna2HtmlLabel19
            // 
            this.guna2HtmlLabel19.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel19.AutoSize = false;
            this.guna2HtmlLabel19.Location = new System.Drawing.Point(8, 50);
            this.guna2HtmlLabel19.Name = "guna2HtmlLabel19";
            this.guna2HtmlLabel19.Size = new System.Drawing.Size(70, 18);
            this.guna2HtmlLabel19.TabStop = false;
            this.guna2HtmlLabel19.Text = "Disc %";
            // 
            // DisPerc_txt
            // 
            this.DisPerc_txt.Location = new System.Drawing.Point(8, 69);
            this.DisPerc_txt.Name = "DisPerc_txt";
            this.DisPerc_txt.Size = new System.Drawing.Size(70, 27);
            this.DisPerc_txt.TabIndex = 23;
            this.DisPerc_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DisPerc_txt_KeyDown);
            this.DisPerc_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DisPerc_txt_KeyPress);
            // 
            // guna2HtmlLabel20
            // 
            this.guna2HtmlLabel20.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel20.AutoSize = false;
            this.guna2HtmlLabel20.Location = new System.Drawing.Point(86, 50);
            this.guna2HtmlLabel20.Name = "guna2HtmlLabel20";
            this.guna2HtmlLabel20.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel20.TabStop = false;
            this.guna2HtmlLabel20.Text = "Disc Amt";
            // 
            // DisAmt_txt
            // 
            this.DisAmt_txt.Location = new System.Drawing.Point(86, 69);
            this.DisAmt_txt.Name = "DisAmt_txt";
            this.DisAmt_txt.Size = new System.Drawing.Size(80, 27);
            this.DisAmt_txt.TabIndex = 24;
            this.DisAmt_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DisAmt_txt_KeyDown);
            this.DisAmt_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DisAmt_txt_KeyPress);
            // 
            // guna2HtmlLabel21
            // 
            this.guna2HtmlLabel21.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel21.AutoSize = false;
            this.guna2HtmlLabel21.Location = new System.Drawing.Point(174, 50);
            this.guna2HtmlLabel21.Name = "guna2HtmlLabel21";
            this.guna2HtmlLabel21.Size = new System.Drawing.Size(95, 18);
            this.guna2HtmlLabel21.TabStop = false;
            this.guna2HtmlLabel21.Text = "Taxable";
            // 
            // Taxable_txt
            // 
            this.Taxable_txt.Location = new System.Drawing.Point(174, 69);
            this.Taxable_txt.Name = "Taxable_txt";
            this.Taxable_txt.Size = new System.Drawing.Size(95, 27);
            this.Taxable_txt.TabIndex = 25;
            this.Taxable_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Taxable_txt_KeyDown);
            this.Taxable_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Taxable_txt_KeyPress);
            // 
            // guna2HtmlLabel22
            // 
            this.guna2HtmlLabel22.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel22.AutoSize = false;
            this.guna2HtmlLabel22.Location = new System.Drawing.Point(277, 50);
            this.guna2HtmlLabel22.Name = "guna2HtmlLabel22";
            this.guna2HtmlLabel22.Size = new System.Drawing.Size(65, 18);
            this.guna2HtmlLabel22.TabStop = false;
            this.guna2HtmlLabel22.Text = "SGST %";
            // 
            // CurSGSTPerc_txt
            // 
            this.CurSGSTPerc_txt.Location = new System.Drawing.Point(277, 69);
            this.CurSGSTPerc_txt.Name = "CurSGSTPerc_txt";
            this.CurSGSTPerc_txt.Size = new System.Drawing.Size(65, 27);
            this.CurSGSTPerc_txt.TabIndex = 26;
            this.CurSGSTPerc_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CurSGSTPerc_txt_KeyDown);
            this.CurSGSTPerc_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurSGSTPerc_txt_KeyPress);
            // 
            // guna2HtmlLabel23
            // 
            this.guna2HtmlLabel23.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel23.AutoSize = false;
            this.guna2HtmlLabel23.Location = new System.Drawing.Point(350, 50);
            this.guna2HtmlLabel23.Name = "guna2HtmlLabel23";
            this.guna2HtmlLabel23.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel23.TabStop = false;
            this.guna2HtmlLabel23.Text = "SGST Amt";
            // 
            // CurSGSTAmt_txt
            // 
            this.CurSGSTAmt_txt.Location = new System.Drawing.Point(350, 69);
            this.CurSGSTAmt_txt.Name = "CurSGSTAmt_txt";
            this.CurSGSTAmt_txt.Size = new System.Drawing.Size(80, 27);
            this.CurSGSTAmt_txt.TabIndex = 27;
            this.CurSGSTAmt_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurSGSTAmt_txt_KeyPress);
            this.CurSGSTAmt_txt.TextChanged += new System.EventHandler(this.CurSGSTAmt_txt_TextChanged);
            // 
            // guna2HtmlLabel24
            // 
            this.guna2HtmlLabel24.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel24.AutoSize = false;
            this.guna2HtmlLabel24.Location = new System.Drawing.Point(438, 50);
            this.guna2HtmlLabel24.Name = "guna2HtmlLabel24";
            this.guna2HtmlLabel24.Size = new System.Drawing.Size(65, 18);
            this.guna2HtmlLabel24.TabStop = false;
            this.guna2HtmlLabel24.Text = "CGST %";
            // 
            // CurCGSTPerc_txt
            // 
            this.CurCGSTPerc_txt.Location = new System.Drawing.Point(438, 69);
            this.CurCGSTPerc_txt.Name = "CurCGSTPerc_txt";
            this.CurCGSTPerc_txt.Size = new System.Drawing.Size(65, 27);
            this.CurCGSTPerc_txt.TabIndex = 28;
            this.CurCGSTPerc_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CurCGSTPerc_txt_KeyDown);
            this.CurCGSTPerc_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurCGSTPerc_txt_KeyPress);
            // 
            // guna2HtmlLabel25
            // 
            this.guna2HtmlLabel25.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel25.AutoSize = false;
            this.guna2HtmlLabel25.Location = new System.Drawing.Point(511, 50);
            this.guna2HtmlLabel25.Name = "guna2HtmlLabel25";
            this.guna2HtmlLabel25.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel25.TabStop = false;
            this.guna2HtmlLabel25.Text = "CGST Amt";
            // 
            // CurCGSTAmt_txt
            // 
            this.CurCGSTAmt_txt.Location = new System.Drawing.Point(511, 69);
            this.CurCGSTAmt_txt.Name = "CurCGSTAmt_txt";
            this.CurCGSTAmt_txt.Size = new System.Drawing.Size(80, 27);
            this.CurCGSTAmt_txt.TabIndex = 29;
            this.CurCGSTAmt_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CurCGSTAmt_txt_KeyDown);
            this.CurCGSTAmt_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurCGSTAmt_txt_KeyPress);
            // 
            // guna2HtmlLabel26
            // 
            this.guna2HtmlLabel26.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel26.AutoSize = false;
            this.guna2HtmlLabel26.Location = new System.Drawing.Point(599, 50);
            this.guna2HtmlLabel26.Name = "guna2HtmlLabel26";
            this.guna2HtmlLabel26.Size = new System.Drawing.Size(65, 18);
            this.guna2HtmlLabel26.TabStop = false;
            this.guna2HtmlLabel26.Text = "IGST %";
            // 
            // CurIGSTPerc_txt
            // 
            this.CurIGSTPerc_txt.Location = new System.Drawing.Point(599, 69);
            this.CurIGSTPerc_txt.Name = "CurIGSTPerc_txt";
            this.CurIGSTPerc_txt.Size = new System.Drawing.Size(65, 27);
            this.CurIGSTPerc_txt.TabIndex = 30;
            this.CurIGSTPerc_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurIGSTPerc_txt_KeyPress);
            // 
            // guna2HtmlLabel27
            // 
            this.guna2HtmlLabel27.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel27.AutoSize = false;
            this.guna2HtmlLabel27.Location = new System.Drawing.Point(672, 50);
            this.guna2HtmlLabel27.Name = "guna2HtmlLabel27";
            this.guna2HtmlLabel27.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel27.TabStop = false;
            this.guna2HtmlLabel27.Text = "IGST Amt";
            // 
            // CurIGSTAmt_txt
            // 
            this.CurIGSTAmt_txt.Location = new System.Drawing.Point(672, 69);
            this.CurIGSTAmt_txt.Name = "CurIGSTAmt_txt";
            this.CurIGSTAmt_txt.Size = new System.Drawing.Size(80, 27);
            this.CurIGSTAmt_txt.TabIndex = 31;
            this.CurIGSTAmt_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurIGSTAmt_txt_KeyPress);
            // 
            // guna2HtmlLabel28
            // 
            this.guna2HtmlLabel28.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel28.AutoSize = false;
            this.guna2HtmlLabel28.Location = new System.Drawing.Point(760, 50);
            this.guna2HtmlLabel28.Name = "guna2HtmlLabel28";
            this.guna2HtmlLabel28.Size = new System.Drawing.Size(65, 18);
            this.guna2HtmlLabel28.TabStop = false;
            this.guna2HtmlLabel28.Text = "Cess %";
            // 
            // CurCessPerc_txt
            // 
            this.CurCessPerc_txt.Location = new System.Drawing.Point(760, 69);
            this.CurCessPerc_txt.Name = "CurCessPerc_txt";
            this.CurCessPerc_txt.Size = new System.Drawing.Size(65, 27);
            this.CurCessPerc_txt.TabIndex = 32;
            this.CurCessPerc_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CurCessPerc_txt_KeyDown);
            this.CurCessPerc_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurCessPerc_txt_KeyPress);
            // 
            // guna2HtmlLabel29
            // 
            this.guna2HtmlLabel29.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel29.AutoSize = false;
            this.guna2HtmlLabel29.Location = new System.Drawing.Point(833, 50);
            this.guna2HtmlLabel29.Name = "guna2HtmlLabel29";
            this.guna2HtmlLabel29.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel29.TabStop = false;
            this.guna2HtmlLabel29.Text = "Cess Amt";
            // 
            // CurCessAmount_txt
            // 
            this.CurCessAmount_txt.Location = new System.Drawing.Point(833, 69);
            this.CurCessAmount_txt.Name = "CurCessAmount_txt";
            this.CurCessAmount_txt.Size = new System.Drawing.Size(80, 27);
            this.CurCessAmount_txt.TabIndex = 33;
            this.CurCessAmount_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurCessAmount_txt_KeyPress);
            // 
            // guna2HtmlLabel30
            // 
            this.guna2HtmlLabel30.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel30.AutoSize = false;
            this.guna2HtmlLabel30.Location = new System.Drawing.Point(921, 50);
            this.guna2HtmlLabel30.Name = "guna2HtmlLabel30";
            this.guna2HtmlLabel30.Size = new System.Drawing.Size(95, 18);
            this.guna2HtmlLabel30.TabStop = false;
            this.guna2HtmlLabel30.Text = "Amount";
            // 
            // FinAmount_txt
            // 
            this.FinAmount_txt.Location = new System.Drawing.Point(921, 69);
            this.FinAmount_txt.Name = "FinAmount_txt";
            this.FinAmount_txt.Size = new System.Drawing.Size(95, 27);
            this.FinAmount_txt.TabIndex = 34;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(1024, 70);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(60, 24);
            this.checkBox1.TabIndex = 35;
            this.checkBox1.Text = "IGST";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // Add_btn
            // 
            this.Add_btn.Location = new System.Drawing.Point(1092, 64);
            this.Add_btn.Name = "Add_btn";
            this.Add_btn.Size = new System.Drawing.Size(80, 32);
            this.Add_btn.TabIndex = 36;
            this.Add_btn.Text = "Add";
            this.Add_btn.Click += new System.EventHandler(this.Add_btn_Click);
            // 
            // guna2HtmlLabel31
            // 
            this.guna2HtmlLabel31.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel31.AutoSize = false;
            this.guna2HtmlLabel31.Location = new System.Drawing.Point(8, 100);
            this.guna2HtmlLabel31.Name = "guna2HtmlLabel31";
            this.guna2HtmlLabel31.Size = new System.Drawing.Size(70, 18);
            this.guna2HtmlLabel31.TabStop = false;
            this.guna2HtmlLabel31.Text = "Retail %";
            // 
            // RetailPerc_txt
            // 
            this.RetailPerc_txt.Location = new System.Drawing.Point(8, 119);
            this.RetailPerc_txt.Name = "RetailPerc_txt";
            this.RetailPerc_txt.Size = new System.Drawing.Size(70, 27);
            this.RetailPerc_txt.TabIndex = 37;
            // 
            // guna2HtmlLabel32
            // 
            this.guna2HtmlLabel32.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel32.AutoSize = false;
            this.guna2HtmlLabel32.Location = new System.Drawing.Point(86, 100);
            this.guna2HtmlLabel32.Name = "guna2HtmlLabel32";
            this.guna2HtmlLabel32.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel32.TabStop = false;
            this.guna2HtmlLabel32.Text = "Margin";
            // 
            // RetailAmount_txt
            // 
            this.RetailAmount_txt.Location = new System.Drawing.Point(86, 119);
            this.RetailAmount_txt.Name = "RetailAmount_txt";
            this.RetailAmount_txt.Size = new System.Drawing.Size(80, 27);
            this.RetailAmount_txt.TabIndex = 38;
            // 
            // guna2HtmlLabel33
            // 
            this.guna2HtmlLabel33.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel33.AutoSize = false;
            this.guna2HtmlLabel33.Location = new System.Drawing.Point(174, 100);
            this.guna2HtmlLabel33.Name = "guna2HtmlLabel33";
            this.guna2HtmlLabel33.Size = new System.Drawing.Size(95, 18);
            this.guna2HtmlLabel33.TabStop = false;
            this.guna2HtmlLabel33.Text = "Retail Price";
            // 
            // RetailSaleAmount_txt
            // 
            this.RetailSaleAmount_txt.Location = new System.Drawing.Point(174, 119);
            this.RetailSaleAmount_txt.Name = "RetailSaleAmount_txt";
            this.RetailSaleAmount_txt.Size = new System.Drawing.Size(95, 27);
            this.RetailSaleAmount_txt.TabIndex = 39;
            // 
            // guna2HtmlLabel34
            // 
            this.guna2HtmlLabel34.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel34.AutoSize = false;
            this.guna2HtmlLabel34.Location = new System.Drawing.Point(277, 100);
            this.guna2HtmlLabel34.Name = "guna2HtmlLabel34";
            this.guna2HtmlLabel34.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel34.TabStop = false;
            this.guna2HtmlLabel34.Text = "Item No";
            // 
            // ItemNo_txt
            // 
            this.ItemNo_txt.Location = new System.Drawing.Point(277, 119);
            this.ItemNo_txt.Name = "ItemNo_txt";
            this.ItemNo_txt.Size = new System.Drawing.Size(80, 27);
            this.ItemNo_txt.TabIndex = 40;
            // 
            // guna2HtmlLabel35
            // 
            this.guna2HtmlLabel35.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel35.AutoSize = false;
            this.guna2HtmlLabel35.Location = new System.Drawing.Point(365, 100);
            this.guna2HtmlLabel35.Name = "guna2HtmlLabel35";
            this.guna2HtmlLabel35.Size = new System.Drawing.Size(95, 18);
            this.guna2HtmlLabel35.TabStop = false;
            this.guna2HtmlLabel35.Text = "Gross";
            // 
            // Amount_txt
            // 
            this.Amount_txt.Location = new System.Drawing.Point(365, 119);
            this.Amount_txt.Name = "Amount_txt";
            this.Amount_txt.Size = new System.Drawing.Size(95, 27);
            this.Amount_txt.TabIndex = 41;
            this.Amount_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Amount_txt_KeyPress);
            this.Amount_txt.TextChanged += new System.EventHandler(this.Amount_txt_TextChanged);
            // 
            // guna2HtmlLabel36
            // 
            this.guna2HtmlLabel36.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel36.AutoSize = false;
            this.guna2HtmlLabel36.Location = new System.Drawing.Point(468, 100);
            this.guna2HtmlLabel36.Name = "guna2HtmlLabel36";
            this.guna2HtmlLabel36.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel36.TabStop = false;
            this.guna2HtmlLabel36.Text = "Last Price";
            // 
            // Preval_lbl
            // 
            this.Preval_lbl.BackColor = System.Drawing.Color.Transparent;
            this.Preval_lbl.AutoSize = false;
            this.Preval_lbl.Location = new System.Drawing.Point(468, 122);
            this.Preval_lbl.Name = "Preval_lbl";
            this.Preval_lbl.Size = new System.Drawing.Size(80, 20);
            this.Preval_lbl.TabIndex = 42;
            this.Preval_lbl.Text = "0.00";
            // 
            // guna2HtmlLabel37
            // 
            this.guna2HtmlLabel37.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel37.AutoSize = false;
            this.guna2HtmlLabel37.Location = new System.Drawing.Point(556, 100);
            this.guna2HtmlLabel37.Name = "guna2HtmlLabel37";
            this.guna2HtmlLabel37.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel37.TabStop = false;
            this.guna2HtmlLabel37.Text = "Last Taxable";
            // 
            // PreTax_lbl
            // 
            this.PreTax_lbl.BackColor = System.Drawing.Color.Transparent;
            this.PreTax_lbl.AutoSize = false;
            this.PreTax_lbl.Location = new System.Drawing.Point(556, 122);
            this.PreTax_lbl.Name = "PreTax_lbl";
            this.PreTax_lbl.Size = new System.Drawing.Size(80, 20);
            this.PreTax_lbl.TabIndex = 43;
            this.PreTax_lbl.Text = "0.00";
            // 
            // ref_btn
            // 
            this.ref_btn.Location = new System.Drawing.Point(644, 114);
            this.ref_btn.Name = "ref_btn";
            this.ref_btn.Size = new System.Drawing.Size(90, 32);
            this.ref_btn.TabIndex = 44;
            this.ref_btn.Text = "Clear Line";
            this.ref_btn.Click += new System.EventHandler(this.ref_btn_Click);
            // 
            // Add1_btn
            // 
            this.Add1_btn.Location = new System.Drawing.Point(742, 114);
            this.Add1_btn.Name = "Add1_btn";
            this.Add1_btn.Size = new System.Drawing.Size(100, 32);
            this.Add1_btn.TabIndex = 45;
            this.Add1_btn.Text = "New Product";
            this.Add1_btn.Click += new System.EventHandler(this.Add1_btn_Click);
            // 
            // ProductRefresh_btn
            // 
            this.ProductRefresh_btn.Location = new System.Drawing.Point(850, 114);
            this.ProductRefresh_btn.Name = "ProductRefresh_btn";
            this.ProductRefresh_btn.Size = new System.Drawing.Size(85, 32);
            this.ProductRefresh_btn.TabIndex = 46;
            this.ProductRefresh_btn.Text = "Products";
            this.ProductRefresh_btn.Click += new System.EventHandler(this.ProductRefresh_btn_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(8, 222);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(1362, 250);
            this.dataGridView1.TabIndex = 47;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // dataGridView2
            // 
            this.dataGridView2.Location = new System.Drawing.Point(404, 64);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(420, 140);
            this.dataGridView2.TabIndex = 48;
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Visible = false;
            this.dataGridView2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellDoubleClick);
            this.dataGridView2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView2_KeyDown);
            // 
            // guna2CustomGradientPanel7
            // 
            this.guna2CustomGradientPanel7.Controls.Add(this.guna2HtmlLabel38);
            this.guna2CustomGradientPanel7.Controls.Add(this.NoOfItems_txt);
            this.guna2CustomGradientPanel7.Controls.Add(this.guna2HtmlLabel39);
            this.guna2CustomGradientPanel7.Controls.Add(this.TotTaxable_txt);
            this.guna2CustomGradientPanel7.Controls.Add(this.guna2HtmlLabel40);
            this.guna2CustomGradientPanel7.Controls.Add(this.ProdDisc_txt);
            this.guna2CustomGradientPanel7.Controls.Add(this.guna2HtmlLabel41);
            this.guna2CustomGradientPanel7.Controls.Add(this.SGSTTot_txt);
            this.guna2CustomGradientPanel7.Controls.Add(this.guna2HtmlLabel42);
            this.guna2CustomGradientPanel7.Controls.Add(this.CGSTTot_txt);
            this.guna2CustomGradientPanel7.Controls.Add(this.guna2HtmlLabel43);
            this.guna2CustomGradientPanel7.Controls.Add(this.IGSTTot_txt);
            this.guna2CustomGradientPanel7.Controls.Add(this.guna2HtmlLabel44);
            this.guna2CustomGradientPanel7.Controls.Add(this.CessTot_txt);
            this.guna2CustomGradientPanel7.Controls.Add(this.guna2HtmlLabel45);
            this.guna2CustomGradientPanel7.Controls.Add(this.pretotal_txt);
            this.guna2CustomGradientPanel7.Controls.Add(this.guna2HtmlLabel46);
            this.guna2CustomGradientPanel7.Controls.Add(this.Discount_txt);
            this.guna2CustomGradientPanel7.Controls.Add(this.guna2HtmlLabel47);
            this.guna2CustomGradientPanel7.Controls.Add(this.FinalDisocunt_txt);
            this.guna2CustomGradientPanel7.Controls.Add(this.guna2HtmlLabel48);
            this.guna2CustomGradientPanel7.Controls.Add(this.FinalTaxableamt_txt);
            this.guna2CustomGradientPanel7.Controls.Add(this.guna2HtmlLabel49);
            this.guna2CustomGradientPanel7.Controls.Add(this.RoundOff_txt);
            this.guna2CustomGradientPanel7.Controls.Add(this.guna2HtmlLabel50);
            this.guna2CustomGradientPanel7.Controls.Add(this.TotalAmount_txt);
            this.guna2CustomGradientPanel7.Controls.Add(this.groupBox3);
            this.guna2CustomGradientPanel7.Controls.Add(this.Save_btn);
            this.guna2CustomGradientPanel7.Controls.Add(this.Delete_btn);
            this.guna2CustomGradientPanel7.Controls.Add(this.Clear_btn);
            this.guna2CustomGradientPanel7.Controls.Add(this.Close_btn);
            this.guna2CustomGradientPanel7.Location = new System.Drawing.Point(0, 478);
            this.guna2CustomGradientPanel7.Name = "guna2CustomGradientPanel7";
            this.guna2CustomGradientPanel7.Size = new System.Drawing.Size(1380, 282);
            this.guna2CustomGradientPanel7.TabIndex = 49;
            this.guna2CustomGradientPanel7.Paint += new System.Windows.Forms.PaintEventHandler(this.guna2CustomGradientPanel7_Paint);
            // 
            // guna2HtmlLabel38
            // 
            this.guna2HtmlLabel38.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel38.AutoSize = false;
            this.guna2HtmlLabel38.Location = new System.Drawing.Point(8, 4);
            this.guna2HtmlLabel38.Name = "guna2HtmlLabel38";
            this.guna2HtmlLabel38.Size = new System.Drawing.Size(60, 18);
            this.guna2HtmlLabel38.TabStop = false;
            this.guna2HtmlLabel38.Text = "Items";
            // 
            // NoOfItems_txt
            // 
            this.NoOfItems_txt.Location = new System.Drawing.Point(8, 23);
            this.NoOfItems_txt.Name = "NoOfItems_txt";
            this.NoOfItems_txt.Size = new System.Drawing.Size(60, 27);
            this.NoOfItems_txt.TabIndex = 50;
            // 
            // guna2HtmlLabel39
            // 
            this.guna2HtmlLabel39.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel39.AutoSize = false;
            this.guna2HtmlLabel39.Location = new System.Drawing.Point(76, 4);
            this.guna2HtmlLabel39.Name = "guna2HtmlLabel39";
            this.guna2HtmlLabel39.Size = new System.Drawing.Size(95, 18);
            this.guna2HtmlLabel39.TabStop = false;
            this.guna2HtmlLabel39.Text = "Taxable";
            // 
            // TotTaxable_txt
            // 
            this.TotTaxable_txt.Location = new System.Drawing.Point(76, 23);
            this.TotTaxable_txt.Name = "TotTaxable_txt";
            this.TotTaxable_txt.Size = new System.Drawing.Size(95, 27);
            this.TotTaxable_txt.TabIndex = 51;
            // 
            // guna2HtmlLabel40
            // 
            this.guna2HtmlLabel40.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel40.AutoSize = false;
            this.guna2HtmlLabel40.Location = new System.Drawing.Point(179, 4);
            this.guna2HtmlLabel40.Name = "guna2HtmlLabel40";
            this.guna2HtmlLabel40.Size = new System.Drawing.Size(85, 18);
            this.guna2HtmlLabel40.TabStop = false;
            this.guna2HtmlLabel40.Text = "Item Disc";
            // 
            // ProdDisc_txt
            // 
            this.ProdDisc_txt.Location = new System.Drawing.Point(179, 23);
            this.ProdDisc_txt.Name = "ProdDisc_txt";
            this.ProdDisc_txt.Size = new System.Drawing.Size(85, 27);
            this.ProdDisc_txt.TabIndex = 52;
            // 
            // guna2HtmlLabel41
            // 
            this.guna2HtmlLabel41.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel41.AutoSize = false;
            this.guna2HtmlLabel41.Location = new System.Drawing.Point(272, 4);
            this.guna2HtmlLabel41.Name = "guna2HtmlLabel41";
            this.guna2HtmlLabel41.Size = new System.Drawing.Size(85, 18);
            this.guna2HtmlLabel41.TabStop = false;
            this.guna2HtmlLabel41.Text = "SGST";
            // 
            // SGSTTot_txt
            // 
            this.SGSTTot_txt.Location = new System.Drawing.Point(272, 23);
            this.SGSTTot_txt.Name = "SGSTTot_txt";
            this.SGSTTot_txt.Size = new System.Drawing.Size(85, 27);
            this.SGSTTot_txt.TabIndex = 53;
            // 
            // guna2HtmlLabel42
            // 
            this.guna2HtmlLabel42.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel42.AutoSize = false;
            this.guna2HtmlLabel42.Location = new System.Drawing.Point(365, 4);
            this.guna2HtmlLabel42.Name = "guna2HtmlLabel42";
            this.guna2HtmlLabel42.Size = new System.Drawing.Size(85, 18);
            this.guna2HtmlLabel42.TabStop = false;
            this.guna2HtmlLabel42.Text = "CGST";
            // 
            // CGSTTot_txt
            // 
            this.CGSTTot_txt.Location = new System.Drawing.Point(365, 23);
            this.CGSTTot_txt.Name = "CGSTTot_txt";
            this.CGSTTot_txt.Size = new System.Drawing.Size(85, 27);
            this.CGSTTot_txt.TabIndex = 54;
            // 
            // guna2HtmlLabel43
            // 
            this.guna2HtmlLabel43.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel43.AutoSize = false;
            this.guna2HtmlLabel43.Location = new System.Drawing.Point(458, 4);
            this.guna2HtmlLabel43.Name = "guna2HtmlLabel43";
            this.guna2HtmlLabel43.Size = new System.Drawing.Size(85, 18);
            this.guna2HtmlLabel43.TabStop = false;
            this.guna2HtmlLabel43.Text = "IGST";
            // 
            // IGSTTot_txt
            // 
            this.IGSTTot_txt.Location = new System.Drawing.Point(458, 23);
            this.IGSTTot_txt.Name = "IGSTTot_txt";
            this.IGSTTot_txt.Size = new System.Drawing.Size(85, 27);
            this.IGSTTot_txt.TabIndex = 55;
            // 
            // guna2HtmlLabel44
            // 
            this.guna2HtmlLabel44.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel44.AutoSize = false;
            this.guna2HtmlLabel44.Location = new System.Drawing.Point(551, 4);
            this.guna2HtmlLabel44.Name = "guna2HtmlLabel44";
            this.guna2HtmlLabel44.Size = new System.Drawing.Size(85, 18);
            this.guna2HtmlLabel44.TabStop = false;
            this.guna2HtmlLabel44.Text = "Cess";
            // 
            // CessTot_txt
            // 
            this.CessTot_txt.Location = new System.Drawing.Point(551, 23);
            this.CessTot_txt.Name = "CessTot_txt";
            this.CessTot_txt.Size = new System.Drawing.Size(85, 27);
            this.CessTot_txt.TabIndex = 56;
            // 
            // guna2HtmlLabel45
            // 
            this.guna2HtmlLabel45.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel45.AutoSize = false;
            this.guna2HtmlLabel45.Location = new System.Drawing.Point(644, 4);
            this.guna2HtmlLabel45.Name = "guna2HtmlLabel45";
            this.guna2HtmlLabel45.Size = new System.Drawing.Size(95, 18);
            this.guna2HtmlLabel45.TabStop = false;
            this.guna2HtmlLabel45.Text = "Gross";
            // 
            // pretotal_txt
            // 
            this.pretotal_txt.Location = new System.Drawing.Point(644, 23);
            this.pretotal_txt.Name = "pretotal_txt";
            this.pretotal_txt.Size = new System.Drawing.Size(95, 27);
            this.pretotal_txt.TabIndex = 57;
            // 
            // guna2HtmlLabel46
            // 
            this.guna2HtmlLabel46.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel46.AutoSize = false;
            this.guna2HtmlLabel46.Location = new System.Drawing.Point(747, 4);
            this.guna2HtmlLabel46.Name = "guna2HtmlLabel46";
            this.guna2HtmlLabel46.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel46.TabStop = false;
            this.guna2HtmlLabel46.Text = "Bill Disc %";
            // 
            // Discount_txt
            // 
            this.Discount_txt.Location = new System.Drawing.Point(747, 23);
            this.Discount_txt.Name = "Discount_txt";
            this.Discount_txt.Size = new System.Drawing.Size(80, 27);
            this.Discount_txt.TabIndex = 58;
            this.Discount_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Discount_txt_KeyDown);
            // 
            // guna2HtmlLabel47
            // 
            this.guna2HtmlLabel47.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel47.AutoSize = false;
            this.guna2HtmlLabel47.Location = new System.Drawing.Point(835, 4);
            this.guna2HtmlLabel47.Name = "guna2HtmlLabel47";
            this.guna2HtmlLabel47.Size = new System.Drawing.Size(95, 18);
            this.guna2HtmlLabel47.TabStop = false;
            this.guna2HtmlLabel47.Text = "Bill Disc Amt";
            // 
            // FinalDisocunt_txt
            // 
            this.FinalDisocunt_txt.Location = new System.Drawing.Point(835, 23);
            this.FinalDisocunt_txt.Name = "FinalDisocunt_txt";
            this.FinalDisocunt_txt.Size = new System.Drawing.Size(95, 27);
            this.FinalDisocunt_txt.TabIndex = 59;
            this.FinalDisocunt_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FinalDisocunt_txt_KeyDown);
            this.FinalDisocunt_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FinalDisocunt_txt_KeyPress);
            // 
            // guna2HtmlLabel48
            // 
            this.guna2HtmlLabel48.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel48.AutoSize = false;
            this.guna2HtmlLabel48.Location = new System.Drawing.Point(938, 4);
            this.guna2HtmlLabel48.Name = "guna2HtmlLabel48";
            this.guna2HtmlLabel48.Size = new System.Drawing.Size(95, 18);
            this.guna2HtmlLabel48.TabStop = false;
            this.guna2HtmlLabel48.Text = "Final Taxable";
            // 
            // FinalTaxableamt_txt
            // 
            this.FinalTaxableamt_txt.Location = new System.Drawing.Point(938, 23);
            this.FinalTaxableamt_txt.Name = "FinalTaxableamt_txt";
            this.FinalTaxableamt_txt.Size = new System.Drawing.Size(95, 27);
            this.FinalTaxableamt_txt.TabIndex = 60;
            // 
            // guna2HtmlLabel49
            // 
            this.guna2HtmlLabel49.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel49.AutoSize = false;
            this.guna2HtmlLabel49.Location = new System.Drawing.Point(1041, 4);
            this.guna2HtmlLabel49.Name = "guna2HtmlLabel49";
            this.guna2HtmlLabel49.Size = new System.Drawing.Size(85, 18);
            this.guna2HtmlLabel49.TabStop = false;
            this.guna2HtmlLabel49.Text = "Round Off";
            // 
            // RoundOff_txt
            // 
            this.RoundOff_txt.Location = new System.Drawing.Point(1041, 23);
            this.RoundOff_txt.Name = "RoundOff_txt";
            this.RoundOff_txt.Size = new System.Drawing.Size(85, 27);
            this.RoundOff_txt.TabIndex = 61;
            this.RoundOff_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RoundOff_txt_KeyDown);
            this.RoundOff_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RoundOff_txt_KeyPress);
            // 
            // guna2HtmlLabel50
            // 
            this.guna2HtmlLabel50.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel50.AutoSize = false;
            this.guna2HtmlLabel50.Location = new System.Drawing.Point(1134, 4);
            this.guna2HtmlLabel50.Name = "guna2HtmlLabel50";
            this.guna2HtmlLabel50.Size = new System.Drawing.Size(110, 18);
            this.guna2HtmlLabel50.TabStop = false;
            this.guna2HtmlLabel50.Text = "Total";
            // 
            // TotalAmount_txt
            // 
            this.TotalAmount_txt.Location = new System.Drawing.Point(1134, 23);
            this.TotalAmount_txt.Name = "TotalAmount_txt";
            this.TotalAmount_txt.Size = new System.Drawing.Size(110, 27);
            this.TotalAmount_txt.TabIndex = 62;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.guna2HtmlLabel51);
            this.groupBox3.Controls.Add(this.SGST0_txt);
            this.groupBox3.Controls.Add(this.guna2HtmlLabel52);
            this.groupBox3.Controls.Add(this.SGST25_txt);
            this.groupBox3.Controls.Add(this.guna2HtmlLabel53);
            this.groupBox3.Controls.Add(this.SGST6_txt);
            this.groupBox3.Controls.Add(this.guna2HtmlLabel54);
            this.groupBox3.Controls.Add(this.SGST9_txt);
            this.groupBox3.Controls.Add(this.guna2HtmlLabel55);
            this.groupBox3.Controls.Add(this.SGST14_txt);
            this.groupBox3.Controls.Add(this.guna2HtmlLabel56);
            this.groupBox3.Controls.Add(this.CGST0_txt);
            this.groupBox3.Controls.Add(this.guna2HtmlLabel57);
            this.groupBox3.Controls.Add(this.CGST25_txt);
            this.groupBox3.Controls.Add(this.guna2HtmlLabel58);
            this.groupBox3.Controls.Add(this.CGST6_txt);
            this.groupBox3.Controls.Add(this.guna2HtmlLabel59);
            this.groupBox3.Controls.Add(this.CGST9_txt);
            this.groupBox3.Controls.Add(this.guna2HtmlLabel60);
            this.groupBox3.Controls.Add(this.CGST14_txt);
            this.groupBox3.Controls.Add(this.guna2HtmlLabel61);
            this.groupBox3.Controls.Add(this.IGST0_txt);
            this.groupBox3.Controls.Add(this.guna2HtmlLabel62);
            this.groupBox3.Controls.Add(this.IGST5_txt);
            this.groupBox3.Controls.Add(this.guna2HtmlLabel63);
            this.groupBox3.Controls.Add(this.IGST12_txt);
            this.groupBox3.Controls.Add(this.guna2HtmlLabel64);
            this.groupBox3.Controls.Add(this.IGST18_txt);
            this.groupBox3.Controls.Add(this.guna2HtmlLabel65);
            this.groupBox3.Controls.Add(this.IGST28_txt);
            this.groupBox3.Controls.Add(this.guna2HtmlLabel66);
            this.groupBox3.Controls.Add(this.cess1_txt);
            this.groupBox3.Location = new System.Drawing.Point(8, 54);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(940, 116);
            this.groupBox3.TabIndex = 63;
            this.groupBox3.Text = "GST by rate";
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // guna2HtmlLabel51
            // 
            this.guna2HtmlLabel51.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel51.AutoSize = false;
            this.guna2HtmlLabel51.Location = new System.Drawing.Point(8, 14);
            this.guna2HtmlLabel51.Name = "guna2HtmlLabel51";
            this.guna2HtmlLabel51.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel51.TabStop = false;
            this.guna2HtmlLabel51.Text = "SGST 0%";
            // 
            // SGST0_txt
            // 
            this.SGST0_txt.Location = new System.Drawing.Point(8, 33);
            this.SGST0_txt.Name = "SGST0_txt";
            this.SGST0_txt.Size = new System.Drawing.Size(80, 27);
            this.SGST0_txt.TabIndex = 64;
            // 
            // guna2HtmlLabel52
            // 
            this.guna2HtmlLabel52.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel52.AutoSize = false;
            this.guna2HtmlLabel52.Location = new System.Drawing.Point(96, 14);
            this.guna2HtmlLabel52.Name = "guna2HtmlLabel52";
            this.guna2HtmlLabel52.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel52.TabStop = false;
            this.guna2HtmlLabel52.Text = "SGST 2.5%";
            // 
            // SGST25_txt
            // 
            this.SGST25_txt.Location = new System.Drawing.Point(96, 33);
            this.SGST25_txt.Name = "SGST25_txt";
            this.SGST25_txt.Size = new System.Drawing.Size(80, 27);
            this.SGST25_txt.TabIndex = 65;
            // 
            // guna2HtmlLabel53
            // 
            this.guna2HtmlLabel53.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel53.AutoSize = false;
            this.guna2HtmlLabel53.Location = new System.Drawing.Point(184, 14);
            this.guna2HtmlLabel53.Name = "guna2HtmlLabel53";
            this.guna2HtmlLabel53.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel53.TabStop = false;
            this.guna2HtmlLabel53.Text = "SGST 6%";
            // 
            // SGST6_txt
            // 
            this.SGST6_txt.Location = new System.Drawing.Point(184, 33);
            this.SGST6_txt.Name = "SGST6_txt";
            this.SGST6_txt.Size = new System.Drawing.Size(80, 27);
            this.SGST6_txt.TabIndex = 66;
            // 
            // guna2HtmlLabel54
            // 
            this.guna2HtmlLabel54.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel54.AutoSize = false;
            this.guna2HtmlLabel54.Location = new System.Drawing.Point(272, 14);
            this.guna2HtmlLabel54.Name = "guna2HtmlLabel54";
            this.guna2HtmlLabel54.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel54.TabStop = false;
            this.guna2HtmlLabel54.Text = "SGST 9%";
            // 
            // SGST9_txt
            // 
            this.SGST9_txt.Location = new System.Drawing.Point(272, 33);
            this.SGST9_txt.Name = "SGST9_txt";
            this.SGST9_txt.Size = new System.Drawing.Size(80, 27);
            this.SGST9_txt.TabIndex = 67;
            // 
            // guna2HtmlLabel55
            // 
            this.guna2HtmlLabel55.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel55.AutoSize = false;
            this.guna2HtmlLabel55.Location = new System.Drawing.Point(360, 14);
            this.guna2HtmlLabel55.Name = "guna2HtmlLabel55";
            this.guna2HtmlLabel55.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel55.TabStop = false;
            this.guna2HtmlLabel55.Text = "SGST 14%";
            // 
            // SGST14_txt
            // 
            this.SGST14_txt.Location = new System.Drawing.Point(360, 33);
            this.SGST14_txt.Name = "SGST14_txt";
            this.SGST14_txt.Size = new System.Drawing.Size(80, 27);
            this.SGST14_txt.TabIndex = 68;
            // 
            // guna2HtmlLabel56
            // 
            this.guna2HtmlLabel56.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel56.AutoSize = false;
            this.guna2HtmlLabel56.Location = new System.Drawing.Point(448, 14);
            this.guna2HtmlLabel56.Name = "guna2HtmlLabel56";
            this.guna2HtmlLabel56.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel56.TabStop = false;
            this.guna2HtmlLabel56.Text = "CGST 0%";
            // 
            // CGST0_txt
            // 
            this.CGST0_txt.Location = new System.Drawing.Point(448, 33);
            this.CGST0_txt.Name = "CGST0_txt";
            this.CGST0_txt.Size = new System.Drawing.Size(80, 27);
            this.CGST0_txt.TabIndex = 69;
            // 
            // guna2HtmlLabel57
            // 
            this.guna2HtmlLabel57.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel57.AutoSize = false;
            this.guna2HtmlLabel57.Location = new System.Drawing.Point(536, 14);
            this.guna2HtmlLabel57.Name = "guna2HtmlLabel57";
            this.guna2HtmlLabel57.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel57.TabStop = false;
            this.guna2HtmlLabel57.Text = "CGST 2.5%";
            // 
            // CGST25_txt
            // 
            this.CGST25_txt.Location = new System.Drawing.Point(536, 33);
            this.CGST25_txt.Name = "CGST25_txt";
            this.CGST25_txt.Size = new System.Drawing.Size(80, 27);
            this.CGST25_txt.TabIndex = 70;
            // 
            // guna2HtmlLabel58
            // 
            this.guna2HtmlLabel58.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel58.AutoSize = false;
            this.guna2HtmlLabel58.Location = new System.Drawing.Point(624, 14);
            this.guna2HtmlLabel58.Name = "guna2HtmlLabel58";
            this.guna2HtmlLabel58.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel58.TabStop = false;
            this.guna2HtmlLabel58.Text = "CGST 6%";
            // 
            // CGST6_txt
            // 
            this.CGST6_txt.Location = new System.Drawing.Point(624, 33);
            this.CGST6_txt.Name = "CGST6_txt";
            this.CGST6_txt.Size = new System.Drawing.Size(80, 27);
            this.CGST6_txt.TabIndex = 71;
            // 
            // guna2HtmlLabel59
            // 
            this.guna2HtmlLabel59.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel59.AutoSize = false;
            this.guna2HtmlLabel59.Location = new System.Drawing.Point(712, 14);
            this.guna2HtmlLabel59.Name = "guna2HtmlLabel59";
            this.guna2HtmlLabel59.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel59.TabStop = false;
            this.guna2HtmlLabel59.Text = "CGST 9%";
            // 
            // CGST9_txt
            // 
            this.CGST9_txt.Location = new System.Drawing.Point(712, 33);
            this.CGST9_txt.Name = "CGST9_txt";
            this.CGST9_txt.Size = new System.Drawing.Size(80, 27);
            this.CGST9_txt.TabIndex = 72;
            // 
            // guna2HtmlLabel60
            // 
            this.guna2HtmlLabel60.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel60.AutoSize = false;
            this.guna2HtmlLabel60.Location = new System.Drawing.Point(800, 14);
            this.guna2HtmlLabel60.Name = "guna2HtmlLabel60";
            this.guna2HtmlLabel60.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel60.TabStop = false;
            this.guna2HtmlLabel60.Text = "CGST 14%";
            // 
            // CGST14_txt
            // 
            this.CGST14_txt.Location = new System.Drawing.Point(800, 33);
            this.CGST14_txt.Name = "CGST14_txt";
            this.CGST14_txt.Size = new System.Drawing.Size(80, 27);
            this.CGST14_txt.TabIndex = 73;
            // 
            // guna2HtmlLabel61
            // 
            this.guna2HtmlLabel61.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel61.AutoSize = false;
            this.guna2HtmlLabel61.Location = new System.Drawing.Point(8, 62);
            this.guna2HtmlLabel61.Name = "guna2HtmlLabel61";
            this.guna2HtmlLabel61.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel61.TabStop = false;
            this.guna2HtmlLabel61.Text = "IGST 0%";
            // 
            // IGST0_txt
            // 
            this.IGST0_txt.Location = new System.Drawing.Point(8, 81);
            this.IGST0_txt.Name = "IGST0_txt";
            this.IGST0_txt.Size = new System.Drawing.Size(80, 27);
            this.IGST0_txt.TabIndex = 74;
            // 
            // guna2HtmlLabel62
            // 
            this.guna2HtmlLabel62.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel62.AutoSize = false;
            this.guna2HtmlLabel62.Location = new System.Drawing.Point(96, 62);
            this.guna2HtmlLabel62.Name = "guna2HtmlLabel62";
            this.guna2HtmlLabel62.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel62.TabStop = false;
            this.guna2HtmlLabel62.Text = "IGST 5%";
            // 
            // IGST5_txt
            // 
            this.IGST5_txt.Location = new System.Drawing.Point(96, 81);
            this.IGST5_txt.Name = "IGST5_txt";
            this.IGST5_txt.Size = new System.Drawing.Size(80, 27);
            this.IGST5_txt.TabIndex = 75;
            // 
            // guna2HtmlLabel63
            // 
            this.guna2HtmlLabel63.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel63.AutoSize = false;
            this.guna2HtmlLabel63.Location = new System.Drawing.Point(184, 62);
            this.guna2HtmlLabel63.Name = "guna2HtmlLabel63";
            this.guna2HtmlLabel63.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel63.TabStop = false;
            this.guna2HtmlLabel63.Text = "IGST 12%";
            // 
            // IGST12_txt
            // 
            this.IGST12_txt.Location = new System.Drawing.Point(184, 81);
            this.IGST12_txt.Name = "IGST12_txt";
            this.IGST12_txt.Size = new System.Drawing.Size(80, 27);
            this.IGST12_txt.TabIndex = 76;
            // 
            // guna2HtmlLabel64
            // 
            this.guna2HtmlLabel64.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel64.AutoSize = false;
            this.guna2HtmlLabel64.Location = new System.Drawing.Point(272, 62);
            this.guna2HtmlLabel64.Name = "guna2HtmlLabel64";
            this.guna2HtmlLabel64.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel64.TabStop = false;
            this.guna2HtmlLabel64.Text = "IGST 18%";
            // 
            // IGST18_txt
            // 
            this.IGST18_txt.Location = new System.Drawing.Point(272, 81);
            this.IGST18_txt.Name = "IGST18_txt";
            this.IGST18_txt.Size = new System.Drawing.Size(80, 27);
            this.IGST18_txt.TabIndex = 77;
            // 
            // guna2HtmlLabel65
            // 
            this.guna2HtmlLabel65.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel65.AutoSize = false;
            this.guna2HtmlLabel65.Location = new System.Drawing.Point(360, 62);
            this.guna2HtmlLabel65.Name = "guna2HtmlLabel65";
            this.guna2HtmlLabel65.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel65.TabStop = false;
            this.guna2HtmlLabel65.Text = "IGST 28%";
            // 
            // IGST28_txt
            // 
            this.IGST28_txt.Location = new System.Drawing.Point(360, 81);
            this.IGST28_txt.Name = "IGST28_txt";
            this.IGST28_txt.Size = new System.Drawing.Size(80, 27);
            this.IGST28_txt.TabIndex = 78;
            // 
            // guna2HtmlLabel66
            // 
            this.guna2HtmlLabel66.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel66.AutoSize = false;
            this.guna2HtmlLabel66.Location = new System.Drawing.Point(448, 62);
            this.guna2HtmlLabel66.Name = "guna2HtmlLabel66";
            this.guna2HtmlLabel66.Size = new System.Drawing.Size(80, 18);
            this.guna2HtmlLabel66.TabStop = false;
            this.guna2HtmlLabel66.Text = "Cess";
            // 
            // cess1_txt
            // 
            this.cess1_txt.Location = new System.Drawing.Point(448, 81);
            this.cess1_txt.Name = "cess1_txt";
            this.cess1_txt.Size = new System.Drawing.Size(80, 27);
            this.cess1_txt.TabIndex = 79;
            // 
            // Save_btn
            // 
            this.Save_btn.Location = new System.Drawing.Point(8, 186);
            this.Save_btn.Name = "Save_btn";
            this.Save_btn.Size = new System.Drawing.Size(100, 32);
            this.Save_btn.TabIndex = 80;
            this.Save_btn.Text = "Update";
            this.Save_btn.Click += new System.EventHandler(this.Save_btn_Click);
            // 
            // Delete_btn
            // 
            this.Delete_btn.Location = new System.Drawing.Point(116, 186);
            this.Delete_btn.Name = "Delete_btn";
            this.Delete_btn.Size = new System.Drawing.Size(100, 32);
            this.Delete_btn.TabIndex = 81;
            this.Delete_btn.Text = "Delete";
            this.Delete_btn.Click += new System.EventHandler(this.Delete_btn_Click);
            // 
            // Clear_btn
            // 
            this.Clear_btn.Location = new System.Drawing.Point(224, 186);
            this.Clear_btn.Name = "Clear_btn";
            this.Clear_btn.Size = new System.Drawing.Size(100, 32);
            this.Clear_btn.TabIndex = 82;
            this.Clear_btn.Text = "Clear";
            this.Clear_btn.Click += new System.EventHandler(this.Clear_btn_Click);
            // 
            // Close_btn
            // 
            this.Close_btn.Location = new System.Drawing.Point(332, 186);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Size = new System.Drawing.Size(100, 32);
            this.Close_btn.TabIndex = 83;
            this.Close_btn.Text = "Close";
            this.Close_btn.Click += new System.EventHandler(this.Close_btn_Click);
            this.dataGridView1.Columns.Add("productname", "Product");
            this.dataGridView1.Columns.Add("hsn", "HSN");
            this.dataGridView1.Columns.Add("unitprice", "Unit Price");
            this.dataGridView1.Columns.Add("qty", "Qty");
            this.dataGridView1.Columns.Add("disperc", "Disc %");
            this.dataGridView1.Columns.Add("disamount", "Disc Amt");
            this.dataGridView1.Columns.Add("taxable", "Taxable");
            this.dataGridView1.Columns.Add("sgstperc", "SGST %");
            this.dataGridView1.Columns.Add("sgstamount", "SGST");
            this.dataGridView1.Columns.Add("cgstperc", "CGST %");
            this.dataGridView1.Columns.Add("cgstamount", "CGST");
            this.dataGridView1.Columns.Add("igstperc", "IGST %");
            this.dataGridView1.Columns.Add("igstamount", "IGST");
            this.dataGridView1.Columns.Add("cessperc", "Cess %");
            this.dataGridView1.Columns.Add("cessamount", "Cess");
            this.dataGridView1.Columns.Add("amount", "Amount");
            this.dataGridView1.Columns.Add("id", "Id");
            this.dataGridView1.Columns.Add("itemcode", "Product ID");
            this.dataGridView1.Columns.Add("barcode", "Barcode");
            this.dataGridView1.Columns.Add("cat", "Category");
            this.dataGridView1.Columns.Add("itemmrp", "MRP");
            this.dataGridView1.Columns.Add("salesamount", "Sales Price");
            this.dataGridView1.Columns.Add("retailperc", "Retail %");
            this.dataGridView1.Columns.Add("retailamount", "Margin");
            this.dataGridView1.Columns.Add("retailsalesamount", "Retail Price");
            this.dataGridView1.Columns.Add("itemid", "Item No");
            this.dataGridView1.Columns.Add("sno1", "S.No");
            this.dataGridView1.Columns.Add("wholesaleamount", "Wholesale");
            // 
            // PurchaseEditfrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1380, 760);
            this.Controls.Add(this.guna2CustomGradientPanel3);
            this.Controls.Add(this.Close_pnl);
            this.Controls.Add(this.guna2CustomGradientPanel6);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.guna2CustomGradientPanel7);
            this.Name = "PurchaseEditfrm";
            this.Text = "Purchase Edit";
            this.Load += new System.EventHandler(this.PurchaseEditfrm_Load);
            this.guna2CustomGradientPanel3.ResumeLayout(false);
            this.Close_pnl.ResumeLayout(false);
            this.guna2CustomGradientPanel6.ResumeLayout(false);
            this.guna2CustomGradientPanel7.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        private void MRP_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void UnitPrice1_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void SalesPrice_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void ShachetQty_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
                MessageBox.Show("kindly check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
            }
        }

        private void DisPerc_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void DisAmt_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void CurCGSTPerc_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void CurCGSTAmt_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void CurSGSTPerc_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void CurSGSTAmt_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void CurIGSTPerc_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void CurCessPerc_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void CurCessAmount_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void Taxable_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
            }
        }

        private void Amount_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
            }
        }

        private void FinalDisocunt_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
            }
        }

        private void RoundOff_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
            }
        }

        private void Amount_txt_TextChanged(object sender, EventArgs e)
        {

        }

        private void Close_pnl_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        private void CurIGSTAmt_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void AgentName_combo_KeyDown(object sender, KeyEventArgs e)
        {
            AgentName_combo.DroppedDown = false;
        }
        private void ProductName_combo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLetter(e.KeyChar))
            {
                // Convert lowercase to uppercase
                e.KeyChar = char.ToUpper(e.KeyChar);
            }
        }
        private void Category_Combo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLetter(e.KeyChar))
            {
                // Convert lowercase to uppercase
                e.KeyChar = char.ToUpper(e.KeyChar);
            }
        }
        private void RecordNo_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        private void InvoiceNo_txt_TextChanged(object sender, EventArgs e)
        {

        }

        private void UnitPrice1_txt_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                SetPurchaseGSTByPrice();

                if (SalesPrice_txt.Text == "")
                {
                    SalesPrice_txt.Text = "0";
                }
                decimal amt = Convert.ToDecimal(SalesPrice_txt.Text);

                if (amt == 0)
                {
                    SalesPrice_txt.Focus();
                }
                else
                {
                    ShachetQty_txt.Focus();
                }
            }
        }

        private void guna2CustomGradientPanel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void guna2GradientButton2_Click(object sender, EventArgs e)
        {
            SalesShop.Setting.AgentInfo ag = new Setting.AgentInfo(role, username);
            ag.Show();
        }

        private void guna2GradientButton3_Click(object sender, EventArgs e)
        {
            agentcombo();
        }

        private void guna2CustomGradientPanel6_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow item in dataGridView1.Rows)
                {
                    if (item.Cells[0].Selected)
                    {
                        indexRow = e.RowIndex;
                        gridsignal = "yes";

                        getidres = item.Cells[16].Value.ToString();
                        if (getidres != "null")
                        {
                            string getqry = "select * from PurchaseDetails_tbl where id=@id";
                            SqlCommand cmd = new SqlCommand(getqry, DataBase.con);
                            cmd.Parameters.AddWithValue("@id", getidres);
                            SqlDataReader dr = cmd.ExecuteReader();
                            if (dr.Read())
                            {
                                ProductName_combo.Text = dr["productname"].ToString();
                                Category_Combo.Text = dr["cat"].ToString();
                                UnitPrice1_txt.Text = dr["mrp"].ToString();
                                HSN_txt.Text = dr["hsn"].ToString();
                                ShachetQty_txt.Text = dr["qty"].ToString();
                                DisPerc_txt.Text = dr["disperc"].ToString();
                                DisAmt_txt.Text = dr["disamount"].ToString();
                                Taxable_txt.Text = dr["taxable"].ToString();
                                CurSGSTPerc_txt.Text = dr["sgstperc"].ToString();
                                CurSGSTAmt_txt.Text = dr["sgstamount"].ToString();
                                CurCGSTPerc_txt.Text = dr["cgstperc"].ToString();
                                CurCGSTAmt_txt.Text = dr["cgstamount"].ToString();
                                CurIGSTPerc_txt.Text = dr["igstperc"].ToString();
                                CurIGSTAmt_txt.Text = dr["igstamount"].ToString();
                                FinAmount_txt.Text = dr["amount"].ToString();
                                CurCessPerc_txt.Text = dr["cessperc"].ToString();
                                CurCessAmount_txt.Text = dr["cessamount"].ToString();
                                SalesPrice_txt.Text = dr["salesamount"].ToString();
                                MRP_txt.Text = dr["itemmrp"].ToString();
                                ItemNo_txt.Text = dr["itemid"].ToString();
                                serno = dr["sno"].ToString();
                            }
                            dr.Close();
                            CurSGSTAmt_txt.Text = item.Cells[8].Value.ToString();
                            CurIGSTPerc_txt.Text = item.Cells[11].Value.ToString();
                            CurIGSTAmt_txt.Text = item.Cells[12].Value.ToString();
                            CurCGSTAmt_txt.Text = item.Cells[10].Value.ToString();
                            ProductName_combo.Focus();
                        }
                        else
                        {
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex);
            }
        }

        private void Disc()
        {
            if (Discount_txt.Text == "")
            {
                Discount_txt.Text = "0";
            }

            decimal tot = 0;

            decimal per_no = 0;

            decimal tot_25 = 0;
            decimal tot_26 = 0;
            decimal tot_27 = 0;
            decimal tot_28 = 0;
            decimal tot_29 = 0;

            decimal tax25 = 0;
            decimal tax9 = 0;
            decimal tax14 = 0;

            decimal val2;
            decimal val3;

            decimal val6;
            decimal val7;

            decimal val8;
            decimal val9;

            decimal val20;
            decimal val21;
            decimal val210;

            decimal val30;
            decimal val31;
            decimal val310;
            decimal per = Convert.ToDecimal(Discount_txt.Text);

            if (gstmethod == "Including")
            {
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    string strper = dataGridView1.Rows[i].Cells[7].Value.ToString();

                    if (strper == "0")
                    {
                        tot_25 = tot_25 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                    }
                    else if (strper == "2.5")
                    {
                        tot_26 = tot_26 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                    }
                    else if (strper == "6")
                    {
                        tot_27 = tot_27 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                    }
                    else if (strper == "9")
                    {
                        tot_28 = tot_28 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                    }
                    else if (strper == "14")
                    {
                        tot_29 = tot_29 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }

                decimal totval = 0;

                for (int a = 0; a < dataGridView1.Rows.Count; a++)
                {
                    totval = totval + Convert.ToDecimal(dataGridView1.Rows[a].Cells[15].Value);
                }

                string str5 = totval.ToString();

                per_no = Convert.ToDecimal(str5);

                decimal vall5 = Convert.ToDecimal(per_no) * Convert.ToDecimal(Discount_txt.Text);

                decimal roundofff = vall5 / 100;

                FinalDisocunt_txt.Text = roundofff.ToString("0.00");

                decimal vall7 = per_no - Convert.ToDecimal(FinalDisocunt_txt.Text);
                TotalAmount_txt.Text = vall7.ToString("0.00");
                gettotal1 = vall7;
            }
            else
            {
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    string strper = dataGridView1.Rows[i].Cells[7].Value.ToString();

                    if (strper == "0")
                    {
                        tot_25 = tot_25 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                    }
                    else if (strper == "2.5")
                    {
                        tot_26 = tot_26 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                    }
                    else if (strper == "6")
                    {
                        tot_27 = tot_27 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                    }
                    else if (strper == "9")
                    {
                        tot_28 = tot_28 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                    }
                    else if (strper == "14")
                    {
                        tot_29 = tot_29 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }

                per_no = Convert.ToDecimal(TotTaxable_txt.Text);
                decimal vall5 = Convert.ToDecimal(per_no) * Convert.ToDecimal(Discount_txt.Text);

                decimal roundofff = vall5 / 100;

                FinalDisocunt_txt.Text = roundofff.ToString("0.00");

                decimal vall7 = per_no - Convert.ToDecimal(FinalDisocunt_txt.Text);
                FinalTaxableamt_txt.Text = vall7.ToString("0.00");
            }


            val2 = Convert.ToDecimal(tot_26);
            val3 = (val2) * (per) / 100;
            val6 = (val2) - (val3);

            val8 = Convert.ToDecimal(tot_27);
            val9 = (val8) * (per) / 100;
            val7 = (val8) - (val9);

            val20 = Convert.ToDecimal(tot_28);
            val21 = (val20) * (per) / 100;
            val210 = (val20) - (val21);

            val30 = Convert.ToDecimal(tot_29);
            val31 = (val30) * (per) / 100;
            val310 = (val30) - (val31);

            string val11 = "2.5";
            string val12 = "6";
            string val13 = "9";
            string val14 = "14";

            if (gstmethod == "Including")
            {
                decimal mul1 = (Convert.ToDecimal(val6)) * (Convert.ToDecimal(val11));
                tax25 = mul1 / 105;
            }

            else if (gstmethod == "Excluding")
            {
                decimal mul1 = (Convert.ToDecimal(val6)) * (Convert.ToDecimal(val11));
                tax25 = mul1 / 100;
            }


            if (gstmethod == "Including")
            {
                decimal val24 = (Convert.ToDecimal(val7)) * (Convert.ToDecimal(val12));
                tot = val24 / 112;
            }
            else if (gstmethod == "Excluding")
            {
                decimal val24 = (Convert.ToDecimal(val7)) * (Convert.ToDecimal(val12));
                tot = val24 / 100;
            }



            if (gstmethod == "Including")
            {
                decimal mul = (Convert.ToDecimal(val210)) * (Convert.ToDecimal(val13));
                tax9 = mul / 118;
            }
            else if (gstmethod == "Excluding")
            {
                decimal mul = (Convert.ToDecimal(val210)) * (Convert.ToDecimal(val13));
                tax9 = mul / 100;
            }



            if (gstmethod == "Including")
            {
                decimal mul = (Convert.ToDecimal(val310)) * (Convert.ToDecimal(val14));
                tax14 = mul / 128;
            }
            else if (gstmethod == "Excluding")
            {
                decimal mul = (Convert.ToDecimal(val310)) * (Convert.ToDecimal(val14));
                tax14 = mul / 100;
            }





            SGST0_txt.Text = "0.00";
            SGST6_txt.Text = tot.ToString("0.00");
            SGST14_txt.Text = tax14.ToString("0.00");
            SGST9_txt.Text = tax9.ToString("0.00");
            SGST25_txt.Text = tax25.ToString("0.00");

            CGST0_txt.Text = "0.00";
            CGST6_txt.Text = tot.ToString("0.00");
            CGST14_txt.Text = tax14.ToString("0.00");
            CGST9_txt.Text = tax9.ToString("0.00");
            CGST25_txt.Text = tax25.ToString("0.00");


            decimal subtotal = tax25 + tot + tax9 + tax14;

            SGSTTot_txt.Text = subtotal.ToString("0.00");
            CGSTTot_txt.Text = subtotal.ToString("0.00");

            if (gstmethod == "Including")
            {
                decimal values = Convert.ToDecimal(TotalAmount_txt.Text) - Convert.ToDecimal(SGSTTot_txt.Text) - Convert.ToDecimal(CGSTTot_txt.Text);

                FinalTaxableamt_txt.Text = values.ToString("0.00");

                decimal cal = Convert.ToDecimal(FinalTaxableamt_txt.Text) - Convert.ToDecimal(FinalDisocunt_txt.Text);

            }
            else
            {
                decimal values = Convert.ToDecimal(FinalTaxableamt_txt.Text) + Convert.ToDecimal(SGSTTot_txt.Text) + Convert.ToDecimal(CGSTTot_txt.Text);

                TotalAmount_txt.Text = values.ToString("0.00");
                gettotal1 = values;

            }
            RecalculateBillWiseGST();
            {
                decimal discountPercent;

                decimal basicAmount = 0;

                if (gstmethod == "Excluding")
                    decimal.TryParse(TotTaxable_txt.Text, out basicAmount);
                else
                    decimal.TryParse(pretotal_txt.Text, out basicAmount);

                decimal.TryParse(Discount_txt.Text, out discountPercent);

                decimal discountAmount = basicAmount * discountPercent / 100;

                FinalDisocunt_txt.Text = Math.Round(discountAmount, 2)
                                         .ToString("0.00");
            }

            // ⭐⭐⭐ IMPORTANT FOCUS AFTER DISCOUNT ⭐⭐⭐
            Save_btn.Focus();
        }




        private void Discount_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                Disc();
            }
        }

        private void guna2CustomGradientPanel7_Paint(object sender, PaintEventArgs e)
        {

        }

        private void UnitPrice1_txt_Leave(object sender, EventArgs e)
        {
            SetPurchaseGSTByPrice();
        }
        private void SetPurchaseGSTByPrice()
        {
            try
            {
                string method = "";

                SqlCommand cmd = new SqlCommand(
                    "select SettingValue from TaxSettings_tbl where SettingName='TaxCalculationType'",
                    DataBase.con);

                object result = cmd.ExecuteScalar();

                if (result != null)
                {
                    method = result.ToString().Trim();
                }

                if (method == "PriceBased")
                {
                    decimal amt = 0;
                    decimal.TryParse(UnitPrice1_txt.Text, out amt);

                    if (amt <= 2500)
                    {
                        CurCGSTPerc_txt.Text = "2.5";
                        CurSGSTPerc_txt.Text = "2.5";
                        CurIGSTPerc_txt.Text = "0";
                    }
                    else
                    {
                        CurCGSTPerc_txt.Text = "9";
                        CurSGSTPerc_txt.Text = "9";
                        CurIGSTPerc_txt.Text = "0";
                    }
                }
            }
            catch
            {
            }
        }



        #endregion

        private System.ComponentModel.IContainer components = null;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel1;
        private Guna.UI2.WinForms.Guna2TextBox RecordNo_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel2;
        private Guna.UI2.WinForms.Guna2TextBox InvoiceNo_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel3;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel4;
        private Guna.UI2.WinForms.Guna2ComboBox AgentName_combo;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel5;
        private Guna.UI2.WinForms.Guna2TextBox AgentID_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel6;
        private Guna.UI2.WinForms.Guna2TextBox Contact_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel7;
        private Guna.UI2.WinForms.Guna2TextBox PaymentType_txt;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton2;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton3;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel Close_pnl;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel6;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel8;
        private Guna.UI2.WinForms.Guna2TextBox ProdId1_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel9;
        private Guna.UI2.WinForms.Guna2TextBox BarCode_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel10;
        private Guna.UI2.WinForms.Guna2ComboBox ProductName_combo;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel11;
        private Guna.UI2.WinForms.Guna2ComboBox Category_Combo;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel12;
        private Guna.UI2.WinForms.Guna2TextBox HSN_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel13;
        private Guna.UI2.WinForms.Guna2TextBox MRP_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel14;
        private Guna.UI2.WinForms.Guna2TextBox UnitPrice1_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel15;
        private Guna.UI2.WinForms.Guna2TextBox SalesPrice_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel16;
        private Guna.UI2.WinForms.Guna2TextBox WholeSalesAmount_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel17;
        private Guna.UI2.WinForms.Guna2TextBox ShachetQty_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel18;
        private Guna.UI2.WinForms.Guna2TextBox Quantity_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel19;
        private Guna.UI2.WinForms.Guna2TextBox DisPerc_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel20;
        private Guna.UI2.WinForms.Guna2TextBox DisAmt_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel21;
        private Guna.UI2.WinForms.Guna2TextBox Taxable_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel22;
        private Guna.UI2.WinForms.Guna2TextBox CurSGSTPerc_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel23;
        private Guna.UI2.WinForms.Guna2TextBox CurSGSTAmt_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel24;
        private Guna.UI2.WinForms.Guna2TextBox CurCGSTPerc_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel25;
        private Guna.UI2.WinForms.Guna2TextBox CurCGSTAmt_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel26;
        private Guna.UI2.WinForms.Guna2TextBox CurIGSTPerc_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel27;
        private Guna.UI2.WinForms.Guna2TextBox CurIGSTAmt_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel28;
        private Guna.UI2.WinForms.Guna2TextBox CurCessPerc_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel29;
        private Guna.UI2.WinForms.Guna2TextBox CurCessAmount_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel30;
        private Guna.UI2.WinForms.Guna2TextBox FinAmount_txt;
        private System.Windows.Forms.CheckBox checkBox1;
        private Guna.UI2.WinForms.Guna2GradientButton Add_btn;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel31;
        private Guna.UI2.WinForms.Guna2TextBox RetailPerc_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel32;
        private Guna.UI2.WinForms.Guna2TextBox RetailAmount_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel33;
        private Guna.UI2.WinForms.Guna2TextBox RetailSaleAmount_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel34;
        private Guna.UI2.WinForms.Guna2TextBox ItemNo_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel35;
        private Guna.UI2.WinForms.Guna2TextBox Amount_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel36;
        private Guna.UI2.WinForms.Guna2HtmlLabel Preval_lbl;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel37;
        private Guna.UI2.WinForms.Guna2HtmlLabel PreTax_lbl;
        private Guna.UI2.WinForms.Guna2GradientButton ref_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Add1_btn;
        private Guna.UI2.WinForms.Guna2GradientButton ProductRefresh_btn;
        private Guna.UI2.WinForms.Guna2DataGridView dataGridView1;
        private Guna.UI2.WinForms.Guna2DataGridView dataGridView2;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel7;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel38;
        private Guna.UI2.WinForms.Guna2TextBox NoOfItems_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel39;
        private Guna.UI2.WinForms.Guna2TextBox TotTaxable_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel40;
        private Guna.UI2.WinForms.Guna2TextBox ProdDisc_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel41;
        private Guna.UI2.WinForms.Guna2TextBox SGSTTot_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel42;
        private Guna.UI2.WinForms.Guna2TextBox CGSTTot_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel43;
        private Guna.UI2.WinForms.Guna2TextBox IGSTTot_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel44;
        private Guna.UI2.WinForms.Guna2TextBox CessTot_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel45;
        private Guna.UI2.WinForms.Guna2TextBox pretotal_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel46;
        private Guna.UI2.WinForms.Guna2TextBox Discount_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel47;
        private Guna.UI2.WinForms.Guna2TextBox FinalDisocunt_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel48;
        private Guna.UI2.WinForms.Guna2TextBox FinalTaxableamt_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel49;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel50;
        private Guna.UI2.WinForms.Guna2TextBox TotalAmount_txt;
        private System.Windows.Forms.GroupBox groupBox3;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel51;
        private Guna.UI2.WinForms.Guna2TextBox SGST0_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel52;
        private Guna.UI2.WinForms.Guna2TextBox SGST25_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel53;
        private Guna.UI2.WinForms.Guna2TextBox SGST6_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel54;
        private Guna.UI2.WinForms.Guna2TextBox SGST9_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel55;
        private Guna.UI2.WinForms.Guna2TextBox SGST14_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel56;
        private Guna.UI2.WinForms.Guna2TextBox CGST0_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel57;
        private Guna.UI2.WinForms.Guna2TextBox CGST25_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel58;
        private Guna.UI2.WinForms.Guna2TextBox CGST6_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel59;
        private Guna.UI2.WinForms.Guna2TextBox CGST9_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel60;
        private Guna.UI2.WinForms.Guna2TextBox CGST14_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel61;
        private Guna.UI2.WinForms.Guna2TextBox IGST0_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel62;
        private Guna.UI2.WinForms.Guna2TextBox IGST5_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel63;
        private Guna.UI2.WinForms.Guna2TextBox IGST12_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel64;
        private Guna.UI2.WinForms.Guna2TextBox IGST18_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel65;
        private Guna.UI2.WinForms.Guna2TextBox IGST28_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel66;
        private Guna.UI2.WinForms.Guna2TextBox cess1_txt;
        private Guna.UI2.WinForms.Guna2GradientButton Save_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Delete_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Clear_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Close_btn;

    }
}
