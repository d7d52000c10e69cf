/*
 * Handles keyboard-driven entry of one quotation line: a customer search by mobile-number prefix,
 * a product lookup by barcode, item code, name or grid row, and then the quantity, discount and
 * GST sums. Each product lookup writes the same shared state: mrp, gettot, getcgstperc,
 * getsgstperc, getigstperc, Stock_lbl and UnitPrice1_txt. The later handlers read that state.
 * Focus moves from the product boxes to quantity, then discount, then Add1_btn, and Return in each
 * box triggers the next step. ShachetQty_txt_KeyDown must run before CurDis_txt_KeyDown, because
 * it sets Amount1, which the discount step checks. Every query runs on the shared DataBase.con
 * with SQL parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace SalesShop.Quotation
{
    public partial class Quotationentry : Form
    {
        /// <summary>
        /// Opens the customer settings window, built with the form's role and username, so a new
        /// customer can be added without leaving the quotation.
        /// </summary>
        private void customeadd_btn_Click(object sender, EventArgs e)
        {
            // Shows the busy cursor while the settings form is constructed and shown.
            Cursor.Current = Cursors.WaitCursor;
            SalesShop.Setting.CustomerSetting d = new SalesShop.Setting.CustomerSetting(role, username);
            d.Show();

        }

        /// <summary>
        /// Clears only the customer name. An empty name is the condition Contact1_txt_TextChanged
        /// needs before it searches, so this turns the mobile search back on.
        /// </summary>
        private void customerR_btn_Click(object sender, EventArgs e)
        {
            CustomerName1_txt.Text = "";
        }



        /// <summary>
        /// Runs a live customer search on every edit of the contact box, but only while no customer
        /// name is set. The search is a prefix match, so typing "98" lists every customer whose
        /// mobile starts with 98.
        /// </summary>
        private void Contact1_txt_TextChanged(object sender, EventArgs e)
        {



            if (CustomerName1_txt.Text == "" && Contact1_txt.Text != "")
            {



                try
                {
                    dataGridView7.Visible = true;
                    // A first reader only tests whether any row matches; the grid is filled by the
                    // separate adapter query below, which uses the same prefix condition.
                    string auto = "select * from CustomerDetails_tbl where mobile like @mobile + '%'";
                    SqlCommand ts = new SqlCommand(auto, DataBase.con);
                    ts.Parameters.AddWithValue("@mobile", Contact1_txt.Text);
                    SqlDataReader der = ts.ExecuteReader();

                    if (der.Read())
                    {

                        // Columns are aliased for display. The address and visits columns are
                        // loaded but hidden below, so they stay in the bound table for other code
                        // that reads the grid.
                        string sqlw = "select cusid as CusID,name as Name,mobile as Contact,points as Points,address,visits from CustomerDetails_tbl where mobile like @mobile + '%'";
                        SqlDataAdapter dadd = new SqlDataAdapter(sqlw, DataBase.con);
                        dadd.SelectCommand.Parameters.AddWithValue("@mobile", Contact1_txt.Text);
                        DataTable data = new DataTable();
                        dadd.Fill(data);
                        dataGridView7.DataSource = data;
                        dataGridView7.Columns["address"].Visible = false;
                        dataGridView7.Columns["visits"].Visible = false;

                    }
                    else
                    {
                        // No match hides the suggestion grid, so stale results from an earlier
                        // prefix do not stay on screen.
                        dataGridView7.Visible = false;
                    }
                    if (Contact1_txt.Text == "")
                    {
                        dataGridView7.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    // Any database or grid error is shown with its full exception text, and the
                    // grid keeps whatever state it had.
                    MessageBox.Show("Exception " + ex);
                }

            }

        }


        /// <summary>
        /// Main key handler of the product-id box. F1 jumps to the paid amount, F2 opens the item
        /// search panel, Return looks up the product and Escape runs the save handler. KeyData
        /// includes modifiers, so Shift+Return or Ctrl+F1 match none of these branches.
        /// </summary>
        private void ProdId1_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.F1)
                {
                    PaidAmount_txt.Focus();
                }
                if (e.KeyData == Keys.F2)
                {
                    panel12.Visible = true;
                    Item_txt.Focus();
                }
                if (e.KeyData == Keys.Return)
                {
                    // With no id typed, Return moves focus to the name box, so the user can search
                    // by name through ProdName1_txt_KeyDown instead.
                    if (ProdId1_txt.Text == "")
                    {
                        ProdName1_txt.Focus();
                    }
                    else
                    {
                        string Processor = ProdId1_txt.Text;
                        // The lookup runs in up to three stages. First it tries a stock row whose
                        // barcode matches the text directly. Next it tries an item whose barcode
                        // matches, then an item whose item code matches. Each item match is mapped
                        // to its latest stock row that still has stock.
                        string auto = "select * from StockMng_tbl where barcode=@barcode";
                        SqlCommand ts = new SqlCommand(auto, DataBase.con);
                        ts.Parameters.AddWithValue("@barcode", Processor);
                        SqlDataReader der = ts.ExecuteReader();
                        if (der.Read())
                        {
                            // The stock value is converted to decimal, so a non-numeric curstock
                            // throws and ends in the barcode warning below. The converted value
                            // itself is not used afterwards.
                            string sss = der["curstock"].ToString();
                            decimal dd = Convert.ToDecimal(sss);
                            ProdName1_txt.Text = der["prodname"].ToString();
                            mrp = der["mrp"].ToString();
                            getcgstperc = der["cgstperc"].ToString();
                            getsgstperc = der["sgstperc"].ToString();
                            // getigstperc is loaded from the cessperc column; CurDis_txt_KeyDown
                            // may later overwrite it when IGST_Check is ticked.
                            getigstperc = der["cessperc"].ToString();
                            Stock_lbl.Text = der["curstock"].ToString();
                            ShachetQty_txt.Focus();

                            // The sales type picks the price column. If Salestype_txt is neither
                            // "Wholesale" nor "Retail", UnitPrice1_txt and gettot keep their
                            // values from the previous line.
                            if (Salestype_txt.Text == "Wholesale")
                            {
                                UnitPrice1_txt.Text = der["wholesaleamount"].ToString();
                                gettot = Convert.ToDecimal(UnitPrice1_txt.Text);
                            }
                            if (Salestype_txt.Text == "Retail")
                            {
                                UnitPrice1_txt.Text = der["salesamount"].ToString();
                                gettot = Convert.ToDecimal(UnitPrice1_txt.Text);
                            }
                        }

                        else
                        {
                            string qry = "select * from item_tbl where barcode=@barcode";
                            SqlCommand cmdd = new SqlCommand(qry, DataBase.con);
                            cmdd.Parameters.AddWithValue("@barcode", ProdId1_txt.Text);
                            SqlDataReader dr = cmdd.ExecuteReader();
                            if (dr.Read())
                            {
                                string itemid = dr["itemid"].ToString();
                                // Items can have several stock batches. Ordering by id descending
                                // and reading one row picks the newest batch whose curstock is not
                                // zero. That row's barcode then replaces the typed text in
                                // ProdId1_txt.
                                string auto1 = "select * from StockMng_tbl where itemid =@itemid and curstock !=0 order by id desc";
                                SqlCommand ts1 = new SqlCommand(auto1, DataBase.con);
                                ts1.Parameters.AddWithValue("@itemid", itemid);
                                SqlDataReader der1 = ts1.ExecuteReader();
                                // If the item exists but no batch has stock, no field changes and
                                // no message is shown.
                                if (der1.Read())
                                {
                                    string sss = der1["curstock"].ToString();
                                    decimal dd = Convert.ToDecimal(sss);
                                    ProdId1_txt.Text = der1["barcode"].ToString();
                                    ProdName1_txt.Text = der1["prodname"].ToString();
                                    mrp = der1["mrp"].ToString();
                                    getcgstperc = der1["cgstperc"].ToString();
                                    getsgstperc = der1["sgstperc"].ToString();
                                    getigstperc = der1["cessperc"].ToString();
                                    Stock_lbl.Text = der1["curstock"].ToString();
                                    ShachetQty_txt.Focus();

                                    if (Salestype_txt.Text == "Wholesale")
                                    {
                                        UnitPrice1_txt.Text = der1["wholesaleamount"].ToString();
                                        gettot = Convert.ToDecimal(UnitPrice1_txt.Text);
                                    }
                                    if (Salestype_txt.Text == "Retail")
                                    {
                                        UnitPrice1_txt.Text = der1["salesamount"].ToString();
                                        gettot = Convert.ToDecimal(UnitPrice1_txt.Text);
                                    }
                                }

                            }
                            else
                            {
                                // Last fallback: the typed text is treated as an item code. Only
                                // if this also finds nothing does the user see the not-available
                                // warning.
                                string qry1 = "select * from item_tbl where itemcode=@itemcode";
                                SqlCommand cmdd1 = new SqlCommand(qry1, DataBase.con);
                                cmdd1.Parameters.AddWithValue("@itemcode", ProdId1_txt.Text);
                                SqlDataReader dr1 = cmdd1.ExecuteReader();
                                if (dr1.Read())
                                {
                                    string itemid = dr1["itemid"].ToString();
                                    string auto2 = "select * from StockMng_tbl where itemid =@itemid and curstock !=0 order by id desc";
                                    SqlCommand ts2 = new SqlCommand(auto2, DataBase.con);
                                    ts2.Parameters.AddWithValue("@itemid", itemid);
                                    SqlDataReader der2 = ts2.ExecuteReader();
                                    if (der2.Read())
                                    {
                                        string sss = der2["curstock"].ToString();
                                        decimal dd = Convert.ToDecimal(sss);

                                        ProdId1_txt.Text = der2["barcode"].ToString();
                                        ProdName1_txt.Text = der2["prodname"].ToString();
                                        mrp = der2["mrp"].ToString();
                                        getcgstperc = der2["cgstperc"].ToString();
                                        getsgstperc = der2["sgstperc"].ToString();
                                        getigstperc = der2["cessperc"].ToString();
                                        Stock_lbl.Text = der2["curstock"].ToString();
                                        ShachetQty_txt.Focus();

                                        if (Salestype_txt.Text == "Wholesale")
                                        {
                                            UnitPrice1_txt.Text = der2["wholesaleamount"].ToString();
                                            gettot = Convert.ToDecimal(UnitPrice1_txt.Text);
                                        }
                                        if (Salestype_txt.Text == "Retail")
                                        {
                                            UnitPrice1_txt.Text = der2["salesamount"].ToString();
                                            gettot = Convert.ToDecimal(UnitPrice1_txt.Text);
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("This Barcode is Not Available..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                            }
                        }
                    }
                }
                // Escape hands over to the save button's handler with this key event, so a
                // quotation can be saved straight from the id box.
                if (e.KeyData == Keys.Escape)
                {
                    Save1_btn_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                // Every failure in this handler, from a bad number conversion to a database error,
                // ends in the same barcode message, and the exception detail is not shown.
                MessageBox.Show("Kindly check your Barcode...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Looks up a product by its exact name in Item_tbl, limited to rows with status 'GST'.
        /// Unlike the barcode path, price, box quantity and stock come from the item row, not a
        /// stock batch.
        /// </summary>
        private void ProdName1_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    if (ProdName1_txt.Text != "")
                    {
                        string auto1 = "select * from Item_tbl where name=@name and status='GST'";
                        SqlCommand ts1 = new SqlCommand(auto1, DataBase.con);
                        ts1.Parameters.AddWithValue("@name", ProdName1_txt.Text);
                        SqlDataReader der1 = ts1.ExecuteReader();
                        if (der1.Read())
                        {
                            ProdName1_txt.Text = der1["name"].ToString();
                            ProdId1_txt.Text = der1["barcode"].ToString();
                            // rtsaleamount is the default shown price. The wholesale branch
                            // replaces it, and the retail branch sets it again together with
                            // gettot.
                            string sals = der1["rtsaleamount"].ToString();
                            mrp = der1["mrp"].ToString();
                            getcgstperc = der1["cgstperc"].ToString();
                            getsgstperc = der1["sgstperc"].ToString();
                            getigstperc = der1["cessperc"].ToString();
                            // boxqty is set only on this name path; the barcode and grid lookups
                            // leave it unchanged.
                            boxqty = der1["perboxqty"].ToString();
                            // Stock shown here is the item's qty column, not a batch's curstock as
                            // on the barcode path.
                            Stock_lbl.Text = der1["qty"].ToString();
                            ShachetQty_txt.Focus();

                            decimal ad = Convert.ToDecimal(sals);
                            // The price keeps its fraction, so a price of 12.75 is shown
                            // as 12.75, and gettot gets the same value.
                            UnitPrice1_txt.Text = ad.ToString();


                            // If the sales type is neither value, the retail price is shown but
                            // gettot is not updated. The discount step then works from the
                            // previous line's gettot.
                            if (Salestype_txt.Text == "Wholesale")
                            {
                                string sals1 = der1["wholesaleamount"].ToString();


                                decimal ad1 = Convert.ToDecimal(sals1);
                                UnitPrice1_txt.Text = ad1.ToString();


                                gettot = Convert.ToDecimal(UnitPrice1_txt.Text);
                            }
                            if (Salestype_txt.Text == "Retail")
                            {
                                UnitPrice1_txt.Text = ad.ToString();
                                gettot = Convert.ToDecimal(UnitPrice1_txt.Text);
                            }
                            // An item with no barcode gets "0" in the id box, so the line still
                            // carries a non-empty id.
                            if (ProdId1_txt.Text == "")
                            {
                                ProdId1_txt.Text = "0";
                            }
                        }
                    }
                }
                if (e.KeyData == Keys.Escape)
                {
                    Save1_btn_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                // Unlike the barcode box, errors here show the full exception text.
                MessageBox.Show("Exception :" + ex);
            }
        }

        private void ProdName1_txt_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Return in the product search grid loads the chosen row into the entry boxes. Only
        /// selected rows whose first cell, the barcode, is also selected are used. If several
        /// qualify, the last one processed wins, because each overwrites the same fields.
        /// </summary>
        private void dataGridView2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {

                foreach (DataGridViewRow rows in this.dataGridView2.SelectedRows)
                {
                    if (rows.Cells[0].Selected)
                    {

                        string Processor = rows.Cells[0].Value.ToString();
                        // The grid only supplies the barcode; price, tax rates and stock are read
                        // fresh from StockMng_tbl.
                        string auto = "select * from StockMng_tbl where barcode =@barcode";
                        SqlCommand ts = new SqlCommand(auto, DataBase.con);
                        ts.Parameters.AddWithValue("@barcode", Processor);
                        SqlDataReader der = ts.ExecuteReader();
                        if (der.Read())
                        {
                            string sss = der["curstock"].ToString();
                            decimal dd = Convert.ToDecimal(sss);
                            ProdId1_txt.Text = der["barcode"].ToString();
                            ProdName1_txt.Text = der["prodname"].ToString();
                            mrp = der["mrp"].ToString();
                            getcgstperc = der["cgstperc"].ToString();
                            getsgstperc = der["sgstperc"].ToString();
                            getigstperc = der["cessperc"].ToString();
                            Stock_lbl.Text = der["curstock"].ToString();
                            ShachetQty_txt.Focus();

                            if (Salestype_txt.Text == "Wholesale")
                            {
                                UnitPrice1_txt.Text = der["wholesaleamount"].ToString();
                                gettot = Convert.ToDecimal(UnitPrice1_txt.Text);
                            }
                            if (Salestype_txt.Text == "Retail")
                            {
                                UnitPrice1_txt.Text = der["salesamount"].ToString();
                                gettot = Convert.ToDecimal(UnitPrice1_txt.Text);
                            }
                            ShachetQty_txt.Focus();
                            // Hides the search panel once a row has been loaded, and focus is
                            // already on the quantity box.
                            Panel9.Visible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Return in the price box moves on to quantity. gettot is not refreshed from a typed price
        /// here, so the discount step still uses the price set by the last lookup.
        /// </summary>
        private void UnitPrice1_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                ShachetQty_txt.Focus();
            }
        }

        /// <summary>
        /// Key filter for the unit price. Control keys such as Backspace always pass.
        /// </summary>
        private void UnitPrice1_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            //allow only digits and a decimal point
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) &&
                     (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            //only allow one decimal point
            if (e.KeyChar == '.'
                && (sender as Control).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Return computes the line amount as unit price times quantity, kept as text in Amount1
        /// with two places. For example, price 12.50 and quantity 3 give "37.50". It also stores
        /// finalqty and moves to the discount box.
        /// </summary>
        private void ShachetQty_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    // This multiplication runs before the quantity check. An empty quantity makes
                    // Convert.ToDecimal throw, so the exception box appears instead of the
                    // warning.
                    decimal x = Convert.ToDecimal(UnitPrice1_txt.Text) * Convert.ToDecimal(ShachetQty_txt.Text);
                    Amount1 = x.ToString("0.00");
                    // A quantity of "0" shows the warning, but execution continues. finalqty
                    // becomes 0 and focus still moves on. Amount1 is then "0.00", which the
                    // discount step rejects.
                    if (ShachetQty_txt.Text == "" || ShachetQty_txt.Text == "0")
                    {
                        MessageBox.Show("Kidly Check Your Qty Enter Quantity More than 0....", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    finalqty = Convert.ToDecimal(ShachetQty_txt.Text);
                    CurDis_txt.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex);

            }
        }

        /// <summary>
        /// The quantity box accepts digits and '-' in any position. A lone "-" or a misplaced minus
        /// fails in Convert.ToDecimal in the KeyDown handler and is caught there.
        /// </summary>
        private void ShachetQty_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            //allow only digits and a minus sign
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '-'))
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// Return in the discount box computes the line's discount, taxable value, tax amounts and
        /// final amount. CurDis_txt is a percentage applied to gettot, the unit price. Quantity
        /// does not enter these sums; Amount1 only has to be non-zero for them to run.
        /// </summary>
        private void CurDis_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    // An empty discount becomes 0%, so the conversions below always have a number.
                    if (CurDis_txt.Text == "")
                    {
                        CurDis_txt.Text = "0";
                    }

                    if (Amount1 == "")
                    {
                        Amount1 = "0";
                    }
                    decimal t = Convert.ToDecimal(Amount1);
                    if (t == 0)
                    {
                        MessageBox.Show("Kindly check your amount..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        // With IGST ticked, the two state rates are merged into one IGST rate, and
                        // both are zeroed. For example, CGST 9 and SGST 9 become IGST "18". The
                        // format "0" drops any fraction, rounding it to a whole number. Nothing
                        // changes when gettot is 0.
                        if (IGST_Check.Checked)
                        {
                            if (gettot != 0)
                            {
                                decimal ss = Convert.ToDecimal(getsgstperc);
                                decimal sss = Convert.ToDecimal(getcgstperc);
                                decimal tt = ss + sss;
                                getigstperc = tt.ToString("0");
                                getsgstperc = "0";
                                getcgstperc = "0";
                                CurDis_txt.Focus();
                            }
                        }
                        get();
                        // gstmethod is read right after get() returns. Three cases follow:
                        // "Including" treats gettot as tax-inclusive, "Excluding" adds tax on top,
                        // and any other value records no tax.
                        if (gstmethod == "Including")
                        {
                            decimal SGST;
                            SGST = 0;
                            SGST = Convert.ToDecimal(getcgstperc) + Convert.ToDecimal(getsgstperc);
                            // Including: gettot 118 with 10% discount gives cal3 11.8 and
                            // Taxablevalue 106.2, the discounted price that still contains tax.
                            decimal cal2 = Convert.ToDecimal(gettot) * Convert.ToDecimal(CurDis_txt.Text);
                            decimal cal3 = cal2 / 100;
                            decimal Taxablevalue = Convert.ToDecimal(gettot) - Convert.ToDecimal(cal3);
                            DisAmnt1_txt.Text = cal3.ToString("0.000");

                            Amount1_txt.Text = Taxablevalue.ToString("0.000");
                            // Each inclusive share is extracted as rate × value / (100 + CGST +
                            // SGST). With 9% each, 9 × 106.2 / 118 = 8.1. With IGST merged, SGST
                            // here is 0, so only the IGST line below extracts tax.
                            decimal cgst = Convert.ToDecimal(getcgstperc) * Taxablevalue;
                            decimal cg = cgst / (100 + Convert.ToDecimal(SGST));
                            CGSTAmount = cg.ToString("0.000");
                            decimal sgst = Convert.ToDecimal(getsgstperc) * Taxablevalue;
                            decimal sg = sgst / (100 + Convert.ToDecimal(SGST));
                            SGSTAmount = sg.ToString("0.000");
                            if (getigstperc == "")
                            {
                                getigstperc = "0";
                            }
                            decimal igst = Convert.ToDecimal(getigstperc) * Taxablevalue;
                            decimal igst1 = Convert.ToDecimal(getigstperc);
                            // IGST is extracted against its own rate only: 18 × 106.2 / 118 = 16.2
                            // when the state rates were zeroed.
                            decimal ig = igst / (100 + igst1);
                            IGSTAmount = ig.ToString("0.00");
                            // The taxable value shown is the discounted price minus all extracted
                            // taxes: 106.2 − 8.1 − 8.1 − 0 = 90.00. Amount1_txt keeps the
                            // tax-inclusive 106.20.
                            decimal tamount = Convert.ToDecimal(Taxablevalue) - (Convert.ToDecimal(cg) + Convert.ToDecimal(sg) + Convert.ToDecimal(ig));
                            Taxable_txt.Text = tamount.ToString("0.00");
                            decimal aa = Taxablevalue;
                            Amount1_txt.Text = aa.ToString("0.00");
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

                            // Excluding: gettot 100 with 10% discount gives DisAmnt1_txt "10.00"
                            // and Taxable_txt "90.00".
                            decimal Curdis = Convert.ToDecimal(CurDis_txt.Text);
                            decimal qty_txt = Convert.ToDecimal(ShachetQty_txt.Text);
                            decimal cal2 = Convert.ToDecimal(gettot) * Convert.ToDecimal(CurDis_txt.Text);
                            decimal cal3 = cal2 / 100;
                            DisAmnt1_txt.Text = cal3.ToString("0.00");
                            // The taxable total subtracts the discount as already rounded to two
                            // places in DisAmnt1_txt, not the unrounded cal3.
                            decimal total = gettot - Convert.ToDecimal(DisAmnt1_txt.Text);
                            Taxable_txt.Text = total.ToString("0.00");
                            if (getsgstperc == "")
                            {
                                getsgstperc = "0";
                            }
                            // Excluding taxes are simple percentages of the taxable total: 9% SGST
                            // and 9% CGST on 90 give 8.1 each. Empty rates are treated as 0 first.
                            decimal sgst = Convert.ToDecimal(total) * Convert.ToDecimal(getsgstperc);
                            decimal sg = sgst / 100;
                            SGSTAmount = sg.ToString("0.000");
                            if (getcgstperc == "")
                            {
                                getcgstperc = "0";
                            }
                            decimal cgst = Convert.ToDecimal(total) * Convert.ToDecimal(getcgstperc);
                            decimal cg = cgst / 100;
                            CGSTAmount = cg.ToString("0.000");
                            if (getigstperc == "")
                            {
                                getigstperc = "0";
                            }
                            decimal igst = Convert.ToDecimal(total) * Convert.ToDecimal(getigstperc);
                            decimal ig = igst / 100;
                            IGSTAmount = ig.ToString("0.00");
                            // The line amount is taxable total plus all taxes: 90 + 8.1 + 8.1 + 0
                            // = 106.20.
                            decimal tamount = Convert.ToDecimal(total) + sg + cg + ig;
                            Amount1_txt.Text = tamount.ToString("0.00");
                            Add1_btn.Focus();
                        }
                        else
                        {
                            // No-tax case: shares are computed as in the inclusive branch, but
                            // CGSTAmount, SGSTAmount and IGSTAmount are all set to "0.00". Taxable
                            // and amount are just gettot less the discount, so 50 with 10% gives
                            // 45.00 for both.
                            decimal GST;
                            GST = 0;
                            GST = Convert.ToDecimal(getcgstperc) + Convert.ToDecimal(getsgstperc);
                            decimal cal2 = Convert.ToDecimal(gettot) * Convert.ToDecimal(CurDis_txt.Text);
                            decimal cal3 = cal2 / 100;
                            decimal Taxablevalue = Convert.ToDecimal(gettot) - Convert.ToDecimal(cal3);
                            DisAmnt1_txt.Text = cal3.ToString("0.00");

                            Amount1_txt.Text = Taxablevalue.ToString("0.00");
                            decimal cgst = Convert.ToDecimal(getcgstperc) * Taxablevalue;
                            decimal cg = cgst / (100 + Convert.ToDecimal(GST));
                            CGSTAmount = "0.00";
                            decimal sgst = Convert.ToDecimal(getsgstperc) * Taxablevalue;
                            decimal sg = sgst / (100 + Convert.ToDecimal(GST));
                            SGSTAmount = "0.00";
                            if (getigstperc == "")
                            {
                                getigstperc = "0";
                            }
                            decimal igst = Convert.ToDecimal(getigstperc) * Taxablevalue;
                            decimal igst1 = Convert.ToDecimal(getigstperc);
                            decimal ig = igst / (100 + igst1);
                            IGSTAmount = "0.00";
                            Taxable_txt.Text = Taxablevalue.ToString("0.00");
                            decimal aa = Taxablevalue;
                            Amount1_txt.Text = aa.ToString("0.00");
                            Add1_btn.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Conversion failures, such as an empty or malformed tax rate or discount, are
                // shown with the full exception text, and the earlier output boxes keep what was
                // already written.
                MessageBox.Show("Exception " + ex);

            }
        }

        /// <summary>
        /// The discount box accepts digits and points. Unlike the price box, it does not limit the
        /// number of points, so text like "1.2.3" fails later in Convert.ToDecimal and is caught by
        /// CurDis_txt_KeyDown.
        /// </summary>
        private void CurDis_txt_KeyPress(object sender, KeyPressEventArgs e)
        {

            //allow only digits and a decimal point
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) &&
                     (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }
    }
}
