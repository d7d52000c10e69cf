using System;
using System.Windows.Forms;

namespace SalesShop.Report
{
    public partial class OldBillDetails : System.Windows.Forms.Form
    {
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int Result = 1;

            int rptH = 0;

            rptH = 10;

            if (shopname != "")
            {
                System.Drawing.Font f = new System.Drawing.Font("Cambria", 16, System.Drawing.FontStyle.Bold);
                float strlen = e.Graphics.MeasureString(shopname, f).Width;
                float str = (e.PageSettings.PrintableArea.Width - strlen) / 2;
                int strr = System.Convert.ToInt16(str);
                e.Graphics.DrawString(shopname, new System.Drawing.Font("Cambria", 16, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(strr, rptH));
            }

            if (doorno != "" && address != "")
            {
                System.Drawing.Font f1 = new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold);
                float strlen1 = e.Graphics.MeasureString(doorno + ", " + address, f1).Width;
                float str1 = (e.PageSettings.PrintableArea.Width - strlen1) / 2;
                int strr1 = System.Convert.ToInt16(str1);
                e.Graphics.DrawString(doorno + ", " + address, new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(strr1, rptH = rptH + 27));
            }

            if (doorno != "" && address == "")
            {
                System.Drawing.Font f2 = new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold);
                float strlen2 = e.Graphics.MeasureString(doorno, f2).Width;
                float str2 = (e.PageSettings.PrintableArea.Width - strlen2) / 2;
                int strr2 = System.Convert.ToInt16(str2);
                e.Graphics.DrawString(doorno, new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(strr2, rptH = rptH + 27));
            }

