/*
 * Exports the bill's A4 print document to a PDF file and computes discount, taxable value and the
 * GST split for one sales line while the user presses Enter through the entry boxes. It also loads
 * a trail id and messaging credentials, and fills a stock picker grid when a product name is
 * chosen. On Enter, the unit price box moves to quantity, and quantity sets Amount1 and finalqty
 * before moving to the discount percent box. Either discount box then fills DisAmnt1_txt,
 * Taxable_txt and Amount1_txt and moves to Add1_btn. The steps share the form fields gettot,
 * gstmethod, the three get*perc percent strings and the CGST, SGST and IGST amount strings.
 * TrailID, which instance() sets, is part of every PDF file name.
 */
using FontAwesome.Sharp;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QRCoder;
using SalesShop.Sales;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class SalesEdit : Form
    {
        /// <summary>
        /// Builds a file name from TrailID and SalesSerialNo, so TrailID "T1" and serial 42 give
        /// "T1_Sales_BillNo_42.pdf" in the Sales folder. It prints A4GstPrint to that path, using
        /// the Windows PDF printer when it is installed and the RFusionExport library otherwise. It
        /// blocks until the file can be opened exclusively and then returns the full path, which
        /// the caller can open at once.
        /// </summary>
        private string ConvertPDF()
        {
            string filename = "Sales";
            string FolderPath = @"C:\Velnomex\Software\PdfFiles\" + filename + @"\";

            // CreateDirectory also creates any missing parent folders of the path.
            if (!Directory.Exists(FolderPath))
                Directory.CreateDirectory(FolderPath);

            string pdfBillno = TrailID + "_" + filename + "_BillNo_" + SalesSerialNo + ".pdf";
            string filepath = Path.Combine(FolderPath, pdfBillno);

            if (IsMicrosoftPrintToPdfAvailable())
            {
                // Replacing the whole PrinterSettings object points the job at the PDF printer and
                // names filepath as the output file for this print run.
                A4GstPrint.PrinterSettings = new PrinterSettings
                {
                    PrinterName = "Microsoft Print to PDF",
                    PrintToFile = true,
                    PrintFileName = filepath
                };

                // PaperSize takes hundredths of an inch, so 827 x 1169 is 8.27 x 11.69 inches, the
                // A4 sheet.
                PaperSize standardA4 = new PaperSize("A4", 827, 1169);
                A4GstPrint.DefaultPageSettings.PaperSize = standardA4;

                // Margins are also in hundredths of an inch, so each edge gets 0.1 inch. With
                // OriginAtMargins set, the PrintPage drawing coordinates start at the inner margin
                // corner rather than at the paper edge.
                A4GstPrint.DefaultPageSettings.Margins = new Margins(10, 10, 10, 10);
                A4GstPrint.OriginAtMargins = true;

                A4GstPrint.Print();
            }
            else
            {
                // Used when the PDF printer is absent. The same document is rendered by the export
                // library straight to filepath.
                RFusionExport.RFusionExport widgetLib = new RFusionExport.RFusionExport();
                widgetLib.ToPDF(A4GstPrint, filepath);
            }

            // A missing file throws FileNotFoundException, which is an IOException, so it counts
            // as locked. The loop therefore waits both for the file to appear and for the writer
            // to release it, checking every 100 ms.
            while (IsFileLocked(new FileInfo(filepath)))
            {
                System.Threading.Thread.Sleep(100);
            }

            return filepath;
        }

        /// <summary>
        /// Matches installed printer names against the built-in PDF printer ignoring case, and
        /// returns false if none match.
        /// </summary>
        private bool IsMicrosoftPrintToPdfAvailable()
        {
            foreach (string printerName in PrinterSettings.InstalledPrinters)
            {
                if (printerName.Equals("Microsoft Print to PDF", StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Treats the file as locked when an exclusive read-write open fails with any IOException.
        /// Exceptions outside that type, such as UnauthorizedAccessException, are not caught and
        /// pass up to ConvertPDF.
        /// </summary>
        private bool IsFileLocked(FileInfo file)
        {
            try
            {
                using (FileStream stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    stream.Close();
                }
            }
            catch (IOException)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Reads the first registration row for the given software and copies its trailid into
        /// TrailID. It then uses that id as a parameter to fetch the messaging row, whose
        /// instanceid and tokennumber columns go into token and Instance as written. If either
        /// query returns no row, the fields it would set keep their earlier values.
        /// </summary>
        private void instance()
        {
            string query = "Select * from TrailUserRegistration_tbl where software='AccessoriesManagement' ";
            SqlCommand cmd = new SqlCommand(query, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                TrailID = dr["trailid"].ToString();
                string query3 = "select * from WhatsappTokenStore_tbl where trailid=@trailid";
                SqlCommand cmd3 = new SqlCommand(query3, DataBase.con);
                cmd3.Parameters.AddWithValue("@trailid", TrailID);
                SqlDataReader dr3 = cmd3.ExecuteReader();
                if (dr3.Read())
                {
                    token = dr3["instanceid"].ToString();
                    Instance = dr3["tokennumber"].ToString();
                }
            }
        }
        /// <summary>
        /// Runs only when a product name is chosen and no product id is filled in yet. In normal
        /// sales mode, the item must have non-zero qty and GST status. In return mode
        /// (ForReturn_check), the quantity filters are dropped so items with no stock can still be
        /// picked. It then shows Panel9 with a grid of that product's stock rows.
        /// </summary>
        private void ProdName1_txt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ForReturn_check.Checked == false)
            {
                if (ProdName1_txt.Text != "")
                {
                    if (ProdId1_txt.Text == "")
                    {
                        string query2 = "select * from Item_tbl where name=@name and qty!= 0 and status='GST'";
                        SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                        cmd2.Parameters.AddWithValue("@name", ProdName1_txt.Text);
                        SqlDataReader dr2 = cmd2.ExecuteReader();
                        if (dr2.Read())
                        {
                            Panel9.Visible = true;
                            dataGridView2.Focus();
                            string query12 = "select * from StockMng_tbl where prodname =@name order by id desc";
                            SqlCommand cmd12 = new SqlCommand(query12, DataBase.con);
                            cmd12.Parameters.AddWithValue("@name", ProdName1_txt.Text);
                            SqlDataReader dr12 = cmd12.ExecuteReader();
                            // This read only confirms that at least one stock row exists for the
                            // name. The grid itself is filled by the separate adapter query below.
                            if (dr12.Read())
                            {
                                // Lists only batches with stock left, so an exhausted batch cannot
                                // be chosen for a sale.
                                string query13 = "select barcode,prodname,salesamount,curstock,wholesaleamount from StockMng_tbl where  prodname =@name and curstock!= 0 ";
                                SqlDataAdapter da3 = new SqlDataAdapter(query13, DataBase.con);
                                da3.SelectCommand.Parameters.AddWithValue("@name", ProdName1_txt.Text);
                                DataTable dt3 = new DataTable();
                                da3.Fill(dt3);
                                dataGridView2.DataSource = dt3;
                                // The price columns are shaded, and prodname is widened to 140
                                // pixels so the name is readable in the picker.
                                dataGridView2.Columns["salesamount"].DefaultCellStyle.BackColor = Color.LightGray;
                                dataGridView2.Columns["wholesaleamount"].DefaultCellStyle.BackColor = Color.LightGray;
                                dataGridView2.Columns["prodname"].Width = 140;
                            }
                        }
                    }
                }
            }
            else if (ForReturn_check.Checked == true)
            {
                if (ProdName1_txt.Text != "")
                {
                    if (ProdId1_txt.Text == "")
                    {
                        string query2 = "select * from Item_tbl where name=@name and status='GST'";
                        SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                        cmd2.Parameters.AddWithValue("@name", ProdName1_txt.Text);
                        SqlDataReader dr2 = cmd2.ExecuteReader();
                        if (dr2.Read())
                        {
                            Panel9.Visible = true;
                            dataGridView2.Focus();
                            string query12 = "select * from StockMng_tbl where prodname =@name order by id desc";
                            SqlCommand cmd12 = new SqlCommand(query12, DataBase.con);
                            cmd12.Parameters.AddWithValue("@name", ProdName1_txt.Text);
                            SqlDataReader dr12 = cmd12.ExecuteReader();
                            if (dr12.Read())
                            {
                                // Unlike the sales branch, no curstock filter is applied, so a
                                // return can be matched to a batch whose stock is zero.
                                string query13 = "select barcode,prodname,salesamount,curstock,wholesaleamount from StockMng_tbl where  prodname =@name ";
                                SqlDataAdapter da3 = new SqlDataAdapter(query13, DataBase.con);
                                da3.SelectCommand.Parameters.AddWithValue("@name", ProdName1_txt.Text);
                                DataTable dt3 = new DataTable();
                                da3.Fill(dt3);
                                dataGridView2.DataSource = dt3;
                                dataGridView2.Columns["salesamount"].DefaultCellStyle.BackColor = Color.LightGray;
                                dataGridView2.Columns["wholesaleamount"].DefaultCellStyle.BackColor = Color.LightGray;
                                dataGridView2.Columns["prodname"].Width = 140;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// On Enter, stores unit price times quantity as the two-place string Amount1, so 12.50 x 3
        /// gives "37.50", then stores finalqty and moves to the discount percent box. An empty
        /// quantity makes Convert.ToDecimal throw before the check below, and the catch shows the
        /// exception. A quantity of "0" shows the warning, but finalqty and focus still change.
        /// </summary>
        private void ShachetQty_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    decimal amount = Convert.ToDecimal(UnitPrice1_txt.Text) * Convert.ToDecimal(ShachetQty_txt.Text);
                    Amount1 = amount.ToString("0.00");
                    if (ShachetQty_txt.Text == "" || ShachetQty_txt.Text == "0")
                    {
                        MessageBox.Show("Kidly Check Your Qty Enter Quantity More than 0....", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    finalqty = Convert.ToDecimal(ShachetQty_txt.Text);
                    CurDis_txt.Focus();
                }
            }
            catch (Exception t)
            {
                MessageBox.Show("Exception " + t);
            }
        }
        /// <summary>
        /// Accepts digits, control keys and '-', so a negative quantity can be typed. Only the
        /// Excluding path of the discount-amount handler checks for negatives.
        /// </summary>
        private void ShachetQty_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-')
            {
                // Handle non-numeric characters
                e.Handled = true;
            }
        }
        /// <summary>
        /// On Enter, treats an empty discount percent as 0 and refuses to go on while Amount1 is
        /// zero. Otherwise it optionally folds the split tax into IGST, calls get(), and computes
        /// the line according to gstmethod: Including, Excluding, or any other value meaning no
        /// GST. Every path ends by focusing Add1_btn. Conversion errors, such as an empty tax
        /// percent, are shown by the catch.
        /// </summary>
        private void CurDis_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    if (CurDis_txt.Text == "")
                    {
                        CurDis_txt.Text = "0";
                    }
                    if (Amount1 == "")
                    {
                        Amount1 = "0";
                    }
                    decimal c = Convert.ToDecimal(Amount1);
                    if (c == 0)
                    {
                        MessageBox.Show("Kindly check your amount..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // For interstate sales, the two halves become one IGST rate: SGST 9 + CGST
                        // 9 gives "18", and both halves become "0". The "0" format rounds the sum
                        // to a whole number. The merge runs only when gettot is non-zero.
                        if (IGST_Check.Checked == true && gettot != 0)
                        {
                            decimal gh = Convert.ToDecimal(getsgstperc);
                            decimal hi = Convert.ToDecimal(getcgstperc);
                            decimal jk = gh + hi;
                            getigstperc = jk.ToString("0");
                            getsgstperc = "0";
                            getcgstperc = "0";
                            CurDis_txt.Focus();
                        }
                        get();

                        // Including means gettot already contains tax. The discount percent is
                        // taken off gettot to give the net f, and each tax is pulled out as rate x
                        // f / (100 + combined rate). Example: gettot 1180, discount 0, CGST 9,
                        // SGST 9 gives io 18 and f 1180. CGST = 9 x 1180 / 118 = 90, SGST = 90,
                        // IGST 0, so the taxable value is 1000.
                        if (gstmethod == "Including")
                        {
                            decimal io;
                            io = 0;
                            // io holds the combined CGST+SGST rate used as the divisor, and it is
                            // read before SetSalesGSTByPrice runs. The per-tax percents below are
                            // read after that call.
                            io = Convert.ToDecimal(getcgstperc) + Convert.ToDecimal(getsgstperc);
                            decimal d = Convert.ToDecimal(gettot) * Convert.ToDecimal(CurDis_txt.Text);
                            decimal e1 = d / 100;
                            decimal f = Convert.ToDecimal(gettot) - e1;
                            DisAmnt1_txt.Text = e1.ToString("0.000");
                            SetSalesGSTByPrice();
                            Amount1_txt.Text = f.ToString("0.000");
                            decimal Igstamt = Convert.ToDecimal(getcgstperc) * f;
                            decimal Sgsttotamt = Igstamt / (100 + io);
                            CGSTAmount = Sgsttotamt.ToString("0.000");
                            decimal Sgstamt = Convert.ToDecimal(getsgstperc) * f;
                            decimal Cgstotamt = Sgstamt / (100 + io);
                            SGSTAmount = Cgstotamt.ToString("0.000");
                            // An empty IGST percent would make Convert.ToDecimal throw, so it is
                            // set to "0" before use.
                            if (getigstperc == "")
                            {
                                getigstperc = "0";
                            }
                            decimal Igstper = Convert.ToDecimal(getigstperc) * f;
                            decimal igPer = Convert.ToDecimal(getigstperc);
                            decimal ig = Igstper / (100 + igPer);
                            IGSTAmount = ig.ToString("0.00");
                            // The taxable value is the discounted total minus the three tax shares
                            // extracted above.
                            decimal uptot = Convert.ToDecimal(f) - (Convert.ToDecimal(Sgsttotamt) + Convert.ToDecimal(Cgstotamt) + Convert.ToDecimal(ig));
                            Taxable_txt.Text = uptot.ToString("0.00");
                            decimal up = f;
                            // The displayed line amount is rewritten with two places, replacing
                            // the three-place value set earlier. It stays the tax-inclusive net f.
                            Amount1_txt.Text = up.ToString("0.00");
                            Add1_btn.Focus();
                        }
                        else if (gstmethod == "Excluding")
                        {
                            // Excluding means tax is added on top. The taxable value is gettot
                            // minus the discount, and each tax is taxable x rate / 100. Example:
                            // gettot 1000, 10 percent discount gives 100 and taxable 900. With the
                            // IGST box checked and 9 + 9 merged to 18, IGST is 162 and the line
                            // amount is 1062.
                            if (CurDis_txt.Text == "")
                            {
                                CurDis_txt.Text = "0";
                            }
                            if (ShachetQty_txt.Text == "")
                            {
                                ShachetQty_txt.Text = "0";
                            }
                            decimal curdis = Convert.ToDecimal(CurDis_txt.Text);
                            decimal shachqty = Convert.ToDecimal(ShachetQty_txt.Text);
                            decimal d = Convert.ToDecimal(gettot) * Convert.ToDecimal(CurDis_txt.Text);
                            decimal e1 = d / 100;
                            DisAmnt1_txt.Text = e1.ToString("0.00");
                            SetSalesGSTByPrice();
                            // The discount is read back from the text box, so the taxable value
                            // uses the two-place rounded discount, not the exact e1.
                            decimal uptot = gettot - Convert.ToDecimal(DisAmnt1_txt.Text);
                            Taxable_txt.Text = uptot.ToString("0.00");
                            if (getsgstperc == "")
                            {
                                getsgstperc = "0";
                            }
                            decimal Sgstamt = Convert.ToDecimal(uptot) * Convert.ToDecimal(getsgstperc);
                            decimal Sgsttotamt = Sgstamt / 100;
                            SGSTAmount = Sgsttotamt.ToString("0.000");
                            if (getcgstperc == "")
                            {
                                getcgstperc = "0";
                            }
                            decimal Cgstper = Convert.ToDecimal(uptot) * Convert.ToDecimal(getcgstperc);
                            decimal Cgstotamt = Sgstamt / 100;
                            CGSTAmount = Cgstotamt.ToString("0.000");
                            if (getigstperc == "")
                            {
                                getigstperc = "0";
                            }
                            decimal Igstper = Convert.ToDecimal(uptot) * Convert.ToDecimal(getigstperc);
                            decimal ig = Igstper / 100;
                            IGSTAmount = ig.ToString("0.00");
                            // The line amount is the taxable value plus the three tax amounts
                            // computed in this branch.
                            decimal totattamt = Convert.ToDecimal(uptot) + Convert.ToDecimal(Sgsttotamt) + Convert.ToDecimal(Cgstotamt) + Convert.ToDecimal(ig);
                            Amount1_txt.Text = totattamt.ToString("0.00");
                            Add1_btn.Focus();
                        }
                        else
                        {
                            // For any other gstmethod, the line carries no tax. The three tax
                            // amounts are forced to "0.00", and both Taxable_txt and Amount1_txt
                            // show the discounted total. Example: gettot 500 with 5 percent off
                            // gives discount 25.00 and amount 475.00.
                            decimal io;
                            io = 0;
                            io = Convert.ToDecimal(getcgstperc) + Convert.ToDecimal(getsgstperc);
                            decimal d = Convert.ToDecimal(gettot) * Convert.ToDecimal(CurDis_txt.Text);
                            decimal e1 = d / 100;
                            decimal f = Convert.ToDecimal(gettot) - e1;
                            DisAmnt1_txt.Text = e1.ToString("0.00");
                            SetSalesGSTByPrice();
                            Amount1_txt.Text = f.ToString("0.00");
                            decimal Igstamt = Convert.ToDecimal(getcgstperc) * f;
                            decimal Sgsttotamt = Igstamt / (100 + io);
                            CGSTAmount = "0.00";
                            decimal Sgstamt = Convert.ToDecimal(getsgstperc) * f;
                            decimal Cgstotamt = Sgstamt / (100 + io);
                            SGSTAmount = "0.00";
                            if (getigstperc == "")
                            {
                                getigstperc = "0";
                            }
                            decimal Igstper = Convert.ToDecimal(getigstperc) * f;
                            decimal igPer = Convert.ToDecimal(getigstperc);
                            decimal ig = Igstper / (100 + igPer);
                            IGSTAmount = "0.00";
                            decimal uptot = Convert.ToDecimal(f) - (Convert.ToDecimal("0.000") + Convert.ToDecimal("0.000") + Convert.ToDecimal("0.000"));
                            Taxable_txt.Text = f.ToString("0.00");
                            decimal up = f;
                            Amount1_txt.Text = up.ToString("0.00");
                            Add1_btn.Focus();
                        }
                    }
                }
            }
            catch (Exception r)
            {
                MessageBox.Show("Exception " + r);
            }
        }
        /// <summary>
        /// On Enter, the reverse of the percent handler: a discount amount is entered and the
        /// percent is derived from it. It first rebuilds gettot as quantity x unit price, so it
        /// works from the gross line value. Example: 2 x 590 = 1180 with a discount of 118 gives
        /// 118 x 100 / 1180 = 10.0 percent. A zero gettot raises DivideByZeroException, which the
        /// catch shows. The tax branches then follow the same rules as the discount percent
        /// handler.
        /// </summary>
        private void DisAmnt1_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    if (DisAmnt1_txt.Text == "")
                    {
                        DisAmnt1_txt.Text = "0";
                    }
                    Amount1_txt.Text = (Convert.ToDecimal(ShachetQty_txt.Text) * Convert.ToDecimal(UnitPrice1_txt.Text)).ToString("0.00");
                    gettot = Convert.ToDecimal(Amount1_txt.Text);
                    // Same IGST merge as in the percent handler, but without a format string the
                    // sum keeps its decimals: 2.5 + 2.5 gives "5.0".
                    if (IGST_Check.Checked == true && gettot != 0)
                    {
                        decimal gh = Convert.ToDecimal(getsgstperc);
                        decimal hi = Convert.ToDecimal(getcgstperc);
                        decimal jk = gh + hi;
                        getigstperc = jk.ToString();
                        getsgstperc = "0";
                        getcgstperc = "0";
                        CurDis_txt.Focus();
                    }
                    if (gstmethod == "Including")
                    {
                        decimal io;
                        io = 0;
                        io = Convert.ToDecimal(getcgstperc) + Convert.ToDecimal(getsgstperc);

                        // The derived percent is written with one decimal place, so the percent
                        // box shows a rounded value. The amounts below use the exact discount
                        // amount instead.
                        decimal c = Convert.ToDecimal(DisAmnt1_txt.Text) * 100;
                        decimal e1 = c / Convert.ToDecimal(gettot);

                        CurDis_txt.Text = e1.ToString("0.0");
                        SetSalesGSTByPrice();
                        decimal f = Convert.ToDecimal(gettot) - Convert.ToDecimal(DisAmnt1_txt.Text);
                        Amount1_txt.Text = f.ToString("0.00");
                        decimal Igstamt = Convert.ToDecimal(getcgstperc) * f;
                        decimal Sgsttotamt = Igstamt / (100 + io);
                        CGSTAmount = Sgsttotamt.ToString("0.000");
                        decimal Sgstamt = Convert.ToDecimal(getsgstperc) * f;
                        decimal Cgstotamt = Sgstamt / (100 + io);
                        SGSTAmount = Cgstotamt.ToString("0.000");
                        if (getigstperc == "")
                        {
                            getigstperc = "0";
                        }
                        decimal Igstper = Convert.ToDecimal(getigstperc) * a;
                        decimal igPer = Convert.ToDecimal(getigstperc);
                        decimal ig = Igstper / (100 + igPer);
                        IGSTAmount = ig.ToString("0.00");
                        // The taxable value is the net f minus the CGST, SGST and IGST shares
                        // computed above.
                        decimal uptot = Convert.ToDecimal(f) - (Convert.ToDecimal(Sgsttotamt) + Convert.ToDecimal(Cgstotamt) + Convert.ToDecimal(ig));
                        Taxable_txt.Text = uptot.ToString("0.00");
                        decimal up = f;
                        Amount1_txt.Text = up.ToString("0.00");
                        Add1_btn.Focus();
                    }
                    else if (gstmethod == "Excluding")
                    {
                        if (CurDis_txt.Text == "")
                        {
                            CurDis_txt.Text = "0";
                        }
                        if (ShachetQty_txt.Text == "")
                        {
                            ShachetQty_txt.Text = "0";
                        }
                        decimal curdis = Convert.ToDecimal(CurDis_txt.Text);
                        decimal shachqty = Convert.ToDecimal(ShachetQty_txt.Text);
                        // This branch alone rejects a negative discount percent or quantity,
                        // showing a warning and sending focus back to the quantity box.
                        if (curdis < 0 || shachqty < 0)
                        {
                            MessageBox.Show("Kindly Check Your Informations..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ShachetQty_txt.Focus();
                        }
                        else
                        {
                            // For example, a discount of 100 on gettot 1000 gives 10.0 percent and
                            // a taxable value of 900, with each tax added on top at rate / 100.
                            decimal c = Convert.ToDecimal(DisAmnt1_txt.Text) * 100;
                            decimal e1 = c / Convert.ToDecimal(gettot);
                            CurDis_txt.Text = e1.ToString("0.0");
                            SetSalesGSTByPrice();
                            decimal uptot = gettot - Convert.ToDecimal(DisAmnt1_txt.Text);

                            Taxable_txt.Text = uptot.ToString("0.00");
                            if (getsgstperc == "")
                            {
                                getsgstperc = "0";
                            }
                            decimal Sgstamt = Convert.ToDecimal(uptot) * Convert.ToDecimal(getsgstperc);
                            decimal Sgsttotamt = Sgstamt / 100;
                            SGSTAmount = Sgsttotamt.ToString("0.000");
                            if (getcgstperc == "")
                            {
                                getcgstperc = "0";
                            }
                            decimal Cgstper = Convert.ToDecimal(uptot) * Convert.ToDecimal(getcgstperc);
                            decimal Cgstotamt = Sgstamt / 100;
                            CGSTAmount = Cgstotamt.ToString("0.000");
                            if (getigstperc == "")
                            {
                                getigstperc = "0";
                            }
                            decimal Igstper = Convert.ToDecimal(uptot) * Convert.ToDecimal(getigstperc);
                            decimal ig = Igstper / 100;
                            IGSTAmount = ig.ToString("0.00");
                            // The line amount is the taxable value plus the three tax amounts
                            // computed in this branch.
                            decimal totattamt = Convert.ToDecimal(uptot) + Convert.ToDecimal(Sgsttotamt) + Convert.ToDecimal(Cgstotamt) + Convert.ToDecimal(ig);
                            Amount1_txt.Text = totattamt.ToString("0.00");
                            Add1_btn.Focus();
                        }
                    }
                    else
                    {
                        // The no-GST path: the tax amounts become "0.00", and the taxable value
                        // and amount both equal gettot minus the typed discount.
                        decimal io;
                        io = 0;
                        io = Convert.ToDecimal(getcgstperc) + Convert.ToDecimal(getsgstperc);

                        decimal c = Convert.ToDecimal(DisAmnt1_txt.Text) * 100;
                        decimal e1 = c / Convert.ToDecimal(gettot);

                        CurDis_txt.Text = e1.ToString("0.0");
                        SetSalesGSTByPrice();
                        decimal f = Convert.ToDecimal(gettot) - Convert.ToDecimal(DisAmnt1_txt.Text);
                        Amount1_txt.Text = f.ToString("0.00");
                        decimal Igstamt = Convert.ToDecimal(getcgstperc) * f;
                        decimal Sgsttotamt = Igstamt / (100 + io);
                        CGSTAmount = "0.00";
                        decimal Sgstamt = Convert.ToDecimal(getsgstperc) * f;
                        decimal Cgstotamt = Sgstamt / (100 + io);
                        SGSTAmount = "0.00";
                        if (getigstperc == "")
                        {
                            getigstperc = "0";
                        }
                        decimal Igstper = Convert.ToDecimal(getigstperc) * f;
                        decimal igPer = Convert.ToDecimal(getigstperc);
                        decimal ig = Igstper / (100 + igPer);
                        IGSTAmount = "0.00";
                        decimal uptot = Convert.ToDecimal(f) - (Convert.ToDecimal("0.000") + Convert.ToDecimal("0.000") + Convert.ToDecimal("0.000"));
                        Taxable_txt.Text = f.ToString("0.00");
                        decimal up = f;
                        Amount1_txt.Text = up.ToString("0.00");
                        Add1_btn.Focus();
                    }
                }
            }
            catch (Exception c)
            {
                MessageBox.Show("Exception " + c);
            }
        }
        /// <summary>
        /// Allows digits, control keys and a single '.'. The dot check looks at the whole current
        /// text, so a second '.' is refused even when the selected text holding the first dot would
        /// be replaced.
        /// </summary>
        private void DisAmnt1_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                // Handle non-numeric characters
                e.Handled = true;
            }

            // Disallow multiple decimal points
            if (e.KeyChar == '.' && (sender as Control)?.Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Enter on the unit price starts the entry chain by moving to the quantity box.
        /// </summary>
        private void UnitPrice1_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                ShachetQty_txt.Focus();
            }
        }
        /// <summary>
        /// Uses the same filter as the discount amount box: '-' is not accepted, so a negative
        /// price cannot be typed.
        /// </summary>
        private void UnitPrice1_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                // Handle non-numeric characters
                e.Handled = true;
            }

            // Disallow multiple decimal points
            if (e.KeyChar == '.' && (sender as Control)?.Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }
    }
}
