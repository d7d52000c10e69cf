/*
 * Drives the purchase entry, purchase edit and purchase return screens as a user would, then
 * checks the rows they write to the database. The constructor wipes every table these screens
 * touch, resets both serial counters to 0 and seeds one agent, GST-excluding purchase settings and
 * two items, so each test starts from 10 PEN and 4 INK. Purchase saves bill 1, which the edit and
 * return tests build on. Return expects the return serial to start at 1, so a test can call it
 * only once. Message boxes are closed by a timer rather than answered, so modal handlers can
 * return.
 */
using System;
using System.Windows.Forms;
using SalesShop.Purchase;
using Xunit;

namespace SalesShop.Tests
{
    [Collection("db")]
    public class PurchaseTests
    {
        /// <summary>
        /// Runs before every test in the shared db collection. Each serial table gets one row of 0,
        /// so the first purchase and the first return each take serial 1, which the asserts on
        /// serialno=1 depend on.
        /// </summary>
        public PurchaseTests(Database db)
        {
            foreach (string table in new[] { "PurchaseRound_tbl", "PurchaseDetails_tbl", "StockMng_tbl", "Item_tbl", "AgentInfo_tbl", "TempPurchaseDetails_tbl",
                "PurchasePayment_tbl", "ReturnPurchaseRound_tbl", "ReturnPurchaseDetails_tbl", "GstDetails_tbl" })
                Database.Execute("delete from " + table);
            foreach (string serial in new[] { "PurchaseSerial_tbl", "ReturnPurchaseSerial_tbl" })
            {
                Database.Execute("delete from " + serial);
                Database.Execute("insert into " + serial + "(serialno) values(0)");
            }
            Database.Execute("insert into GstDetails_tbl(name,status,gst) values('Purchase','Gst','Excluding')");
            Database.Execute("insert into AgentInfo_tbl(agentname,agentid,mobile) values('Ravi Traders','A1','9000000001')");
            Database.Execute("insert into Item_tbl(name,barcode,itemcode,hsn,mrp,puramount,qty,sgstperc,cgstperc,cessperc,rtsaleamount,cat,status,itemid) values('PEN','B1','P1','9608',150,100,10,9,9,0,130,'STATIONERY','GST',1)");
            Database.Execute("insert into Item_tbl(name,barcode,itemcode,hsn,mrp,puramount,qty,sgstperc,cgstperc,cessperc,rtsaleamount,cat,status,itemid) values('INK','B2','P2','3215',60,40,4,2.5,2.5,0,50,'STATIONERY','GST',2)");
        }

        static T Get<T>(Form form, string name) => Ui.Get<T>(form, name);
        static void Set(Form form, string name, string text) => Ui.Get<Control>(form, name).Text = text;
        static void Enter(Form form, string control) => Ui.Key(form, control, Keys.Return);
        static double Number(string sql) => Convert.ToDouble(Database.Scalar(sql));

