/*
 * Checks the sales, purchase, add-stock and agent report screens against rows written straight
 * into their tables. The constructor clears the sales, item, purchase, stock and print-info
 * tables. Bill and Purchase then insert rows with tax worked out from the taxable amount, so each
 * test knows its totals exactly. Search results are read from the grids and total boxes. Print
 * output is checked by raising PrintPage onto a bitmap and comparing pixels or reading
 * HasMorePages.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using SalesShop.Purchase;
using SalesShop.Report;
using SalesShop.Stock;
using Xunit;

namespace SalesShop.Tests
{
    [Collection("db")]
    public class ReportTests
    {
        public ReportTests(Database db)
        {
            foreach (string table in new[] { "SalesRound_tbl", "SalesDetails_tbl", "Item_tbl", "PurchaseRound_tbl", "StockRound_tbl", "StockMng_tbl", "PrintInfo_tbl" })
                Database.Execute("delete from " + table);
        }

        // A bill as the sales screen saves it: its round row and one detail row a product.
        internal static void Bill(string serial, string date, double cgstperc, params (string name, double qty, double taxable)[] items)
        {
            // With 9 % on 100 + 50: tax = 150 × 9 / 100 = 13.5 for each of CGST and SGST, and
            // total = 150 + 27 = 177.
            double tax = items.Sum(i => i.taxable) * cgstperc / 100, total = items.Sum(i => i.taxable) + 2 * tax;
            // The round table has one column pair per rate: 2.5 maps to cgst25 and sgst25, other
            // rates to their number, e.g. 9 to cgst9. A rate without such columns makes the insert
            // fail.
            string col = cgstperc == 2.5 ? "25" : cgstperc.ToString();
            Database.Execute($"insert into SalesRound_tbl(serialno,dt,cusname,itemcount,amount,finalamount,remaining,gstno,cashtype,taxable,cgst{col},sgst{col},totcgst,totsgst,totigst,time,SalesSerialno,Contact,SalesType) " +
                "values(@s,@dt,'Ravi',@n,@t,@t,0,'',  'Cash',@tx,@tax,@tax,@tax,@tax,0,@dt,@s,'9000000001','Retail')",
                ("@s", serial), ("@dt", date), ("@n", items.Length), ("@t", total), ("@tx", items.Sum(i => i.taxable)), ("@tax", tax));
            // Each detail row's unit price is taxable / qty and its amount is the taxable plus
            // both halves of tax, e.g. Pen 2 at 100 gives 50 each and 118.
            foreach (var (name, qty, taxable) in items)
                Database.Execute("insert into SalesDetails_tbl(serialno,cusname,dt,prodname,mrp,unitprc,qty,amount,cgstperc,cgstamount,sgstperc,sgstamount,taxable,cessperc,cessamount,curdis,igstperc,igstamount,disamnt,SalesSerialno,Hsn) " +
                    "values(@s,'Ravi',@dt,@p,0,@u,@q,@a,@c,@ca,@c,@ca,@tx,0,0,0,0,0,0,@s,'')",
                    ("@s", serial), ("@dt", date), ("@p", name), ("@u", taxable / qty), ("@q", qty), ("@a", taxable * (1 + 2 * cgstperc / 100)),
                    ("@c", cgstperc), ("@ca", taxable * cgstperc / 100), ("@tx", taxable));
        }

        static void Dates(Form form, DateTime from, DateTime to)
        {
            Ui.Get<DateTimePicker>(form, "dateTimePicker1").Value = from;
            Ui.Get<DateTimePicker>(form, "dateTimePicker2").Value = to;
        }

        static string Text(Form form, string name) => Ui.Get<Control>(form, name).Text;

        /// <summary>
        /// Draws one page of the given PrintPage handler on a white 850 × 1100 bitmap with 40-pixel
        /// margins. When more is given, more[0] receives the handler's HasMorePages.
        /// </summary>
        static Bitmap Page(Action<PrintPageEventArgs> printPage, bool[] more = null)
        {
            var bmp = new Bitmap(850, 1100);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                var args = new PrintPageEventArgs(g, new Rectangle(40, 40, 770, 1020), new Rectangle(0, 0, 850, 1100), new PageSettings());
                printPage(args);
                if (more != null) more[0] = args.HasMorePages;
            }
            return bmp;
        }

        static bool Same(Bitmap a, Bitmap b)
        {
            // Compares every pixel of a with the same place in b, so b must be at least as large
            // as a.
            for (int x = 0; x < a.Width; x += 1)
                for (int y = 0; y < a.Height; y += 1)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y)) return false;
            return true;
        }

        [Fact]
        public void DatewiseSalesListsTheDaysBillsWithTaxSplitAndAnEmptyDayShowsZero()
        {
            // Bill 1 falls on the searched day at 9 % and bill 2 on the next day at 2.5 %. So only
            // bill 1's 150 taxable, 13.50 each half and 177 total appear, and the 2.5 % boxes stay
            // 0.00.
            Bill("1", "2024-03-05", 9, ("Pen", 2, 100), ("Ink", 1, 50));
            Bill("2", "2024-03-06", 2.5, ("Pen", 1, 200));
            using (var form = new OldBillReport())
            {
                Dates(form, new DateTime(2024, 3, 5), new DateTime(2024, 3, 5));
                Ui.Press(form, "Search_btn");
                Assert.Equal(1, Ui.Get<DataGridView>(form, "dataGridView1").Rows.Count);
                Assert.Equal("1", Text(form, "Count_txt"));
                Assert.Equal("150.00", Text(form, "TotTaxable_txt"));
                Assert.Equal("13.50", Text(form, "CGST9_txt"));
                Assert.Equal("13.50", Text(form, "SGST9_txt"));
                Assert.Equal("0.00", Text(form, "CGST25_txt"));
                Assert.Equal("177.00", Text(form, "Total_txt"));

                // A range with no bills must empty the grid and show zero totals.
                Dates(form, new DateTime(2024, 3, 7), new DateTime(2024, 3, 8));
                Ui.Press(form, "Search_btn");
                Assert.Equal(0, Ui.Get<DataGridView>(form, "dataGridView1").Rows.Count);
                Assert.Equal("0", Text(form, "Count_txt"));
                Assert.Equal("0.00", Text(form, "Total_txt"));
                Assert.Equal("0.00", Text(form, "CGST9_txt"));
            }
        }

        [Fact]
        public void DeletingABillRemovesItsRowsAndPutsItsQuantitiesBackInStock()
        {
            // Pen starts at 10. Deleting bill 1 must put its 2 back, giving 12, and keep bill 2's
            // detail row and grid line.
            Database.Execute("insert into Item_tbl(name,qty) values('Pen',10)");
            Bill("1", "2024-03-05", 9, ("Pen", 2, 100));
            Bill("2", "2024-03-05", 9, ("Pen", 3, 150));
            using (var form = new OldBillReport())
            {
                form.Show();
                Dates(form, new DateTime(2024, 3, 5), new DateTime(2024, 3, 5));
                Ui.Press(form, "Search_btn");
                var grid = Ui.Get<DataGridView>(form, "dataGridView1");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                // CellClick on the first row chooses bill 1 for Delete_btn. The boxes the delete
                // shows are closed.
                Ui.Raise(grid, "CellClick", new DataGridViewCellEventArgs(0, 0));
                Ui.Answering(() => Ui.Press(form, "Delete_btn"));

                Assert.Equal(0L, Convert.ToInt64(Database.Scalar("select count(*) from SalesRound_tbl where serialno='1'")));
                Assert.Equal(0L, Convert.ToInt64(Database.Scalar("select count(*) from SalesDetails_tbl where serialno='1'")));
                Assert.Equal(1L, Convert.ToInt64(Database.Scalar("select count(*) from SalesDetails_tbl where serialno='2'")));
                Assert.Equal(12.0, Convert.ToDouble(Database.Scalar("select qty from Item_tbl where name='Pen'")));
                Assert.Equal(1, grid.Rows.Count);
            }
        }

        [Fact]
        public void DoubleClickOpensTheBillWithItsItemsAndTotalsAndItsPagePrintsBillNoAndTotal()
        {
            Database.Execute("insert into PrintInfo_tbl(shopname,doorno,area,area2,city,pincode,contact,gstno) values('Shop','1','Main Road','','Town','600001','9000000000','')");
            Bill("7", "2024-03-05", 9, ("Pen", 2, 100), ("Ink", 1, 50));
            using (var report = new OldBillReport())
            {
                report.Show();
                Dates(report, new DateTime(2024, 3, 5), new DateTime(2024, 3, 5));
                Ui.Press(report, "Search_btn");
                var grid = Ui.Get<DataGridView>(report, "dataGridView1");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Ui.Raise(grid, "CellDoubleClick", new DataGridViewCellEventArgs(0, 0));
                // The details form is opened by the report, not by this test. So it is found among
                // the open forms and closed in finally rather than by using.
                var details = Application.OpenForms.OfType<OldBillDetails>().Single();
                try
                {
                    Assert.Equal("7", Text(details, "BillNo_txt"));
                    Assert.Equal("2", Text(details, "NoOfItem1_lbl"));
                    Assert.Equal("177.00", Text(details, "FinalAmount1_lbl"));
                    Assert.Equal("13.50", Text(details, "CGSTAmt"));
                    Assert.Equal("13.50", Text(details, "CGST9_txt"));

                    // Changing only the bill number, then only the total, must each change the
                    // drawn page. This shows both are taken from those boxes when printing.
                    Action<PrintPageEventArgs> page = e => Ui.Raise(Ui.Get<PrintDocument>(details, "printDocument1"), "PrintPage", e);
                    Bitmap first = Page(page);
                    Ui.Get<Control>(details, "BillNo_txt").Text = "8";
                    Bitmap otherBillNo = Page(page);
                    Ui.Get<Control>(details, "FinalAmount1_lbl").Text = "178.00";
                    Bitmap otherTotal = Page(page);
                    Assert.False(Same(first, otherBillNo));
                    Assert.False(Same(otherBillNo, otherTotal));
                }
                finally { details.Close(); }
            }
        }

        static void Purchase(string table, long serial, string date, string agent, double taxable, double tax)
        {
            // amount is the taxable plus equal CGST and SGST, e.g. 500 + 2 × 45 = 590. table
            // chooses between purchase rounds and add-stock rounds.
            Database.Execute($"insert into {table}(serialno,dt,agentname,invoiceno,itemscount,amount,taxable,totcgst,totsgst,totigst) values(@s,@dt,@a,@inv,1,@amt,@tx,@t,@t,0)",
                ("@s", serial), ("@dt", date), ("@a", agent), ("@inv", "INV" + serial), ("@amt", taxable + 2 * tax), ("@tx", taxable), ("@t", tax));
        }

        [Fact]
        public void PurchaseReportListsOneDaysPurchaseWithTotalsPrintsItAndAnEmptyRangeShowsZero()
        {
            Purchase("PurchaseRound_tbl", 1, "2024-03-05", "Agent A", 1000, 90);
            Purchase("PurchaseRound_tbl", 2, "2024-03-06", "Agent B", 500, 45);
            using (var form = new PurchaseReport())
            {
                // Only the purchase of the searched day is in range. Its agent is in column 3 and
                // its totals are 500 taxable, 45 CGST and 590.
                Dates(form, new DateTime(2024, 3, 6), new DateTime(2024, 3, 6));
                Ui.Press(form, "Search_btn");
                var grid = Ui.Get<DataGridView>(form, "dataGridView1");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("Agent B", grid.Rows[0].Cells[3].Value);
                Assert.Equal("1", Text(form, "Count_txt"));
                Assert.Equal("500.00", Text(form, "Taxable_txt"));
                Assert.Equal("45.00", Text(form, "CGST_txt"));
                Assert.Equal("590.00", Text(form, "Total_txt"));
                var more = new bool[1];
                // One purchase fits on one page, so HasMorePages stays false.
                Page(e => Ui.Raise(Ui.Get<PrintDocument>(form, "printDocument1"), "PrintPage", e), more);
                Assert.False(more[0]);

                Dates(form, new DateTime(2024, 3, 1), new DateTime(2024, 3, 2));
                Ui.Press(form, "Search_btn");
                Assert.Equal(0, grid.Rows.Count);
                Assert.Equal("0.00", Text(form, "Total_txt"));
            }
        }

        [Fact]
        public void AddStockReportListsTheStockAdded()
        {
            // The add-stock report reads StockRound_tbl only. The purchase on the same day is left
            // out, and the total is 200 + 2 × 18 = 236.
            Purchase("StockRound_tbl", 3, "2024-03-05", "Agent A", 200, 18);
            Purchase("PurchaseRound_tbl", 4, "2024-03-05", "Agent B", 900, 81);
            using (var form = new AddStockReport())
            {
                Dates(form, new DateTime(2024, 3, 5), new DateTime(2024, 3, 5));
                Ui.Press(form, "Search_btn");
                Assert.Equal(1, Ui.Get<DataGridView>(form, "dataGridView1").Rows.Count);
                Assert.Equal("236.00", Text(form, "Total_txt"));
            }
        }

        [Fact]
        public void AgentReportShowsAProductsStockAndItsLabelPagePrintsOneLabelAtATime()
        {
            Database.Execute("insert into StockMng_tbl(serialno,agentname,dt,invoiceno,prodname,puramount,mrp,qty,curstock,barcode,itemcode,printstatus) " +
                "values(5,'Agent A','2024-03-05','INV5','Pen',8,12.5,2,2,'24031','P1','NotPrint')");
            Database.Execute("insert into StockMng_tbl(serialno,agentname,dt,invoiceno,prodname,puramount,mrp,qty,curstock,barcode,itemcode,printstatus) " +
                "values(6,'Agent A','2024-03-06','INV6','Pen',8,12.5,9,9,'24032','P1','NotPrint')");
            using (var form = new AgentReportDetails())
            {
                form.Show();
                // Setting the record number, then the product, loads only record 5's lot: one row,
                // MRP 12.5 in column 7, total quantity 2.
                Ui.Get<Control>(form, "RecordNo_txt").Text = "5";
                var combo = Ui.Get<ComboBox>(form, "ProductName_combo");
                combo.SelectedItem = "Pen";
                var grid = Ui.Get<DataGridView>(form, "dataGridView3");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("12.5", grid.Rows[0].Cells[7].Value.ToString());
                Assert.Equal("2", Text(form, "Totqty_txt"));

                grid.Rows[0].Selected = true;
                // printstatus is private and set to Barcode by reflection before labels are
                // printed.
                typeof(AgentReportDetails).GetField("printstatus", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, "Barcode");
                var more = new bool[1];
                // One PrintPage call prints one label. More pages are asked for and the quantity
                // left drops to 1. Record 5's lot, but not record 6's, is marked Print in the
                // database.
                Bitmap label = Page(e => Ui.Raise(Ui.Get<PrintDocument>(form, "TagSelectPrint"), "PrintPage", e), more);
                Assert.True(more[0]);
                Assert.Equal("1", Text(form, "Totqty_txt"));
                Assert.Equal("Print", Database.Scalar("select printstatus from StockMng_tbl where serialno=5"));
                Assert.Equal("NotPrint", Database.Scalar("select printstatus from StockMng_tbl where serialno=6"));
                // A label page must differ from a blank page.
                Assert.False(Same(label, Page(e => { })));

                // Two lots of one label each, selected together: both are printed.
                foreach (string lot in new[] { "24033", "24034" })
                    Database.Execute("insert into StockMng_tbl(serialno,agentname,dt,invoiceno,prodname,puramount,mrp,qty,curstock,barcode,itemcode,printstatus) " +
                        "values(7,'Agent A','2024-03-07','INV7','Pen',8,12.5,1,1,@lot,'P1','NotPrint')", ("@lot", lot));
                Ui.Get<Control>(form, "RecordNo_txt").Text = "7";
                // Clearing the product before choosing Pen again makes the selection change, which
                // reloads the grid for record 7.
                combo.SelectedIndex = -1;
                combo.SelectedItem = "Pen";
                grid.SelectAll();
                // One page prints a label from each selected lot, so both one-label lots end up
                // marked Print.
                Page(e => Ui.Raise(Ui.Get<PrintDocument>(form, "TagSelectPrint"), "PrintPage", e));
                Assert.Equal(2, Convert.ToInt32(Database.Scalar("select count(*) from StockMng_tbl where serialno=7 and printstatus='Print'")));
            }
        }
    }
}
