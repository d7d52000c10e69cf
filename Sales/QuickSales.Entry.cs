/*
 * Runs the quick-sale screen's entry side. The constructor fills the product combo and lists held
 * sales, and Enter in the quantity box adds a grid row and recomputes the totals. The save button
 * writes the sale to the temp-sales tables, optionally lowers stock, and prints the bill. The A5
 * page handler in the other part of this class reads the grid, the labels and the fields declared
 * here, so the save must set SalesSerialNo and print before it clears the screen. getshopinfo is
 * called from that page handler, not from the save.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    // The quick (temp) sale's own fields, start, shop details, line add and save, written after
    // their twins in Quotationentry and SalesEntryNew: a quick sale has no GST, its lines are
    // typed or picked by name, and it is kept in the temp-sales tables that SalesEntryNew
    // reloads as a held sale; the screen lists those sales and opens one there.
    public partial class QuickSales : Form
    {
        /// <summary>
        /// Passed on to SalesEntryNew when a held sale is opened.
        /// </summary>
        string role;
        string username;
        /// <summary>
        /// Shop header, bank, terms and QR fields are filled by getshopinfo and read only by the A5
        /// page handler; each keeps its last value when its table has no row.
        /// </summary>
        string shopname = "";
        string Shopname1 = "";
        string doorno = "";
        string address = "";
        string area2 = "";
        string place = "";
        string pincode = "";
        string shopcontact = "";
        string gstno = "";
        string licenseno = "";
        string shopnamefontsize = "";
        string BankName = "";
        string AccountNo = "";
        string IfscCode = "";
        string UPI = "";
        string MerchantName = "";
        string Description1 = "";
        string Description2 = "";
        string qrstatus = "";
        string qramtstatus = "";
        /// <summary>
        /// Set by the save before printing, so the page handler prints the number the sale was
        /// stored under.
        /// </summary>
        string SalesSerialNo = "";
        /// <summary>
        /// The category, MRP and HSN of the item last looked up by exact name; they stay until the
        /// next line is added, which stores them and resets them.
        /// </summary>
        string prodcat = "";
        string prodmrp = "0";
        string prodhsn = "";
        /// <summary>
        /// Print cursor kept across PrintPage calls: m is the next grid row, pg the page number,
        /// and serialno01 the printed line number.
        /// </summary>
        int m = 0;
        int pg = 1;
        int serialno01 = 1;
        /// <summary>
        /// Set from the logo bytes each time a page is printed.
        /// </summary>
        Image logoimg;
        /// <summary>
        /// With this flag, amounts drawn at an x position end there, so columns line up on their
        /// right edge.
        /// </summary>
        StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);

        public QuickSales(string role, string username)
        {
            InitializeComponent();

            DataBase DB = new DataBase();
            // Runs before any query on DataBase.con below.
            DB.db();

            this.role = role;
            this.username = username;

            // The product names the combo offers, as in the sales screens' item list.
            SqlCommand cmd = new SqlCommand("select distinct name from Item_tbl ", DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // Only the typed text is used later, so a name not in this list can still be sold
                // at a typed price.
                ProdName1_txt.Items.Add(dr[0]);
            }
            // Fills the held-sales grid with the columns the double-click reads by name.
            tempsales();
        }

        /// <summary>
        /// Lists the sales kept in the temp-sales tables, quick sales and bills held on the
        /// new-sale screen, newest first.
        /// </summary>
        void tempsales()
        {
            // These column names must match the cell names read in TempSales_Grid_CellDoubleClick.
            SqlDataAdapter da = new SqlDataAdapter("select serialno,cusname,Contact,cuscard,finalamount from TempSalesRound_tbl order by id desc", DataBase.con);
            DataTable dt = new DataTable();
            da.Fill(dt);
            TempSales_Grid.DataSource = dt;
        }

        /// <summary>
        /// A double-click on a listed sale brings it back on the new-sale screen, which reloads it
        /// from the temp-sales tables by its number, customer and contact; the list is read again
        /// when that screen closes, as its save takes the sale off the tables.
        /// </summary>
        private void TempSales_Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = TempSales_Grid.Rows[e.RowIndex];
            SalesEntryNew held = new SalesEntryNew(role, role, username, row.Cells["serialno"].Value.ToString(), row.Cells["cusname"].Value.ToString(), row.Cells["Contact"].Value.ToString(), row.Cells["cuscard"].Value.ToString(), "Tempsales");
            // The IsDisposed check skips the refresh if this screen was closed before the held
            // sale.
            held.FormClosed += (s, a) => { if (!IsDisposed) tempsales(); };
            held.Show();
        }

        /// <summary>
        /// Loads the shop header, bank, terms, font size and QR settings the A5 bill prints, each
        /// from the first row of its table.
        /// </summary>
        void getshopinfo()
        {
            try
            {
                // Only the first row of each table is read.
                SqlCommand cmd2 = new SqlCommand("select * from PrintInfo_tbl ", DataBase.con);
                SqlDataReader dr2 = cmd2.ExecuteReader();
                if (dr2.Read())
                {
                    shopname = dr2["shopname"].ToString();
                    doorno = dr2["doorno"].ToString();
                    address = dr2["area"].ToString();
                    area2 = dr2["area2"].ToString();
                    gstno = dr2["gstno"].ToString();
                    pincode = dr2["pincode"].ToString();
                    shopcontact = dr2["contact"].ToString();
                    place = dr2["city"].ToString();
                    Shopname1 = dr2["Shopname1"].ToString();
                    licenseno = dr2["licenseno"].ToString();
                }

                SqlCommand cmd4 = new SqlCommand("select * from BankDetails_tbl ", DataBase.con);
                SqlDataReader dr4 = cmd4.ExecuteReader();
                if (dr4.Read())
                {
                    BankName = dr4["BankName"].ToString();
                    AccountNo = dr4["AccountNo"].ToString();
                    IfscCode = dr4["IfscCode"].ToString();
                    UPI = dr4["upilink"].ToString();
                    MerchantName = dr4["AccountHolderName"].ToString();
                }

                SqlCommand cmd5 = new SqlCommand("select * from  Terms_conditions_tbl ", DataBase.con);
                SqlDataReader dr5 = cmd5.ExecuteReader();
                if (dr5.Read())
                {
                    Description1 = dr5["Description1"].ToString();
                    Description2 = dr5["Description2"].ToString();
                }

                SqlCommand cmd9 = new SqlCommand("select * from FontSize_tbl where columnname = 'Shopname1'", DataBase.con);
                SqlDataReader dr9 = cmd9.ExecuteReader();
                if (dr9.Read())
                {
                    shopnamefontsize = dr9["fontsize"].ToString();
                }

                SqlCommand cmd11 = new SqlCommand("select * from salesPrintersetting_tbl where type='QRCode'   ", DataBase.con);
                SqlDataReader dr11 = cmd11.ExecuteReader();
                if (dr11.Read())
                {
                    // The status is read by column position 2, not by name.
                    qrstatus = dr11[2].ToString();
                }

                SqlCommand cmd12 = new SqlCommand("select * from salesPrintersetting_tbl where type='QRCode with Amount'   ", DataBase.con);
                SqlDataReader dr12 = cmd12.ExecuteReader();
                if (dr12.Read())
                {
                    qramtstatus = dr12[2].ToString();
                }
            }
            catch (Exception ex)
            {
                // A failure stops the remaining lookups, and their fields keep their earlier
                // values.
                MessageBox.Show("Exception " + ex);
            }
        }

        /// <summary>
        /// Enter in the quantity box puts the line on the bill: the name, the price (the item's
        /// sale price or one typed for a name not in the item list), the quantity, their amount and
        /// the item's MRP, HSN and tax rates; then the totals are worked out again and the next
        /// line starts.
        /// </summary>
        private void ShachetQty_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    // A quantity of exactly "0" is refused, but other text reaches the conversion
                    // below. Non-numeric input throws there and goes to the catch, so no row is
                    // added.
                    if (ProdName1_txt.Text == "" || UnitPrice1_txt.Text == "" || ShachetQty_txt.Text == "" || ShachetQty_txt.Text == "0")
                    {
                        MessageBox.Show("Kindly Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Price 12.50 and quantity 3 give 37.50.
                    decimal amount = Convert.ToDecimal(UnitPrice1_txt.Text) * Convert.ToDecimal(ShachetQty_txt.Text);
                    int n = SaleBill1_Grid.Rows.Add();
                    DataGridViewRow r = SaleBill1_Grid.Rows[n];
                    r.Cells["ProductName"].Value = ProdName1_txt.Text;
                    r.Cells["cat"].Value = prodcat;
                    r.Cells["Qty"].Value = ShachetQty_txt.Text;
                    // An empty MRP is stored as 0.00.
                    r.Cells["mrprate"].Value = Convert.ToDecimal(prodmrp == "" ? "0" : prodmrp).ToString("0.00");
                    r.Cells["Price"].Value = Convert.ToDecimal(UnitPrice1_txt.Text).ToString("0.00");
                    r.Cells["Amount"].Value = amount.ToString("0.00");
                    r.Cells["Hsn"].Value = Hsn_txt.Text;
                    r.Cells["cgstperc"].Value = CurCGSTPerc_txt.Text == "" ? "0" : CurCGSTPerc_txt.Text;
                    r.Cells["sgstperc"].Value = CurSGSTPerc_txt.Text == "" ? "0" : CurSGSTPerc_txt.Text;

                    // The final amount is the plain sum of every line's Amount; discount and
                    // redeem are not taken off here.
                    decimal total = 0;
                    foreach (DataGridViewRow row in SaleBill1_Grid.Rows)
                    {
                        total += Convert.ToDecimal(row.Cells["Amount"].Value);
                    }
                    NoOfItem1_lbl.Text = SaleBill1_Grid.Rows.Count.ToString();
                    FinalAmount1_lbl.Text = total.ToString("0.00");
                    // Paid starts equal to the total, so the sale counts as fully paid unless the
                    // box is changed.
                    PaidAmount_txt.Text = total.ToString("0.00");

                    ProdName1_txt.Text = "";
                    UnitPrice1_txt.Text = "";
                    // The quantity box is reset to 1 for the next line.
                    ShachetQty_txt.Text = "1";
                    Hsn_txt.Text = "";
                    CurCGSTPerc_txt.Text = "";
                    CurSGSTPerc_txt.Text = "";
                    prodcat = "";
                    // MRP goes back to "0" so a typed name on the next line does not carry this
                    // item's MRP.
                    prodmrp = "0";
                    prodhsn = "";
                    ProdName1_txt.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex);
            }
        }

        /// <summary>
        /// Saves the quick sale under the next temp-sales number: one TempSalesRound_tbl row with
        /// the totals and one TempSalesDetails_tbl row a line, takes the quantities off the item
        /// and its stock lot where the shop keeps stock (Permissions_tbl row 2 "true"), prints the
        /// A5 bill when sales printing is on, and starts the next sale. As in the sales bill, an
        /// unpaid balance needs a customer name.
        /// </summary>
        private void Save1_btn_Click(object sender, EventArgs e)
        {
            try
            {
                if (SaleBill1_Grid.Rows.Count != 0)
                {
                    decimal finalll = Convert.ToDecimal(FinalAmount1_lbl.Text);
                    decimal paid = Convert.ToDecimal(PaidAmount_txt.Text == "" ? "0" : PaidAmount_txt.Text);
                    // A final of 500 with 300 paid needs a customer name; with the name it is
                    // saved with 200 remaining.
                    if (finalll <= paid || CustomerName1_txt.Text != "")
                    {
                        SqlCommand cmdlast = new SqlCommand("select top 1 serialno from TempSalesSerial_tbl order by serialno desc", DataBase.con);
                        // An empty serial table makes ExecuteScalar return null, which
                        // Convert.ToInt64 turns into 0, so the first sale is 1.
                        long serialno = Convert.ToInt64(cmdlast.ExecuteScalar()) + 1;
                        // The new number is written at once so the next save reads it as the last
                        // one.
                        SqlCommand cmdserial = new SqlCommand("insert into TempSalesSerial_tbl values(@serialno)", DataBase.con);
                        cmdserial.Parameters.AddWithValue("@serialno", serialno);
                        cmdserial.ExecuteNonQuery();
                        SalesSerialNo = serialno.ToString();
                        // Stored as yyyy-MM-dd text in both tables.
                        string dt = Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd");

                        decimal amount = 0;
                        foreach (DataGridViewRow row in SaleBill1_Grid.Rows)
                        {
                            amount += Convert.ToDecimal(row.Cells["Amount"].Value);
                        }
                        // No tax is stored: the tax totals and roundoff are 0, gstmethod is
                        // 'NonGst', and taxable equals the line sum. Contact is stored empty, and
                        // that is the value the held-sales list later passes on.
                        string qry = "insert into TempSalesRound_tbl(serialno,dt,cusname,itemcount,amount,discount,roundoff,finalamount,paid,remaining,cashtype,totcgst,totsgst,totigst,taxable,time,redeem,SalesSerialno,Contact,gstmethod,PreTaxableAmt,SalesType) values(@serialno,@dt,@cusname,@itemcount,@amount,@discount,0,@finalamount,@paid,@remaining,'',0,0,0,@amount,@time,@redeem,@serialno,'','NonGst',@amount,'Retail')";
                        SqlCommand cmd = new SqlCommand(qry, DataBase.con);
                        cmd.Parameters.AddWithValue("@serialno", SalesSerialNo);
                        cmd.Parameters.AddWithValue("@dt", dt);
                        cmd.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                        cmd.Parameters.AddWithValue("@itemcount", NoOfItem1_lbl.Text);
                        cmd.Parameters.AddWithValue("@amount", amount);
                        cmd.Parameters.AddWithValue("@discount", Discount1_txt.Text);
                        cmd.Parameters.AddWithValue("@finalamount", finalll);
                        cmd.Parameters.AddWithValue("@paid", paid);
                        // An overpayment stores 0 remaining rather than a negative value.
                        cmd.Parameters.AddWithValue("@remaining", finalll > paid ? finalll - paid : 0);
                        cmd.Parameters.AddWithValue("@time", DateTime.Now);
                        cmd.Parameters.AddWithValue("@redeem", Redeem1_txt.Text);
                        cmd.ExecuteNonQuery();

                        SqlCommand chkcmd = new SqlCommand("select * from Permissions_tbl where id=2", DataBase.con);
                        SqlDataReader chkrdr = chkcmd.ExecuteReader();
                        // The value must be exactly the string "true"; a missing row means no
                        // stock change.
                        bool keepstock = chkrdr.Read() && chkrdr[1].ToString() == "true";
                        foreach (DataGridViewRow row in SaleBill1_Grid.Rows)
                        {
                            string prodname = row.Cells["ProductName"].Value.ToString();
                            string qty = row.Cells["Qty"].Value.ToString();
                            string qry1 = "insert into TempSalesDetails_tbl(serialno,cusname,dt,prodname,mrp,unitprc,qty,amount,cgstperc,cgstamount,sgstperc,sgstamount,taxable,cessperc,cessamount,curdis,box,shachet,igstperc,igstamount,disamnt,prodid,SalesSerialno,Hsn) values(@serialno,@cusname,@dt,@prodname,@mrp,@unitprc,@qty,@amount,@cgstperc,0,@sgstperc,0,@amount,0,0,0,0,0,0,0,0,0,@serialno,@Hsn)";
                            SqlCommand cmd1 = new SqlCommand(qry1, DataBase.con);
                            cmd1.Parameters.AddWithValue("@serialno", SalesSerialNo);
                            cmd1.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                            cmd1.Parameters.AddWithValue("@dt", dt);
                            cmd1.Parameters.AddWithValue("@prodname", prodname);
                            cmd1.Parameters.AddWithValue("@mrp", row.Cells["mrprate"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@unitprc", row.Cells["Price"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@qty", qty);
                            cmd1.Parameters.AddWithValue("@amount", row.Cells["Amount"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@cgstperc", row.Cells["cgstperc"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@sgstperc", row.Cells["sgstperc"].Value.ToString());
                            // A row whose Hsn cell is null is stored with an empty HSN.
                            cmd1.Parameters.AddWithValue("@Hsn", (row.Cells["Hsn"].Value ?? "").ToString());
                            cmd1.ExecuteNonQuery();

                            if (keepstock)
                            {
                                // The item's stock, and the stock lot the sales screens sell from:
                                // as the new-sale screen picks a lot for an item, the newest lot
                                // of that name with stock left.
                                SqlCommand cmd5 = new SqlCommand("update item_tbl set qty=isnull(qty,0)-@qty where name=@name update StockMng_tbl set curstock=curstock-@qty where barcode=(select top 1 barcode from StockMng_tbl where prodname=@name and curstock!=0 order by id desc)", DataBase.con);
                                // The item update matches every Item_tbl row with this name and
                                // none for a typed name. When no lot of that name has stock left,
                                // the subquery finds nothing and no lot changes.
                                cmd5.Parameters.AddWithValue("@qty", Convert.ToDouble(qty));
                                cmd5.Parameters.AddWithValue("@name", prodname);
                                cmd5.ExecuteNonQuery();
                            }
                        }

                        // The bill prints only when a 'Sales' setting row has Status 'Yes'.
                        SqlCommand cmd9 = new SqlCommand("select * from salesPrintersetting_tbl where type='Sales' and Status = 'Yes'", DataBase.con);
                        SqlDataReader rdr9 = cmd9.ExecuteReader();
                        if (rdr9.Read())
                        {
                            SqlCommand cmd200 = new SqlCommand("select printer from KitchenPrinter_tbl where type='Sales'", DataBase.con);
                            object salesprinter = cmd200.ExecuteScalar();
                            if (salesprinter != null)
                            {
                                // This changes the Windows default printer for the user, and Print
                                // below uses that default.
                                printer.SetDefaultPrinter(salesprinter.ToString());
                            }
                            // Printing runs before the grid and labels are cleared, because the
                            // page handler reads them and SalesSerialNo.
                            A5NONGSTPRINT.Print();
                        }

                        MessageBox.Show("Successfully Saved...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Discount and redeem boxes are left as they are.
                        SaleBill1_Grid.Rows.Clear();
                        CustomerName1_txt.Text = "";
                        NoOfItem1_lbl.Text = "0";
                        FinalAmount1_lbl.Text = "0.00";
                        PaidAmount_txt.Text = "0";
                        // Re-reads the list so the sale just saved appears at the top.
                        tempsales();
                        ProdName1_txt.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Kindly Enter Your PaidAmount (or)  Enter CustomerName..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    // An empty grid has nothing to save.
                    MessageBox.Show("Kindly Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ProdName1_txt.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex);
            }
        }
    }
}
