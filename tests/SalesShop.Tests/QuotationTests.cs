/*
 * Drives the quotation, quotation details and quick sale screens through the Ui helpers as a user
 * would. It then checks the rows they write with Database.Scalar, the pages their PrintPage
 * handlers draw on a bitmap, and the PDFs they print or save. Both classes seed their items in the
 * constructor, which xUnit runs before each test, and each test opens a fresh form. Quoted prices
 * include their tax, since the Quotation GST row says Including. Answering is shared with
 * QuickSalesTests.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SalesShop.Quotation;
using SalesShop.Report;
using SalesShop.Sales;
using Xunit;

namespace SalesShop.Tests
{
    [Collection("db")]
    public class QuotationTests
    {
        /// <summary>
        /// Seeds the three Q items and the Quotation GST row only when Q Pen is missing, so the
        /// shared database gets them once. Their sale prices are 50, 100 and 12.75, with 18 %, 12 %
        /// and no GST.
        /// </summary>
        public QuotationTests(Database db)
        {
            if (Convert.ToInt32(Database.Scalar("select count(*) from Item_tbl where name='Q Pen'")) == 0)
            {
                Database.Execute("insert into Item_tbl (name,barcode,hsn,mrp,qty,cgstperc,sgstperc,cessperc,rtsaleamount,status) values ('Q Pen','9101','9608',60,10,9,9,0,50,'GST')");
                Database.Execute("insert into Item_tbl (name,barcode,hsn,mrp,qty,cgstperc,sgstperc,cessperc,rtsaleamount,status) values ('Q Book','9102','4820',120,10,6,6,0,100,'GST')");
                Database.Execute("insert into Item_tbl (name,barcode,hsn,mrp,qty,cgstperc,sgstperc,cessperc,rtsaleamount,status) values ('Q Clip','9103','8305',15,10,0,0,0,12.75,'GST')");
                Database.Execute("delete from GstDetails_tbl where name='Quotation'");
                Database.Execute("insert into GstDetails_tbl (name,status,gst) values ('Quotation','GST','Including')");
            }
        }

        // Runs a handler while a timer closes each message box it shows, and returns their captions.
        internal static List<string> Answering(Action act) => Ui.Answering(act).Select(b => b.Caption).ToList();

        /// <summary>
        /// Sends Return to the named control, as a user confirming that field.
        /// </summary>
        internal static void Enter(Form form, string control) => Ui.Key(form, control, Keys.Return);

        /// <summary>
        /// Fills in one line in the order a user would: the product name and Return, the quantity
        /// and Return, Return on the discount field left as it is, then Add1_btn.
        /// </summary>
        static void AddItem(Quotationentry form, string name, string qty)
        {
            Ui.Get<ComboBox>(form, "ProdName1_txt").Text = name;
            Enter(form, "ProdName1_txt");
            Ui.Get<TextBox>(form, "ShachetQty_txt").Text = qty;
            Enter(form, "ShachetQty_txt");
            Enter(form, "CurDis_txt");
            Ui.Press(form, "Add1_btn");
        }

        /// <summary>
        /// Show followed by DoEvents lets the form's queued messages run before a test reads or
        /// sets its controls.
        /// </summary>
        static Quotationentry Open()
        {
            var form = new Quotationentry("Admin", "admin");
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Saves 2 × Q Pen at 50 and 1 × Q Book at 100, a total of 200.00, for Ravi, with IGST
        /// ticked when asked. The save must show exactly one Information box and move SerialNo_txt
        /// on by one; the serial it saved under is returned.
        /// </summary>
        static string SaveTwoItemQuotation(bool igst = false)
        {
            using (var form = Open())
            {
                string serial = Ui.Get<TextBox>(form, "SerialNo_txt").Text;
                Ui.Get<TextBox>(form, "CustomerName1_txt").Text = "Ravi";
                Ui.Get<CheckBox>(form, "IGST_Check").Checked = igst;
                AddItem(form, "Q Pen", "2");
                AddItem(form, "Q Book", "1");
                Assert.Equal("200.00", Ui.Get<Label>(form, "FinalAmount1_lbl").Text);
                Assert.Equal(new[] { "Information..!!" }, Answering(() => Ui.Press(form, "Save1_btn")));
                Assert.Equal((Convert.ToInt64(serial) + 1).ToString(), Ui.Get<TextBox>(form, "SerialNo_txt").Text);
                return serial;
            }
        }

        [Fact]
        public void TwoItemQuotationSavesItsRowsAndTotalsAndTheNextGetsTheNextSerial()
        {
            string serial = SaveTwoItemQuotation();

            // Two detail rows are expected. Q Pen's line holds 2 × 50 = 100, and the round row
            // holds the 200 total and the customer.
            Assert.Equal(2L, Convert.ToInt64(Database.Scalar("select count(*) from QuotationDetails_tbl where SalesSerialno=@s", ("@s", serial))));
            Assert.Equal(100.0, Convert.ToDouble(Database.Scalar("select amount from QuotationDetails_tbl where SalesSerialno=@s and prodname='Q Pen'", ("@s", serial))));
            Assert.Equal(2.0, Convert.ToDouble(Database.Scalar("select qty from QuotationDetails_tbl where SalesSerialno=@s and prodname='Q Pen'", ("@s", serial))));
            Assert.Equal(200.0, Convert.ToDouble(Database.Scalar("select finalamount from QuotationRound_tbl where SalesSerialno=@s", ("@s", serial))));
            Assert.Equal("Ravi", Database.Scalar("select cusname from QuotationRound_tbl where SalesSerialno=@s", ("@s", serial)));
            // 100 with 9 % + 9 % inside: 100 * 9 / 118 = 7.627 each half.
            Assert.Equal(7.627, Convert.ToDouble(Database.Scalar("select cgstamount from QuotationDetails_tbl where SalesSerialno=@s and prodname='Q Pen'", ("@s", serial))), 3);

            using (var form = Open())
            {
                // A price in paise is quoted whole.
                AddItem(form, "Q Clip", "2");
                // 2 × 12.75 = 25.50.
                Assert.Equal("25.50", Ui.Get<Label>(form, "FinalAmount1_lbl").Text);
                // Raising the number moves the quotation counter.
                long next = Convert.ToInt64(Ui.Get<TextBox>(form, "SerialNo_txt").Text);
                // BillSerial_btn must raise the counter by one; Answering closes whatever box it
                // shows.
                Answering(() => Ui.Press(form, "BillSerial_btn"));
                Assert.Equal((next + 1).ToString(), Ui.Get<TextBox>(form, "SerialNo_txt").Text);
            }
        }

        [Fact]
        public void QuotationDetailsShowsTheSavedItemsAndTotalAndItsPrintPageDrawsThem()
        {
            string serial = SaveTwoItemQuotation();

            using (var details = new QuotationDetails(serial, DateTime.Today.ToString("yyyy-MM-dd"), "Ravi", "2", "200", DateTime.Now.ToLongTimeString(), ""))
            {
                var grid = Ui.Get<DataGridView>(details, "dataGridView1");
                // The grid lists the lines in the order they were added.
                Assert.Equal(new[] { "Q Pen", "Q Book" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
                Assert.Equal("200.00", Ui.Get<TextBox>(details, "FinalAmount1_lbl").Text);

                // Raises the A4GstPrint PrintPage handler onto an 827 × 1169 bitmap, which is A4
                // at 100 pixels an inch, and counts the dark pixels on every second row and
                // column. With withRows false, the grid's DataSource is cleared first, so the page
                // is drawn without item rows.
                int drawn(bool withRows)
                {
                    if (!withRows) grid.DataSource = null;
                    using (var page = new Bitmap(827, 1169))
                    using (var g = Graphics.FromImage(page))
                    {
                        g.Clear(Color.White);
                        // The margin bounds sit 10 pixels inside the full page bounds.
                        var e = new PrintPageEventArgs(g, new Rectangle(10, 10, 807, 1149), new Rectangle(0, 0, 827, 1169), new PageSettings());
                        Ui.Raise(Ui.Get<PrintDocument>(details, "A4GstPrint"), "PrintPage", e);
                        int dark = 0;
                        for (int y = 0; y < page.Height; y += 2)
                            for (int x = 0; x < page.Width; x += 2)
                                if (page.GetPixel(x, y).GetBrightness() < 0.5f) dark++;
                        return dark;
                    }
                }
                // The page with rows must be drawn first, because drawn(false) clears the grid's
                // DataSource and nothing restores it.
                int with = drawn(true);
                Assert.True(with > drawn(false), "the item rows add ink to the page");
            }
            // Print at the A5 size prints the quotation.
            Database.Execute("delete from KitchenPrinter_tbl where type='Quotation'");
            // Puts in a Quotation row naming the PDF queue at size A5 before printing.
            Database.Execute("insert into KitchenPrinter_tbl values('Quotation','BUYP','PDF','1','A5')");
            string text = PrinterTests.Printed(() =>
            {
                using (var details = new QuotationDetails(serial, DateTime.Today.ToString("yyyy-MM-dd"), "Ravi", "2", "200", DateTime.Now.ToLongTimeString(), ""))
                    Answering(() => Ui.Press(details, "Print_btn"));
            });
            // The size goes back to A4 before the assertion, so a failing check does not leave A5
            // behind.
            Database.Execute("update KitchenPrinter_tbl set size='A4' where type='Quotation'");
            Assert.Contains("Q Book", text);
        }

        [Fact]
        public void QuotationWithoutItemsOrUnpaidWithoutCustomerIsRefused()
        {
            // A named quotation with no items is refused with a Warning. A line with nothing paid
            // and no customer name gets an Information box instead. Neither case saves a round row
            // or moves the serial.
            using (var form = Open())
            {
                string serial = Ui.Get<TextBox>(form, "SerialNo_txt").Text;
                Ui.Get<TextBox>(form, "CustomerName1_txt").Text = "Ravi";
                Assert.Equal(new[] { "Warning..!!" }, Answering(() => Ui.Press(form, "Save1_btn")));

                Ui.Get<TextBox>(form, "CustomerName1_txt").Text = "";
                AddItem(form, "Q Pen", "1");
                Ui.Get<TextBox>(form, "PaidAmount_txt").Text = "0";
                Assert.Equal(new[] { "Information..!!" }, Answering(() => Ui.Press(form, "Save1_btn")));

                Assert.Equal(0L, Convert.ToInt64(Database.Scalar("select count(*) from QuotationRound_tbl where SalesSerialno=@s", ("@s", serial))));
                Assert.Equal(serial, Ui.Get<TextBox>(form, "SerialNo_txt").Text);
            }
        }

        // Dark pixels of a PDF's first page, rendered by Ghostscript (which the PDF printer brings).
        internal static int Ink(string pdf)
        {
            // GetTempFileName creates an empty file, which Ghostscript overwrites with page one as
            // a grey PNG at 40 dots an inch, about 331 × 468 pixels for A4; every pixel with a
            // brightness below 0.5 counts.
            string png = Path.GetTempFileName();
            Process.Start("gs", $"-q -dBATCH -dNOPAUSE -sDEVICE=pnggray -r40 -dLastPage=1 -sOutputFile={png} \"{pdf}\"").WaitForExit();
            using (var page = new Bitmap(png))
                return Enumerable.Range(0, page.Width * page.Height).Count(i => page.GetPixel(i % page.Width, i / page.Width).GetBrightness() < 0.5f);
        }

        [Fact]
        public void SavedQuotationsA4PdfIsNotBlank()
        {
            Database.Execute("update KitchenPrinter_tbl set size='A4' where type='Quotation'");
            const string folder = "C:/Velnomex/Software/PdfFiles/Quotation/";
            // Deleting the folder first means the file found can only come from this save. More
            // than 1000 dark pixels shows it holds more than a blank page.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            string serial = SaveTwoItemQuotation();

            Assert.True(Ink(folder + "Bill No - " + serial + ".pdf") > 1000);
        }

        [Fact]
        public void SavedThreeAndFourInchQuotationsEachWriteTheirPdfAndSaveOnce()
        {
            const string folder = "C:/Velnomex/Software/PdfFiles/Quotation/";
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            // The 3Inch run saves with IGST ticked and the 4Inch run without it; gstprint is set
            // True for both.
            foreach (string size in new[] { "3Inch", "4Inch" })
            {
                Database.Execute("update KitchenPrinter_tbl set size=@size where type='Quotation'", ("@size", size));
                Database.Execute("update GstDetails_tbl set gstprint='True' where name='Quotation'");
                string serial = SaveTwoItemQuotation(size == "3Inch");

                // Exactly one round row shows that the save wrote once at either size.
                Assert.Equal(1L, Convert.ToInt64(Database.Scalar("select count(*) from QuotationRound_tbl where SalesSerialno=@s", ("@s", serial))));
                // Plain pdftotext output is enough for the Contains checks; the IGST check reads
                // the file with -layout, which keeps a rate line's columns on one line.
                string text = Process.Start(new ProcessStartInfo("pdftotext", $"\"{folder}Bill No - {serial}.pdf\" -") { UseShellExecute = false, RedirectStandardOutput = true }).StandardOutput.ReadToEnd();
                Assert.Contains("Q Book", text);
                Assert.Contains("THANK YOU COME AGAIN", text); // the page's last line: the page is long enough
                // 100 with 18 % inside and 100 with 12 % inside: 84.75 + 89.29 before tax, on the page.
                if (size == "3Inch") Assert.Matches(@"Taxable Amt :\s+174\.04", text);
                // The IGST quotation's rate line shows its taxable sum and its IGST apart.
                if (size == "3Inch") Assert.Matches(@"IGST 12% +89\.29 +10\.71", PrinterTests.Run("pdftotext", $"-layout \"{folder}Bill No - {serial}.pdf\" -"));
            }
            // Leaves the Quotation size at A4, the setting the other tests here print with.
            Database.Execute("update KitchenPrinter_tbl set size='A4' where type='Quotation'");
        }

        [Fact]
        public void DeleteTakesTheSelectedLineOffAndCancelClearsTheScreen()
        {
            using (var form = Open())
            {
                AddItem(form, "Q Pen", "2");
                AddItem(form, "Q Book", "1");
                var grid = Ui.Get<DataGridView>(form, "SaleBill1_Grid");
                // Row 0 is Q Pen, so deleting it leaves Q Book, whose 100.00 becomes the total.
                // Cancel then empties the grid, the customer name and the total.
                grid.Rows[0].Selected = true;
                Assert.Equal(new[] { "Information..!!" }, Answering(() => Ui.Press(form, "Delete1_btn")));
                Assert.Equal("Q Book", grid.Rows.Cast<DataGridViewRow>().Single().Cells["ProductName"].Value);
                Assert.Equal("100.00", Ui.Get<Label>(form, "FinalAmount1_lbl").Text);

                Ui.Get<TextBox>(form, "CustomerName1_txt").Text = "Ravi";
                Ui.Press(form, "Cancel1_btn");
                Assert.Equal(0, grid.Rows.Count);
                Assert.Equal("", Ui.Get<TextBox>(form, "CustomerName1_txt").Text);
                Assert.Equal("0.00", Ui.Get<Label>(form, "FinalAmount1_lbl").Text);
            }
        }

        [Fact]
        public void APickedCustomerFillsNameAndContact()
        {
            Database.Execute("insert into CustomerDetails_tbl (cusid,name,mobile,points,visits,address) values ('C77','Meena Stores','9444400077',0,0,'Market Road')");
            using (var form = Open())
            {
                // Typing part of the name fills dataGridView7 with matching customers.
                // Double-clicking the first row's name cell must show no message box, copy the
                // name and mobile into the form and hide the list.
                Ui.Get<TextBox>(form, "CustomerName1_txt").Text = "Meena";
                var list = Ui.Get<DataGridView>(form, "dataGridView7");
                list.CurrentCell = list.Rows[0].Cells[1];
                Assert.Empty(Answering(() => Ui.Raise(list, "CellDoubleClick", new DataGridViewCellEventArgs(1, 0))));

                Assert.Equal("Meena Stores", Ui.Get<TextBox>(form, "CustomerName1_txt").Text);
                Assert.Equal("9444400077", Ui.Get<TextBox>(form, "Contact1_txt").Text);
                Assert.False(list.Visible);
            }
        }
    }

    [Collection("db")]
    public class QuickSalesTests
    {
        /// <summary>
        /// Items are seeded once, but the QS Soap lot and permission row 2 are rewritten on every
        /// construction, so each test starts with 10 in the lot.
        /// </summary>
        public QuickSalesTests(Database db)
        {
            if (Convert.ToInt32(Database.Scalar("select count(*) from Item_tbl where name='QS Soap'")) == 0)
            {
                Database.Execute("insert into Item_tbl (name,barcode,hsn,mrp,qty,cgstperc,sgstperc,cessperc,rtsaleamount,cat) values ('QS Soap','9201','3401',45,10,2.5,2.5,0,40,'Bath')");
                Database.Execute("insert into Item_tbl (name,barcode,hsn,mrp,qty,cgstperc,sgstperc,cessperc,rtsaleamount,cat) values ('QS Oil','9202','1512',130,5,6,6,0,120,'Food')");
            }
            // QS Soap's stock lot, as a purchase leaves it.
            Database.Execute("delete from StockMng_tbl where barcode='92010'");
            Database.Execute("insert into StockMng_tbl(prodname,barcode,puramount,salesamount,wholesaleamount,mrp,qty,curstock,cgstperc,sgstperc,cessperc,itemid) values('QS Soap','92010',30,40,40,45,10,10,2.5,2.5,0,'9201')");
            // Row 2 of Permissions_tbl: the shop keeps stock.
            Database.Execute("delete from Permissions_tbl where id=2");
            // The explicit id goes in between IDENTITY_INSERT ON and OFF, sent as one batch,
            // because SQL Server accepts an explicit value for an identity column only while that
            // setting is on.
            Database.Execute("SET IDENTITY_INSERT Permissions_tbl ON; insert into Permissions_tbl(id,status) values(2,'true'); SET IDENTITY_INSERT Permissions_tbl OFF");
        }

        static QuickSales Open()
        {
            var form = new QuickSales("Admin", "admin");
            form.Show();
            Application.DoEvents(); // takes a quit message an earlier test's Application.Exit left queued
            return form;
        }

        // Types the start of a name, picks the one suggestion, takes the item's price and enters the quantity.
        static void AddLine(QuickSales form, string typed, string qty)
        {
            Ui.Get<ComboBox>(form, "ProdName1_txt").Text = typed;
            var suggestions = Ui.Get<DataGridView>(form, "NewDataGridView1");
            // The first suggestion is made the current cell before Return is sent to the grid.
            suggestions.CurrentCell = suggestions.Rows[0].Cells[0];
            Ui.Key(form, "NewDataGridView1", Keys.Return);
            Ui.Key(form, "UnitPrice1_txt", Keys.Return);
            Ui.Get<TextBox>(form, "ShachetQty_txt").Text = qty;
            Ui.Key(form, "ShachetQty_txt", Keys.Return);
        }

        static double Stock(string name) => Convert.ToDouble(Database.Scalar("select qty from Item_tbl where name=@n", ("@n", name)));

        [Fact]
        public void QuickSaleOfTwoProductsSavesItsRowsAndTotalsAndReducesStock()
        {
            // Stock is read before the sale, so the test works from whatever earlier runs left.
            double soap = Stock("QS Soap"), oil = Stock("QS Oil");
            using (var form = Open())
            {
                AddLine(form, "QS So", "3");
                AddLine(form, "QS Oi", "2");
                // 3 × 40 + 2 × 120 = 120 + 240 = 360.00; after saving, the grid is emptied for the
                // next sale.
                Assert.Equal("360.00", Ui.Get<Label>(form, "FinalAmount1_lbl").Text);
                Assert.Equal(new[] { "Information..!!" }, QuotationTests.Answering(() => Ui.Press(form, "Save1_btn")));
                Assert.Equal(0, Ui.Get<DataGridView>(form, "SaleBill1_Grid").Rows.Count);
            }
            // The newest serial in TempSalesSerial_tbl is taken as this sale's, since quick sales
            // are read back from the Temp tables.
            string serial = Database.Scalar("select max(serialno) from TempSalesSerial_tbl").ToString();
            Assert.Equal(360.0, Convert.ToDouble(Database.Scalar("select finalamount from TempSalesRound_tbl where SalesSerialno=@s", ("@s", serial))));
            Assert.Equal(2L, Convert.ToInt64(Database.Scalar("select count(*) from TempSalesDetails_tbl where SalesSerialno=@s", ("@s", serial))));
            Assert.Equal(240.0, Convert.ToDouble(Database.Scalar("select amount from TempSalesDetails_tbl where SalesSerialno=@s and prodname='QS Oil'", ("@s", serial))));
            Assert.Equal("1512", Database.Scalar("select Hsn from TempSalesDetails_tbl where SalesSerialno=@s and prodname='QS Oil'", ("@s", serial)));
            Assert.Equal(soap - 3, Stock("QS Soap"));
            Assert.Equal(oil - 2, Stock("QS Oil"));
            // The new-sale screen shows the lot's stock less the quick sale.
            Ui.Answering(() =>
            {
                // Opening the new-sale screen inside Ui.Answering closes any box it shows while
                // loading the lot.
                using (var bill = new SalesEntryNew("Admin", "Admin", "admin", "", "", "", "", ""))
                {
                    bill.Show();
                    Ui.Get<Control>(bill, "ProdId1_txt").Text = "92010";
                    Ui.Key(bill, "ProdId1_txt", Keys.Return);
                    // The lot started at 10 and 3 were sold, which leaves 7.
                    Assert.Equal("7", Ui.Get<Control>(bill, "Stock_lbl").Text);
                }
            });
        }

        [Fact]
        public void AnUnknownProductNameAddsNothing()
        {
            using (var form = Open())
            {
                // An unknown name shows no suggestions. Return on the quantity then warns, no line
                // is added, and saving the empty bill warns too.
                Ui.Get<ComboBox>(form, "ProdName1_txt").Text = "No Such Thing";
                Assert.False(Ui.Get<DataGridView>(form, "NewDataGridView1").Visible);
                Ui.Key(form, "ProdName1_txt", Keys.Return);
                Assert.Equal(new[] { "Warning..!!" }, QuotationTests.Answering(() => Ui.Key(form, "ShachetQty_txt", Keys.Return)));
                Assert.Equal(0, Ui.Get<DataGridView>(form, "SaleBill1_Grid").Rows.Count);
                Assert.Equal(new[] { "Warning..!!" }, QuotationTests.Answering(() => Ui.Press(form, "Save1_btn")));
            }
        }

        /// <summary>
        /// Draws the A5NONGSTPRINT page on an 827 × 1169 white bitmap and fails if drawing shows
        /// any message box; the caller owns the returned bitmap.
        /// </summary>
        static Bitmap Page(QuickSales form)
        {
            var page = new Bitmap(827, 1169);
            using (var g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                var e = new PrintPageEventArgs(g, new Rectangle(10, 10, 807, 1149), new Rectangle(0, 0, 827, 1169), new PageSettings());
                Assert.Empty(QuotationTests.Answering(() => Ui.Raise(Ui.Get<PrintDocument>(form, "A5NONGSTPRINT"), "PrintPage", e)));
            }
            return page;
        }

        /// <summary>
        /// True as soon as any pixel inside area differs between the two bitmaps; both bitmaps must
        /// cover area.
        /// </summary>
        static bool Differ(Bitmap a, Bitmap b, Rectangle area) =>
            Enumerable.Range(area.Top, area.Height).Any(y => Enumerable.Range(area.Left, area.Width).Any(x => a.GetPixel(x, y) != b.GetPixel(x, y)));

        [Fact]
        public void A5PrintPageDrawsTheBillNumberAndTotal()
        {
            using (var form = Open())
            {
                // SalesSerialNo is a private instance field, set by reflection so the bill number
                // can change without a save.
                var serial = typeof(QuickSales).GetField("SalesSerialNo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                AddLine(form, "QS So", "1");
                serial.SetValue(form, "7");
                Bitmap first = Page(form);
                serial.SetValue(form, "98765");
                Bitmap renumbered = Page(form);
                AddLine(form, "QS Oi", "1");
                Bitmap bigger = Page(form);

                // The bill number band runs x 370–820, y 100–122, and the totals band x 320–820, y
                // 580–690. Renumbering must change only the first band, and adding QS Oil must
                // change the second.
                Rectangle billNo = new Rectangle(370, 100, 450, 22), totals = new Rectangle(320, 580, 500, 110);
                Assert.True(Differ(first, renumbered, billNo), "the bill number is drawn");
                Assert.False(Differ(first, renumbered, totals));
                Assert.True(Differ(renumbered, bigger, totals), "the total is drawn");
            }
        }
    }
}
