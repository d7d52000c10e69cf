/*
 * Adds the entered purchase line to dataGridView1 as a new row, or, when gridsignal is not "no",
 * writes it over the row at indexRow. In that edit case, if the row has a stored
 * PurchaseDetails_tbl id, it also carries the quantity change into Item_tbl and StockMng_tbl and
 * rewrites the detail record. Both paths read the line's values from the entry fields after
 * SetGSTByPrice() has run. The handler then sums the grid's amount, discount, taxable, tax and
 * cess columns into the total boxes, splits SGST, CGST and IGST amounts by rate, clears the entry
 * fields and works out the bill-wise discount. All database commands run on the shared
 * DataBase.con.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace SalesShop.Purchase
{
    public partial class PurchaseEditfrm : Form
    {
        /// <summary>
        /// One button both adds and edits, and gridsignal decides which. The edit path sets
        /// gridsignal back to "no", so the next press adds again. The totals, the clearing and the
        /// discount steps after the if/else run in every case, including after a rejected entry.
        /// </summary>
        private void Add_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (gridsignal == "no")
            {
                try
                {
                    // An empty amount becomes "0" because Convert.ToDecimal throws on an empty
                    // string. Together with the check below, this lets a line with a zero amount
                    // through in add mode, where only negative amounts are turned away.
                    if (FinAmount_txt.Text == "")
                    {
                        FinAmount_txt.Text = "0";

                    }
                    decimal amt1 = Convert.ToDecimal(FinAmount_txt.Text);
                    // Add mode requires product name, quantity, unit price and product id text as
                    // well as a non-negative amount. The edit path below checks only the name and
                    // an amount above zero.
                    if (ProductName_combo.Text == "" || amt1 < 0 || ShachetQty_txt.Text == "" || UnitPrice1_txt.Text == "" || ProdId1_txt.Text == "")


                    {
                        MessageBox.Show("kindly check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        ProductName_combo.Focus();
                    }
                    else
                    {
                        // Cess and wholesale amounts default to "0", so cell 14 and cell 27 get a
                        // number rather than an empty string, which the cess total loops below
                        // would reject.
                        if (CurCessAmount_txt.Text == "")
                        {
                            CurCessAmount_txt.Text = "0";

                        }
                        if (WholeSalesAmount_txt.Text == "")
                        {
                            WholeSalesAmount_txt.Text = "0";

                        }

                        // SetGSTByPrice runs before any field is copied, so the row takes the GST
                        // fields as they stand after it.
                        SetGSTByPrice();
                        // Rows.Add returns the index of the new row, and every cell write below
                        // goes through it. Column positions matter: the totals read amount from
                        // cell 15, discount from 5, taxable from 6, SGST rate and amount from 7
                        // and 8, CGST from 9 and 10, IGST from 11 and 12, and cess from 13 and 14.
                        int n = dataGridView1.Rows.Add();

                        dataGridView1.Rows[n].Cells[0].Value = ProductName_combo.Text;
                        dataGridView1.Rows[n].Cells[1].Value = HSN_txt.Text;
                        dataGridView1.Rows[n].Cells[2].Value = UnitPrice1_txt.Text;
                        // The quantity cell comes from the finalqty field, while the database
                        // updates in the edit path take the quantity from ShachetQty_txt.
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
                        // New rows hold the text "null" in cell 16, which is the same string the
                        // edit path compares getidres with. It is text, not a database null.
                        dataGridView1.Rows[n].Cells[16].Value = "null";
                        dataGridView1.Rows[n].Cells[17].Value = ProdId1_txt.Text;
                        dataGridView1.Rows[n].Cells[18].Value = BarCode_txt.Text;
                        dataGridView1.Rows[n].Cells[19].Value = Category_Combo.Text;
                        dataGridView1.Rows[n].Cells[20].Value = MRP_txt.Text;
                        dataGridView1.Rows[n].Cells[21].Value = SalesPrice_txt.Text;


                        dataGridView1.Rows[n].Cells[22].Value = RetailPerc_txt.Text;
                        dataGridView1.Rows[n].Cells[23].Value = RetailAmount_txt.Text;
                        dataGridView1.Rows[n].Cells[24].Value = RetailSaleAmount_txt.Text;
                        dataGridView1.Rows[n].Cells["itemid"].Value = ItemNo_txt.Text;
                        // SNO is a form-wide counter raised once per added row, so serial numbers
                        // carry on from earlier adds. Editing a row never changes it.
                        SNO++;
                        dataGridView1.Rows[n].Cells["sno1"].Value = SNO;
                        dataGridView1.Rows[n].Cells[27].Value = WholeSalesAmount_txt.Text;

                    }
                }
                catch (Exception ex)
                {
                    // Any exception while adding, such as a non-numeric amount, is shown and
                    // swallowed. Execution then carries on into the totals and clearing below.
                    MessageBox.Show("Exception :"+ex);
                }
            }
            else
            {
                if (FinAmount_txt.Text == "")
                {
                    FinAmount_txt.Text = "0";

                }
                decimal amt1 = Convert.ToDecimal(FinAmount_txt.Text);
                if (ProductName_combo.Text == "" || amt1 <= 0)
                {
                    MessageBox.Show("Kindly check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ProductName_combo.Focus();
                }
                else
                {
                    SetGSTByPrice();
                    // The mode goes back to adding before the grid and database writes, so it is
                    // already "no" even if one of those writes throws.
                    gridsignal = "no";

                    // The row chosen earlier through indexRow is overwritten in place. Cells 16,
                    // 27, itemid and sno1 are not rewritten, so the row keeps its stored id,
                    // wholesale amount and serial number.
                    DataGridViewRow d1 = dataGridView1.Rows[indexRow];



                    {
                        d1.Cells[0].Value = ProductName_combo.Text;
                        d1.Cells[1].Value = HSN_txt.Text;
                        d1.Cells[2].Value = UnitPrice1_txt.Text;
                        d1.Cells[3].Value = finalqty;
                        d1.Cells[4].Value = DisPerc_txt.Text;
                        d1.Cells[5].Value = DisAmt_txt.Text;
                        d1.Cells[6].Value = Taxable_txt.Text;
                        d1.Cells[7].Value = CurSGSTPerc_txt.Text;
                        d1.Cells[8].Value = CurSGSTAmt_txt.Text;
                        d1.Cells[9].Value = CurCGSTPerc_txt.Text;
                        d1.Cells[10].Value = CurCGSTAmt_txt.Text;
                        d1.Cells[11].Value = CurIGSTPerc_txt.Text;
                        d1.Cells[12].Value = CurIGSTAmt_txt.Text;
                        d1.Cells[13].Value = CurCessPerc_txt.Text;
                        d1.Cells[14].Value = CurCessAmount_txt.Text;
                        d1.Cells[15].Value = FinAmount_txt.Text;
                        d1.Cells[17].Value = ProdId1_txt.Text;
                        d1.Cells[18].Value = BarCode_txt.Text;
                        d1.Cells[19].Value = Category_Combo.Text;
                        d1.Cells[20].Value = MRP_txt.Text;
                        d1.Cells[21].Value = SalesPrice_txt.Text;
                        d1.Cells[22].Value = RetailPerc_txt.Text;
                        d1.Cells[23].Value = RetailAmount_txt.Text;
                        d1.Cells[24].Value = RetailSaleAmount_txt.Text;

                        // Checks whether the edited line already exists in PurchaseDetails_tbl.
                        // When getidres is the text "null", the parameter is sent as DBNull. Under
                        // SQL Server's default ANSI_NULLS setting, id = NULL matches no row, so a
                        // line not yet saved changes only the grid.
                        string my = "select * from PurchaseDetails_tbl where id = @id";

                        SqlCommand mysql = new SqlCommand(my, DataBase.con);
                        mysql.Parameters.AddWithValue("@id", getidres == "null" ? (object)DBNull.Value : getidres);
                        // ms is closed before further commands run on DataBase.con.
                        SqlDataReader ms = mysql.ExecuteReader();
                        // Only one Read is done, to learn whether any row matches; the reader is
                        // then closed before more commands use the connection.
                        bool hasRow = ms.Read();
                        ms.Close();
                        if (hasRow)
                        {

                            // The entry fields are copied into locals before the stock and detail
                            // updates. p20 is the new quantity as typed in ShachetQty_txt, ir is
                            // the record id, and sno comes from the serno field.
                            string p17 = ProductName_combo.Text;
                            string hsn = HSN_txt.Text;

                            string p3 = UnitPrice1_txt.Text;
                            string p20 = ShachetQty_txt.Text;
                            string p5 = DisPerc_txt.Text;
                            string p6 = DisAmt_txt.Text;
                            string p7 = Taxable_txt.Text;
                            string p8 = CurSGSTPerc_txt.Text;
                            string p9 = CurSGSTAmt_txt.Text;
                            string p10 = CurCGSTPerc_txt.Text;
                            string p27 = CurCGSTAmt_txt.Text;
                            string p12 = CurIGSTPerc_txt.Text;
                            string p13 = CurIGSTAmt_txt.Text;

                            string p16 = CurCessPerc_txt.Text;
                            string p18 = CurCessAmount_txt.Text;
                            string ir = getidres;
                            string itid = ItemNo_txt.Text;
                            string sno = serno;
                            string mrp1 = MRP_txt.Text;
                            string salesamt = SalesPrice_txt.Text;
                            string c = Category_Combo.Text;
                            string qty = "";
                            {
                                // Re-reads the same detail record to get the quantity that was
                                // saved before this edit.
                                string my1 = "select * from PurchaseDetails_tbl where id=@id";
                                SqlCommand mysql1 = new SqlCommand(my1, DataBase.con);
                                mysql1.Parameters.AddWithValue("@id", ir == "null" ? (object)DBNull.Value : ir);
                                SqlDataReader ms1 = mysql1.ExecuteReader();
                                if (ms1.Read())
                                {
                                    qty = ms1["qty"].ToString();
                                    // p4 is the change in quantity, not the new quantity. A saved
                                    // 10 now typed as 15 gives 5, while 15 brought down to 12
                                    // gives -3.
                                    decimal p4 = Convert.ToDecimal(p20) - Convert.ToDecimal(qty);
                                    // The reader is closed before the Item_tbl query because both
                                    // use DataBase.con.
                                    ms1.Close();
                                    string my10 = "select * from Item_tbl where name=@name and itemid=@itemid";
                                    SqlCommand mysql10 = new SqlCommand(my10, DataBase.con);
                                    mysql10.Parameters.AddWithValue("@name", p17);
                                    mysql10.Parameters.AddWithValue("@itemid", itid);
                                    SqlDataReader ms10 = mysql10.ExecuteReader();
                                    if (ms10.Read())
                                    {
                                        string eext = ms10["qty"].ToString();

                                        // Item stock moves only by the change. Stock 40 with p4 =
                                        // 5 becomes 45, and with p4 = -3 it becomes 37. If no
                                        // Item_tbl row matches the name and item id, item stock is
                                        // left as it is.
                                        decimal did = Convert.ToDecimal(eext) + Convert.ToDecimal(p4);
                                        string query101 = "update Item_tbl set qty=@qty where name=@name and itemid=@itemid";
                                        SqlCommand sqlcom101 = new SqlCommand(query101, DataBase.con);
                                        sqlcom101.Parameters.AddWithValue("@qty", did);
                                        sqlcom101.Parameters.AddWithValue("@name", p17);
                                        sqlcom101.Parameters.AddWithValue("@itemid", itid);
                                        sqlcom101.ExecuteNonQuery();

                                        ms10.Close();
                                    }
                                    // The stock batch row is matched on product name, item id, sno
                                    // and the record number in RecordNo_txt.
                                    string my12 = "select * from StockMng_tbl where prodname=@name and itemid=@itemid and sno=@sno and serialno=@serialno";
                                    SqlCommand mysql12 = new SqlCommand(my12, DataBase.con);
                                    mysql12.Parameters.AddWithValue("@name", p17);
                                    mysql12.Parameters.AddWithValue("@itemid", itid);
                                    mysql12.Parameters.AddWithValue("@sno", sno);
                                    mysql12.Parameters.AddWithValue("@serialno", RecordNo_txt.Text);
                                    SqlDataReader ms12 = mysql12.ExecuteReader();
                                    if (ms12.Read())
                                    {
                                        string qty1 = ms12["qty"].ToString();
                                        string curstk1 = ms12["curstock"].ToString();
                                        // ms111 is how much of the batch has already gone out (qty
                                        // minus curstock), and that amount is kept through the
                                        // edit. For example, qty 10 with curstock 7 means 3 are
                                        // used, so a new quantity of 15 makes curstock 15 - 3 =
                                        // 12.
                                        decimal ms111 = Convert.ToDecimal(qty1) - Convert.ToDecimal(curstk1);
                                        decimal curstkk = Convert.ToDecimal(p20) - Convert.ToDecimal(ms111);
                                        // Along with quantity and current stock, this update also
                                        // refreshes the batch's purchase price, sales price and
                                        // MRP from the entry fields.
                                        string query12 = "update StockMng_tbl set qty=@qty , curstock=@curstock,puramount=@puramount,salesamount=@salesamount,mrp=@mrp where prodname=@name and itemid=@itemid and sno=@sno and serialno=@serialno";
                                        SqlCommand mysqlcom12 = new SqlCommand(query12, DataBase.con);
                                        mysqlcom12.Parameters.AddWithValue("@qty", p20);
                                        mysqlcom12.Parameters.AddWithValue("@curstock", curstkk);
                                        mysqlcom12.Parameters.AddWithValue("@puramount", p3);
                                        mysqlcom12.Parameters.AddWithValue("@salesamount", salesamt);
                                        mysqlcom12.Parameters.AddWithValue("@mrp", mrp1);
                                        mysqlcom12.Parameters.AddWithValue("@name", p17);
                                        mysqlcom12.Parameters.AddWithValue("@itemid", itid);
                                        mysqlcom12.Parameters.AddWithValue("@sno", sno);
                                        mysqlcom12.Parameters.AddWithValue("@serialno", RecordNo_txt.Text);
                                        mysqlcom12.ExecuteNonQuery();
                                        ms12.Close();
                                    }

                                    if (ir != "null")
                                    {
                                        // Rewrites the detail record with the header fields (date
                                        // text, invoice number, agent) as well as the line values.
                                        // The mrp column takes the unit price (p3), itemmrp takes
                                        // MRP_txt, and amount takes the parsed amt1.
                                        string query10 = "update PurchaseDetails_tbl set dt=@dt ,invoiceno=@invoiceno,agentname=@agentname ,productname=@productname , hsn=@hsn,mrp=@mrp , qty=@qty, disperc=@disperc, disamount=@disamount, taxable=@taxable,sgstperc=@sgstperc, sgstamount=@sgstamount, cgstperc=@cgstperc , cgstamount =@cgstamount,amount=@amount, cessperc =@cessperc, cessamount=@cessamount ,igstperc=@igstperc,igstamount=@igstamount,cat=@cat,salesamount=@salesamount,itemmrp=@itemmrp where id=@id and itemid=@itemid and sno=@sno and serialno=@serialno";
                                        SqlCommand sqlcom10 = new SqlCommand(query10, DataBase.con);
                                        sqlcom10.Parameters.AddWithValue("@dt", dateTimePicker1.Text);
                                        sqlcom10.Parameters.AddWithValue("@invoiceno", InvoiceNo_txt.Text);
                                        sqlcom10.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                                        sqlcom10.Parameters.AddWithValue("@productname", p17);
                                        sqlcom10.Parameters.AddWithValue("@hsn", hsn);
                                        sqlcom10.Parameters.AddWithValue("@mrp", p3);
                                        sqlcom10.Parameters.AddWithValue("@qty", p20);
                                        sqlcom10.Parameters.AddWithValue("@disperc", p5);
                                        sqlcom10.Parameters.AddWithValue("@disamount", p6);
                                        sqlcom10.Parameters.AddWithValue("@taxable", p7);
                                        sqlcom10.Parameters.AddWithValue("@sgstperc", p8);
                                        sqlcom10.Parameters.AddWithValue("@sgstamount", p9);
                                        sqlcom10.Parameters.AddWithValue("@cgstperc", p10);
                                        sqlcom10.Parameters.AddWithValue("@cgstamount", p27);
                                        sqlcom10.Parameters.AddWithValue("@amount", amt1);
                                        sqlcom10.Parameters.AddWithValue("@cessperc", p16);
                                        sqlcom10.Parameters.AddWithValue("@cessamount", p18);
                                        sqlcom10.Parameters.AddWithValue("@igstperc", p12);
                                        sqlcom10.Parameters.AddWithValue("@igstamount", p13);
                                        sqlcom10.Parameters.AddWithValue("@cat", c);
                                        sqlcom10.Parameters.AddWithValue("@salesamount", salesamt);
                                        sqlcom10.Parameters.AddWithValue("@itemmrp", mrp1);
                                        sqlcom10.Parameters.AddWithValue("@id", ir);
                                        sqlcom10.Parameters.AddWithValue("@itemid", itid);
                                        sqlcom10.Parameters.AddWithValue("@sno", sno);
                                        sqlcom10.Parameters.AddWithValue("@serialno", RecordNo_txt.Text);
                                        sqlcom10.ExecuteNonQuery();
                                    }
                                }

                            }
                        }

                    }
                }
            }
            // From here the totals are rebuilt from every grid row, so they hold after adds and
            // edits alike. Each loop passes the cell value to Convert.ToDecimal, which treats a
            // null cell as 0 but throws on empty or non-numeric text.
            decimal gettotal = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                gettotal = (gettotal + (Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value)));
            }
            string gettotal1 = gettotal.ToString();
            // The grand amount is kept in the field gettotal1 as well as shown. Converting it to a
            // string and back leaves the value unchanged.
            this.gettotal1 = Convert.ToDecimal(gettotal1);
            // An empty final discount box gets "0" here; it is set again by the final discount
            // step at the end of the handler.
            if (FinalDisocunt_txt.Text == "") { FinalDisocunt_txt.Text = "0"; }
            decimal myid = Convert.ToDecimal(this.gettotal1);
            // TotalAmount_txt and pretotal_txt both show the same sum to two decimals, so 1234.5
            // becomes "1234.50". pretotal_txt later serves as the discount base when gstmethod is
            // not "Excluding".
            TotalAmount_txt.Text = myid.ToString("0.00");
            pretotal_txt.Text = myid.ToString("0.00");

            // The product discount total sums the per-line discount amounts from cell 5.
            decimal discamt = 0;
            for (var i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                discamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
            }
            string claim = discamt.ToString();
            decimal toprod = Convert.ToDecimal(claim);
            ProdDisc_txt.Text = toprod.ToString("0.00");

            // The taxable total fills both TotTaxable_txt and FinalTaxableamt_txt. TotTaxable_txt
            // is also the discount base when gstmethod is "Excluding".
            decimal gettotalGreen = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                gettotalGreen = (gettotalGreen + (Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value)));
            }
            string gettotal1Green = gettotalGreen.ToString();
            decimal myidGreen = Convert.ToDecimal(gettotal1Green);
            TotTaxable_txt.Text = myidGreen.ToString("0.00");
            FinalTaxableamt_txt.Text = myidGreen.ToString("0.00");

            // The SGST, CGST, IGST and cess totals use the same sum-and-format pattern over cells
            // 8, 10, 12 and 14.
            decimal andrew = 0;
            for (var i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                andrew += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
            }
            string neely = andrew.ToString();
            decimal suraj = Convert.ToDecimal(neely);
            SGSTTot_txt.Text = suraj.ToString("0.00");

            decimal Vijay = 0;
            for (var i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                Vijay += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
            }
            string Sairam = Vijay.ToString();
            decimal Maha = Convert.ToDecimal(Sairam);
            CGSTTot_txt.Text = Maha.ToString("0.00");

            decimal Pavi = 0;
            for (var i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                Pavi += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
            }
            string Asritha = Pavi.ToString();
            decimal pbaby = Convert.ToDecimal(Asritha);
            IGSTTot_txt.Text = pbaby.ToString("0.00");


            decimal sampath = 0;
            for (var i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                sampath += Convert.ToDecimal(dataGridView1.Rows[i].Cells[14].Value);
            }
            string kathe = sampath.ToString();
            decimal sudha = Convert.ToDecimal(kathe);
            CessTot_txt.Text = sudha.ToString("0.00");


            // The item count is the number of grid rows, not the sum of quantities.
            int totqty = dataGridView1.Rows.Count;
            NoOfItems_txt.Text = totqty.ToString();
            decimal k = 0;
            decimal jn = 0;
            decimal d6 = 0;
            decimal fb = 0;
            decimal fg = 0;
            decimal kn = 0;
            decimal gf = 0;
            decimal ka = 0;
            decimal la = 0;
            decimal ja = 0;


            // Splits SGST amounts (cell 8) by the rate text in cell 7. The match is on exact text,
            // so "2.50" or "6.0" is not taken as a listed rate. Such a row is left out of every
            // bucket and raises a warning, once per row. A null rate cell throws on ToString.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                string cc = dataGridView1.Rows[i].Cells[7].Value.ToString();
                if (cc == "0")
                {
                    kn += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                }
                else if (cc == "2.5")
                {
                    gf += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                }
                else if (cc == "6")
                {
                    ka += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                }
                else if (cc == "9")
                {
                    la += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                }
                else if (cc == "14")
                {
                    ja += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                }
                else
                {
                    MessageBox.Show("Invalid Vat Percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            // Only the five listed rates get a box. A row with any other rate still counts in
            // SGSTTot_txt but appears in none of these.
            SGST0_txt.Text = kn.ToString("0.00");
            SGST6_txt.Text = ka.ToString("0.00");
            SGST14_txt.Text = ja.ToString("0.00");
            SGST9_txt.Text = la.ToString("0.00");
            SGST25_txt.Text = gf.ToString("0.00");


            decimal ed = 0;
            decimal ed11 = 0;
            decimal av11 = 0;
            decimal df = 0;
            decimal jj = 0;
            decimal jn1 = 0;
            decimal gh = 0;
            decimal ed112 = 0;
            decimal gf1 = 0;
            decimal hj = 0;
            // The CGST buckets use the same rate texts as SGST (0, 2.5, 6, 9, 14) on cells 9 and
            // 10. A row with an unlisted rate warns again here, so one such row can raise a
            // warning from each of the three loops.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                string cc = dataGridView1.Rows[i].Cells[9].Value.ToString();
                if (cc == "0")
                {
                    jn1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                }
                else if (cc == "2.5")
                {
                    ed += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                }
                else if (cc == "6")
                {
                    ed11 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                }
                else if (cc == "9")
                {
                    av11 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                }
                else if (cc == "14")
                {
                    df += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                }
                else
                {
                    MessageBox.Show("Invalid Vat Percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            CGST0_txt.Text = jn1.ToString("0.00");
            CGST6_txt.Text = ed11.ToString("0.00");
            CGST14_txt.Text = df.ToString("0.00");
            CGST9_txt.Text = av11.ToString("0.00");
            CGST25_txt.Text = ed.ToString("0.00");


            decimal gtd = 0;
            decimal io = 0;
            decimal ji = 0;
            decimal ytr = 0;
            decimal jy = 0;
            decimal jh = 0;
            decimal io1 = 0;
            decimal ji1 = 0;
            decimal ytr1 = 0;
            decimal jy1 = 0;
            // The IGST buckets use the rate texts 0, 5, 12, 18 and 28 from cell 11, each twice the
            // matching SGST or CGST rate, on the amounts in cell 12.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                string cc = dataGridView1.Rows[i].Cells[11].Value.ToString();
                if (cc == "0")
                {
                    jh += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                }
                else if (cc == "5")
                {
                    io += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                }
                else if (cc == "12")
                {
                    ji += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                }
                else if (cc == "18")
                {
                    ytr += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                }
                else if (cc == "28")
                {
                    jy += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                }
                else
                {
                    MessageBox.Show("Invalid Vat Percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                }
            }
            IGST0_txt.Text = jh.ToString("0.00");
            IGST12_txt.Text = ji.ToString("0.00");
            IGST28_txt.Text = jy.ToString("0.00");
            IGST18_txt.Text = ytr.ToString("0.00");
            IGST5_txt.Text = io.ToString("0.00");
            // cess1_txt shows the same cess sum already shown in CessTot_txt.
            decimal hu = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                hu += Convert.ToDecimal(dataGridView1.Rows[i].Cells[14].Value);
            }
            cess1_txt.Text = hu.ToString("0.00");

            // The entry fields are cleared even after a rejected entry or a caught exception, so
            // the user must type them again. Disc % goes back to "0", as Clear() sets it, so Enter
            // there works the next line out (an empty one is skipped and left unworked).
            ProdId1_txt.Text = "";
            BarCode_txt.Text = "";
            ProductName_combo.Text = null;
            Category_Combo.Text = null;
            HSN_txt.Text = "";
            MRP_txt.Text = "";
            UnitPrice1_txt.Text = "";
            SalesPrice_txt.Text = "";
            ShachetQty_txt.Text = "";
            DisPerc_txt.Text = "0";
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
            PreTax_lbl.Text = "0.00";
            // The discount percent defaults to "0", so the recalculations below and the parse
            // after them see a number. RecalculateBillWiseGST and Disc run only after all grid
            // totals above are written.
            if (string.IsNullOrWhiteSpace(Discount_txt.Text)) Discount_txt.Text = "0";
            RecalculateBillWiseGST();
            Disc();
            // Recalculate final discount
            decimal currentTotal = 0;
            // The discount base depends on gstmethod: "Excluding" uses the taxable total, and any
            // other value uses the pre-discount total.
            if (gstmethod == "Excluding")
                decimal.TryParse(TotTaxable_txt.Text, out currentTotal);
            else
                decimal.TryParse(pretotal_txt.Text, out currentTotal);

            decimal discPerc = 0;
            decimal.TryParse(Discount_txt.Text, out discPerc);

            // A base of 1000 with 5 percent gives 50.00. If either parse fails or gives zero, the
            // result is "0.00". Math.Round uses banker's rounding by default, so 12.345 becomes
            // 12.34.
            if (currentTotal > 0 && discPerc > 0)
            {
                decimal finalDiscAmt = (currentTotal * discPerc) / 100;
                FinalDisocunt_txt.Text = Math.Round(finalDiscAmt, 2).ToString("0.00");
            }
            else
            {
                FinalDisocunt_txt.Text = "0.00";
            }


            // Unchecks checkBox1 and re-enables it along with the four SGST and CGST boxes for the
            // next line. Focus then returns to the product name.
            checkBox1.Checked = false;
            checkBox1.Enabled = true;
            CurCGSTPerc_txt.Enabled = true;
            CurCGSTAmt_txt.Enabled = true;
            CurSGSTAmt_txt.Enabled = true;
            CurSGSTPerc_txt.Enabled = true;
       
            ProductName_combo.Focus();
        }
    }
}
