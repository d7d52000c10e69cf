/*
 * Saves edits to an existing purchase record and handles a few item-entry keys on the purchase
 * edit form. The save handler checks the required header fields and confirms that
 * PurchaseDetails_tbl already has rows for the record number. For each grid row whose bar cell
 * reads "null", it inserts a detail row, adds the quantity to Item_tbl, takes the next number from
 * ProdNo_tbl and writes a StockMng_tbl row. It then updates the cash payment amount, rewrites the
 * PurchaseRound_tbl header from the summary boxes, writes a log row and resets the form. All
 * commands run on the shared DataBase.con connection, which is neither opened nor closed here.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using SalesShop.Setting;

namespace SalesShop.Purchase
{
    public partial class PurchaseEditfrm : Form
    {

        /// <summary>
        /// Writes only when detail rows already exist for RecordNo_txt. If none exist, the method
        /// ends without writing anything and without showing a message. No exception handling is
        /// done here, so a failing command stops the save part-way, after whatever rows were
        /// already written.
        /// </summary>
        private void Save_btn_Click(object sender, EventArgs e)
        {
            // Shows the busy cursor while the database work below runs.
            Cursor.Current = Cursors.WaitCursor;
            // These defaults are applied before validation. A rejected save still leaves "0" in
            // empty discount and round-off boxes, so the header update never receives an empty
            // string for these two fields.
            if (FinalDisocunt_txt.Text == "")
            {
                FinalDisocunt_txt.Text = "0";

            }

            if (RoundOff_txt.Text == "")
            {
                RoundOff_txt.Text = "0";
            }

            // Record number, agent id, agent name and at least one grid row are required. Invoice
            // number and date are not checked here.
            if (RecordNo_txt.Text == "" || dataGridView1.Rows.Count == 0 || AgentID_txt.Text == "" || AgentName_combo.Text == "")
            {
                MessageBox.Show("Kindly Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                RecordNo_txt.Focus();
                return;
            }

            // Checks only whether any detail row exists for this serial number. The reader is
            // closed at once, before the per-row commands reuse the connection.
            string query9 = "select * from PurchaseDetails_tbl where serialno = @serialno";
            SqlCommand cmd9 = new SqlCommand(query9, DataBase.con);
            cmd9.Parameters.AddWithValue("@serialno", RecordNo_txt.Text);
            SqlDataReader dr1 = cmd9.ExecuteReader();
            bool hasDetails = dr1.Read();
            dr1.Close();
            if (hasDetails)
            {
                // Cells are read mostly by position, so the grid's column order must match these
                // indexes (0–17, 19–21 and 27). Every one of these cells must hold a value,
                // because .Value.ToString() is called on each.
                foreach (DataGridViewRow row1 in dataGridView1.Rows)
                {
                    string itemname = row1.Cells[0].Value.ToString();

                    string unitprice = row1.Cells[1].Value.ToString();
                    string hsn = row1.Cells[2].Value.ToString();
                    string qty = row1.Cells[3].Value.ToString();
                    string cgst = row1.Cells[4].Value.ToString();
                    string cgstamt = row1.Cells[5].Value.ToString();
                    string sgst = row1.Cells[6].Value.ToString();

                    string sgstamt = row1.Cells[7].Value.ToString();
                    string cess = row1.Cells[8].Value.ToString();
                    string cessamt = row1.Cells[9].Value.ToString();
                    string disperc = row1.Cells[10].Value.ToString();
                    string disamt = row1.Cells[11].Value.ToString();
                    string prodid = row1.Cells[12].Value.ToString();
                    string igstamt = row1.Cells[13].Value.ToString();
                    string srate = row1.Cells[14].Value.ToString();
                    string total = row1.Cells[15].Value.ToString();
                    string bar = row1.Cells[16].Value.ToString();
                    // These two cells are looked up by column name rather than position, so they
                    // still resolve if the columns move.
                    string itemid = row1.Cells["itemid"].Value.ToString();
                    string sno1 = row1.Cells["sno1"].Value.ToString();
                    string retailamt = row1.Cells[20].Value.ToString();
                    string retailp = row1.Cells[21].Value.ToString();
                    string taxable = row1.Cells[19].Value.ToString();
                    string igstper = row1.Cells[27].Value.ToString();






                    // Only rows whose bar cell text is exactly "null" are written. For any other
                    // row this loop adds no detail row, no stock row and no quantity change.
                    if (bar == "null")
                    {

                        // The insert is positional, so the value order must match the column order
                        // of PurchaseDetails_tbl. The literal '' fills the slot after @prodid. All
                        // values are bound as strings, and the server converts them to the column
                        // types.
                        string query1 = "insert into PurchaseDetails_tbl values(@serialno,@invoiceno,@agentname,@dt,@itemname,@unitprice,@hsn,@qty,@cgst,@cgstamt,@sgst,@sgstamt,@cess,@cessamt,@disperc,@total,@igstamt,@srate,@disamt,@prodid,'',@itemid,@sno1,@taxable,@retailamt,@igstper)";
                        SqlCommand cmd = new SqlCommand(query1, DataBase.con);
                        cmd.Parameters.AddWithValue("@serialno", RecordNo_txt.Text);
                        cmd.Parameters.AddWithValue("@invoiceno", InvoiceNo_txt.Text);
                        cmd.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                        // The picker text is parsed and sent as yyyy-MM-dd. The header update
                        // further down sends the raw picker text instead.
                        cmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        cmd.Parameters.AddWithValue("@itemname", itemname);
                        cmd.Parameters.AddWithValue("@unitprice", unitprice);
                        cmd.Parameters.AddWithValue("@hsn", hsn);
                        cmd.Parameters.AddWithValue("@qty", qty);
                        cmd.Parameters.AddWithValue("@cgst", cgst);
                        cmd.Parameters.AddWithValue("@cgstamt", cgstamt);
                        cmd.Parameters.AddWithValue("@sgst", sgst);
                        cmd.Parameters.AddWithValue("@sgstamt", sgstamt);
                        cmd.Parameters.AddWithValue("@cess", cess);
                        cmd.Parameters.AddWithValue("@cessamt", cessamt);
                        cmd.Parameters.AddWithValue("@disperc", disperc);
                        cmd.Parameters.AddWithValue("@total", total);
                        cmd.Parameters.AddWithValue("@igstamt", igstamt);
                        cmd.Parameters.AddWithValue("@srate", srate);
                        cmd.Parameters.AddWithValue("@disamt", disamt);
                        cmd.Parameters.AddWithValue("@prodid", prodid);
                        cmd.Parameters.AddWithValue("@itemid", itemid);
                        cmd.Parameters.AddWithValue("@sno1", sno1);
                        cmd.Parameters.AddWithValue("@taxable", taxable);
                        cmd.Parameters.AddWithValue("@retailamt", retailamt);
                        cmd.Parameters.AddWithValue("@igstper", igstper);
                        cmd.ExecuteNonQuery();




                        // If an item with this exact name exists, its stored quantity is increased
                        // by the grid quantity. For example, stored 10 plus grid 4 gives 14. If no
                        // item matches, the quantity is not changed.
                        string itemquery = "select * from Item_tbl where name=@name";
                        SqlCommand itemcmd = new SqlCommand(itemquery, DataBase.con);
                        itemcmd.Parameters.AddWithValue("@name", itemname);
                        SqlDataReader itemdr = itemcmd.ExecuteReader();
                        if (itemdr.Read())
                        {
                            string itemqty = itemdr["qty"].ToString();

                            double quantitytoupdate = Convert.ToDouble(itemqty) + Convert.ToDouble(qty);

                            string query20 = "update Item_tbl set qty=" + quantitytoupdate.ToString() + " where name=@name ";
                            SqlCommand cmd20 = new SqlCommand(query20, DataBase.con);
                            cmd20.Parameters.AddWithValue("@name", itemname);
                            cmd20.ExecuteNonQuery();
                            itemdr.Close();
                        }


                        // If ProdNo_tbl has no rows, productnumber stays 0 and productnumber1
                        // stays empty. In that case the stock row gets an empty code and 0 is
                        // recorded below.
                        int productnumber = 0;
                        string productnumber1 = "";
                        string query12 = "select top 1 prodno from ProdNo_tbl order by prodno desc";
                        SqlCommand cmd12 = new SqlCommand(query12, DataBase.con);
                        SqlDataReader dr11 = cmd12.ExecuteReader();
                        if (dr11.Read())
                        {
                            string prod = dr11["prodno"].ToString();
                            int productno = Convert.ToInt32(prod);
                            // The new number is the highest prodno plus one. It is prefixed with
                            // the current two-digit year and two-digit month. For example, a last
                            // prodno of 57 gives four date digits followed by "58".
                            productnumber = productno + 1;
                            DateTime d = Convert.ToDateTime(System.DateTime.Now);
                            string yy = d.ToString("yy");
                            string mm = d.ToString("MM");
                            productnumber1 = yy + mm + productnumber.ToString();
                        }
                        dr11.Close();






                        // @qty is bound to two consecutive columns, so both get the same quantity.
                        // The generated product code is placed into the text as a quoted literal.
                        // The fixed values 'NotPrint' and 'Purchase' mark the row's print state
                        // and source. The value order must match StockMng_tbl's column order.
                        string query = "insert into StockMng_tbl values(@serialno,@agentname,@dt,@invoiceno,@itemname,@unitprice,@retailamt,@qty,@qty,@sgst,@cessamt,@sgstamt,@igstamt,@disamt,'" + productnumber1 + "',@itemcode,@hsn,@retailp,'','NotPrint',@itemid,@sno1,@taxable,'Purchase',@igstper)";
                        SqlCommand cmdproduct = new SqlCommand(query, DataBase.con);
                        cmdproduct.Parameters.AddWithValue("@serialno", RecordNo_txt.Text);
                        cmdproduct.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                        cmdproduct.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        cmdproduct.Parameters.AddWithValue("@invoiceno", InvoiceNo_txt.Text);
                        cmdproduct.Parameters.AddWithValue("@itemname", itemname);
                        cmdproduct.Parameters.AddWithValue("@unitprice", unitprice);
                        cmdproduct.Parameters.AddWithValue("@retailamt", retailamt);
                        cmdproduct.Parameters.AddWithValue("@qty", qty);
                        cmdproduct.Parameters.AddWithValue("@sgst", sgst);
                        cmdproduct.Parameters.AddWithValue("@cessamt", cessamt);
                        cmdproduct.Parameters.AddWithValue("@sgstamt", sgstamt);
                        cmdproduct.Parameters.AddWithValue("@igstamt", igstamt);
                        cmdproduct.Parameters.AddWithValue("@disamt", disamt);
                        // The item code comes from grid column 17, which is not read into a local
                        // above.
                        cmdproduct.Parameters.AddWithValue("@itemcode", row1.Cells[17].Value.ToString());
                        cmdproduct.Parameters.AddWithValue("@hsn", hsn);
                        cmdproduct.Parameters.AddWithValue("@retailp", retailp);
                        cmdproduct.Parameters.AddWithValue("@itemid", itemid);
                        cmdproduct.Parameters.AddWithValue("@sno1", sno1);
                        cmdproduct.Parameters.AddWithValue("@taxable", taxable);
                        cmdproduct.Parameters.AddWithValue("@igstper", igstper);
                        cmdproduct.ExecuteNonQuery();





                        // Recording the new number makes the next grid row's lookup at query12
                        // return it and increment from there. This keeps numbers rising across the
                        // rows of one save. The insert runs after the stock row has been written.
                        string product1 = "insert into ProdNo_tbl values(" + productnumber.ToString() + ")";
                        SqlCommand cmd21 = new SqlCommand(product1, DataBase.con);
                        cmd21.ExecuteNonQuery();





                    }






                }

                //Payment Edit...


                string paymentquery = "select * from PurchaseRound_tbl where serialno=@serialno and PaymentType = 'Cash'";
                // The payment amount is updated only when the header row for this record has
                // PaymentType 'Cash'. The matching PurchasePayment_tbl row, with notes equal to
                // the record number and remarks 'Purchase', is then set to the new total. Non-cash
                // records and records without such a payment row are left unchanged.
                SqlCommand cmdpayment = new SqlCommand(paymentquery, DataBase.con);
                cmdpayment.Parameters.AddWithValue("@serialno", RecordNo_txt.Text);
                SqlDataReader paymentdr = cmdpayment.ExecuteReader();
                if (paymentdr.Read())
                {
                    string query2 = "select * from PurchasePayment_tbl where notes=@notes and remarks = 'Purchase'";
                    SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                    cmd2.Parameters.AddWithValue("@notes", RecordNo_txt.Text);
                    SqlDataReader dr2 = cmd2.ExecuteReader();
                    if (dr2.Read())
                    {
                        // The amount becomes the TotalAmount_txt text, which is the same value
                        // written to the header's amount field below.
                        string salesquery = "update PurchasePayment_tbl set amount=@amount where notes=@notes and remarks = 'Purchase'";
                        SqlCommand cmdsales = new SqlCommand(salesquery, DataBase.con);
                        cmdsales.Parameters.AddWithValue("@amount", TotalAmount_txt.Text);
                        cmdsales.Parameters.AddWithValue("@notes", RecordNo_txt.Text);
                        cmdsales.ExecuteNonQuery();


                    }
                    dr2.Close();



                }









                paymentdr.Close();
                // Rewrites every header field of PurchaseRound_tbl from the form's summary boxes.
                // Totals are taken as typed or computed on screen; they are not recalculated from
                // the grid rows saved above. The field amount takes TotalAmount_txt, taxable takes
                // FinalTaxableamt_txt and PreTaxableAmt takes TotTaxable_txt.
                string query3 = "update PurchaseRound_tbl set dt=@dt ,invoiceno=@invoiceno,agentname=@agentname, itemscount=@itemscount, amount=@amount, finlaldis=@finlaldis, round=@round,cgst0=@cgst0,cgst25=@cgst25,cgst6=@cgst6,cgst9=@cgst9,cgst14=@cgst14,sgst0=@sgst0,sgst25=@sgst25,sgst6=@sgst6,sgst9=@sgst9,sgst14=@sgst14,igst0=@igst0,igst5=@igst5,igst12=@igst12,igst18=@igst18,igst28=@igst28,cess=@cess,totcgst=@totcgst,totsgst=@totsgst, totigst=@totigst,totcess=@totcess,proddis=@proddis ,taxable=@taxable,PreTaxableAmt = @pretaxable,agentid= @agentid where serialno=@serialno ";
                SqlCommand cmd3 = new SqlCommand(query3, DataBase.con);
                cmd3.Parameters.AddWithValue("@dt", dateTimePicker1.Text);
                cmd3.Parameters.AddWithValue("@invoiceno", InvoiceNo_txt.Text);
                cmd3.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                cmd3.Parameters.AddWithValue("@itemscount", NoOfItems_txt.Text);
                cmd3.Parameters.AddWithValue("@amount", TotalAmount_txt.Text);
                cmd3.Parameters.AddWithValue("@finlaldis", FinalDisocunt_txt.Text);
                cmd3.Parameters.AddWithValue("@round", RoundOff_txt.Text);
                cmd3.Parameters.AddWithValue("@cgst0", CGST0_txt.Text);
                cmd3.Parameters.AddWithValue("@cgst25", CGST25_txt.Text);
                cmd3.Parameters.AddWithValue("@cgst6", CGST6_txt.Text);
                cmd3.Parameters.AddWithValue("@cgst9", CGST9_txt.Text);
                cmd3.Parameters.AddWithValue("@cgst14", CGST14_txt.Text);
                cmd3.Parameters.AddWithValue("@sgst0", SGST0_txt.Text);
                cmd3.Parameters.AddWithValue("@sgst25", SGST25_txt.Text);
                cmd3.Parameters.AddWithValue("@sgst6", SGST6_txt.Text);
                cmd3.Parameters.AddWithValue("@sgst9", SGST9_txt.Text);
                cmd3.Parameters.AddWithValue("@sgst14", SGST14_txt.Text);
                cmd3.Parameters.AddWithValue("@igst0", IGST0_txt.Text);
                cmd3.Parameters.AddWithValue("@igst5", IGST5_txt.Text);
                cmd3.Parameters.AddWithValue("@igst12", IGST12_txt.Text);
                cmd3.Parameters.AddWithValue("@igst18", IGST18_txt.Text);
                cmd3.Parameters.AddWithValue("@igst28", IGST28_txt.Text);
                cmd3.Parameters.AddWithValue("@cess", cess1_txt.Text);
                cmd3.Parameters.AddWithValue("@totcgst", CGSTTot_txt.Text);
                cmd3.Parameters.AddWithValue("@totsgst", SGSTTot_txt.Text);
                cmd3.Parameters.AddWithValue("@totigst", IGSTTot_txt.Text);
                cmd3.Parameters.AddWithValue("@totcess", CessTot_txt.Text);
                cmd3.Parameters.AddWithValue("@proddis", ProdDisc_txt.Text);
                cmd3.Parameters.AddWithValue("@taxable", FinalTaxableamt_txt.Text);
                cmd3.Parameters.AddWithValue("@pretaxable", TotTaxable_txt.Text);
                cmd3.Parameters.AddWithValue("@agentid", AgentID_txt.Text);
                cmd3.Parameters.AddWithValue("@serialno", RecordNo_txt.Text);
                cmd3.ExecuteNonQuery();


                //LogReport...

                string roleuser = "Role:" + role + " , UserName:" + username;

                // Adds one log row per save, tagged 'PurchaseEdit'. The role and username come
                // from the form's fields. The logged amount is TotTaxable_txt rather than
                // TotalAmount_txt, and the log date is DateTime.Now as text in the current
                // culture.
                string log19 = "insert into LogReport_tbl values(@roleuser,'PurchaseEdit',@logdate,@logtext)";
                SqlCommand cmd19 = new SqlCommand(log19, DataBase.con);
                cmd19.Parameters.AddWithValue("@roleuser", roleuser);
                cmd19.Parameters.AddWithValue("@logdate", DateTime.Now.ToString());
                cmd19.Parameters.AddWithValue("@logtext", "PurchaseEdit: Update_" + RecordNo_txt.Text + " " + AgentName_combo.Text + " Amount - " + TotTaxable_txt.Text);
                cmd19.ExecuteNonQuery();








                // Reached only when every command above has run without throwing.
                MessageBox.Show("Updated Successfully...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);



                // Resets the header, grid, summary and item-entry fields so the form is ready for
                // the next record. The agent combo is set to null here, while Clear_btn_Click sets
                // it to an empty string.
                RecordNo_txt.Text = "";
                InvoiceNo_txt.Text = "";
                AgentName_combo.Text = null;
                AgentID_txt.Text = "";
                Contact_txt.Text = "";
                dateTimePicker1.Text = "";


                // Clearing the grid removes the rows that were just saved. A second save of the
                // same record needs them reloaded first.
                dataGridView1.Rows.Clear();
                NoOfItems_txt.Text = "";
                TotTaxable_txt.Text = "";
                ProdDisc_txt.Text = "";
                CGSTTot_txt.Text = "";
                SGSTTot_txt.Text = "";
                IGSTTot_txt.Text = "";
                CessTot_txt.Text = "";
                FinalTaxableamt_txt.Text = "";
                FinalDisocunt_txt.Text = "";
                RoundOff_txt.Text = "";
                TotalAmount_txt.Text = "";
                Preval_lbl.Text = "0.00";
                PreTax_lbl.Text = "0.00";



                CGST0_txt.Text = "";
                CGST25_txt.Text = "";
                CGST6_txt.Text = "";
                CGST9_txt.Text = "";
                CGST14_txt.Text = "";

                SGST0_txt.Text = "";
                SGST25_txt.Text = "";
                SGST6_txt.Text = "";
                SGST9_txt.Text = "";
                SGST14_txt.Text = "";

                IGST0_txt.Text = "";
                IGST5_txt.Text = "";
                IGST12_txt.Text = "";
                IGST18_txt.Text = "";
                IGST28_txt.Text = "";



                cess1_txt.Text = "";


                Discount_txt.Text = "0";
                pretotal_txt.Text = "0";
                ProdId1_txt.Text = "";
                BarCode_txt.Text = "";

                ProductName_combo.Text = null;
                Category_Combo.Text = null;
                HSN_txt.Text = "";
                MRP_txt.Text = "";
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
                // gettot is zeroed so the next quantity entry starts from a fresh line total.
                gettot = 0;
                Taxable_txt.Text = "";
                FinAmount_txt.Text = "";

                Preval_lbl.Text = "0.00";
                PreTax_lbl.Text = "0.00";

                // Puts checkBox1 back to unchecked and enabled, and re-enables the current CGST
                // and SGST entry boxes for the next record.
                checkBox1.Checked = false;
                checkBox1.Enabled = true;
                CurCGSTPerc_txt.Enabled = true;
                CurCGSTAmt_txt.Enabled = true;
                CurSGSTAmt_txt.Enabled = true;
                CurSGSTPerc_txt.Enabled = true;


                RecordNo_txt.Focus();






            }




        }



        /// <summary>
        /// Resets the header, grid and summary fields without touching the database. Unlike the
        /// reset after a save, it leaves the item-entry fields, gettot and checkBox1 as they are.
        /// It also focuses InvoiceNo_txt instead of RecordNo_txt.
        /// </summary>
        private void Clear_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            RecordNo_txt.Text = "";
            InvoiceNo_txt.Text = "";
            AgentName_combo.Text = "";
            AgentID_txt.Text = "";
            Contact_txt.Text = "";
            dateTimePicker1.Text = "";

            dataGridView1.Rows.Clear();
            NoOfItems_txt.Text = "";
            TotTaxable_txt.Text = "";
            ProdDisc_txt.Text = "";
            CGSTTot_txt.Text = "";
            SGSTTot_txt.Text = "";
            IGSTTot_txt.Text = "";
            CessTot_txt.Text = "";
            FinalTaxableamt_txt.Text = "";
            FinalDisocunt_txt.Text = "";
            RoundOff_txt.Text = "";
            TotalAmount_txt.Text = "";
            Preval_lbl.Text = "0.00";
            PreTax_lbl.Text = "0.00";

            Discount_txt.Text = "0";
            pretotal_txt.Text = "0";
            CGST0_txt.Text = "";
            CGST25_txt.Text = "";
            CGST6_txt.Text = "";
            CGST9_txt.Text = "";
            CGST14_txt.Text = "";

            SGST0_txt.Text = "";
            SGST25_txt.Text = "";
            SGST6_txt.Text = "";
            SGST9_txt.Text = "";
            SGST14_txt.Text = "";

            IGST0_txt.Text = "";
            IGST5_txt.Text = "";
            IGST12_txt.Text = "";
            IGST18_txt.Text = "";
            IGST28_txt.Text = "";


            cess1_txt.Text = "";

            InvoiceNo_txt.Focus();
        }




        /// <summary>
        /// Opens the product form non-modally, passing this form's role and username. Nothing in
        /// this handler reloads the product list; ProductRefresh_btn_Click does that through
        /// combo().
        /// </summary>
        private void Add1_btn_Click(object sender, EventArgs e)
        {
            AddProductNew apn = new SalesShop.Setting.AddProductNew(role, username);
            apn.Show();
        }

        private void ProductRefresh_btn_Click(object sender, EventArgs e)
        {
            combo();
        }

        /// <summary>
        /// On Enter, checks SalesPrice_txt rather than this box. An empty value becomes "0". A
        /// value of zero keeps focus on the sales price; any other value moves focus to
        /// ShachetQty_txt. Non-numeric text throws in Convert.ToDecimal, and this handler does not
        /// catch it.
        /// </summary>
        private void UnitPrice1_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (SalesPrice_txt.Text == "")
                {
                    SalesPrice_txt.Text = "0";
                }

                decimal uni = Convert.ToDecimal(SalesPrice_txt.Text);
                if (uni == 0)
                {
                    SalesPrice_txt.Focus();
                    return;
                }

                ShachetQty_txt.Focus();
            }
        }

        /// <summary>
        /// Enter here only moves focus on to ShachetQty_txt, the box whose handler does the line
        /// calculation.
        /// </summary>
        private void Quantity_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                ShachetQty_txt.Focus();
            }
        }

        /// <summary>
        /// On Enter, validates the quantity and computes the line amount, retail margin and gettot,
        /// then moves focus to the discount percent. Any exception, such as non-numeric text, is
        /// caught and shown in full in a message box.
        /// </summary>
        private void ShachetQty_txt_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {

                if (e.KeyData == Keys.Return)
                {
                    // Only the exact text "0" or an empty box is rejected. Other spellings of
                    // zero, such as "0.0", pass this check.
                    if (ShachetQty_txt.Text == "0" || ShachetQty_txt.Text == "")
                    {
                        MessageBox.Show("Kindly Check Your Qty...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ShachetQty_txt.Focus();
                        return;
                    }

                    if (UnitPrice1_txt.Text == "")
                    {
                        UnitPrice1_txt.Text = "0";
                    }
                    // The line amount is unit price times quantity, kept as two-decimal text in
                    // Amount. For example, 12.50 × 4 gives "50.00". This is set before the price
                    // check below, so it is set even when that check fails.
                    decimal price = Convert.ToDecimal(UnitPrice1_txt.Text) * Convert.ToDecimal(ShachetQty_txt.Text);

                    Amount = price.ToString("0.00");

                    if (SalesPrice_txt.Text == "")
                    {
                        SalesPrice_txt.Text = "0";
                    }
                    if (UnitPrice1_txt.Text == "")
                    {
                        UnitPrice1_txt.Text = "0";
                    }

                    decimal a = Convert.ToDecimal(SalesPrice_txt.Text);
                    decimal b = Convert.ToDecimal(UnitPrice1_txt.Text);

                    // The margin is worked out only when both the sales price and the unit price
                    // are non-zero. Otherwise a warning is shown and focus returns to the quantity
                    // box.
                    if ((a != 0) && (b != 0))
                    {
                        // The margin is the sales price minus the unit price, and the percentage
                        // is that margin over the unit price. For example, sales 15 and unit 12.50
                        // give 2.50 and 20.00.
                        decimal retailamt1 = Convert.ToDecimal(SalesPrice_txt.Text) - Convert.ToDecimal(UnitPrice1_txt.Text);
                        RetailAmount_txt.Text = retailamt1.ToString("0.00");

                        decimal perc = retailamt1 / Convert.ToDecimal(UnitPrice1_txt.Text) * 100;
                        RetailPerc_txt.Text = perc.ToString("0.00");

                        RetailSaleAmount_txt.Text = SalesPrice_txt.Text;



                        if (ShachetQty_txt.Text != "")
                        {
                            if (UnitPrice1_txt.Text == "")
                            {
                                UnitPrice1_txt.Text = "0";
                            }
                            // gettot holds the unit price times quantity as a decimal, matching
                            // the Amount text. For example, 12.50 × 4 gives 50. It is zeroed again
                            // after a save.
                            finalqty = Convert.ToDecimal(ShachetQty_txt.Text);


                            gettot = Convert.ToDecimal(UnitPrice1_txt.Text) * finalqty;
                        
                            DisPerc_txt.Focus();






                        }

                        else
                        {
                            MessageBox.Show("Kindly Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ShachetQty_txt.Focus();
                        }


                    }


                    else
                    {
                        MessageBox.Show("Kindly Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ShachetQty_txt.Focus();
                    }
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex.ToString());
            }

        }
    }
}
