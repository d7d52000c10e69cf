/*
 * Handles item entry on the GST purchase form: it looks up an item in Item_tbl, works out one
 * line's discount, taxable value and taxes, and sums the grid rows into footer totals and per-rate
 * SGST and CGST figures. Most handlers act on Enter and then move focus to the next box, which
 * sets the keyboard order for entering a line. The form fields carry state between handlers:
 * gettot is the line's gross amount used by the tax calculation and reset by Clear, and gettotal1
 * receives the grid total. The lookup also stores mrp, the three tax percentages and boxqty, and
 * the label printer reads printprod, printid and printmrp. Picking an agent name fills a pop-up
 * grid, and Enter or a double-click in that grid copies the agent id and contact into the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using SalesShop.Purchase;
using SalesShop.Sales;

namespace SalesShop.Purchase
{
    public partial class PurchaseEntryGst : Form
    {
        /// <summary>
        /// Rebuilds every footer total from scratch by going through all rows of dataGridView1. It
        /// reads cells by position: 15 line total, 6 taxable, 8, 10, 12 and 14 the SGST, CGST, IGST
        /// and cess amounts, 5 the discount amount, and 7 and 9 the SGST and CGST percentages.
        /// Moving grid columns therefore changes what gets summed.
        /// </summary>
        private void RecalculateSummaryTotals()
        {
            try
            {
                decimal totalAmt = 0, totalTaxable = 0;
                // Running sums for the whole grid, later written to the footer boxes.
                decimal totalSgst = 0, totalCgst = 0, totalIgst = 0, totalCess = 0, totalDisc = 0;
                // tax amounts per tax rate
                decimal sgst0 = 0, sgst25 = 0, sgst6 = 0, sgst9 = 0, sgst14 = 0;
                // Per-rate buckets cover only the SGST and CGST rates 0, 2.5, 6, 9 and 14; IGST
                // and cess are totalled but not split by rate.
                decimal cgst0 = 0, cgst25 = 0, cgst6 = 0, cgst9 = 0, cgst14 = 0;

                foreach (DataGridViewRow r in dataGridView1.Rows)
                {
                    // Each row starts from zero, so a missing cell contributes nothing.
                    decimal total = 0, tax = 0, sgst = 0, cgst = 0, igst = 0, cess = 0, disamt = 0;
                    decimal sgstPerc = 0, cgstPerc = 0;
                    // A null cell is skipped, and an unparsable one leaves its variable at 0
                    // because TryParse writes 0 when it fails. A bad cell therefore adds nothing
                    // rather than throwing.
                    if (r.Cells[15].Value != null) decimal.TryParse(r.Cells[15].Value.ToString(), out total);
                    if (r.Cells[6].Value != null) decimal.TryParse(r.Cells[6].Value.ToString(), out tax);
                    if (r.Cells[8].Value != null) decimal.TryParse(r.Cells[8].Value.ToString(), out sgst);
                    if (r.Cells[10].Value != null) decimal.TryParse(r.Cells[10].Value.ToString(), out cgst);
                    if (r.Cells[12].Value != null) decimal.TryParse(r.Cells[12].Value.ToString(), out igst);
                    if (r.Cells[14].Value != null) decimal.TryParse(r.Cells[14].Value.ToString(), out cess);
                    if (r.Cells[5].Value != null) decimal.TryParse(r.Cells[5].Value.ToString(), out disamt);
                    if (r.Cells[7].Value != null) decimal.TryParse(r.Cells[7].Value.ToString(), out sgstPerc);
                    if (r.Cells[9].Value != null) decimal.TryParse(r.Cells[9].Value.ToString(), out cgstPerc);

                    // Every row counts toward the grand totals whatever its tax rate.
                    totalAmt += total;
                    totalTaxable += tax;
                    totalSgst += sgst;
                    totalCgst += cgst;
                    totalIgst += igst;
                    totalCess += cess;
                    totalDisc += disamt;

                    // accumulate tax amounts by the row's tax percentage
                    string sg = sgstPerc.ToString("0.##");
                    // Rates are compared as text after formatting with 0.##, so 2.50 becomes "2.5"
                    // and 9.00 becomes "9". A row at any other rate, for example 12, still adds to
                    // totalSgst but lands in no bucket, so the buckets can sum to less than the
                    // total.
                    if (sg == "0") sgst0 += sgst;
                    else if (sg == "2.5") sgst25 += sgst;
                    else if (sg == "6") sgst6 += sgst;
                    else if (sg == "9") sgst9 += sgst;
                    else if (sg == "14") sgst14 += sgst;

                    // The CGST percentage is matched against the same five rate strings as SGST,
                    // using its own column.
                    string cg = cgstPerc.ToString("0.##");
                    if (cg == "0") cgst0 += cgst;
                    else if (cg == "2.5") cgst25 += cgst;
                    else if (cg == "6") cgst6 += cgst;
                    else if (cg == "9") cgst9 += cgst;
                    else if (cg == "14") cgst14 += cgst;
                }

                // Totals are shown with two decimals, while gettotal1 keeps the unrounded decimal
                // sum for other code on the form.
                TotalAmount_txt.Text = totalAmt.ToString("0.00");
                gettotal1 = totalAmt;
                TotTaxable_txt.Text = totalTaxable.ToString("0.00");
                // The same taxable sum fills both the summary box and the final taxable box.
                FinalTaxableamt_txt.Text = totalTaxable.ToString("0.00");
                SGSTTot_txt.Text = totalSgst.ToString("0.00");
                CGSTTot_txt.Text = totalCgst.ToString("0.00");
                IGSTTot_txt.Text = totalIgst.ToString("0.00");
                CessTot_txt.Text = totalCess.ToString("0.00");
                ProdDisc_txt.Text = totalDisc.ToString("0.00");
                // The item count is the grid's row count, not a sum of quantities.
                NoOfItems_txt.Text = dataGridView1.Rows.Count.ToString();

                // Each rate bucket is written to its own box, two per rate (SGST and CGST).
                SGST0_txt.Text = sgst0.ToString("0.00");
                SGST25_txt.Text = sgst25.ToString("0.00");
                SGST6_txt.Text = sgst6.ToString("0.00");
                SGST9_txt.Text = sgst9.ToString("0.00");
                SGST14_txt.Text = sgst14.ToString("0.00");
                CGST0_txt.Text = cgst0.ToString("0.00");
                CGST25_txt.Text = cgst25.ToString("0.00");
                CGST6_txt.Text = cgst6.ToString("0.00");
                CGST9_txt.Text = cgst9.ToString("0.00");
                CGST14_txt.Text = cgst14.ToString("0.00");
            }
            catch (Exception ex) { MessageBox.Show("RecalculateSummaryTotals Error: " + ex.Message); }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On Enter, recomputes the current line from gettot: discount, then taxable value, then
        /// each tax, then the final amount. For example, gettot 1000 with 5% discount gives 50.00,
        /// taxable 950.00, SGST 9% 85.50, CGST 9% 85.50, cess and IGST 0, and a final amount of
        /// 1121.00.
        /// </summary>
        private void CurCessPerc_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    #region Discount Validation

                    // An empty percentage box is written back as "0" so the conversion below gets
                    // a number and the user sees the zero.
                    if (DisPerc_txt.Text == "")
                    {
                        DisPerc_txt.Text = "0";
                    }
                    // Non-numeric text here throws a FormatException, which the catch turns into a
                    // message box, leaving later boxes unchanged.
                    decimal dismul = Convert.ToDecimal(gettot) * Convert.ToDecimal(DisPerc_txt.Text);
                    decimal getdisc = dismul / 100;
                    DisAmt_txt.Text = getdisc.ToString("0.00");

                    #endregion

                    #region Taxable

                    // The discount is read back from its two-decimal text, so taxable equals the
                    // gross minus the rounded discount shown on screen. This is why DisAmt_txt
                    // must be written before this line.
                    decimal gettaxable = gettot - Convert.ToDecimal(DisAmt_txt.Text);
                    Taxable_txt.Text = gettaxable.ToString("0.00");

                    #endregion

                    #region SGST Amount

                    if (CurSGSTPerc_txt.Text == "")
                    {
                        CurSGSTPerc_txt.Text = "0";
                    }
                    // Each tax is based on the rounded taxable text, so Taxable_txt has to be
                    // filled first. SGST, CGST, IGST and cess are all taken on the same base, not
                    // compounded.
                    decimal sgstmul = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurSGSTPerc_txt.Text);
                    decimal sgstper = sgstmul / 100;
                    CurSGSTAmt_txt.Text = sgstper.ToString("0.00");

                    #endregion

                    #region CGST Amount

                    if (CurCGSTPerc_txt.Text == "")
                    {
                        CurCGSTPerc_txt.Text = "0";
                    }
                    decimal cgstmul = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurCGSTPerc_txt.Text);
                    decimal cgstper = cgstmul / 100;
                    CurCGSTAmt_txt.Text = cgstper.ToString("0.00");

                    #endregion

                    #region IGST Amount

                    if (CurIGSTPerc_txt.Text == "")
                    {
                        CurIGSTPerc_txt.Text = "0";
                    }
                    decimal igstmul = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurIGSTPerc_txt.Text);
                    decimal igstper = igstmul / 100;
                    CurIGSTAmt_txt.Text = igstper.ToString("0.00");

                    #endregion

                    #region Cess Amount

                    if (CurCessPerc_txt.Text == "")
                    {
                        CurCessPerc_txt.Text = "0";
                    }
                    // Cess is a plain percentage of taxable, like the GST parts, with no per-unit
                    // component.
                    decimal cessmul = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurCessPerc_txt.Text);
                    decimal cessper = cessmul / 100;
                    CurCessAmount_txt.Text = cessper.ToString("0.00");

                    #endregion

                    #region Final Amount

                    // The final amount adds the unrounded tax values, so it can differ by a paisa
                    // from the sum of the two-decimal boxes. For example, taxable 33.33 at 2.5%
                    // gives 0.83325, shown as 0.83.
                    decimal finalamt = Convert.ToDecimal(Taxable_txt.Text) + sgstper + cgstper + cessper + igstper;
                    FinAmount_txt.Text = finalamt.ToString("0.00");
                    // Focus moves to Add_btn so the next Enter can add the line.
                    Add_btn.Focus();

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // The whole exception, including its stack trace, is shown rather than only its
                // message.
                MessageBox.Show("Exception :" + ex);
            }
        }

        /// <summary>
        /// Blanks the item-entry boxes for a fresh line. Unlike Clear, it leaves category, HSN,
        /// MRP, sale price and gettot as they were, and it empties the boxes instead of setting
        /// them to "0".
        /// </summary>
        private void ref_btn_Click(object sender, EventArgs e)
        {
            BarCode_txt.Text = "";
            Quantity_txt.Text = "";
            ShachetQty_txt.Text = "";
            DisPerc_txt.Text = "";
            DisAmt_txt.Text = "";
            Taxable_txt.Text = "";
            CurSGSTPerc_txt.Text = "";
            CurSGSTAmt_txt.Text = "";
            CurCGSTPerc_txt.Text = "";
            CurCGSTAmt_txt.Text = "";
            FinAmount_txt.Text = "";
            CurCessPerc_txt.Text = "";
            CurCessAmount_txt.Text = "";
            UnitPrice1_txt.Text = "";
            // The two value labels are reset to a zero amount rather than blanked.
            Preval_lbl.Text = "0.00";
            SalesVal_lbl.Text = "0.00";
            CurIGSTAmt_txt.Text = "";
            CurIGSTPerc_txt.Text = "";
            // Turns the SGST and CGST boxes and checkBox1 back on, since they may have been
            // disabled for the previous item.
            CurSGSTPerc_txt.Enabled = true;
            CurSGSTAmt_txt.Enabled = true;
            CurCGSTPerc_txt.Enabled = true;
            CurCGSTAmt_txt.Enabled = true;
            ProductName_combo.Text = "";
            checkBox1.Checked = false;
            checkBox1.Enabled = true;
            ProductName_combo.Focus();

        }

        /// <summary>
        /// On opening, the cursor starts at the invoice number and payment type defaults to Cash.
        /// </summary>
        private void PurchaseEntryGst_Load(object sender, EventArgs e)
        {
            InvoiceNo_txt.Focus();
            PaymentType_txt.Text = "Cash";
        }

        /// <summary>
        /// Draws one row of four identical price labels on a single page, since HasMorePages is
        /// never set. Each label has the store caption at y 0, the short product name at y 10, the
        /// barcode at y 25 and the price at y 70, at x positions 10, 112, 210 and 310.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The name is cut to at most 10 characters; Math.Min keeps Substring from throwing on
            // shorter names, so "Sugar" stays "Sugar".
            string productname = printprod;
            string shortproduct;
            //to get the 10 character only
            shortproduct = productname.Substring(0, Math.Min(10, productname.Length));

            e.Graphics.DrawString("Sample Store", new Font("Cambria", 6, FontStyle.Bold), Brushes.Black, new Point(10, 0));
            e.Graphics.DrawString(shortproduct, new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(10, 10));
            // printid is wrapped in asterisks before being drawn in the barcode font.
            e.Graphics.DrawString("*" + printid + "*", new Font("IDAutomationHC39M", 8, FontStyle.Regular), Brushes.Black, new Point(10, 25));
            // printmrp is printed as given, after the currency prefix, with no number formatting.
            e.Graphics.DrawString("Rs. " + printmrp, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(10, 70));
            e.Graphics.DrawString("Sample Store", new Font("Cambria", 6, FontStyle.Bold), Brushes.Black, new Point(112, 0));
            e.Graphics.DrawString(shortproduct, new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(112, 10));
            e.Graphics.DrawString("*" + printid + "*", new Font("IDAutomationHC39M", 8, FontStyle.Regular), Brushes.Black, new Point(112, 25));
            e.Graphics.DrawString("Rs. " + printmrp, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(112, 70));
            e.Graphics.DrawString("Sample Store", new Font("Cambria", 6, FontStyle.Bold), Brushes.Black, new Point(210, 0));
            e.Graphics.DrawString(shortproduct, new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(210, 10));
            e.Graphics.DrawString("*" + printid + "*", new Font("IDAutomationHC39M", 8, FontStyle.Regular), Brushes.Black, new Point(210, 25));
            e.Graphics.DrawString("Rs. " + printmrp, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(210, 70));
            e.Graphics.DrawString("Sample Store", new Font("Cambria", 6, FontStyle.Bold), Brushes.Black, new Point(310, 0));
            e.Graphics.DrawString(shortproduct, new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(310, 10));
            e.Graphics.DrawString("*" + printid + "*", new Font("IDAutomationHC39M", 8, FontStyle.Regular), Brushes.Black, new Point(310, 25));
            e.Graphics.DrawString("Rs. " + printmrp, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(310, 70));
        }

        /// <summary>
        /// Resets the whole item section to a zero state, including category, HSN and MRP. Numeric
        /// boxes become "0" rather than empty, so later conversions do not fail on blank text.
        /// </summary>
        private void Clear()
        {
            BarCode_txt.Text = "";
            ProductName_combo.Text = "";
            Category_Combo.Text = "";
            HSN_txt.Text = "";
            MRP_txt.Text = "0";
            UnitPrice1_txt.Text = "0";
            SalesPrice_txt.Text = "0";
            ShachetQty_txt.Text = "";
            DisPerc_txt.Text = "0";
            DisAmt_txt.Text = "0";
            CurCGSTPerc_txt.Text = "0";
            CurCGSTAmt_txt.Text = "0";
            CurSGSTPerc_txt.Text = "0";
            CurSGSTAmt_txt.Text = "0";
            CurIGSTAmt_txt.Text = "0";
            CurIGSTPerc_txt.Text = "0";
            CurCessPerc_txt.Text = "0";
            CurCessAmount_txt.Text = "0";
            Quantity_txt.Text = "0";
            // gettot is reset here because the tax calculation on Enter in the cess box reads it
            // as the line's gross amount.
            gettot = 0;
            Taxable_txt.Text = "0";
            FinAmount_txt.Text = "0";
            Preval_lbl.Text = "0.00";
            // Like the refresh button, it re-enables checkBox1 and the SGST and CGST boxes.
            checkBox1.Checked = false;
            checkBox1.Enabled = true;
            CurCGSTPerc_txt.Enabled = true;
            CurCGSTAmt_txt.Enabled = true;
            CurSGSTAmt_txt.Enabled = true;
            CurSGSTPerc_txt.Enabled = true;
            ProductName_combo.Focus();
        }

        /// <summary>
        /// F1 jumps to the final discount box. Enter resolves the typed text to one item by trying
        /// item code, then barcode, then id, each limited to rows whose status is GST. The first
        /// match wins.
        /// </summary>
        private void ProdId1_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.F1)
                {
                    FinalDisocunt_txt.Focus();
                }
                if (e.KeyData == Keys.Return)
                {

                    // An empty box resets the item section instead of querying.
                    if (ProdId1_txt.Text == "")
                    {
                        Clear();
                        ProductName_combo.Focus();
                    }
                    else
                    {
                        // The lookup uses a parameter, so the typed text is passed as a value and
                        // never becomes part of the SQL text.
                        string strqry = "select * from Item_tbl where itemcode=@code and status='GST'";
                        SqlCommand cmd = new SqlCommand(strqry, DataBase.con);
                        cmd.Parameters.AddWithValue("@code", ProdId1_txt.Text);
                        SqlDataReader dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            ProductName_combo.Text = dr["name"].ToString();
                            // The box is overwritten with the item code, so a scanned barcode or a
                            // typed id is replaced by the code of the item found.
                            ProdId1_txt.Text = dr["itemcode"].ToString();
                            BarCode_txt.Text = dr["barcode"].ToString();
                            ItemNo_txt.Text = dr["itemid"].ToString();
                            Category_Combo.Text = dr["cat"].ToString();
                            HSN_txt.Text = dr["hsn"].ToString();
                            MRP_txt.Text = dr["mrp"].ToString();
                            UnitPrice1_txt.Text = dr["puramount"].ToString();
                            SalesPrice_txt.Text = dr["rtsaleamount"].ToString();
                            CurSGSTPerc_txt.Text = dr["sgstperc"].ToString();
                            CurCGSTPerc_txt.Text = dr["cgstperc"].ToString();
                            CurCessPerc_txt.Text = dr["cessperc"].ToString();
                            // SetGSTByUnitPrice runs only after the purchase price and tax
                            // percentages are filled in, so it works with this item's values in
                            // the boxes.
                            SetGSTByUnitPrice();
                            // Copies of the MRP, tax percentages and per-box quantity are kept in
                            // form fields for use after the boxes may have been edited.
                            mrp = dr["mrp"].ToString();
                            getcgstperc = dr["cgstperc"].ToString();
                            getsgstperc = dr["sgstperc"].ToString();
                            getcessperc = dr["cessperc"].ToString();
                            boxqty = dr["perboxqty"].ToString();
                            WholeSalesAmount_txt.Text = dr["wholesaleamount"].ToString();
                            ShachetQty_txt.Focus();
                        }
                        else
                        {
                            // Reached only when no GST item has this item code; the same text is
                            // now tried as a barcode.
                            string strqry1 = "select * from Item_tbl where barcode=@barcode and status='GST'";
                            SqlCommand cmd1 = new SqlCommand(strqry1, DataBase.con);
                            cmd1.Parameters.AddWithValue("@barcode", ProdId1_txt.Text);
                            SqlDataReader dr1 = cmd1.ExecuteReader();
                            if (dr1.Read())
                            {
                                ProductName_combo.Text = dr1["name"].ToString();
                                ProdId1_txt.Text = dr1["itemcode"].ToString();
                                BarCode_txt.Text = dr1["barcode"].ToString();
                                ItemNo_txt.Text = dr1["itemid"].ToString();
                                Category_Combo.Text = dr1["cat"].ToString();
                                HSN_txt.Text = dr1["hsn"].ToString();
                                MRP_txt.Text = dr1["mrp"].ToString();
                                UnitPrice1_txt.Text = dr1["puramount"].ToString();
                                SalesPrice_txt.Text = dr1["rtsaleamount"].ToString();
                                CurSGSTPerc_txt.Text = dr1["sgstperc"].ToString();
                                CurCGSTPerc_txt.Text = dr1["cgstperc"].ToString();
                                CurCessPerc_txt.Text = dr1["cessperc"].ToString();
                                SetGSTByUnitPrice();
                                mrp = dr1["mrp"].ToString();
                                getcgstperc = dr1["cgstperc"].ToString();
                                getsgstperc = dr1["sgstperc"].ToString();
                                getcessperc = dr1["cessperc"].ToString();
                                boxqty = dr1["perboxqty"].ToString();
                                WholeSalesAmount_txt.Text = dr1["wholesaleamount"].ToString();
                                ShachetQty_txt.Focus();
                            }
                            else
                            {
                                // Last attempt: the text is treated as the item's id. It fills the
                                // same fields as the two earlier branches.
                                string strqry2 = "select * from Item_tbl where id=@id and status='GST'";
                                SqlCommand cmd2 = new SqlCommand(strqry2, DataBase.con);
                                cmd2.Parameters.AddWithValue("@id", ProdId1_txt.Text);
                                SqlDataReader dr2 = cmd2.ExecuteReader();
                                if (dr2.Read())
                                {
                                    ProductName_combo.Text = dr2["name"].ToString();
                                    ProdId1_txt.Text = dr2["itemcode"].ToString();
                                    BarCode_txt.Text = dr2["barcode"].ToString();
                                    Category_Combo.Text = dr2["cat"].ToString();
                                    ItemNo_txt.Text = dr2["itemid"].ToString();
                                    HSN_txt.Text = dr2["hsn"].ToString();
                                    MRP_txt.Text = dr2["mrp"].ToString();
                                    UnitPrice1_txt.Text = dr2["puramount"].ToString();
                                    SalesPrice_txt.Text = dr2["rtsaleamount"].ToString();
                                    CurSGSTPerc_txt.Text = dr2["sgstperc"].ToString();
                                    CurCGSTPerc_txt.Text = dr2["cgstperc"].ToString();
                                    CurCessPerc_txt.Text = dr2["cessperc"].ToString();
                                    SetGSTByUnitPrice();
                                    mrp = dr2["mrp"].ToString();
                                    getcgstperc = dr2["cgstperc"].ToString();
                                    getsgstperc = dr2["sgstperc"].ToString();
                                    getcessperc = dr2["cessperc"].ToString();
                                    boxqty = dr2["perboxqty"].ToString();
                                    WholeSalesAmount_txt.Text = dr2["wholesaleamount"].ToString();
                                    ShachetQty_txt.Focus();
                                }
                                else
                                {
                                    // With no match at all, nothing is filled and focus goes to
                                    // the product name so the item can be picked by name.
                                    ProductName_combo.Focus();
                                }
                            }
                        }

                    }

                }
            }
            catch (Exception)
            {
                // Any exception during lookup or field filling clears the item section rather than
                // leaving it half filled.
                Clear();
                ProductName_combo.Focus();
            }

        }

        /// <summary>
        /// Queries agents whose name exactly equals the combo text and shows them in dataGridView2
        /// for picking. The select list fixes column order as name, id, contact, and the two pick
        /// handlers rely on that order.
        /// </summary>
        private void AgentName_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string ssquerycom = "select agentname as AgentName,agentid as AgentId,mobile as Contact from AgentInfo_tbl where agentname = @agentname";
            SqlDataAdapter adaptercom = new SqlDataAdapter(ssquerycom, DataBase.con);
            adaptercom.SelectCommand.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
            DataTable Tablecom = new DataTable();

            // The query runs even when the combo text is empty; the grid is then hidden again
            // below.
            adaptercom.Fill(Tablecom);
            dataGridView2.DataSource = Tablecom;
            dataGridView2.Visible = true;
            dataGridView2.Focus();

            if (AgentName_combo.Text == "")
            {
                dataGridView2.Visible = false;
            }
        }

        /// <summary>
        /// On Enter, copies the agent id and contact from the row whose first cell is selected.
        /// Only first-column selection counts, and if several such rows are selected the last one
        /// wins.
        /// </summary>
        private void dataGridView2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                foreach (DataGridViewRow dd in dataGridView2.Rows)
                {
                    // Cells 1 and 2 are the AgentId and Contact columns from the select list.
                    if (dd.Cells[0].Selected)
                    {
                        AgentID_txt.Text = dd.Cells[1].Value.ToString();
                        Contact_txt.Text = dd.Cells[2].Value.ToString();
                        dataGridView2.Visible = false;
                        ProductName_combo.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Double-click behaves like Enter and uses the current selection rather than the clicked
        /// row index.
        /// </summary>
        private void dataGridView2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            foreach (DataGridViewRow dd in dataGridView2.Rows)
            {
                if (dd.Cells[0].Selected)
                {
                    AgentID_txt.Text = dd.Cells[1].Value.ToString();
                    Contact_txt.Text = dd.Cells[2].Value.ToString();
                    dataGridView2.Visible = false;
                    ProductName_combo.Focus();
                }
            }
        }

        private void ProductName_combo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On Enter this works out the retail margin as the sale price minus the purchase price.
        /// The Retail percentage box then holds that margin as a percent of the purchase price.
        /// Example: sale 120 and purchase 100 give a margin of 20.00 and a value of 20.00.
        /// </summary>
        private void SalesPrice_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    // Empty price boxes become "0", which then triggers the warning below instead
                    // of a conversion error.
                    if (SalesPrice_txt.Text == "")
                    {
                        SalesPrice_txt.Text = "0";
                    }
                    if (UnitPrice1_txt.Text == "")
                    {
                        UnitPrice1_txt.Text = "0";
                    }
                    decimal purs = Convert.ToDecimal(SalesPrice_txt.Text);
                    decimal purp = Convert.ToDecimal(UnitPrice1_txt.Text);
                    // A zero sale or purchase price stops here; a zero purchase price would
                    // otherwise divide by zero in the percentage line.
                    if (purs == 0 || purp == 0)
                    {
                        MessageBox.Show("Kindly Check Your Informations..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        SalesPrice_txt.Focus();
                    }
                    else
                    {
                        decimal retamt = Convert.ToDecimal(SalesPrice_txt.Text) - Convert.ToDecimal(UnitPrice1_txt.Text);
                        RetailAmount_txt.Text = retamt.ToString("0.00");

                        decimal needperc = retamt * 100 / purp;
                        RetailPerc_txt.Text = needperc.ToString("0.00");

                        // The sale price text is copied as typed, without two-decimal formatting.
                        RetailSaleAmount_txt.Text = (SalesPrice_txt.Text);
                        // After the margin is shown, entry continues at the sachet quantity box.
                        ShachetQty_txt.Focus();
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
        }

        /// <summary>
        /// Enter in the barcode box only moves on to the product name; it does not look anything
        /// up.
        /// </summary>
        private void BarCode_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                ProductName_combo.Focus();
            }
        }

        private void Category_Combo_KeyDown(object sender, KeyEventArgs e)
        {
            // The category drop-down is closed on every key press, not only on Enter.
            Category_Combo.DroppedDown = false;
            if (e.KeyData == Keys.Return)
            {
                HSN_txt.Focus();
            }
        }
        /// <summary>
        /// Enter moves from HSN to MRP, following the entry order category, HSN, MRP, purchase
        /// price.
        /// </summary>
        private void HSN_txt_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                MRP_txt.Focus();
            }
        }

        /// <summary>
        /// Enter moves from MRP to the purchase price box.
        /// </summary>
        private void MRP_txt_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                UnitPrice1_txt.Focus();
            }
        }


    }
}
