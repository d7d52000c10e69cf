/*
 * Handles product lookup and per-line price and tax entry on the purchase edit form. Pressing
 * Enter in the product box looks the text up in Item_tbl by name, then barcode, then item code.
 * Pressing Enter in the code box tries item code, barcode, then id, but only among rows with
 * status 'GST'. On a hit, the row's values go into the entry boxes and form-level string fields,
 * the reader is closed, SetGSTByUnitPrice may override the SGST and CGST rates, and focus moves to
 * the quantity box. Enter in the cess box turns gettot and the rate boxes into discount, taxable,
 * tax and final amounts. Other handlers move focus along the entry chain, pick an agent from a
 * grid, or reset the boxes, and every query runs on the shared DataBase.con.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace SalesShop.Purchase
{
    public partial class PurchaseEditfrm : Form
    {
        /// <summary>
        /// Resolves whatever was typed in the product box to one Item_tbl row, trying three columns
        /// in turn, and fills the entry boxes from it. If a column matches several rows, only the
        /// first row read is used.
        /// </summary>
        private void ProductName_combo_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key press closes the list first, including keys that trigger nothing below.
            ProductName_combo.DroppedDown = false;
            try
            {
                // KeyData equals Keys.F1 only when no modifier is held, so Shift+F1 does nothing
                // here.
                if (e.KeyData == Keys.F1)
                {
                    FinalDisocunt_txt.Focus();
                }

                if (e.KeyData == Keys.Return)
                {
                    // An empty box raises a warning and sends no query at all.
                    if (ProductName_combo.Text == "")
                    {
                        MessageBox.Show("Kindly Check Your Informations..", "Warning..!!", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        ProductName_combo.Focus();
                    }
                    else
                    {
                        // select by name
                        string getproduct1 = "select * from Item_tbl where name=@name";
                        SqlCommand cmd8 = new SqlCommand(getproduct1, DataBase.con);
                        cmd8.Parameters.AddWithValue("@name", ProductName_combo.Text);
                        // Each reader opened on the shared connection is closed in both of its
                        // branches before any other command runs on that connection, including the
                        // ExecuteScalar inside SetGSTByUnitPrice.
                        SqlDataReader dr8 = cmd8.ExecuteReader();
                        if (dr8.Read())
                        {
                            // Writing the stored name back replaces the typed text with the
                            // database value, so the box always shows the name even after a hit by
                            // barcode or item code in the later branches.
                            ProductName_combo.Text = dr8["name"].ToString();
                            ProdId1_txt.Text = dr8["itemcode"].ToString();
                            BarCode_txt.Text = dr8["barcode"].ToString();
                            ItemNo_txt.Text = dr8["itemid"].ToString();
                            Category_Combo.Text = dr8["cat"].ToString();
                            HSN_txt.Text = dr8["hsn"].ToString();
                            MRP_txt.Text = dr8["mrp"].ToString();
                            UnitPrice1_txt.Text = dr8["puramount"].ToString();
                            SalesPrice_txt.Text = dr8["rtsaleamount"].ToString();
                            // Populate GST text boxes and then apply price-based GST calculation
                            CurSGSTPerc_txt.Text = dr8["sgstperc"].ToString();
                            CurCGSTPerc_txt.Text = dr8["cgstperc"].ToString();
                            CurCessPerc_txt.Text = dr8["cessperc"].ToString();
                            // These form-level fields keep the raw column text as strings. They
                            // are written only on a hit, so a lookup that finds nothing leaves
                            // them holding the previous item's values.
                            getbarcode = dr8["barcode"].ToString();
                            getitemcode = dr8["itemcode"].ToString();
                            gethsn = dr8["hsn"].ToString();
                            getmrp = dr8["mrp"].ToString();
                            getpurchaseamnt = dr8["puramount"].ToString();
                            // Only the name branch sets Preval_lbl; the barcode and item-code
                            // branches leave it as it was.
                            Preval_lbl.Text = dr8["puramount"].ToString();
                            getretailperc = dr8["rtsaleperc"].ToString();
                            getretailpercamount = dr8["rtamount"].ToString();
                            getsgstperc = dr8["sgstperc"].ToString();
                            getcgstperc = dr8["cgstperc"].ToString();
                            getcessperc = dr8["cessperc"].ToString();
                            WholeSalesAmount_txt.Text = dr8["wholesaleamount"].ToString();
                            getretailamount = dr8["rtsaleamount"].ToString();
                            getsupplier = dr8["supplier"].ToString();
                            boxqty = dr8["perboxqty"].ToString();
                            // The reader must be closed here because SetGSTByUnitPrice issues its
                            // own query on the same connection.
                            dr8.Close();
                            // This must run after the three rate boxes are filled from the row,
                            // because in price-based mode it overwrites them. The get*perc fields
                            // above still keep the rates stored on the item.
                            SetGSTByUnitPrice();
                            // Focus moves to the quantity box, which is the next step in entering
                            // the line.
                            ShachetQty_txt.Focus();
                        }
                        else
                        {
                            // The first reader is closed before the second query starts on the
                            // shared connection.
                            dr8.Close();
                            // select by barcode
                            string getproduct2 = "select * from Item_tbl where barcode=@barcode";
                            SqlCommand cmd9 = new SqlCommand(getproduct2, DataBase.con);
                            cmd9.Parameters.AddWithValue("@barcode", ProductName_combo.Text);
                            SqlDataReader dr9 = cmd9.ExecuteReader();
                            if (dr9.Read())
                            {
                                ProductName_combo.Text = dr9["name"].ToString();
                                ProdId1_txt.Text = dr9["itemcode"].ToString();
                                BarCode_txt.Text = dr9["barcode"].ToString();
                                ItemNo_txt.Text = dr9["itemid"].ToString();
                                Category_Combo.Text = dr9["cat"].ToString();
                                HSN_txt.Text = dr9["hsn"].ToString();
                                MRP_txt.Text = dr9["mrp"].ToString();
                                UnitPrice1_txt.Text = dr9["puramount"].ToString();
                                SalesPrice_txt.Text = dr9["rtsaleamount"].ToString();
                                // Populate GST text boxes and then apply price-based GST calculation
                                CurSGSTPerc_txt.Text = dr9["sgstperc"].ToString();
                                CurCGSTPerc_txt.Text = dr9["cgstperc"].ToString();
                                CurCessPerc_txt.Text = dr9["cessperc"].ToString();
                                getbarcode = dr9["barcode"].ToString();
                                getitemcode = dr9["itemcode"].ToString();
                                gethsn = dr9["hsn"].ToString();
                                getmrp = dr9["mrp"].ToString();
                                getpurchaseamnt = dr9["puramount"].ToString();
                                WholeSalesAmount_txt.Text = dr9["wholesaleamount"].ToString();
                                getretailperc = dr9["rtsaleperc"].ToString();
                                getretailpercamount = dr9["rtamount"].ToString();
                                getsgstperc = dr9["sgstperc"].ToString();
                                getcgstperc = dr9["cgstperc"].ToString();
                                getcessperc = dr9["cessperc"].ToString();
                                getretailamount = dr9["rtsaleamount"].ToString();
                                getsupplier = dr9["supplier"].ToString();
                                boxqty = dr9["perboxqty"].ToString();
                                dr9.Close();
                                SetGSTByUnitPrice();
                                ShachetQty_txt.Focus();
                            }
                            else
                            {
                                dr9.Close();
                                // select by itemcode
                                string getproduct3 = "select * from Item_tbl where itemcode=@itemcode";
                                SqlCommand cmd7 = new SqlCommand(getproduct3, DataBase.con);
                                cmd7.Parameters.AddWithValue("@itemcode", ProductName_combo.Text);
                                SqlDataReader dr7 = cmd7.ExecuteReader();
                                if (dr7.Read())
                                {
                                    ProductName_combo.Text = dr7["name"].ToString();
                                    ProdId1_txt.Text = dr7["itemcode"].ToString();
                                    BarCode_txt.Text = dr7["barcode"].ToString();
                                    ItemNo_txt.Text = dr7["itemid"].ToString();
                                    Category_Combo.Text = dr7["cat"].ToString();
                                    HSN_txt.Text = dr7["hsn"].ToString();
                                    MRP_txt.Text = dr7["mrp"].ToString();
                                    UnitPrice1_txt.Text = dr7["puramount"].ToString();
                                    SalesPrice_txt.Text = dr7["rtsaleamount"].ToString();
                                    // Populate GST text boxes and then apply price-based GST calculation
                                    CurSGSTPerc_txt.Text = dr7["sgstperc"].ToString();
                                    CurCGSTPerc_txt.Text = dr7["cgstperc"].ToString();
                                    CurCessPerc_txt.Text = dr7["cessperc"].ToString();
                                    getbarcode = dr7["barcode"].ToString();
                                    getitemcode = dr7["itemcode"].ToString();
                                    gethsn = dr7["hsn"].ToString();
                                    getmrp = dr7["mrp"].ToString();
                                    getpurchaseamnt = dr7["puramount"].ToString();
                                    getretailperc = dr7["rtsaleperc"].ToString();
                                    getretailpercamount = dr7["rtamount"].ToString();
                                    WholeSalesAmount_txt.Text = dr7["wholesaleamount"].ToString();
                                    getsgstperc = dr7["sgstperc"].ToString();
                                    getcgstperc = dr7["cgstperc"].ToString();
                                    getcessperc = dr7["cessperc"].ToString();
                                    getretailamount = dr7["rtsaleamount"].ToString();
                                    getsupplier = dr7["supplier"].ToString();
                                    boxqty = dr7["perboxqty"].ToString();
                                    dr7.Close();
                                    SetGSTByUnitPrice();
                                    ShachetQty_txt.Focus();
                                }
                                else
                                {
                                    dr7.Close();
                                    // When no column matches, focus goes to the category box so
                                    // the item's details can be typed by hand. The boxes keep
                                    // whatever they held before.
                                    Category_Combo.Focus();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Concatenating the exception shows its full ToString text, stack trace included,
                // rather than just the message.
                MessageBox.Show("Exception " + ex);
            }
        }
        /// <summary>
        /// Picks the SGST and CGST rates from the unit price after spreading the discount amount
        /// over the quantity. For example, unit price 3000, discount 1200 and quantity 2 give 600
        /// off per unit, an effective price of 2400, and rates of 2.5 and 2.5. IGST and cess are
        /// not touched, and the setting value is compared without trimming.
        /// </summary>
        void SetGSTByPrice()
        {
            try
            {
                string mode = "";
                SqlCommand sc = new SqlCommand("select SettingValue from TaxSettings_tbl where SettingName='TaxCalculationType'", DataBase.con);
                object o = sc.ExecuteScalar();
                if (o != null)
                {
                    mode = o.ToString();
                }

                if (mode == "PriceBased")
                {
                    // Empty price or discount boxes count as 0. Text that is not a number makes
                    // Convert.ToDecimal throw, and the empty catch at the end then leaves the
                    // rates unchanged without any message.
                    decimal up = 0, da = 0;
                    if (UnitPrice1_txt.Text != "") up = Convert.ToDecimal(UnitPrice1_txt.Text);
                    if (DisAmt_txt.Text != "") da = Convert.ToDecimal(DisAmt_txt.Text);
                    
                    // An empty quantity box counts as 1. A quantity of zero or less leaves the
                    // per-unit discount at 0, so there is never a division by zero.
                    decimal q = 1; 
                    if(ShachetQty_txt.Text != "") {
                         q = Convert.ToDecimal(ShachetQty_txt.Text);
                    }
                    
                    decimal unitDisc = 0;
                    if(q > 0) {
                         unitDisc = da / q;
                    }
                    
                    decimal effectivePrice = up - unitDisc;

                    // The boundary is inclusive: an effective price of exactly 2500 still gets 2.5
                    // each.
                    if (effectivePrice <= 2500)
                    {
                        CurSGSTPerc_txt.Text = "2.5";
                        CurCGSTPerc_txt.Text = "2.5";
                    }
                    else
                    {
                        CurSGSTPerc_txt.Text = "9";
                        CurCGSTPerc_txt.Text = "9";
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Called after each successful product lookup. It re-reads the tax mode on every call and
        /// changes the rate boxes only when the mode is "PriceBased"; in any other mode the boxes
        /// keep the item's stored rates. The rate comes from the undiscounted UnitPrice1_txt, and
        /// the cess box is left alone.
        /// </summary>
        private void SetGSTByUnitPrice()
        {
            try
            {
                string mode = "";
                SqlCommand sc = new SqlCommand("select SettingValue from TaxSettings_tbl where SettingName='TaxCalculationType'", DataBase.con);
                // ExecuteScalar returns null when no settings row matches; mode then stays empty
                // and no rates change.
                object o = sc.ExecuteScalar();
                if (o != null)
                {
                    // Trimming lets a stored value with padding spaces, such as a fixed-width
                    // column, still equal "PriceBased".
                    mode = o.ToString().Trim();
                }

                if (mode == "PriceBased")
                {
                    decimal unitPrice = 0;
                    // A blank or whitespace-only price counts as 0, which falls into the lower
                    // band.
                    if (!string.IsNullOrWhiteSpace(UnitPrice1_txt.Text))
                    {
                        unitPrice = Convert.ToDecimal(UnitPrice1_txt.Text);
                    }

                    // For example, a unit price of 2600 gives 9 and 9, while 2500 or less gives
                    // 2.5 and 2.5. In both bands IGST is set to 0.
                    if (unitPrice <= 2500)
                    {
                        CurSGSTPerc_txt.Text = "2.5";
                        CurCGSTPerc_txt.Text = "2.5";
                        CurIGSTPerc_txt.Text = "0";
                    }
                    else
                    {
                        CurSGSTPerc_txt.Text = "9";
                        CurCGSTPerc_txt.Text = "9";
                        CurIGSTPerc_txt.Text = "0";
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is shown here. A non-numeric unit price ends up here as a
                // FormatException, and the rate boxes are left as they were.
                MessageBox.Show("GST Setting Error : " + ex.Message);
            }
        }
        /// <summary>
        /// Records in getidres the value of column 16 of the row whose first cell is selected.
        /// Every row is scanned, so if several first cells are selected, the last one wins.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    if (dr.Cells[0].Selected)
                    {
                        // A null value in column 16 throws a NullReferenceException, which the
                        // catch below shows.
                        getidres = dr.Cells[16].Value.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex);
            }
        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        private void CurSGSTAmt_txt_TextChanged(object sender, EventArgs e)
        {

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// On Enter, recalculates the whole line from gettot, the discount percentage and the four
        /// rate boxes. For example, gettot 1000 with 10% discount gives a discount of 100.00 and
        /// taxable 900.00; SGST and CGST at 2.5 give 22.50 each, with IGST 0 and cess 0, for a
        /// final amount of 945.00.
        /// </summary>
        private void CurCessPerc_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    // Each empty percentage box is filled with "0" in place, so the user sees the
                    // value that was used.
                    if (DisPerc_txt.Text == "")
                    {
                        DisPerc_txt.Text = "0";
                    }

                    // The base is the gettot field, not any text box, so gettot must already hold
                    // the line total before Enter is pressed here.
                    decimal dp = (Convert.ToDecimal(gettot) * Convert.ToDecimal(DisPerc_txt.Text));
                    decimal dis = dp / 100;
                    DisAmt_txt.Text = dis.ToString("0.00");
                    // The discount is read back from its two-decimal text, so taxable equals
                    // gettot minus the rounded discount.
                    decimal tam = (gettot - (Convert.ToDecimal(DisAmt_txt.Text)));
                    Taxable_txt.Text = tam.ToString("0.00");
                    if (CurSGSTPerc_txt.Text == "")
                    {
                        CurSGSTPerc_txt.Text = "0";
                    }

                    // Every tax is computed on the rounded Taxable_txt text, not on the unrounded
                    // value.
                    decimal cp = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurSGSTPerc_txt.Text);
                    decimal sgstamnt = cp / 100;
                    CurSGSTAmt_txt.Text = sgstamnt.ToString("0.00");
                    if (CurCGSTPerc_txt.Text == "")
                    {
                        CurCGSTPerc_txt.Text = "0";
                    }

                    decimal cp1 = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurCGSTPerc_txt.Text);
                    decimal cgstamnt = cp1 / 100;
                    CurCGSTAmt_txt.Text = cgstamnt.ToString("0.00");
                    if (CurIGSTPerc_txt.Text == "")
                    {
                        CurIGSTPerc_txt.Text = "0";
                    }

                    decimal cp2 = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurIGSTPerc_txt.Text);
                    decimal igstamnt = cp2 / 100;
                    CurIGSTAmt_txt.Text = igstamnt.ToString("0.00");
                    if (CurCessPerc_txt.Text == "")
                    {
                        CurCessPerc_txt.Text = "0";
                    }

                    decimal cp3 = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurCessPerc_txt.Text);
                    decimal cs = cp3 / 100;
                    CurCessAmount_txt.Text = cs.ToString("0.00");
                    // The tax amounts are added unrounded and the total is rounded once. For
                    // example, taxable 33.33 at 2.5% SGST gives 0.83325, which is shown as 0.83
                    // but summed as 0.83325.
                    decimal totalamnt = Convert.ToDecimal(Taxable_txt.Text) + sgstamnt + cgstamnt + cs + igstamnt;
                    FinAmount_txt.Text = totalamnt.ToString("0.00");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex);
            }
        }

        /// <summary>
        /// Blanks the line-entry boxes, which differs from Clear: amounts become empty text rather
        /// than "0", and gettot, the barcode, category, HSN, MRP and sales price boxes are left
        /// alone. It re-enables the SGST and CGST boxes and checkBox1, then returns focus to the
        /// product box.
        /// </summary>
        private void ref_btn_Click(object sender, EventArgs e)
        {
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
            Preval_lbl.Text = "0.00";
            PreTax_lbl.Text = "0.00";
            CurIGSTAmt_txt.Text = "";
            CurIGSTPerc_txt.Text = "";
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
        /// The form opens with focus on the record number box.
        /// </summary>
        private void PurchaseEditfrm_Load(object sender, EventArgs e)
        {
            RecordNo_txt.Focus();
        }

        /// <summary>
        /// Shows the agents whose name exactly matches the combo text in dataGridView2 and moves
        /// focus into the grid so one can be picked. The query runs even when the text is empty;
        /// the grid is then hidden.
        /// </summary>
        private void AgentName_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sql = ("select agentname as AgentName,agentid as AgentId,mobile as Contact from AgentInfo_tbl" +
                          " where agentname = @agentname");
            SqlDataAdapter sda1 = new SqlDataAdapter(sql, DataBase.con);
            sda1.SelectCommand.Parameters.AddWithValue("@agentname", AgentName_combo.Text);

            DataTable dt1 = new DataTable();
            sda1.Fill(dt1);
            dataGridView2.DataSource = dt1;
            dataGridView2.Visible = true;
            dataGridView2.Focus();
            if (AgentName_combo.Text == "")
            {
                dataGridView2.Visible = false;
            }
        }

        /// <summary>
        /// Copies AgentId and Contact into the form from columns 1 and 2, which follow the column
        /// order of the select in AgentName_combo_SelectedIndexChanged. The grid is then hidden and
        /// focus goes to the product box.
        /// </summary>
        private void dataGridView2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            foreach (DataGridViewRow dr in dataGridView2.Rows)
            {
                if (dr.Cells[0].Selected)
                {
                    AgentID_txt.Text = (dr.Cells[1].Value.ToString());
                    Contact_txt.Text = (dr.Cells[2].Value.ToString());
                    dataGridView2.Visible = false;
                    ProductName_combo.Focus();
                }
            }
        }

        /// <summary>
        /// Does the same as the double-click handler, but on Enter. It tests KeyCode, which ignores
        /// modifiers, so Shift+Enter also selects, while the other handlers test KeyData and need a
        /// bare key.
        /// </summary>
        private void dataGridView2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                foreach (DataGridViewRow dr in dataGridView2.Rows)
                {
                    if (dr.Cells[0].Selected)
                    {
                        AgentID_txt.Text = (dr.Cells[1].Value.ToString());
                        Contact_txt.Text = (dr.Cells[2].Value.ToString());
                        dataGridView2.Visible = false;
                        ProductName_combo.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Resets the product-entry boxes so the next line starts empty: numeric boxes get "0",
        /// gettot is set to 0, and the rate boxes and checkBox1 are re-enabled. ProdId1_txt,
        /// ItemNo_txt, WholeSalesAmount_txt and the get* fields are not touched.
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
            gettot = 0;
            Taxable_txt.Text = "0";
            FinAmount_txt.Text = "0";
            Preval_lbl.Text = "0.00";
            checkBox1.Checked = false;
            checkBox1.Enabled = true;
            CurCGSTPerc_txt.Enabled = true;
            CurCGSTAmt_txt.Enabled = true;
            CurSGSTAmt_txt.Enabled = true;
            CurSGSTPerc_txt.Enabled = true;
            ProductName_combo.Focus();
        }

        /// <summary>
        /// Looks up the text of the code box by item code, then barcode, then id, always limited to
        /// rows with status 'GST'. On a hit it fills the same boxes as the product-box lookup but
        /// sets fewer form fields: only mrp, the three rate fields and boxqty. An empty box, no
        /// match or any error clears the entry and returns focus to the product box.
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
                    if (ProdId1_txt.Text == "")
                    {
                        Clear();
                        ProductName_combo.Focus();
                    }
                    else
                    {
                        // The status='GST' condition is part of all three queries in this handler,
                        // so items with any other status are never found from this box.
                        string getproduct2 = "select * from Item_tbl where itemcode=@itemcode and status='GST'";
                        SqlCommand cmd1 = new SqlCommand(getproduct2, DataBase.con);
                        cmd1.Parameters.AddWithValue("@itemcode", ProdId1_txt.Text);
                        SqlDataReader dr1 = cmd1.ExecuteReader();
                        if (dr1.Read())
                        {
                            ProductName_combo.Text = dr1["name"].ToString();
                            ProdId1_txt.Text = dr1["itemcode"].ToString();
                            ItemNo_txt.Text = dr1["itemid"].ToString();
                            BarCode_txt.Text = dr1["barcode"].ToString();
                            Category_Combo.Text = dr1["cat"].ToString();
                            HSN_txt.Text = dr1["hsn"].ToString();
                            MRP_txt.Text = dr1["mrp"].ToString();
                            UnitPrice1_txt.Text = dr1["puramount"].ToString();
                            SalesPrice_txt.Text = dr1["rtsaleamount"].ToString();
                            // Populate GST text boxes and then apply price-based GST calculation
                            CurSGSTPerc_txt.Text = dr1["sgstperc"].ToString();
                            CurCGSTPerc_txt.Text = dr1["cgstperc"].ToString();
                            CurCessPerc_txt.Text = dr1["cessperc"].ToString();
                            mrp = dr1["mrp"].ToString();
                            getcgstperc = dr1["cgstperc"].ToString();
                            getsgstperc = dr1["sgstperc"].ToString();
                            getcessperc = dr1["cessperc"].ToString();
                            boxqty = dr1["perboxqty"].ToString();
                            WholeSalesAmount_txt.Text = dr1["wholesaleamount"].ToString();
                            dr1.Close();
                            SetGSTByUnitPrice();
                            ShachetQty_txt.Focus();
                        }
                        else
                        {
                            dr1.Close();
                            // select by barcode
                            string getproduct3 = "select * from Item_tbl where barcode=@barcode and status='GST'";
                            SqlCommand cmd2 = new SqlCommand(getproduct3, DataBase.con);
                            cmd2.Parameters.AddWithValue("@barcode", ProdId1_txt.Text);
                            SqlDataReader dr2 = cmd2.ExecuteReader();
                            if (dr2.Read())
                            {
                                ProductName_combo.Text = dr2["name"].ToString();
                                ProdId1_txt.Text = dr2["itemcode"].ToString();
                                ItemNo_txt.Text = dr2["itemid"].ToString();
                                BarCode_txt.Text = dr2["barcode"].ToString();
                                Category_Combo.Text = dr2["cat"].ToString();
                                HSN_txt.Text = dr2["hsn"].ToString();
                                MRP_txt.Text = dr2["mrp"].ToString();
                                UnitPrice1_txt.Text = dr2["puramount"].ToString();
                                SalesPrice_txt.Text = dr2["rtsaleamount"].ToString();
                                // Populate GST text boxes and then apply price-based GST calculation
                                CurSGSTPerc_txt.Text = dr2["sgstperc"].ToString();
                                CurCGSTPerc_txt.Text = dr2["cgstperc"].ToString();
                                CurCessPerc_txt.Text = dr2["cessperc"].ToString();
                                mrp = dr2["mrp"].ToString();
                                getcgstperc = dr2["cgstperc"].ToString();
                                getsgstperc = dr2["sgstperc"].ToString();
                                getcessperc = dr2["cessperc"].ToString();
                                boxqty = dr2["perboxqty"].ToString();
                                WholeSalesAmount_txt.Text = dr2["wholesaleamount"].ToString();
                                dr2.Close();
                                SetGSTByUnitPrice();
                                ShachetQty_txt.Focus();
                            }
                            else
                            {
                                dr2.Close();
                                // select by id
                                string getproduct4 = "select * from Item_tbl where id=@id and status='GST'";
                                SqlCommand cmd3 = new SqlCommand(getproduct4, DataBase.con);
                                cmd3.Parameters.AddWithValue("@id", ProdId1_txt.Text);
                                SqlDataReader dr3 = cmd3.ExecuteReader();
                                if (dr3.Read())
                                {
                                    ProductName_combo.Text = dr3["name"].ToString();
                                    ProdId1_txt.Text = dr3["itemcode"].ToString();
                                    ItemNo_txt.Text = dr3["itemid"].ToString();
                                    BarCode_txt.Text = dr3["barcode"].ToString();
                                    Category_Combo.Text = dr3["cat"].ToString();
                                    HSN_txt.Text = dr3["hsn"].ToString();
                                    MRP_txt.Text = dr3["mrp"].ToString();
                                    UnitPrice1_txt.Text = dr3["puramount"].ToString();
                                    SalesPrice_txt.Text = dr3["rtsaleamount"].ToString();
                                    // Populate GST text boxes and then apply price-based GST calculation
                                    CurSGSTPerc_txt.Text = dr3["sgstperc"].ToString();
                                    CurCGSTPerc_txt.Text = dr3["cgstperc"].ToString();
                                    CurCessPerc_txt.Text = dr3["cessperc"].ToString();
                                    mrp = dr3["mrp"].ToString();
                                    getcgstperc = dr3["cgstperc"].ToString();
                                    getsgstperc = dr3["sgstperc"].ToString();
                                    getcessperc = dr3["cessperc"].ToString();
                                    boxqty = dr3["perboxqty"].ToString();
                                    WholeSalesAmount_txt.Text = dr3["wholesaleamount"].ToString();
                                    dr3.Close();
                                    SetGSTByUnitPrice();
                                    ShachetQty_txt.Focus();
                                }
                                else
                                {
                                    dr3.Close();
                                    // When none of the three lookups match, the half-entered line
                                    // is wiped rather than kept for manual entry, unlike the
                                    // product-box handler.
                                    Clear();
                                    ProductName_combo.Focus();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception clears the entry without showing a message.
                Clear();
                ProductName_combo.Focus();
            }
        }

        /// <summary>
        /// Enter in the barcode box sends focus to the product box, where the lookup runs.
        /// </summary>
        private void BarCode_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                ProductName_combo.Focus();
            }
        }

        /// <summary>
        /// The list is closed on every key, and Enter moves on to the HSN box, the next step of
        /// manual item entry.
        /// </summary>
        private void Category_Combo_KeyDown(object sender, KeyEventArgs e)
        {
            Category_Combo.DroppedDown = false;
            if (e.KeyData == Keys.Return)
            {
                HSN_txt.Focus();
            }
        }

        private void HSN_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                MRP_txt.Focus();
            }
        }

        private void MRP_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                UnitPrice1_txt.Focus();
            }
        }

        /// <summary>
        /// On Enter, derives the retail margin and margin percentage from the sales price and unit
        /// price. Empty boxes are first set to "0", so they then fail the zero check with a
        /// warning.
        /// </summary>
        private void SalesPrice_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    if (SalesPrice_txt.Text == "")
                    {
                        SalesPrice_txt.Text = "0";
                    }

                    if (UnitPrice1_txt.Text == "")
                    {
                        UnitPrice1_txt.Text = "0";
                    }

                    decimal saleprice = Convert.ToDecimal(SalesPrice_txt.Text);
                    decimal uprice = Convert.ToDecimal(UnitPrice1_txt.Text);
                    // A zero in either price stops the calculation, which also prevents the
                    // division by the unit price below.
                    if (saleprice == 0 || uprice == 0)
                    {
                        MessageBox.Show("Kindly Check Your Informations..", "Warning..!!", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        SalesPrice_txt.Focus();
                    }
                    else
                    {
                        // The margin can be negative when the sales price is below the unit price;
                        // the percentage then comes out negative as well.
                        decimal rtam = Convert.ToDecimal(SalesPrice_txt.Text) - Convert.ToDecimal(UnitPrice1_txt.Text);
                        RetailAmount_txt.Text = rtam.ToString("0.00");
                        // The retail percentage is the margin divided by the unit price, times 100.
                        // For example, sale 120 and unit 100 give a margin of 20.00 and a value of
                        // 20.00.
                        decimal rtpers = rtam / Convert.ToDecimal(UnitPrice1_txt.Text) * 100;
                        RetailPerc_txt.Text = rtpers.ToString("0.00");
                        // The sales price is copied as typed, with no reformatting, and focus goes
                        // on to the quantity box.
                        RetailSaleAmount_txt.Text = SalesPrice_txt.Text;
                        ShachetQty_txt.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex);
            }
        }
    }
}
