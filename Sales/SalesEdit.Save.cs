/*
 * Saves an edited sales bill from the SalesEdit form, then prints it and starts a background
 * message send. The previous header is read first, because its customer, redeemed points and final
 * amount drive the loyalty corrections made later. The header is rewritten, and each grid row then
 * updates or inserts its line together with a stock change. Payment, customer, day sheet and log
 * rows follow, all on the shared connection DataBase.con. Class members set elsewhere, such as
 * serialno, SalesSerialNo, saveval, gstmethod, printstatus, role and username, feed these writes,
 * and the form is cleared only after printing has run and the send has started.
 */
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Net.Http.Headers;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Text.Json;
using System.Text.Json.Serialization;
using PdfSharp.Pdf.IO;
using Newtonsoft.Json;

namespace SalesShop.Sales
{
    public partial class SalesEdit : Form
    {
        /// <summary>
        /// Saves edits to an existing bill. It rewrites the SalesRound_tbl header, updates or
        /// inserts each line in SalesDetails_tbl, adjusts stock, the payment row, loyalty points,
        /// the day sheet and the log, then prints and sends the invoice. Every statement runs
        /// straight away on DataBase.con with no transaction. If a step throws, the catch at the
        /// end shows the error, but everything already written stays written.
        /// </summary>
        private async void Save1_btn_Click(object sender, EventArgs e)
        {

            // Every step below sits inside this one try. The first exception anywhere, such as a
            // bad number in a text box or an empty grid cell, skips all later steps, including
            // printing and clearing the form.
            try
            {
                // Both calls run on every click, before the input is checked, so they also run
                // when the checks below refuse to save.
                notification();
                getshopinfo();
                // Nothing in the handler body is awaited, so the work below runs straight through
                // on the UI thread. The wait cursor shows until Windows Forms next processes
                // messages and resets Cursor.Current.
                Cursor.Current = Cursors.WaitCursor;

                // The single & operator checks all three conditions every time, with no
                // short-circuit. No side effect depends on this.
                if (NetAmount1_txt.Text != "" & SaleBill1_Grid.Rows.Count != 0 & SerialNo_txt.Text != "")
                {
                    // Both values are parsed with the current culture. An empty or non-numeric
                    // FinalAmount1_lbl or PaidAmount_txt throws a FormatException, which lands in
                    // the outer catch before anything is written.
                    decimal finalll = Convert.ToDecimal(FinalAmount1_lbl.Text);
                    decimal paid = Convert.ToDecimal(PaidAmount_txt.Text);

                    // The save goes ahead if the bill is fully paid, or if a customer name is
                    // given so the unpaid balance has someone to be charged to.
                    if (finalll <= paid || CustomerName1_txt.Text != "")
                    {
                        // These defaults mean there is nothing to reverse. They stay at "0" when
                        // no old header is found or when the bill now carries a different
                        // customer. In that case the new customer gets no refund of points
                        // redeemed under the old one, and the old customer's balance is not
                        // touched at all.
                        string oldredeem = "0";
                        string oldfinal = "0";
                        string oldcus = "";
                        // This read must come before the header update below, which overwrites
                        // redeem, finalamount and cuscard for the same bill.
                        string oldqry = "select redeem,finalamount,cuscard from SalesRound_tbl where SalesSerialno=@billno";
                        SqlCommand oldcmd = new SqlCommand(oldqry, DataBase.con);
                        oldcmd.Parameters.AddWithValue("@billno", SerialNo_txt.Text);
                        // The reader's columns are read by position: index 0 is redeem, 1 is
                        // finalamount and 2 is cuscard, matching the order in the select list.
                        SqlDataReader oldrdr = oldcmd.ExecuteReader();
                        // If no header matches SerialNo_txt, oldcus stays "", and the loyalty code
                        // later adds a visit for any non-empty customer id.
                        if (oldrdr.Read())
                        {
                            oldcus = oldrdr[2].ToString();
                            // The comparison is an exact string match, so a customer id that
                            // differs only in spacing or case counts as a different customer.
                            if (oldcus == CusID1_txt.Text)
                            {
                                // A database NULL reads back as "" through ToString. An empty
                                // column therefore leaves the "0" default in place instead of
                                // passing an empty string to Convert.ToDecimal later.
                                if (oldrdr[0].ToString() != "") oldredeem = oldrdr[0].ToString();
                                if (oldrdr[1].ToString() != "") oldfinal = oldrdr[1].ToString();
                            }
                        }
                        // Closing the reader here frees the shared connection for the commands
                        // that follow.
                        oldrdr.Close();
                        // When the IGST box is checked, the header stores per-rate tax totals in
                        // the igst columns. Otherwise it stores them split by rate in the cgst and
                        // sgst columns.
                        if (IGST_Check.Checked == true)
                        {
                            //VAT0
                            decimal sumvat0 = 0;
                            decimal sumvat5 = 0;
                            decimal sumvat12 = 0;
                            decimal sumvat18 = 0;
                            decimal sumvat28 = 0;

                            decimal gettotvat0 = 0;
                            decimal gettotvat5 = 0;
                            decimal gettotvat12 = 0;
                            decimal gettotvat18 = 0;
                            decimal gettotvat28 = 0;


                            // Groups the SGST amount and the taxable value by the SGST percent
                            // text. Only the exact strings "0", "2.5", "6", "9" and "14" match;
                            // "2.50", for example, would not. Any other value only shows a message
                            // and does not stop the save.
                            for (int c = 0; c < SaleBill1_Grid.Rows.Count; c++)
                            {
                                //set value from grid GETTOTALAMNT
                                string getvat = SaleBill1_Grid.Rows[c].Cells["sgstperc"].Value.ToString();
                                // Value.ToString() throws a NullReferenceException when a cell is
                                // empty, which stops the save here, before the header is written.
                                if (getvat == "0")
                                {
                                    // Example: a row with sgstperc "9", sgstamount 45 and taxable
                                    // 500 adds 45 to sumvat18 and 500 to gettotvat18. The buckets
                                    // are named by the combined rate, twice the SGST half rate.
                                    sumvat0 += Convert.ToDecimal(SaleBill1_Grid.Rows[c].Cells["sgstamount"].Value);
                                    gettotvat0 += Convert.ToDecimal(SaleBill1_Grid.Rows[c].Cells["taxable"].Value);
                                }
                                else if (getvat == "2.5")
                                {
                                    sumvat5 += Convert.ToDecimal(SaleBill1_Grid.Rows[c].Cells["sgstamount"].Value);
                                    gettotvat5 += Convert.ToDecimal(SaleBill1_Grid.Rows[c].Cells["taxable"].Value);
                                }
                                else if (getvat == "6")
                                {
                                    sumvat12 += Convert.ToDecimal(SaleBill1_Grid.Rows[c].Cells["sgstamount"].Value);
                                    gettotvat12 += Convert.ToDecimal(SaleBill1_Grid.Rows[c].Cells["taxable"].Value);
                                }
                                else if (getvat == "9")
                                {
                                    sumvat18 += Convert.ToDecimal(SaleBill1_Grid.Rows[c].Cells["sgstamount"].Value);
                                    gettotvat18 += Convert.ToDecimal(SaleBill1_Grid.Rows[c].Cells["taxable"].Value);
                                }
                                else if (getvat == "14")
                                {
                                    sumvat28 += Convert.ToDecimal(SaleBill1_Grid.Rows[c].Cells["sgstamount"].Value);
                                    gettotvat28 += Convert.ToDecimal(SaleBill1_Grid.Rows[c].Cells["taxable"].Value);
                                }
                                else
                                {
                                    // A row that matches no rate lands in none of the five
                                    // buckets. It is still counted in the full totals summed
                                    // further down, so the buckets can add up to less than those
                                    // totals.
                                    MessageBox.Show("Invalid Vat Percentage..");
                                }
                            }

                            //VAT0
                            decimal Csumvat0 = 0;
                            decimal Csumvat5 = 0;
                            decimal Csumvat12 = 0;
                            decimal Csumvat18 = 0;
                            decimal Csumvat28 = 0;

                            decimal Cgettotvat0 = 0;
                            decimal Cgettotvat5 = 0;
                            decimal Cgettotvat12 = 0;
                            decimal Cgettotvat18 = 0;
                            decimal Cgettotvat28 = 0;


                            // This is the same grouping as the SGST loop, keyed on the CGST
                            // percent and adding the CGST amount, with the same five exact
                            // strings.
                            for (int d = 0; d < SaleBill1_Grid.Rows.Count; d++)
                            {
                                //set value from grid GETTOTALAMNT
                                string Cgetvat = SaleBill1_Grid.Rows[d].Cells["cgstperc"].Value.ToString();
                                if (Cgetvat == "0")
                                {
                                    Csumvat0 += Convert.ToDecimal(SaleBill1_Grid.Rows[d].Cells["cgstamount"].Value);
                                    Cgettotvat0 += Convert.ToDecimal(SaleBill1_Grid.Rows[d].Cells["taxable"].Value);
                                }
                                else if (Cgetvat == "2.5")
                                {
                                    Csumvat5 += Convert.ToDecimal(SaleBill1_Grid.Rows[d].Cells["cgstamount"].Value);
                                    Cgettotvat5 += Convert.ToDecimal(SaleBill1_Grid.Rows[d].Cells["taxable"].Value);
                                }
                                else if (Cgetvat == "6")
                                {
                                    Csumvat12 += Convert.ToDecimal(SaleBill1_Grid.Rows[d].Cells["cgstamount"].Value);
                                    Cgettotvat12 += Convert.ToDecimal(SaleBill1_Grid.Rows[d].Cells["taxable"].Value);
                                }
                                else if (Cgetvat == "9")
                                {
                                    Csumvat18 += Convert.ToDecimal(SaleBill1_Grid.Rows[d].Cells["cgstamount"].Value);
                                    Cgettotvat18 += Convert.ToDecimal(SaleBill1_Grid.Rows[d].Cells["taxable"].Value);
                                }
                                else if (Cgetvat == "14")
                                {
                                    Csumvat28 += Convert.ToDecimal(SaleBill1_Grid.Rows[d].Cells["cgstamount"].Value);
                                    Cgettotvat28 += Convert.ToDecimal(SaleBill1_Grid.Rows[d].Cells["taxable"].Value);
                                }
                                else
                                {
                                    MessageBox.Show("Invalid Vat Percentage..");
                                }
                            }


                            //VAT0
                            decimal Isumvat0 = 0;
                            decimal Isumvat5 = 0;
                            decimal Isumvat12 = 0;
                            decimal Isumvat18 = 0;
                            decimal Isumvat28 = 0;

                            decimal Igettotvat0 = 0;
                            decimal Igettotvat5 = 0;
                            decimal Igettotvat12 = 0;
                            decimal Igettotvat18 = 0;
                            decimal Igettotvat28 = 0;


                            // On the IGST path the cess columns hold the full IGST rate, so the
                            // buckets here are 0, 5, 12, 18 and 28 rather than the half rates used
                            // for SGST and CGST. These sums become igst0 to igst28 in the header.
                            for (int d = 0; d < SaleBill1_Grid.Rows.Count; d++)
                            {
                                //set value from grid GETTOTALAMNT
                                string Igetvat = SaleBill1_Grid.Rows[d].Cells["cessperc"].Value.ToString();
                                // Example: a row with cessperc "18", cessamount 90 and taxable 500
                                // adds 90 to Isumvat18 and 500 to Igettotvat18. A text of "18.0"
                                // matches nothing and only raises the message.
                                if (Igetvat == "0")
                                {
                                    Isumvat0 += Convert.ToDecimal(SaleBill1_Grid.Rows[d].Cells["cessamount"].Value);
                                    Igettotvat0 += Convert.ToDecimal(SaleBill1_Grid.Rows[d].Cells["taxable"].Value);
                                }
                                else if (Igetvat == "5")
                                {
                                    Isumvat5 += Convert.ToDecimal(SaleBill1_Grid.Rows[d].Cells["cessamount"].Value);
                                    Igettotvat5 += Convert.ToDecimal(SaleBill1_Grid.Rows[d].Cells["taxable"].Value);
                                }
                                else if (Igetvat == "12")
                                {
                                    Isumvat12 += Convert.ToDecimal(SaleBill1_Grid.Rows[d].Cells["cessamount"].Value);
                                    Igettotvat12 += Convert.ToDecimal(SaleBill1_Grid.Rows[d].Cells["taxable"].Value);
                                }
                                else if (Igetvat == "18")
                                {
                                    Isumvat18 += Convert.ToDecimal(SaleBill1_Grid.Rows[d].Cells["cessamount"].Value);
                                    Igettotvat18 += Convert.ToDecimal(SaleBill1_Grid.Rows[d].Cells["taxable"].Value);
                                }
                                else if (Igetvat == "28")
                                {
                                    Isumvat28 += Convert.ToDecimal(SaleBill1_Grid.Rows[d].Cells["cessamount"].Value);
                                    Igettotvat28 += Convert.ToDecimal(SaleBill1_Grid.Rows[d].Cells["taxable"].Value);
                                }
                                else
                                {
                                    MessageBox.Show("Invalid Vat Percentage..");
                                }
                            }


                            // Only these five per-rate sums reach the IGST header update, as igst0
                            // to igst28.
                            decimal igst0 = Isumvat0;
                            decimal igst5 = Isumvat5;
                            decimal igst12 = Isumvat12;
                            decimal igst18 = Isumvat18;
                            decimal igst28 = Isumvat28;


                            // Sums the taxable cell of every row, whatever its rate, and stores
                            // the total as PreTaxableAmt. Example: rows of 500 and 300 give 800.
                            decimal sumtaxable = 0;
                            for (int a = 0; a < SaleBill1_Grid.Rows.Count; a++)
                            {
                                sumtaxable += Convert.ToDecimal(SaleBill1_Grid.Rows[a].Cells["taxable"].Value);
                            }
                            // Turning the decimal into text and straight back, under the same
                            // current culture, yields the same value, so gettaxabletotal1 equals
                            // sumtaxable.
                            string gettaxabletotal = sumtaxable.ToString();
                            decimal gettaxabletotal1 = Convert.ToDecimal(gettaxabletotal);

                            decimal sumsgst = 0;
                            for (int a = 0; a < SaleBill1_Grid.Rows.Count; a++)
                            {
                                sumsgst += Convert.ToDecimal(SaleBill1_Grid.Rows[a].Cells["sgstamount"].Value);
                            }
                            string getsgsttotal = sumsgst.ToString();
                            decimal getsgsttotal1 = Convert.ToDecimal(getsgsttotal);

                            decimal sumcgst = 0;
                            for (int a = 0; a < SaleBill1_Grid.Rows.Count; a++)
                            {
                                sumcgst += Convert.ToDecimal(SaleBill1_Grid.Rows[a].Cells["cgstamount"].Value);
                            }
                            string getcgsttotal = sumcgst.ToString();
                            decimal getcgsttotal1 = Convert.ToDecimal(getcgsttotal);

                            decimal getigsttot1 = getsgsttotal1 + getcgsttotal1;

                            decimal sumcess = 0;
                            for (int a = 0; a < SaleBill1_Grid.Rows.Count; a++)
                            {
                                sumcess += Convert.ToDecimal(SaleBill1_Grid.Rows[a].Cells["cessamount"].Value);
                            }
                            string getcesstotal = sumcess.ToString();
                            // No local named getcesstotal1 is declared in this branch, so the
                            // total goes into the class member of that name and keeps its value
                            // after the method ends. The non-IGST branch declares its own local
                            // instead.
                            getcesstotal1 = Convert.ToDecimal(getcesstotal);

                            // Empty redeem and discount boxes are set to "0" in the form itself,
                            // so both the header below and the loyalty maths further on see "0".
                            if (Redeem1_txt.Text == "")
                            {
                                Redeem1_txt.Text = "0";
                            }
                            if (Discount1_txt.Text == "")
                            {
                                Discount1_txt.Text = "0";
                            }

                            // The row is found by SerialNo_txt, but its SalesSerialno column is
                            // set from the member SalesSerialNo, and the payment lookup later uses
                            // SalesSerialNo, so both must name the same bill. Columns left out of
                            // this list, such as cgst0 to sgst14 and cess, keep whatever the row
                            // already held.
                            string qry = "update SalesRound_tbl set dt = @dt,cusname = @cusname,itemcount = @itemcount,amount = @amount,discount = @discount,finalamount = @finalamount,paid = @paid, remaining = @remaining,savval = @savval,cuscard = @cuscard,cashtype = @cashtype,addres = @addres, state = @state,statecode = @statecode,gstno = @gstno,transport = @transport,igst0 = @igst0,igst5 = @igst5,igst12 = @igst12,igst18 = @igst18,igst28 = @igst28,totigst = @totigst,taxable = @taxable, redeem = @redeem,SalesSerialno = @SalesSerialno,Contact = @Contact,gstmethod = @gstmethod,PreTaxableAmt = @PreTaxableAmt,SalesType = @SalesType where SalesSerialno=@billno";

                            // DataBase.con is a shared connection that this method neither opens
                            // nor closes, so it must already be open. On a closed connection
                            // ExecuteNonQuery throws, and the save stops in the outer catch.
                            SqlCommand cmd = new SqlCommand(qry, DataBase.con);
                            // The date is sent as a yyyy-MM-dd string.
                            cmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                            // Text box values go in as strings, so AddWithValue sends them as
                            // nvarchar and SQL Server converts each one to its column's type. A
                            // value it cannot convert fails the whole update.
                            cmd.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                            // The item count comes from the label as shown, not from a count of
                            // the grid rows made here.
                            cmd.Parameters.AddWithValue("@itemcount", NoOfItem1_lbl.Text);
                            cmd.Parameters.AddWithValue("@amount", SubTotal1_txt.Text);
                            cmd.Parameters.AddWithValue("@discount", Discount1_txt.Text);
                            // The final amount is taken from the label text. The next edit of this
                            // bill reads it back as oldfinal for the points correction.
                            cmd.Parameters.AddWithValue("@finalamount", FinalAmount1_lbl.Text);
                            cmd.Parameters.AddWithValue("@paid", PaidAmount_txt.Text);
                            // Remaining is stored as typed and is not recalculated here from the
                            // final and paid amounts.
                            cmd.Parameters.AddWithValue("@remaining", Remaining_txt.Text);
                            // Null fields are sent as "" instead of null, because AddWithValue
                            // with a null value leaves the parameter unset and the command would
                            // fail.
                            cmd.Parameters.AddWithValue("@savval", (object)saveval ?? "");
                            // cuscard is replaced by the current customer id, and this is the
                            // value the next edit's old-customer check reads back.
                            cmd.Parameters.AddWithValue("@cuscard", CusID1_txt.Text);
                            cmd.Parameters.AddWithValue("@cashtype", PaymentType_txt.Text);
                            cmd.Parameters.AddWithValue("@addres", Address1_txt.Text);
                            cmd.Parameters.AddWithValue("@state", State_txt.Text);
                            cmd.Parameters.AddWithValue("@statecode", StateCode_txt.Text);
                            cmd.Parameters.AddWithValue("@gstno", GST_txt.Text);
                            cmd.Parameters.AddWithValue("@transport", ModeOfTransport_txt.Text);
                            // These are decimals, so they go as decimal parameters, unlike the
                            // text fields above.
                            cmd.Parameters.AddWithValue("@igst0", igst0);
                            cmd.Parameters.AddWithValue("@igst5", igst5);
                            cmd.Parameters.AddWithValue("@igst12", igst12);
                            cmd.Parameters.AddWithValue("@igst18", igst18);
                            cmd.Parameters.AddWithValue("@igst28", igst28);
                            // On this path totigst is given the cess total, which on an IGST bill
                            // holds the IGST amount. The sum of SGST and CGST worked out above is
                            // not what gets stored here.
                            cmd.Parameters.AddWithValue("@totigst", getcesstotal1);
                            // Two taxable figures are stored: taxable from the FinalTaxableAmt_txt
                            // box and PreTaxableAmt from the grid sum. The two can differ.
                            cmd.Parameters.AddWithValue("@taxable", FinalTaxableAmt_txt.Text);
                            // The redeem value stored here, already defaulted to "0" when empty,
                            // is what the next edit reads back as oldredeem.
                            cmd.Parameters.AddWithValue("@redeem", Redeem1_txt.Text);
                            cmd.Parameters.AddWithValue("@SalesSerialno", (object)SalesSerialNo ?? "");
                            cmd.Parameters.AddWithValue("@Contact", Contact1_txt.Text);
                            cmd.Parameters.AddWithValue("@gstmethod", (object)gstmethod ?? "");
                            cmd.Parameters.AddWithValue("@PreTaxableAmt", gettaxabletotal1);
                            cmd.Parameters.AddWithValue("@SalesType", Salestype_txt.Text);
                            cmd.Parameters.AddWithValue("@billno", SerialNo_txt.Text);
                            // If no header row has this serial, the update changes nothing and
                            // raises no error, and the method carries on to the lines.
                            cmd.ExecuteNonQuery();


                        }
                        else
                        {
                            //VAT0
                            decimal gettotvat0 = 0;
                            // Buckets are named by the combined rate, each holding SGST amounts
                            // for the matching half rate. gettotvat5 is sent as @sgst25,
                            // gettotvat12 as @sgst6, and so on.
                            decimal gettotvat5 = 0;
                            decimal gettotvat12 = 0;
                            decimal gettotvat18 = 0;
                            decimal gettotvat28 = 0;


                            // On the non-IGST path only the SGST amounts are grouped by rate, into
                            // sgst0 to sgst14. The taxable value is not kept per rate here.
                            for (int c = 0; c < SaleBill1_Grid.Rows.Count; c++)
                            {
                                //set value from grid GETTOTALAMNT
                                string getvat = SaleBill1_Grid.Rows[c].Cells["sgstperc"].Value.ToString();
                                // Uses the same exact-text match as the IGST branch: only "0",
                                // "2.5", "6", "9" and "14".
                                if (getvat == "0")
                                {
                                    gettotvat0 += Convert.ToDecimal(SaleBill1_Grid.Rows[c].Cells["sgstamount"].Value);
                                }
                                else if (getvat == "2.5")
                                {
                                    // Example: a row with sgstperc "2.5" and sgstamount 12.50 adds
                                    // 12.50 to gettotvat5, which is stored as sgst25.
                                    gettotvat5 += Convert.ToDecimal(SaleBill1_Grid.Rows[c].Cells["sgstamount"].Value);
                                }
                                else if (getvat == "6")
                                {
                                    gettotvat12 += Convert.ToDecimal(SaleBill1_Grid.Rows[c].Cells["sgstamount"].Value);
                                }
                                else if (getvat == "9")
                                {
                                    gettotvat18 += Convert.ToDecimal(SaleBill1_Grid.Rows[c].Cells["sgstamount"].Value);
                                }
                                else if (getvat == "14")
                                {
                                    gettotvat28 += Convert.ToDecimal(SaleBill1_Grid.Rows[c].Cells["sgstamount"].Value);
                                }
                                else
                                {
                                    MessageBox.Show("Invalid Vat Percentage..");
                                }
                            }

                            //VAT0
                            decimal Cgettotvat0 = 0;
                            decimal Cgettotvat5 = 0;
                            decimal Cgettotvat12 = 0;
                            decimal Cgettotvat18 = 0;
                            decimal Cgettotvat28 = 0;


                            // CGST amounts are grouped the same way and sent to cgst0 to cgst14.
                            for (int d = 0; d < SaleBill1_Grid.Rows.Count; d++)
                            {
                                //set value from grid GETTOTALAMNT
                                string Cgetvat = SaleBill1_Grid.Rows[d].Cells["cgstperc"].Value.ToString();
                                if (Cgetvat == "0")
                                {
                                    Cgettotvat0 += Convert.ToDecimal(SaleBill1_Grid.Rows[d].Cells["cgstamount"].Value);
                                }
                                else if (Cgetvat == "2.5")
                                {
                                    Cgettotvat5 += Convert.ToDecimal(SaleBill1_Grid.Rows[d].Cells["cgstamount"].Value);
                                }
                                else if (Cgetvat == "6")
                                {
                                    Cgettotvat12 += Convert.ToDecimal(SaleBill1_Grid.Rows[d].Cells["cgstamount"].Value);
                                }
                                else if (Cgetvat == "9")
                                {
                                    Cgettotvat18 += Convert.ToDecimal(SaleBill1_Grid.Rows[d].Cells["cgstamount"].Value);
                                }
                                else if (Cgetvat == "14")
                                {
                                    Cgettotvat28 += Convert.ToDecimal(SaleBill1_Grid.Rows[d].Cells["cgstamount"].Value);
                                }
                                else
                                {
                                    MessageBox.Show("Invalid Vat Percentage..");
                                }
                            }

                            // This is the same grid-wide taxable total as on the IGST path, sent
                            // as PreTaxableAmt.
                            decimal sumtaxable = 0;
                            for (int a = 0; a < SaleBill1_Grid.Rows.Count; a++)
                            {
                                sumtaxable += Convert.ToDecimal(SaleBill1_Grid.Rows[a].Cells["taxable"].Value);
                            }
                            string gettaxabletotal = sumtaxable.ToString();
                            decimal gettaxabletotal1 = Convert.ToDecimal(gettaxabletotal);

                            decimal sumsgst = 0;
                            for (int a = 0; a < SaleBill1_Grid.Rows.Count; a++)
                            {
                                sumsgst += Convert.ToDecimal(SaleBill1_Grid.Rows[a].Cells["sgstamount"].Value);
                            }
                            string getsgsttotal = sumsgst.ToString();
                            // getsgsttotal1 and getcgsttotal1 are not declared in this method, so
                            // these assignments write class members, and their values outlive this
                            // call.
                            getsgsttotal1 = Convert.ToDecimal(getsgsttotal);

                            decimal sumcgst = 0;
                            for (int a = 0; a < SaleBill1_Grid.Rows.Count; a++)
                            {
                                sumcgst += Convert.ToDecimal(SaleBill1_Grid.Rows[a].Cells["cgstamount"].Value);
                            }
                            string getcgsttotal = sumcgst.ToString();
                            getcgsttotal1 = Convert.ToDecimal(getcgsttotal);

                            decimal sumcess = 0;
                            for (int a = 0; a < SaleBill1_Grid.Rows.Count; a++)
                            {
                                sumcess += Convert.ToDecimal(SaleBill1_Grid.Rows[a].Cells["cessamount"].Value);
                            }
                            string getcesstotal = sumcess.ToString();
                            // This local hides the class member of the same name for the rest of
                            // the branch, so the member set on the IGST path is left as it was.
                            decimal getcesstotal1 = Convert.ToDecimal(getcesstotal);

                            if (Redeem1_txt.Text == "")
                            {
                                Redeem1_txt.Text = "0";
                            }
                            if (Discount1_txt.Text == "")
                            {
                                Discount1_txt.Text = "0";
                            }
                            // tm1 is worked out here but never used in the update below.
                            DateTime tm = DateTime.Now;
                            string tm1 = tm.ToLongTimeString();

                            // This list writes the CGST, SGST and cess columns and leaves igst0 to
                            // igst28 and totigst untouched, so figures from an earlier IGST save
                            // stay in the row.
                            string qry = "update SalesRound_tbl set dt = @dt,cusname = @cusname,itemcount = @itemcount,amount = @amount,discount = @discount,finalamount = @finalamount,paid = @paid, remaining = @remaining,savval = @savval,cuscard = @cuscard,cashtype = @cashtype,addres = @addres, state = @state,statecode = @statecode,gstno = @gstno,transport = @transport,cgst0 = @cgst0,cgst25 = @cgst25, cgst6 = @cgst6,cgst9 = @cgst9,cgst14 = @cgst14,sgst0 = @sgst0,sgst25 = @sgst25,sgst6 = @sgst6, sgst9 = @sgst9, sgst14 = @sgst14,cess = @cess,totcgst = @totcgst,totsgst = @totsgst,taxable = @taxable, redeem = @redeem,SalesSerialno = @SalesSerialno,Contact = @Contact,gstmethod = @gstmethod,PreTaxableAmt = @PreTaxableAmt,SalesType = @SalesType where SalesSerialno=@billno";

                            SqlCommand cmd = new SqlCommand(qry, DataBase.con);
                            cmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                            cmd.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                            cmd.Parameters.AddWithValue("@itemcount", NoOfItem1_lbl.Text);
                            cmd.Parameters.AddWithValue("@amount", SubTotal1_txt.Text);
                            cmd.Parameters.AddWithValue("@discount", Discount1_txt.Text);
                            cmd.Parameters.AddWithValue("@finalamount", FinalAmount1_lbl.Text);
                            cmd.Parameters.AddWithValue("@paid", PaidAmount_txt.Text);
                            cmd.Parameters.AddWithValue("@remaining", Remaining_txt.Text);
                            cmd.Parameters.AddWithValue("@savval", (object)saveval ?? "");
                            cmd.Parameters.AddWithValue("@cuscard", CusID1_txt.Text);
                            cmd.Parameters.AddWithValue("@cashtype", PaymentType_txt.Text);
                            cmd.Parameters.AddWithValue("@addres", Address1_txt.Text);
                            cmd.Parameters.AddWithValue("@state", State_txt.Text);
                            cmd.Parameters.AddWithValue("@statecode", StateCode_txt.Text);
                            cmd.Parameters.AddWithValue("@gstno", GST_txt.Text);
                            cmd.Parameters.AddWithValue("@transport", ModeOfTransport_txt.Text);
                            // Each bucket goes to the column named for its half rate: Cgettotvat0
                            // to cgst0, Cgettotvat5 to cgst25, Cgettotvat12 to cgst6, Cgettotvat18
                            // to cgst9 and Cgettotvat28 to cgst14.
                            cmd.Parameters.AddWithValue("@cgst0", Cgettotvat0);
                            cmd.Parameters.AddWithValue("@cgst25", Cgettotvat5);
                            cmd.Parameters.AddWithValue("@cgst6", Cgettotvat12);
                            cmd.Parameters.AddWithValue("@cgst9", Cgettotvat18);
                            cmd.Parameters.AddWithValue("@cgst14", Cgettotvat28);
                            cmd.Parameters.AddWithValue("@sgst0", gettotvat0);
                            cmd.Parameters.AddWithValue("@sgst25", gettotvat5);
                            cmd.Parameters.AddWithValue("@sgst6", gettotvat12);
                            cmd.Parameters.AddWithValue("@sgst9", gettotvat18);
                            cmd.Parameters.AddWithValue("@sgst14", gettotvat28);
                            // On this path the grid's cess total goes into its own cess column,
                            // whereas the IGST path puts the same total into totigst.
                            cmd.Parameters.AddWithValue("@cess", getcesstotal1);
                            // These are totals over all rows, including rows whose rate matched no
                            // bucket.
                            cmd.Parameters.AddWithValue("@totcgst", getcgsttotal1);
                            cmd.Parameters.AddWithValue("@totsgst", getsgsttotal1);
                            cmd.Parameters.AddWithValue("@taxable", FinalTaxableAmt_txt.Text);
                            cmd.Parameters.AddWithValue("@redeem", Redeem1_txt.Text);
                            cmd.Parameters.AddWithValue("@SalesSerialno", (object)SalesSerialNo ?? "");
                            cmd.Parameters.AddWithValue("@Contact", Contact1_txt.Text);
                            cmd.Parameters.AddWithValue("@gstmethod", (object)gstmethod ?? "");
                            cmd.Parameters.AddWithValue("@PreTaxableAmt", gettaxabletotal1);
                            cmd.Parameters.AddWithValue("@SalesType", Salestype_txt.Text);
                            cmd.Parameters.AddWithValue("@billno", SerialNo_txt.Text);
                            cmd.ExecuteNonQuery();
                        }


                        // Each row is handled in full, with its HSN lookup, stock change and line
                        // write, before the next row is read. A failure part way leaves the
                        // earlier rows saved and the rest untouched.
                        foreach (DataGridViewRow row in SaleBill1_Grid.Rows)
                        {

                                // Every cell is read through Value.ToString(), so a single empty
                                // cell in any of these columns throws and stops the loop at this
                                // row.
                                string prodname = row.Cells["ProductName"].Value.ToString();
                                string prodno = row.Cells["barcode"].Value.ToString();

                                string qty = row.Cells["Qty"].Value.ToString();
                                string curdis = row.Cells["curdis"].Value.ToString();
                                string amount = row.Cells["Amount"].Value.ToString();
                                string mrp = row.Cells["mrprate"].Value.ToString();
                                string unitprc = row.Cells["Price"].Value.ToString();
                                string cgstperc = row.Cells["cgstperc"].Value.ToString();
                                string cgstamount = row.Cells["cgstamount"].Value.ToString();
                                string sgstperc = row.Cells["sgstperc"].Value.ToString();
                                string sgstamount = row.Cells["sgstamount"].Value.ToString();
                                string taxable = row.Cells["taxable"].Value.ToString();
                                string cessperc = row.Cells["cessperc"].Value.ToString();
                                string cessamount = row.Cells["cessamount"].Value.ToString();
                                string box = row.Cells["box"].Value.ToString();
                                string shachet = row.Cells["shachet"].Value.ToString();
                                string disamnt = row.Cells["DisAmnt"].Value.ToString();
                                // id decides below whether this row updates an existing
                                // SalesDetails_tbl line or is inserted as a new one.
                                string id = row.Cells["id"].Value.ToString();
                                string purprice = row.Cells["purprice"].Value.ToString();

                            // Only mrp gets a default. An empty qty stays "" and throws wherever
                            // the stock steps below convert it.
                            if (mrp == "")
                                {
                                    mrp = "0";
                                }
                            //Hsn Value
                            string Hsn = "";
                            // HSN comes from StockMng_tbl by barcode. When no row matches, Hsn
                            // stays "", and that empty text is stored on the line.
                            string qry410 = "select * from StockMng_tbl where barcode=@barcode";
                            SqlCommand cmd410 = new SqlCommand(qry410, DataBase.con);
                            cmd410.Parameters.AddWithValue("@barcode", prodno);
                            SqlDataReader rdr410 = cmd410.ExecuteReader();
                            if (rdr410.Read())
                            {
                                Hsn=rdr410["hsn"].ToString();
                            }
                            string prevqty = "";


                                //find previous quantity
                                string fndqry = "select * from SalesDetails_tbl where id=@id";
                                SqlCommand fndcmd = new SqlCommand(fndqry, DataBase.con);
                                fndcmd.Parameters.AddWithValue("@id", id);
                                SqlDataReader fndrdr = fndcmd.ExecuteReader();
                                // A grid row whose id matches an existing SalesDetails_tbl row is
                                // treated as an edited line and updated in place. Any other row is
                                // treated as a new line and goes to the else branch below, which
                                // inserts it.
                                if (fndrdr.Read())
                                {
                                    // This is the quantity saved before this edit. It is read
                                    // before the line update below replaces it.
                                    prevqty = fndrdr["qty"].ToString();
                                    //minus quantity from Item_tbl
                                    string qry = "select * from Item_tbl where name=@name";
                                    SqlCommand cmd = new SqlCommand(qry, DataBase.con);
                                    cmd.Parameters.AddWithValue("@name", prodname);
                                    SqlDataReader rdr = cmd.ExecuteReader();
                                    if (rdr.Read())
                                    {
                                        string getqty = rdr["qty"].ToString();

                                        // Stock is corrected by the difference between the old and
                                        // new quantity of an existing line, not by the whole new
                                        // quantity. Example: stock 10, previous qty 3, new qty 5
                                        // gives 10 + 3 - 5 = 8. This is only right if the previous
                                        // qty read from SalesDetails_tbl has not been overwritten
                                        // yet, so the stock updates must stay ahead of the line
                                        // update below.
                                        decimal res = Convert.ToDecimal(getqty) + Convert.ToDecimal(prevqty) - Convert.ToDecimal(qty);

                                        // Item_tbl is matched by name, so every row sharing this
                                        // product name gets the same new quantity.
                                        string qry1 = "update Item_tbl set qty=@qty where name=@name";
                                        SqlCommand cmd1 = new SqlCommand(qry1, DataBase.con);
                                        // res is the stock after the edit, and a negative result
                                        // is stored as it is.
                                        cmd1.Parameters.AddWithValue("@qty", res);
                                        cmd1.Parameters.AddWithValue("@name", prodname);
                                        cmd1.ExecuteNonQuery();


                                        //stockmanagement
                                        string qry40 = "select * from StockMng_tbl where barcode=@barcode";
                                        SqlCommand cmd40 = new SqlCommand(qry40, DataBase.con);
                                        cmd40.Parameters.AddWithValue("@barcode", prodno);
                                        SqlDataReader rdr40 = cmd40.ExecuteReader();
                                        if (rdr40.Read())
                                        {
                                            // An empty curstock throws in the conversion below,
                                            // ending the save at this row.
                                            string getqty1 = rdr40["curstock"].ToString();
                                            // Applies the same difference rule to
                                            // StockMng_tbl.curstock, keyed by barcode where
                                            // Item_tbl is keyed by name. Example: curstock 20,
                                            // previous qty 2, new qty 1 gives 21.
                                            decimal res1 = Convert.ToDecimal(getqty1) + Convert.ToDecimal(prevqty) - Convert.ToDecimal(qty);

                                            string qry5 = "update StockMng_tbl set curstock=@curstock where barcode=@barcode ";
                                            SqlCommand cmd5 = new SqlCommand(qry5, DataBase.con);
                                            cmd5.Parameters.AddWithValue("@curstock", res1);
                                            cmd5.Parameters.AddWithValue("@barcode", prodno);
                                            cmd5.ExecuteNonQuery();
                                        }


                                    // The checkbox is read for every row at save time, so every
                                    // line of the bill follows the same IGST choice as the header.
                                    if (IGST_Check.Checked == true)
                                    {
                                        decimal getigstamount = Convert.ToDecimal(cgstamount) + Convert.ToDecimal(sgstamount);
                                        decimal getigstperc = Convert.ToDecimal(cgstperc) + Convert.ToDecimal(sgstperc);
                                        // This update writes igstperc and igstamount and leaves
                                        // the line's CGST, SGST and cess columns as they were, so
                                        // values from an earlier non-IGST save remain.
                                        string qry01 = "update SalesDetails_tbl set dt = @dt,cusname = @cusname,mrp = @mrp,unitprc = @unitprc,qty = @qty,amount = @amount,taxable = @taxable,curdis = @curdis,box = @box,shachet = @shachet,igstperc = @igstperc,igstamount = @igstamount,disamnt = @disamnt,Hsn = @Hsn where id=@id ";
                                        SqlCommand cmd01 = new SqlCommand(qry01, DataBase.con);
                                        // The line's date follows the bill's date picker and is
                                        // sent as yyyy-MM-dd text, like the header's.
                                        cmd01.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                        cmd01.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                                        cmd01.Parameters.AddWithValue("@mrp", mrp);
                                        cmd01.Parameters.AddWithValue("@unitprc", unitprc);
                                        cmd01.Parameters.AddWithValue("@qty", qty);
                                        cmd01.Parameters.AddWithValue("@amount", amount);
                                        cmd01.Parameters.AddWithValue("@taxable", taxable);
                                        cmd01.Parameters.AddWithValue("@curdis", curdis);
                                        cmd01.Parameters.AddWithValue("@box", box);
                                        cmd01.Parameters.AddWithValue("@shachet", shachet);
                                        // On an IGST bill the grid's cess columns carry the IGST
                                        // percent and amount. That is why cessperc and cessamount
                                        // are written to igstperc and igstamount here.
                                        cmd01.Parameters.AddWithValue("@igstperc", cessperc);
                                        cmd01.Parameters.AddWithValue("@igstamount", cessamount);
                                        cmd01.Parameters.AddWithValue("@disamnt", disamnt);
                                        cmd01.Parameters.AddWithValue("@Hsn", Hsn);
                                        cmd01.Parameters.AddWithValue("@id", id);
                                        // id is the line's key here, so only this one line
                                        // changes.
                                        cmd01.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        // The non-IGST update writes the CGST, SGST and cess
                                        // columns and leaves igstperc and igstamount as they were.
                                        // purprice is in neither update, so an edited line keeps
                                        // its stored purchase price.
                                        string qry01 = "update SalesDetails_tbl set dt = @dt,cusname = @cusname,mrp = @mrp,unitprc = @unitprc,qty = @qty,amount = @amount,cgstperc = @cgstperc,cgstamount = @cgstamount,sgstperc = @sgstperc,sgstamount = @sgstamount,taxable = @taxable,cessperc = @cessperc,cessamount = @cessamount,curdis = @curdis,box = @box,shachet = @shachet,disamnt = @disamnt,Hsn = @Hsn where id=@id ";
                                        SqlCommand cmd01 = new SqlCommand(qry01, DataBase.con);
                                        cmd01.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                        cmd01.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                                        cmd01.Parameters.AddWithValue("@mrp", mrp);
                                        cmd01.Parameters.AddWithValue("@unitprc", unitprc);
                                        cmd01.Parameters.AddWithValue("@qty", qty);
                                        cmd01.Parameters.AddWithValue("@amount", amount);
                                        cmd01.Parameters.AddWithValue("@cgstperc", cgstperc);
                                        cmd01.Parameters.AddWithValue("@cgstamount", cgstamount);
                                        cmd01.Parameters.AddWithValue("@sgstperc", sgstperc);
                                        cmd01.Parameters.AddWithValue("@sgstamount", sgstamount);
                                        cmd01.Parameters.AddWithValue("@taxable", taxable);
                                        cmd01.Parameters.AddWithValue("@cessperc", cessperc);
                                        cmd01.Parameters.AddWithValue("@cessamount", cessamount);
                                        cmd01.Parameters.AddWithValue("@curdis", curdis);
                                        cmd01.Parameters.AddWithValue("@box", box);
                                        cmd01.Parameters.AddWithValue("@shachet", shachet);
                                        cmd01.Parameters.AddWithValue("@disamnt", disamnt);
                                        cmd01.Parameters.AddWithValue("@Hsn", Hsn);
                                        cmd01.Parameters.AddWithValue("@id", id);
                                        cmd01.ExecuteNonQuery();

                                    }
                                }
                                }
                                else 
                                {
                                    // Here mrp was already turned from "" into "0" above, so this
                                    // check finds nothing new to change.
                                    if (mrp == "")
                                    {
                                        mrp = "0";
                                    }


                                    // A new line is inserted in the shape that matches the current
                                    // IGST choice.
                                    if (IGST_Check.Checked == true)
                                    {
                                        decimal getigstamount = Convert.ToDecimal(cgstamount) + Convert.ToDecimal(sgstamount);
                                        decimal getigstperc = Convert.ToDecimal(cgstperc) + Convert.ToDecimal(sgstperc);
                                        // The positional insert must follow the column order of
                                        // SalesDetails_tbl exactly. For an IGST bill the CGST and
                                        // SGST percent and amount slots, and the cess slots, get
                                        // 0. The grid's cessperc and cessamount go into the later
                                        // slots, the same place the IGST update writes igstperc
                                        // and igstamount.
                                        string qry1 = "insert into SalesDetails_tbl values(@serialno,@cusname,@dt,@prodname,@mrp,@unitprc,@qty,@amount, 0, 0 ,0,0,@taxable,0,0,@curdis,@box,@shachet,@cessperc,@cessamount,@disamnt,@prodno,@billno,@Hsn,@purprice)";
                                        SqlCommand cmd1 = new SqlCommand(qry1, DataBase.con);
                                        // The first column gets the member serialno, while @billno
                                        // further down takes SerialNo_txt. These are separate
                                        // values, and neither is set in this method.
                                        cmd1.Parameters.AddWithValue("@serialno", (object)serialno ?? "");
                                        cmd1.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                                        cmd1.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                        cmd1.Parameters.AddWithValue("@prodname", prodname);
                                        cmd1.Parameters.AddWithValue("@mrp", mrp);
                                        cmd1.Parameters.AddWithValue("@unitprc", unitprc);
                                        cmd1.Parameters.AddWithValue("@qty", qty);
                                        cmd1.Parameters.AddWithValue("@amount", amount);
                                        cmd1.Parameters.AddWithValue("@taxable", taxable);
                                        cmd1.Parameters.AddWithValue("@curdis", curdis);
                                        cmd1.Parameters.AddWithValue("@box", box);
                                        cmd1.Parameters.AddWithValue("@shachet", shachet);
                                        cmd1.Parameters.AddWithValue("@cessperc", cessperc);
                                        cmd1.Parameters.AddWithValue("@cessamount", cessamount);
                                        cmd1.Parameters.AddWithValue("@disamnt", disamnt);
                                        cmd1.Parameters.AddWithValue("@prodno", prodno);
                                        // @billno ties the new line to this bill through the
                                        // number in SerialNo_txt.
                                        cmd1.Parameters.AddWithValue("@billno", SerialNo_txt.Text);
                                        cmd1.Parameters.AddWithValue("@Hsn", Hsn);
                                        cmd1.Parameters.AddWithValue("@purprice", purprice);
                                        cmd1.ExecuteNonQuery();
                                    }
                                    else
                                    {

                                        // This is the non-IGST form of the same positional insert.
                                        // The CGST, SGST and cess values go into their own slots,
                                        // and the two slots that the IGST form fills from the cess
                                        // columns get 0.
                                        string qry1 = "insert into SalesDetails_tbl values(@serialno,@cusname,@dt,@prodname,@mrp,@unitprc,@qty,@amount,@cgstperc,@cgstamount,@sgstperc,@sgstamount,@taxable,@cessperc,@cessamount,@curdis,@box,@shachet,0,0,@disamnt,@prodno,@billno,@Hsn,@purprice)";
                                        SqlCommand cmd1 = new SqlCommand(qry1, DataBase.con);
                                        cmd1.Parameters.AddWithValue("@serialno", (object)serialno ?? "");
                                        cmd1.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                                        cmd1.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                                        cmd1.Parameters.AddWithValue("@prodname", prodname);
                                        cmd1.Parameters.AddWithValue("@mrp", mrp);
                                        cmd1.Parameters.AddWithValue("@unitprc", unitprc);
                                        cmd1.Parameters.AddWithValue("@qty", qty);
                                        cmd1.Parameters.AddWithValue("@amount", amount);
                                        cmd1.Parameters.AddWithValue("@cgstperc", cgstperc);
                                        cmd1.Parameters.AddWithValue("@cgstamount", cgstamount);
                                        cmd1.Parameters.AddWithValue("@sgstperc", sgstperc);
                                        cmd1.Parameters.AddWithValue("@sgstamount", sgstamount);
                                        cmd1.Parameters.AddWithValue("@taxable", taxable);
                                        cmd1.Parameters.AddWithValue("@cessperc", cessperc);
                                        cmd1.Parameters.AddWithValue("@cessamount", cessamount);
                                        cmd1.Parameters.AddWithValue("@curdis", curdis);
                                        cmd1.Parameters.AddWithValue("@box", box);
                                        cmd1.Parameters.AddWithValue("@shachet", shachet);
                                        cmd1.Parameters.AddWithValue("@disamnt", disamnt);
                                        cmd1.Parameters.AddWithValue("@prodno", prodno);
                                        cmd1.Parameters.AddWithValue("@billno", SerialNo_txt.Text);
                                        cmd1.Parameters.AddWithValue("@Hsn", Hsn);
                                        cmd1.Parameters.AddWithValue("@purprice", purprice);
                                        cmd1.ExecuteNonQuery();

                                    }

                                    // The permission row is read again for every new line, inside
                                    // the loop.
                                    string ans = "";
                                    string chkqry = "select * from Permissions_tbl where id=2";
                                    SqlCommand chkcmd = new SqlCommand(chkqry, DataBase.con);
                                    SqlDataReader chkrdr = chkcmd.ExecuteReader();
                                    // If row id 2 is missing, new lines leave the stock unchanged.
                                    if (chkrdr.Read())
                                    {
                                        ans = chkrdr[1].ToString();
                                        // New lines reduce stock only when the flag in the second
                                        // column of Permissions_tbl row id 2 reads exactly "true".
                                        // Edited lines above adjust stock no matter what this flag
                                        // says.
                                        if (ans == "true")
                                        {
                                            // Maintain stock in Item Master Page
                                            string qry4 = "select * from item_tbl where name=@name";
                                            SqlCommand cmd4 = new SqlCommand(qry4, DataBase.con);
                                            cmd4.Parameters.AddWithValue("@name", prodname);
                                            SqlDataReader rdr4 = cmd4.ExecuteReader();
                                            // If no Item_tbl row has this name, Item_tbl is left
                                            // alone, but StockMng_tbl below is still adjusted.
                                            if (rdr4.Read())
                                            {
                                                string prevalue = rdr4["qty"].ToString();
                                                
                                                if (prevalue == "")
                                                {
                                                    prevalue = "0";
                                                }
                                                
                                                // A new line takes its full quantity off stock,
                                                // since there is no previous quantity to add back.
                                                // Example: stock 10 with qty 4 leaves 6. An empty
                                                // qty in Item_tbl counts as 0, so the stock can go
                                                // negative.
                                                double res = Convert.ToDouble(prevalue) - Convert.ToDouble(qty);

                                                // The new quantity is sent as a double here, while
                                                // the edited-line path sends a decimal.
                                                string qry5 = "update item_tbl set qty=@qty where name=@name ";
                                                SqlCommand cmd5 = new SqlCommand(qry5, DataBase.con);
                                                cmd5.Parameters.AddWithValue("@qty", res);
                                                cmd5.Parameters.AddWithValue("@name", prodname);
                                                cmd5.ExecuteNonQuery();
                                            }
                                            else
                                            {
                                                rdr4.Close();
                                                rdr4.Dispose();
                                            }



                                            // Maintain stock in Stock page
                                            string qry40 = "select * from StockMng_tbl where barcode=@barcode";
                                            SqlCommand cmd40 = new SqlCommand(qry40, DataBase.con);
                                            cmd40.Parameters.AddWithValue("@barcode", prodno);
                                            SqlDataReader rdr40 = cmd40.ExecuteReader();
                                            if (rdr40.Read())
                                            {
                                                string prevalue = rdr40["curstock"].ToString();
                                                double res = Convert.ToDouble(prevalue) - Convert.ToDouble(qty);

                                                string qry5 = "update StockMng_tbl set curstock=@curstock where barcode=@barcode ";
                                                SqlCommand cmd5 = new SqlCommand(qry5, DataBase.con);
                                                cmd5.Parameters.AddWithValue("@curstock", res);
                                                cmd5.Parameters.AddWithValue("@barcode", prodno);
                                                cmd5.ExecuteNonQuery();
                                            }
                                            else
                                            {
                                                rdr40.Close();
                                                rdr40.Dispose();
                                            }
                                        }
                                        else
                                        {
                                            chkrdr.Close();
                                            chkrdr.Dispose();
                                        }
                                    }
                                    else
                                    {
                                        chkrdr.Close();
                                        chkrdr.Dispose();
                                    }
                                }

                            

                        }

                        // The payment row is found by the member SalesSerialNo, not by
                        // SerialNo_txt, and only among rows described 'Sales'. If none exists, no
                        // payment row is created here.
                        string qry011 = "select * from SalesPayment_tbl where Serialno=@serialno and description = 'Sales' ";
                        SqlCommand cmd011 = new SqlCommand(qry011, DataBase.con);
                        cmd011.Parameters.AddWithValue("@serialno", (object)SalesSerialNo ?? "");
                        SqlDataReader rdr011 = cmd011.ExecuteReader();
                        if (rdr011.Read())
                        {
                            // Reading by position ties this check to the column order of
                            // SalesPayment_tbl.
                            string amount = rdr011[6].ToString();
                            // The payment row is rewritten only when the paid amount has changed.
                            // Column 6 of SalesPayment_tbl is taken to be the stored paid amount.
                            // The amounts are stored as strings with two decimals, for example
                            // 150.5 becomes "150.50".
                            if (Convert.ToDecimal(amount) == Convert.ToDecimal(PaidAmount_txt.Text))
                            {

                            }
                            else
                            {
                                string qry181 = "update SalesPayment_tbl set PaidAmount = @PaidAmount,RemainingAmount = @RemainingAmount,FinalAmount = @FinalAmount where Serialno=@serialno and  description = 'Sales' ";
                                SqlCommand cmd181 = new SqlCommand(qry181, DataBase.con);
                                // The "0.00" format rounds to two places, so 99.999 becomes
                                // "100.00", and it uses the current culture's decimal separator.
                                cmd181.Parameters.AddWithValue("@PaidAmount", Convert.ToDecimal(PaidAmount_txt.Text).ToString("0.00"));
                                cmd181.Parameters.AddWithValue("@RemainingAmount", Convert.ToDecimal(Remaining_txt.Text).ToString("0.00"));
                                cmd181.Parameters.AddWithValue("@FinalAmount", Convert.ToDecimal(FinalAmount1_lbl.Text).ToString("0.00"));
                                // The row is matched by SalesSerialNo, the same way as the read
                                // above.
                                cmd181.Parameters.AddWithValue("@serialno", (object)SalesSerialNo ?? "");
                                cmd181.ExecuteNonQuery();
                            }
                        }



                        // Loyalty updates run only when a customer id is present. With an empty
                        // id, neither redeemed nor earned points change.
                        if (CusID1_txt.Text != "")
                        {
                            // The balance is updated in two passes: first for redeemed points,
                            // then, after reading the row again, for earned points and visits.
                            string qry110 = "select points,visits from CustomerDetails_tbl where cusid=@cusid";
                            SqlCommand cmd110 = new SqlCommand(qry110, DataBase.con);
                            cmd110.Parameters.AddWithValue("@cusid", CusID1_txt.Text);
                            SqlDataReader rdr110 = cmd110.ExecuteReader();
                            if (rdr110.Read())
                            {
                                string pt = rdr110[0].ToString();
                                if (pt == "")
                                {
                                    pt = "0";
                                }
                                if (Redeem1_txt.Text == "")
                                {
                                    Redeem1_txt.Text = "0";
                                }
                                // Gives back the points this bill redeemed before, takes the
                                // redeemed points off the customer's balance and rounds
                                // to a whole number. Example: 120 points minus 20 redeemed leaves
                                // 100.
                                decimal final1 = Convert.ToDecimal(pt) + Convert.ToDecimal(oldredeem) - Convert.ToDecimal(Redeem1_txt.Text);
                                // Math.Round on a decimal uses banker's rounding by default, so
                                // 2.5 becomes 2 and 3.5 becomes 4. Example with an old redeem: 120
                                // points, 30 redeemed before and 20 now gives 120 + 30 - 20 = 130.
                                decimal final = Math.Round(final1, 0);
                                string qry12 = "update CustomerDetails_tbl set points=@points where cusid=@cusid";
                                SqlCommand cmd12 = new SqlCommand(qry12, DataBase.con);
                                cmd12.Parameters.AddWithValue("@points", final);
                                cmd12.Parameters.AddWithValue("@cusid", CusID1_txt.Text);
                                cmd12.ExecuteNonQuery();
                            }


                            // Both stay 0 when Points_tbl has no row, and then this save changes
                            // no earned points.
                            decimal count = 0;
                            decimal oldcount = 0;
                            // Only the first row Points_tbl returns is used. Points per step come
                            // from column 1 and amount per step from column 2.
                            string qry10 = "select * from Points_tbl";
                            SqlCommand cmd10 = new SqlCommand(qry10, DataBase.con);
                            SqlDataReader rdr10 = cmd10.ExecuteReader();
                            if (rdr10.Read())
                            {
                                string point = rdr10[1].ToString();
                                string amount = rdr10[2].ToString();
                                // Earned points are (final amount / amount per step) * points per
                                // step, rounded. Example: a final amount of 1000 with 100 per step
                                // and 1 point per step earns 10 points. A zero amount in
                                // Points_tbl throws a divide-by-zero error.
                                decimal finalamount = Convert.ToDecimal(FinalAmount1_lbl.Text) / Convert.ToDecimal(amount);
                                decimal count1 = finalamount * Convert.ToDecimal(point);
                                count = Math.Round(count1, 0);
                                // This applies the same formula to the amount saved before this
                                // edit. Example: with 100 per step and 1 point, an old final of
                                // 800 gives 8 and a new final of 1000 gives 10, so the balance
                                // rises by 2.
                                oldcount = Math.Round(Convert.ToDecimal(oldfinal) / Convert.ToDecimal(amount) * Convert.ToDecimal(point), 0);
                            }

                            // This read must follow the redeem update above, so that pt already
                            // includes the redeem correction. Reading earlier would lose that
                            // change when this update overwrites points.
                            string qry11 = "select points,visits from CustomerDetails_tbl where cusid=@cusid";
                            SqlCommand cmd11 = new SqlCommand(qry11, DataBase.con);
                            cmd11.Parameters.AddWithValue("@cusid", CusID1_txt.Text);
                            SqlDataReader rdr11 = cmd11.ExecuteReader();
                            if (rdr11.Read())
                            {
                                string pt = rdr11[0].ToString();
                                string vt = rdr11[1].ToString();

                                if (pt == "")
                                {
                                    pt = "0";
                                }
                                if (vt == "")
                                {
                                    vt = "0";
                                }
                                // Swaps the points earned on the bill's previous amount for those
                                // earned on the new amount. A visit is added only when the bill
                                // was not already on this customer.
                                decimal final1 = count - oldcount + Convert.ToDecimal(pt);
                                decimal final = Math.Round(final1, 0);
                                // Example: a customer with 5 visits gets 6 when the bill moves to
                                // them from another customer, and keeps 5 when the customer is
                                // unchanged.
                                decimal visit = (oldcus == CusID1_txt.Text ? 0 : 1) + Convert.ToDecimal(vt);

                                // Points and visits are both replaced with the values computed
                                // here.
                                string qry12 = "update CustomerDetails_tbl set points=@points,visits = @visits where cusid=@cusid";
                                SqlCommand cmd12 = new SqlCommand(qry12, DataBase.con);
                                cmd12.Parameters.AddWithValue("@points", final);
                                cmd12.Parameters.AddWithValue("@visits", visit);
                                cmd12.Parameters.AddWithValue("@cusid", CusID1_txt.Text);
                                cmd12.ExecuteNonQuery();
                            }
                        }




                        //daysheet
                        string get = serialno + " - Customer Name: " + CustomerName1_txt.Text;
                        // The day sheet row is matched on an exact description text, including the
                        // double spaces. If the customer name has changed since the bill was
                        // created, no row matches and nothing is updated.
                        string daysheetqry = "Update Income_tbl set amount=@amount where des = @des";
                        SqlCommand daysheetcmd = new SqlCommand(daysheetqry, DataBase.con);
                        // The day sheet amount becomes the paid amount, not the final amount.
                        // Example: a final of 1000 with 600 paid records 600.
                        daysheetcmd.Parameters.AddWithValue("@amount", PaidAmount_txt.Text);
                        // serialno here is the member, the same value written to the first column
                        // of new lines above, not SerialNo_txt.
                        daysheetcmd.Parameters.AddWithValue("@des", "BillNo:  " + serialno + " -  Customer Name: " + CustomerName1_txt.Text);
                        daysheetcmd.ExecuteNonQuery();

                        // The login text joins the members role and username in the form
                        // "Role:<role> , UserName:<username>".
                        string mainlogin = "Role:" + role + " , UserName:" + username;
                        // This is a positional insert with the literal 'SalesEdit' in the second
                        // slot, so it must follow the column order of LogReport_tbl.
                        string qryl = "insert into LogReport_tbl values(@login,'SalesEdit',@time,@des)";
                        SqlCommand cmdl = new SqlCommand(qryl, DataBase.con);
                        cmdl.Parameters.AddWithValue("@login", mainlogin);
                        // The time is stored as text in the current culture's default date and
                        // time format.
                        cmdl.Parameters.AddWithValue("@time", System.DateTime.Now.ToString());
                        cmdl.Parameters.AddWithValue("@des", "SalesEdit: edit_" + SerialNo_txt.Text + " " + CustomerName1_txt.Text + " Amount - " + FinalAmount1_lbl.Text);
                        cmdl.ExecuteNonQuery();



                        // Printing happens only when a Sales printer setting is marked 'Yes'.
                        // Otherwise the print block is skipped and the method goes on.
                        string qry9 = "select * from salesPrintersetting_tbl where type='Sales' and Status = 'Yes'";
                        SqlCommand cmd9 = new SqlCommand(qry9, DataBase.con);
                        SqlDataReader rdr9 = cmd9.ExecuteReader();
                        if (rdr9.Read())
                        {

                            // salesprinter is a member not set in this method, and this call runs
                            // before any copy is printed.
                            SalesEdit.printer.SetDefaultPrinter(salesprinter);

                            // Without a Sales row in KitchenPrinter_tbl, nothing is printed, even
                            // though printing is enabled.
                            string qry200 = "select count from KitchenPrinter_tbl where type='Sales'";
                            SqlCommand cmd200 = new SqlCommand(qry200, DataBase.con);
                            SqlDataReader rdr200 = cmd200.ExecuteReader();
                            if (rdr200.Read())
                            {
                                // Convert.ToInt32 throws on empty or non-numeric text. That skips
                                // the rest through the outer catch, after every database write has
                                // already run.
                                string printcount = rdr200[0].ToString();

                                // Prints the number of copies given in KitchenPrinter_tbl, using
                                // the layout chosen by printstatus. Any value other than the four
                                // listed prints nothing.
                                for (int count = Convert.ToInt32(printcount), head = 1; count > 0; count--)
                                {
                                    // printstatus is compared by exact text, so "a4" or "A4 "
                                    // matches none of the layouts.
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
                                    head++;
                                }
                            }
                        }
                        else
                        {

                        }

                 
                        // The message step runs only when a contact number is present and an
                        // active row exists in WhatsappConnection_tbl.
                        if (Contact1_txt.Text != "")
                        {
                            string qry21 = "select * from WhatsappConnection_tbl where status = 'Yes'";
                            SqlCommand cmd21 = new SqlCommand(qry21, DataBase.con);
                            SqlDataReader rdr21 = cmd21.ExecuteReader();
                            if (rdr21.Read())
                            {
                                // The PDF is made before the network check, so it exists even when
                                // there is no connection and nothing is sent.
                                ConvertPDF();
                                // GetIsNetworkAvailable only reports that some network interface
                                // is up, not that the internet is reachable. The send can still
                                // fail and end up in the error log.
                                bool connection = NetworkInterface.GetIsNetworkAvailable();
                            if (connection)
                            {


                                // These values are copied into locals before the form is cleared
                                // below. The background task reads the locals, so it still sees
                                // this bill's values, while TrailID and shopname are members read
                                // when the task runs.
                                string phoneNumber = Contact1_txt.Text.Trim();
                                string cusname = CustomerName1_txt.Text;
                                string amount = FinalAmount1_lbl.Text;
                                string Trailid = TrailID;
                                string billno = SerialNo_txt.Text.Trim();
                                string status = "Sales";

                                // The date shown is the date when the message text is built, not
                                // the bill date from the picker. Example: a bill dated last week
                                // but edited today shows today's date.
                                string messages = $"Dear *{cusname},*\n\n" +
                                $"✏️ Your Invoice has been updated successfully.\n\n" +
                                $" Bill Details:\n" +
                                $"🧾 Bill Number: {billno}\n" +
                                $"📅 Date: {DateTime.Now:dd-MM-yyyy}\n" +
                                $"💰 Amount: *₹{amount}*\n\n" +
                                $"✅ Thank you for choosing *{shopname}*. Your support means a lot to us!\n\n" +
                                $"📎 Revised Invoice PDF has been attached for your reference.\n\n" +
                                $"🔄 We’ve saved your updated Sales information.\n" +
                                $"✨ Warm regards,\n*{shopname} Team*\n📞 Contact: {shopcontact}\n\n\n" +
                                $"🚀 Powered by *billing-partner.example* - Your Trusted Business Software Partner.";


                                // The send runs in the background and the form does not wait for
                                // it. A failure is written to WhatsAppErrorLog.txt, replacing that
                                // file's earlier contents, and no message is shown to the user.
                                _ = Task.Run(async () =>
                                {
                                    try
                                    {
                                        // A new service object is created for each send, inside
                                        // the task.
                                        var whatsappService = new WhatsAppPdfService();

                                        // Receives the locals captured above, plus the members
                                        // TrailID and shopname.
                                        await whatsappService.CreatePDFFolderAsync(
                                        phoneNumber,
                                        cusname,
                                        amount,
                                        TrailID,
                                        billno,
                                        status,
                                        shopname,
                                        messages
                                    );
                                    }
                                    catch (Exception ex)
                                    {
                                        // The relative file name resolves against the process's
                                        // current working directory.
                                        File.WriteAllText("WhatsAppErrorLog.txt", ex.ToString());
                                    }
                                });




                            }


                            }

                        }




                        // This message appears whenever no exception was thrown, even if some
                        // updates matched no rows.
                        System.Windows.Forms.MessageBox.Show("Successfully Updated...", "Information..!!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);



                        // Clears the form after saving so the next bill starts empty.
                        // PaidAmount_txt is set to "0" twice.
                        CustomerName1_txt.Text = "";
                        // Clearing runs after printing, so the print step above still had this
                        // bill's data on the form.
                        SaleBill1_Grid.Rows.Clear();
                        SubTotal1_txt.Text = "";
                        Discount1_txt.Text = "0";
                        NetAmount1_txt.Text = "";
                        NoOfItem1_lbl.Text = "0";
                        FinalAmount1_lbl.Text = "0.00";
                        TotalDisAmt1_txt1.Text = "0.00";
                        Balance_lbl.Text = "0.00";
                        mrplbl.Text = "0.00";

                        CusID1_txt.Text = "";
                        Point1_lbl.Text = "";
                        Visit1_lbl.Text = "";
                        Redeem1_txt.Text = "0";
                        Address1_txt.Text = "";
                        State_txt.Text = "";
                        StateCode_txt.Text = "";
                        GST_txt.Text = "";
                        ModeOfTransport_txt.Text = "";
                        CustomerAmount_txt.Text = "";
                        Change_txt.Text = "";
                        Contact1_txt.Text = "";
                        PaidAmount_txt.Text = "0";
                        Remaining_txt.Text = "0";
                        FinalTaxableAmt_txt.Text = "";
                        Discount_txt.Text = "";
                        PaymentType_txt.Text = "CASH";
                        Salestype_txt.Text = "Retail";
                        pretotalAmount_txt.Text = "";
                        PaidAmount_txt.Text = "0";
                        CustomerName1_txt.Focus();
                        // Unchecking IGST returns the form to the non-IGST header and line shapes
                        // for the next save.
                        if (IGST_Check.Checked == true)
                        {
                            IGST_Check.Checked = false;
                        }
                        // The sales type box is enabled again for the next bill.
                        Salestype_txt.Enabled = true;
                    }
                    else
                    {
                        // Example: a final amount of 500 with 300 paid and no customer name lands
                        // here, and nothing is written.
                        MessageBox.Show("Kindly Enter Your PaidAmount (or)  Enter CustomerName..", "Information..!!", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    }

                }
                else
                {
                    // Reached when the net amount or serial number is empty or the grid has no
                    // rows. Nothing is written, and focus moves to the product id box.
                    MessageBox.Show("Kindly Check Your Informations...", "Warning..!!", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    ProdId1_txt.Focus();
                }
            }
            catch (Exception ex)
            {

                // ex is never null inside a catch block, so the ?. operator here has no effect.
                MessageBox.Show("Exception " + ex?.ToString());
            }



        }
    }
}