        // Closes the message boxes a handler shows, as a person pressing OK.
        static void Answering(Action action)
        {
            // The timer ticks inside the modal loop a message box runs, so it can close the box
            // while action is still blocked showing it. Each tick closes at most one box, so
            // several boxes take several 300 ms ticks.
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name.Contains("MessageBox")) { f.Close(); return; }
            };
            timer.Start();
            // Stopping in finally keeps the timer from firing after this call, even when action
            // throws.
            try { action(); } finally { timer.Stop(); }
        }

        // One line as a person types it: product id, quantity, Enter where the line is worked out, then Add.
        static void Line(Form form, string code, string qty, string workedOutIn = "CurCessPerc_txt")
        {
            Set(form, "ProdId1_txt", code);
            Enter(form, "ProdId1_txt");
            Set(form, "ShachetQty_txt", qty);
            Enter(form, "ShachetQty_txt");
            // The third Enter goes to the field where the line's amounts are worked out before
            // Add. The edit screen's new line uses DisPerc_txt instead.
            Enter(form, workedOutIn);
            Ui.Press(form, "Add_btn");
        }

        static void Supplier(Form form)
        {
            var agent = Get<ComboBox>(form, "AgentName_combo");
            // IndexOf returns -1 when the agent is missing, which leaves no agent selected and
            // makes the save refused.
            agent.SelectedIndex = agent.Items.IndexOf("Ravi Traders");
            var grid = Get<DataGridView>(form, "dataGridView2");
            grid.Rows[0].Cells[0].Selected = true;
            Enter(form, "dataGridView2");
        }

        // Pen 5 x 100 at 9 + 9 and Ink 3 x 40 at 2.5 + 2.5, saved from the entry screen.
        static void Purchase()
        {
            // The form is disposed on leaving the block, so every check after Purchase reads only
            // what the save wrote.
            using (var form = new PurchaseEntryGst("Admin", "admin"))
            {
                form.Show();
                Supplier(form);
                Line(form, "P1", "5");
                // Sale price 130 on a unit price of 100 is a margin of 30 %.
                Assert.Equal("30.00", Get<DataGridView>(form, "dataGridView1").Rows[0].Cells[21].Value);
                Line(form, "P2", "3");
                Answering(() => Ui.Press(form, "Save_btn"));
            }
        }

        [Fact]
        public void APurchaseAtTwoRatesSavesItsLinesAndTaxSplitAndAddsToStock()
        {
            Purchase();
            // Traced: PEN 5 × 100 = 500 taxable with 45 SGST and 45 CGST, INK 3 × 40 = 120 with 3
            // and 3. The round row splits them by rate (sgst9, cgst25), and the bill is 620 + 96 =
            // 716.
            Assert.Equal(45, Number("select sgstamount from PurchaseDetails_tbl where productname='PEN'"));
            Assert.Equal(3, Number("select cgstamount from PurchaseDetails_tbl where productname='INK'"));
            Assert.Equal(45, Number("select sgst9 from PurchaseRound_tbl where serialno=1"));
            Assert.Equal(3, Number("select cgst25 from PurchaseRound_tbl where serialno=1"));
            Assert.Equal(48, Number("select totsgst from PurchaseRound_tbl where serialno=1"));
            Assert.Equal(716, Number("select amount from PurchaseRound_tbl where serialno=1"));
            // Item_tbl quantities rise by what was bought, 10 + 5 = 15 and 4 + 3 = 7, while the
            // new PEN stock lot holds only the 5 bought.
            Assert.Equal(15, Number("select qty from Item_tbl where name='PEN'"));
            Assert.Equal(7, Number("select qty from Item_tbl where name='INK'"));
            Assert.Equal(5, Number("select curstock from StockMng_tbl where prodname='PEN'"));
        }

        // Pen's quantity changed from 5 to 8 and a new line of 2 Ink added on the edit screen.
        [Fact]
        public void EditingASavedPurchaseMovesItsRowsAndStockByTheDifference()
        {
            Purchase();
            using (var form = new PurchaseEditfrm("Admin", "admin"))
            {
                form.Show();
                Set(form, "RecordNo_txt", "1");
                // Ui.Answering returns the boxes it closed, so an empty result means loading bill
                // 1 showed no message.
                Assert.Empty(Ui.Answering(() => Enter(form, "RecordNo_txt")));
                var grid = Get<DataGridView>(form, "dataGridView1");
                Assert.Equal("PEN", grid.Rows[0].Cells[0].Value);
                grid.Rows[0].Cells[0].Selected = true;
                // Double-clicking the first row brings PEN back into the entry fields so its
                // quantity can be changed.
                Ui.Raise(grid, "CellDoubleClick", new DataGridViewCellEventArgs(0, 0));
                Set(form, "ShachetQty_txt", "8");
                Enter(form, "ShachetQty_txt");
                // Sale price 130 on a unit price of 100 is a margin of 30 %.
                Assert.Equal("30.00", Get<Control>(form, "RetailPerc_txt").Text);
                Enter(form, "CurCessPerc_txt");
                Ui.Press(form, "Add_btn");
                Line(form, "P2", "2", "DisPerc_txt");
                Assert.Equal(new[] { ("Information..!!", "Updated Successfully...") }, Ui.Answering(() => Ui.Press(form, "Save_btn")));
            }
            // Edited bill traced: PEN 8 × 100 = 800 with 72 each half, INK 5 × 40 = 200 with 5
            // each half, so 944 + 210 = 1154.
            Assert.Equal(8, Number("select qty from PurchaseDetails_tbl where productname='PEN'"));
            Assert.Equal(72, Number("select sgstamount from PurchaseDetails_tbl where productname='PEN'"));
            Assert.Equal(72, Number("select sgst9 from PurchaseRound_tbl where serialno=1"));
            Assert.Equal(1154, Number("select amount from PurchaseRound_tbl where serialno=1"));
            // Stock moves by the difference only: PEN 15 + 3 = 18, INK 7 + 2 = 9, and the PEN
            // lot's curstock becomes 8.
            Assert.Equal(18, Number("select qty from Item_tbl where name='PEN'"));
            Assert.Equal(9, Number("select qty from Item_tbl where name='INK'"));
            Assert.Equal(8, Number("select curstock from StockMng_tbl where prodname='PEN'"));
            // The new line's positional inserts land in their own columns.
            Assert.Equal(2, Number("select itemid from PurchaseDetails_tbl where productname='INK' and qty=2"));
            Assert.Equal("STATIONERY", Database.Scalar("select cat from PurchaseDetails_tbl where productname='INK' and qty=2"));
            Assert.Equal(40, Number("select puramount from StockMng_tbl where prodname='INK' and qty=2"));
            Assert.Equal("3215", Database.Scalar("select hsn from StockMng_tbl where prodname='INK' and qty=2"));
            Assert.Equal(2, Number("select itemid from StockMng_tbl where prodname='INK' and qty=2"));
            // The lot added on edit is returned like one added on entry.
            Return("INK", Database.Scalar("select barcode from StockMng_tbl where prodname='INK' and qty=2").ToString(), "1");
            // The return takes 1 from the 2-piece INK lot added on edit, leaving that lot a
            // curstock of 1.
            Assert.Equal(1, Number("select qty from ReturnPurchaseDetails_tbl where productname='INK'"));
            Assert.Equal(1, Number("select curstock from StockMng_tbl where prodname='INK' and qty=2"));
        }

        [Fact]
        public void APurchaseWithoutSupplierOrWithoutLinesIsRefusedAndSavesNothing()
        {
            // The first save has a line but no supplier. Then Clear empties the screen and a save
            // follows with a supplier but no lines. Both must be refused, so no round or detail
            // rows exist and PEN keeps its seeded 10.
            using (var form = new PurchaseEntryGst("Admin", "admin"))
            {
                form.Show();
                Line(form, "P1", "5");
                Answering(() => Ui.Press(form, "Save_btn"));
                Ui.Press(form, "Clear_btn");
                Supplier(form);
                Answering(() => Ui.Press(form, "Save_btn"));
            }
            Assert.Equal(0, Number("select count(*) from PurchaseRound_tbl"));
            Assert.Equal(0, Number("select count(*) from PurchaseDetails_tbl"));
            Assert.Equal(10, Number("select qty from Item_tbl where name='PEN'"));
        }

        // Returns qty of the stock lot with this barcode from the return screen, picked as a person picks it.
        static void Return(string name, string barcode, string qty)
        {
            // SerialNo_txt reads 1 before the save and 2 after it. This shows the return took the
            // reset return serial and moved it on.
            using (var form = new purchasereturn("Admin", "admin"))
            {
                form.Show();
                Assert.Equal("1", Get<Control>(form, "SerialNo_txt").Text);
                var agent = Get<ComboBox>(form, "AgentName_combo");
                agent.SelectedIndex = agent.Items.IndexOf("Ravi Traders");
                var product = Get<ComboBox>(form, "ProductName_combo");
                product.SelectedIndex = product.Items.IndexOf(name);
                // A lot row is selected only when its first cell holds the wanted barcode, so with
                // unique barcodes exactly one lot is picked.
                foreach (DataGridViewRow lot in Get<DataGridView>(form, "DataGridView3").Rows)
                    lot.Selected = lot.Cells[0].Selected = lot.Cells[0].Value.ToString() == barcode;
                Enter(form, "DataGridView3");
                Set(form, "ShachetQty_txt", qty);
                Enter(form, "ShachetQty_txt");
                Enter(form, "DisAmt_txt");
                // Adding the return line must raise no message box.
                Assert.Empty(Ui.Answering(() => Ui.Press(form, "Add_btn")));
                Answering(() => Ui.Press(form, "Save_btn"));
                Assert.Equal("2", Get<Control>(form, "SerialNo_txt").Text);
            }
        }

        [Fact]
        public void ReturningAnItemTakesItOutOfStockAndSavesTheReturnUnderItsOwnSerial()
        {
            Purchase();
            // Returning 2 of the 5 PEN: Item_tbl goes 15 - 2 = 13 and the lot's curstock goes 5 -
            // 2 = 3. The purchase itself stays as its one round row.
            Return("PEN", Database.Scalar("select barcode from StockMng_tbl where prodname='PEN'").ToString(), "2");
            Assert.Equal(2, Number("select qty from ReturnPurchaseDetails_tbl where serialno=1 and productname='PEN'"));
            Assert.Equal(1, Number("select count(*) from ReturnPurchaseRound_tbl where serialno=1"));
            Assert.Equal(13, Number("select qty from Item_tbl where name='PEN'"));
            Assert.Equal(3, Number("select curstock from StockMng_tbl where prodname='PEN'"));
            Assert.Equal(1, Number("select count(*) from PurchaseRound_tbl"));
        }
    }
}
