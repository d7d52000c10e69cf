/*
 * Drives the sales screens through their controls against a test database and checks what the
 * bills leave behind. Covers saved totals and GST columns, stock, serial numbers, customer lookup
 * and loyalty points, held bills, refused bills, edits, and the printed, PDF and drawn bill
 * output. The constructor empties the sales, stock and settings tables and seeds a rights row, a
 * Sales GST row and two products. Helpers stand in for the cashier: `Line` enters one bill line,
 * `SaveTwoItemBill` saves a fixed two-line bill, and `Page` renders the 3-inch print page to a
 * bitmap. Message boxes are answered through `Ui.Answering`.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using SalesShop.Sales;
using Xunit;

namespace SalesShop.Tests
{
    /// <summary>
    /// Shares the "db" collection fixture with the other database tests, so these tests never run
    /// in parallel with them. Each test starts from the tables this constructor resets.
    /// </summary>
    [Collection("db")]
    public class SalesTests
    {
        /// <summary>
        /// Runs before every test. It deletes the rows of each listed table so serials, stock and
        /// totals start fresh, then seeds the rows every test relies on.
        /// </summary>
        public SalesTests(Database db)
        {
            foreach (string table in new[] { "SalesRound_tbl", "SalesDetails_tbl", "SalesPayment_tbl", "Item_tbl", "StockMng_tbl", "Permissions_tbl", "GstDetails_tbl", "Income_tbl", "TempSalesRound_tbl", "TempSalesDetails_tbl" })
                Database.Execute("delete from " + table);
            // Row id 2 of Permissions_tbl lets bill lines be added and stock be reduced.
            Database.Execute("SET IDENTITY_INSERT Permissions_tbl ON");
            // The id is given explicitly, which needs identity insert switched on around it, so
            // the rights row always has id 2 however many rows were inserted before.
            Database.Execute("insert into Permissions_tbl(id,status) values(2,'true')");
            // Identity insert is switched off again before the other inserts, since only one table
            // per session may have it on.
            Database.Execute("SET IDENTITY_INSERT Permissions_tbl OFF");
            // The tests' expected totals add GST on top of the listed prices, matching this Sales
            // row's setting.
            Database.Execute("insert into GstDetails_tbl(name,status,gst) values('Sales','Gst','Excluding')");
            // Pen: price 100 with 9% CGST and 9% SGST, 10 in stock, barcode 101.
            Product("Pen", "101", 100, 9, 10);
            // Ink: price 50 with 2.5% CGST and 2.5% SGST, 10 in stock, barcode 102.
            Product("Ink", "102", 50, 2.5, 10);
        }

        // A product as the masters and purchase screens leave it: its item row and one stock batch.
        static void Product(string name, string barcode, double price, double halfRate, double stock)
        {
            // The barcode doubles as item code and item id. The CGST and SGST rates both take the
            // half rate, and the stock is recorded as the item's quantity.
            Database.Execute("insert into Item_tbl(name,barcode,itemcode,qty,sgstperc,cgstperc,cessperc,status,itemid) values(@n,@b,@b,@q,@r,@r,0,'GST',@b)",
                ("@n", name), ("@b", barcode), ("@q", stock), ("@r", halfRate));
            // The batch sells at one price for sales, wholesale and MRP, with quantity and current
            // stock equal. Tests see stock reduced here through curstock and in `Item_tbl` through
            // qty.
            Database.Execute("insert into StockMng_tbl(prodname,barcode,puramount,salesamount,wholesaleamount,mrp,qty,curstock,cgstperc,sgstperc,cessperc,hsn,itemid) values(@n,@b,1,@p,@p,@p,@q,@q,@r,@r,0,'9608',@b)",
                ("@n", name), ("@b", barcode), ("@p", price), ("@q", stock), ("@r", halfRate));
        }

        /// <summary>
        /// Short form of `Ui.Get`, used to find a control or member of a form by name.
        /// </summary>
        static T Get<T>(Form form, string name) => Ui.Get<T>(form, name);

        // One bill line the way the cashier enters it: code, Enter, quantity, Enter, discount, Enter, Add.
        static void Line(Form form, string barcode, int qty)
        {
            // Enter on the code box loads the product. Enter on the quantity moves on, and Enter
            // on the discount box leaves the discount unchanged before Add puts the line in the
            // grid.
            Get<Control>(form, "ProdId1_txt").Text = barcode;
            Ui.Key(form, "ProdId1_txt", Keys.Return);
            Get<Control>(form, "ShachetQty_txt").Text = qty.ToString();
            Ui.Key(form, "ShachetQty_txt", Keys.Return);
            Ui.Key(form, "CurDis_txt", Keys.Return);
            Ui.Press(form, "Add1_btn");
        }

        // The screens are shown, as the main window opens them: the date picker has its text only then.
        static T Shown<T>(T form) where T : Form { form.Show(); return form; }
        /// <summary>
        /// Each call builds a fresh sales entry screen and shows it, so its serial and date are
        /// loaded.
        /// </summary>
        static SalesEntryNew NewSale() => Shown(new SalesEntryNew("Admin", "Admin", "admin", "", "", "", "", ""));

        /// <summary>
        /// Runs a scalar query and converts the first value to double for numeric asserts.
        /// </summary>
        static double Num(string sql, params (string, object)[] p) => Convert.ToDouble(Database.Scalar(sql, p));

        // Saves 2 Pens at 100 (9% + 9%) and 3 Inks at 50 (2.5% + 2.5%), prices before tax.
        static string SaveTwoItemBill()
        {
            // The serial is read from the screen before saving, so the asserts can find the bill's
            // rows by it. `Ui.Answering` answers the confirmation boxes the save shows.
            string serial = null;
            Ui.Answering(() =>
            {
                using (var form = NewSale())
                {
                    serial = Get<Control>(form, "SerialNo_txt").Text;
                    Get<Control>(form, "CustomerName1_txt").Text = "Ravi";
                    Line(form, "101", 2);
                    Line(form, "102", 3);
                    Ui.Press(form, "Save1_btn");
                }
            });
            return serial;
        }

        [Fact]
        public void NewBillSavesItsLinesWithTaxSplitByRateAndReducesStock()
        {
            // The expected values are derived below from the seeded products rather than
            // hard-coded.
            string serial = SaveTwoItemBill();

            // Pen: 2 × 100 = 200 taxable, and 9% of 200 = 18 for each of CGST and SGST.
            double penTaxable = 2 * 100, penHalf = penTaxable * 9 / 100;
            // Ink: 3 × 50 = 150 taxable, and 2.5% of 150 = 3.75 for each half.
            double inkTaxable = 3 * 50, inkHalf = inkTaxable * 2.5 / 100;
            // 200 + 150 + 2 × (18 + 3.75) = 393.50.
            double total = penTaxable + inkTaxable + 2 * (penHalf + inkHalf);
            // Exactly one header row is saved for the serial.
            Assert.Equal(1, Num("select count(*) from SalesRound_tbl where SalesSerialno=@s", ("@s", serial)));
            Assert.Equal(total, Num("select finalamount from SalesRound_tbl where SalesSerialno=@s", ("@s", serial)), 2);
            Assert.Equal(penTaxable + inkTaxable, Num("select taxable from SalesRound_tbl where SalesSerialno=@s", ("@s", serial)), 2);
            // The 18 of Pen tax lands in the 9% CGST column.
            Assert.Equal(penHalf, Num("select cgst9 from SalesRound_tbl where SalesSerialno=@s", ("@s", serial)), 2);
            // The 3.75 of Ink tax lands in the 2.5% SGST column, so each rate keeps its own
            // column.
            Assert.Equal(inkHalf, Num("select sgst25 from SalesRound_tbl where SalesSerialno=@s", ("@s", serial)), 2);
            // The SGST total is 18 + 3.75 = 21.75.
            Assert.Equal(penHalf + inkHalf, Num("select totsgst from SalesRound_tbl where SalesSerialno=@s", ("@s", serial)), 2);
            // Each line row keeps its own tax and taxable amount as well as the header.
            Assert.Equal(penHalf, Num("select cgstamount from SalesDetails_tbl where SalesSerialno=@s and prodname='Pen'", ("@s", serial)), 2);
            Assert.Equal(inkTaxable, Num("select taxable from SalesDetails_tbl where SalesSerialno=@s and prodname='Ink'", ("@s", serial)), 2);
            // The Pen batch drops from 10 to 8.
            Assert.Equal(8, Num("select curstock from StockMng_tbl where barcode='101'"));
            // The item master is reduced too: Ink goes from 10 to 7.
            Assert.Equal(7, Num("select qty from Item_tbl where name='Ink'"));
            // The next bill takes the next number.
            using (var form = NewSale())
                Assert.Equal((int.Parse(serial) + 1).ToString(), Get<Control>(form, "SerialNo_txt").Text);
        }

        [Fact]
        public void CustomerPickedFromTheContactSuggestionsIsBilledAndTheFirstBillIsCash()
        {
            // Customer and points tables are reset here, since the constructor does not clear
            // them.
            Database.Execute("delete from CustomerDetails_tbl");
            Database.Execute("insert into CustomerDetails_tbl(cusid,name,mobile,points,visits,address) values('C7','Kumar','9123400000',0,0,'Main St')");
            Database.Execute("delete from Points_tbl");
            // The points rule row used for the 12 points asserted below.
            Database.Execute("insert into Points_tbl(point,amount) values(1,10)");
            string serial = null;
            // The returned boxes are kept to check how many messages the whole sale showed.
            var boxes = Ui.Answering(() =>
            {
                using (var form = NewSale())
                {
                    serial = Get<Control>(form, "SerialNo_txt").Text;
                    // A partial contact fills the suggestion grid. The first row is selected and
                    // Enter picks it, filling the customer's name.
                    Get<Control>(form, "Contact1_txt").Text = "91234";
                    var suggestions = Get<DataGridView>(form, "dataGridView7");
                    suggestions.CurrentCell = suggestions.Rows[0].Cells[0];
                    Ui.Key(form, "dataGridView7", Keys.Return);
                    Assert.Equal("Kumar", Get<Control>(form, "CustomerName1_txt").Text);
                    Line(form, "101", 1);
                    // The form is checked after saving, while still open, to see that it was reset
                    // for the next bill.
                    Ui.Press(form, "Save1_btn");
                    // The cleared bill keeps none of the saved bill's tax.
                    Assert.Equal("0", Get<Control>(form, "CGSTTot_txt").Text);
                    Assert.Equal("0.00", Get<Control>(form, "SGST9_txt").Text);
                }
            });
            // A single box is shown over the lookup, line and save.
            Assert.Equal(new[] { "Information..!!" }, boxes.Select(b => b.Caption));
            // The picked customer's id and full mobile are stored on the bill, not the partial
            // number typed.
            Assert.Equal("C7", Database.Scalar("select cuscard from SalesRound_tbl where SalesSerialno=@s", ("@s", serial)));
            Assert.Equal("9123400000", Database.Scalar("select Contact from SalesRound_tbl where SalesSerialno=@s", ("@s", serial)));
            // With no payment type chosen, the saved bill is marked CASH.
            Assert.Equal("CASH", Database.Scalar("select cashtype from SalesRound_tbl where SalesSerialno=@s", ("@s", serial)));
            // 118.00 earns 12 points and one visit, and saving the bill again on the edit screen earns nothing more.
            Assert.Equal("12|1", string.Join("|", Database.Scalar("select points from CustomerDetails_tbl where cusid='C7'"), Database.Scalar("select visits from CustomerDetails_tbl where cusid='C7'")));
            Ui.Answering(() =>
            {
                // The edit screen loads the bill by serial and saves it unchanged. The asserted
                // counters show that a re-save adds no points or visits.
                using (var form = Shown(new SalesEdit("Admin", "admin")))
                {
                    Get<Control>(form, "SerialNo_txt").Text = serial;
                    Ui.Key(form, "SerialNo_txt", Keys.Return);
                    Ui.Press(form, "Save1_btn");
                }
            });
            Assert.Equal("12|1", string.Join("|", Database.Scalar("select points from CustomerDetails_tbl where cusid='C7'"), Database.Scalar("select visits from CustomerDetails_tbl where cusid='C7'")));
            // The points rule is removed so it does not affect other tests.
            Database.Execute("delete from Points_tbl");
        }

        [Fact]
        public void HeldBillIsListedOnTempSalesAndBroughtBackToBeSaved()
        {
            Ui.Answering(() =>
            {
                using (var form = NewSale())
                {
                    // A customer name and wholesale type are set so the asserts can see them come
                    // back.
                    Get<Control>(form, "CustomerName1_txt").Text = "Hema";
                    Get<Control>(form, "Salestype_txt").Text = "Wholesale";
                    Line(form, "101", 2);
                    // Holding the bill clears the grid and writes no sales header.
                    Ui.Press(form, "Tempsave_btn");
                    Assert.Equal(0, Get<DataGridView>(form, "SaleBill1_Grid").Rows.Count);
                }
            });
            // A held bill is neither a sale nor a stock movement: no header, and stock stays at
            // 10.
            Assert.Equal(0, Num("select count(*) from SalesRound_tbl"));
            Assert.Equal(10, Num("select curstock from StockMng_tbl where barcode='101'"));
            using (var quick = Shown(new QuickSales("Admin", "admin")))
            {
                // The quick sales screen lists held bills with their customer name.
                var held = Get<DataGridView>(quick, "TempSales_Grid");
                Assert.Equal("Hema", held.Rows[0].Cells["cusname"].Value);
                // Double-clicking the held row opens a sales entry screen with the bill restored.
                // It is taken as the last open `SalesEntryNew`.
                Ui.Raise(held, "CellDoubleClick", new DataGridViewCellEventArgs(0, 0));
                using (var bill = Application.OpenForms.OfType<SalesEntryNew>().Last())
                {
                    Assert.Equal("Hema", Get<Control>(bill, "CustomerName1_txt").Text);
                    Assert.Equal("Wholesale", Get<Control>(bill, "Salestype_txt").Text);
                    // The restored line keeps quantity 2.
                    Assert.Equal("2", Get<DataGridView>(bill, "SaleBill1_Grid").Rows[0].Cells["Qty"].Value);
                    Assert.Equal(new[] { "Information..!!" }, Ui.Answering(() => Ui.Press(bill, "Save1_btn")).Select(b => b.Caption));
                    bill.Close();
                }
                // After saving, the held bill is gone from the list.
                Assert.Equal(0, held.Rows.Count);
            }
            // 2 × 100 = 200 plus 18% = 236, the same as at retail since the wholesale price equals
            // the retail one.
            Assert.Equal(236, Num("select finalamount from SalesRound_tbl where cusname='Hema'"), 2);
            Assert.Equal(8, Num("select curstock from StockMng_tbl where barcode='101'"));
            Assert.Equal(0, Num("select count(*) from TempSalesRound_tbl"));
        }

        [Fact]
        public void BillWithoutItemsIsRefusedAndSavesNothing()
        {
            // Save is pressed with a name but no lines. The box it shows is answered, and the
            // asserts below check that nothing was stored.
            using (var form = NewSale())
            {
                Get<Control>(form, "CustomerName1_txt").Text = "Ravi";
                Ui.Answering(() => Ui.Press(form, "Save1_btn"));
                // A line whose price was cleared is refused whole.
                Get<Control>(form, "ProdId1_txt").Text = "101";
                Ui.Key(form, "ProdId1_txt", Keys.Return);
                Get<Control>(form, "ShachetQty_txt").Text = "1";
                Ui.Key(form, "ShachetQty_txt", Keys.Return);
                // The quantity is entered, then the unit price box is emptied before Add.
                Get<Control>(form, "UnitPrice1_txt").Text = "";
                Ui.Answering(() => Ui.Press(form, "Add1_btn"));
                Assert.Equal(0, Get<DataGridView>(form, "SaleBill1_Grid").Rows.Count);
            }
            // Neither refusal leaves a header or a line row.
            Assert.Equal(0, Num("select count(*) from SalesRound_tbl"));
            Assert.Equal(0, Num("select count(*) from SalesDetails_tbl"));
        }

        [Fact]
        public void EditLoadsTheBillBySerialAndSavesAChangedQuantityWithItsTotals()
        {
            // A saved bill: Pen 2, Ink 3, as in `SaveTwoItemBill`.
            string serial = SaveTwoItemBill();
            int loaded = 0;
            Ui.Answering(() =>
            {
                using (var form = Shown(new SalesEdit("Admin", "admin")))
                {
                    Get<Control>(form, "SerialNo_txt").Text = serial;
                    Ui.Key(form, "SerialNo_txt", Keys.Return);
                    var grid = Get<DataGridView>(form, "SaleBill1_Grid");
                    // Both saved lines load into the grid.
                    loaded = grid.Rows.Count;
                    foreach (DataGridViewRow row in grid.Rows)
                        if (row.Cells["ProductName"].Value.ToString() == "Pen")
                            foreach (string qty in new[] { "0", "5" })
                            {
                                // The Pen quantity goes to 0 and then 5, each value ended with
                                // `CellEndEdit` as the grid raises it, so the saved row must
                                // reflect only the last edit.
                                row.Cells["qty"].Value = qty;
                                Ui.Raise(grid, "CellEndEdit", new DataGridViewCellEventArgs(row.Cells["qty"].ColumnIndex, row.Index));
                            }
                    // Saving writes the edited bill back under the same serial.
                    Ui.Press(form, "Save1_btn");
                }
            });
            Assert.Equal(2, loaded);
            double penTaxable = 5 * 100, inkTaxable = 3 * 50;
            // 500 × 1.18 = 590 plus 150 × 1.05 = 157.50, giving 747.50.
            double total = penTaxable * 1.18 + inkTaxable * 1.05;
            Assert.Equal(5, Num("select qty from SalesDetails_tbl where SalesSerialno=@s and prodname='Pen'", ("@s", serial)));
            // Pen CGST is recomputed on 500: 45.
            Assert.Equal(penTaxable * 0.09, Num("select cgstamount from SalesDetails_tbl where SalesSerialno=@s and prodname='Pen'", ("@s", serial)), 2);
            Assert.Equal(total, Num("select finalamount from SalesRound_tbl where SalesSerialno=@s", ("@s", serial)), 2);
            Assert.Equal(penTaxable + inkTaxable, Num("select taxable from SalesRound_tbl where SalesSerialno=@s", ("@s", serial)), 2);
            // Stock follows the difference: 10 - 2 at the sale, 3 more at the edit.
            Assert.Equal(5, Num("select curstock from StockMng_tbl where barcode='101'"));
        }

        [Fact]
        public void ThreeInchBillForWhatsappIsSavedAsAPdfWithItsItems()
        {
            // These settings make a Sales save produce a 3-inch bill sent as a PDF, with GST
            // printed.
            Database.Execute("update KitchenPrinter_tbl set size='3Inch' where type='Sales'");
            Database.Execute("update WhatsappConnection_tbl set status='Yes'");
            Database.Execute("update GstDetails_tbl set gstprint='True' where name='Sales'");
            try
            {
                // The install's folder, as start.sh makes it (Mono does not map the backslashes of
                // the screen's own CreateDirectory).
                string folder = "C:/Velnomex/Software/PdfFiles/Sales";
                // The folder is emptied first, so the `Single()` below finds only this bill's PDF
                // and fails if none or several were written.
                if (System.IO.Directory.Exists(folder)) System.IO.Directory.Delete(folder, true);
                System.IO.Directory.CreateDirectory(folder);
                Ui.Answering(() =>
                {
                    using (var form = NewSale())
                    {
                        Get<Control>(form, "Contact1_txt").Text = "9000000001";
                        // The IGST box is ticked, so the bill shows IGST per rate instead of a
                        // CGST and SGST split.
                        Get<CheckBox>(form, "IGST_Check").Checked = true;
                        // Pen 2 × 100 = 200 and Ink 1 × 50 = 50, giving 250 taxable.
                        Line(form, "101", 2);
                        Line(form, "102", 1);
                        Ui.Press(form, "Save1_btn");
                    }
                });
                string pdf = System.IO.Directory.GetFiles(folder, "*.pdf").Single();
                // The PDF's text is read with `pdftotext` writing to standard output.
                var pdftotext = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", $"\"{pdf}\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                string text = pdftotext.StandardOutput.ReadToEnd();
                Assert.Contains("Pen", text);
                Assert.Contains("Ink", text);
                Assert.Matches(@"Taxable Amt :\s+250\.00", text);
                // On an IGST bill the rate's line shows its taxable sum and its IGST apart.
                Assert.Matches(@"IGST 5% +50\.00 +2\.50", PrinterTests.Run("pdftotext", $"-layout \"{pdf}\" -"));
                Assert.DoesNotContain("Item Discount", text); // no line was discounted
            }
            finally
            {
                // The sales paper size and WhatsApp status are put back even if an assert failed.
                Database.Execute("update KitchenPrinter_tbl set size='A4' where type='Sales'");
                Database.Execute("update WhatsappConnection_tbl set status='No'");
            }
        }

        [Fact]
        public void FourInchBillPrintsItsItemsAndTheA4BillItsAmountInWords()
        {
            // Sets the paper size, saves a bill of the given Pen and Ink counts, and returns what
            // `PrinterTests.Printed` captures from it. A Pen count of 0 leaves out the Pen line.
            Func<string, int, int, string> save = (size, pens, inks) => PrinterTests.Printed(() =>
            {
                Database.Execute("update KitchenPrinter_tbl set size=@size where type='Sales'", ("@size", size));
                Ui.Answering(() =>
                {
                    using (var form = NewSale())
                    {
                        if (pens > 0) Line(form, "101", pens);
                        Line(form, "102", inks);
                        Ui.Press(form, "Save1_btn");
                    }
                });
            });
            try
            {
                string fourInch = save("4Inch", 2, 3);
                Assert.Contains("Pen", fourInch);
                Assert.Contains("Ink", fourInch);
                Assert.Contains("393.50", fourInch); // 2 x 100 + 18 % and 3 x 50 + 5 %
                // 3 x 50 + 5 % = 157.50, in words to the rupee.
                Assert.Contains("One Hundred And Fifty Eight", save("A4", 0, 3));
            }
            finally
            {
                // The paper size is always restored to A4 for the other tests.
                Database.Execute("update KitchenPrinter_tbl set size='A4' where type='Sales'");
            }
        }

        [Fact]
        public void BillPrintPageDrawsTheBillNumberAndTotal()
        {
            Ui.Answering(() =>
            {
                using (var form = NewSale())
                {
                    Line(form, "101", 2);
                    // Three pages are drawn: the first bill, the same bill with another number,
                    // and the bill with another line and total.
                    Bitmap first = Page(form);
                    Get<Control>(form, "SerialNo_txt").Text = "77";
                    Bitmap otherNumber = Page(form);
                    // The number is set to 1 before the Ink line is added, so the third page is
                    // compared with the first after a change of line and total.
                    Get<Control>(form, "SerialNo_txt").Text = "1";
                    Line(form, "102", 1);
                    Bitmap otherTotal = Page(form);
                    // Each change must alter at least one pixel.
                    Assert.False(Same(first, otherNumber));
                    Assert.False(Same(first, otherTotal));
                }
            });
        }

        // The 3-inch bill page drawn as the print job would draw it, onto a bitmap.
        static Bitmap Page(Form form)
        {
            // A 300 × 1200 bitmap, painted white before drawing, so untouched areas match between
            // pages.
            var bmp = new Bitmap(300, 1200);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                // The form's `print3inch` document handler is raised directly, with the bitmap's
                // graphics and the full bitmap as margins and page bounds.
                Ui.Raise(Get<PrintDocument>(form, "print3inch"), "PrintPage", new PrintPageEventArgs(g, new Rectangle(0, 0, 300, 1200), new Rectangle(0, 0, 300, 1200), new PageSettings()));
            }
            return bmp;
        }

        /// <summary>
        /// Compares the two bitmaps pixel by pixel and stops at the first difference. It reads only
        /// the first bitmap's size, so both must be at least that large; `Page` always makes 300 ×
        /// 1200.
        /// </summary>
        static bool Same(Bitmap a, Bitmap b)
        {
            for (int x = 0; x < a.Width; x++)
                for (int y = 0; y < a.Height; y++)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y)) return false;
            return true;
        }
    }
}