            if (doorno == "" && address != "")
            {
                System.Drawing.Font f4 = new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold);
                float strlen4 = e.Graphics.MeasureString(address, f4).Width;
                float str4 = (e.PageSettings.PrintableArea.Width - strlen4) / 2;
                int strr4 = System.Convert.ToInt16(str4);
                e.Graphics.DrawString(address, new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(strr4, rptH = rptH + 27));
            }

            if (area2 != "")
            {
                System.Drawing.Font f3 = new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold);
                float strlen3 = e.Graphics.MeasureString(area2, f3).Width;
                float str3 = (e.PageSettings.PrintableArea.Width - strlen3) / 2;
                int strr3 = System.Convert.ToInt16(str3);
                e.Graphics.DrawString(area2, new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(strr3, rptH = rptH + 17));
            }

            if (place != "" || pincode != "")
            {
                System.Drawing.Font f5 = new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold);
                float strlen5 = e.Graphics.MeasureString(place + " - " + pincode, f5).Width;
                float str5 = (e.PageSettings.PrintableArea.Width - strlen5) / 2;
                int strr5 = System.Convert.ToInt16(str5);
                e.Graphics.DrawString(place + " - " + pincode, new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(strr5, rptH = rptH + 17));
            }
            if (shopcontact != "")
            {
                System.Drawing.Font f7 = new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold);
                float strlen7 = e.Graphics.MeasureString("Contact :" + shopcontact, f7).Width;
                float str7 = (e.PageSettings.PrintableArea.Width - strlen7) / 2;
                int strr7 = System.Convert.ToInt16(str7);
                e.Graphics.DrawString("Contact :" + shopcontact, new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(strr7, rptH = rptH + 17));
            }

            if ((gstno == "") || (gstno == "0"))
            {
            }
            else
            {
                System.Drawing.Font f9 = new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold);
                float strlen9 = e.Graphics.MeasureString("GSTIN : " + gstno, f9).Width;
                float str9 = (e.PageSettings.PrintableArea.Width - strlen9) / 2;
                int strr9 = System.Convert.ToInt16(str9);
                e.Graphics.DrawString("GSTIN : " + gstno, new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(strr9, rptH = rptH + 17));
            }

            e.Graphics.DrawString("--------------------------------------------------------------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, rptH = rptH + 15));
            e.Graphics.DrawString("BillNo ", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(5, rptH = rptH + 13));
            e.Graphics.DrawString(BillNo_txt.Text, new System.Drawing.Font("Calibri", 20, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(5, rptH = rptH + 13));
            System.DateTime t = System.DateTime.Now;

            string tt = t.ToLongTimeString();
            e.Graphics.DrawString("Time :" + tt, new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(230, rptH - 10));
            System.DateTime dd = System.Convert.ToDateTime(dat);
            e.Graphics.DrawString("Date  :" + dd.ToString("dd/MM/yyyy"), new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(230, rptH = rptH + 15));

            e.Graphics.DrawString("-------------------------------------------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, rptH = rptH + 12));
            if (CustomerNm_txt.Text != "")
            {
                e.Graphics.DrawString("Customer : " + CustomerNm_txt.Text, new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(5, rptH = rptH + 15));
                if (Contact_txt.Text != "")
                {
                    e.Graphics.DrawString("Contact    : " + Contact_txt.Text, new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(5, rptH = rptH + 17));
                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, rptH = rptH + 10));
            }
            e.Graphics.DrawString("Item", new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(10, rptH = rptH + 17));

            e.Graphics.DrawString("Qty", new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(190, rptH));

            e.Graphics.DrawString("MRP", new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(240, rptH));

            e.Graphics.DrawString("Rate", new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(300, rptH));

            e.Graphics.DrawString("Amount", new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(345, rptH));

            e.Graphics.DrawString("-------------------------------------------------------------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, rptH = rptH + 12));

            int stl = rptH + 14;
            while (i < dataGridView1.Rows.Count)
            {
                if (stl > 1075)
                {
                    e.HasMorePages = true;
                    stl = 50;
                    return;
                }
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells["mrp"].FormattedValue.ToString(), new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.PointF(260, stl), format);
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells["qty"].FormattedValue.ToString(), new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.PointF(210, stl), format);
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[1].FormattedValue.ToString(), new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.PointF(330, stl), format);


                string s4 = dataGridView1.Rows[i].Cells["amount"].FormattedValue.ToString();
                double d4 = System.Convert.ToDouble(s4);
                string rr4 = d4.ToString("0.00");


                e.Graphics.DrawString(rr4, new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.PointF(390, stl), format);


                string s5 = dataGridView1.Rows[i].Cells["item"].FormattedValue.ToString();
                e.Graphics.DrawString(s5.Substring(0, Math.Min(15, s5.Length)), new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(3, stl));
                i++;

                Result++;
                stl = stl + 25;
            }

            e.Graphics.DrawString("---------------------------------------------------------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, stl));


            e.Graphics.DrawString(finamnt, new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.PointF(390, stl + 15), format);
            e.Graphics.DrawString("-------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(350, stl + 25));

            e.Graphics.DrawString("Items -: " + NoOfItem1_lbl.Text, new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(10, stl + 15));


            decimal totl = 0;

            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                totl += Convert.ToDecimal(dataGridView1.Rows[i].Cells["Qty"].Value);
            }
            string ds = totl.ToString();
            decimal dd1 = Convert.ToDecimal(ds);

            e.Graphics.DrawString("Qty -: " + dd1.ToString(), new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(150, stl + 15));

            decimal tot6 = 0;

            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                tot6 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["mrp"].Value) * Convert.ToDecimal(dataGridView1.Rows[i].Cells["Qty"].Value);
            }
            string dd6 = tot6.ToString();
            decimal dd7 = Convert.ToDecimal(dd6);

            e.Graphics.DrawString(dd7.ToString(), new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(230, stl + 15));

            e.Graphics.DrawString("TaxbleAmt", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 150, stl = stl + 40, format);
            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                //igst  
                string dd5 = dataGridView1.Rows[i].Cells["igstperc"].Value.ToString();
                if (dd5 != "0")
                {
                    e.Graphics.DrawString("IGST", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 250, stl, format);

                }
                //cgst sgst
                else
                {
                    e.Graphics.DrawString("CGST", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 250, stl, format);
                    e.Graphics.DrawString("SGST", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 390, stl, format);
                }
            }


            Decimal taxSep0 = 0;
            Decimal taxSep25 = 0;
            Decimal taxSep6 = 0;
            Decimal taxSep9 = 0;
            Decimal taxSep14 = 0;
            Decimal taxSepAmt0 = 0;
            Decimal taxSepAmt25 = 0;
            Decimal taxSepAmt6 = 0;
            Decimal taxSepAmt9 = 0;
            Decimal taxSepAmt14 = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                string dd8 = dataGridView1.Rows[i].Cells["sgstperc"].Value.ToString();
                if (dd8 == "0")
                {
                    taxSep0 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                    taxSepAmt0 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);

                }
                else if (dd8 == "2.5")
                {
                    taxSep25 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                    taxSepAmt25 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                else if (dd8 == "6")
                {
                    taxSep6 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                    taxSepAmt6 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                else if (dd8 == "9")
                {
                    taxSep9 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                    taxSepAmt9 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                else if (dd8 == "14")
                {
                    taxSep14 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                    taxSepAmt14 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                else
                {
                    MessageBox.Show("Invalid Vat Percentage..");
                }
            }
            Decimal taxigst0 = 0;
            Decimal taxigst5 = 0;
            Decimal taxigst12 = 0;
            Decimal taxigst18 = 0;
            Decimal taxigst28 = 0;

            Decimal taxigst0Amt = 0;
            Decimal taxigst5Amt = 0;
            Decimal taxigst12Amt = 0;
            Decimal taxigst18Amt = 0;
            Decimal taxigst28Amt = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                string dd9 = dataGridView1.Rows[i].Cells["igstperc"].Value.ToString();
                if (dd9 == "0")
                {
                    taxigst0 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["IGSTAmt"].Value);
                    taxigst0Amt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);

                }
                else if (dd9 == "5")
                {
                    taxigst5 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["IGSTAmt"].Value);
                    taxigst5Amt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                else if (dd9 == "12")
                {
                    taxigst12 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["IGSTAmt"].Value);
                    taxigst12Amt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                else if (dd9 == "18")
                {
                    taxigst18 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["IGSTAmt"].Value);
                    taxigst18Amt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                else if (dd9 == "28")
                {
                    taxigst28 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["IGSTAmt"].Value);
                    taxigst28Amt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                else
                {
                    MessageBox.Show("Invalid Vat Percentage..");
                }
            }
            Decimal taxcgst0 = 0;
            Decimal taxcgst25 = 0;
            Decimal taxcgst6 = 0;
            Decimal taxcgst9 = 0;
            Decimal taxcgst14 = 0;

            Decimal taxcgst0Amt = 0;
            Decimal taxcgst25Amt = 0;
            Decimal taxcgst6Amt = 0;
            Decimal taxcgst9Amt = 0;
            Decimal taxcgst14Amt = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                string dd10 = dataGridView1.Rows[i].Cells["cgstperc"].Value.ToString();
                if (dd10 == "0")
                {
                    taxcgst0 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                    taxcgst0Amt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);

                }
                else if (dd10 == "2.5")
                {
                    taxcgst25 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                    taxcgst25Amt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                else if (dd10 == "6")
                {
                    taxcgst6 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                    taxcgst6Amt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                else if (dd10 == "9")
                {
                    taxcgst9 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                    taxcgst9Amt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                else if (dd10 == "14")
                {
                    taxcgst14 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                    taxcgst14Amt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                else
                {
                    MessageBox.Show("Invalid Vat Percentage..");
                }
            }

            if (taxigst0Amt == 0)
            {
                e.Graphics.DrawString("IGST : 0% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(25, stl = stl + 25));
                decimal dd22 = Convert.ToDecimal(taxigst0Amt);
                e.Graphics.DrawString(taxigst0Amt.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 140, stl, format);
                decimal dd23 = Convert.ToDecimal(taxigst0);
                e.Graphics.DrawString(dd23.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl, format);

            }
            else if (taxcgst0 != 0)
            {
                e.Graphics.DrawString("SALES 0% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(10, stl = stl + 25));
                decimal dd24 = Convert.ToDecimal(taxcgst0Amt);
                e.Graphics.DrawString(dd24.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 140, stl, format);
                e.Graphics.DrawString("0%", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(170, stl));
                e.Graphics.DrawString(taxcgst0.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl, format);
                e.Graphics.DrawString("0%", new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(290, stl));
                e.Graphics.DrawString(taxSep0.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 380, stl, format);
            }

            if (taxigst5Amt != 0)
            {
                e.Graphics.DrawString("IGST : 5% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(25, stl = stl + 25));
                decimal dd25 = Convert.ToDecimal(taxigst5Amt);
                e.Graphics.DrawString(taxigst5Amt.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 140, stl, format);
                decimal dd26 = Convert.ToDecimal(taxigst5);
                e.Graphics.DrawString(dd26.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl, format);
            }
            else if (taxcgst25 != 0)
            {
                e.Graphics.DrawString("SALES 5% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(10, stl = stl + 25));
                decimal dd27 = Convert.ToDecimal(taxcgst25Amt);
                e.Graphics.DrawString(dd27.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 140, stl, format);
                e.Graphics.DrawString("2.5%", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(170, stl));
                e.Graphics.DrawString(taxcgst25.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl, format);
                e.Graphics.DrawString("2.5%", new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(290, stl));
                e.Graphics.DrawString(taxSep25.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 380, stl, format);

            }

            if (taxigst12Amt != 0)
            {
                e.Graphics.DrawString("IGST : 12% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(25, stl = stl + 25));
                decimal dd28 = Convert.ToDecimal(taxigst12Amt);
                e.Graphics.DrawString(taxigst12Amt.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 140, stl, format);
                decimal dd29 = Convert.ToDecimal(taxigst12);
                e.Graphics.DrawString(dd29.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl, format);
            }
            else if (taxcgst6 != 0)
            {
                e.Graphics.DrawString("SALES 12% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(10, stl = stl + 25));
                decimal dd31 = Convert.ToDecimal(taxcgst6Amt);
                e.Graphics.DrawString(dd31.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 140, stl, format);
                e.Graphics.DrawString("6%", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(170, stl));
                e.Graphics.DrawString(taxcgst6.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl, format);
                e.Graphics.DrawString("6%", new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(290, stl));
                e.Graphics.DrawString(taxSep6.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 380, stl, format);
            }

            if (taxigst18Amt != 0)
            {
                e.Graphics.DrawString("IGST : 18% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(25, stl = stl + 25));
                decimal dd32 = Convert.ToDecimal(taxigst18Amt);
                e.Graphics.DrawString(taxigst18Amt.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 140, stl, format);
                decimal dd33 = Convert.ToDecimal(taxigst18);
                e.Graphics.DrawString(dd33.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl, format);

            }
            else if (taxcgst9 != 0)
            {
                e.Graphics.DrawString("SALES 18% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(10, stl = stl + 25));
                decimal dd34 = Convert.ToDecimal(taxcgst9Amt);
                e.Graphics.DrawString(dd34.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 140, stl, format);
                e.Graphics.DrawString("9%", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(170, stl));
                e.Graphics.DrawString(taxcgst9.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl, format);
                e.Graphics.DrawString("9%", new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(290, stl));
                e.Graphics.DrawString(taxSep9.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 380, stl, format);
            }

            if (taxigst28Amt != 0)
            {
                e.Graphics.DrawString("IGST : 28% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(25, stl = stl + 25));
                decimal dd35 = Convert.ToDecimal(taxigst28Amt);
                e.Graphics.DrawString(taxigst28Amt.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 140, stl, format);
                decimal dd36 = Convert.ToDecimal(taxigst28);
                e.Graphics.DrawString(taxigst28.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl, format);

            }
            else if (taxcgst14 != 0)
            {
                e.Graphics.DrawString("SALES 28% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(10, stl = stl + 25));
                decimal dd16 = Convert.ToDecimal(taxcgst14Amt);
                e.Graphics.DrawString(dd16.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 140, stl, format);
                e.Graphics.DrawString("14%", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(170, stl));
                e.Graphics.DrawString(taxcgst14.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl, format);
                e.Graphics.DrawString("14%", new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(290, stl));
                e.Graphics.DrawString(taxSep14.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 380, stl, format);
            }

            e.Graphics.DrawString("----------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl = stl + 25, format);

            if (igst_txt.Text != "0.00")
            {
                decimal taxablesum = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    taxablesum += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                e.Graphics.DrawString(taxablesum.ToString("0.00"), new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 140, stl = stl + 20, format);
                e.Graphics.DrawString("----------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 150, stl - 20, format);
                e.Graphics.DrawString(igst_txt.Text, new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl, format);
            }
            else
            {
                e.Graphics.DrawString("----------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 400, stl, format);
                e.Graphics.DrawString("----------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 150, stl, format);
                decimal cgstsum = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    cgstsum += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                }
                decimal sgstsum = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    sgstsum += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                }
                decimal Taxablesum = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    Taxablesum += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                e.Graphics.DrawString(Taxablesum.ToString("0.00"), new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 140, stl = stl + 25, format);
                e.Graphics.DrawString(cgstsum.ToString("0.00"), new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 250, stl, format);
                e.Graphics.DrawString(sgstsum.ToString("0.00"), new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 380, stl, format);
            }
            if (DisAmnt_txt.Text == "")
            {
                DisAmnt_txt.Text = "0";
            }


            decimal displableamt = Convert.ToDecimal(DisAmnt_txt.Text);
            if (displableamt > 0)
            {
                e.Graphics.DrawString("Discount      -: " + displableamt.ToString("0.00"), new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new System.Drawing.Point(3, stl = stl + 25));
            }
            e.Graphics.DrawString("Total Amount : " + FinalAmount1_lbl.Text, new System.Drawing.Font("Calibri", 14, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(3, stl = stl + 25));

            e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, stl = stl + 20));
            e.Graphics.DrawString("*** THANK YOU - COME AGAIN ***", new System.Drawing.Font("Calibri", 11, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(55, stl = stl + 12));
            e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, stl = stl + 12));

            e.Graphics.DrawString("Technology Partner - VELNOMEX - 1800 000 0000", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(10, stl = stl + 15));
            i = 0; Result = 1;
        }
    }
}
