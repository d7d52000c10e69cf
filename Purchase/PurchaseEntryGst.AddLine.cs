/*
 * Adds one purchase line from the entry boxes to the purchase grid, and picks SGST/CGST rates from
 * a price threshold when the tax settings ask for it. The click handler checks the item master by
 * name and by code, validates the boxes, and refuses a product and category pair already in the
 * grid. It then lets SetGSTByPrice adjust the rates and writes the grid row. For a product name
 * not yet in the item master it also creates the item, records its new item number and writes a
 * log row. It then recomputes every footer total from the whole grid, saves the line to the
 * temporary purchase details table and clears the boxes for the next line; all queries use the
 * shared DataBase.con connection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Imaging;

namespace SalesShop.Purchase
{
    public partial class PurchaseEntryGst : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles the add button. Nothing is written unless the item master check passes, the
        /// required boxes are filled, the final amount is above zero and the grid has no row with
        /// the same product name and category. Any exception, including a non-numeric amount, falls
        /// into the single catch at the end, which shows the exception text. Steps that already ran
        /// before the throw, such as database inserts, are not undone.
        /// </summary>
        private void Add_btn_Click(System.Object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The default is "yes", so only the branch that finds the item code already in use
            // blocks the add.
            string exists = "yes";
            try
            {
                // A product whose name is already in the item master is accepted at once, whatever
                // item code is typed, and the code check below is skipped.
                String str1 = "select * from item_tbl where name=@name";
                SqlCommand cmd = new SqlCommand(str1, DataBase.con);
                cmd.Parameters.AddWithValue("@name", ProductName_combo.Text);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    exists = "yes";
                }
                else
                {
                    // Reached only for a new product name: if its item code already belongs to
                    // another item, the add is refused with a warning, so a new product can never
                    // reuse an existing code.
                    String s = "select * from Item_tbl where itemcode=@itemcode";
                    SqlCommand m = new SqlCommand(s, DataBase.con);
                    m.Parameters.AddWithValue("@itemcode", ProdId1_txt.Text);
                    SqlDataReader r = m.ExecuteReader();
                    if (r.Read())
                    {
                        exists = "no";
                        MessageBox.Show("Kindly check ProductID,This ProductID is already existing...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        exists = "yes";
                    }
                }

                // Only "yes" continues; when it is "no" the method ends after the warning and
                // changes nothing.
                if (exists == "yes")
                {
                    // Empty amount boxes become "0" so Convert.ToDecimal below parses them instead
                    // of throwing. An empty final amount then fails the check because it must be
                    // above zero.
                    if (FinAmount_txt.Text == "")
                    {
                        FinAmount_txt.Text = "0";
                    }
                    if (WholeSalesAmount_txt.Text == "")
                    {
                        WholeSalesAmount_txt.Text = "0";
                    }
                    // Text that is not a number throws a FormatException here and goes to the
                    // outer catch.
                    decimal a = Convert.ToDecimal(FinAmount_txt.Text);
                    // Product name, sachet quantity, unit price and product id must be non-empty,
                    // and the final amount must be positive; for example "0" or "-5" is rejected
                    // and focus returns to the product box.
                    if ((ProductName_combo.Text == "") || (a <= 0) || (ShachetQty_txt.Text == "") || (UnitPrice1_txt.Text == "") || (ProdId1_txt.Text == ""))
                    {
                        MessageBox.Show("Kindly Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ProductName_combo.Focus();
                    }
                    else
                    {
                        // Set to "1" when any grid row matches both the product name (cell 0) and
                        // the category (cell 18). The same name under a different category is
                        // allowed as a separate line.
                        string exist = "0";
                        foreach (DataGridViewRow dr1 in dataGridView1.Rows)
                        {
                            // Each existing row must hold values in cells 0 and 18. A null value
                            // would throw on ToString and abort the add through the catch.
                            String pi = dr1.Cells[0].Value.ToString();
                            string tom = dr1.Cells[18].Value.ToString();
                            if (pi == ProductName_combo.Text && tom == Category_Combo.Text)
                            {
                                exist = "1";
                            }
                        }

                        // GST RATE CHANGE START
                        SetGSTByPrice();
                        // GST RATE CHANGE END


                        if (exist == "0")
                        {

                            // Grid column layout used throughout the totals below: 0 name, 1 HSN,
                            // 2 unit price, 3 quantity, 4–5 discount % and amount, 6 taxable, 7–8
                            // SGST % and amount, 9–10 CGST, 11–12 IGST, 13–14 cess, 15 final
                            // amount, 16 product id, 17 barcode, 18 category, 19 MRP, 20 sales
                            // price, 21–23 retail %, amount and sale amount, 24 item number, 25
                            // serial, 26 wholesale.
                            int inn = dataGridView1.Rows.Add();
                            dataGridView1.Rows[inn].Cells[0].Value = ProductName_combo.Text;
                            dataGridView1.Rows[inn].Cells[1].Value = HSN_txt.Text;
                            dataGridView1.Rows[inn].Cells[2].Value = UnitPrice1_txt.Text;
                            // The quantity comes from the form field finalqty, not from a text box
                            // on this form.
                            dataGridView1.Rows[inn].Cells[3].Value = finalqty;
                            dataGridView1.Rows[inn].Cells[4].Value = DisPerc_txt.Text;
                            dataGridView1.Rows[inn].Cells[5].Value = DisAmt_txt.Text;
                            dataGridView1.Rows[inn].Cells[6].Value = Taxable_txt.Text;
                            dataGridView1.Rows[inn].Cells[7].Value = CurSGSTPerc_txt.Text;
                            dataGridView1.Rows[inn].Cells[8].Value = CurSGSTAmt_txt.Text;
                            dataGridView1.Rows[inn].Cells[9].Value = CurCGSTPerc_txt.Text;
                            dataGridView1.Rows[inn].Cells[10].Value = CurCGSTAmt_txt.Text;
                            dataGridView1.Rows[inn].Cells[11].Value = CurIGSTPerc_txt.Text;
                            dataGridView1.Rows[inn].Cells[12].Value = CurIGSTAmt_txt.Text;
                            dataGridView1.Rows[inn].Cells[13].Value = CurCessPerc_txt.Text;
                            dataGridView1.Rows[inn].Cells[14].Value = CurCessAmount_txt.Text;
                            dataGridView1.Rows[inn].Cells[15].Value = FinAmount_txt.Text;
                            dataGridView1.Rows[inn].Cells[16].Value = ProdId1_txt.Text;
                            dataGridView1.Rows[inn].Cells[17].Value = BarCode_txt.Text;
                            dataGridView1.Rows[inn].Cells[18].Value = Category_Combo.Text;
                            dataGridView1.Rows[inn].Cells[19].Value = MRP_txt.Text;
                            dataGridView1.Rows[inn].Cells[20].Value = SalesPrice_txt.Text;
                            dataGridView1.Rows[inn].Cells[21].Value = RetailPerc_txt.Text;
                            dataGridView1.Rows[inn].Cells[22].Value = RetailAmount_txt.Text;
                            dataGridView1.Rows[inn].Cells[23].Value = RetailSaleAmount_txt.Text;
                            dataGridView1.Rows[inn].Cells[24].Value = ItemNo_txt.Text;
                            // SNO is incremented before it is stored, so the grid row and the
                            // temporary table insert further down carry the same serial. For
                            // example, with SNO at 3 this row gets 4.
                            SNO++;
                            dataGridView1.Rows[inn].Cells[25].Value = SNO;
                            dataGridView1.Rows[inn].Cells[26].Value = WholeSalesAmount_txt.Text;

                            // The name is looked up again so that a new item master row is created
                            // only for a name the master does not hold yet. A name that already
                            // exists takes the empty branch and nothing is inserted.
                            String str = "select * from item_tbl where name=@name";
                            SqlCommand cmdnm = new SqlCommand(str, DataBase.con);
                            cmdnm.Parameters.AddWithValue("@name", ProductName_combo.Text);
                            SqlDataReader drnm = cmdnm.ExecuteReader();
                            if (drnm.Read())
                            {
                               

                            }
                            else
                            {
                                string noo = "";




                                // The next item number is one more than the sno of the ItemNo_tbl
                                // row with the highest id. It is the most recently inserted row's
                                // value, not necessarily the largest sno.
                                String qp = "select top 1 sno from ItemNo_tbl order by id desc";
                                SqlCommand cmdp = new SqlCommand(qp, DataBase.con);
                                SqlDataReader drp = cmdp.ExecuteReader();
                                // Example: a last sno of 41 gives "42". A blank sno, or an empty
                                // table, counts as 0 and gives "1".
                                if (drp.Read())
                                {
                                    // The field no is shared with the rest of the form, so this
                                    // assignment stays visible after the method returns.
                                    no = drp["sno"].ToString();
                                    if (no == "")
                                    {
                                        no = "0";
                                    }
                                    int s = Convert.ToInt32(no);
                                    noo = (s + 1).ToString();
                                }
                                else
                                {
                                    no = "0";
                                    int s = Convert.ToInt32(no);
                                    noo = (s + 1).ToString();
                                }

                                // The VALUES list is positional, so it must follow Item_tbl's
                                // column order exactly. The literal 0s, blanks and 'GST' fill the
                                // columns this form does not collect, and the product name is
                                // written twice.
                                String utr = "insert into Item_tbl values(@name,@barcode,@itemcode,@hsn,@mrp,@unitprice,0,0,@sgst,@cgst,0,@salesprice,0,0,' ',@name2,'GST',' ',@itemno,@wholesale)";
                                SqlCommand cmdutr = new SqlCommand(utr, DataBase.con);
                                cmdutr.Parameters.AddWithValue("@name", ProductName_combo.Text);
                                cmdutr.Parameters.AddWithValue("@barcode", BarCode_txt.Text);
                                cmdutr.Parameters.AddWithValue("@itemcode", ProdId1_txt.Text);
                                cmdutr.Parameters.AddWithValue("@hsn", HSN_txt.Text);
                                cmdutr.Parameters.AddWithValue("@mrp", MRP_txt.Text);
                                // Numeric columns receive the raw box text as string parameters.
                                // SQL Server converts them, and text that cannot convert fails the
                                // insert and reaches the outer catch.
                                cmdutr.Parameters.AddWithValue("@unitprice", UnitPrice1_txt.Text);
                                cmdutr.Parameters.AddWithValue("@sgst", CurSGSTPerc_txt.Text);
                                cmdutr.Parameters.AddWithValue("@cgst", CurCGSTPerc_txt.Text);
                                cmdutr.Parameters.AddWithValue("@salesprice", SalesPrice_txt.Text);
                                cmdutr.Parameters.AddWithValue("@name2", ProductName_combo.Text);
                                cmdutr.Parameters.AddWithValue("@itemno", noo);
                                cmdutr.Parameters.AddWithValue("@wholesale", WholeSalesAmount_txt.Text);
                                cmdutr.ExecuteNonQuery();

                                // The new number is stored in ItemNo_tbl so the next new item
                                // reads it as the last one and counts on from it.
                                String udtr = "insert into ItemNo_tbl values(@sno)";
                                SqlCommand cmdudtr = new SqlCommand(udtr, DataBase.con);
                                cmdudtr.Parameters.AddWithValue("@sno", noo);
                                cmdudtr.ExecuteNonQuery();

                                // role and username are form fields. Together with the product
                                // name they give the audit row in LogReport_tbl its who and what.
                                String logd = "Role:" + role + " , UserName:" + username;

                                String addproduct = "insert into LogReport_tbl values(@logd,'Purchase Entry',@date,@action)";
                                SqlCommand cmdlogad = new SqlCommand(addproduct, DataBase.con);
                                cmdlogad.Parameters.AddWithValue("@logd", logd);
                                // The date goes in as DateTime.Now text in the current culture's
                                // format, not as a DateTime parameter.
                                cmdlogad.Parameters.AddWithValue("@date", System.DateTime.Now.ToString());
                                cmdlogad.Parameters.AddWithValue("@action", "AddProductNew : Add_  " + ProductName_combo.Text + "  ");
                                cmdlogad.ExecuteNonQuery();
                            }

                            // Called for every added line, whether or not a new item was created
                            // above.
                            catadd();
                            // Each total is rebuilt from every grid row rather than adjusted by
                            // the new line alone, so the footer always matches the grid. Cell 15
                            // gives the purchase total; for example, rows of 105 and 52.5 show
                            // "157.50".
                            decimal value = 0;
                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {
                                value = value + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                            }
                            string fintot = value.ToString();
                            // The string round trip gives back the same decimal. gettotal1 is a
                            // form field that keeps the total for use outside this method.
                            gettotal1 = Convert.ToDecimal(fintot);
                            TotalAmount_txt.Text = gettotal1.ToString("0.00");
                            pretotal_txt.Text = gettotal1.ToString("0.00");

                            // Sums the discount amounts from cell 5 for the product discount box.
                            decimal value1 = 0;
                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {
                                value1 = value1 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                            }
                            string strdisc = value1.ToString();
                            decimal toatldsc = Convert.ToDecimal(strdisc);
                            ProdDisc_txt.Text = toatldsc.ToString("0.00");

                            // Sums the taxable values from cell 6. The same figure fills both the
                            // taxable total and the final taxable box.
                            decimal value11 = 0;
                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {
                                value11 = value11 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                            }
                            string strTaxableTOT = value11.ToString();
                            decimal totTaxable = Convert.ToDecimal(strTaxableTOT);
                            TotTaxable_txt.Text = totTaxable.ToString("0.00");
                            FinalTaxableamt_txt.Text = totTaxable.ToString("0.00");


                            // Sums SGST, CGST, IGST and cess amounts (cells 8, 10, 12 and 14) into
                            // their footer boxes. Every row must hold a number there, or
                            // Convert.ToDecimal throws.
                            decimal value12 = 0;
                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {
                                value12 = value12 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                            }
                            string strsgsttot = value12.ToString();
                            decimal totsgst = Convert.ToDecimal(strsgsttot);
                            SGSTTot_txt.Text = totsgst.ToString("0.00");

                            decimal value13 = 0;
                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {
                                value13 = value13 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                            }
                            string strcgsttot = value13.ToString();
                            decimal totcgst = Convert.ToDecimal(strcgsttot);
                            CGSTTot_txt.Text = totcgst.ToString("0.00");

                            decimal value14 = 0;
                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {
                                value14 = value14 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                            }
                            string striggsttot = value14.ToString();
                            decimal totigst = Convert.ToDecimal(striggsttot);
                            IGSTTot_txt.Text = totigst.ToString("0.00");


                            decimal value15 = 0;
                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {
                                value15 = value15 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[14].Value);
                            }
                            string strcesstot = value15.ToString();
                            decimal totcess = Convert.ToDecimal(strcesstot);
                            CessTot_txt.Text = totcess.ToString("0.00");

                            // The line count is the grid's row count at this point, including the
                            // row just added.
                            int noofitems = dataGridView1.Rows.Count;
                            NoOfItems_txt.Text = noofitems.ToString();



                            // Splits SGST amounts by rate, matched as exact text: b1 is 0, b2 2.5,
                            // b3 6, b4 9, b5 14. A rate typed as "2.50" or "18" matches none of
                            // them and shows the warning once per such row, and its amount is left
                            // out of every bucket.
                            decimal b1 = 0, b2 = 0, b3 = 0, b4 = 0, b5 = 0;

                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {
                                String l1 = dataGridView1.Rows[i].Cells[7].Value.ToString();
                                if (l1 == "0")
                                {
                                    b1 = b1 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                                }
                                else if (l1 == "2.5")
                                {
                                    b2 = b2 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                                }
                                else if (l1 == "6")
                                {
                                    b3 = b3 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                                }
                                else if (l1 == "9")
                                {
                                    b4 = b4 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                                }
                                else if (l1 == "14")
                                {
                                    b5 = b5 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                                }
                                else
                                {
                                    MessageBox.Show("Invalid Vat Percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }


                            }
                            // Each bucket goes to the box named after its rate; the b-variables
                            // are numbered in a different order from the box names.
                            SGST0_txt.Text = b1.ToString("0.00");
                            SGST6_txt.Text = b3.ToString("0.00");
                            SGST14_txt.Text = b5.ToString("0.00");
                            SGST9_txt.Text = b4.ToString("0.00");
                            SGST25_txt.Text = b2.ToString("0.00");

                            // The CGST breakdown uses the same rate texts and bucket order as
                            // SGST, reading the percentage from cell 9 and the amount from cell
                            // 10.
                            decimal f1 = 0, f2 = 0, f3 = 0, f4 = 0, f5 = 0;

                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {
                                String k1 = dataGridView1.Rows[i].Cells[9].Value.ToString();
                                if (k1 == "0")
                                {
                                    f1 = f1 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                                }
                                else if (k1 == "2.5")
                                {
                                    f2 = f2 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                                }
                                else if (k1 == "6")
                                {
                                    f3 = f3 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                                }
                                else if (k1 == "9")
                                {
                                    f4 = f4 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                                }
                                else if (k1 == "14")
                                {
                                    f5 = f5 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                                }
                                else
                                {
                                    MessageBox.Show("Invalid Vat Percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                }

                            }
                            CGST0_txt.Text = f1.ToString("0.00");
                            CGST6_txt.Text = f3.ToString("0.00");
                            CGST14_txt.Text = f5.ToString("0.00");
                            CGST9_txt.Text = f4.ToString("0.00");
                            CGST25_txt.Text = f2.ToString("0.00");

                            // IGST uses the full rates 0, 5, 12, 18 and 28. Here i3 holds the 0%
                            // bucket, i1 5%, i2 12%, i4 18% and i5 28%, so the variable numbers do
                            // not follow the rate order.
                            decimal i1 = 0, i2 = 0, i3 = 0, i4 = 0, i5 = 0;

                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {
                                String jj = dataGridView1.Rows[i].Cells[11].Value.ToString();
                                if (jj == "0")
                                {
                                    i3 = i3 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                                }
                                else if (jj == "5")
                                {
                                    i1 = i1 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                                }
                                else if (jj == "12")
                                {
                                    i2 = i2 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                                }
                                else if (jj == "18")
                                {
                                    i4 = i4 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                                }
                                else if (jj == "28")
                                {
                                    i5 = i5 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                                }
                                else
                                {
                                    MessageBox.Show("Invalid Vat Percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                }


                            }
                            IGST0_txt.Text = i3.ToString("0.00");
                            IGST12_txt.Text = i2.ToString("0.00");
                            IGST28_txt.Text = i5.ToString("0.00");
                            IGST18_txt.Text = i4.ToString("0.00");
                            IGST5_txt.Text = i1.ToString("0.00");

                            // This is the same cell 14 sum as the cess total above; it is repeated
                            // to fill the second cess box.
                            decimal ht = 0;
                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {
                                ht = ht + Convert.ToDecimal(dataGridView1.Rows[i].Cells[14].Value);
                            }
                            cess1_txt.Text = ht.ToString("0.00");

                            // The VALUES list is positional and must match
                            // TempPurchaseDetails_tbl's column order. The line is saved with the
                            // invoice header values, serial number, invoice number, agent and
                            // contact, so it can be grouped with its invoice.
                            string catstrg = "insert into TempPurchaseDetails_tbl values(@serialno,@invoiceno,@agentname,@date,@productname,@hsn,@unitprice,@qty,@disperc,@disamt,@taxable,@cgstperc1,@cgstamt1,@cgstperc2,@cgstamt2,@finamount,@cessperc,@cessamount,@igstperc,@igstamt,@itemno,@sno,@salesprice,@category,@mrp,@wholesale,@prodid,@barcode,@retailperc,@retailamount,@retailsaleamount,@agentid,@contact)";
                            SqlCommand catadmsd = new SqlCommand(catstrg, DataBase.con);
                            catadmsd.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                            catadmsd.Parameters.AddWithValue("@invoiceno", InvoiceNo_txt.Text);
                            catadmsd.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                            // The picker text is parsed in the current culture and sent as
                            // yyyy-MM-dd text. For example, a picker showing 5 March of a year is
                            // stored as that year followed by -03-05.
                            catadmsd.Parameters.AddWithValue("@date", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                            catadmsd.Parameters.AddWithValue("@productname", ProductName_combo.Text);
                            catadmsd.Parameters.AddWithValue("@hsn", HSN_txt.Text);
                            catadmsd.Parameters.AddWithValue("@unitprice", UnitPrice1_txt.Text);
                            catadmsd.Parameters.AddWithValue("@qty", finalqty.ToString());
                            catadmsd.Parameters.AddWithValue("@disperc", DisPerc_txt.Text);
                            catadmsd.Parameters.AddWithValue("@disamt", DisAmt_txt.Text);
                            catadmsd.Parameters.AddWithValue("@taxable", Taxable_txt.Text);
                            catadmsd.Parameters.AddWithValue("@cgstperc1", CurCGSTPerc_txt.Text);
                            catadmsd.Parameters.AddWithValue("@cgstamt1", CurCGSTAmt_txt.Text);
                            catadmsd.Parameters.AddWithValue("@cgstperc2", CurCGSTPerc_txt.Text);
                            catadmsd.Parameters.AddWithValue("@cgstamt2", CurCGSTAmt_txt.Text);
                            catadmsd.Parameters.AddWithValue("@finamount", FinAmount_txt.Text);
                            catadmsd.Parameters.AddWithValue("@cessperc", CurCessPerc_txt.Text);
                            catadmsd.Parameters.AddWithValue("@cessamount", CurCessAmount_txt.Text);
                            catadmsd.Parameters.AddWithValue("@igstperc", CurIGSTPerc_txt.Text);
                            catadmsd.Parameters.AddWithValue("@igstamt", CurIGSTAmt_txt.Text);
                            catadmsd.Parameters.AddWithValue("@itemno", ItemNo_txt.Text);
                            // SNO was already incremented for the grid row, so this value matches
                            // cell 25 of that row.
                            catadmsd.Parameters.AddWithValue("@sno", SNO.ToString());
                            catadmsd.Parameters.AddWithValue("@salesprice", SalesPrice_txt.Text);
                            catadmsd.Parameters.AddWithValue("@category", Category_Combo.Text);
                            catadmsd.Parameters.AddWithValue("@mrp", MRP_txt.Text);
                            catadmsd.Parameters.AddWithValue("@wholesale", WholeSalesAmount_txt.Text);
                            catadmsd.Parameters.AddWithValue("@prodid", ProdId1_txt.Text);
                            catadmsd.Parameters.AddWithValue("@barcode", BarCode_txt.Text);
                            catadmsd.Parameters.AddWithValue("@retailperc", RetailPerc_txt.Text);
                            catadmsd.Parameters.AddWithValue("@retailamount", RetailAmount_txt.Text);
                            catadmsd.Parameters.AddWithValue("@retailsaleamount", RetailSaleAmount_txt.Text);
                            catadmsd.Parameters.AddWithValue("@agentid", AgentID_txt.Text);
                            catadmsd.Parameters.AddWithValue("@contact", Contact_txt.Text);
                            catadmsd.ExecuteNonQuery();

                            // When focusstatus is "yes", the combo boxes are reloaded through
                            // combo() and catcombo(), so a product or category created by this add
                            // can show up. The flag is set back to "no" at the end of a successful
                            // add.
                            if (focusstatus == "yes")
                            {
                                combo();
                                catcombo();

                            }

                            // The entry boxes are cleared for the next line; the grid, the footer
                            // totals and the invoice header keep their values.
                            BarCode_txt.Text = "";
                            ProdId1_txt.Text = "";
                            BarCode_txt.Text = "";
                            ProductName_combo.Text = null;
                            Category_Combo.Text = null;
                            HSN_txt.Text = "";
                            MRP_txt.Text = "";
                            // A bill-wise discount above zero is spread again over the grid after
                            // the new line. A blank or zero discount resets both discount boxes to
                            // "0". Non-numeric discount text throws here after the row has already
                            // been saved.
                            if (!string.IsNullOrWhiteSpace(Discount_txt.Text) && Convert.ToDecimal(Discount_txt.Text) > 0)
                            {
                                RecalculateBillWiseGST();
                            }
                            else
                            {
                                Discount_txt.Text = "0";
                                FinalDisocunt_txt.Text = "0";
                            }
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
                            // gettot is a form field and is reset together with the boxes for the
                            // next line.
                            gettot = 0;

                            Taxable_txt.Text = "";
                            FinAmount_txt.Text = "";
                            Preval_lbl.Text = "0.00";
                            WholeSalesAmount_txt.Text = "";
                            // The checkbox is reset and the SGST/CGST boxes are enabled again, so
                            // the next line starts editable whatever the previous line had set.
                            checkBox1.Checked = false;
                            checkBox1.Enabled = true;
                            CurCGSTPerc_txt.Enabled = true;
                            CurCGSTAmt_txt.Enabled = true;
                            CurSGSTAmt_txt.Enabled = true;
                            CurSGSTPerc_txt.Enabled = true;
                            ProductName_combo.Focus();
                            focusstatus = "no";
                        }
                        else
                        {
                            MessageBox.Show("Kindly check product details,This product is already existing...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The whole exception, including its stack trace, is shown after the "Exception :"
                // prefix.
                String exmess = "Exception :";

                MessageBox.Show(exmess + ex);
                
            }
        }

        /// <summary>
        /// When TaxSettings_tbl has TaxCalculationType set to exactly "PriceBased", it sets SGST
        /// and CGST to 2.5 each if the per-unit price after discount is 2500 or less, and to 9 each
        /// above that. The setting is compared without trimming, and any other mode or a missing
        /// row leaves the boxes unchanged. For example, a price of 3000 with a discount of 1200
        /// over 2 units is 3000 - 600 = 2400, so the rate is 2.5. Blank price or discount count as
        /// 0 and a blank quantity as 1. The empty catch means a bad number or a failed query also
        /// leaves the rates as they were, with no message.
        /// </summary>
        private void SetGSTByPrice()
        {
            try
            {
                string mode = "";

                SqlCommand cmd = new SqlCommand(
                    "select SettingValue from TaxSettings_tbl where SettingName='TaxCalculationType'",
                    DataBase.con
                );

                object result = cmd.ExecuteScalar();
                if (result != null)
                {
                    mode = result.ToString();
                }

                if (mode == "PriceBased")
                {
                    decimal price = 0;
                    decimal discount = 0;

                    if (UnitPrice1_txt.Text != "")
                        price = Convert.ToDecimal(UnitPrice1_txt.Text);

                    if (DisAmt_txt.Text != "")
                        discount = Convert.ToDecimal(DisAmt_txt.Text);

                    // A quantity of zero or less gives no per-unit discount, which avoids dividing
                    // by zero; the full unit price is then tested.
                    decimal qty = 1;
                    if (ShachetQty_txt.Text != "")
                    {
                        qty = Convert.ToDecimal(ShachetQty_txt.Text);
                    }

                    decimal discountPerUnit = 0;
                    if (qty > 0)
                    {
                        discountPerUnit = discount / qty;
                    }

                    decimal taxablePrice = price - discountPerUnit;

                    // The boundary is inclusive: exactly 2500 still gets 2.5 + 2.5.
                    if (taxablePrice <= 2500)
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
            catch
            {
            }
        }

        /// <summary>
        /// Picks the same price-based SGST/CGST rates from the plain unit price, with no discount
        /// taken off, and also sets IGST to 0 in both cases. For example, 2600 gives 9 and 9.
        /// Unlike SetGSTByPrice, it trims the setting value before comparing, so "PriceBased" with
        /// surrounding spaces still matches. It also reports any error in a message box instead of
        /// ignoring it.
        /// </summary>
        private void SetGSTByUnitPrice()
        {
            try
            {
                string mode = "";

                SqlCommand cmd = new SqlCommand(
                    "select SettingValue from TaxSettings_tbl where SettingName='TaxCalculationType'",
                    DataBase.con
                );
                object result = cmd.ExecuteScalar();
                if (result != null)
                {
                    mode = result.ToString().Trim();
                }

                if (mode == "PriceBased")
                {
                    decimal price = 0;

                    // A blank or whitespace unit price counts as 0 and therefore falls into the
                    // 2.5 rate band.
                    if (!string.IsNullOrWhiteSpace(UnitPrice1_txt.Text))
                    {
                        price = Convert.ToDecimal(UnitPrice1_txt.Text);
                    }

                    if (price <= 2500)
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
                MessageBox.Show("GST Setting Error : " + ex.Message);
            }
        }


    }
}
