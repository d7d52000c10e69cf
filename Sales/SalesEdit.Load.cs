/*
 * Loads a saved sale back into the edit form and holds two small helpers. Pressing Enter in the
 * serial box clears the bill grid and calls getdetails, which reads the bill header by serial
 * number and date, then its customer, its detail rows and each product's purchase price, all
 * through commands on the shared DataBase.con. The header fills the customer, payment, tax and
 * total boxes, and the stored discount is turned back into a percentage. Each detail row becomes
 * one grid row, with empty database values shown as zero. A timer calls gststatus once the
 * gstsetting form has closed, and customerDetails copies a customer's GST number, address and id
 * into form fields.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class SalesEdit : Form
    {
        /// <summary>
        /// Fills the form from the bill that matches SerialNo_txt and dateTimePicker1. When no
        /// header row matches, nothing is filled and the caller's cleared grid stays empty. Because
        /// rows are only ever added to SaleBill1_Grid, the grid must be cleared before each call.
        /// </summary>
        void getdetails()
        {

            

            string ms = " select * from SalesRound_tbl where SalesSerialno=@serialno and dt = @dt ";
            SqlCommand cmd = new SqlCommand(ms, DataBase.con);
            cmd.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
            // Convert.ToDateTime reads the picker text in the current culture, and the date is
            // sent as a "yyyy/MM/dd" string, so the match on dt depends on how the server converts
            // that string.
            cmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy/MM/dd"));
            SqlDataReader dr = cmd.ExecuteReader();

            if (dr.Read())
            {
                CustomerName1_txt.Text = dr["cusname"].ToString();
                CusID1_txt.Text = dr["cuscard"].ToString();
                Contact1_txt.Text = dr["Contact"].ToString();
                serialno = dr["serialno"].ToString();



                // The customer is looked up by the card value just copied from the header, not by
                // name. When no customer row matches, the address, visit and point boxes keep
                // their old values and dataGridView7 stays as it was.
                string ms1 = "select * from CustomerDetails_tbl where cusid =@cusid";
                SqlCommand cmd1 = new SqlCommand(ms1, DataBase.con);
                cmd1.Parameters.AddWithValue("@cusid", CusID1_txt.Text);
                SqlDataReader dr1 = cmd1.ExecuteReader();

                if (dr1.Read())
                {
                    Address1_txt.Text = dr1["address"].ToString();
                    Visit1_lbl.Text = dr1["visits"].ToString();
                    Point1_lbl.Text = dr1["points"].ToString();

                    dataGridView7.Visible = false;



                }

                // The picker is reset from the stored date before the two later detail queries,
                // and those queries read the picker text again. So they use the date as stored
                // with the bill.
                dateTimePicker1.Text = dr["dt"].ToString();
                PaymentType_txt.Text = dr["cashtype"].ToString();
                Salestype_txt.Text = dr["salestype"].ToString();


                State_txt.Text = dr["state"].ToString();
                StateCode_txt.Text = dr["statecode"].ToString();
                GST_txt.Text = dr["gstno"].ToString();
                ModeOfTransport_txt.Text = dr["transport"].ToString();



                Redeem1_txt.Text = dr["redeem"].ToString();


                NoOfItem1_lbl.Text = dr["itemcount"].ToString();

                    string finnet = dr["finalamount"].ToString();
                    // finalamount fills three boxes. A null or empty finalamount gives an empty
                    // string here, and Convert.ToDecimal then throws.
                    FinalAmount1_lbl.Text = Convert.ToDecimal(finnet).ToString("0.00");
                    Balance_lbl.Text = Convert.ToDecimal(finnet).ToString("0.00");
                    SubTotal1_txt.Text = Convert.ToDecimal(finnet).ToString("0.00");


                string ms2 = dr["taxable"].ToString();
                NetAmount1_txt.Text = dr["PreTaxableAmt"].ToString();
                 FinalTaxableAmt_txt.Text = Convert.ToDecimal(ms2).ToString("0.00");

                PaidAmount_txt.Text = dr["paid"].ToString();
                Remaining_txt.Text = dr["remaining"].ToString();
                Discount1_txt.Text = dr["discount"].ToString();




                // The sum of the detail amounts is used below as the base for the discount
                // percentage in "Including" mode. SUM over no rows gives NULL, which shows as an
                // empty string.
                string ms3 = "select sum(amount) from SalesDetails_tbl where SalesSerialno=@serialno and dt = @dt ";
                SqlCommand cmd3 = new SqlCommand(ms3, DataBase.con);
                cmd3.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                cmd3.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy/MM/dd"));
                SqlDataReader dr3 = cmd3.ExecuteReader();

                if (dr3.Read())
                {
                    pretotalAmount_txt.Text = dr3[0].ToString();

                    
                }

                // Discount1_txt is set to "0" when empty, so the boxes are never left blank.
                // TryParse then leaves discountentered at 0 for text it cannot read.
                if (Discount1_txt.Text == "")
                {
                    Discount1_txt.Text = "0";
                }

                decimal discount = 0;
                decimal discountentered = 0;

                decimal.TryParse(Discount1_txt.Text, out discountentered);
                



                // The stored discount is an amount; the form shows it as a percent of the
                // pre-discount total. With "Including" the base is the detail sum plus the
                // discount: a sum of 900 with a discount of 100 gives a total of 1000 and 100 *
                // 100 / 1000 = 10.00. Any other gstmethod uses NetAmount1_txt (PreTaxableAmt) in
                // place of the detail sum.
                if (gstmethod== "Including")
                {
                    decimal dis = Convert.ToDecimal(Discount1_txt.Text);

                    // An empty sum, as for a bill with no detail rows, is read as 0, like an empty
                    // Discount1_txt.
                    if (pretotalAmount_txt.Text == "")
                    {
                        pretotalAmount_txt.Text = "0";
                    }
                    decimal total = Convert.ToDecimal(pretotalAmount_txt.Text) + discountentered;
                    // A zero total gives 0 percent, not a division by zero.
                    discount = (total == 0) ? 0 : (discountentered * 100) / total;
                    

                    Discount_txt.Text = discount.ToString("0.00");



                }
                else
                {
                    decimal dis = Convert.ToDecimal(Discount1_txt.Text);

                    decimal total = Convert.ToDecimal(NetAmount1_txt.Text) + discountentered;
                    discount = (total == 0) ? 0 : (discountentered * 100) / total;

                    Discount_txt.Text = discount.ToString("0.00");

                }









                // Kept as raw text so that the IGST check below can compare it with "0".
                string igst = dr["totigst"].ToString();

                SGST0_txt.Text = "0.00";
                SGST6_txt.Text = dr["cgst6"].ToString();
                SGST14_txt.Text = dr["cgst14"].ToString();
                SGST9_txt.Text = dr["cgst9"].ToString();
                SGST25_txt.Text = dr["cgst25"].ToString();




                CGST0_txt.Text = "0.00";
                CGST6_txt.Text = dr["cgst6"].ToString();
                CGST14_txt.Text = dr["cgst14"].ToString();
                CGST9_txt.Text = dr["cgst9"].ToString();
                CGST25_txt.Text = dr["cgst25"].ToString();

                IGST0_txt.Text = "0.00";
                IGST5_txt.Text = dr["igst5"].ToString();
                IGST12_txt.Text = dr["igst12"].ToString();
                IGST18_txt.Text = dr["igst18"].ToString();
                IGST28_txt.Text = dr["igst28"].ToString();


                SGSTTot_txt.Text = dr["totcgst"].ToString();
                CGSTTot_txt.Text = dr["totcgst"].ToString() ;
                TotIgst_txt.Text = dr["totigst"].ToString();





                // The check is an exact string test. Only the text "0" clears it; an empty total
                // or text such as "0.00" sets it.
                if (igst == "0")
                {
                    IGST_Check.Checked = false;

                }
                else
                {
                    IGST_Check.Checked = true;
                }






                string ms5;


                // Each detail row of the same serial and date becomes one grid row, in the order
                // the reader returns them.
                ms5 = "select * from SalesDetails_tbl where SalesSerialno=@serialno and dt = @dt ";
                SqlCommand cmd5 = new SqlCommand(ms5, DataBase.con);
                cmd5.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                cmd5.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy/MM/dd"));
                SqlDataReader dr5 = cmd5.ExecuteReader();

                while (dr5.Read())
                {
                    // Rows.Add returns the new row's index, and every later cell write in this
                    // pass uses it.
                    int n = SaleBill1_Grid.Rows.Add();

                    SaleBill1_Grid.Rows[n].Cells["ProductName"].Value = dr5["prodname"].ToString();
                    SaleBill1_Grid.Columns["ProductName"].Width = 300;

                    string barprodcodes = dr5["prodid"].ToString();


                    SaleBill1_Grid.Rows[n].Cells["barcode"].Value = dr5["prodid"].ToString();                   

                    string a= dr5["mrp"].ToString();

                    // Each empty column value is turned into "0" before it is shown. Values passed
                    // to Convert.ToDecimal are formatted with two decimals, the CGST and SGST
                    // amounts with three, and price, quantity, discount and tax percentages are
                    // shown as read.
                    if (a=="")
                    {
                        a = "0";
                    }
                    SaleBill1_Grid.Rows[n].Cells["mrprate"].Value = Convert.ToDecimal(a).ToString("0.00");                    
                    string b= dr5["unitprc"].ToString();

                    if(b=="")
                    {
                        b = "0";
                    }

                    SaleBill1_Grid.Rows[n].Cells["price"].Value = b;
                    
                    string c = dr5["qty"].ToString();
                    if (c=="")
                    {
                        c = "0";
                    }

                    SaleBill1_Grid.Rows[n].Cells["qty"].Value = c;

                    string d = dr5["curdis"].ToString();

                    if (d=="")
                    {
                        d = "0";
                    }
                    SaleBill1_Grid.Rows[n].Cells["curdis"].Value = d;

                    string e = dr5["cgstperc"].ToString();

                    if(e=="")
                    {
                        e = "0";
                    }
                    SaleBill1_Grid.Rows[n].Cells["cgstperc"].Value = e;

                    string f = dr5["sgstperc"].ToString();
                    if(f=="")
                    {
                        f = "0";
                    }
                    SaleBill1_Grid.Rows[n].Cells["sgstperc"].Value = f;




                    string g = dr5["cessperc"].ToString();
                    if(g=="")
                    {
                        g = "0";
                    }

                    SaleBill1_Grid.Rows[n].Cells["cessperc"].Value = g;


                    string h = dr5["cgstamount"].ToString();
                    if(h=="")
                    {
                        h = "0";
                    }

                    SaleBill1_Grid.Rows[n].Cells["cgstamount"].Value = Convert.ToDecimal(h).ToString("0.000");


                    string i = dr5["sgstamount"].ToString();
                    if(i=="")
                    {
                        i = "0";
                    }
                    SaleBill1_Grid.Rows[n].Cells["sgstamount"].Value = Convert.ToDecimal(i).ToString("0.000");

                    string j= dr5["cessamount"].ToString();

                    if(j=="")
                    {
                        j = "0";
                    }
                    SaleBill1_Grid.Rows[n].Cells["cessamount"].Value = Convert.ToDecimal(j).ToString("0.00");


                    string k = dr5["taxable"].ToString();
                    if(k=="")
                    {
                        k = "0";
                    }
                    SaleBill1_Grid.Rows[n].Cells["taxable"].Value = Convert.ToDecimal(k).ToString("0.00");

                    string l = dr5["amount"].ToString();
                    if (l=="")
                    {
                        l = "0";
                    }
                    SaleBill1_Grid.Rows[n].Cells["amount"].Value = Convert.ToDecimal(l).ToString("0.00");



                    // box and shachet are not read from the row; they always start at 0.
                    SaleBill1_Grid.Rows[n].Cells["box"].Value = 0;
                    SaleBill1_Grid.Rows[n].Cells["shachet"].Value = 0;

                  






                    // The purchase amount is looked up in the stock table by the row's product id,
                    // used as the barcode. When no stock row matches, the purprice cell is left
                    // unset; a matched but empty value shows as 0.00.
                    string ms6 = "select puramount from StockMng_tbl where barcode=@barcode";
                    SqlCommand cmd6 = new SqlCommand(ms6, DataBase.con);
                    cmd6.Parameters.AddWithValue("@barcode", barprodcodes);
                    SqlDataReader dr6 = cmd6.ExecuteReader();

                    if (dr6.Read())
                    {
                        string sum = dr6[0].ToString();
                        if(sum=="")
                        {
                            sum = "0";
                        }

                        decimal avg = Convert.ToDecimal(sum);

                        SaleBill1_Grid.Rows[n].Cells["purprice"].Value = avg.ToString("0.00");
                    }


                    string m = dr5["disamnt"].ToString();
                    if (m=="")
                    {
                        m = "0";
                    }







                    SaleBill1_Grid.Rows[n].Cells["DisAmnt"].Value = m;
                    // The detail row's id is kept in the grid, which ties each grid row to its
                    // database row.
                    SaleBill1_Grid.Rows[n].Cells["id"].Value = dr5["id"].ToString();


                    IGSTTot = "0";




                    // These empty-to-zero checks run once for each detail row. For a bill with no
                    // detail rows they never run, and the tax boxes keep whatever the header gave
                    // them, empty ones included.
                    if (TotIgst_txt.Text == "")
                    {
                        TotIgst_txt.Text = "0";
                    }

                    if(CGSTTot_txt.Text=="")
                    {
                        CGSTTot_txt.Text = "0";
                    }

                    if (SGSTTot_txt.Text == "")
                    {
                        SGSTTot_txt.Text = "0";
                    }

                    if(IGST0_txt.Text=="")
                    {
                        IGST0_txt.Text = "0";
                    }

                    if(IGST5_txt.Text=="")
                    {
                        IGST5_txt.Text = "0";
                    }

                    if(IGST12_txt.Text=="")
                    {
                        IGST12_txt.Text = "0";
                    }


                    if(IGST18_txt.Text=="")
                    {
                        IGST18_txt.Text = "0";
                    }

                    if(IGST28_txt.Text=="")
                    {
                        IGST28_txt.Text = "0";
                    }

                    if(SGST0_txt.Text=="")
                    {
                        SGST0_txt.Text = "0";
                    }

                    if(SGST6_txt.Text=="")
                    {
                        SGST6_txt.Text = "0";
                    }

                    if(SGST14_txt.Text=="")
                    {
                        SGST14_txt.Text = "0";
                    }

                    if(SGST9_txt.Text=="")
                    {
                        SGST9_txt.Text = "0";
                    }

                    if(SGST25_txt.Text=="")
                    {
                        SGST25_txt.Text = "0";
                    }

                    if(CGST0_txt.Text=="")
                    {
                        CGST0_txt.Text = "0";
                    }

                    if(CGST6_txt.Text=="")
                    {
                        CGST6_txt.Text = "0";
                    }


                    if(CGST14_txt.Text=="")
                    {
                        CGST14_txt.Text = "0";
                    }

                    if(CGST9_txt.Text=="")
                    {
                        CGST9_txt.Text = "0";
                    }


                    if(CGST25_txt.Text=="")
                    {
                        CGST25_txt.Text = "0";
                    }

                }

                // Focus moves to the product box only when a bill header was found.
                ProdId1_txt.Focus();

            }
           


        }




        private void SerialNo_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key loads a bill; other keys are left to the text box.
            if (e.KeyData == Keys.Return)
            {
                SalesSerialNo = SerialNo_txt.Text;



                // Clearing first stops getdetails from appending a second copy of the rows when
                // the same bill is loaded again.
                SaleBill1_Grid.Rows.Clear();

                getdetails();
            }
        }

        /// <summary>
        /// Polls for the gstsetting form by name. While a form with that name is open, nothing
        /// happens. When Application.OpenForms finds none, gststatus runs once and the timer stops,
        /// so later ticks are not raised.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Form OpenForm = Application.OpenForms["gstsetting"];

            if (OpenForm != null)
            { }
            else
            {
                gststatus();
                timer1.Stop();
            }
        }

        /// <summary>
        /// Builds words by recursion: each scale in turn takes the quotient as its count, and the
        /// remainder goes on to the next scale. Scales are tried as Billion, Crore, Million,
        /// Thousand, Hundred, so 15,300 gives "Fifteen Thousand Three Hundred " and 15,000,000
        /// gives "One Crore Five Million ". The text can end in a space.
        /// </summary>
        public static string ConvertNumbertoWords(int number)
        {
            if (number == 0)
                return "Zero";

            // Negative input is made positive and prefixed with "minus ". Math.Abs throws
            // OverflowException for int.MinValue.
            if (number < 0) return "minus " + ConvertNumbertoWords(Math.Abs(number));
            string words = "";

            if ((number / 1000000000) > 0)
            {
                words += ConvertNumbertoWords(number / 1000000000) + " Billion ";
                number %= 1000000000;
            }
            if ((number / 10000000) > 0)
            {
                words += ConvertNumbertoWords(number / 10000000) + " Crore ";
                number %= 10000000;
            }
            if ((number / 1000000) > 0)
            {
                words += ConvertNumbertoWords(number / 1000000) + " Million ";
                number %= 1000000;
            }
            if ((number / 1000) > 0)
            {
                words += ConvertNumbertoWords(number / 1000) + " Thousand ";
                number %= 1000;
            }
            if ((number / 100) > 0)
            {
                words += ConvertNumbertoWords(number / 100) + " Hundred ";
                number %= 100;
            }
            if (number > 0)
            {
                // "And " goes in only when a larger part was already written, so 105 gives "One
                // Hundred And Five" and 5 gives just "Five".
                if (words != "")
                    words += "And ";
                var unitsMap = new[] { "Zero", "One", "TWO", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
                var tensMap = new[] { "Zero", "Ten", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

                // Below 20, the units table is indexed directly. From 20 to 99 the tens word is
                // used, with the unit word added only when the last digit is not zero; 40 gives
                // "Forty" and 47 gives "Forty Seven".
                if (number < 20)
                    words += unitsMap[number];
                else
                {
                    words += tensMap[number / 10];
                    if ((number % 10) > 0)
                        words += " " + unitsMap[number % 10];
                }
            }
            return words;




        }


        /// <summary>
        /// Finds the customer whose name and mobile match the form boxes and copies three columns
        /// into the Gst, Adress and CusId fields. With no match the fields keep their earlier
        /// values.
        /// </summary>
        void customerDetails()
        {
            string ms = "select * from CustomerDetails_tbl where name = @name and mobile = @mobile ";
            SqlCommand cmd = new SqlCommand(ms, DataBase.con);
            cmd.Parameters.AddWithValue("@name", CustomerName1_txt.Text);
            cmd.Parameters.AddWithValue("@mobile", Contact1_txt.Text);
            SqlDataReader dr = cmd.ExecuteReader();

            if (dr.Read())
            {
                // Columns are read by position from select *, so these indexes depend on the
                // column order of CustomerDetails_tbl.
                Gst = dr[12].ToString();
                Adress = dr[6].ToString();
                CusId = dr[1].ToString();




            }
            else
            {

            }

        }

    }

}
