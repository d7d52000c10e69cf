/*
 * Checks the list, entry and report screens through their named fields and buttons, using only
 * what a user would see: message box captions, combo items, total labels and grid rows. Each test
 * clears the tables it uses and sometimes seeds rows with SQL. It then saves through an entry
 * screen and checks both the database and the report or screen that reads those rows back. `Fill`,
 * `Press` and `Show` carry the common steps, and every message box is answered so none waits for
 * input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SalesShop.Report;
using SalesShop.Sales;
using SalesShop.Setting;
using SalesShop.Stock;
using Xunit;

namespace SalesShop.Tests
{
    [Collection("db")]
    public class ScreenTests
    {
        /// <summary>
        /// The "db" collection fixture is taken only so these tests run in the shared database's
        /// collection. Each test clears its own tables.
        /// </summary>
        public ScreenTests(Database db) { }

        /// <summary>
        /// Computed once per run in the yyyy-MM-dd form that the `dt` columns are written and
        /// queried in.
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");

        static T Get<T>(object form, string name) => Ui.Get<T>(form, name);

        // Presses a button of the screen (found by its name, as the list screens add theirs),
        // closing the message box it shows as a person pressing Enter would, and returns the
        // box's caption (null for none).
        static string Press(Form form, string button) =>
            Ui.Answering(() => Ui.Raise(form.Controls.Find(button, true).Single(), "Click", EventArgs.Empty)).Select(b => b.Caption).FirstOrDefault();

        /// <summary>
        /// `DoEvents` lets messages queued by showing the form be handled before the test touches
        /// the form.
        /// </summary>
        static T Open<T>(T form) where T : Form { form.Show(); Application.DoEvents(); return form; }

        static string Fill(ListSetting form, params string[] values)
        {
            // The screen's private map from field name to control is read, and the values come in
            // name-then-value pairs. An odd count throws on the missing value.
            var fields = Get<Dictionary<string, Control>>(form, "fields");
            for (int i = 0; i < values.Length; i += 2) fields[values[i]].Text = values[i + 1];
            return Press(form, "Save_btn");
        }

        static string Show(ListReport report, string filter = "")
        {
            // The filter box text sets the report's filter. It is empty by default, as for the day
            // sheet.
            Get<ComboBox>(report, "Filter_combo").Text = filter;
            Press(report, "Show_btn");
            return Get<Label>(report, "Total_lbl").Text;
        }

        static void Clear(params string[] tables) { foreach (var t in tables) Database.Execute("delete from " + t); }

        [Fact]
        public void CustomerPaymentLowersTheBalanceTheSalesScreensShowAndTheLedgerShowsBillAndPayment()
        {
            Clear("SalesRound_tbl", "SalesPayment_tbl");
            // One bill of 500 with 200 paid and 300 remaining.
            Database.Execute("insert into SalesRound_tbl (serialno, SalesSerialno, dt, cusname, finalamount, paid, remaining) values ('1', '7', @dt, 'Ravi', 500, 200, 300)", ("@dt", Today));
            using (var f = Open(new SalesPayment("Admin", "admin")))
            {
                // A payment of 100 against bill 7 is accepted. The same payment against bill 8,
                // which has no row, gets a warning instead.
                Assert.Equal("Information..!!", Fill(f, "Cusname", "Ravi", "Serialno", "7", "PaidAmount", "100"));
                Assert.Equal("Warning..!!", Fill(f, "Cusname", "Ravi", "Serialno", "8", "PaidAmount", "100"));
            }
            // The remaining total must fall from 300 to 200 after the single accepted payment.
            Assert.Equal(200.0, Database.Scalar("  SELECT SUM(CASE WHEN remaining >= 0 THEN remaining ELSE 0 END) FROM SalesRound_tbl where cusname = @cusname group by cusname", ("@cusname", "Ravi")));
            using (var r = Open(new SalesLedger()))
            {
                // Paid is 200 + 100 = 300, and the grid shows two rows, the bill and the payment.
                Assert.EndsWith("Amount: 500.00      Paid: 300.00      Balance: 200.00", Show(r, "Ravi"));
                Assert.Equal(2, Get<DataGridView>(r, "dataGridView1").Rows.Count);
            }
        }

        [Fact]
        public void IncomeCategoryIsOfferedInTheIncomeEntryWhoseIncomeTheDaySheetAddsUp()
        {
            Clear("InCat_tbl", "Income_tbl", "OutGo_tbl");
            using (var f = Open(new InCatFrm("Admin", "admin")))
                Assert.Equal("Information..!!", Fill(f, "cat", "Rent"));
            using (var f = Open(new IncomeEntry()))
            {
                // The category saved on one screen must appear among the income entry's combo
                // items.
                Assert.Contains("Rent", ((ComboBox)Get<Dictionary<string, Control>>(f, "fields")["cat"]).Items.Cast<string>());
                Assert.Equal("Information..!!", Fill(f, "cat", "Rent", "des", "Shop rent", "amount", "150"));
            }
            // `OutGo_tbl` was cleared, so the day sheet's expense is 0.
            Assert.Equal(150.0, Database.Scalar("select sum(amount) from  Income_tbl where dt='" + Today + "'"));
            using (var r = Open(new DaySheet()))
                Assert.EndsWith("Income: 150.00      Expense: 0.00", Show(r));
        }

        [Fact]
        public void PaymentTypeIsOfferedWhereTheProgramListsPaymentTypes()
        {
            Clear("PayType_tbl");
            using (var f = Open(new PaymentSetting("Admin", "admin")))
                Assert.Equal("Information..!!", Fill(f, "paytype", "UPI"));
            using (var f = Open(new SalesShop.Purchase.PurchasePaymentFrm("Admin", "admin")))
                Assert.Contains("UPI", ((ComboBox)Get<Dictionary<string, Control>>(f, "fields")["details"]).Items.Cast<string>());
        }

        [Fact]
        public void AnEmptyRequiredFieldSavesNothing()
        {
            Clear("OutGo_tbl");
            using (var f = Open(new ExpenseEntry()))
                Assert.Equal("Warning..!!", Fill(f, "cat", "Tea", "des", "Tea", "amount", ""));
            Assert.Equal(0, Convert.ToInt32(Database.Scalar("select count(*) from OutGo_tbl")));
        }

        [Fact]
        public void LowStockListsTheProductsAtOrBelowTheLevel()
        {
            Clear("Item_tbl");
            Database.Execute("insert into Item_tbl (name, qty) values ('Pen', 2)");
            Database.Execute("insert into Item_tbl (name, qty) values ('Book', 50)");
            using (var r = Open(new LowStock()))
            {
                // The filter text "5" is the level: Pen with 2 is listed and Book with 50 is not.
                Assert.Equal("Rows: 1", Show(r, "5"));
                Assert.Equal("Pen", Get<DataGridView>(r, "dataGridView1").Rows[0].Cells["Product"].Value);
            }
        }

        [Fact]
        public void StockAdjustmentAndAddedStockChangeTheProductsStock()
        {
            Clear("Item_tbl", "StockMng_tbl", "StockAdjustment_tbl", "StockAgent_tbl", "StockRound_tbl", "StockDetails_tbl");
            Database.Execute("insert into Item_tbl (name, qty) values ('Pen', 10)");
            Database.Execute("insert into StockMng_tbl (prodname, barcode, curstock, invoiceno, agentname) values ('Pen', 'B1', 10, 'INV1', 'Kumar')");
            using (var f = Open(new StockAdjust("Admin", "admin")))
                Assert.Equal("Information..!!", Fill(f, "barcode", "B1", "qty", "3", "status", "Less"));
            Assert.Equal(7.0, Database.Scalar("select qty from Item_tbl where name='Pen'"));
            Assert.Equal(7.0, Database.Scalar("select curstock from StockMng_tbl where barcode='B1'"));
            using (var f = Open(new AddStockAgent()))
                Fill(f, "agentname", "Kumar");
            using (var f = Open(new AddStock()))
                Assert.Equal("Information..!!", Fill(f, "agentname", "Kumar", "invoiceno", "S1", "productname", "Pen", "qty", "5", "unitprice", "4"));
            // The item quantity goes from 7 to 12 after adding 5, and the invoice amount is 5 × 4
            // = 20.
            Assert.Equal(12.0, Database.Scalar("select qty from Item_tbl where name='Pen'"));
            Assert.Equal(20.0, Database.Scalar("select amount from StockRound_tbl where invoiceno='S1'"));
        }

        [Fact]
        public void BarcodeGenerationGivesTheSelectedProductTheNextNumber()
        {
            Clear("Item_tbl", "ProdNo_tbl");
            Database.Execute("insert into Item_tbl (name, barcode, qty) values ('Pen', '', 1)");
            // The stored number is 41, so generating gives 42 after the current year and month in
            // yyMM form.
            Database.Execute("insert into ProdNo_tbl values(41)");
            using (var r = Open(new BarcodeGenNew("Admin", "admin")))
            {
                Show(r);
                Press(r, "Generate_btn");
            }
            Assert.Equal(DateTime.Now.ToString("yyMM") + "42", Database.Scalar("select barcode from Item_tbl where name='Pen'"));
        }
    }
}
