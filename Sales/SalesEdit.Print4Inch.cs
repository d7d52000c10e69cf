/*
 * Renders one page of a sales receipt for a narrow roll printer as the PrintPage handler of a
 * print document, drawing top to bottom from form controls, form fields and two database lookups
 * on the shared DataBase.con connection. A running vertical coordinate, x, positions the shop
 * header, bill details and column titles; grid_height then positions item rows, totals, tax lines,
 * discounts, loyalty points, balance, terms, an optional UPI QR code and the footer. Item rows
 * start at the current value of i and can stop early by setting HasMorePages, so each later page
 * redraws the header and continues from that row. Totals and the footer are reached only on the
 * page where the last row fits, and that is the only place i is reset.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QRCoder;

namespace SalesShop.Sales
{
    public partial class SalesEdit : Form
    {
        //Print_4inc and printdocument
        private void print4inch_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int no = 1;
            // Vertical positions are in the print graphics' default hundredths of an inch. Almost
            // every header line is placed with x += step inside the DrawString call, so the value
            // drawn at is the already-advanced top of that line.
            int topmargin = 10; int x = 0;
            // These defaults cover the case where no logo row exists; adjpos stays "0" so a later
            // conversion of it cannot fail on an empty string.
            string imgstatus = "", Imgwidth = "", Imgheight = "", adjpos = "0";
            String RecordQuery = "select * from SalesPrintLogo_tbl ";
            SqlCommand sqlQry = new SqlCommand(RecordQuery, DataBase.con);
            // The reader holds the shared connection until it is closed after the logo block;
            // without multiple active result sets, a second ExecuteReader on the same connection
            // fails while it is open.
            SqlDataReader readerLogoImg = sqlQry.ExecuteReader();
            // Only the first row of the logo table is used, even if the table holds several.
            if (readerLogoImg.Read())
            {
                // The direct cast needs a non-null byte array; a DBNull Logo column throws
                // InvalidCastException here.
                byte[] ImgPath4inch = (byte[])readerLogoImg["Logo"];
                imgstatus = readerLogoImg["Shopnamewithlogo"].ToString();
                Imgwidth = readerLogoImg["ImgWidth"].ToString();
                Imgheight = readerLogoImg["ImgHeight"].ToString();
                adjpos = readerLogoImg["Printheightlogoadjustno"].ToString();
                using (MemoryStream M5 = new MemoryStream(ImgPath4inch))
                {
                    // Copying into a new Bitmap lets the image outlive the stream, because an
                    // Image loaded with FromStream needs its stream kept open.
                    logoimg = new Bitmap(Image.FromStream(M5));
                }

                float logwidth, LTopmargin;
                int loglTopmargin;
                // float.Parse throws on an empty or non-numeric ImgWidth, which stops the page
                // from printing.
                logwidth = float.Parse(Imgwidth);
                // Centering: with a printable width of 400 and a logo width of 200, the left edge
                // is (400 - 200) / 2 = 100. The stored ImgWidth drives this, not the bitmap's
                // pixel width.
                LTopmargin = (e.PageSettings.PrintableArea.Width - logwidth) / 2;
                // Convert.ToInt16 rounds to the nearest whole number and throws OverflowException
                // beyond 32767. The same pattern recurs for every centered line below.
                loglTopmargin = Convert.ToInt16(LTopmargin);
                Image myLogo = logoimg;
                e.Graphics.DrawImage(myLogo, loglTopmargin, topmargin);
                // The stored ImgHeight, not the bitmap height, moves the header below the logo.
                // For example, 10 + 120 gives x = 130.
                x = topmargin + Convert.ToInt16(Imgheight);
            }
            else
            {
                // Without a logo row, imgstatus "No" forces the text shop name to print, and x
                // starts at the 10-unit top margin.
                Imgwidth = "0";
                Imgheight = "0";
                imgstatus = "No";
                x = topmargin;
            }
            // The reader must be closed before the next query on the same connection later in this
            // handler.
            readerLogoImg.Close();

            // "Yes" marks a logo that already shows the shop name, so the text name is skipped. x
            // is pulled up by adjpos instead: with x = 130 and adjpos 20, the next line is placed
            // relative to 110.
            if (imgstatus == "Yes")
            {
                x = x - Convert.ToInt16(adjpos);
            }
            else
            {
                // The main shop name is drawn at x itself, not advanced, in 16-point Cambria and
                // centered on the printable width.
                if (shopname != "")
                {
                    Font shopname2 = new Font("Cambria", 16, FontStyle.Bold);

                    // Measure string.
                    System.Drawing.SizeF Shopnameheight2 = e.Graphics.MeasureString(shopname, shopname2);
                    float shopnameheightposition2, shopnameheighttopmargin;
                    int shopnameheighttopmarginloop;
                    shopnameheightposition2 = Shopnameheight2.Width;
                    shopnameheighttopmargin = (e.PageSettings.PrintableArea.Width - shopnameheightposition2) / 2;
                    shopnameheighttopmarginloop = Convert.ToInt16(shopnameheighttopmargin);
                    e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(shopnameheighttopmarginloop, x));
                }
            }

            int nameOfthefont;
            // int.Parse runs even when Shopname1 is empty, so a non-integer shopnamefontsize
            // throws here regardless.
            nameOfthefont = int.Parse(shopnamefontsize);

            // The second name line uses the configurable font size but a fixed 27-unit step, so
            // large sizes can crowd the next line.
            if (Shopname1 != "")
            {
                Font shopname1 = new Font("Cambria", nameOfthefont, FontStyle.Bold);

                // Measure string.
                System.Drawing.SizeF Shopnameheight1 = e.Graphics.MeasureString(Shopname1, shopname1);
                float shopnameheightposition1, shopnameheighttopmargin22;
                int shopnameheighttopmarginloop22;
                shopnameheightposition1 = Shopnameheight1.Width;
                shopnameheighttopmargin22 = (e.PageSettings.PrintableArea.Width - shopnameheightposition1) / 2;
                shopnameheighttopmarginloop22 = Convert.ToInt16(shopnameheighttopmargin22);
                e.Graphics.DrawString(Shopname1, new Font("Cambria", nameOfthefont, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(shopnameheighttopmarginloop22, x += 27));
            }

            // These three tests are mutually exclusive: door number with address joined by ", ",
            // door number alone, or address alone, each 27 units down. When both are empty, no
            // line is drawn and x is unchanged.
            if (doorno != "" && address != "")
            {
                Font doorno11 = new Font("Calibri", 11, FontStyle.Bold);

                // Measure string.
                System.Drawing.SizeF doornoheight1 = e.Graphics.MeasureString(doorno + ", " + address, doorno11);
                float doorno1position, doorno1topmargin;
                int doorno1topmarginloop;
                doorno1position = doornoheight1.Width;
                doorno1topmargin = (e.PageSettings.PrintableArea.Width - doorno1position) / 2;
                doorno1topmarginloop = Convert.ToInt16(doorno1topmargin);
                e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(doorno1topmarginloop, x += 27));
            }
            if (doorno != "" && address == "")
            {
                Font doorno11 = new Font("Calibri", 11, FontStyle.Bold);

                // Measure string.
                System.Drawing.SizeF doornoheight1 = e.Graphics.MeasureString(doorno, doorno11);
                float doorno1position, doorno1topmargin;
                int doorno1topmarginloop;
                doorno1position = doornoheight1.Width;
                doorno1topmargin = (e.PageSettings.PrintableArea.Width - doorno1position) / 2;
                doorno1topmarginloop = Convert.ToInt16(doorno1topmargin);
                e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(doorno1topmarginloop, x += 27));
            }
            if (doorno == "" && address != "")
            {
                Font doorno11 = new Font("Calibri", 11, FontStyle.Bold);

                // Measure string.
                System.Drawing.SizeF doornoheight1 = e.Graphics.MeasureString(address, doorno11);
                float doorno1position, doorno1topmargin;
                int doorno1topmarginloop;
                doorno1position = doornoheight1.Width;
                doorno1topmargin = (e.PageSettings.PrintableArea.Width - doorno1position) / 2;
                doorno1topmarginloop = Convert.ToInt16(doorno1topmargin);
                e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(doorno1topmarginloop, x += 27));
            }
            // Lines from here on step by 17 units instead of 27.
            if (area2 != "")
            {
                Font doorno11 = new Font("Calibri", 11, FontStyle.Bold);

                // Measure string.
                System.Drawing.SizeF doornoheight1 = e.Graphics.MeasureString(area2, doorno11);
                float doorno1position, doorno1topmargin;
                int doorno1topmarginloop;
                doorno1position = doornoheight1.Width;
                doorno1topmargin = (e.PageSettings.PrintableArea.Width - doorno1position) / 2;
                doorno1topmarginloop = Convert.ToInt16(doorno1topmargin);
                e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(doorno1topmarginloop, x += 17));
            }


            // The line prints if either part is present, and the " - " separator is always
            // included. With an empty place and pincode "600001", the text is " - 600001".
            if (place != "" || pincode != "")
            {
                Font place1 = new Font("Calibri", 11, FontStyle.Bold);

                // Measure string.
                System.Drawing.SizeF placeheight1 = e.Graphics.MeasureString(place + " - " + pincode, place1);
                float place1position, place1topmargin;
                int place1topmarginloop;
                place1position = placeheight1.Width;
                place1topmargin = (e.PageSettings.PrintableArea.Width - place1position) / 2;
                place1topmarginloop = Convert.ToInt16(place1topmargin);
                e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(place1topmarginloop, x += 17));
            }

            // The label "Contact :" has no space before the number, and the measured text matches
            // the drawn text, so centering stays exact.
            if (shopcontact != "")
            {
                Font contactno = new Font("Calibri", 11, FontStyle.Bold);

                // Measure string.
                System.Drawing.SizeF placeheight1 = e.Graphics.MeasureString("Contact :" + shopcontact, contactno);
                float place1position, place1topmargin;
                int place1topmarginloop;
                place1position = placeheight1.Width;
                place1topmargin = (e.PageSettings.PrintableArea.Width - place1position) / 2;
                place1topmarginloop = Convert.ToInt16(place1topmargin);
                e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(place1topmarginloop, x += 17));
            }

            // A GST number of "" or "0" counts as absent, and no line or spacing is added.
            if (gstno == "" || gstno == "0")
            {

            }
            else
            {
                Font gst = new Font("Calibri", 11, FontStyle.Bold);

                // Measure string.
                System.Drawing.SizeF gstheight = e.Graphics.MeasureString("GSTIN : " + gstno, gst);
                float gstpos, gsttopmargin;
                int gsttopmarginloop;
                gstpos = gstheight.Width;
                gsttopmargin = (e.PageSettings.PrintableArea.Width - gstpos) / 2;
                gsttopmarginloop = Convert.ToInt16(gsttopmargin);
                e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(gsttopmarginloop, x += 17));
            }

            // The license number follows the same rule, with "" or "0" meaning absent.
            if (licenseno == "" || licenseno == "0")
            {
            }
            else
            {
                Font licnoo = new Font("Calibri", 11, FontStyle.Bold);

                // Measure string.
                System.Drawing.SizeF licenseheight = e.Graphics.MeasureString("License No : " + licenseno, licnoo);
                float licelength, licetopmargin;
                int licetopmarginloop;
                licelength = licenseheight.Width;
                licetopmargin = (e.PageSettings.PrintableArea.Width - licelength) / 2;
                licetopmarginloop = Convert.ToInt16(licetopmargin);
                e.Graphics.DrawString("License No : " + licenseno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(licetopmarginloop, x += 17));
            }
            // Custom content prints here only when topbottom is "Top". A centerleft value other
            // than "Left" or "Center" draws nothing and leaves x unchanged.
            if (content != null && topbottom == "Top")
            {

                if (centerleft == "Left")
                {
                    // Left-aligned content starts at a fixed 20 units, and long text is not
                    // wrapped.
                    e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(20, x += 17));
                }
                else if (centerleft == "Center")
                {
                    Font contentt = new Font("Calibri", 11, FontStyle.Bold);

                    // Measure string.
                    System.Drawing.SizeF contentheight = e.Graphics.MeasureString(content, contentt);
                    float contentlength, contenttopmargin;
                    int contenttopmarginloop;
                    contentlength = contentheight.Width;
                    contenttopmargin = (e.PageSettings.PrintableArea.Width - contentlength) / 2;
                    contenttopmarginloop = Convert.ToInt16(contenttopmargin);
                    e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(contenttopmarginloop, x += 17));
                }


            }

            else if (content == null)
            {

            }
            // The dash rules are longer than the paper and are simply clipped at the right edge;
            // only their start point matters.
            e.Graphics.DrawString("--------------------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, x = x + 15));

            e.Graphics.DrawString("BillNo ", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(5, x += 13));

            // The bill number is drawn 13 units below its label in 20-point type, and it occupies
            // the left column of the bill details block.
            e.Graphics.DrawString(SerialNo_txt.Text, new Font("Courier New", 20, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(5, x += 13));

            System.DateTime now = System.DateTime.Now;
            string formattedTime = now.ToLongTimeString();
            // Time is drawn at x - 17, which lifts it back beside the "BillNo" label in the
            // right-hand column at 230. It is the clock time at printing, while the date below
            // comes from dateTimePicker1, so a reprint pairs the bill's date with the current
            // time.
            e.Graphics.DrawString("Time :" + formattedTime, new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(230, x - 17));
            System.DateTime dat = dateTimePicker1.Value;
            string formatteddate = dat.ToString("dd/MM/yyyy");
            // The date sits 1 unit below the old x, level with the bill number, in dd/MM/yyyy
            // form.
            e.Graphics.DrawString("Date :" + formatteddate, new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(230, x += 1));

            e.Graphics.DrawString("Paytype :" + PaymentType_txt.Text, new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(230, x += 15));

            e.Graphics.DrawString("-------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, x += 12));
            // The customer block, including its closing rule, prints only for a named customer.
            // The contact line is nested inside it, so a contact without a name is not printed.
            if (CustomerName1_txt.Text != "")
            {
                e.Graphics.DrawString("Customer : " + CustomerName1_txt.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(5, x = x + 15));
                if (Contact1_txt.Text != "")
                {
                    e.Graphics.DrawString("Contact    : " + Contact1_txt.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(5, x += 17));
                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, x = x + 10));

            }
            // Column titles share one baseline, and x is advanced only on the first call. The
            // other columns are placed at fixed offsets 190, 230, 280 and 345.
            e.Graphics.DrawString("Item", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(10, x += 17));
            e.Graphics.DrawString("Qty", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(190, x));
            e.Graphics.DrawString("MRP", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(230, x));
            e.Graphics.DrawString("Rate", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(280, x));
            e.Graphics.DrawString("Amount", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(345, x));
            e.Graphics.DrawString("-------------------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, x += 12));
            int grid_height = 0;
            // From here on grid_height is the running vertical position; x is no longer used. The
            // first row sits 14 units below the header rule.
            grid_height = x + 14;
            // Rows are read from index i onward, so a follow-up page resumes at the first row that
            // did not fit. On a single-page bill i starts at 0 because it is reset at the end of
            // this handler.
            while (i < SaleBill1_Grid.Rows.Count)
            {
                // At 1075 the page is treated as full. If rows start at 314 and step by 25, rows
                // are drawn at 314 through 1064, which is 31 rows, and the row at 1089 is left for
                // the next page. Returning here skips all totals and the footer, and the next call
                // redraws the header from the top.
                if (grid_height > 1075)
                {
                    e.HasMorePages = true;

                    grid_height = 50;
                    return;
                }
                else
                {
                    // Cells[2] (rate), qty and Cells[1] (MRP) are drawn at x 260, 210 and 320
                    // using the shared format field, which controls how the text sits against
                    // those positions.
                    e.Graphics.DrawString(SaleBill1_Grid.Rows[i].Cells[2].FormattedValue.ToString(), new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 260, grid_height, format);
                    e.Graphics.DrawString(SaleBill1_Grid.Rows[i].Cells["qty"].FormattedValue.ToString(), new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 210, grid_height, format);
                    e.Graphics.DrawString(SaleBill1_Grid.Rows[i].Cells[1].FormattedValue.ToString(), new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 320, grid_height, format);
                    // The printed amount is recomputed as quantity times Cells[2], not taken from
                    // the amount column. For example, 3 × 12.50 gives 37.50. Convert.ToDecimal on
                    // an empty formatted value throws FormatException.
                    decimal davv = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["qty"].FormattedValue.ToString()) * Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[2].FormattedValue.ToString());
                    string davv1 = SaleBill1_Grid.Rows[i].Cells["amount"].FormattedValue.ToString();
                    double davv2 = Convert.ToDouble(davv);
                    string finalval = davv2.ToString("0.00");
                    e.Graphics.DrawString(finalval, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 390, grid_height, format);

                    string selectpro = SaleBill1_Grid.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                    // Product names are cut to at most 15 characters, and Math.Min keeps shorter
                    // names from making Substring throw.
                    e.Graphics.DrawString(selectpro.Substring(0, Math.Min(15, selectpro.Length)), new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, grid_height));

                    decimal dsales = 0, gstamt = 0;
                    // Cells[16] being non-zero decides whether the discount sub-line prints. The
                    // percentage shown comes from curdis and the amount from DisAmnt, with a
                    // trailing "-".
                    dsales = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[16].FormattedValue.ToString());
                    gstamt = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["curdis"].FormattedValue.ToString());
                    if (dsales != 0)
                    {
                        // The discount sub-line sits 15 units under its item, inside the 25-unit
                        // step each row reserves, so it needs no extra advance.
                        e.Graphics.DrawString("DISCOUNT :" + gstamt.ToString() + "%", new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new Point(5, grid_height + 15));
                        decimal itemdiscountamnt = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["DisAmnt"].FormattedValue.ToString());
                        e.Graphics.DrawString(itemdiscountamnt.ToString("0.00") + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 390, grid_height + 15, format);
                    }
                    else
                    {

                    }
                    i++;
                    no++;
                    // Each row, with or without a discount line, takes exactly 25 units.
                    grid_height += 25;
                }
            }
            // This is reached only when every remaining row has fit on the current page.
            e.Graphics.DrawString("---------------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, grid_height));
            e.Graphics.DrawString("Items : " + NoOfItem1_lbl.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(10, grid_height + 16));
            decimal total = 0;
            // The quantity total covers all grid rows, not just those on this page. It uses the
            // cell Value, and Convert.ToDecimal(null) yields 0 for empty cells.
            for (int kk = 0; kk < SaleBill1_Grid.Rows.Count; kk++)
            {
                total += Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["Qty"].Value);
            }
            string atolval = total.ToString();
            decimal atolval1 = Convert.ToDecimal(atolval);
            e.Graphics.DrawString("Qty : " + atolval1.ToString(), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(140, grid_height + 16));



            // The amount total repeats the per-row rule of rate times quantity over every row. For
            // example, rows of 2 × 10 and 1 × 5.5 give 25.50.
            decimal total1 = 0;
            for (int kk = 0; kk < SaleBill1_Grid.Rows.Count; kk++)
            {
                total1 += Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells[2].Value) * Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["Qty"].Value);
            }
            string atolval2 = total1.ToString();
            decimal atolval12 = Convert.ToDecimal(atolval2);
            e.Graphics.DrawString("Amount : " + atolval12.ToString("0.00"), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, 390, grid_height + 16, format);

            e.Graphics.DrawString("-------------------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, grid_height += 27));

            string gstread = "";
            // The GST breakdown is printed only when the Sales row of GstDetails_tbl has gstprint
            // equal to "True". This is the text of a bit column's true value, and a missing row
            // leaves gstread empty.
            string querygstprint = "select * from GstDetails_tbl where name = 'Sales'";
            SqlCommand gstprint = new SqlCommand(querygstprint, DataBase.con);
            SqlDataReader readergstprint = gstprint.ExecuteReader();
            if (readergstprint.Read())
            {
                gstread = readergstprint["gstprint"].ToString();

            }
            // Closed before any later query reuses the shared connection.
            readergstprint.Close();
            if (gstread == "True")
            {
                /////////////GST 0///////
                decimal gstamt01 = 0, gstamt14 = 0, gstamt25 = 0, gstamt60 = 0, gstamt90 = 0;
                decimal taxvalue01 = 0, taxvalue14 = 0, taxvalue25 = 0, taxvalue60 = 0, taxvalue90 = 0;

                // Rows are grouped by the exact text of sgstperc. "2.5" matches but "2.50" does
                // not, and a null cell value makes ToString throw. Each group sums the sgstamount
                // and taxable values.
                for (int ii = 0; ii < SaleBill1_Grid.Rows.Count; ii++)
                {
                    string val = SaleBill1_Grid.Rows[ii].Cells["sgstperc"].Value.ToString();
                    if (val == "0")
                    {
                        gstamt01 = gstamt01 + Convert.ToDecimal(SaleBill1_Grid.Rows[ii].Cells["sgstamount"].Value);
                        taxvalue01 = taxvalue01 + Convert.ToDecimal(SaleBill1_Grid.Rows[ii].Cells["taxable"].Value);
                    }
                    else if (val == "2.5")
                    {
                        gstamt25 = gstamt25 + Convert.ToDecimal(SaleBill1_Grid.Rows[ii].Cells["sgstamount"].Value);
                        taxvalue25 = taxvalue25 + Convert.ToDecimal(SaleBill1_Grid.Rows[ii].Cells["taxable"].Value);
                    }
                    else if (val == "6")
                    {
                        gstamt60 = gstamt60 + Convert.ToDecimal(SaleBill1_Grid.Rows[ii].Cells["sgstamount"].Value);
                        taxvalue60 = taxvalue60 + Convert.ToDecimal(SaleBill1_Grid.Rows[ii].Cells["taxable"].Value);

                    }
                    else if (val == "9")
                    {
                        gstamt90 = gstamt90 + Convert.ToDecimal(SaleBill1_Grid.Rows[ii].Cells["sgstamount"].Value);
                        taxvalue90 = taxvalue90 + Convert.ToDecimal(SaleBill1_Grid.Rows[ii].Cells["taxable"].Value);
                    }
                    else if (val == "14")
                    {
                        gstamt14 = gstamt14 + Convert.ToDecimal(SaleBill1_Grid.Rows[ii].Cells["sgstamount"].Value);
                        taxvalue14 = taxvalue14 + Convert.ToDecimal(SaleBill1_Grid.Rows[ii].Cells["taxable"].Value);
                    }
                    else
                    {
                        // A message box appears for each row whose rate matches no group, while
                        // the page is still being rendered; that row's values are left out of
                        // every group.
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }
                /////////////Cess///////
                decimal cessatm00 = 0, cessatm5 = 0, cessatm12 = 0, cessatm18 = 0, cessatm28 = 0;
                decimal taxcessatm00 = 0, taxcessatm5 = 0, taxcessatm12 = 0, taxcessatm18 = 0, taxcessatm28 = 0;
                // A second pass groups the same rows by cessperc into 0, 5, 12, 18 and 28, with
                // the same exact text matching and the same per-row message.
                for (int kk = 0; kk < SaleBill1_Grid.Rows.Count; kk++)
                {
                    string val = SaleBill1_Grid.Rows[kk].Cells["cessperc"].Value.ToString();
                    if (val == "0")
                    {
                        cessatm00 = cessatm00 + Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["cessamount"].Value);
                        taxcessatm00 = taxcessatm00 + Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["taxable"].Value);
                    }
                    else if (val == "5")
                    {
                        cessatm5 = cessatm5 + Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["cessamount"].Value);
                        taxcessatm5 = taxcessatm5 + Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["taxable"].Value);
                    }
                    else if (val == "12")
                    {
                        cessatm12 = cessatm12 + Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["cessamount"].Value);
                        taxcessatm12 = taxcessatm12 + Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["taxable"].Value);

                    }
                    else if (val == "18")
                    {
                        cessatm18 = cessatm18 + Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["cessamount"].Value);
                        taxcessatm18 = taxcessatm18 + Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["taxable"].Value);
                    }
                    else if (val == "28")
                    {
                        cessatm28 = cessatm28 + Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["cessamount"].Value);
                        taxcessatm28 = taxcessatm28 + Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["taxable"].Value);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }
                /////////////GST IGST///////
                decimal igstatm00 = 0, igstatm14 = 0, igstatm25 = 0, igstatm60 = 0, igstatm90 = 0;
                decimal taxigstatm00 = 0, taxigstatm14 = 0, taxigstatm25 = 0, taxigstatm60 = 0, taxigstatm90 = 0;
                // A third pass groups rows by cgstperc into the same rate set as the first pass,
                // summing cgstamount.
                for (int mm = 0; mm < SaleBill1_Grid.Rows.Count; mm++)
                {
                    string val = SaleBill1_Grid.Rows[mm].Cells["cgstperc"].Value.ToString();
                    if (val == "0")
                    {
                        igstatm00 = igstatm00 + Convert.ToDecimal(SaleBill1_Grid.Rows[mm].Cells["cgstamount"].Value);
                        taxigstatm00 = taxigstatm00 + Convert.ToDecimal(SaleBill1_Grid.Rows[mm].Cells["taxable"].Value);
                    }
                    else if (val == "2.5")
                    {
                        igstatm25 = igstatm25 + Convert.ToDecimal(SaleBill1_Grid.Rows[mm].Cells["cgstamount"].Value);
                        taxigstatm25 = taxigstatm25 + Convert.ToDecimal(SaleBill1_Grid.Rows[mm].Cells["taxable"].Value);
                    }
                    else if (val == "6")
                    {
                        igstatm60 = igstatm60 + Convert.ToDecimal(SaleBill1_Grid.Rows[mm].Cells["cgstamount"].Value);
                        taxigstatm60 = taxigstatm60 + Convert.ToDecimal(SaleBill1_Grid.Rows[mm].Cells["taxable"].Value);

                    }
                    else if (val == "9")
                    {
                        igstatm90 = igstatm90 + Convert.ToDecimal(SaleBill1_Grid.Rows[mm].Cells["cgstamount"].Value);
                        taxigstatm90 = taxigstatm90 + Convert.ToDecimal(SaleBill1_Grid.Rows[mm].Cells["taxable"].Value);
                    }
                    else if (val == "14")
                    {
                        igstatm14 = igstatm14 + Convert.ToDecimal(SaleBill1_Grid.Rows[mm].Cells["cgstamount"].Value);
                        taxigstatm14 = taxigstatm14 + Convert.ToDecimal(SaleBill1_Grid.Rows[mm].Cells["taxable"].Value);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }
                ////////GST////////
                if (gstmethod != "NonGst")
                {
                    // Tax lines are printed in four pairs of choices. A non-zero cess group of 5,
                    // 12, 18 or 28 prints an "IGST" line with that group's cess amount; otherwise
                    // the matching 2.5, 6, 9 or 14 CGST and SGST groups print two lines. The 0
                    // groups are never printed.
                    if (taxcessatm5 != 0)
                    {
                        e.Graphics.DrawString("IGST 5% ", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new Point(25, grid_height += 20));
                        decimal sgstt1 = Convert.ToDecimal(taxcessatm5);
                        decimal sgstt2 = Convert.ToDecimal(cessatm5);
                        e.Graphics.DrawString(sgstt2.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, grid_height, format);
                    }
                    else if (igstatm25 != 0)
                    {
                        // CGST shows the cgstamount group total and SGST the sgstamount group
                        // total, 20 and then 15 units down, with amounts placed at 390.
                        e.Graphics.DrawString("CGST 2.5%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, grid_height += 20);
                        e.Graphics.DrawString(igstatm25.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, grid_height, format);
                        e.Graphics.DrawString("SGST 2.5%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, grid_height += 15);
                        e.Graphics.DrawString(gstamt25.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, grid_height, format);
                    }
                    if (taxcessatm12 != 0)
                    {
                        e.Graphics.DrawString("IGST 12% ", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new Point(25, grid_height += 20));
                        decimal sgstt3 = Convert.ToDecimal(taxcessatm12);
                        e.Graphics.DrawString(cessatm12.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, grid_height, format);
                        decimal sgstt4 = Convert.ToDecimal(cessatm12);
                    }
                    else if (igstatm60 != 0)
                    {
                        e.Graphics.DrawString("CGST 6%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, grid_height += 20);
                        e.Graphics.DrawString(igstatm60.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, grid_height, format);
                        e.Graphics.DrawString("SGST 6%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, grid_height += 15);
                        decimal sgstt5 = Convert.ToDecimal(taxigstatm60);
                        e.Graphics.DrawString(gstamt60.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, grid_height, format);
                    }
                    if (taxcessatm18 != 0)
                    {
                        e.Graphics.DrawString("IGST 18% ", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new Point(25, grid_height += 20));
                        decimal sgstt6 = Convert.ToDecimal(taxcessatm18);
                        e.Graphics.DrawString(cessatm18.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, grid_height, format);
                        decimal sgstt7 = Convert.ToDecimal(cessatm18);
                    }
                    else if (igstatm90 != 0)
                    {
                        e.Graphics.DrawString("CGST 9%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, grid_height += 20);
                        e.Graphics.DrawString(igstatm90.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, grid_height, format);
                        e.Graphics.DrawString("SGST 9%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, grid_height += 15);
                        e.Graphics.DrawString(gstamt90.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, grid_height, format);
                    }
                    // The 14% CGST and SGST lines print only when the 28 cess bucket has no
                    // taxable value.
                    if (taxcessatm28 != 0)
                    {
                        e.Graphics.DrawString("IGST 28% ", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 10, grid_height += 20);
                        e.Graphics.DrawString(cessatm28.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, grid_height, format);
                    }
                    else if (igstatm14 != 0)
                    {
                        e.Graphics.DrawString("CGST 14%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, grid_height += 20);
                        e.Graphics.DrawString(igstatm14.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, grid_height, format);
                        e.Graphics.DrawString("SGST 14%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, grid_height += 15);
                        e.Graphics.DrawString(gstamt14.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, grid_height, format);
                    }
                }



            }
            else
            {

            }
            // Both branches draw the same two optional lines, total item discount and redeemed
            // amount. The IGST_Check state only changes which column sums are gathered first.
            if (IGST_Check.Checked)
            {
                decimal taxableamount = 0;
                for (int kk = 0; kk < SaleBill1_Grid.Rows.Count; kk++)
                {
                    taxableamount += Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["taxable"].Value);
                }
                decimal dis2 = 0;
                for (int dd = 0; dd < SaleBill1_Grid.Rows.Count; dd++)
                {
                    // The item discount total is the sum of DisAmnt over all rows and prints only
                    // when it is greater than zero.
                    dis2 += Convert.ToDecimal(SaleBill1_Grid.Rows[dd].Cells["DisAmnt"].Value);
                }
                if (dis2 > 0)
                {
                    e.Graphics.DrawString("Item Discount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, grid_height += 22));
                    e.Graphics.DrawString(dis2.ToString("0.00") + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 390, grid_height, format);
                }
                // Redeem1_txt must hold a number; an empty box throws FormatException here, and
                // this branch has no empty check.
                if (Convert.ToDecimal(Redeem1_txt.Text) > 0)
                {
                    e.Graphics.DrawString("Redeem Amount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, grid_height += 22));
                    e.Graphics.DrawString(Convert.ToDecimal(Redeem1_txt.Text).ToString("0.00") + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 390, grid_height, format);

                }

            }
            else
            {
                decimal taxableamount = 0;
                for (int kk = 0; kk < SaleBill1_Grid.Rows.Count; kk++)
                {
                    taxableamount += Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["cgstamount"].Value);
                }
                decimal taxableamount1 = 0;
                for (int kk = 0; kk < SaleBill1_Grid.Rows.Count; kk++)
                {
                    taxableamount1 += Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["sgstamount"].Value);
                }
                decimal taxableamount2 = 0;
                for (int kk = 0; kk < SaleBill1_Grid.Rows.Count; kk++)
                {
                    taxableamount2 += Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["taxable"].Value);
                }
                decimal dis2 = 0;
                for (int dd = 0; dd < SaleBill1_Grid.Rows.Count; dd++)
                {
                    dis2 += Convert.ToDecimal(SaleBill1_Grid.Rows[dd].Cells["DisAmnt"].Value);
                }
                if (dis2 > 0)
                {
                    e.Graphics.DrawString("Item Discount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, grid_height += 22));
                    e.Graphics.DrawString(dis2.ToString("0.00") + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 390, grid_height, format);
                }
                if (Convert.ToDecimal(Redeem1_txt.Text) > 0)
                {
                    e.Graphics.DrawString("Redeem Amount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, grid_height += 22));
                    e.Graphics.DrawString(Convert.ToDecimal(Redeem1_txt.Text).ToString("0.00") + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 390, grid_height, format);

                }

            }
            // An empty discount box is set to "0" on the form itself, so the change stays visible
            // after printing.
            if (Discount1_txt.Text == "")
            {
                Discount1_txt.Text = "0";
            }
            // The bill-level discount prints in 12-point type only when it is above zero.
            decimal save = Convert.ToDecimal(Discount1_txt.Text);
            if (save > 0)
            {
                e.Graphics.DrawString("Discount : ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new Point(3, grid_height += 25));
                e.Graphics.DrawString(save.ToString("0.00") + "-", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, 390, grid_height, format);

            }
            // The grand total is the label's text as shown, centered in 14-point type 33 units
            // down. It is not recomputed from the grid.
            if (FinalAmount1_lbl.Text != "")
            {
                Font Billno1 = new Font("Courier New", 14, FontStyle.Bold);

                // Measure string.
                System.Drawing.SizeF costPrice = e.Graphics.MeasureString("Total : " + FinalAmount1_lbl.Text, Billno1);
                float CostPpositionn, topmarginn;
                int topposn;
                CostPpositionn = costPrice.Width;
                topmarginn = (e.PageSettings.PrintableArea.Width - CostPpositionn) / 2;
                topposn = Convert.ToInt16(topmarginn);
                e.Graphics.DrawString("Total : " + FinalAmount1_lbl.Text, new Font("Courier New", 14, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(topposn, grid_height = grid_height + 33));
            }


            // Like the discount box, empty point labels are written back as "0" so the conversions
            // below cannot fail on an empty string.
            if (Visit1_lbl.Text == "")
            {
                Visit1_lbl.Text = "0";
            }

            if (Convert.ToDecimal(Visit1_lbl.Text) > 0)
            {
                e.Graphics.DrawString("Current Bill Point : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, grid_height += 33));
                e.Graphics.DrawString(Visit1_lbl.Text, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 200, grid_height, format);
            }

            if (Point1_lbl.Text == "")
            {
                Point1_lbl.Text = "0";
            }

            if (Convert.ToDecimal(Point1_lbl.Text) > 0)
            {
                e.Graphics.DrawString("Total Earn Point   : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, grid_height += 22));
                e.Graphics.DrawString(Point1_lbl.Text, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 200, grid_height, format);
            }

            if (CustomerName1_txt.Text != "")
            {
                // The balance line needs both a named customer and the customerbalance setting
                // "Yes".
                if (customerbalance == "Yes")
                {


                    decimal cbalance1 = 0;
                    // The query sums only non-negative remaining values for this customer, and the
                    // name is passed as a parameter. With GROUP BY, a customer with no rows
                    // returns no row at all, so the balance stays 0 and Remaining_txt is not
                    // added.
                    string cbalance = "  SELECT SUM(CASE WHEN remaining >= 0 THEN remaining ELSE 0 END) FROM SalesRound_tbl where cusname = @cusname group by cusname";
                    SqlCommand cmdcbalance = new SqlCommand(cbalance, DataBase.con);
                    cmdcbalance.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                    SqlDataReader cbalancereader = cmdcbalance.ExecuteReader();
                    if (cbalancereader.Read())
                    {
                        string cbalance1read = cbalancereader[0].ToString();
                        // The stored sum is added to this bill's remaining amount. For example,
                        // 150.00 + 50 prints as 200.00. Remaining_txt must parse as a number.
                        cbalance1 = Convert.ToDecimal(cbalance1read) + Convert.ToDecimal(Remaining_txt.Text);
                    }
                    cbalancereader.Close();
                    // A zero balance prints nothing and adds no spacing.
                    if (cbalance1 == 0)
                    {

                    }
                    else
                    {
                        e.Graphics.DrawString("Balance : ", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(3, grid_height += 22));
                        e.Graphics.DrawString(cbalance1.ToString("0.00"), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, 150, grid_height);
                    }
                }
 
            }


            // Bottom content follows the same Left or Center rule as the top placement, but it
            // advances grid_height instead of x.
            if (content != null && topbottom == "Bottom")
            {

                if (centerleft == "Left")
                {
                    e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(20, grid_height = grid_height + 22));
                }
                else if (centerleft == "Center")
                {
                    Font contentt = new Font("Calibri", 11, FontStyle.Bold);

                    // Measure string.
                    System.Drawing.SizeF contentheight = e.Graphics.MeasureString(content, contentt);
                    float contentlength, contenttopmargin;
                    int contenttopmarginloop;
                    contentlength = contentheight.Width;
                    contenttopmargin = (e.PageSettings.PrintableArea.Width - contentlength) / 2;
                    contenttopmarginloop = Convert.ToInt16(contenttopmargin);
                    e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(contenttopmarginloop, grid_height = grid_height + 22));
                }


            }

            // The terms block starts if either description is non-null, and each bullet is then
            // printed only if its text is not empty.
            if (Description1 != null || Description2 != null)
            {
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, grid_height += 26));
                e.Graphics.DrawString("Terms & Conditions  ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(10, grid_height += 22));
                if (Description1 != "")
                {
                    e.Graphics.DrawString("• ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(15, grid_height += 28));

                    Graphics g = e.Graphics;
                    // The text is measured with a 250-unit wrap width and drawn into a rectangle
                    // of that size at x 45, so long terms wrap inside it. The next bullet still
                    // moves down a fixed 28 units, whatever the height of the wrapped text.
                    SizeF size = g.MeasureString(Description1, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), 250);
                    g.DrawString(Description1, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new Point((45), grid_height), size), StringFormat.GenericTypographic);
                }
                if (Description2 != "")
                {
                    e.Graphics.DrawString("• ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(15, grid_height += 28));

                    Graphics g = e.Graphics;
                    SizeF size = g.MeasureString(Description2, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), 250);
                    g.DrawString(Description2, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new Point((45), grid_height), size), StringFormat.GenericTypographic);
                }
            }
            else
            {

            }
            // qrstatus takes priority over qramtstatus; when both are "Yes", only the payment code
            // without an amount is printed.
            if (qrstatus == "Yes")
            {
                QRCodeGenerator qrGenerator = new QRCodeGenerator();

                // A UPI payment URI with only the payee address and name is encoded at
                // error-correction level Q, so the payer enters the amount.
                QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCodeGenerator.ECCLevel.Q);

                QRCode qrCode = new QRCode(qrCodeData);
                // GetGraphic(6) renders each QR module as 6 pixels square.
                Bitmap qrCodeImage = qrCode.GetGraphic(6);

                // The QR code is centered on MarginBounds.Width, unlike the text lines, which
                // center on PrintableArea.Width. The code then advances a fixed 10 + 77 + 12 units
                // rather than the image height.
                float pagewidth = e.MarginBounds.Width;
                float y = qrCodeImage.Width;

                float position = (pagewidth - y) / 2;

                e.Graphics.DrawImage(qrCodeImage, position, grid_height += 10);

                grid_height += 77;

                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, grid_height += 12));
            }
            else if (qramtstatus == "Yes")
            {
                // The amount QR code needs FinalAmount1_lbl to parse as a decimal; an empty label
                // throws FormatException.
                decimal amt = Convert.ToDecimal(FinalAmount1_lbl.Text);
                QRCodeGenerator qrGenerator = new QRCodeGenerator();

                // This URI adds the bill amount and INR currency, so the payment app is pre-filled
                // with the bill total.
                QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + amt.ToString() + "&cu=INR", QRCodeGenerator.ECCLevel.Q);

                QRCode qrCode = new QRCode(qrCodeData);
                Bitmap qrCodeImage = qrCode.GetGraphic(6);

                float pagewidth = e.MarginBounds.Width;
                float y = qrCodeImage.Width;

                float position = (pagewidth - y) / 2;


                e.Graphics.DrawImage(qrCodeImage, position, grid_height += 10);

                grid_height += 80;

                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, grid_height += 12));
            }
            else
            {
                // Without a QR code, only a separator 30 units down is drawn.
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, grid_height += 30));

            }
            Font Thank1 = new Font("Courier New", 10, FontStyle.Bold);

            // Measure string.
            System.Drawing.SizeF Footerheight2 = e.Graphics.MeasureString("*** THANK YOU COME AGAIN ***", Thank1);
            float footerheighttopotposition2, footerheightouttopmargin;
            int footerheighttoptopmarginloop;
            footerheighttopotposition2 = Footerheight2.Width;
            footerheightouttopmargin = (e.PageSettings.PrintableArea.Width - footerheighttopotposition2) / 2;
            footerheighttoptopmarginloop = Convert.ToInt16(footerheightouttopmargin);
            e.Graphics.DrawString("*** THANK YOU COME AGAIN ***", new Font("Courier New", 11, FontStyle.Bold), Brushes.Black, new Point(footerheighttoptopmarginloop, grid_height += 12));



            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, grid_height += 12));

            Font Footer = new Font("Courier New", 7, FontStyle.Bold);

            // Measure string.
            System.Drawing.SizeF Footerheight = e.Graphics.MeasureString("Technology Partner VELNOMEX - 1800 555 0100", Footer);
            float footerheighttopotposition, footerheightouttopmarginn;
            int footerheighttoptopmarginloopp;
            footerheighttopotposition = Footerheight.Width;
            footerheightouttopmarginn = (e.PageSettings.PrintableArea.Width - footerheighttopotposition) / 2;
            footerheighttoptopmarginloopp = Convert.ToInt16(footerheightouttopmarginn);
            e.Graphics.DrawString("Technology Partner VELNOMEX - 1800 555 0100", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(footerheighttoptopmarginloopp, grid_height += 15));

            // Setting i back to 0 is reached only after the last row has printed, so the next
            // print run starts again at the first grid row.
            i = 0;
            no = 1;
        }

    }
}
