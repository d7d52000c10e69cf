/*
 * Loads one saved quotation, keyed by bno and dat1, into the form's grid and summary controls,
 * works out tax totals per rate, and previews or prints it in one of four page formats. getdisp
 * fills the grid from QuotationDetails_tbl and then reads the header row from QuotationRound_tbl.
 * That header sets customername and Contact1, which the customer lookup then uses, so the header
 * read must come first. Totals are summed from the grid cells, while taxable amounts per rate come
 * from separate SUM queries. Both print handlers set the default printer from salesprinter before
 * they choose a document by printstatus.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using System.Drawing.Printing;
using System.Linq;
namespace SalesShop.Report
{
    public partial class QuotationDetails : Form
    {
        void AddBillParams(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@bno", bno ?? "");
            cmd.Parameters.AddWithValue("@dat", dat1 ?? "");
        }

        /// <summary>
        /// Every step runs inside one try, so a failure part way through leaves the controls filled
        /// up to that point and shows the exception. ExecuteReader does not open a connection the
        /// way Fill does, so DataBase.con must already be open. Each reader is closed before the
        /// next command runs on the same connection.
        /// </summary>
        void getdisp()
        {
            try
            {
                // The alias order fixes the cell indices used below: 0 Item, 4 Taxable, 5
                // CGSTPerc, 6 CGSTAmt, 7 SGSTPerc, 8 SGSTAmt, 9 IGSTPerc, 10 IGSTAmt, 11 CessPerc,
                // 12 CessAmt, 13 Amount, 16 HSN. Reordering or adding columns shifts all of them.
                string qry = " select prodname as Item,unitprc as Rate,qty as Qty,curdis as DisPer,taxable as Taxable,cgstperc as CGSTPerc,cgstamount as CGSTAmt,sgstperc as SGSTPerc,sgstamount as SGSTAmt,igstperc as IGSTPerc,igstamount as IGSTAmt,cessperc as CessPerc,cessamount as CessAmt,amount as Amount,mrp as MRP,disamnt as Dis,Hsn as HSN from QuotationDetails_tbl where SalesSerialno=@bno and dt=@dat";
                SqlDataAdapter sda = new SqlDataAdapter(qry, DataBase.con);
                AddBillParams(sda.SelectCommand);
                DataTable dt = new DataTable();
                sda.Fill(dt);
                dataGridView1.DataSource = dt;
                dataGridView1.Columns[0].Width = 220;
                int count = dataGridView1.Rows.Count;
                NoOfItem1_lbl.Text = count.ToString();
                // Hides CessPerc, CessAmt and HSN. The cells stay in the grid, so the cess loop
                // below can still read column 12.
                dataGridView1.Columns[11].Visible = false;
                dataGridView1.Columns[12].Visible = false;
                dataGridView1.Columns[16].Visible = false;
                string q2 = " select * from QuotationRound_tbl where SalesSerialno=@bno and dt=@dat";
                SqlCommand roundCmd = new SqlCommand(q2, DataBase.con);
                AddBillParams(roundCmd);
                // Only the first matching header row is read. If there is none, the text boxes and
                // the fields (customername, Contact1, redeem and the rest) keep whatever values
                // they held before.
                SqlDataReader dr1 = roundCmd.ExecuteReader();
                if (dr1.Read() == true)
                {
                    DisAmnt_txt.Text = dr1["discount"].ToString();
                    // The value goes through text before Convert.ToDecimal, so a NULL column
                    // becomes an empty string and throws FormatException, which the outer catch
                    // reports. For example, 1234.5 is shown as "1234.50".
                    FinalAmount1_lbl.Text = Convert.ToDecimal(dr1["finalamount"].ToString()).ToString("0.00");
                    redeem = dr1["redeem"].ToString();
                    customername = dr1["cusname"].ToString();
                    Contact1 = dr1["Contact"].ToString();
                    PreTaxableAmt = dr1["PreTaxableAmt"].ToString();
                    TaxableAmt_txt.Text = Convert.ToDecimal(dr1["taxable"].ToString()).ToString("0.00");
                    Remaining_txt.Text = Convert.ToDecimal(dr1["remaining"].ToString()).ToString("0.00");
                    paymenttype = dr1["cashtype"].ToString();
                    RoundOff1_txt = dr1["roundoff"].ToString();
                    Subtotal = dr1["amount"].ToString();
                    CGSTTot_txt.Text = dr1["totcgst"].ToString();
                    SGSTTot_txt.Text = dr1["totsgst"].ToString();
                    TotIgst_txt.Text = dr1["totigst"].ToString();
                }
                dr1.Close();
                // A customer matches only when both name and mobile are equal to the values from
                // the header row. When no row matches, visits and points fall back to "0".
                string q3 = " select * from CustomerDetails_tbl where name=@name and mobile=@mobile";
                SqlCommand customerCmd = new SqlCommand(q3, DataBase.con);
                customerCmd.Parameters.AddWithValue("@name", customername ?? "");
                customerCmd.Parameters.AddWithValue("@mobile", Contact1 ?? "");
                SqlDataReader dr2 = customerCmd.ExecuteReader();
                if (dr2.Read() == true)
                {
                    visits = dr2["visits"].ToString();
                    points = dr2["points"].ToString();
                }
                else
                {
                    visits = "0";
                    points = "0";
                }
                dr2.Close();
                // Convert.ToDecimal(object) returns 0 for a null cell but throws for DBNull.
                // Column 13 (Amount) is summed into finamnt as two-decimal text and is not shown
                // on any control here.
                decimal AmntSum = 0;
                for (int h = 0; h < dataGridView1.Rows.Count; h = h + 1)
                {
                    AmntSum += Convert.ToDecimal(dataGridView1.Rows[h].Cells[13].Value);
                }
                finamnt = AmntSum.ToString("0.00");

                decimal taxablesum = 0;
                for (int h = 0; h < dataGridView1.Rows.Count; h = h + 1)
                {
                    taxablesum += Convert.ToDecimal(dataGridView1.Rows[h].Cells[4].Value);
                }                
                // Each of the following loops sums one amount column over every grid row: 6 for
                // CGST, 8 for SGST, 12 for cess and 10 for IGST. Each total is written with two
                // decimals.
                decimal cgstsum = 0;
                for (int h = 0; h < dataGridView1.Rows.Count; h = h + 1)
                {
                    cgstsum += Convert.ToDecimal(dataGridView1.Rows[h].Cells[6].Value);
                }
                CGSTAmt.Text = cgstsum.ToString("0.00");
                decimal sgstsum = 0;
                for (int h = 0; h < dataGridView1.Rows.Count; h = h + 1)
                {
                    sgstsum += Convert.ToDecimal(dataGridView1.Rows[h].Cells[8].Value);
                }
                SGSTAmt_txt.Text = sgstsum.ToString("0.00");

                decimal cesssum = 0;
                for (int h = 0; h < dataGridView1.Rows.Count; h = h + 1)
                {
                    cesssum += Convert.ToDecimal(dataGridView1.Rows[h].Cells[12].Value);
                }
                CessAmt_txt.Text = cesssum.ToString("0.00");

                decimal igstsum = 0;
                for (int h = 0; h < dataGridView1.Rows.Count; h = h + 1)
                {
                    igstsum += Convert.ToDecimal(dataGridView1.Rows[h].Cells[10].Value);
                }
                igst_txt.Text = igstsum.ToString("0.00");

                // Each query returns the taxable total for rows at one exact rate. An aggregate
                // with no GROUP BY always yields exactly one row, so the loop body runs once. If
                // no line has that rate, SUM gives NULL, and the label shows empty text rather
                // than 0.
                string qry1 = " select sum(taxable) from QuotationDetails_tbl where SalesSerialno=@bno and dt=@dat and cgstperc=0";
                SqlCommand cmd1 = new SqlCommand(qry1, DataBase.con);
                AddBillParams(cmd1);
                var drd1 = cmd1.ExecuteReader();
                while (drd1.Read())
                    cgst0_lbl.Text = drd1[0].ToString();
                drd1.Close();
                string qry2 = " select sum(taxable) from QuotationDetails_tbl where SalesSerialno=@bno and dt=@dat and cgstperc=2.5";
                SqlCommand cmd2 = new SqlCommand(qry2, DataBase.con);
                AddBillParams(cmd2);
                var drd2 = cmd2.ExecuteReader();
                while (drd2.Read())
                    cgst25_lbl.Text = drd2[0].ToString();
                drd2.Close();
                string qry3 = " select sum(taxable) from QuotationDetails_tbl where SalesSerialno=@bno and dt=@dat and cgstperc=6";
                SqlCommand cmd3 = new SqlCommand(qry3, DataBase.con);
                AddBillParams(cmd3);
                var drd3 = cmd3.ExecuteReader();
                while (drd3.Read())
                    cgst6_lbl.Text = drd3[0].ToString();
                drd3.Close();
                string qry4 = " select sum(taxable) from QuotationDetails_tbl where SalesSerialno=@bno and dt=@dat and cgstperc=9";
                SqlCommand cmd4 = new SqlCommand(qry4, DataBase.con);
                AddBillParams(cmd4);
                var drd4 = cmd4.ExecuteReader();
                while (drd4.Read())
                    cgst9_lbl.Text = drd4[0].ToString();
                drd4.Close();
                string qry5 = " select sum(taxable) from QuotationDetails_tbl where SalesSerialno=@bno and dt=@dat and cgstperc=14";
                SqlCommand cmd5 = new SqlCommand(qry5, DataBase.con);
                AddBillParams(cmd5);
                var drd5 = cmd5.ExecuteReader();
                while (drd5.Read())
                    cgst14_lbl.Text = drd5[0].ToString();
                drd5.Close();
                // Same pattern as the CGST block, but here the rate filter is on sgstperc, with
                // the same five rates.
                string qry6 = " select sum(taxable) from QuotationDetails_tbl where SalesSerialno=@bno and dt=@dat and sgstperc=0";
                SqlCommand cmd6 = new SqlCommand(qry6, DataBase.con);
                AddBillParams(cmd6);
                var drd6 = cmd6.ExecuteReader();
                while (drd6.Read())
                    sgst0_lbl.Text = drd6[0].ToString();
                drd6.Close();
                string qry7 = " select sum(taxable) from QuotationDetails_tbl where SalesSerialno=@bno and dt=@dat and sgstperc=2.5";
                SqlCommand cmd7 = new SqlCommand(qry7, DataBase.con);
                AddBillParams(cmd7);
                var drd7 = cmd7.ExecuteReader();
                while (drd7.Read())
                    sgst25_lbl.Text = drd7[0].ToString();
                drd7.Close();
                string qry8 = " select sum(taxable) from QuotationDetails_tbl where SalesSerialno=@bno and dt=@dat and sgstperc=6";
                SqlCommand cmd8 = new SqlCommand(qry8, DataBase.con);
                AddBillParams(cmd8);
                var drd8 = cmd8.ExecuteReader();
                while (drd8.Read())
                    sgst6_lbl.Text = drd8[0].ToString();
                drd8.Close();
                string qry9 = " select sum(taxable) from QuotationDetails_tbl where SalesSerialno=@bno and dt=@dat and sgstperc=9";
                SqlCommand cmd9 = new SqlCommand(qry9, DataBase.con);
                AddBillParams(cmd9);
                var drd9 = cmd9.ExecuteReader();
                while (drd9.Read())
                    sgst9_lbl.Text = drd9[0].ToString();
                drd9.Close();
                string qry10 = " select sum(taxable) from QuotationDetails_tbl where SalesSerialno=@bno and dt=@dat and sgstperc=14";
                SqlCommand cmd10 = new SqlCommand(qry10, DataBase.con);
                AddBillParams(cmd10);
                var drd10 = cmd10.ExecuteReader();
                while (drd10.Read())
                    sgst14_lbl.Text = drd10[0].ToString();
                drd10.Close();
                // The IGST rates form a different set (0, 5, 12, 18 and 28), each filtered on
                // igstperc.
                string qry11 = " select sum(taxable) from QuotationDetails_tbl where SalesSerialno=@bno and dt=@dat and igstperc=0";
                SqlCommand cmd11 = new SqlCommand(qry11, DataBase.con);
                AddBillParams(cmd11);
                var drd11 = cmd11.ExecuteReader();
                while (drd11.Read())
                    igst0_lbl.Text = drd11[0].ToString();
                drd11.Close();
                string qry12 = " select sum(taxable) from QuotationDetails_tbl where SalesSerialno=@bno and dt=@dat and igstperc=5";
                SqlCommand cmd12 = new SqlCommand(qry12, DataBase.con);
                AddBillParams(cmd12);
                var drd12 = cmd12.ExecuteReader();
                while (drd12.Read())
                    igst5_lbl.Text = drd12[0].ToString();
                drd12.Close();
                string qry13 = " select sum(taxable) from QuotationDetails_tbl where SalesSerialno=@bno and dt=@dat and igstperc=12";
                SqlCommand cmd13 = new SqlCommand(qry13, DataBase.con);
                AddBillParams(cmd13);
                var drd13 = cmd13.ExecuteReader();
                while (drd13.Read())
                    igst12_lbl.Text = drd13[0].ToString();
                drd13.Close();
                string qry14 = " select sum(taxable) from QuotationDetails_tbl where SalesSerialno=@bno and dt=@dat and igstperc=18";
                SqlCommand cmd14 = new SqlCommand(qry14, DataBase.con);
                AddBillParams(cmd14);
                var drd14 = cmd14.ExecuteReader();
                while (drd14.Read())
                    igst18_lbl.Text = drd14[0].ToString();
                drd14.Close();
                string qry15 = " select sum(taxable) from QuotationDetails_tbl where SalesSerialno=@bno and dt=@dat and igstperc=28";
                SqlCommand cmd15 = new SqlCommand(qry15, DataBase.con);
                AddBillParams(cmd15);
                var drd15 = cmd15.ExecuteReader();
                while (drd15.Read())
                    igst28_lbl.Text = drd15[0].ToString();
                drd15.Close();

                // Rows are bucketed by the text of column 7 (SGSTPerc), and each bucket adds up
                // column 8 (SGSTAmt). The scgst1 to scgst5 names therefore hold SGST totals, not
                // CGST. The match is on exact text, so a cell that renders as "2.50" or "6.00"
                // lands in no bucket. A null cell makes ToString throw into the outer catch.
                decimal scgst1 = 0, scgst2 = 0, scgst3 = 0, scgst4 = 0, scgst5 = 0;
                for (int h = 0; h < dataGridView1.Rows.Count; h = h + 1)
                {
                    string senCell = dataGridView1.Rows[h].Cells[7].Value.ToString();
                    if (senCell == "0")
                    {
                        scgst1 += Convert.ToDecimal(dataGridView1.Rows[h].Cells[8].Value);
                    }
                    else if (senCell == "2.5")
                    {
                        scgst2 += Convert.ToDecimal(dataGridView1.Rows[h].Cells[8].Value);
                    }
                    else if (senCell == "6")
                    {
                        scgst3 += Convert.ToDecimal(dataGridView1.Rows[h].Cells[8].Value);
                    }
                    else if (senCell == "9")
                    {
                        scgst4 += Convert.ToDecimal(dataGridView1.Rows[h].Cells[8].Value);
                    }
                    else if (senCell == "14")
                    {
                        scgst5 += Convert.ToDecimal(dataGridView1.Rows[h].Cells[8].Value);
                    }
                }

                // Buckets column 6 (CGSTAmt) by the text of column 5 (CGSTPerc). The same
                // exact-text rule applies as in the SGST loop.
                decimal scgstp1 = 0, scgstp2 = 0, scgstp3 = 0, scgstp4 = 0, scgstp5 = 0;
                for (int h = 0; h < dataGridView1.Rows.Count; h = h + 1)
                {
                    string scgstp = dataGridView1.Rows[h].Cells[5].Value.ToString();
                    if (scgstp == "0")
                    {
                        scgstp1 += Convert.ToDecimal(dataGridView1.Rows[h].Cells[6].Value);
                    }
                    else if (scgstp == "2.5")
                    {
                        scgstp2 += Convert.ToDecimal(dataGridView1.Rows[h].Cells[6].Value);
                    }
                    else if (scgstp == "6")
                    {
                        scgstp3 += Convert.ToDecimal(dataGridView1.Rows[h].Cells[6].Value);
                    }
                    else if (scgstp == "9")
                    {
                        scgstp4 += Convert.ToDecimal(dataGridView1.Rows[h].Cells[6].Value);
                    }
                    else if (scgstp == "14")
                    {
                        scgstp5 += Convert.ToDecimal(dataGridView1.Rows[h].Cells[6].Value);
                    }
                }
                // Buckets column 10 (IGSTAmt) by the text of column 9 (IGSTPerc). Unlike the two
                // loops above, a rate that matches no branch shows a message box, one per such
                // row, and the loop then carries on.
                decimal igstsen1 = 0, igstsen2 = 0, igstsen3 = 0, igstsen4 = 0, igstsen5 = 0;

                for (int h = 0; h < dataGridView1.Rows.Count; h = h + 1)
                {
                    string igstsen = dataGridView1.Rows[h].Cells[9].Value.ToString();

                    if (igstsen == "0")
                    {
                        igstsen1 += Convert.ToDecimal(dataGridView1.Rows[h].Cells[10].Value);
                    }
                    else if (igstsen == "5")
                    {
                        igstsen2 += Convert.ToDecimal(dataGridView1.Rows[h].Cells[10].Value);
                    }
                    else if (igstsen == "12")
                    {
                        igstsen3 += Convert.ToDecimal(dataGridView1.Rows[h].Cells[10].Value);
                    }
                    else if (igstsen == "18")
                    {
                        igstsen4 += Convert.ToDecimal(dataGridView1.Rows[h].Cells[10].Value);
                    }
                    else if (igstsen == "28")
                    {
                        igstsen5 += Convert.ToDecimal(dataGridView1.Rows[h].Cells[10].Value);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }
                // The CGST boxes take the scgstp totals (column 6), and the SGST boxes below take
                // the scgst totals (column 8).
                CGST0_txt.Text = scgstp1.ToString("0.00");
                CGST25_txt.Text = scgstp2.ToString("0.00");
                CGST6_txt.Text = scgstp3.ToString("0.00");
                CGST9_txt.Text = scgstp4.ToString("0.00");
                CGST14_txt.Text = scgstp5.ToString("0.00");
                SGST0_txt.Text = scgst1.ToString("0.00");
                SGST25_txt.Text = scgst2.ToString("0.00");
                SGST6_txt.Text = scgst3.ToString("0.00");
                SGST9_txt.Text = scgst4.ToString("0.00");
                SGST14_txt.Text = scgst5.ToString("0.00");

                IGST0_txt.Text = igstsen1.ToString("0.00");
                IGST5_txt.Text = igstsen2.ToString("0.00");
                IGST12_txt.Text = igstsen3.ToString("0.00");
                IGST18_txt.Text = igstsen4.ToString("0.00");
                IGST28_txt.Text = igstsen5.ToString("0.00");
            }
            catch (Exception ex)
            {
                // Concatenating the exception calls its ToString, so the message box shows the
                // type, the message and the stack trace.
                var Innerexe = "Exception ";
                MessageBox.Show(Innerexe + ex);
            }
        }
        /// <summary>
        /// Opens a preview of the document that printstatus selects. The A5 branch sets the default
        /// printer a second time, to printername, so A5 previews go to that printer instead of
        /// salesprinter. Any other printstatus changes the default printer and opens nothing.
        /// </summary>
        private void guna2GradientButton1_Click(object sender, EventArgs e)
        {
            printer.SetDefaultPrinter(salesprinter);
            if (printstatus == "3Inch")
            {
                printPreviewDialog1.Document = print3inch;
                printPreviewDialog1.ShowDialog();
            }
            else if (printstatus == "4Inch")
            {
                printPreviewDialog1.Document = Print4inch;
                printPreviewDialog1.ShowDialog();
            }
            else if (printstatus == "A4")
            {
                printPreviewDialog1.Document = A4GstPrint;
                printPreviewDialog1.ShowDialog();
            }
            else if (printstatus == "A5")
            {
                printer.SetDefaultPrinter(printername);
                printPreviewDialog1.Document = A5Print;
                printPreviewDialog1.ShowDialog();
            }
        }
        private void Print_btn_Click(object sender, EventArgs e)
        {
            // Any printstatus other than 3Inch, 4Inch, A4 and A5 changes the default printer and
            // prints nothing.
            printer.SetDefaultPrinter(salesprinter);
            // Each branch prints the chosen document straight away, with no dialog. Unlike the
            // preview handler, the A5 branch here leaves salesprinter as the default printer.
            if (printstatus == "3Inch")
            {
                print3inch.Print();
                return;
            }
            else if (printstatus == "4Inch")
            {
                Print4inch.Print();
                return;
            }
            else if (printstatus == "A4")
            {
                A4GstPrint.Print();
                return;
            }
            else if (printstatus == "A5")
            {
                A5Print.Print();
                return;
            }
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Spells a whole number in words by peeling off scale groups from the largest down,
        /// converting each group's count through a recursive call. The count of 0 never recurses,
        /// because each group runs only when its count is above zero, so "ZERO" appears only for an
        /// input of exactly 0. A negative number gets a "minus " prefix, and int.MinValue throws
        /// OverflowException from Math.Abs.
        /// </summary>
        public static string ConvertNumbertoWords(int number)
        {
            if (number == 0) return "ZERO";
            else if (number < 0) return "minus " + ConvertNumbertoWords(Math.Abs(number));
            string word = "";
            // The largest int is 2,147,483,647, so the Billion count is at most 2.
            if ((number / 1000000000) > 0)
            {
                word += ConvertNumbertoWords(number / 1000000000) + " Billion ";
                number %= 1000000000;
            }
            // Crore (10^7) is tested before Million (10^6), and what remains after the crores can
            // still hold millions. For example, 15,000,000 becomes "One Crore Five Million ".
            if ((number / 10000000) > 0)
            {
                word += ConvertNumbertoWords(number / 10000000) + " Crore ";
                number %= 10000000;
            }
            if ((number / 1000000) > 0)
            {
                word += ConvertNumbertoWords(number / 1000000) + " Million ";
                number %= 1000000;
            }
            // Trace for 1234567: there are no crores, 1 million gives "One Million " with 234567
            // left, and 234 thousands recurse to "Two Hundred And Thirty Four Thousand ". The
            // remaining 567 then adds "Five Hundred " and finally "And Sixty Seven".
            if ((number / 1000) > 0)
            {
                word += ConvertNumbertoWords(number / 1000) + " Thousand ";
                number %= 1000;
            }
            if ((number / 100) > 0)
            {
                word += ConvertNumbertoWords(number / 100) + " Hundred ";
                number %= 100;
            }
            // When the number ends on a whole scale, this branch is skipped and the trailing space
            // after the scale word stays. For example, 2000 returns "Two Thousand ".
            if (number > 0)
            {
                // "And " is added only when some earlier group wrote words. So 5 gives "Five",
                // while 105 gives "One Hundred And Five".
                if (word != "") word += "And ";
                var units = new[] { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
                var tens = new[] { "Zero", "Ten", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
                // Below 20 the number indexes units directly. Above that, the tens word comes
                // first and a unit word is added only for a non-zero last digit, so 40 gives
                // "Forty" and 47 gives "Forty Seven".
                if (number < 20)
                    word += units[number];
                else
                {
                    word += tens[number / 10];
                    if ((number % 10) > 0)
                        word += " " + units[number % 10];
                }
            }
            return word;
        }



    }
}
