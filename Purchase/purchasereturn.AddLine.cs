/*
 * Adds one product line to the purchase-return grid and then rebuilds the bill totals from every
 * row. The handler looks up the product's stock row by barcode and rejects a quantity above
 * current stock. It then works out a bill-wise discount from the discount percent, checks the
 * entry fields and refuses a product id already in the grid. After that it appends a 27-cell row
 * copied from the entry controls, re-sums all rows into totals and per-rate SGST, CGST and IGST
 * buckets, and clears the entry fields. It shares form state with the rest of the class:
 * DataBase.con, gstmethod, finalqty, SNO, gettot and gettotal1.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Purchase
{
    public partial class purchasereturn : System.Windows.Forms.Form
    {
        /// <summary>
        /// Click handler for adding a line. Nothing is written to the database here; it only reads
        /// StockMng_tbl and then changes the grid and the form's text boxes.
        /// </summary>
        private void Add_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Any exception, such as Convert.ToDecimal failing on non-numeric text, ends in the
            // catch at the bottom. If it happens before the row is added at the grid step, the
            // grid is unchanged.
            try
            {
                string sel = "select * from StockMng_tbl where barcode=@barcode";
                // ExecuteReader is called without opening the connection here, so DataBase.con
                // must already be open when the button is clicked.
                SqlCommand cmd = new SqlCommand(sel, DataBase.con);
                cmd.Parameters.AddWithValue("@barcode", BarCode_txt.Text);
                SqlDataReader dr = cmd.ExecuteReader();
                // When no stock row matches the barcode, the whole body is skipped: no message is
                // shown and the entry fields stay as they were.
                if (dr.Read())
                {
                    string currentstock = dr["curstock"].ToString();
                    decimal getcurstock = Convert.ToDecimal(currentstock);
                    // An empty quantity box makes Convert.ToDecimal throw, so that case goes to
                    // the catch block rather than the stock message.
                    decimal getqty = Convert.ToDecimal(ShachetQty_txt.Text);
                    // Only a strictly larger quantity is rejected. With curstock 5, a quantity of
                    // 8 shows "Total Stock - 5" and resets the fields, while a quantity of 5
                    // passes because 5 < 5 is false.
                    if (getcurstock < getqty)
                    {
                        MessageBox.Show("Stock Not Available.Total Stock - " + currentstock, "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // This reset block matches the one after a successful add: entry boxes are
                        // blanked, discount boxes go to "0", gettot is zeroed and the tax boxes
                        // are re-enabled. checkBox1 is enabled and then disabled a few lines
                        // later, so it ends disabled.
                        BarCode_txt.Text = "";
                        ProdId1_txt.Text = "";
                        BarCode_txt.Text = "";
                        ProductName_combo.Text = null;
                        Category_Combo.Text = null;
                        HSN_txt.Text = "";
                        MRP_txt.Text = "";
                        FinalDisocunt_txt.Text = "0";
                        Discount_txt.Text = "0";
                        UnitPrice1_txt.Text = "";
                        SalesPrice_txt.Text = "";
                        ShachetQty_txt.Text = "";
                        DisPerc_txt.Text = "";
                        DisAmt_txt.Text = "";
                        CurCGSTPerc_txt.Text = "";
                        CurCGSTAmt_txt.Text = "";
                        CurSGSTPerc_txt.Text = "";
                        CurSGSTAmt_txt.Text = "";
                        CurIGSTAmt_txt.Text = "";
                        CurIGSTPerc_txt.Text = "";
                        CurCessPerc_txt.Text = "";
                        CurCessAmount_txt.Text = "";
                        Quantity_txt.Text = "";
                        gettot = 0;
                        Taxable_txt.Text = "";
                        FinAmount_txt.Text = "";
                        Preval_lbl.Text = "0.00";
                        WholeSalesAmount_txt.Text = "";
                        checkBox1.Enabled = true;
                        CurCGSTPerc_txt.Enabled = true;
                        CurCGSTAmt_txt.Enabled = true;
                        CurSGSTAmt_txt.Enabled = true;
                        CurSGSTPerc_txt.Enabled = true;
                        // Focus goes back to the product id box so the next line can be entered
                        // straight away.
                        ProdId1_txt.Focus();
                        checkBox1.Enabled = false;
                        return;
                    }

                    // Blank amount boxes are set to "0" so the Convert.ToDecimal calls and the
                    // per-row sums that read these values do not throw on empty text.
                    if (string.IsNullOrEmpty(FinAmount_txt.Text)) FinAmount_txt.Text = "0";
                    if (string.IsNullOrEmpty(WholeSalesAmount_txt.Text)) WholeSalesAmount_txt.Text = "0";
                    if (string.IsNullOrEmpty(CurCessAmount_txt.Text)) CurCessAmount_txt.Text = "0";
                    decimal getfin = Convert.ToDecimal(FinAmount_txt.Text);
                    if (string.IsNullOrWhiteSpace(Discount_txt.Text)) Discount_txt.Text = "0";
                    decimal getamt = 0;
                    // The discount base depends on gstmethod. "Excluding" uses the taxable total,
                    // and any other value uses pretotal_txt. TryParse leaves getamt at 0 when the
                    // box is blank or not a number.
                    if (gstmethod == "Excluding") decimal.TryParse(TotTaxable_txt.Text, out getamt);
                    else decimal.TryParse(pretotal_txt.Text, out getamt);
                    decimal getpers = 0;
                    decimal.TryParse(Discount_txt.Text, out getpers);
                    // getamt and getpers are read before this call, so the discount below is
                    // worked from the totals as they stood beforehand.
                    RecalculateBillWiseGST();
                    if (getamt > 0 && getpers > 0)
                    {
                        // Worked example: a base of 1000 and a discount of 5 give 1000 * 5 / 100 =
                        // 50, shown as "50.00".
                        decimal total = getamt * getpers / 100;
                        FinalDisocunt_txt.Text = Math.Round(total, 2).ToString("0.00");
                    }
                    else
                    {
                        // A zero or negative base or percent, or unparsable text, leaves the bill
                        // discount at 0.00.
                        FinalDisocunt_txt.Text = "0.00";
                    }
                    // A line needs a product name, a positive final amount, a quantity, a unit
                    // price and a product id. getfin was read after blanks became "0", so an empty
                    // final amount fails here as 0.
                    if (ProductName_combo.Text == "" || getfin <= 0 || ShachetQty_txt.Text == "" || UnitPrice1_txt.Text == "" || ProdId1_txt.Text == "")
                    {
                        MessageBox.Show("Kindly Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ProductName_combo.Focus();
                        return;
                    }

                    string prodcheck = "0";
                    // Cell 16 holds the product id. Each product may appear only once in the
                    // return, and the comparison is an exact string match against the id box.
                    foreach (DataGridViewRow rw in dataGridView1.Rows)
                    {
                        string prodgetid = rw.Cells[16].Value.ToString();
                        if (prodgetid == ProdId1_txt.Text)
                        {
                            prodcheck = "1";
                            break;
                        }
                    }
                    // The flag is a string, "0" for not found and "1" for found. Any value other
                    // than "0" blocks the add.
                    if (prodcheck != "0")
                    {
                        MessageBox.Show("Kindly check product details,This product is already existing...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Column layout, in order: name, HSN, unit price, quantity, discount % and
                    // amount, taxable value, SGST %/amt, CGST %/amt, IGST %/amt, cess %/amt, final
                    // amount, product id, barcode, category, MRP, sales price, retail
                    // %/amount/sale amount, item no, serial, wholesale amount. The per-row sums
                    // below read these positions, so moving a column breaks them.
                    int n = dataGridView1.Rows.Add();
                    dataGridView1.Rows[n].Cells[0].Value = ProductName_combo.Text;
                    dataGridView1.Rows[n].Cells[1].Value = HSN_txt.Text;
                    dataGridView1.Rows[n].Cells[2].Value = UnitPrice1_txt.Text;
                    // The quantity cell takes the finalqty field and not the quantity text box
                    // that was checked against stock.
                    dataGridView1.Rows[n].Cells[3].Value = finalqty;
                    dataGridView1.Rows[n].Cells[4].Value = DisPerc_txt.Text;
                    dataGridView1.Rows[n].Cells[5].Value = DisAmt_txt.Text;
                    dataGridView1.Rows[n].Cells[6].Value = Taxable_txt.Text;
                    dataGridView1.Rows[n].Cells[7].Value = CurSGSTPerc_txt.Text;
                    dataGridView1.Rows[n].Cells[8].Value = CurSGSTAmt_txt.Text;
                    dataGridView1.Rows[n].Cells[9].Value = CurCGSTPerc_txt.Text;
                    dataGridView1.Rows[n].Cells[10].Value = CurCGSTAmt_txt.Text;
                    dataGridView1.Rows[n].Cells[11].Value = CurIGSTPerc_txt.Text;
                    dataGridView1.Rows[n].Cells[12].Value = CurIGSTAmt_txt.Text;
                    dataGridView1.Rows[n].Cells[13].Value = CurCessPerc_txt.Text;
                    dataGridView1.Rows[n].Cells[14].Value = CurCessAmount_txt.Text;
                    dataGridView1.Rows[n].Cells[15].Value = FinAmount_txt.Text;
                    dataGridView1.Rows[n].Cells[16].Value = ProdId1_txt.Text;
                    dataGridView1.Rows[n].Cells[17].Value = BarCode_txt.Text;
                    dataGridView1.Rows[n].Cells[18].Value = Category_Combo.Text;
                    dataGridView1.Rows[n].Cells[19].Value = MRP_txt.Text;
                    dataGridView1.Rows[n].Cells[20].Value = SalesPrice_txt.Text;
                    dataGridView1.Rows[n].Cells[21].Value = RetailPerc_txt.Text;
                    dataGridView1.Rows[n].Cells[22].Value = RetailAmount_txt.Text;
                    dataGridView1.Rows[n].Cells[23].Value = RetailSaleAmount_txt.Text;
                    dataGridView1.Rows[n].Cells[24].Value = ItemNo_txt.Text;
                    // SNO is a form-level counter raised before it is stored. If SNO was 3, this
                    // row gets serial 4.
                    SNO += 1;
                    dataGridView1.Rows[n].Cells[25].Value = SNO;
                    dataGridView1.Rows[n].Cells[26].Value = WholeSalesAmount_txt.Text;
                    decimal getvalue = 0;
                    // Every total is rebuilt from all grid rows instead of being added to, so
                    // after each add the boxes hold full sums. Cell 15 (final amount) feeds both
                    // TotalAmount_txt and pretotal_txt.
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        getvalue += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                    }
                    string totalvalue = getvalue.ToString();
                    gettotal1 = Convert.ToDecimal(totalvalue);
                    TotalAmount_txt.Text = gettotal1.ToString("0.00");
                    // pretotal_txt is also the discount base on the next add when gstmethod is not
                    // "Excluding".
                    pretotal_txt.Text = gettotal1.ToString("0.00");
                    decimal getdis = 0;
                    // Cell 5, the per-line discount amount, is summed into the product discount
                    // total.
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        getdis += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                    }
                    string totaldis = getdis.ToString();
                    ProdDisc_txt.Text = Convert.ToDecimal(totaldis).ToString("0.00");

                    decimal gettax = 0;
                    // Cell 6, the taxable value, fills both taxable boxes. TotTaxable_txt is the
                    // discount base on the next add when gstmethod is "Excluding".
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        gettax += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                    }
                    string totaltax = gettax.ToString();
                    decimal gettottax = Convert.ToDecimal(totaltax);
                    TotTaxable_txt.Text = gettottax.ToString("0.00");
                    FinalTaxableamt_txt.Text = gettottax.ToString("0.00");
                    // Cell 8 holds the SGST amount; cells 10, 12 and 14 below hold the CGST, IGST
                    // and cess amounts.
                    decimal getsgsttot = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        getsgsttot += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                    }
                    string totsgsttot = getsgsttot.ToString();
                    SGSTTot_txt.Text = Convert.ToDecimal(totsgsttot).ToString("0.00");

                    decimal getcgsttot = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        getcgsttot += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                    }
                    string totcgsttot = getcgsttot.ToString();
                    CGSTTot_txt.Text = Convert.ToDecimal(totcgsttot).ToString("0.00");

                    decimal getisgsttot = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        getisgsttot += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                    }
                    string totigsttot = getisgsttot.ToString();
                    IGSTTot_txt.Text = Convert.ToDecimal(totigsttot).ToString("0.00");

                    decimal getcesstot = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        getcesstot += Convert.ToDecimal(dataGridView1.Rows[i].Cells[14].Value);
                    }
                    string totcesstot = getcesstot.ToString();
                    CessTot_txt.Text = Convert.ToDecimal(totcesstot).ToString("0.00");

                    // The item count is the number of grid rows.
                    int invitems = dataGridView1.Rows.Count;
                    NoOfItems_txt.Text = invitems.ToString();

                    // SGST amounts are bucketed by the exact text of the rate in cell 7. A row
                    // with rate "9" and amount 45.00 adds 45.00 to getsgst9. A rate written as
                    // "9.0" or "2.50" matches no branch and goes to the warning.
                    decimal getsgst0 = 0, getsgst25 = 0, getsgst6 = 0, getsgst9 = 0, getsgst14 = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        string getcha = dataGridView1.Rows[i].Cells[7].Value.ToString();
                        if (getcha == "0")
                        {
                            getsgst0 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                        }
                        else if (getcha == "2.5")
                        {
                            getsgst25 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                        }
                        else if (getcha == "6")
                        {
                            getsgst6 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                        }
                        else if (getcha == "9")
                        {
                            getsgst9 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                        }
                        else if (getcha == "14")
                        {
                            getsgst14 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                        }
                        else
                        {
                            // The warning fires once per unmatched row and does not stop the loop
                            // or undo the add. That row's amount is still counted in SGSTTot_txt
                            // above, but it lands in none of the rate boxes.
                            MessageBox.Show("Invalid Vat Percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    SGST0_txt.Text = getsgst0.ToString("0.00");
                    SGST6_txt.Text = getsgst6.ToString("0.00");
                    SGST14_txt.Text = getsgst14.ToString("0.00");
                    SGST9_txt.Text = getsgst9.ToString("0.00");
                    SGST25_txt.Text = getsgst25.ToString("0.00");

                    // CGST uses the same rate set as SGST (0, 2.5, 6, 9, 14), with the rate in
                    // cell 9 and the amount in cell 10.
                    decimal getcgst0 = 0, getcgst25 = 0, getcgst6 = 0, getcgst9 = 0, getcgst14 = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        string getcha = dataGridView1.Rows[i].Cells[9].Value.ToString();
                        if (getcha == "0")
                        {
                            getcgst0 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                        }
                        else if (getcha == "2.5")
                        {
                            getcgst25 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                        }
                        else if (getcha == "6")
                        {
                            getcgst6 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                        }
                        else if (getcha == "9")
                        {
                            getcgst9 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                        }
                        else if (getcha == "14")
                        {
                            getcgst14 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                        }
                        else
                        {
                            MessageBox.Show("Invalid Vat Percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    CGST0_txt.Text = getcgst0.ToString("0.00");
                    CGST6_txt.Text = getcgst6.ToString("0.00");
                    CGST14_txt.Text = getcgst14.ToString("0.00");
                    CGST9_txt.Text = getcgst9.ToString("0.00");
                    CGST25_txt.Text = getcgst25.ToString("0.00");

                    // IGST uses the combined rate set 0, 5, 12, 18 and 28, matched as exact text
                    // in cell 11, with the amount in cell 12. Unmatched rates warn in the same
                    // way.
                    decimal getigst0 = 0, getigst12 = 0, getigst28 = 0, getigst18 = 0, getigst5 = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        string getcha = dataGridView1.Rows[i].Cells[11].Value.ToString();
                        if (getcha == "0")
                        {
                            getigst0 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                        }
                        else if (getcha == "5")
                        {
                            getigst5 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                        }
                        else if (getcha == "12")
                        {
                            getigst12 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                        }
                        else if (getcha == "18")
                        {
                            getigst18 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                        }
                        else if (getcha == "28")
                        {
                            getigst28 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                        }
                        else
                        {
                            MessageBox.Show("Invalid Vat Percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    IGST0_txt.Text = getigst0.ToString("0.00");
                    IGST12_txt.Text = getigst12.ToString("0.00");
                    IGST28_txt.Text = getigst28.ToString("0.00");
                    IGST18_txt.Text = getigst18.ToString("0.00");
                    IGST5_txt.Text = getigst5.ToString("0.00");

                    // This is the same cess sum as CessTot_txt, written to a second box,
                    // cess1_txt.
                    decimal getcess = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        getcess += Convert.ToDecimal(dataGridView1.Rows[i].Cells[14].Value);
                    }
                    cess1_txt.Text = getcess.ToString("0.00");
                    // After a successful add, the entry fields are cleared the same way as on the
                    // stock rejection path. The grid and the recomputed totals stay as they are.
                    BarCode_txt.Text = "";
                    ProdId1_txt.Text = "";
                    BarCode_txt.Text = "";
                    ProductName_combo.Text = null;
                    Category_Combo.Text = null;
                    HSN_txt.Text = "";
                    MRP_txt.Text = "";
                    FinalDisocunt_txt.Text = "0";
                    Discount_txt.Text = "0";
                    UnitPrice1_txt.Text = "";
                    SalesPrice_txt.Text = "";
                    ShachetQty_txt.Text = "";
                    DisPerc_txt.Text = "";
                    DisAmt_txt.Text = "";
                    CurCGSTPerc_txt.Text = "";
                    CurCGSTAmt_txt.Text = "";
                    CurSGSTPerc_txt.Text = "";
                    CurSGSTAmt_txt.Text = "";
                    CurIGSTAmt_txt.Text = "";
                    CurIGSTPerc_txt.Text = "";
                    CurCessPerc_txt.Text = "";
                    CurCessAmount_txt.Text = "";
                    Quantity_txt.Text = "";
                    gettot = 0;
                    Taxable_txt.Text = "";
                    FinAmount_txt.Text = "";
                    Preval_lbl.Text = "0.00";
                    WholeSalesAmount_txt.Text = "";
                    checkBox1.Enabled = true;
                    CurCGSTPerc_txt.Enabled = true;
                    CurCGSTAmt_txt.Enabled = true;
                    CurSGSTAmt_txt.Enabled = true;
                    CurSGSTPerc_txt.Enabled = true;
                    ProdId1_txt.Focus();
                    checkBox1.Enabled = false;
                }
            }
            catch (Exception ax)
            {
                // The whole exception, including its type and stack trace, is joined into the
                // message text.
                MessageBox.Show("Exception :" + ax);
            }
        }
    }
}
