using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Quotation
{
    public partial class Quotationentry : Form
    {
        /// <summary>
        /// Adds the item line worked out by CurDis_txt_KeyDown (amount, taxable value and the tax
        /// shares) to the quotation grid and refreshes the totals, as the sales bill's Add does.
        /// A quotation holds no stock, so the stock check of the sales bill is not made here.
        /// </summary>
        private void Add1_btn_Click(object sender, EventArgs e)
        {
            // Any exception in the steps below, such as Convert.ToDecimal on an empty or
            // non-numeric UnitPrice1_txt, Taxable_txt or Amount1_txt, is caught at the end and
            // shown with its full text. The entry fields then keep what was typed.
            try
            {
                // The product name is the only field that must be filled before the duplicate
                // scan. The barcode may be empty, and two lines with empty barcodes still differ
                // if their names differ.
                if (ProdName1_txt.Text == "")
                {
                    MessageBox.Show("Kindly Check Your ProdctName", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // A line counts as a duplicate only when both its barcode and its name match the
                // typed values as exact, case-sensitive text. The same barcode under another name
                // is added as a new line.
                foreach (DataGridViewRow row in SaleBill1_Grid.Rows)
                {
                    if (row.Cells["barcode"].Value.ToString() == ProdId1_txt.Text && row.Cells["ProductName"].Value.ToString() == ProdName1_txt.Text)
                    {
                        MessageBox.Show("This Product Aleady Insert", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ProdId1_txt.Focus();
                        return;
                    }
                }
                // The zero test compares text, so it catches the reset value "1" being cleared or
                // set to "0", but not other spellings of zero. The amount must also be filled,
                // since it is converted at the cell fill below.
                if (ShachetQty_txt.Text == "" || ShachetQty_txt.Text == "0" || Amount1_txt.Text == "")
                {
                    MessageBox.Show("Kindly Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ProdName1_txt.Focus();
                    return;
                }
                // mrp and getigstperc are form fields set before this click. An empty value
                // becomes "0" so the decimal conversion of mrp does not throw and the cess
                // percentage cell holds a number that Save can match.
                if (mrp == "")
                {
                    mrp = "0";
                }
                if (getigstperc == "")
                {
                    getigstperc = "0";
                }
                // Rows.Add() returns the index of the new row, and every cell is then set by
                // column name. The grid must have columns with exactly these names, and Totals and
                // Save read the same names.
                int n = SaleBill1_Grid.Rows.Add();
                DataGridViewRow r = SaleBill1_Grid.Rows[n];
                r.Cells["ProductName"].Value = ProdName1_txt.Text;
                r.Cells["barcode"].Value = ProdId1_txt.Text;
                // mrp, amount and taxable are stored as "0.00" text, while Price and Qty stay
                // decimals. Totals and Save read both kinds back through Convert. For example, mrp
                // "12.5" is stored as "12.50".
                r.Cells["mrprate"].Value = Convert.ToDecimal(mrp).ToString("0.00");
                r.Cells["Price"].Value = Convert.ToDecimal(UnitPrice1_txt.Text);
                r.Cells["Qty"].Value = Convert.ToDecimal(ShachetQty_txt.Text);
                r.Cells["curdis"].Value = CurDis_txt.Text;
                r.Cells["Amount"].Value = Convert.ToDecimal(Amount1_txt.Text).ToString("0.00");
                r.Cells["taxable"].Value = Convert.ToDecimal(Taxable_txt.Text).ToString("0.00");
                r.Cells["cgstperc"].Value = getcgstperc;
                r.Cells["sgstperc"].Value = getsgstperc;
                // The IGST percentage and amount go into the cess columns. Save sums them as the
                // IGST rate columns and, depending on IGST_Check, writes them to either the cess
                // or the igst fields of the detail row.
                r.Cells["cessperc"].Value = getigstperc;
                r.Cells["cgstamount"].Value = CGSTAmount;
                r.Cells["sgstamount"].Value = SGSTAmount;
                r.Cells["cessamount"].Value = IGSTAmount;
                r.Cells["DisAmnt"].Value = DisAmnt1_txt.Text;
                // These four cells are always zero on a quotation line. Save copies box and
                // shachet into each detail row as they are set here.
                r.Cells["box"].Value = 0;
                r.Cells["shachet"].Value = 0;
                r.Cells["purprice"].Value = "0.00";
                r.Cells["id"].Value = 0;

                // Totals sums every grid row, so it has to run after the new row is filled.
                // Otherwise the new line would be missing from the totals.
                Totals();

                // The entry fields go back to their starting values, with quantity "1" and
                // discount "0", ready for the next product. Salestype_txt stays locked while the
                // quotation has lines. Cancel and Save unlock it.
                ProdName1_txt.Text = "";
                Amount1_txt.Text = "";
                UnitPrice1_txt.Text = "";
                ProdId1_txt.Text = "";
                ShachetQty_txt.Text = "1";
                CurDis_txt.Text = "0";
                DisAmnt1_txt.Text = "0";
                Taxable_txt.Text = "0";
                Stock_lbl.Text = "0";
                Salestype_txt.Enabled = false;
                ProdId1_txt.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex);
            }
        }

        /// <summary>
        /// Works the quotation's totals out again from its lines, after a line is added or deleted.
        /// </summary>
        void Totals()
        {
            // Amounts and taxable values are summed as decimal. The mrp total is a double, built
            // from mrp times quantity.
            decimal subtotal = 0, taxable = 0;
            double mrptotal = 0;
            foreach (DataGridViewRow row in SaleBill1_Grid.Rows)
            {
                // Convert.ToDecimal accepts both the "0.00" strings and the decimals that Add
                // writes. A null cell adds zero.
                subtotal += Convert.ToDecimal(row.Cells["Amount"].Value);
                taxable += Convert.ToDecimal(row.Cells["taxable"].Value);
                // Example: one line with mrp 50.00, quantity 2 and amount 90.00 gives mrptotal
                // 100, subtotal 90 and saveval "10.00".
                mrptotal += Convert.ToDouble(row.Cells["mrprate"].Value) * Convert.ToDouble(row.Cells["Qty"].Value);
            }
            // No discount or rounding is applied. The same subtotal goes to sub total, pre-total,
            // final amount, paid and balance, so paid equals final. Save's paid-or-name check then
            // passes even without a customer name.
            SubTotal1_txt.Text = subtotal.ToString("0.00");
            pretotalAmount_txt.Text = subtotal.ToString("0.00");
            FinalAmount1_lbl.Text = subtotal.ToString("0.00");
            PaidAmount_txt.Text = subtotal.ToString("0.00");
            Balance_lbl.Text = subtotal.ToString("0.00");
            // Remaining, discount and redeem are set back to zero on every recount. A discount
            // entered earlier is dropped whenever a line is added or deleted.
            Remaining_txt.Text = "0";
            Discount1_txt.Text = "0";
            Redeem1_txt.Text = "0";
            NoOfItem1_lbl.Text = SaleBill1_Grid.Rows.Count.ToString();
            NetAmount1_txt.Text = taxable.ToString("0.00");
            FinalTaxableAmt_txt.Text = taxable.ToString("0.00");
            // TotalDisAmt1_txt1 shows the mrp total, and saveval the difference between mrp and
            // amount. saveval is negative when lines are priced above mrp, and Save stores it as
            // savval.
            TotalDisAmt1_txt1.Text = mrptotal.ToString("0.00");
            saveval = (mrptotal - Convert.ToDouble(subtotal)).ToString("0.00");
        }

        /// <summary>
        /// Takes the selected lines off the quotation and works the totals out again, as the sales
        /// bill's Delete does. The lines are not saved yet, so nothing in the database changes.
        /// </summary>
        private void Delete1_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // DataGridView.SelectedRows holds only fully selected rows. Selecting a single
                // cell does not count, and it leads to this warning.
                if (SaleBill1_Grid.SelectedRows.Count == 0)
                {
                    MessageBox.Show("Kindly Select a GridCell To Delete...", "warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    SaleBill1_Grid.Focus();
                    return;
                }
                foreach (DataGridViewRow r in SaleBill1_Grid.SelectedRows)
                {
                    SaleBill1_Grid.Rows.RemoveAt(r.Index);
                }
                // The totals are worked out again from the rows that remain. With every row
                // deleted, the totals come out as "0.00" and the item count as "0".
                Totals();
                MessageBox.Show("Successfully Deleted..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ProdId1_txt.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex);
            }
        }

        /// <summary>
        /// Clears the screen for a new quotation, as the sales bill's Cancel does, and the
        /// customer's name with the rest of the customer, as the quotation's Save does.
        /// </summary>
        private void Cancel1_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            CustomerName1_txt.Text = "";
            // The unsaved lines are dropped. Neither the serial number nor IGST_Check is touched
            // here, so the next save uses the same number with the tick as it was.
            SaleBill1_Grid.Rows.Clear();
            SubTotal1_txt.Text = "";
            Discount1_txt.Text = "0";
            NetAmount1_txt.Text = "";
            NoOfItem1_lbl.Text = "0";
            FinalAmount1_lbl.Text = "0.00";
            TotalDisAmt1_txt1.Text = "0.00";
            Address1_txt.Text = "";
            // Payment type returns to CASH, and the sales type returns to Retail and is unlocked
            // for the next quotation.
            PaymentType_txt.Text = "CASH";
            ProdId1_txt.Text = "";
            ProdName1_txt.Text = "";
            ShachetQty_txt.Text = "1";
            // Taxable_txt is set to "1" here, while Add resets it to "0". Add converts whatever
            // value it holds when the next line is added.
            Taxable_txt.Text = "1";
            UnitPrice1_txt.Text = "";
            Amount1_txt.Text = "";
            DisAmnt1_txt.Text = "0";
            Stock_lbl.Text = "0";
            CurDis_txt.Text = "0";
            ProdId1_txt.Focus();
            CusID1_txt.Text = "";
            Visit1_lbl.Text = "";
            Point1_lbl.Text = "";
            Contact1_txt.Text = "";
            Redeem1_txt.Text = "0";
            State_txt.Text = "";
            StateCode_txt.Text = "";
            GST_txt.Text = "";
            ModeOfTransport_txt.Text = "";
            PaidAmount_txt.Text = "0";
            Remaining_txt.Text = "0";
            FinalTaxableAmt_txt.Text = "";
            Discount_txt.Text = "";
            Salestype_txt.Enabled = true;
            Salestype_txt.Text = "Retail";
            pretotalAmount_txt.Text = "";
            Balance_lbl.Text = "0";
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Takes the customer picked in the suggestion list (the row whose first cell is
        /// selected): its id, points, address, visits and contact, and its name as stored, as the
        /// sales bill does.
        /// </summary>
        private void dataGridView7_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The method finds the picked customer by scanning for the row whose first cell is
                // selected. It never uses e, so the KeyDown handler can pass null. If the
                // selection lies in another column, nothing is taken.
                foreach (DataGridViewRow row in dataGridView7.Rows)
                {
                    if (row.Cells[0].Selected)
                    {
                        // Cells are read by position: 0 id, 2 contact, 3 points, 4 address, 5
                        // visits. A null cell throws, and the catch below reports it.
                        CusID1_txt.Text = row.Cells[0].Value.ToString();
                        Point1_lbl.Text = row.Cells[3].Value.ToString();
                        Address1_txt.Text = row.Cells[4].Value.ToString();
                        Visit1_lbl.Text = row.Cells[5].Value.ToString();
                        Contact1_txt.Text = row.Cells[2].Value.ToString();

                        // The name is looked up by customer id on the shared DataBase.con
                        // connection. When no row matches, CustomerName1_txt keeps its current
                        // text.
                        string query = "select name from CustomerDetails_tbl where cusid =@cusid";
                        SqlCommand create_command = new SqlCommand(query, DataBase.con);
                        create_command.Parameters.AddWithValue("@cusid", CusID1_txt.Text);
                        SqlDataReader create_row = create_command.ExecuteReader();
                        if (create_row.Read())
                        {
                            CustomerName1_txt.Text = create_row[0].ToString();
                        }

                        // The name's TextChanged has just filled the list anew, so the
                        // search stops at the picked row.
                        dataGridView7.Visible = false;
                        // After a pick, focus moves straight to product entry.
                        ProdName1_txt.Focus();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex);
            }
        }

        // Enter on the customer list picks as a double-click does.
        private void dataGridView7_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData equals Keys.Return only for Enter with no modifier, so Shift+Enter or
            // Ctrl+Enter picks nothing.
            if (e.KeyData == Keys.Return)
            {
                dataGridView7_CellDoubleClick(sender, null);
            }
        }

        /// <summary>
        /// Saves the quotation under the number shown: one QuotationRound_tbl row with the totals
        /// and per-rate tax sums, one QuotationDetails_tbl row a grid line, and the number in this
        /// workstation's quotation serial table; then writes the PDF and starts the next one. The
        /// checks are the sales bill's: lines and a number are needed, and an unpaid balance needs
        /// a customer name.
        /// </summary>
        private void Save1_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // The non-short-circuit & evaluates all three tests, which are plain property
                // reads. NetAmount1_txt holds the taxable total that Totals sets.
                if (NetAmount1_txt.Text != "" & SaleBill1_Grid.Rows.Count != 0 & SerialNo_txt.Text != "")
                {
                    // Both texts must parse as decimals. An empty PaidAmount_txt throws, and the
                    // catch below reports it.
                    decimal finalll = Convert.ToDecimal(FinalAmount1_lbl.Text);
                    decimal paid = Convert.ToDecimal(PaidAmount_txt.Text);
                    // Example: final 250.00 with paid 200.00 and no name shows the warning below.
                    // Filling in the name, or paying 250.00, lets the save go ahead.
                    if (finalll <= paid || CustomerName1_txt.Text != "")
                    {
                        // Redeem and discount are stored as typed, so empty text becomes "0"
                        // before the insert.
                        if (Redeem1_txt.Text == "")
                        {
                            Redeem1_txt.Text = "0";
                        }
                        if (Discount1_txt.Text == "")
                        {
                            Discount1_txt.Text = "0";
                        }
                        // Tax sums by rate: the CGST and SGST halves at 0, 2.5, 6, 9 and 14, the
                        // IGST (cess column) at 0, 5, 12, 18 and 28.
                        string[] halves = { "0", "2.5", "6", "9", "14" };
                        string[] wholes = { "0", "5", "12", "18", "28" };
                        decimal[] cgst = new decimal[5], sgst = new decimal[5], igst = new decimal[5];
                        decimal totcgst = 0, totsgst = 0, totigst = 0, taxable = 0;
                        foreach (DataGridViewRow row in SaleBill1_Grid.Rows)
                        {
                            // The rate is matched against the percentage cell's text. "2.5" gives
                            // index 1, but text not in the list, such as "2.50", gives -1. That
                            // line's tax then joins the totals below but no rate column.
                            int c = Array.IndexOf(halves, row.Cells["cgstperc"].Value.ToString());
                            int s = Array.IndexOf(halves, row.Cells["sgstperc"].Value.ToString());
                            int g = Array.IndexOf(wholes, row.Cells["cessperc"].Value.ToString());
                            // Example: two lines at cgstperc "9" with amounts 9.00 and 4.50 give
                            // cgst[3] = 13.50.
                            if (c >= 0) cgst[c] += Convert.ToDecimal(row.Cells["cgstamount"].Value);
                            if (s >= 0) sgst[s] += Convert.ToDecimal(row.Cells["sgstamount"].Value);
                            if (g >= 0) igst[g] += Convert.ToDecimal(row.Cells["cessamount"].Value);
                            totcgst += Convert.ToDecimal(row.Cells["cgstamount"].Value);
                            totsgst += Convert.ToDecimal(row.Cells["sgstamount"].Value);
                            totigst += Convert.ToDecimal(row.Cells["cessamount"].Value);
                            // The taxable value is summed again from the lines and saved as
                            // PreTaxableAmt. The taxable column itself takes FinalTaxableAmt_txt.
                            taxable += Convert.ToDecimal(row.Cells["taxable"].Value);
                        }
                        // The picker's text is parsed under the current culture and stored as a
                        // yyyy-MM-dd string. The time parameter below carries the full current
                        // timestamp.
                        string dt = Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd");

                        // roundoff is written as the literal 0.
                        string qry = "insert into QuotationRound_tbl (serialno,dt,cusname,itemcount,amount,discount,roundoff,finalamount,paid,remaining,savval,cuscard,cashtype,addres,state,statecode,gstno,transport,cgst0,cgst25,cgst6,cgst9,cgst14,sgst0,sgst25,sgst6,sgst9,sgst14,igst0,igst5,igst12,igst18,igst28,cess,totcgst,totsgst,totigst,taxable,time,redeem,SalesSerialno,Contact,gstmethod,PreTaxableAmt,SalesType) values (@serialno,@dt,@cusname,@itemcount,@amount,@discount,0,@finalamount,@paid,@remaining,@savval,@cuscard,@cashtype,@addres,@state,@statecode,@gstno,@transport,@cgst0,@cgst25,@cgst6,@cgst9,@cgst14,@sgst0,@sgst25,@sgst6,@sgst9,@sgst14,@igst0,@igst5,@igst12,@igst18,@igst28,@cess,@totcgst,@totsgst,@totigst,@taxable,@time,@redeem,@SalesSerialno,@Contact,@gstmethod,@PreTaxableAmt,@SalesType)";
                        SqlCommand cmd = new SqlCommand(qry, DataBase.con);
                        // The stored number is opno2. SerialNo_txt only has to be non-empty for
                        // the save to go ahead.
                        cmd.Parameters.AddWithValue("@serialno", opno2.ToString());
                        cmd.Parameters.AddWithValue("@dt", dt);
                        cmd.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                        cmd.Parameters.AddWithValue("@itemcount", NoOfItem1_lbl.Text);
                        cmd.Parameters.AddWithValue("@amount", SubTotal1_txt.Text);
                        cmd.Parameters.AddWithValue("@discount", Discount1_txt.Text);
                        cmd.Parameters.AddWithValue("@finalamount", FinalAmount1_lbl.Text);
                        cmd.Parameters.AddWithValue("@paid", PaidAmount_txt.Text);
                        cmd.Parameters.AddWithValue("@remaining", Remaining_txt.Text == "" ? "0" : Remaining_txt.Text);
                        // AddWithValue with a null value leaves the parameter unsent and the
                        // insert fails. So saveval, SalesSerialNo and gstmethod fall back to empty
                        // strings, with the object cast letting ?? mix the types.
                        cmd.Parameters.AddWithValue("@savval", (object)saveval ?? "");
                        cmd.Parameters.AddWithValue("@cuscard", CusID1_txt.Text);
                        cmd.Parameters.AddWithValue("@cashtype", PaymentType_txt.Text);
                        cmd.Parameters.AddWithValue("@addres", Address1_txt.Text);
                        cmd.Parameters.AddWithValue("@state", State_txt.Text);
                        cmd.Parameters.AddWithValue("@statecode", StateCode_txt.Text);
                        cmd.Parameters.AddWithValue("@gstno", GST_txt.Text);
                        cmd.Parameters.AddWithValue("@transport", ModeOfTransport_txt.Text);
                        // The parameter names are built from the arrays. "2.5" drops its dot to
                        // become "25", so pass 1 adds @cgst25, @sgst25 and @igst5, matching the
                        // query. The arrays and the column list must stay in the same order.
                        for (int k = 0; k < 5; k++)
                        {
                            string half = halves[k].Replace(".", "");
                            cmd.Parameters.AddWithValue("@cgst" + half, cgst[k]);
                            cmd.Parameters.AddWithValue("@sgst" + half, sgst[k]);
                            cmd.Parameters.AddWithValue("@igst" + wholes[k], igst[k]);
                        }
                        // @cess receives the same IGST total as @totigst.
                        cmd.Parameters.AddWithValue("@cess", totigst);
                        cmd.Parameters.AddWithValue("@totcgst", totcgst);
                        cmd.Parameters.AddWithValue("@totsgst", totsgst);
                        cmd.Parameters.AddWithValue("@totigst", totigst);
                        cmd.Parameters.AddWithValue("@taxable", FinalTaxableAmt_txt.Text);
                        cmd.Parameters.AddWithValue("@time", DateTime.Now);
                        cmd.Parameters.AddWithValue("@redeem", Redeem1_txt.Text);
                        cmd.Parameters.AddWithValue("@SalesSerialno", (object)SalesSerialNo ?? "");
                        cmd.Parameters.AddWithValue("@Contact", Contact1_txt.Text);
                        cmd.Parameters.AddWithValue("@gstmethod", (object)gstmethod ?? "");
                        cmd.Parameters.AddWithValue("@PreTaxableAmt", taxable);
                        cmd.Parameters.AddWithValue("@SalesType", Salestype_txt.Text);
                        // The header row is inserted first, then one detail row per line, and each
                        // insert stands on its own. An exception stops at that point, and the rows
                        // already written stay.
                        cmd.ExecuteNonQuery();

                        foreach (DataGridViewRow row in SaleBill1_Grid.Rows)
                        {
                            string qry1 = "insert into QuotationDetails_tbl (serialno,cusname,dt,prodname,mrp,unitprc,qty,amount,cgstperc,cgstamount,sgstperc,sgstamount,taxable,cessperc,cessamount,curdis,box,shachet,igstperc,igstamount,disamnt,prodid,SalesSerialno,Hsn) values (@serialno,@cusname,@dt,@prodname,@mrp,@unitprc,@qty,@amount,@cgstperc,@cgstamount,@sgstperc,@sgstamount,@taxable,@cessperc,@cessamount,@curdis,@box,@shachet,@igstperc,@igstamount,@disamnt,@prodid,@SalesSerialno,@Hsn)";
                            SqlCommand cmd1 = new SqlCommand(qry1, DataBase.con);
                            // The HSN is looked up by barcode or by name. ExecuteScalar returns
                            // the first column of the first match, or null when nothing matches,
                            // which leaves hsn empty.
                            string barcode = row.Cells["barcode"].Value.ToString();
                            string hsn = "";
                            SqlCommand hsncmd = new SqlCommand("select hsn from Item_tbl where barcode=@barcode or name=@name", DataBase.con);
                            hsncmd.Parameters.AddWithValue("@barcode", barcode);
                            hsncmd.Parameters.AddWithValue("@name", row.Cells["ProductName"].Value.ToString());
                            object found = hsncmd.ExecuteScalar();
                            if (found != null)
                            {
                                hsn = found.ToString();
                            }
                            long prodid;
                            cmd1.Parameters.AddWithValue("@serialno", opno2.ToString());
                            cmd1.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                            cmd1.Parameters.AddWithValue("@dt", dt);
                            cmd1.Parameters.AddWithValue("@prodname", row.Cells["ProductName"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@mrp", row.Cells["mrprate"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@unitprc", row.Cells["Price"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@qty", row.Cells["Qty"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@amount", row.Cells["Amount"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@cgstperc", row.Cells["cgstperc"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@cgstamount", row.Cells["cgstamount"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@sgstperc", row.Cells["sgstperc"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@sgstamount", row.Cells["sgstamount"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@taxable", row.Cells["taxable"].Value.ToString());
                            // IGST_Check decides where the cess-column values go. Example: with
                            // cessperc "18" and the box ticked, the igst percentage is "18" and
                            // the cess percentage "0". Unticked, it is the other way round.
                            cmd1.Parameters.AddWithValue("@cessperc", IGST_Check.Checked ? "0" : row.Cells["cessperc"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@cessamount", IGST_Check.Checked ? "0" : row.Cells["cessamount"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@curdis", row.Cells["curdis"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@box", row.Cells["box"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@shachet", row.Cells["shachet"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@igstperc", IGST_Check.Checked ? row.Cells["cessperc"].Value.ToString() : "0");
                            cmd1.Parameters.AddWithValue("@igstamount", IGST_Check.Checked ? row.Cells["cessamount"].Value.ToString() : "0");
                            cmd1.Parameters.AddWithValue("@disamnt", row.Cells["DisAmnt"].Value.ToString());
                            // prodid is the barcode as a long when it is numeric, and 0 otherwise.
                            // For example, "8901234" gives 8901234 and "AB12" gives 0.
                            cmd1.Parameters.AddWithValue("@prodid", long.TryParse(barcode, out prodid) ? prodid : 0);
                            cmd1.Parameters.AddWithValue("@SalesSerialno", (object)SalesSerialNo ?? "");
                            cmd1.Parameters.AddWithValue("@Hsn", hsn);
                            cmd1.ExecuteNonQuery();
                        }

                        // The serial number is recorded only after the header and all lines are
                        // written. The table name comes from the field table and is joined into
                        // the command text.
                        SqlCommand serialcmd = new SqlCommand("insert into " + table + " values(@serialno)", DataBase.con);
                        serialcmd.Parameters.AddWithValue("@serialno", opno2);
                        serialcmd.ExecuteNonQuery();

                        // Pdf runs before the screen is cleared, while the lines, totals and
                        // customer fields are still in place.
                        Pdf();

                        MessageBox.Show("Successfully Saved...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // The clearing matches Cancel, and it also unticks IGST_Check. Serialno()
                        // is called last, after the number has been recorded.
                        CustomerName1_txt.Text = "";
                        SaleBill1_Grid.Rows.Clear();
                        SubTotal1_txt.Text = "";
                        Discount1_txt.Text = "0";
                        NetAmount1_txt.Text = "";
                        NoOfItem1_lbl.Text = "0";
                        FinalAmount1_lbl.Text = "0.00";
                        TotalDisAmt1_txt1.Text = "0.00";
                        Balance_lbl.Text = "0.00";
                        CusID1_txt.Text = "";
                        Redeem1_txt.Text = "0";
                        Address1_txt.Text = "";
                        State_txt.Text = "";
                        StateCode_txt.Text = "";
                        GST_txt.Text = "";
                        ModeOfTransport_txt.Text = "";
                        Contact1_txt.Text = "";
                        PaidAmount_txt.Text = "0";
                        Remaining_txt.Text = "0";
                        FinalTaxableAmt_txt.Text = "";
                        pretotalAmount_txt.Text = "";
                        Salestype_txt.Text = "Retail";
                        Salestype_txt.Enabled = true;
                        IGST_Check.Checked = false;
                        Serialno();
                        CustomerName1_txt.Focus();
                    }
                    else
                    {
                        // This is reached when the final amount exceeds the paid amount and no
                        // customer name is given.
                        MessageBox.Show("Kindly Enter Your PaidAmount (or)  Enter CustomerName..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show("Kindly Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ProdId1_txt.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex);
            }
        }

        /// <summary>
        /// Reads the registration row whose software column equals the fixed name, and takes its
        /// trailid. It then reads the token row for that trailid. When either read finds no row,
        /// the fields it would set keep their earlier values.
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
                // The token query is parameterised on the trailid just read, so it only runs after
                // the first row has been found.
                cmd3.Parameters.AddWithValue("@trailid", TrailID);
                SqlDataReader dr3 = cmd3.ExecuteReader();
                if (dr3.Read())
                {
                    token = dr3["instanceid"].ToString();
                    Instance = dr3["tokennumber"].ToString();
                }
            }
        }
    }
}
