using System;
using System.Windows.Forms;

namespace SalesShop.Report
{
    partial class QuotationDetails
    {
        private void Pdf_btn_Click(object sender, EventArgs e)
        {
            try
            {
                using (var Filename = new System.Drawing.Printing.PrintDocument())
                {
                    Filename.PrinterSettings.PrinterName = "Microsoft Print to PDF";

                    Filename.PrinterSettings.PrintToFile = false;

                    Filename.PrintController = new System.Drawing.Printing.StandardPrintController();
                    if (printstatus == "3Inch")
                    {
                        Filename.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(print3inch_PrintPage);
                    }
                    else if (printstatus == "4Inch")
                    {


                        Filename.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(Print4inch_PrintPage);
                    }
                    else if (printstatus == "A4")
                    {


                        Filename.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(A4GstPrint_PrintPage);
                    }
                    else if (printstatus == "A5")
                    {
                        
                        Filename.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(A5Print_PrintPage);
                    }
                    Filename.Print();

                    MessageBox.Show("PDF Exported Successfully!", "Success",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show("Error exporting PDF:\n" + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.guna2HtmlLabel10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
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
            this.guna2HtmlLabel19 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.NoOfItem1_lbl = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel22 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.TaxableAmt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel29 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CGSTAmt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel24 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SGSTAmt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel30 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.igst_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel31 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CessAmt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.DisAmnt_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Remaining_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel34 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.FinalAmount1_lbl = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel35 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.cgst0_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CGST0_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.cgst25_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CGST25_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.cgst6_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CGST6_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.cgst9_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CGST9_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.cgst14_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.CGST14_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel36 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.sgst0_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SGST0_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.sgst25_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SGST25_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.sgst6_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SGST6_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.sgst9_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SGST9_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.sgst14_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SGST14_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel41 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.igst0_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.IGST0_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.igst5_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.IGST5_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.igst12_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.IGST12_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.igst18_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.IGST18_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.igst28_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.IGST28_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Print_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton1 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Pdf_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.cess_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.cess1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.CGSTTot_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.SGSTTot_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.TotIgst_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.print3inch = new System.Drawing.Printing.PrintDocument();
            this.Print4inch = new System.Drawing.Printing.PrintDocument();
            this.A4GstPrint = new System.Drawing.Printing.PrintDocument();
            this.A5Print = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // guna2HtmlLabel10
            // 
            this.guna2HtmlLabel10.Location = new System.Drawing.Point(10, 14);
            this.guna2HtmlLabel10.Name = "guna2HtmlLabel10";
            this.guna2HtmlLabel10.Size = new System.Drawing.Size(90, 18);
            this.guna2HtmlLabel10.Text = "Quotation No";
            // 
            // BillNo_txt
            // 
            this.BillNo_txt.Location = new System.Drawing.Point(100, 10);
            this.BillNo_txt.Name = "BillNo_txt";
            this.BillNo_txt.Size = new System.Drawing.Size(110, 26);
            // 
            // guna2HtmlLabel1
            // 
            this.guna2HtmlLabel1.Location = new System.Drawing.Point(220, 14);
            this.guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            this.guna2HtmlLabel1.Size = new System.Drawing.Size(40, 18);
            this.guna2HtmlLabel1.Text = "Date";
            // 
            // BillDate_txt
            // 
            this.BillDate_txt.Location = new System.Drawing.Point(260, 10);
            this.BillDate_txt.Name = "BillDate_txt";
            this.BillDate_txt.Size = new System.Drawing.Size(110, 26);
            // 
            // guna2HtmlLabel3
            // 
            this.guna2HtmlLabel3.Location = new System.Drawing.Point(380, 14);
            this.guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            this.guna2HtmlLabel3.Size = new System.Drawing.Size(40, 18);
            this.guna2HtmlLabel3.Text = "Time";
            // 
            // BillTime_txt
            // 
            this.BillTime_txt.Location = new System.Drawing.Point(420, 10);
            this.BillTime_txt.Name = "BillTime_txt";
            this.BillTime_txt.Size = new System.Drawing.Size(110, 26);
            // 
            // guna2HtmlLabel2
            // 
            this.guna2HtmlLabel2.Location = new System.Drawing.Point(10, 49);
            this.guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            this.guna2HtmlLabel2.Size = new System.Drawing.Size(90, 18);
            this.guna2HtmlLabel2.Text = "Customer";
            // 
            // CustomerNm_txt
            // 
            this.CustomerNm_txt.Location = new System.Drawing.Point(100, 45);
            this.CustomerNm_txt.Name = "CustomerNm_txt";
            this.CustomerNm_txt.Size = new System.Drawing.Size(250, 26);
            // 
            // guna2HtmlLabel5
            // 
            this.guna2HtmlLabel5.Location = new System.Drawing.Point(360, 49);
            this.guna2HtmlLabel5.Name = "guna2HtmlLabel5";
            this.guna2HtmlLabel5.Size = new System.Drawing.Size(60, 18);
            this.guna2HtmlLabel5.Text = "Contact";
            // 
            // Contact_txt
            // 
            this.Contact_txt.Location = new System.Drawing.Point(420, 45);
            this.Contact_txt.Name = "Contact_txt";
            this.Contact_txt.Size = new System.Drawing.Size(130, 26);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(10, 80);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(1075, 280);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ReadOnly = true;
            // 
            // guna2HtmlLabel19
            // 
            this.guna2HtmlLabel19.Location = new System.Drawing.Point(10, 376);
            this.guna2HtmlLabel19.Name = "guna2HtmlLabel19";
            this.guna2HtmlLabel19.Size = new System.Drawing.Size(85, 18);
            this.guna2HtmlLabel19.Text = "No. of Items";
            // 
            // NoOfItem1_lbl
            // 
            this.NoOfItem1_lbl.Location = new System.Drawing.Point(95, 372);
            this.NoOfItem1_lbl.Name = "NoOfItem1_lbl";
            this.NoOfItem1_lbl.Size = new System.Drawing.Size(60, 26);
            // 
            // guna2HtmlLabel22
            // 
            this.guna2HtmlLabel22.Location = new System.Drawing.Point(165, 376);
            this.guna2HtmlLabel22.Name = "guna2HtmlLabel22";
            this.guna2HtmlLabel22.Size = new System.Drawing.Size(60, 18);
            this.guna2HtmlLabel22.Text = "Taxable";
            // 
            // TaxableAmt_txt
            // 
            this.TaxableAmt_txt.Location = new System.Drawing.Point(225, 372);
            this.TaxableAmt_txt.Name = "TaxableAmt_txt";
            this.TaxableAmt_txt.Size = new System.Drawing.Size(100, 26);
            // 
            // guna2HtmlLabel29
            // 
            this.guna2HtmlLabel29.Location = new System.Drawing.Point(335, 376);
            this.guna2HtmlLabel29.Name = "guna2HtmlLabel29";
            this.guna2HtmlLabel29.Size = new System.Drawing.Size(45, 18);
            this.guna2HtmlLabel29.Text = "CGST";
            // 
            // CGSTAmt
            // 
            this.CGSTAmt.Location = new System.Drawing.Point(380, 372);
            this.CGSTAmt.Name = "CGSTAmt";
            this.CGSTAmt.Size = new System.Drawing.Size(90, 26);
            // 
            // guna2HtmlLabel24
            // 
            this.guna2HtmlLabel24.Location = new System.Drawing.Point(480, 376);
            this.guna2HtmlLabel24.Name = "guna2HtmlLabel24";
            this.guna2HtmlLabel24.Size = new System.Drawing.Size(45, 18);
            this.guna2HtmlLabel24.Text = "SGST";
            // 
            // SGSTAmt_txt
            // 
            this.SGSTAmt_txt.Location = new System.Drawing.Point(525, 372);
            this.SGSTAmt_txt.Name = "SGSTAmt_txt";
            this.SGSTAmt_txt.Size = new System.Drawing.Size(90, 26);
            // 
            // guna2HtmlLabel30
            // 
            this.guna2HtmlLabel30.Location = new System.Drawing.Point(625, 376);
            this.guna2HtmlLabel30.Name = "guna2HtmlLabel30";
            this.guna2HtmlLabel30.Size = new System.Drawing.Size(45, 18);
            this.guna2HtmlLabel30.Text = "IGST";
            // 
            // igst_txt
            // 
            this.igst_txt.Location = new System.Drawing.Point(670, 372);
            this.igst_txt.Name = "igst_txt";
            this.igst_txt.Size = new System.Drawing.Size(90, 26);
            // 
            // guna2HtmlLabel31
            // 
            this.guna2HtmlLabel31.Location = new System.Drawing.Point(770, 376);
            this.guna2HtmlLabel31.Name = "guna2HtmlLabel31";
            this.guna2HtmlLabel31.Size = new System.Drawing.Size(45, 18);
            this.guna2HtmlLabel31.Text = "Cess";
            // 
            // CessAmt_txt
            // 
            this.CessAmt_txt.Location = new System.Drawing.Point(815, 372);
            this.CessAmt_txt.Name = "CessAmt_txt";
            this.CessAmt_txt.Size = new System.Drawing.Size(90, 26);
            // 
            // guna2HtmlLabel4
            // 
            this.guna2HtmlLabel4.Location = new System.Drawing.Point(10, 411);
            this.guna2HtmlLabel4.Name = "guna2HtmlLabel4";
            this.guna2HtmlLabel4.Size = new System.Drawing.Size(85, 18);
            this.guna2HtmlLabel4.Text = "Discount";
            // 
            // DisAmnt_txt
            // 
            this.DisAmnt_txt.Location = new System.Drawing.Point(95, 407);
            this.DisAmnt_txt.Name = "DisAmnt_txt";
            this.DisAmnt_txt.Size = new System.Drawing.Size(100, 26);
            // 
            // guna2HtmlLabel6
            // 
            this.guna2HtmlLabel6.Location = new System.Drawing.Point(205, 411);
            this.guna2HtmlLabel6.Name = "guna2HtmlLabel6";
            this.guna2HtmlLabel6.Size = new System.Drawing.Size(70, 18);
            this.guna2HtmlLabel6.Text = "Remaining";
            // 
            // Remaining_txt
            // 
            this.Remaining_txt.Location = new System.Drawing.Point(275, 407);
            this.Remaining_txt.Name = "Remaining_txt";
            this.Remaining_txt.Size = new System.Drawing.Size(100, 26);
            // 
            // guna2HtmlLabel34
            // 
            this.guna2HtmlLabel34.Location = new System.Drawing.Point(385, 411);
            this.guna2HtmlLabel34.Name = "guna2HtmlLabel34";
            this.guna2HtmlLabel34.Size = new System.Drawing.Size(90, 18);
            this.guna2HtmlLabel34.Text = "Final Amount";
            // 
            // FinalAmount1_lbl
            // 
            this.FinalAmount1_lbl.Location = new System.Drawing.Point(475, 407);
            this.FinalAmount1_lbl.Name = "FinalAmount1_lbl";
            this.FinalAmount1_lbl.Size = new System.Drawing.Size(120, 26);
            // 
            // guna2HtmlLabel35
            // 
            this.guna2HtmlLabel35.Location = new System.Drawing.Point(10, 449);
            this.guna2HtmlLabel35.Name = "guna2HtmlLabel35";
            this.guna2HtmlLabel35.Size = new System.Drawing.Size(180, 18);
            this.guna2HtmlLabel35.Text = "CGST 0 / 2.5 / 6 / 9 / 14 %";
            // 
            // cgst0_lbl
            // 
            this.cgst0_lbl.Location = new System.Drawing.Point(190, 449);
            this.cgst0_lbl.Name = "cgst0_lbl";
            this.cgst0_lbl.Size = new System.Drawing.Size(70, 18);
            this.cgst0_lbl.Text = "";
            // 
            // CGST0_txt
            // 
            this.CGST0_txt.Location = new System.Drawing.Point(262, 445);
            this.CGST0_txt.Name = "CGST0_txt";
            this.CGST0_txt.Size = new System.Drawing.Size(70, 26);
            // 
            // cgst25_lbl
            // 
            this.cgst25_lbl.Location = new System.Drawing.Point(340, 449);
            this.cgst25_lbl.Name = "cgst25_lbl";
            this.cgst25_lbl.Size = new System.Drawing.Size(70, 18);
            this.cgst25_lbl.Text = "";
            // 
            // CGST25_txt
            // 
            this.CGST25_txt.Location = new System.Drawing.Point(412, 445);
            this.CGST25_txt.Name = "CGST25_txt";
            this.CGST25_txt.Size = new System.Drawing.Size(70, 26);
            // 
            // cgst6_lbl
            // 
            this.cgst6_lbl.Location = new System.Drawing.Point(490, 449);
            this.cgst6_lbl.Name = "cgst6_lbl";
            this.cgst6_lbl.Size = new System.Drawing.Size(70, 18);
            this.cgst6_lbl.Text = "";
            // 
            // CGST6_txt
            // 
            this.CGST6_txt.Location = new System.Drawing.Point(562, 445);
            this.CGST6_txt.Name = "CGST6_txt";
            this.CGST6_txt.Size = new System.Drawing.Size(70, 26);
            // 
            // cgst9_lbl
            // 
            this.cgst9_lbl.Location = new System.Drawing.Point(640, 449);
            this.cgst9_lbl.Name = "cgst9_lbl";
            this.cgst9_lbl.Size = new System.Drawing.Size(70, 18);
            this.cgst9_lbl.Text = "";
            // 
            // CGST9_txt
            // 
            this.CGST9_txt.Location = new System.Drawing.Point(712, 445);
            this.CGST9_txt.Name = "CGST9_txt";
            this.CGST9_txt.Size = new System.Drawing.Size(70, 26);
            // 
            // cgst14_lbl
            // 
            this.cgst14_lbl.Location = new System.Drawing.Point(790, 449);
            this.cgst14_lbl.Name = "cgst14_lbl";
            this.cgst14_lbl.Size = new System.Drawing.Size(70, 18);
            this.cgst14_lbl.Text = "";
            // 
            // CGST14_txt
            // 
            this.CGST14_txt.Location = new System.Drawing.Point(862, 445);
            this.CGST14_txt.Name = "CGST14_txt";
            this.CGST14_txt.Size = new System.Drawing.Size(70, 26);
            // 
            // guna2HtmlLabel36
            // 
            this.guna2HtmlLabel36.Location = new System.Drawing.Point(10, 481);
            this.guna2HtmlLabel36.Name = "guna2HtmlLabel36";
            this.guna2HtmlLabel36.Size = new System.Drawing.Size(180, 18);
            this.guna2HtmlLabel36.Text = "SGST 0 / 2.5 / 6 / 9 / 14 %";
            // 
            // sgst0_lbl
            // 
            this.sgst0_lbl.Location = new System.Drawing.Point(190, 481);
            this.sgst0_lbl.Name = "sgst0_lbl";
            this.sgst0_lbl.Size = new System.Drawing.Size(70, 18);
            this.sgst0_lbl.Text = "";
            // 
            // SGST0_txt
            // 
            this.SGST0_txt.Location = new System.Drawing.Point(262, 477);
            this.SGST0_txt.Name = "SGST0_txt";
            this.SGST0_txt.Size = new System.Drawing.Size(70, 26);
            // 
            // sgst25_lbl
            // 
            this.sgst25_lbl.Location = new System.Drawing.Point(340, 481);
            this.sgst25_lbl.Name = "sgst25_lbl";
            this.sgst25_lbl.Size = new System.Drawing.Size(70, 18);
            this.sgst25_lbl.Text = "";
            // 
            // SGST25_txt
            // 
            this.SGST25_txt.Location = new System.Drawing.Point(412, 477);
            this.SGST25_txt.Name = "SGST25_txt";
            this.SGST25_txt.Size = new System.Drawing.Size(70, 26);
            // 
            // sgst6_lbl
            // 
            this.sgst6_lbl.Location = new System.Drawing.Point(490, 481);
            this.sgst6_lbl.Name = "sgst6_lbl";
            this.sgst6_lbl.Size = new System.Drawing.Size(70, 18);
            this.sgst6_lbl.Text = "";
            // 
            // SGST6_txt
            // 
            this.SGST6_txt.Location = new System.Drawing.Point(562, 477);
            this.SGST6_txt.Name = "SGST6_txt";
            this.SGST6_txt.Size = new System.Drawing.Size(70, 26);
            // 
            // sgst9_lbl
            // 
            this.sgst9_lbl.Location = new System.Drawing.Point(640, 481);
            this.sgst9_lbl.Name = "sgst9_lbl";
            this.sgst9_lbl.Size = new System.Drawing.Size(70, 18);
            this.sgst9_lbl.Text = "";
            // 
            // SGST9_txt
            // 
            this.SGST9_txt.Location = new System.Drawing.Point(712, 477);
            this.SGST9_txt.Name = "SGST9_txt";
            this.SGST9_txt.Size = new System.Drawing.Size(70, 26);
            // 
            // sgst14_lbl
            // 
            this.sgst14_lbl.Location = new System.Drawing.Point(790, 481);
            this.sgst14_lbl.Name = "sgst14_lbl";
            this.sgst14_lbl.Size = new System.Drawing.Size(70, 18);
            this.sgst14_lbl.Text = "";
            // 
            // SGST14_txt
            // 
            this.SGST14_txt.Location = new System.Drawing.Point(862, 477);
            this.SGST14_txt.Name = "SGST14_txt";
            this.SGST14_txt.Size = new System.Drawing.Size(70, 26);
            // 
            // guna2HtmlLabel41
            // 
            this.guna2HtmlLabel41.Location = new System.Drawing.Point(10, 513);
            this.guna2HtmlLabel41.Name = "guna2HtmlLabel41";
            this.guna2HtmlLabel41.Size = new System.Drawing.Size(180, 18);
            this.guna2HtmlLabel41.Text = "IGST 0 / 5 / 12 / 18 / 28 %";
            // 
            // igst0_lbl
            // 
            this.igst0_lbl.Location = new System.Drawing.Point(190, 513);
            this.igst0_lbl.Name = "igst0_lbl";
            this.igst0_lbl.Size = new System.Drawing.Size(70, 18);
            this.igst0_lbl.Text = "";
            // 
            // IGST0_txt
            // 
            this.IGST0_txt.Location = new System.Drawing.Point(262, 509);
            this.IGST0_txt.Name = "IGST0_txt";
            this.IGST0_txt.Size = new System.Drawing.Size(70, 26);
            // 
            // igst5_lbl
            // 
            this.igst5_lbl.Location = new System.Drawing.Point(340, 513);
            this.igst5_lbl.Name = "igst5_lbl";
            this.igst5_lbl.Size = new System.Drawing.Size(70, 18);
            this.igst5_lbl.Text = "";
            // 
            // IGST5_txt
            // 
            this.IGST5_txt.Location = new System.Drawing.Point(412, 509);
            this.IGST5_txt.Name = "IGST5_txt";
            this.IGST5_txt.Size = new System.Drawing.Size(70, 26);
            // 
            // igst12_lbl
            // 
            this.igst12_lbl.Location = new System.Drawing.Point(490, 513);
            this.igst12_lbl.Name = "igst12_lbl";
            this.igst12_lbl.Size = new System.Drawing.Size(70, 18);
            this.igst12_lbl.Text = "";
            // 
            // IGST12_txt
            // 
            this.IGST12_txt.Location = new System.Drawing.Point(562, 509);
            this.IGST12_txt.Name = "IGST12_txt";
            this.IGST12_txt.Size = new System.Drawing.Size(70, 26);
            // 
            // igst18_lbl
            // 
            this.igst18_lbl.Location = new System.Drawing.Point(640, 513);
            this.igst18_lbl.Name = "igst18_lbl";
            this.igst18_lbl.Size = new System.Drawing.Size(70, 18);
            this.igst18_lbl.Text = "";
            // 
            // IGST18_txt
            // 
            this.IGST18_txt.Location = new System.Drawing.Point(712, 509);
            this.IGST18_txt.Name = "IGST18_txt";
            this.IGST18_txt.Size = new System.Drawing.Size(70, 26);
            // 
            // igst28_lbl
            // 
            this.igst28_lbl.Location = new System.Drawing.Point(790, 513);
            this.igst28_lbl.Name = "igst28_lbl";
            this.igst28_lbl.Size = new System.Drawing.Size(70, 18);
            this.igst28_lbl.Text = "";
            // 
            // IGST28_txt
            // 
            this.IGST28_txt.Location = new System.Drawing.Point(862, 509);
            this.IGST28_txt.Name = "IGST28_txt";
            this.IGST28_txt.Size = new System.Drawing.Size(70, 26);
            // 
            // Print_btn
            // 
            this.Print_btn.Location = new System.Drawing.Point(10, 560);
            this.Print_btn.Name = "Print_btn";
            this.Print_btn.Size = new System.Drawing.Size(110, 32);
            this.Print_btn.Text = "Print";
            this.Print_btn.Click += new System.EventHandler(this.Print_btn_Click);
            // 
            // guna2GradientButton1
            // 
            this.guna2GradientButton1.Location = new System.Drawing.Point(130, 560);
            this.guna2GradientButton1.Name = "guna2GradientButton1";
            this.guna2GradientButton1.Size = new System.Drawing.Size(110, 32);
            this.guna2GradientButton1.Text = "Preview";
            this.guna2GradientButton1.Click += new System.EventHandler(this.guna2GradientButton1_Click);
            // 
            // Pdf_btn
            // 
            this.Pdf_btn.Location = new System.Drawing.Point(250, 560);
            this.Pdf_btn.Name = "Pdf_btn";
            this.Pdf_btn.Size = new System.Drawing.Size(110, 32);
            this.Pdf_btn.Text = "PDF";
            this.Pdf_btn.Click += new System.EventHandler(this.Pdf_btn_Click);
            // 
            // Close_btn
            // 
            this.Close_btn.Location = new System.Drawing.Point(370, 560);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Size = new System.Drawing.Size(110, 32);
            this.Close_btn.Text = "Close";
            this.Close_btn.Click += new System.EventHandler(this.Close_btn_Click);
            this.CGSTTot_txt.Text = "0";
            this.SGSTTot_txt.Text = "0";
            this.TotIgst_txt.Text = "0";
            this.print3inch.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.print3inch_PrintPage);
            this.Print4inch.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.Print4inch_PrintPage);
            this.A4GstPrint.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.A4GstPrint_PrintPage);
            this.A5Print.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.A5Print_PrintPage);
            // 
            // QuotationDetails
            // 
            this.ClientSize = new System.Drawing.Size(1100, 640);
            this.Controls.Add(this.Close_btn);
            this.Controls.Add(this.Pdf_btn);
            this.Controls.Add(this.guna2GradientButton1);
            this.Controls.Add(this.Print_btn);
            this.Controls.Add(this.IGST28_txt);
            this.Controls.Add(this.igst28_lbl);
            this.Controls.Add(this.IGST18_txt);
            this.Controls.Add(this.igst18_lbl);
            this.Controls.Add(this.IGST12_txt);
            this.Controls.Add(this.igst12_lbl);
            this.Controls.Add(this.IGST5_txt);
            this.Controls.Add(this.igst5_lbl);
            this.Controls.Add(this.IGST0_txt);
            this.Controls.Add(this.igst0_lbl);
            this.Controls.Add(this.guna2HtmlLabel41);
            this.Controls.Add(this.SGST14_txt);
            this.Controls.Add(this.sgst14_lbl);
            this.Controls.Add(this.SGST9_txt);
            this.Controls.Add(this.sgst9_lbl);
            this.Controls.Add(this.SGST6_txt);
            this.Controls.Add(this.sgst6_lbl);
            this.Controls.Add(this.SGST25_txt);
            this.Controls.Add(this.sgst25_lbl);
            this.Controls.Add(this.SGST0_txt);
            this.Controls.Add(this.sgst0_lbl);
            this.Controls.Add(this.guna2HtmlLabel36);
            this.Controls.Add(this.CGST14_txt);
            this.Controls.Add(this.cgst14_lbl);
            this.Controls.Add(this.CGST9_txt);
            this.Controls.Add(this.cgst9_lbl);
            this.Controls.Add(this.CGST6_txt);
            this.Controls.Add(this.cgst6_lbl);
            this.Controls.Add(this.CGST25_txt);
            this.Controls.Add(this.cgst25_lbl);
            this.Controls.Add(this.CGST0_txt);
            this.Controls.Add(this.cgst0_lbl);
            this.Controls.Add(this.guna2HtmlLabel35);
            this.Controls.Add(this.FinalAmount1_lbl);
            this.Controls.Add(this.guna2HtmlLabel34);
            this.Controls.Add(this.Remaining_txt);
            this.Controls.Add(this.guna2HtmlLabel6);
            this.Controls.Add(this.DisAmnt_txt);
            this.Controls.Add(this.guna2HtmlLabel4);
            this.Controls.Add(this.CessAmt_txt);
            this.Controls.Add(this.guna2HtmlLabel31);
            this.Controls.Add(this.igst_txt);
            this.Controls.Add(this.guna2HtmlLabel30);
            this.Controls.Add(this.SGSTAmt_txt);
            this.Controls.Add(this.guna2HtmlLabel24);
            this.Controls.Add(this.CGSTAmt);
            this.Controls.Add(this.guna2HtmlLabel29);
            this.Controls.Add(this.TaxableAmt_txt);
            this.Controls.Add(this.guna2HtmlLabel22);
            this.Controls.Add(this.NoOfItem1_lbl);
            this.Controls.Add(this.guna2HtmlLabel19);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.Contact_txt);
            this.Controls.Add(this.guna2HtmlLabel5);
            this.Controls.Add(this.CustomerNm_txt);
            this.Controls.Add(this.guna2HtmlLabel2);
            this.Controls.Add(this.BillTime_txt);
            this.Controls.Add(this.guna2HtmlLabel3);
            this.Controls.Add(this.BillDate_txt);
            this.Controls.Add(this.guna2HtmlLabel1);
            this.Controls.Add(this.BillNo_txt);
            this.Controls.Add(this.guna2HtmlLabel10);
            this.Name = "QuotationDetails";
            this.Text = "Quotation Details";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private Guna.UI2.WinForms.Guna2TextBox CGSTTot_txt;
        private Guna.UI2.WinForms.Guna2TextBox SGSTTot_txt;
        private Guna.UI2.WinForms.Guna2TextBox TotIgst_txt;
    }
}
