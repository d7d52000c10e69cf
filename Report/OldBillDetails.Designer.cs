using System;
using System.Windows.Forms;

namespace SalesShop.Report
{
    public partial class OldBillDetails : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Close_pnl = new System.Windows.Forms.Panel();
            this.guna2HtmlLabel10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.label39 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.BillNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.BillDate_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.BillTime_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CustomerNm_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Contact_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.dataGridView1 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.guna2CustomGradientPanel3 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2HtmlLabel19 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.NoOfItem1_lbl = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel22 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.TaxableAmt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel24 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SGSTAmt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel29 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CGSTAmt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel30 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.igst_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel31 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CessAmt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.DisAmnt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel34 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.FinalAmount1_lbl = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Remaining_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2CustomGradientPanel4 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2HtmlLabel35 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel43 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.cgst0_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CGST0_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel44 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.cgst25_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CGST25_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel41 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.cgst6_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CGST6_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel42 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.cgst9_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CGST9_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel39 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.cgst14_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CGST14_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.CGSTTot_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2CustomGradientPanel5 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2HtmlLabel36 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel45 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.sgst0_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SGST0_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel46 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.sgst25_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SGST25_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel38 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.sgst6_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SGST6_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel40 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.sgst9_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SGST9_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel37 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.sgst14_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SGST14_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.SGSTTot_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2CustomGradientPanel6 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2HtmlLabel53 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel50 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.igst0_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.IGST0_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel51 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.igst5_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.IGST5_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel48 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.igst12_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.IGST12_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel49 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.igst18_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.IGST18_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel47 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.igst28_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.IGST28_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel52 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.cess_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.cess1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.igst_lbl = new System.Windows.Forms.Label();
            this.TotIgst_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Print_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton1 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton2 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Pdf_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.printDocument3 = new System.Drawing.Printing.PrintDocument();
            this.print3inch = new System.Drawing.Printing.PrintDocument();
            this.Print4inch = new System.Drawing.Printing.PrintDocument();
            this.A4GstPrint = new System.Drawing.Printing.PrintDocument();
            this.A5Print = new System.Drawing.Printing.PrintDocument();
            this.A5NONGSTPRINT = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.Close_pnl.SuspendLayout();
            this.guna2CustomGradientPanel1.SuspendLayout();
            this.guna2CustomGradientPanel3.SuspendLayout();
            this.guna2CustomGradientPanel4.SuspendLayout();
            this.guna2CustomGradientPanel5.SuspendLayout();
            this.guna2CustomGradientPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // Close_pnl
            // 
            this.Close_pnl.Controls.Add(this.Close_btn);
            this.Close_pnl.Controls.Add(this.guna2HtmlLabel10);
            this.Close_pnl.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Close_pnl.Location = new System.Drawing.Point(0, 0);
            this.Close_pnl.Name = "Close_pnl";
            this.Close_pnl.Size = new System.Drawing.Size(1180, 40);
            this.Close_pnl.TabIndex = 0;
            // 
            // guna2HtmlLabel10
            // 
            this.guna2HtmlLabel10.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel10.ForeColor = System.Drawing.Color.White;
            this.guna2HtmlLabel10.Location = new System.Drawing.Point(12, 10);
            this.guna2HtmlLabel10.Name = "guna2HtmlLabel10";
            this.guna2HtmlLabel10.Size = new System.Drawing.Size(200, 22);
            this.guna2HtmlLabel10.TabIndex = 1;
            this.guna2HtmlLabel10.Text = "Old Bill Details";
            // 
            // Close_btn
            // 
            this.Close_btn.Location = new System.Drawing.Point(1080, 5);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Size = new System.Drawing.Size(90, 30);
            this.Close_btn.TabIndex = 2;
            this.Close_btn.Text = "Close";
            this.Close_btn.Click += new System.EventHandler(this.Close_btn_Click);
            // 
            // guna2CustomGradientPanel1
            // 
            this.guna2CustomGradientPanel1.Controls.Add(this.Contact_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel5);
            this.guna2CustomGradientPanel1.Controls.Add(this.CustomerNm_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel2);
            this.guna2CustomGradientPanel1.Controls.Add(this.BillTime_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel3);
            this.guna2CustomGradientPanel1.Controls.Add(this.BillDate_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel1);
            this.guna2CustomGradientPanel1.Controls.Add(this.BillNo_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.label39);
            this.guna2CustomGradientPanel1.Location = new System.Drawing.Point(10, 48);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new System.Drawing.Size(1160, 50);
            this.guna2CustomGradientPanel1.TabIndex = 3;
            // 
            // label39
            // 
            this.label39.Font = new System.Drawing.Font("Calibri", 10F);
            this.label39.Location = new System.Drawing.Point(10, 15);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(60, 20);
            this.label39.TabIndex = 4;
            this.label39.Text = "Bill No";
            // 
            // BillNo_txt
            // 
            this.BillNo_txt.ReadOnly = true;
            this.BillNo_txt.Location = new System.Drawing.Point(72, 12);
            this.BillNo_txt.Name = "BillNo_txt";
            this.BillNo_txt.Size = new System.Drawing.Size(110, 24);
            this.BillNo_txt.TabIndex = 5;
            // 
            // guna2HtmlLabel1
            // 
            this.guna2HtmlLabel1.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel1.Location = new System.Drawing.Point(198, 15);
            this.guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            this.guna2HtmlLabel1.Size = new System.Drawing.Size(60, 20);
            this.guna2HtmlLabel1.TabIndex = 6;
            this.guna2HtmlLabel1.Text = "Date";
            // 
            // BillDate_txt
            // 
            this.BillDate_txt.ReadOnly = true;
            this.BillDate_txt.Location = new System.Drawing.Point(260, 12);
            this.BillDate_txt.Name = "BillDate_txt";
            this.BillDate_txt.Size = new System.Drawing.Size(140, 24);
            this.BillDate_txt.TabIndex = 7;
            // 
            // guna2HtmlLabel3
            // 
            this.guna2HtmlLabel3.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel3.Location = new System.Drawing.Point(416, 15);
            this.guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            this.guna2HtmlLabel3.Size = new System.Drawing.Size(60, 20);
            this.guna2HtmlLabel3.TabIndex = 8;
            this.guna2HtmlLabel3.Text = "Time";
            // 
            // BillTime_txt
            // 
            this.BillTime_txt.ReadOnly = true;
            this.BillTime_txt.Location = new System.Drawing.Point(478, 12);
            this.BillTime_txt.Name = "BillTime_txt";
            this.BillTime_txt.Size = new System.Drawing.Size(140, 24);
            this.BillTime_txt.TabIndex = 9;
            // 
            // guna2HtmlLabel2
            // 
            this.guna2HtmlLabel2.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel2.Location = new System.Drawing.Point(634, 15);
            this.guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            this.guna2HtmlLabel2.Size = new System.Drawing.Size(60, 20);
            this.guna2HtmlLabel2.TabIndex = 10;
            this.guna2HtmlLabel2.Text = "Customer";
            // 
            // CustomerNm_txt
            // 
            this.CustomerNm_txt.ReadOnly = true;
            this.CustomerNm_txt.Location = new System.Drawing.Point(696, 12);
            this.CustomerNm_txt.Name = "CustomerNm_txt";
            this.CustomerNm_txt.Size = new System.Drawing.Size(200, 24);
            this.CustomerNm_txt.TabIndex = 11;
            // 
            // guna2HtmlLabel5
            // 
            this.guna2HtmlLabel5.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel5.Location = new System.Drawing.Point(912, 15);
            this.guna2HtmlLabel5.Name = "guna2HtmlLabel5";
            this.guna2HtmlLabel5.Size = new System.Drawing.Size(60, 20);
            this.guna2HtmlLabel5.TabIndex = 12;
            this.guna2HtmlLabel5.Text = "Contact";
            // 
            // Contact_txt
            // 
            this.Contact_txt.ReadOnly = true;
            this.Contact_txt.Location = new System.Drawing.Point(974, 12);
            this.Contact_txt.Name = "Contact_txt";
            this.Contact_txt.Size = new System.Drawing.Size(150, 24);
            this.Contact_txt.TabIndex = 13;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(10, 105);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(1160, 280);
            this.dataGridView1.TabIndex = 14;
            // 
            // guna2CustomGradientPanel3
            // 
            this.guna2CustomGradientPanel3.Controls.Add(this.Remaining_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel6);
            this.guna2CustomGradientPanel3.Controls.Add(this.FinalAmount1_lbl);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel34);
            this.guna2CustomGradientPanel3.Controls.Add(this.DisAmnt_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel4);
            this.guna2CustomGradientPanel3.Controls.Add(this.CessAmt_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel31);
            this.guna2CustomGradientPanel3.Controls.Add(this.igst_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel30);
            this.guna2CustomGradientPanel3.Controls.Add(this.CGSTAmt);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel29);
            this.guna2CustomGradientPanel3.Controls.Add(this.SGSTAmt_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel24);
            this.guna2CustomGradientPanel3.Controls.Add(this.TaxableAmt_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel22);
            this.guna2CustomGradientPanel3.Controls.Add(this.NoOfItem1_lbl);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel19);
            this.guna2CustomGradientPanel3.Location = new System.Drawing.Point(10, 392);
            this.guna2CustomGradientPanel3.Name = "guna2CustomGradientPanel3";
            this.guna2CustomGradientPanel3.Size = new System.Drawing.Size(1160, 56);
            this.guna2CustomGradientPanel3.TabIndex = 15;
            // 
            // guna2HtmlLabel19
            // 
            this.guna2HtmlLabel19.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel19.Location = new System.Drawing.Point(8, 18);
            this.guna2HtmlLabel19.Name = "guna2HtmlLabel19";
            this.guna2HtmlLabel19.Size = new System.Drawing.Size(52, 20);
            this.guna2HtmlLabel19.TabIndex = 16;
            this.guna2HtmlLabel19.Text = "Items";
            // 
            // NoOfItem1_lbl
            // 
            this.NoOfItem1_lbl.ReadOnly = true;
            this.NoOfItem1_lbl.Location = new System.Drawing.Point(62, 15);
            this.NoOfItem1_lbl.Name = "NoOfItem1_lbl";
            this.NoOfItem1_lbl.Size = new System.Drawing.Size(68, 24);
            this.NoOfItem1_lbl.TabIndex = 17;
            // 
            // guna2HtmlLabel22
            // 
            this.guna2HtmlLabel22.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel22.Location = new System.Drawing.Point(136, 18);
            this.guna2HtmlLabel22.Name = "guna2HtmlLabel22";
            this.guna2HtmlLabel22.Size = new System.Drawing.Size(52, 20);
            this.guna2HtmlLabel22.TabIndex = 18;
            this.guna2HtmlLabel22.Text = "Taxable";
            // 
            // TaxableAmt_txt
            // 
            this.TaxableAmt_txt.ReadOnly = true;
            this.TaxableAmt_txt.Location = new System.Drawing.Point(190, 15);
            this.TaxableAmt_txt.Name = "TaxableAmt_txt";
            this.TaxableAmt_txt.Size = new System.Drawing.Size(68, 24);
            this.TaxableAmt_txt.TabIndex = 19;
            // 
            // guna2HtmlLabel24
            // 
            this.guna2HtmlLabel24.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel24.Location = new System.Drawing.Point(264, 18);
            this.guna2HtmlLabel24.Name = "guna2HtmlLabel24";
            this.guna2HtmlLabel24.Size = new System.Drawing.Size(52, 20);
            this.guna2HtmlLabel24.TabIndex = 20;
            this.guna2HtmlLabel24.Text = "SGST";
            // 
            // SGSTAmt_txt
            // 
            this.SGSTAmt_txt.ReadOnly = true;
            this.SGSTAmt_txt.Location = new System.Drawing.Point(318, 15);
            this.SGSTAmt_txt.Name = "SGSTAmt_txt";
            this.SGSTAmt_txt.Size = new System.Drawing.Size(68, 24);
            this.SGSTAmt_txt.TabIndex = 21;
            // 
            // guna2HtmlLabel29
            // 
            this.guna2HtmlLabel29.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel29.Location = new System.Drawing.Point(392, 18);
            this.guna2HtmlLabel29.Name = "guna2HtmlLabel29";
            this.guna2HtmlLabel29.Size = new System.Drawing.Size(52, 20);
            this.guna2HtmlLabel29.TabIndex = 22;
            this.guna2HtmlLabel29.Text = "CGST";
            // 
            // CGSTAmt
            // 
            this.CGSTAmt.ReadOnly = true;
            this.CGSTAmt.Location = new System.Drawing.Point(446, 15);
            this.CGSTAmt.Name = "CGSTAmt";
            this.CGSTAmt.Size = new System.Drawing.Size(68, 24);
            this.CGSTAmt.TabIndex = 23;
            // 
            // guna2HtmlLabel30
            // 
            this.guna2HtmlLabel30.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel30.Location = new System.Drawing.Point(520, 18);
            this.guna2HtmlLabel30.Name = "guna2HtmlLabel30";
            this.guna2HtmlLabel30.Size = new System.Drawing.Size(52, 20);
            this.guna2HtmlLabel30.TabIndex = 24;
            this.guna2HtmlLabel30.Text = "IGST";
            // 
            // igst_txt
            // 
            this.igst_txt.ReadOnly = true;
            this.igst_txt.Location = new System.Drawing.Point(574, 15);
            this.igst_txt.Name = "igst_txt";
            this.igst_txt.Size = new System.Drawing.Size(68, 24);
            this.igst_txt.TabIndex = 25;
            // 
            // guna2HtmlLabel31
            // 
            this.guna2HtmlLabel31.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel31.Location = new System.Drawing.Point(648, 18);
            this.guna2HtmlLabel31.Name = "guna2HtmlLabel31";
            this.guna2HtmlLabel31.Size = new System.Drawing.Size(52, 20);
            this.guna2HtmlLabel31.TabIndex = 26;
            this.guna2HtmlLabel31.Text = "Cess";
            // 
            // CessAmt_txt
            // 
            this.CessAmt_txt.ReadOnly = true;
            this.CessAmt_txt.Location = new System.Drawing.Point(702, 15);
            this.CessAmt_txt.Name = "CessAmt_txt";
            this.CessAmt_txt.Size = new System.Drawing.Size(68, 24);
            this.CessAmt_txt.TabIndex = 27;
            // 
            // guna2HtmlLabel4
            // 
            this.guna2HtmlLabel4.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel4.Location = new System.Drawing.Point(776, 18);
            this.guna2HtmlLabel4.Name = "guna2HtmlLabel4";
            this.guna2HtmlLabel4.Size = new System.Drawing.Size(52, 20);
            this.guna2HtmlLabel4.TabIndex = 28;
            this.guna2HtmlLabel4.Text = "Discount";
            // 
            // DisAmnt_txt
            // 
            this.DisAmnt_txt.ReadOnly = true;
            this.DisAmnt_txt.Location = new System.Drawing.Point(830, 15);
            this.DisAmnt_txt.Name = "DisAmnt_txt";
            this.DisAmnt_txt.Size = new System.Drawing.Size(68, 24);
            this.DisAmnt_txt.TabIndex = 29;
            // 
            // guna2HtmlLabel34
            // 
            this.guna2HtmlLabel34.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel34.Location = new System.Drawing.Point(904, 18);
            this.guna2HtmlLabel34.Name = "guna2HtmlLabel34";
            this.guna2HtmlLabel34.Size = new System.Drawing.Size(52, 20);
            this.guna2HtmlLabel34.TabIndex = 30;
            this.guna2HtmlLabel34.Text = "Final";
            // 
            // FinalAmount1_lbl
            // 
            this.FinalAmount1_lbl.ReadOnly = true;
            this.FinalAmount1_lbl.Location = new System.Drawing.Point(958, 15);
            this.FinalAmount1_lbl.Name = "FinalAmount1_lbl";
            this.FinalAmount1_lbl.Size = new System.Drawing.Size(68, 24);
            this.FinalAmount1_lbl.TabIndex = 31;
            // 
            // guna2HtmlLabel6
            // 
            this.guna2HtmlLabel6.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel6.Location = new System.Drawing.Point(1032, 18);
            this.guna2HtmlLabel6.Name = "guna2HtmlLabel6";
            this.guna2HtmlLabel6.Size = new System.Drawing.Size(52, 20);
            this.guna2HtmlLabel6.TabIndex = 32;
            this.guna2HtmlLabel6.Text = "Balance";
            // 
            // Remaining_txt
            // 
            this.Remaining_txt.ReadOnly = true;
            this.Remaining_txt.Location = new System.Drawing.Point(1086, 15);
            this.Remaining_txt.Name = "Remaining_txt";
            this.Remaining_txt.Size = new System.Drawing.Size(68, 24);
            this.Remaining_txt.TabIndex = 33;
            // 
            // guna2CustomGradientPanel4
            // 
            this.guna2CustomGradientPanel4.Controls.Add(this.CGSTTot_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.label19);
            this.guna2CustomGradientPanel4.Controls.Add(this.CGST14_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.cgst14_lbl);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel39);
            this.guna2CustomGradientPanel4.Controls.Add(this.CGST9_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.cgst9_lbl);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel42);
            this.guna2CustomGradientPanel4.Controls.Add(this.CGST6_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.cgst6_lbl);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel41);
            this.guna2CustomGradientPanel4.Controls.Add(this.CGST25_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.cgst25_lbl);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel44);
            this.guna2CustomGradientPanel4.Controls.Add(this.CGST0_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.cgst0_lbl);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel43);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel35);
            this.guna2CustomGradientPanel4.Location = new System.Drawing.Point(10, 456);
            this.guna2CustomGradientPanel4.Name = "guna2CustomGradientPanel4";
            this.guna2CustomGradientPanel4.Size = new System.Drawing.Size(380, 196);
            this.guna2CustomGradientPanel4.TabIndex = 34;
            // 
            // guna2HtmlLabel35
            // 
            this.guna2HtmlLabel35.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel35.Location = new System.Drawing.Point(10, 6);
            this.guna2HtmlLabel35.Name = "guna2HtmlLabel35";
            this.guna2HtmlLabel35.Size = new System.Drawing.Size(360, 20);
            this.guna2HtmlLabel35.TabIndex = 35;
            this.guna2HtmlLabel35.Text = "CGST  (rate / taxable / tax)";
            // 
            // guna2HtmlLabel43
            // 
            this.guna2HtmlLabel43.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel43.Location = new System.Drawing.Point(10, 33);
            this.guna2HtmlLabel43.Name = "guna2HtmlLabel43";
            this.guna2HtmlLabel43.Size = new System.Drawing.Size(45, 18);
            this.guna2HtmlLabel43.TabIndex = 36;
            this.guna2HtmlLabel43.Text = "0%";
            // 
            // cgst0_lbl
            // 
            this.cgst0_lbl.Font = new System.Drawing.Font("Calibri", 10F);
            this.cgst0_lbl.Location = new System.Drawing.Point(60, 33);
            this.cgst0_lbl.Name = "cgst0_lbl";
            this.cgst0_lbl.Size = new System.Drawing.Size(130, 18);
            this.cgst0_lbl.TabIndex = 37;
            this.cgst0_lbl.Text = "0.00";
            // 
            // CGST0_txt
            // 
            this.CGST0_txt.ReadOnly = true;
            this.CGST0_txt.Location = new System.Drawing.Point(200, 30);
            this.CGST0_txt.Name = "CGST0_txt";
            this.CGST0_txt.Size = new System.Drawing.Size(160, 22);
            this.CGST0_txt.TabIndex = 38;
            // 
            // guna2HtmlLabel44
            // 
            this.guna2HtmlLabel44.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel44.Location = new System.Drawing.Point(10, 57);
            this.guna2HtmlLabel44.Name = "guna2HtmlLabel44";
            this.guna2HtmlLabel44.Size = new System.Drawing.Size(45, 18);
            this.guna2HtmlLabel44.TabIndex = 39;
            this.guna2HtmlLabel44.Text = "2.5%";
            // 
            // cgst25_lbl
            // 
            this.cgst25_lbl.Font = new System.Drawing.Font("Calibri", 10F);
            this.cgst25_lbl.Location = new System.Drawing.Point(60, 57);
            this.cgst25_lbl.Name = "cgst25_lbl";
            this.cgst25_lbl.Size = new System.Drawing.Size(130, 18);
            this.cgst25_lbl.TabIndex = 40;
            this.cgst25_lbl.Text = "0.00";
            // 
            // CGST25_txt
            // 
            this.CGST25_txt.ReadOnly = true;
            this.CGST25_txt.Location = new System.Drawing.Point(200, 54);
            this.CGST25_txt.Name = "CGST25_txt";
            this.CGST25_txt.Size = new System.Drawing.Size(160, 22);
            this.CGST25_txt.TabIndex = 41;
            // 
            // guna2HtmlLabel41
            // 
            this.guna2HtmlLabel41.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel41.Location = new System.Drawing.Point(10, 81);
            this.guna2HtmlLabel41.Name = "guna2HtmlLabel41";
            this.guna2HtmlLabel41.Size = new System.Drawing.Size(45, 18);
            this.guna2HtmlLabel41.TabIndex = 42;
            this.guna2HtmlLabel41.Text = "6%";
            // 
            // cgst6_lbl
            // 
            this.cgst6_lbl.Font = new System.Drawing.Font("Calibri", 10F);
            this.cgst6_lbl.Location = new System.Drawing.Point(60, 81);
            this.cgst6_lbl.Name = "cgst6_lbl";
            this.cgst6_lbl.Size = new System.Drawing.Size(130, 18);
            this.cgst6_lbl.TabIndex = 43;
            this.cgst6_lbl.Text = "0.00";
            // 
            // CGST6_txt
            // 
            this.CGST6_txt.ReadOnly = true;
            this.CGST6_txt.Location = new System.Drawing.Point(200, 78);
            this.CGST6_txt.Name = "CGST6_txt";
            this.CGST6_txt.Size = new System.Drawing.Size(160, 22);
            this.CGST6_txt.TabIndex = 44;
            // 
            // guna2HtmlLabel42
            // 
            this.guna2HtmlLabel42.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel42.Location = new System.Drawing.Point(10, 105);
            this.guna2HtmlLabel42.Name = "guna2HtmlLabel42";
            this.guna2HtmlLabel42.Size = new System.Drawing.Size(45, 18);
            this.guna2HtmlLabel42.TabIndex = 45;
            this.guna2HtmlLabel42.Text = "9%";
            // 
            // cgst9_lbl
            // 
            this.cgst9_lbl.Font = new System.Drawing.Font("Calibri", 10F);
            this.cgst9_lbl.Location = new System.Drawing.Point(60, 105);
            this.cgst9_lbl.Name = "cgst9_lbl";
            this.cgst9_lbl.Size = new System.Drawing.Size(130, 18);
            this.cgst9_lbl.TabIndex = 46;
            this.cgst9_lbl.Text = "0.00";
            // 
            // CGST9_txt
            // 
            this.CGST9_txt.ReadOnly = true;
            this.CGST9_txt.Location = new System.Drawing.Point(200, 102);
            this.CGST9_txt.Name = "CGST9_txt";
            this.CGST9_txt.Size = new System.Drawing.Size(160, 22);
            this.CGST9_txt.TabIndex = 47;
            // 
            // guna2HtmlLabel39
            // 
            this.guna2HtmlLabel39.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel39.Location = new System.Drawing.Point(10, 129);
            this.guna2HtmlLabel39.Name = "guna2HtmlLabel39";
            this.guna2HtmlLabel39.Size = new System.Drawing.Size(45, 18);
            this.guna2HtmlLabel39.TabIndex = 48;
            this.guna2HtmlLabel39.Text = "14%";
            // 
            // cgst14_lbl
            // 
            this.cgst14_lbl.Font = new System.Drawing.Font("Calibri", 10F);
            this.cgst14_lbl.Location = new System.Drawing.Point(60, 129);
            this.cgst14_lbl.Name = "cgst14_lbl";
            this.cgst14_lbl.Size = new System.Drawing.Size(130, 18);
            this.cgst14_lbl.TabIndex = 49;
            this.cgst14_lbl.Text = "0.00";
            // 
            // CGST14_txt
            // 
            this.CGST14_txt.ReadOnly = true;
            this.CGST14_txt.Location = new System.Drawing.Point(200, 126);
            this.CGST14_txt.Name = "CGST14_txt";
            this.CGST14_txt.Size = new System.Drawing.Size(160, 22);
            this.CGST14_txt.TabIndex = 50;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Calibri", 10F);
            this.label19.Location = new System.Drawing.Point(10, 153);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(180, 18);
            this.label19.TabIndex = 51;
            this.label19.Text = "Total";
            // 
            // CGSTTot_txt
            // 
            this.CGSTTot_txt.ReadOnly = true;
            this.CGSTTot_txt.Location = new System.Drawing.Point(200, 150);
            this.CGSTTot_txt.Name = "CGSTTot_txt";
            this.CGSTTot_txt.Size = new System.Drawing.Size(160, 22);
            this.CGSTTot_txt.TabIndex = 52;
            // 
            // guna2CustomGradientPanel5
            // 
            this.guna2CustomGradientPanel5.Controls.Add(this.SGSTTot_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.label18);
            this.guna2CustomGradientPanel5.Controls.Add(this.SGST14_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.sgst14_lbl);
            this.guna2CustomGradientPanel5.Controls.Add(this.guna2HtmlLabel37);
            this.guna2CustomGradientPanel5.Controls.Add(this.SGST9_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.sgst9_lbl);
            this.guna2CustomGradientPanel5.Controls.Add(this.guna2HtmlLabel40);
            this.guna2CustomGradientPanel5.Controls.Add(this.SGST6_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.sgst6_lbl);
            this.guna2CustomGradientPanel5.Controls.Add(this.guna2HtmlLabel38);
            this.guna2CustomGradientPanel5.Controls.Add(this.SGST25_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.sgst25_lbl);
            this.guna2CustomGradientPanel5.Controls.Add(this.guna2HtmlLabel46);
            this.guna2CustomGradientPanel5.Controls.Add(this.SGST0_txt);
            this.guna2CustomGradientPanel5.Controls.Add(this.sgst0_lbl);
            this.guna2CustomGradientPanel5.Controls.Add(this.guna2HtmlLabel45);
            this.guna2CustomGradientPanel5.Controls.Add(this.guna2HtmlLabel36);
            this.guna2CustomGradientPanel5.Location = new System.Drawing.Point(400, 456);
            this.guna2CustomGradientPanel5.Name = "guna2CustomGradientPanel5";
            this.guna2CustomGradientPanel5.Size = new System.Drawing.Size(380, 196);
            this.guna2CustomGradientPanel5.TabIndex = 53;
            // 
            // guna2HtmlLabel36
            // 
            this.guna2HtmlLabel36.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel36.Location = new System.Drawing.Point(10, 6);
            this.guna2HtmlLabel36.Name = "guna2HtmlLabel36";
            this.guna2HtmlLabel36.Size = new System.Drawing.Size(360, 20);
            this.guna2HtmlLabel36.TabIndex = 54;
            this.guna2HtmlLabel36.Text = "SGST  (rate / taxable / tax)";
            // 
            // guna2HtmlLabel45
            // 
            this.guna2HtmlLabel45.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel45.Location = new System.Drawing.Point(10, 33);
            this.guna2HtmlLabel45.Name = "guna2HtmlLabel45";
            this.guna2HtmlLabel45.Size = new System.Drawing.Size(45, 18);
            this.guna2HtmlLabel45.TabIndex = 55;
            this.guna2HtmlLabel45.Text = "0%";
            // 
            // sgst0_lbl
            // 
            this.sgst0_lbl.Font = new System.Drawing.Font("Calibri", 10F);
            this.sgst0_lbl.Location = new System.Drawing.Point(60, 33);
            this.sgst0_lbl.Name = "sgst0_lbl";
            this.sgst0_lbl.Size = new System.Drawing.Size(130, 18);
            this.sgst0_lbl.TabIndex = 56;
            this.sgst0_lbl.Text = "0.00";
            // 
            // SGST0_txt
            // 
            this.SGST0_txt.ReadOnly = true;
            this.SGST0_txt.Location = new System.Drawing.Point(200, 30);
            this.SGST0_txt.Name = "SGST0_txt";
            this.SGST0_txt.Size = new System.Drawing.Size(160, 22);
            this.SGST0_txt.TabIndex = 57;
            // 
            // guna2HtmlLabel46
            // 
            this.guna2HtmlLabel46.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel46.Location = new System.Drawing.Point(10, 57);
            this.guna2HtmlLabel46.Name = "guna2HtmlLabel46";
            this.guna2HtmlLabel46.Size = new System.Drawing.Size(45, 18);
            this.guna2HtmlLabel46.TabIndex = 58;
            this.guna2HtmlLabel46.Text = "2.5%";
            // 
            // sgst25_lbl
            // 
            this.sgst25_lbl.Font = new System.Drawing.Font("Calibri", 10F);
            this.sgst25_lbl.Location = new System.Drawing.Point(60, 57);
            this.sgst25_lbl.Name = "sgst25_lbl";
            this.sgst25_lbl.Size = new System.Drawing.Size(130, 18);
            this.sgst25_lbl.TabIndex = 59;
            this.sgst25_lbl.Text = "0.00";
            // 
            // SGST25_txt
            // 
            this.SGST25_txt.ReadOnly = true;
            this.SGST25_txt.Location = new System.Drawing.Point(200, 54);
            this.SGST25_txt.Name = "SGST25_txt";
            this.SGST25_txt.Size = new System.Drawing.Size(160, 22);
            this.SGST25_txt.TabIndex = 60;
            // 
            // guna2HtmlLabel38
            // 
            this.guna2HtmlLabel38.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel38.Location = new System.Drawing.Point(10, 81);
            this.guna2HtmlLabel38.Name = "guna2HtmlLabel38";
            this.guna2HtmlLabel38.Size = new System.Drawing.Size(45, 18);
            this.guna2HtmlLabel38.TabIndex = 61;
            this.guna2HtmlLabel38.Text = "6%";
            // 
            // sgst6_lbl
            // 
            this.sgst6_lbl.Font = new System.Drawing.Font("Calibri", 10F);
            this.sgst6_lbl.Location = new System.Drawing.Point(60, 81);
            this.sgst6_lbl.Name = "sgst6_lbl";
            this.sgst6_lbl.Size = new System.Drawing.Size(130, 18);
            this.sgst6_lbl.TabIndex = 62;
            this.sgst6_lbl.Text = "0.00";
            // 
            // SGST6_txt
            // 
            this.SGST6_txt.ReadOnly = true;
            this.SGST6_txt.Location = new System.Drawing.Point(200, 78);
            this.SGST6_txt.Name = "SGST6_txt";
            this.SGST6_txt.Size = new System.Drawing.Size(160, 22);
            this.SGST6_txt.TabIndex = 63;
            // 
            // guna2HtmlLabel40
            // 
            this.guna2HtmlLabel40.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel40.Location = new System.Drawing.Point(10, 105);
            this.guna2HtmlLabel40.Name = "guna2HtmlLabel40";
            this.guna2HtmlLabel40.Size = new System.Drawing.Size(45, 18);
            this.guna2HtmlLabel40.TabIndex = 64;
            this.guna2HtmlLabel40.Text = "9%";
            // 
            // sgst9_lbl
            // 
            this.sgst9_lbl.Font = new System.Drawing.Font("Calibri", 10F);
            this.sgst9_lbl.Location = new System.Drawing.Point(60, 105);
            this.sgst9_lbl.Name = "sgst9_lbl";
            this.sgst9_lbl.Size = new System.Drawing.Size(130, 18);
            this.sgst9_lbl.TabIndex = 65;
            this.sgst9_lbl.Text = "0.00";
            // 
            // SGST9_txt
            // 
            this.SGST9_txt.ReadOnly = true;
            this.SGST9_txt.Location = new System.Drawing.Point(200, 102);
            this.SGST9_txt.Name = "SGST9_txt";
            this.SGST9_txt.Size = new System.Drawing.Size(160, 22);
            this.SGST9_txt.TabIndex = 66;
            // 
            // guna2HtmlLabel37
            // 
            this.guna2HtmlLabel37.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel37.Location = new System.Drawing.Point(10, 129);
            this.guna2HtmlLabel37.Name = "guna2HtmlLabel37";
            this.guna2HtmlLabel37.Size = new System.Drawing.Size(45, 18);
            this.guna2HtmlLabel37.TabIndex = 67;
            this.guna2HtmlLabel37.Text = "14%";
            // 
            // sgst14_lbl
            // 
            this.sgst14_lbl.Font = new System.Drawing.Font("Calibri", 10F);
            this.sgst14_lbl.Location = new System.Drawing.Point(60, 129);
            this.sgst14_lbl.Name = "sgst14_lbl";
            this.sgst14_lbl.Size = new System.Drawing.Size(130, 18);
            this.sgst14_lbl.TabIndex = 68;
            this.sgst14_lbl.Text = "0.00";
            // 
            // SGST14_txt
            // 
            this.SGST14_txt.ReadOnly = true;
            this.SGST14_txt.Location = new System.Drawing.Point(200, 126);
            this.SGST14_txt.Name = "SGST14_txt";
            this.SGST14_txt.Size = new System.Drawing.Size(160, 22);
            this.SGST14_txt.TabIndex = 69;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Calibri", 10F);
            this.label18.Location = new System.Drawing.Point(10, 153);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(180, 18);
            this.label18.TabIndex = 70;
            this.label18.Text = "Total";
            // 
            // SGSTTot_txt
            // 
            this.SGSTTot_txt.ReadOnly = true;
            this.SGSTTot_txt.Location = new System.Drawing.Point(200, 150);
            this.SGSTTot_txt.Name = "SGSTTot_txt";
            this.SGSTTot_txt.Size = new System.Drawing.Size(160, 22);
            this.SGSTTot_txt.TabIndex = 71;
            // 
            // guna2CustomGradientPanel6
            // 
            this.guna2CustomGradientPanel6.Controls.Add(this.TotIgst_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.igst_lbl);
            this.guna2CustomGradientPanel6.Controls.Add(this.cess1_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.cess_lbl);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel52);
            this.guna2CustomGradientPanel6.Controls.Add(this.IGST28_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.igst28_lbl);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel47);
            this.guna2CustomGradientPanel6.Controls.Add(this.IGST18_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.igst18_lbl);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel49);
            this.guna2CustomGradientPanel6.Controls.Add(this.IGST12_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.igst12_lbl);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel48);
            this.guna2CustomGradientPanel6.Controls.Add(this.IGST5_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.igst5_lbl);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel51);
            this.guna2CustomGradientPanel6.Controls.Add(this.IGST0_txt);
            this.guna2CustomGradientPanel6.Controls.Add(this.igst0_lbl);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel50);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel53);
            this.guna2CustomGradientPanel6.Location = new System.Drawing.Point(790, 456);
            this.guna2CustomGradientPanel6.Name = "guna2CustomGradientPanel6";
            this.guna2CustomGradientPanel6.Size = new System.Drawing.Size(380, 196);
            this.guna2CustomGradientPanel6.TabIndex = 72;
            // 
            // guna2HtmlLabel53
            // 
            this.guna2HtmlLabel53.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel53.Location = new System.Drawing.Point(10, 6);
            this.guna2HtmlLabel53.Name = "guna2HtmlLabel53";
            this.guna2HtmlLabel53.Size = new System.Drawing.Size(360, 20);
            this.guna2HtmlLabel53.TabIndex = 73;
            this.guna2HtmlLabel53.Text = "IGST  (rate / taxable / tax)";
            // 
            // guna2HtmlLabel50
            // 
            this.guna2HtmlLabel50.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel50.Location = new System.Drawing.Point(10, 33);
            this.guna2HtmlLabel50.Name = "guna2HtmlLabel50";
            this.guna2HtmlLabel50.Size = new System.Drawing.Size(45, 18);
            this.guna2HtmlLabel50.TabIndex = 74;
            this.guna2HtmlLabel50.Text = "0%";
            // 
            // igst0_lbl
            // 
            this.igst0_lbl.Font = new System.Drawing.Font("Calibri", 10F);
            this.igst0_lbl.Location = new System.Drawing.Point(60, 33);
            this.igst0_lbl.Name = "igst0_lbl";
            this.igst0_lbl.Size = new System.Drawing.Size(130, 18);
            this.igst0_lbl.TabIndex = 75;
            this.igst0_lbl.Text = "0.00";
            // 
            // IGST0_txt
            // 
            this.IGST0_txt.ReadOnly = true;
            this.IGST0_txt.Location = new System.Drawing.Point(200, 30);
            this.IGST0_txt.Name = "IGST0_txt";
            this.IGST0_txt.Size = new System.Drawing.Size(160, 22);
            this.IGST0_txt.TabIndex = 76;
            // 
            // guna2HtmlLabel51
            // 
            this.guna2HtmlLabel51.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel51.Location = new System.Drawing.Point(10, 57);
            this.guna2HtmlLabel51.Name = "guna2HtmlLabel51";
            this.guna2HtmlLabel51.Size = new System.Drawing.Size(45, 18);
            this.guna2HtmlLabel51.TabIndex = 77;
            this.guna2HtmlLabel51.Text = "5%";
            // 
            // igst5_lbl
            // 
            this.igst5_lbl.Font = new System.Drawing.Font("Calibri", 10F);
            this.igst5_lbl.Location = new System.Drawing.Point(60, 57);
            this.igst5_lbl.Name = "igst5_lbl";
            this.igst5_lbl.Size = new System.Drawing.Size(130, 18);
            this.igst5_lbl.TabIndex = 78;
            this.igst5_lbl.Text = "0.00";
            // 
            // IGST5_txt
            // 
            this.IGST5_txt.ReadOnly = true;
            this.IGST5_txt.Location = new System.Drawing.Point(200, 54);
            this.IGST5_txt.Name = "IGST5_txt";
            this.IGST5_txt.Size = new System.Drawing.Size(160, 22);
            this.IGST5_txt.TabIndex = 79;
            // 
            // guna2HtmlLabel48
            // 
            this.guna2HtmlLabel48.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel48.Location = new System.Drawing.Point(10, 81);
            this.guna2HtmlLabel48.Name = "guna2HtmlLabel48";
            this.guna2HtmlLabel48.Size = new System.Drawing.Size(45, 18);
            this.guna2HtmlLabel48.TabIndex = 80;
            this.guna2HtmlLabel48.Text = "12%";
            // 
            // igst12_lbl
            // 
            this.igst12_lbl.Font = new System.Drawing.Font("Calibri", 10F);
            this.igst12_lbl.Location = new System.Drawing.Point(60, 81);
            this.igst12_lbl.Name = "igst12_lbl";
            this.igst12_lbl.Size = new System.Drawing.Size(130, 18);
            this.igst12_lbl.TabIndex = 81;
            this.igst12_lbl.Text = "0.00";
            // 
            // IGST12_txt
            // 
            this.IGST12_txt.ReadOnly = true;
            this.IGST12_txt.Location = new System.Drawing.Point(200, 78);
            this.IGST12_txt.Name = "IGST12_txt";
            this.IGST12_txt.Size = new System.Drawing.Size(160, 22);
            this.IGST12_txt.TabIndex = 82;
            // 
            // guna2HtmlLabel49
            // 
            this.guna2HtmlLabel49.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel49.Location = new System.Drawing.Point(10, 105);
            this.guna2HtmlLabel49.Name = "guna2HtmlLabel49";
            this.guna2HtmlLabel49.Size = new System.Drawing.Size(45, 18);
            this.guna2HtmlLabel49.TabIndex = 83;
            this.guna2HtmlLabel49.Text = "18%";
            // 
            // igst18_lbl
            // 
            this.igst18_lbl.Font = new System.Drawing.Font("Calibri", 10F);
            this.igst18_lbl.Location = new System.Drawing.Point(60, 105);
            this.igst18_lbl.Name = "igst18_lbl";
            this.igst18_lbl.Size = new System.Drawing.Size(130, 18);
            this.igst18_lbl.TabIndex = 84;
            this.igst18_lbl.Text = "0.00";
            // 
            // IGST18_txt
            // 
            this.IGST18_txt.ReadOnly = true;
            this.IGST18_txt.Location = new System.Drawing.Point(200, 102);
            this.IGST18_txt.Name = "IGST18_txt";
            this.IGST18_txt.Size = new System.Drawing.Size(160, 22);
            this.IGST18_txt.TabIndex = 85;
            // 
            // guna2HtmlLabel47
            // 
            this.guna2HtmlLabel47.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel47.Location = new System.Drawing.Point(10, 129);
            this.guna2HtmlLabel47.Name = "guna2HtmlLabel47";
            this.guna2HtmlLabel47.Size = new System.Drawing.Size(45, 18);
            this.guna2HtmlLabel47.TabIndex = 86;
            this.guna2HtmlLabel47.Text = "28%";
            // 
            // igst28_lbl
            // 
            this.igst28_lbl.Font = new System.Drawing.Font("Calibri", 10F);
            this.igst28_lbl.Location = new System.Drawing.Point(60, 129);
            this.igst28_lbl.Name = "igst28_lbl";
            this.igst28_lbl.Size = new System.Drawing.Size(130, 18);
            this.igst28_lbl.TabIndex = 87;
            this.igst28_lbl.Text = "0.00";
            // 
            // IGST28_txt
            // 
            this.IGST28_txt.ReadOnly = true;
            this.IGST28_txt.Location = new System.Drawing.Point(200, 126);
            this.IGST28_txt.Name = "IGST28_txt";
            this.IGST28_txt.Size = new System.Drawing.Size(160, 22);
            this.IGST28_txt.TabIndex = 88;
            // 
            // guna2HtmlLabel52
            // 
            this.guna2HtmlLabel52.Font = new System.Drawing.Font("Calibri", 10F);
            this.guna2HtmlLabel52.Location = new System.Drawing.Point(10, 153);
            this.guna2HtmlLabel52.Name = "guna2HtmlLabel52";
            this.guna2HtmlLabel52.Size = new System.Drawing.Size(45, 18);
            this.guna2HtmlLabel52.TabIndex = 89;
            this.guna2HtmlLabel52.Text = "Cess";
            // 
            // cess_lbl
            // 
            this.cess_lbl.Font = new System.Drawing.Font("Calibri", 10F);
            this.cess_lbl.Location = new System.Drawing.Point(60, 153);
            this.cess_lbl.Name = "cess_lbl";
            this.cess_lbl.Size = new System.Drawing.Size(130, 18);
            this.cess_lbl.TabIndex = 90;
            this.cess_lbl.Text = "0.00";
            // 
            // cess1_txt
            // 
            this.cess1_txt.ReadOnly = true;
            this.cess1_txt.Location = new System.Drawing.Point(200, 150);
            this.cess1_txt.Name = "cess1_txt";
            this.cess1_txt.Size = new System.Drawing.Size(160, 22);
            this.cess1_txt.TabIndex = 91;
            // 
            // igst_lbl
            // 
            this.igst_lbl.Font = new System.Drawing.Font("Calibri", 10F);
            this.igst_lbl.Location = new System.Drawing.Point(10, 177);
            this.igst_lbl.Name = "igst_lbl";
            this.igst_lbl.Size = new System.Drawing.Size(180, 18);
            this.igst_lbl.TabIndex = 92;
            this.igst_lbl.Text = "Total";
            // 
            // TotIgst_txt
            // 
            this.TotIgst_txt.ReadOnly = true;
            this.TotIgst_txt.Location = new System.Drawing.Point(200, 174);
            this.TotIgst_txt.Name = "TotIgst_txt";
            this.TotIgst_txt.Size = new System.Drawing.Size(160, 22);
            this.TotIgst_txt.TabIndex = 93;
            // 
            // Print_btn
            // 
            this.Print_btn.Location = new System.Drawing.Point(10, 660);
            this.Print_btn.Name = "Print_btn";
            this.Print_btn.Size = new System.Drawing.Size(110, 30);
            this.Print_btn.TabIndex = 94;
            this.Print_btn.Text = "Print";
            this.Print_btn.Click += new System.EventHandler(this.Print_btn_Click_1);
            // 
            // guna2GradientButton1
            // 
            this.guna2GradientButton1.Location = new System.Drawing.Point(130, 660);
            this.guna2GradientButton1.Name = "guna2GradientButton1";
            this.guna2GradientButton1.Size = new System.Drawing.Size(110, 30);
            this.guna2GradientButton1.TabIndex = 95;
            this.guna2GradientButton1.Text = "Preview";
            this.guna2GradientButton1.Click += new System.EventHandler(this.guna2GradientButton1_Click);
            // 
            // guna2GradientButton2
            // 
            this.guna2GradientButton2.Location = new System.Drawing.Point(250, 660);
            this.guna2GradientButton2.Name = "guna2GradientButton2";
            this.guna2GradientButton2.Size = new System.Drawing.Size(110, 30);
            this.guna2GradientButton2.TabIndex = 96;
            this.guna2GradientButton2.Text = "A4 Preview";
            this.guna2GradientButton2.Click += new System.EventHandler(this.guna2GradientButton2_Click);
            // 
            // Pdf_btn
            // 
            this.Pdf_btn.Location = new System.Drawing.Point(370, 660);
            this.Pdf_btn.Name = "Pdf_btn";
            this.Pdf_btn.Size = new System.Drawing.Size(110, 30);
            this.Pdf_btn.TabIndex = 97;
            this.Pdf_btn.Text = "PDF";
            this.Pdf_btn.Click += new System.EventHandler(this.Pdf_btn_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDocument2
            // 
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            // 
            // printDocument3
            // 
            this.printDocument3.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument3_PrintPage);
            // 
            // print3inch
            // 
            this.print3inch.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.print3inch_PrintPage);
            // 
            // Print4inch
            // 
            this.Print4inch.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.Print4inch_PrintPage);
            // 
            // A4GstPrint
            // 
            this.A4GstPrint.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.A4GstPrint_PrintPage);
            // 
            // A5Print
            // 
            this.A5Print.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.A5Print_PrintPage);
            // 
            // A5NONGSTPRINT
            // 
            this.A5NONGSTPRINT.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.A5NONGSTPRINT_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(800, 600);
            // 
            // OldBillDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1180, 700);
            this.Controls.Add(this.Pdf_btn);
            this.Controls.Add(this.guna2GradientButton2);
            this.Controls.Add(this.guna2GradientButton1);
            this.Controls.Add(this.Print_btn);
            this.Controls.Add(this.guna2CustomGradientPanel6);
            this.Controls.Add(this.guna2CustomGradientPanel5);
            this.Controls.Add(this.guna2CustomGradientPanel4);
            this.Controls.Add(this.guna2CustomGradientPanel3);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.guna2CustomGradientPanel1);
            this.Controls.Add(this.Close_pnl);
            this.Name = "OldBillDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Old Bill Details";
            this.Close_pnl.ResumeLayout(false);
            this.guna2CustomGradientPanel1.ResumeLayout(false);
            this.guna2CustomGradientPanel3.ResumeLayout(false);
            this.guna2CustomGradientPanel4.ResumeLayout(false);
            this.guna2CustomGradientPanel5.ResumeLayout(false);
            this.guna2CustomGradientPanel6.ResumeLayout(false);
            this.Close_pnl.PerformLayout();
            this.guna2CustomGradientPanel1.PerformLayout();
            this.guna2CustomGradientPanel3.PerformLayout();
            this.guna2CustomGradientPanel4.PerformLayout();
            this.guna2CustomGradientPanel5.PerformLayout();
            this.guna2CustomGradientPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion


        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int Result = 1;

            int rptH = 0;

            rptH = 10;

            if (shopname != "")
            {
                System.Drawing.Font f = new System.Drawing.Font("Cambria", 16, System.Drawing.FontStyle.Bold);
                float strlen = e.Graphics.MeasureString(shopname, f).Width;
                float str = (e.PageSettings.PrintableArea.Width - strlen) / 2;
                int strr = System.Convert.ToInt16(str);
                e.Graphics.DrawString(shopname, new System.Drawing.Font("Cambria", 16, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(strr, rptH));
            }

            if (doorno != "" && address != "")
            {
                System.Drawing.Font f1 = new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold);
                float strlen1 = e.Graphics.MeasureString(doorno + ", " + address, f1).Width;
                float str1 = (e.PageSettings.PrintableArea.Width - strlen1) / 2;
                int strr1 = System.Convert.ToInt16(str1);
                e.Graphics.DrawString(doorno + ", " + address, new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(strr1, rptH = rptH + 27));
            }

            if (doorno != "" && address == "")
            {
                System.Drawing.Font f2 = new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold);
                float strlen2 = e.Graphics.MeasureString(doorno, f2).Width;
                float str2 = (e.PageSettings.PrintableArea.Width - strlen2) / 2;
                int strr2 = System.Convert.ToInt16(str2);
                e.Graphics.DrawString(doorno, new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(strr2, rptH = rptH + 27));
            }

            if (doorno == "" && address != "")
            {
                System.Drawing.Font f4 = new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold);
                float strlen4 = e.Graphics.MeasureString(address, f4).Width;
                float str4 = (e.PageSettings.PrintableArea.Width - strlen4) / 2;
                int strr4 = System.Convert.ToInt16(str4);
                e.Graphics.DrawString(address, new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(strr4, rptH = rptH + 27));
            }

            if (area2 != "")
            {
                System.Drawing.Font f3 = new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold);
                float strlen3 = e.Graphics.MeasureString(area2, f3).Width;
                float str3 = (e.PageSettings.PrintableArea.Width - strlen3) / 2;
                int strr3 = System.Convert.ToInt16(str3);
                e.Graphics.DrawString(area2, new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(strr3, rptH = rptH + 17));
            }

            if (place != "" || pincode != "")
            {
                System.Drawing.Font f5 = new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold);
                float strlen5 = e.Graphics.MeasureString(place + " - " + pincode, f5).Width;
                float str5 = (e.PageSettings.PrintableArea.Width - strlen5) / 2;
                int strr5 = System.Convert.ToInt16(str5);
                e.Graphics.DrawString(place + " - " + pincode, new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(strr5, rptH = rptH + 17));
            }
            if (shopcontact != "")
            {
                System.Drawing.Font f7 = new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold);
                float strlen7 = e.Graphics.MeasureString("Contact :" + shopcontact, f7).Width;
                float str7 = (e.PageSettings.PrintableArea.Width - strlen7) / 2;
                int strr7 = System.Convert.ToInt16(str7);
                e.Graphics.DrawString("Contact :" + shopcontact, new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(strr7, rptH = rptH + 17));
            }

            if ((gstno == "") || (gstno == "0"))
            {
            }
            else
            {
                System.Drawing.Font f9 = new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold);
                float strlen9 = e.Graphics.MeasureString("GSTIN : " + gstno, f9).Width;
                float str9 = (e.PageSettings.PrintableArea.Width - strlen9) / 2;
                int strr9 = System.Convert.ToInt16(str9);
                e.Graphics.DrawString("GSTIN : " + gstno, new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(strr9, rptH = rptH + 17));
            }

            e.Graphics.DrawString("--------------------------------------------------------------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, rptH = rptH + 15));
            e.Graphics.DrawString("BillNo ", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(5, rptH = rptH + 13));
            e.Graphics.DrawString(BillNo_txt.Text, new System.Drawing.Font("Calibri", 20, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(5, rptH = rptH + 13));
            System.DateTime t = System.DateTime.Now;

            string tt = t.ToLongTimeString();
            e.Graphics.DrawString("Time :" + tt, new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(230, rptH - 10));
            System.DateTime dd = System.Convert.ToDateTime(dat);
            e.Graphics.DrawString("Date  :" + dd.ToString("dd/MM/yyyy"), new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(230, rptH = rptH + 15));

            e.Graphics.DrawString("-------------------------------------------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, rptH = rptH + 12));
            if (CustomerNm_txt.Text != "")
            {
                e.Graphics.DrawString("Customer : " + CustomerNm_txt.Text, new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(5, rptH = rptH + 15));
                if (Contact_txt.Text != "")
                {
                    e.Graphics.DrawString("Contact    : " + Contact_txt.Text, new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(5, rptH = rptH + 17));
                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, rptH = rptH + 10));
            }
            e.Graphics.DrawString("Item", new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(10, rptH = rptH + 17));

            e.Graphics.DrawString("Qty", new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(190, rptH));

            e.Graphics.DrawString("MRP", new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(240, rptH));

            e.Graphics.DrawString("Rate", new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(300, rptH));

            e.Graphics.DrawString("Amount", new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(345, rptH));

            e.Graphics.DrawString("-------------------------------------------------------------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, rptH = rptH + 12));

            int stl = rptH + 14;
            while (i < dataGridView1.Rows.Count)
            {
                if (stl > 1075)
                {
                    e.HasMorePages = true;
                    stl = 50;
                    return;
                }
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells["mrp"].FormattedValue.ToString(), new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.PointF(260, stl), format);
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells["qty"].FormattedValue.ToString(), new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.PointF(210, stl), format);
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[1].FormattedValue.ToString(), new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.PointF(330, stl), format);


                string s4 = dataGridView1.Rows[i].Cells["amount"].FormattedValue.ToString();
                double d4 = System.Convert.ToDouble(s4);
                string rr4 = d4.ToString("0.00");


                e.Graphics.DrawString(rr4, new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.PointF(390, stl), format);


                string s5 = dataGridView1.Rows[i].Cells["item"].FormattedValue.ToString();
                e.Graphics.DrawString(s5.Substring(0, Math.Min(15, s5.Length)), new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(3, stl));
                i++;

                Result++;
                stl = stl + 25;
            }

            e.Graphics.DrawString("---------------------------------------------------------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, stl));


            e.Graphics.DrawString(finamnt, new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.PointF(390, stl + 15), format);
            e.Graphics.DrawString("-------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(350, stl + 25));

            e.Graphics.DrawString("Items -: " + NoOfItem1_lbl.Text, new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(10, stl + 15));


            decimal totl = 0;

            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                totl += Convert.ToDecimal(dataGridView1.Rows[i].Cells["Qty"].Value);
            }
            string ds = totl.ToString();
            decimal dd1 = Convert.ToDecimal(ds);

            e.Graphics.DrawString("Qty -: " + dd1.ToString(), new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(150, stl + 15));

            decimal tot6 = 0;

            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                tot6 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["mrp"].Value) * Convert.ToDecimal(dataGridView1.Rows[i].Cells["Qty"].Value);
            }
            string dd6 = tot6.ToString();
            decimal dd7 = Convert.ToDecimal(dd6);

            e.Graphics.DrawString(dd7.ToString(), new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(230, stl + 15));

            e.Graphics.DrawString("TaxbleAmt", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 150, stl = stl + 40, format);
            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                //igst  
                string dd5 = dataGridView1.Rows[i].Cells["igstperc"].Value.ToString();
                if (dd5 != "0")
                {
                    e.Graphics.DrawString("IGST", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 250, stl, format);

                }
                //cgst sgst
                else
                {
                    e.Graphics.DrawString("CGST", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 250, stl, format);
                    e.Graphics.DrawString("SGST", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 390, stl, format);
                }
            }


            Decimal taxSep0 = 0;
            Decimal taxSep25 = 0;
            Decimal taxSep6 = 0;
            Decimal taxSep9 = 0;
            Decimal taxSep14 = 0;
            Decimal taxSepAmt0 = 0;
            Decimal taxSepAmt25 = 0;
            Decimal taxSepAmt6 = 0;
            Decimal taxSepAmt9 = 0;
            Decimal taxSepAmt14 = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                string dd8 = dataGridView1.Rows[i].Cells["sgstperc"].Value.ToString();
                if (dd8 == "0")
                {
                    taxSep0 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                    taxSepAmt0 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);

                }
                else if (dd8 == "2.5")
                {
                    taxSep25 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                    taxSepAmt25 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                else if (dd8 == "6")
                {
                    taxSep6 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                    taxSepAmt6 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                else if (dd8 == "9")
                {
                    taxSep9 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                    taxSepAmt9 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                else if (dd8 == "14")
                {
                    taxSep14 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                    taxSepAmt14 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                else
                {
                    MessageBox.Show("Invalid Vat Percentage..");
                }
            }
            Decimal taxigst0 = 0;
            Decimal taxigst5 = 0;
            Decimal taxigst12 = 0;
            Decimal taxigst18 = 0;
            Decimal taxigst28 = 0;

            Decimal taxigst0Amt = 0;
            Decimal taxigst5Amt = 0;
            Decimal taxigst12Amt = 0;
            Decimal taxigst18Amt = 0;
            Decimal taxigst28Amt = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                string dd9 = dataGridView1.Rows[i].Cells["igstperc"].Value.ToString();
                if (dd9 == "0")
                {
                    taxigst0 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["IGSTAmt"].Value);
                    taxigst0Amt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);

                }
                else if (dd9 == "5")
                {
                    taxigst5 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["IGSTAmt"].Value);
                    taxigst5Amt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                else if (dd9 == "12")
                {
                    taxigst12 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["IGSTAmt"].Value);
                    taxigst12Amt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                else if (dd9 == "18")
                {
                    taxigst18 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["IGSTAmt"].Value);
                    taxigst18Amt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                else if (dd9 == "28")
                {
                    taxigst28 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["IGSTAmt"].Value);
                    taxigst28Amt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                else
                {
                    MessageBox.Show("Invalid Vat Percentage..");
                }
            }
            Decimal taxcgst0 = 0;
            Decimal taxcgst25 = 0;
            Decimal taxcgst6 = 0;
            Decimal taxcgst9 = 0;
            Decimal taxcgst14 = 0;

            Decimal taxcgst0Amt = 0;
            Decimal taxcgst25Amt = 0;
            Decimal taxcgst6Amt = 0;
            Decimal taxcgst9Amt = 0;
            Decimal taxcgst14Amt = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                string dd10 = dataGridView1.Rows[i].Cells["cgstperc"].Value.ToString();
                if (dd10 == "0")
                {
                    taxcgst0 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                    taxcgst0Amt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);

                }
                else if (dd10 == "2.5")
                {
                    taxcgst25 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                    taxcgst25Amt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                else if (dd10 == "6")
                {
                    taxcgst6 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                    taxcgst6Amt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                else if (dd10 == "9")
                {
                    taxcgst9 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                    taxcgst9Amt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                else if (dd10 == "14")
                {
                    taxcgst14 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                    taxcgst14Amt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                else
                {
                    MessageBox.Show("Invalid Vat Percentage..");
                }
            }

            if (taxigst0Amt == 0)
            {
                e.Graphics.DrawString("IGST : 0% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(25, stl = stl + 25));
                decimal dd22 = Convert.ToDecimal(taxigst0Amt);
                e.Graphics.DrawString(taxigst0Amt.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 140, stl, format);
                decimal dd23 = Convert.ToDecimal(taxigst0);
                e.Graphics.DrawString(dd23.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl, format);

            }
            else if (taxcgst0 != 0)
            {
                e.Graphics.DrawString("SALES 0% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(10, stl = stl + 25));
                decimal dd24 = Convert.ToDecimal(taxcgst0Amt);
                e.Graphics.DrawString(dd24.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 140, stl, format);
                e.Graphics.DrawString("0%", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(170, stl));
                e.Graphics.DrawString(taxcgst0.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl, format);
                e.Graphics.DrawString("0%", new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(290, stl));
                e.Graphics.DrawString(taxSep0.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 380, stl, format);
            }

            if (taxigst5Amt != 0)
            {
                e.Graphics.DrawString("IGST : 5% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(25, stl = stl + 25));
                decimal dd25 = Convert.ToDecimal(taxigst5Amt);
                e.Graphics.DrawString(taxigst5Amt.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 140, stl, format);
                decimal dd26 = Convert.ToDecimal(taxigst5);
                e.Graphics.DrawString(dd26.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl, format);
            }
            else if (taxcgst25 != 0)
            {
                e.Graphics.DrawString("SALES 5% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(10, stl = stl + 25));
                decimal dd27 = Convert.ToDecimal(taxcgst25Amt);
                e.Graphics.DrawString(dd27.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 140, stl, format);
                e.Graphics.DrawString("2.5%", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(170, stl));
                e.Graphics.DrawString(taxcgst25.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl, format);
                e.Graphics.DrawString("2.5%", new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(290, stl));
                e.Graphics.DrawString(taxSep25.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 380, stl, format);

            }

            if (taxigst12Amt != 0)
            {
                e.Graphics.DrawString("IGST : 12% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(25, stl = stl + 25));
                decimal dd28 = Convert.ToDecimal(taxigst12Amt);
                e.Graphics.DrawString(taxigst12Amt.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 140, stl, format);
                decimal dd29 = Convert.ToDecimal(taxigst12);
                e.Graphics.DrawString(dd29.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl, format);
            }
            else if (taxcgst6 != 0)
            {
                e.Graphics.DrawString("SALES 12% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(10, stl = stl + 25));
                decimal dd31 = Convert.ToDecimal(taxcgst6Amt);
                e.Graphics.DrawString(dd31.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 140, stl, format);
                e.Graphics.DrawString("6%", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(170, stl));
                e.Graphics.DrawString(taxcgst6.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl, format);
                e.Graphics.DrawString("6%", new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(290, stl));
                e.Graphics.DrawString(taxSep6.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 380, stl, format);
            }

            if (taxigst18Amt != 0)
            {
                e.Graphics.DrawString("IGST : 18% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(25, stl = stl + 25));
                decimal dd32 = Convert.ToDecimal(taxigst18Amt);
                e.Graphics.DrawString(taxigst18Amt.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 140, stl, format);
                decimal dd33 = Convert.ToDecimal(taxigst18);
                e.Graphics.DrawString(dd33.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl, format);

            }
            else if (taxcgst9 != 0)
            {
                e.Graphics.DrawString("SALES 18% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(10, stl = stl + 25));
                decimal dd34 = Convert.ToDecimal(taxcgst9Amt);
                e.Graphics.DrawString(dd34.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 140, stl, format);
                e.Graphics.DrawString("9%", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(170, stl));
                e.Graphics.DrawString(taxcgst9.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl, format);
                e.Graphics.DrawString("9%", new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(290, stl));
                e.Graphics.DrawString(taxSep9.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 380, stl, format);
            }

            if (taxigst28Amt != 0)
            {
                e.Graphics.DrawString("IGST : 28% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(25, stl = stl + 25));
                decimal dd35 = Convert.ToDecimal(taxigst28Amt);
                e.Graphics.DrawString(taxigst28Amt.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 140, stl, format);
                decimal dd36 = Convert.ToDecimal(taxigst28);
                e.Graphics.DrawString(taxigst28.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl, format);

            }
            else if (taxcgst14 != 0)
            {
                e.Graphics.DrawString("SALES 28% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(10, stl = stl + 25));
                decimal dd16 = Convert.ToDecimal(taxcgst14Amt);
                e.Graphics.DrawString(dd16.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 140, stl, format);
                e.Graphics.DrawString("14%", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(170, stl));
                e.Graphics.DrawString(taxcgst14.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl, format);
                e.Graphics.DrawString("14%", new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(290, stl));
                e.Graphics.DrawString(taxSep14.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 380, stl, format);
            }

            e.Graphics.DrawString("----------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl = stl + 25, format);

            if (igst_txt.Text != "0.00")
            {
                decimal taxablesum = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    taxablesum += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                e.Graphics.DrawString(taxablesum.ToString("0.00"), new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 140, stl = stl + 20, format);
                e.Graphics.DrawString("----------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 150, stl - 20, format);
                e.Graphics.DrawString(igst_txt.Text, new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl, format);
            }
            else
            {
                e.Graphics.DrawString("----------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 400, stl, format);
                e.Graphics.DrawString("----------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 150, stl, format);
                decimal cgstsum = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    cgstsum += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                }
                decimal sgstsum = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    sgstsum += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                }
                decimal Taxablesum = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    Taxablesum += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                e.Graphics.DrawString(Taxablesum.ToString("0.00"), new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 140, stl = stl + 25, format);
                e.Graphics.DrawString(cgstsum.ToString("0.00"), new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl, format);
                e.Graphics.DrawString(sgstsum.ToString("0.00"), new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 380, stl, format);
            }
            if (DisAmnt_txt.Text == "")
            {
                DisAmnt_txt.Text = "0";
            }


            decimal displableamt = Convert.ToDecimal(DisAmnt_txt.Text);
            if (displableamt > 0)
            {
                e.Graphics.DrawString("Discount      -: " + displableamt.ToString("0.00"), new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(3, stl = stl + 25));
            }
            e.Graphics.DrawString("Total Amount : " + FinalAmount1_lbl.Text, new System.Drawing.Font("Calibri", 14, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(3, stl = stl + 25));

            e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, stl = stl + 20));
            e.Graphics.DrawString("*** THANK YOU - COME AGAIN ***", new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(55, stl = stl + 12));
            e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, stl = stl + 12));

            e.Graphics.DrawString("Technology Partner - VELNOMEX - 1800 000 0000", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(10, stl = stl + 15));
            i = 0; Result = 1;
        }
    }
}
