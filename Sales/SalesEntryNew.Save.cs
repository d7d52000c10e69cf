/*
 * Saves a new sale bill to the database, holds an unfinished bill in the temp-sales tables, drops
 * selected lines from the bill grid, and exports the bill as a PDF file. The save handler reads
 * everything from the form's controls and the SaleBill1_Grid rows, then writes the header, the
 * line rows, stock, payment, points, day sheet and log in that order over the shared DataBase.con
 * connection. It prints and sends the invoice only after all rows are written, because ConvertPDF
 * and the print documents draw the bill as it stands on screen. The hold handler writes the same
 * grid to the temp tables under its own serial sequence. The delete handler only changes the grid
 * and the totals on screen.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Data.SqlClient;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace SalesShop.Sales
{
    // The new-sale screen's save, hold, delete and PDF export, written after their twins in
    // SalesEdit: where the edit rewrites a saved bill, a new sale takes the next serial number and
    // inserts the bill; a held bill goes into the temp-sales tables instead.
    public partial class SalesEntryNew : Form
    {
        /// <summary>
        /// Saves the bill as a new sale: reserves the serial number shown, writes the
        /// SalesRound_tbl header and one SalesDetails_tbl row a line, takes the quantities off
        /// stock, records the payment, loyalty points, the day sheet and the log, then prints and
        /// sends the invoice, and opens the next bill.
        /// </summary>
        private async void Save1_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Shop details are read first, so shopname and shopcontact are set before the
                // message text sent to the customer is built further down.
                getshopinfo();
                Cursor.Current = Cursors.WaitCursor;

                // The single & evaluates all three tests. The save needs an amount, at least one
                // line and a shown serial number; if any is missing, nothing is written.
                if (NetAmount1_txt.Text != "" & SaleBill1_Grid.Rows.Count != 0 & SerialNo_txt.Text != "")
                {
                    decimal finalll = Convert.ToDecimal(FinalAmount1_lbl.Text);
                    // PaidAmount_txt must hold a number. Blank or non-numeric text throws here,
                    // and the catch at the end shows the exception before anything is written.
                    decimal paid = Convert.ToDecimal(PaidAmount_txt.Text);

                    // A bill is accepted either when it is paid in full or when a customer is
                    // named, which lets a part-paid bill go to that customer. For example, a final
                    // amount of 500 with 300 paid is saved only when CustomerName1_txt has text;
                    // otherwise the message below is shown.
                    if (finalll <= paid || CustomerName1_txt.Text != "")
                    {
                        // The number shown is the last serial of this workstation's table plus
                        // one (Serialno); saving stores it as the table's new last serial.
                        string inserial = "insert into " + table + " values(@serialno)";
                        // The serial row is written before any bill row. The header, line and
                        // day-sheet rows that follow all take serialno from opno2.
                        SqlCommand cmdserial = new SqlCommand(inserial, DataBase.con);
                        cmdserial.Parameters.AddWithValue("@serialno", opno2);
                        cmdserial.ExecuteNonQuery();
                        // Two numbers travel through the save. serialno is the workstation counter
                        // stored in the header's serialno column and the day-sheet text.
                        // SalesSerialNo is the shown number, used for the header's SalesSerialno,
                        // the payment row and the PDF file name.
                        serialno = opno2.ToString();
                        SalesSerialNo = SerialNo_txt.Text;

                        // Per-rate tax sums, keyed by the rate texts the grid holds.
                        string[] halfrates = { "0", "2.5", "6", "9", "14" };
                        string[] fullrates = { "0", "5", "12", "18", "28" };
                        decimal[] cgst = new decimal[5], sgst = new decimal[5], igst = new decimal[5];
                        decimal sumtaxable = 0, sumcgst = 0, sumsgst = 0, sumcess = 0;
                        foreach (DataGridViewRow row in SaleBill1_Grid.Rows)
                        {
                            // Rates are matched as exact text against the lists above. A CGST rate
                            // of "9" gives index 3, so its amount adds to cgst[3], which later
                            // becomes @cgst9. A rate text outside the list shows the message and
                            // adds to no slab, but that row still counts in the overall sums
                            // below.
                            int c = Array.IndexOf(halfrates, row.Cells["cgstperc"].Value.ToString());
                            int s = Array.IndexOf(halfrates, row.Cells["sgstperc"].Value.ToString());
                            int g = Array.IndexOf(fullrates, row.Cells["cessperc"].Value.ToString());
                            // On an IGST bill only the cess columns are used. A cessperc of "18"
                            // gives index 3 and adds the row's cessamount to igst[3], which is
                            // sent as @igst18.
                            if (IGST_Check.Checked == true)
                            {
                                if (g < 0) { MessageBox.Show("Invalid Vat Percentage.."); }
                                else { igst[g] += Convert.ToDecimal(row.Cells["cessamount"].Value); }
                            }
                            else
                            {
                                if (c < 0 || s < 0) { MessageBox.Show("Invalid Vat Percentage.."); }
                                else
                                {
                                    cgst[c] += Convert.ToDecimal(row.Cells["cgstamount"].Value);
                                    sgst[s] += Convert.ToDecimal(row.Cells["sgstamount"].Value);
                                }
                            }
                            // These sums cover every row, whatever its rate, and they become the
                            // header's CGST, SGST and cess totals. sumtaxable is stored separately
                            // as PreTaxableAmt.
                            sumtaxable += Convert.ToDecimal(row.Cells["taxable"].Value);
                            sumcgst += Convert.ToDecimal(row.Cells["cgstamount"].Value);
                            sumsgst += Convert.ToDecimal(row.Cells["sgstamount"].Value);
                            sumcess += Convert.ToDecimal(row.Cells["cessamount"].Value);
                        }
                        getcgsttotal1 = sumcgst;
                        getsgsttotal1 = sumsgst;
                        getcesstotal1 = sumcess;

                        // Blank discount, round-off and redeem fields are set to "0" on screen
                        // before use. Redeem1_txt is converted to a decimal again in the points
                        // update, where blank text would throw.
                        if (Redeem1_txt.Text == "")
                        {
                            Redeem1_txt.Text = "0";
                        }
                        if (Discount1_txt.Text == "")
                        {
                            Discount1_txt.Text = "0";
                        }
                        if (RoundOff1_txt.Text == "")
                        {
                            RoundOff1_txt.Text = "0";
                        }

                        // Named columns let the header row list its columns in any order. The tax
                        // slab parameters are added in the loop further down.
                        string qry = "insert into SalesRound_tbl(serialno,dt,cusname,itemcount,amount,discount,roundoff,finalamount,paid,remaining,savval,cuscard,cashtype,addres,state,statecode,gstno,transport,cgst0,cgst25,cgst6,cgst9,cgst14,sgst0,sgst25,sgst6,sgst9,sgst14,igst0,igst5,igst12,igst18,igst28,cess,totcgst,totsgst,totigst,taxable,time,redeem,SalesSerialno,Contact,gstmethod,PreTaxableAmt,SalesType) values(@serialno,@dt,@cusname,@itemcount,@amount,@discount,@roundoff,@finalamount,@paid,@remaining,@savval,@cuscard,@cashtype,@addres,@state,@statecode,@gstno,@transport,@cgst0,@cgst25,@cgst6,@cgst9,@cgst14,@sgst0,@sgst25,@sgst6,@sgst9,@sgst14,@igst0,@igst5,@igst12,@igst18,@igst28,@cess,@totcgst,@totsgst,@totigst,@taxable,@time,@redeem,@SalesSerialno,@Contact,@gstmethod,@PreTaxableAmt,@SalesType)";
                        SqlCommand cmd = new SqlCommand(qry, DataBase.con);
                        cmd.Parameters.AddWithValue("@serialno", serialno);
                        // The bill date is stored as yyyy-MM-dd text from the picker. The header's
                        // time column takes the clock time when the save runs.
                        cmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        cmd.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                        cmd.Parameters.AddWithValue("@itemcount", NoOfItem1_lbl.Text);
                        cmd.Parameters.AddWithValue("@amount", SubTotal1_txt.Text);
                        cmd.Parameters.AddWithValue("@discount", Discount1_txt.Text);
                        cmd.Parameters.AddWithValue("@roundoff", RoundOff1_txt.Text);
                        cmd.Parameters.AddWithValue("@finalamount", FinalAmount1_lbl.Text);
                        cmd.Parameters.AddWithValue("@paid", PaidAmount_txt.Text);
                        cmd.Parameters.AddWithValue("@remaining", Remaining_txt.Text == "" ? "0" : Remaining_txt.Text);
                        cmd.Parameters.AddWithValue("@savval", (object)saveval ?? "");
                        cmd.Parameters.AddWithValue("@cuscard", CusID1_txt.Text);
                        cmd.Parameters.AddWithValue("@cashtype", PaymentType_txt.Text);
                        cmd.Parameters.AddWithValue("@addres", Address1_txt.Text);
                        cmd.Parameters.AddWithValue("@state", State_txt.Text);
                        cmd.Parameters.AddWithValue("@statecode", StateCode_txt.Text);
                        cmd.Parameters.AddWithValue("@gstno", GST_txt.Text);
                        cmd.Parameters.AddWithValue("@transport", ModeOfTransport_txt.Text);
                        // SQL parameter names cannot contain a dot, so the 2.5 percent slab is
                        // named 25 and the columns read cgst25 and sgst25. Index r pairs
                        // halfrates[r] with slab[r] and fullrates[r] with islab[r].
                        string[] slab = { "0", "25", "6", "9", "14" };
                        string[] islab = { "0", "5", "12", "18", "28" };
                        for (int r = 0; r < 5; r++)
                        {
                            cmd.Parameters.AddWithValue("@cgst" + slab[r], cgst[r]);
                            cmd.Parameters.AddWithValue("@sgst" + slab[r], sgst[r]);
                            cmd.Parameters.AddWithValue("@igst" + islab[r], igst[r]);
                        }
                        // As in the edit: on an IGST bill the cess columns carry the IGST, so the
                        // cess total is the IGST total; otherwise it is the cess.
                        cmd.Parameters.AddWithValue("@cess", IGST_Check.Checked ? 0 : getcesstotal1);
                        cmd.Parameters.AddWithValue("@totcgst", IGST_Check.Checked ? 0 : getcgsttotal1);
                        cmd.Parameters.AddWithValue("@totsgst", IGST_Check.Checked ? 0 : getsgsttotal1);
                        cmd.Parameters.AddWithValue("@totigst", IGST_Check.Checked ? getcesstotal1 : 0);
                        cmd.Parameters.AddWithValue("@taxable", FinalTaxableAmt_txt.Text);
                        cmd.Parameters.AddWithValue("@time", DateTime.Now);
                        cmd.Parameters.AddWithValue("@redeem", Redeem1_txt.Text);
                        cmd.Parameters.AddWithValue("@SalesSerialno", (object)SalesSerialNo ?? "");
                        cmd.Parameters.AddWithValue("@Contact", Contact1_txt.Text);
                        cmd.Parameters.AddWithValue("@gstmethod", (object)gstmethod ?? "");
                        // PreTaxableAmt is the sum of the grid's taxable cells, while @taxable
                        // above stores the figure shown in FinalTaxableAmt_txt. The two can differ
                        // after bill-level discounts.
                        cmd.Parameters.AddWithValue("@PreTaxableAmt", sumtaxable);
                        cmd.Parameters.AddWithValue("@SalesType", Salestype_txt.Text);
                        cmd.ExecuteNonQuery();

                        foreach (DataGridViewRow row in SaleBill1_Grid.Rows)
                        {
                            // Each grid row becomes one SalesDetails_tbl row, and, when the
                            // permission allows it, one stock decrement. A null cell in these
                            // columns throws on ToString and ends the save in the catch.
                            string prodname = row.Cells["ProductName"].Value.ToString();
                            string prodno = row.Cells["barcode"].Value.ToString();
                            string qty = row.Cells["Qty"].Value.ToString();
                            string mrp = row.Cells["mrprate"].Value.ToString();
                            string cessperc = row.Cells["cessperc"].Value.ToString();
                            string cessamount = row.Cells["cessamount"].Value.ToString();
                            if (mrp == "")
                            {
                                mrp = "0";
                            }
                            //Hsn Value
                            string Hsn = "";
                            // The HSN code is taken from the stock record with this barcode. It
                            // stays empty when no stock row has that barcode.
                            string qry410 = "select * from StockMng_tbl where barcode=@barcode";
                            SqlCommand cmd410 = new SqlCommand(qry410, DataBase.con);
                            cmd410.Parameters.AddWithValue("@barcode", prodno);
                            SqlDataReader rdr410 = cmd410.ExecuteReader();
                            if (rdr410.Read())
                            {
                                Hsn = rdr410["hsn"].ToString();
                            }

                            // The same positional insert as the edit's new lines: on an IGST bill
                            // the CGST, SGST and cess slots get 0 and the grid's cess columns go
                            // into igstperc and igstamount.
                            string qry1 = IGST_Check.Checked == true
                                ? "insert into SalesDetails_tbl values(@serialno,@cusname,@dt,@prodname,@mrp,@unitprc,@qty,@amount, 0, 0 ,0,0,@taxable,0,0,@curdis,@box,@shachet,@cessperc,@cessamount,@disamnt,@prodno,@billno,@Hsn,@purprice)"
                                : "insert into SalesDetails_tbl values(@serialno,@cusname,@dt,@prodname,@mrp,@unitprc,@qty,@amount,@cgstperc,@cgstamount,@sgstperc,@sgstamount,@taxable,@cessperc,@cessamount,@curdis,@box,@shachet,0,0,@disamnt,@prodno,@billno,@Hsn,@purprice)";
                            // Both inserts are positional, so the 25 values must follow the
                            // table's column order exactly. Adding a column to SalesDetails_tbl
                            // means changing both strings.
                            SqlCommand cmd1 = new SqlCommand(qry1, DataBase.con);
                            cmd1.Parameters.AddWithValue("@serialno", serialno);
                            cmd1.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                            cmd1.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                            cmd1.Parameters.AddWithValue("@prodname", prodname);
                            cmd1.Parameters.AddWithValue("@mrp", mrp);
                            cmd1.Parameters.AddWithValue("@unitprc", row.Cells["Price"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@qty", qty);
                            cmd1.Parameters.AddWithValue("@amount", row.Cells["Amount"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@cgstperc", row.Cells["cgstperc"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@cgstamount", row.Cells["cgstamount"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@sgstperc", row.Cells["sgstperc"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@sgstamount", row.Cells["sgstamount"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@taxable", row.Cells["taxable"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@cessperc", cessperc);
                            cmd1.Parameters.AddWithValue("@cessamount", cessamount);
                            cmd1.Parameters.AddWithValue("@curdis", row.Cells["curdis"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@box", row.Cells["box"].Value.ToString());
                            cmd1.Parameters.AddWithValue("@shachet", row.Cells["shachet"].Value.ToString());
                            // An empty discount or purchase price cell is stored as "0" instead of
                            // throwing.
                            cmd1.Parameters.AddWithValue("@disamnt", (row.Cells["DisAmnt"].Value ?? "0").ToString());
                            cmd1.Parameters.AddWithValue("@prodno", prodno);
                            // billno takes the shown serial text, while the line's serialno takes
                            // the workstation counter, so a line can be joined to its header by
                            // either number.
                            cmd1.Parameters.AddWithValue("@billno", SerialNo_txt.Text);
                            cmd1.Parameters.AddWithValue("@Hsn", Hsn);
                            cmd1.Parameters.AddWithValue("@purprice", (row.Cells["purprice"].Value ?? "0").ToString());
                            cmd1.ExecuteNonQuery();

                            // Stock is reduced when the flag in the second column of
                            // Permissions_tbl row id 2 reads exactly "true", as for the edit's new
                            // lines.
                            string chkqry = "select * from Permissions_tbl where id=2";
                            SqlCommand chkcmd = new SqlCommand(chkqry, DataBase.con);
                            SqlDataReader chkrdr = chkcmd.ExecuteReader();
                            if (chkrdr.Read() && chkrdr[1].ToString() == "true")
                            {
                                // Maintain stock in Item Master Page
                                string qry4 = "select * from item_tbl where name=@name";
                                SqlCommand cmd4 = new SqlCommand(qry4, DataBase.con);
                                cmd4.Parameters.AddWithValue("@name", prodname);
                                SqlDataReader rdr4 = cmd4.ExecuteReader();
                                if (rdr4.Read())
                                {
                                    // Item master stock is kept by product name, and a blank
                                    // quantity counts as 0. For example, 3 in stock with 5 sold
                                    // stores -2; nothing stops a negative result.
                                    string prevalue = rdr4["qty"].ToString();
                                    if (prevalue == "")
                                    {
                                        prevalue = "0";
                                    }
                                    double res = Convert.ToDouble(prevalue) - Convert.ToDouble(qty);
                                    string qry5 = "update item_tbl set qty=@qty where name=@name ";
                                    SqlCommand cmd5 = new SqlCommand(qry5, DataBase.con);
                                    cmd5.Parameters.AddWithValue("@qty", res);
                                    cmd5.Parameters.AddWithValue("@name", prodname);
                                    cmd5.ExecuteNonQuery();
                                }

                                // Maintain stock in Stock page
                                string qry40 = "select * from StockMng_tbl where barcode=@barcode";
                                SqlCommand cmd40 = new SqlCommand(qry40, DataBase.con);
                                cmd40.Parameters.AddWithValue("@barcode", prodno);
                                SqlDataReader rdr40 = cmd40.ExecuteReader();
                                if (rdr40.Read())
                                {
                                    // Stock-page stock is kept by barcode. Unlike the item master,
                                    // curstock is not defaulted when blank, so it must hold a
                                    // number.
                                    string prevalue = rdr40["curstock"].ToString();
                                    double res = Convert.ToDouble(prevalue) - Convert.ToDouble(qty);
                                    string qry5 = "update StockMng_tbl set curstock=@curstock where barcode=@barcode ";
                                    SqlCommand cmd5 = new SqlCommand(qry5, DataBase.con);
                                    cmd5.Parameters.AddWithValue("@curstock", res);
                                    cmd5.Parameters.AddWithValue("@barcode", prodno);
                                    cmd5.ExecuteNonQuery();
                                }
                            }
                        }

                        // The payment row the edit and the payment screens read back.
                        string qry181 = "insert into SalesPayment_tbl(Serialno,Cusname,dt,CusId,FinalAmount,PaidAmount,RemainingAmount,description) values(@serialno,@cusname,@dt,@cusid,@FinalAmount,@PaidAmount,@RemainingAmount,'Sales')";
                        SqlCommand cmd181 = new SqlCommand(qry181, DataBase.con);
                        cmd181.Parameters.AddWithValue("@serialno", (object)SalesSerialNo ?? "");
                        cmd181.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                        cmd181.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        cmd181.Parameters.AddWithValue("@cusid", CusID1_txt.Text);
                        // Amounts are stored as two-decimal text, so "450" is written as "450.00".
                        // A blank remaining amount is written as "0.00".
                        cmd181.Parameters.AddWithValue("@FinalAmount", Convert.ToDecimal(FinalAmount1_lbl.Text).ToString("0.00"));
                        cmd181.Parameters.AddWithValue("@PaidAmount", Convert.ToDecimal(PaidAmount_txt.Text).ToString("0.00"));
                        cmd181.Parameters.AddWithValue("@RemainingAmount", Convert.ToDecimal(Remaining_txt.Text == "" ? "0" : Remaining_txt.Text).ToString("0.00"));
                        cmd181.ExecuteNonQuery();

                        // Points and visits change only for a bill with a customer ID that matches
                        // a CustomerDetails_tbl row. Blank points or visits count as 0.
                        if (CusID1_txt.Text != "")
                        {
                            string qry110 = "select points,visits from CustomerDetails_tbl where cusid=@cusid";
                            SqlCommand cmd110 = new SqlCommand(qry110, DataBase.con);
                            cmd110.Parameters.AddWithValue("@cusid", CusID1_txt.Text);
                            SqlDataReader rdr110 = cmd110.ExecuteReader();
                            if (rdr110.Read())
                            {
                                string pt = rdr110[0].ToString();
                                string vt = rdr110[1].ToString();
                                if (pt == "")
                                {
                                    pt = "0";
                                }
                                if (vt == "")
                                {
                                    vt = "0";
                                }
                                decimal count = 0;
                                string qry10 = "select * from Points_tbl";
                                SqlCommand cmd10 = new SqlCommand(qry10, DataBase.con);
                                SqlDataReader rdr10 = cmd10.ExecuteReader();
                                // The first Points_tbl row gives a rate: column 1 points for every
                                // column 2 of bill amount. With 1 point per 100 and a bill of 450,
                                // 4.5 is rounded by Math.Round's default to-even rule to 4.
                                // Without a rate row the bill earns nothing.
                                if (rdr10.Read())
                                {
                                    string point = rdr10[1].ToString();
                                    string amount = rdr10[2].ToString();
                                    decimal finalamount = Convert.ToDecimal(FinalAmount1_lbl.Text) / Convert.ToDecimal(amount);
                                    count = Math.Round(finalamount * Convert.ToDecimal(point), 0);
                                }
                                // Redeemed points come off the balance and the points this bill
                                // earns go on; the visit count goes up by one.
                                decimal final = Math.Round(Convert.ToDecimal(pt) - Convert.ToDecimal(Redeem1_txt.Text) + count, 0);
                                // For example, a balance of 20 with 5 redeemed and 4 earned is
                                // stored as 19, and visits go from 7 to 8.
                                decimal visit = 1 + Convert.ToDecimal(vt);
                                string qry12 = "update CustomerDetails_tbl set points=@points,visits = @visits where cusid=@cusid";
                                SqlCommand cmd12 = new SqlCommand(qry12, DataBase.con);
                                cmd12.Parameters.AddWithValue("@points", final);
                                cmd12.Parameters.AddWithValue("@visits", visit);
                                cmd12.Parameters.AddWithValue("@cusid", CusID1_txt.Text);
                                cmd12.ExecuteNonQuery();
                            }
                        }

                        //daysheet: the row the edit finds again by this description
                        string daysheetqry = "insert into Income_tbl(dt,des,amount) values(@dt,@des,@amount)";
                        SqlCommand daysheetcmd = new SqlCommand(daysheetqry, DataBase.con);
                        daysheetcmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        // This description text, including its double spaces, identifies the
                        // day-sheet row, so any change must keep that exact format. The amount
                        // recorded is what was paid, not the final amount.
                        daysheetcmd.Parameters.AddWithValue("@des", "BillNo:  " + serialno + " -  Customer Name: " + CustomerName1_txt.Text);
                        daysheetcmd.Parameters.AddWithValue("@amount", PaidAmount_txt.Text);
                        daysheetcmd.ExecuteNonQuery();

                        string mainlogin = "Role:" + role + " , UserName:" + username;
                        string qryl = "insert into LogReport_tbl values(@login,'SalesEntry',@time,@des)";
                        SqlCommand cmdl = new SqlCommand(qryl, DataBase.con);
                        cmdl.Parameters.AddWithValue("@login", mainlogin);
                        // The log stores the time as text in the machine's current culture format,
                        // unlike the header's DateTime value.
                        cmdl.Parameters.AddWithValue("@time", System.DateTime.Now.ToString());
                        cmdl.Parameters.AddWithValue("@des", "SalesEntry: " + SerialNo_txt.Text + " " + CustomerName1_txt.Text + " Amount - " + FinalAmount1_lbl.Text);
                        cmdl.ExecuteNonQuery();

                        string qry9 = "select * from salesPrintersetting_tbl where type='Sales' and Status = 'Yes'";
                        SqlCommand cmd9 = new SqlCommand(qry9, DataBase.con);
                        SqlDataReader rdr9 = cmd9.ExecuteReader();
                        // Invoices print only when an active Sales printer setting exists.
                        // Otherwise the save goes straight on to the customer message.
                        if (rdr9.Read())
                        {
                            // The system default printer is switched to salesprinter before the
                            // print documents run.
                            SalesEntryNew.printer.SetDefaultPrinter(salesprinter);

                            string qry200 = "select count from KitchenPrinter_tbl where type='Sales'";
                            SqlCommand cmd200 = new SqlCommand(qry200, DataBase.con);
                            SqlDataReader rdr200 = cmd200.ExecuteReader();
                            if (rdr200.Read())
                            {
                                // The copy count comes from KitchenPrinter_tbl's Sales row. "2"
                                // prints two copies, and 0 or a missing row prints none.
                                for (int count = Convert.ToInt32(rdr200[0].ToString()); count > 0; count--)
                                {
                                    // printstatus picks the layout for each copy. A value other
                                    // than the four named ones prints nothing.
                                    if (printstatus == "3Inch")
                                    {
                                        print3inch.Print();
                                    }
                                    else if (printstatus == "4Inch")
                                    {
                                        print4inch.Print();
                                    }
                                    else if (printstatus == "A4")
                                    {
                                        A4GstPrint.Print();
                                    }
                                    else if (printstatus == "A5")
                                    {
                                        A5Print.Print();
                                    }
                                }
                            }
                        }

                        if (Contact1_txt.Text != "")
                        {
                            string qry21 = "select * from WhatsappConnection_tbl where status = 'Yes'";
                            SqlCommand cmd21 = new SqlCommand(qry21, DataBase.con);
                            SqlDataReader rdr21 = cmd21.ExecuteReader();
                            if (rdr21.Read())
                            {
                                // The PDF is written before the network check, so the file exists
                                // even when no message can be sent.
                                ConvertPDF();
                                if (NetworkInterface.GetIsNetworkAvailable())
                                {
                                    // The values are copied into locals here so the background
                                    // task never touches form controls from another thread. They
                                    // also keep their contents after the screen is reset below.
                                    string phoneNumber = Contact1_txt.Text.Trim();
                                    string cusname = CustomerName1_txt.Text;
                                    string amount = FinalAmount1_lbl.Text;
                                    string billno = SerialNo_txt.Text.Trim();
                                    string messages = $"Dear *{cusname},*\n\n" +
                                        $"Thank you for your purchase.\n\n" +
                                        $"🧾 Bill Number: {billno}\n" +
                                        $"📅 Date: {DateTime.Now:dd-MM-yyyy}\n" +
                                        $"💰 Amount: *₹{amount}*\n\n" +
                                        $"📎 Your Invoice PDF is attached.\n\n" +
                                        $"*{shopname}*\n📞 Contact: {shopcontact}";

                                    // The send runs on a thread-pool task that is not awaited, so
                                    // the save goes on at once and does not wait for a result.
                                    _ = Task.Run(async () =>
                                    {
                                        try
                                        {
                                            var whatsappService = new WhatsAppPdfService();
                                            await whatsappService.CreatePDFFolderAsync(phoneNumber, cusname, amount, TrailID, billno, "Sales", shopname, messages);
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failed send is written to this log file, replacing
                                            // any earlier error, and the save is not stopped.
                                            File.WriteAllText("WhatsAppErrorLog.txt", ex.ToString());
                                        }
                                    });
                                }
                            }
                        }

                        // A held bill brought back is billed now, so it leaves the temp-sales
                        // tables.
                        if (salesstatus == "Tempsales")
                        {
                            // One command runs both deletes in a batch with the same @serialno,
                            // taken from recno.
                            SqlCommand cmdheld = new SqlCommand("delete from TempSalesRound_tbl where serialno=@serialno delete from TempSalesDetails_tbl where serialno=@serialno", DataBase.con);
                            cmdheld.Parameters.AddWithValue("@serialno", (object)recno ?? "");
                            cmdheld.ExecuteNonQuery();
                        }

                        MessageBox.Show("Successfully Saved...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // The next bill starts empty, with the next serial number.
                        Cancel1_btn_Click(sender, e);
                        // The screen is cleared first, then the next serial number is taken and
                        // the grid is prepared. The IGST box is cleared last so the next bill
                        // starts as a CGST/SGST bill.
                        Serialno();
                        prevgrid1();
                        if (IGST_Check.Checked == true)
                        {
                            IGST_Check.Checked = false;
                        }
                    }
                    else
                    {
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
                // Any exception ends the save at the point where it happens. The rows already
                // written stay written, because no transaction wraps these commands.
                MessageBox.Show("Exception " + ex?.ToString());
            }
        }

        /// <summary>
        /// Holds the bill: keeps it in the temp-sales tables under the next TempSalesSerial_tbl
        /// number, as the quick sale does, one TempSalesRound_tbl row with the customer and totals
        /// and one TempSalesDetails_tbl row a line, as getdetails reads them back when the held
        /// bill is opened from the Temp Sales screen; then clears the screen. Stock is taken when
        /// the bill is saved.
        /// </summary>
        private void Tempsave_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the save, holding does not need a shown serial number or a paid amount,
                // so any bill with lines and an amount can be held.
                if (NetAmount1_txt.Text != "" & SaleBill1_Grid.Rows.Count != 0)
                {
                    // The held-bill number is one more than the highest in TempSalesSerial_tbl. An
                    // empty table returns null, and Convert.ToInt64 turns null into 0, so the
                    // first held bill is 1.
                    SqlCommand cmdlast = new SqlCommand("select top 1 serialno from TempSalesSerial_tbl order by serialno desc", DataBase.con);
                    string tempserial = (Convert.ToInt64(cmdlast.ExecuteScalar()) + 1).ToString();
                    SqlCommand cmdserial = new SqlCommand("insert into TempSalesSerial_tbl values(@serialno)", DataBase.con);
                    cmdserial.Parameters.AddWithValue("@serialno", tempserial);
                    cmdserial.ExecuteNonQuery();
                    string dt = Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd");

                    decimal sumcess = 0;
                    foreach (DataGridViewRow row in SaleBill1_Grid.Rows)
                    {
                        sumcess += Convert.ToDecimal(row.Cells["cessamount"].Value);
                        // The held number is stored both as serialno and as SalesSerialno. Box,
                        // sachet, MRP-free defaults, HSN and purchase price are not kept, so
                        // getdetails gets back only these columns.
                        string qry1 = "insert into TempSalesDetails_tbl(serialno,cusname,dt,prodname,mrp,unitprc,qty,amount,cgstperc,cgstamount,sgstperc,sgstamount,taxable,cessperc,cessamount,curdis,disamnt,prodid,SalesSerialno) values(@serialno,@cusname,@dt,@prodname,@mrp,@unitprc,@qty,@amount,@cgstperc,@cgstamount,@sgstperc,@sgstamount,@taxable,@cessperc,@cessamount,@curdis,@disamnt,@prodid,@serialno)";
                        SqlCommand cmd1 = new SqlCommand(qry1, DataBase.con);
                        cmd1.Parameters.AddWithValue("@serialno", tempserial);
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
                        cmd1.Parameters.AddWithValue("@cessperc", row.Cells["cessperc"].Value.ToString());
                        cmd1.Parameters.AddWithValue("@cessamount", row.Cells["cessamount"].Value.ToString());
                        cmd1.Parameters.AddWithValue("@curdis", row.Cells["curdis"].Value.ToString());
                        cmd1.Parameters.AddWithValue("@disamnt", (row.Cells["DisAmnt"].Value ?? "0").ToString());
                        cmd1.Parameters.AddWithValue("@prodid", row.Cells["barcode"].Value.ToString());
                        cmd1.ExecuteNonQuery();
                    }

                    // As in the save, the cess columns carry the IGST on an IGST bill; getdetails
                    // turns IGST on again for a total other than 0.
                    string qry = "insert into TempSalesRound_tbl(serialno,dt,cusname,itemcount,amount,finalamount,paid,remaining,cuscard,cashtype,state,statecode,gstno,transport,totigst,taxable,time,SalesSerialno,Contact,gstmethod,SalesType) values(@serialno,@dt,@cusname,@itemcount,@amount,@finalamount,@paid,@remaining,@cuscard,@cashtype,@state,@statecode,@gstno,@transport,@totigst,@taxable,@time,@serialno,@Contact,@gstmethod,@SalesType)";
                    SqlCommand cmd = new SqlCommand(qry, DataBase.con);
                    cmd.Parameters.AddWithValue("@serialno", tempserial);
                    cmd.Parameters.AddWithValue("@dt", dt);
                    cmd.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                    cmd.Parameters.AddWithValue("@itemcount", NoOfItem1_lbl.Text);
                    cmd.Parameters.AddWithValue("@amount", SubTotal1_txt.Text);
                    cmd.Parameters.AddWithValue("@finalamount", FinalAmount1_lbl.Text);
                    cmd.Parameters.AddWithValue("@paid", PaidAmount_txt.Text);
                    cmd.Parameters.AddWithValue("@remaining", Remaining_txt.Text == "" ? "0" : Remaining_txt.Text);
                    cmd.Parameters.AddWithValue("@cuscard", CusID1_txt.Text);
                    cmd.Parameters.AddWithValue("@cashtype", PaymentType_txt.Text);
                    cmd.Parameters.AddWithValue("@state", State_txt.Text);
                    cmd.Parameters.AddWithValue("@statecode", StateCode_txt.Text);
                    cmd.Parameters.AddWithValue("@gstno", GST_txt.Text);
                    cmd.Parameters.AddWithValue("@transport", ModeOfTransport_txt.Text);
                    // sumcess gathers every row's cessamount in the loop above. It is stored as
                    // the IGST total only on an IGST bill; otherwise 0 is stored.
                    cmd.Parameters.AddWithValue("@totigst", IGST_Check.Checked ? sumcess : 0);
                    cmd.Parameters.AddWithValue("@taxable", FinalTaxableAmt_txt.Text);
                    cmd.Parameters.AddWithValue("@time", DateTime.Now);
                    cmd.Parameters.AddWithValue("@Contact", Contact1_txt.Text);
                    cmd.Parameters.AddWithValue("@gstmethod", (object)gstmethod ?? "");
                    cmd.Parameters.AddWithValue("@SalesType", Salestype_txt.Text);
                    cmd.ExecuteNonQuery();

                    MessageBox.Show("Successfully Saved...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The screen is cleared only after both the lines and the header row are
                    // written.
                    Cancel1_btn_Click(sender, e);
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
        /// Takes the selected lines off the bill and works the totals out again. A new bill's
        /// lines are not saved yet, so nothing in the database changes.
        /// </summary>
        private void Delete1_btn_Click(object sender, EventArgs e)
        {
            try
            {
                if (SaleBill1_Grid.SelectedRows.Count == 0)
                {
                    MessageBox.Show("Kindly Select a GridCell To Delete...", "warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    SaleBill1_Grid.Focus();
                }
                else
                {
                    // Each selected row is removed by its current index. The totals are worked out
                    // again after every removal, so they always match the rows still in the grid.
                    foreach (DataGridViewRow r in SaleBill1_Grid.SelectedRows)
                    {
                        SaleBill1_Grid.Rows.RemoveAt(r.Index);
                        NoOfItem1_lbl.Text = SaleBill1_Grid.Rows.Count.ToString();
                        // t1 sums MRP times quantity, with a blank MRP counted as 0. For example,
                        // 50 × 2 plus 30 × 1 gives 130.00 in TotalDisAmt1_txt1.
                        double t1 = 0;
                        for (int f = 0; f < SaleBill1_Grid.Rows.Count; f++)
                        {
                            string s3 = SaleBill1_Grid.Rows[f].Cells["mrprate"].Value.ToString();
                            if (s3 == "")
                            {
                                s3 = "0";
                            }
                            t1 = t1 + Convert.ToDouble(s3) * Convert.ToDouble(SaleBill1_Grid.Rows[f].Cells["Qty"].Value);
                            TotalDisAmt1_txt1.Text = t1.ToString("0.00");
                        }
                        // d1 sums the Amount cells, and every total field is set to that figure,
                        // with discount and redeem reset. A new figure is worked out from them in
                        // the steps below.
                        decimal d1 = 0;
                        for (int f = 0; f < SaleBill1_Grid.Rows.Count; f++)
                        {
                            d1 = d1 + Convert.ToDecimal(SaleBill1_Grid.Rows[f].Cells["Amount"].Value);
                        }
                        SubTotal1_txt.Text = (d1).ToString("0.00");
                        pretotalAmount_txt.Text = (d1).ToString("0.00");
                        FinalAmount1_lbl.Text = (d1).ToString("0.00");
                        PaidAmount_txt.Text = (d1).ToString("0.00");
                        NetAmount1_txt.Text = (d1).ToString("0.00");
                        FinalTaxableAmt_txt.Text = (d1).ToString("0.00");
                        Discount1_txt.Text = "0";
                        Redeem1_txt.Text = "0";
                        // The bill discount is taken again from the percentage in Discount_txt.
                        // For example, a raw subtotal of 200 at 10 gives 20.00; text that does not
                        // parse leaves the percentage at 0.
                        decimal dlDiscountPct = 0;
                        decimal.TryParse(Discount_txt.Text, out dlDiscountPct);
                        Discount1_txt.Text = (GetRawSubtotal() * dlDiscountPct / 100).ToString("0.00");
                        // GST and the discount are worked out again only after the subtotal fields
                        // above hold the new figure.
                        RecalculateBillWiseSalesGST();
                        disc();
                        MessageBox.Show("Successfully Deleted..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ProdId1_txt.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex);
            }
        }

        /// <summary>
        /// Saves the bill as a PDF in PdfFiles\Sales\ for sending. The 3-inch and 4-inch layouts
        /// are drawn straight onto a PDF page; A4 and A5 go through the PDF printer, or
        /// RFusionExport where there is none.
        /// </summary>
        private string ConvertPDF()
        {
            string filename = "Sales";
            string FolderPath = @"C:\Velnomex\Software\PdfFiles\" + filename + @"\";

            if (!Directory.Exists(FolderPath))
                Directory.CreateDirectory(FolderPath);

            // The file name joins TrailID, the folder name and the shown serial. A TrailID of T1
            // and serial 15 give T1_Sales_BillNo_15.pdf, and saving the same bill again overwrites
            // that file.
            string pdfBillno = TrailID + "_" + filename + "_BillNo_" + SalesSerialNo + ".pdf";
            string filepath = Path.Combine(FolderPath, pdfBillno);

            if (printstatus == "3Inch" || printstatus == "4Inch")
            {
                PdfDocument document = new PdfDocument();
                PdfPage page = document.AddPage();
                // Receipt layouts get a page 3 or 4 inches wide and 12 inches tall. The same
                // page-drawing methods used for printing draw onto the PDF graphics.
                page.Width = XUnit.FromInch(printstatus == "3Inch" ? 3 : 4);
                page.Height = XUnit.FromInch(12);
                using (XGraphics gfx = XGraphics.FromPdfPage(page))
                {
                    if (printstatus == "3Inch")
                    {
                        print3inch_PrintPage(gfx);
                    }
                    else
                    {
                        print4inch_PrintPage(gfx);
                    }
                }
                document.Save(filepath);
                return filepath;
            }

            // Any layout other than A5 is exported with the A4 document.
            PrintDocument bill = printstatus == "A5" ? A5Print : A4GstPrint;
            if (IsMicrosoftPrintToPdfAvailable())
            {
                // The bill document's printer settings are replaced here with print-to-file
                // settings pointing at filepath. They stay set on that PrintDocument afterwards.
                bill.PrinterSettings = new PrinterSettings
                {
                    PrinterName = "Microsoft Print to PDF",
                    PrintToFile = true,
                    PrintFileName = filepath
                };
                bill.Print();
            }
            else
            {
                RFusionExport.RFusionExport widgetLib = new RFusionExport.RFusionExport();
                widgetLib.ToPDF(bill, filepath);
            }

            // Printing to a file can finish after Print returns, so the method polls every 100 ms
            // until the file can be opened exclusively. Only then does it return the path for
            // sending.
            while (IsFileLocked(new FileInfo(filepath)))
            {
                System.Threading.Thread.Sleep(100);
            }

            return filepath;
        }

        private bool IsMicrosoftPrintToPdfAvailable()
        {
            // The installed printer names are matched without regard to case.
            foreach (string printerName in PrinterSettings.InstalledPrinters)
            {
                if (printerName.Equals("Microsoft Print to PDF", StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }

        private bool IsFileLocked(FileInfo file)
        {
            try
            {
                // An exclusive read-write open fails with an IOException while another process
                // still holds the file. That failure is reported as locked.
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

        #region setup printer
        /// <summary>
        /// The Win32 SetDefaultPrinter function from Winspool.drv is declared inside the form and
        /// called as SalesEntryNew.printer.SetDefaultPrinter. It returns false when the printer
        /// name is not accepted.
        /// </summary>
        public static class printer
        {
            [DllImport("Winspool.drv")]
            public static extern bool SetDefaultPrinter(string printer);
        }
        #endregion
    }
}
