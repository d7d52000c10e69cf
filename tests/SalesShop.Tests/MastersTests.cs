/*
 * Tests the settings screens for categories, suppliers, customers, products and GST. Each test
 * fills controls, presses Save and checks both the caption of the message box and the rows that
 * other queries read back. Forms are opened through Open and disposed by using blocks, so none
 * stay open. The last test switches the static DataBase.con to an empty catalog, runs the setup
 * twice, checks that the second run changes nothing, and restores the shared connection in
 * finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using SalesShop.Setting;
using Xunit;

namespace SalesShop.Tests
{
    [Collection("db")]
    public class MastersTests
    {
        readonly Database db;
        public MastersTests(Database db) { this.db = db; }

        // Runs a handler and closes the message box it shows from a timer, as a person would press
        // Enter; returns the box's caption ("Warning..!!", "Information..!!") or null for none.
        static string Answer(Action handler) => Ui.Answering(handler).Select(b => b.Caption).FirstOrDefault();

        /// <summary>
        /// Show raises the form's Load before any field is filled, and DoEvents handles the
        /// messages that are still pending.
        /// </summary>
        static T Open<T>(T form) where T : Form { form.Show(); Application.DoEvents(); return form; }
        static void Text(Form f, string field, string value) => Ui.Get<Control>(f, field).Text = value;
        /// <summary>
        /// Yields the message box's caption, or null when Save shows none.
        /// </summary>
        static string Save(Form f) => Answer(() => Ui.Press(f, "Save_btn"));

        // One column of every row a query returns, read by name as the program reads it.
        static List<string> Column(string sql, string column)
        {
            var list = new List<string>();
            // The reader is disposed by using; the query runs on the current DataBase.con.
            using (var r = new SqlCommand(sql, DataBase.con).ExecuteReader()) while (r.Read()) list.Add(r[column].ToString());
            return list;
        }

        [Fact]
        public void CategoryAppearsInThePurchaseCategoryListOnceAndAnEmptyNameIsRefused()
        {
            using (var f = Open(new CategorySetting("Admin", "admin")))
            {
                Text(f, "Category_txt", "Mobiles");
                // The first save of a name is accepted, the same name again is refused, and a name
                // of only spaces is refused.
                Assert.Equal("Information..!!", Save(f));
                Text(f, "Category_txt", "Mobiles");
                Assert.Equal("Warning..!!", Save(f));
                Text(f, "Category_txt", "  ");
                Assert.Equal("Warning..!!", Save(f));
            }
            var categories = Column("select*from Category_tbl order by cat asc", "cat");
            Assert.Single(categories, "Mobiles");
            Assert.DoesNotContain(categories, c => c.Trim() == "");
            // Exactly one log row mentions Mobiles, so the two refused saves wrote none.
            Assert.Equal(1, Convert.ToInt32(Database.Scalar("select count(*) from LogReport_tbl where formname='CategorySetting' and action like '%Mobiles%'")));
        }

        [Fact]
        public void SupplierIsListedForThePurchaseFormAndCanBeEdited()
        {
            using (var f = Open(new AgentInfo("Admin", "admin")))
            {
                Text(f, "AgentName_txt", "");
                Text(f, "Mobile_txt", "9000000001");
                Assert.Equal("Warning..!!", Save(f));
                // The id shown before the accepted save is the one the stored row carries, as the
                // ItemArray check below shows.
                string id = Ui.Get<Control>(f, "AgentID_txt").Text;
                Text(f, "AgentName_txt", "Sri Traders");
                Text(f, "OpeningBalance_txt", "150.5");
                Assert.Equal("Information..!!", Save(f));

                Assert.Contains("Sri Traders", Column("select*from AgentInfo_tbl order by agentname asc", "agentname"));
                var grid = new DataTable();
                var sda = new SqlDataAdapter("select agentname as AgentName,agentid as AgentId,mobile as Contact from AgentInfo_tbl where agentname = @agentname", DataBase.con);
                sda.SelectCommand.Parameters.AddWithValue("@agentname", "Sri Traders");
                sda.Fill(grid);
                // Column order is name, id, mobile, as the aliases in the query give them.
                Assert.Equal(new object[] { "Sri Traders", id, "9000000001" }, grid.Rows.Cast<DataRow>().Single().ItemArray);

                var rows = Ui.Get<DataGridView>(f, "dataGridView1");
                int row = rows.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["AgentName"].Value.ToString() == "Sri Traders").Index;
                // Double-clicking the row loads it into the fields, so the next save edits that
                // supplier instead of adding one.
                Ui.Raise(rows, "CellDoubleClick", new DataGridViewCellEventArgs(0, row));
                Text(f, "Mobile_txt", "9000000002");
                Assert.Equal("Information..!!", Save(f));
            }
            // Only one row with the new mobile remains, and the opening balance of 150.5 survives
            // the edit.
            Assert.Equal(new[] { "9000000002" }, Column("select mobile from AgentInfo_tbl where agentname='Sri Traders'", "mobile"));
            Assert.Equal(150.5, Convert.ToDouble(Database.Scalar("select openingbalance from AgentInfo_tbl where agentname='Sri Traders'")));
        }

        [Fact]
        public void CustomerIsFoundByTheQuotationLookupAndAtThePositionsTheBillsPrint()
        {
            using (var f = Open(new CustomerSetting("Admin", "admin")))
            {
                Text(f, "CustomerName_txt", "Ravi");
                // A name alone is refused; the accepted save also has mobile, address, state and
                // GST number.
                Assert.Equal("Warning..!!", Save(f));
                Text(f, "Mobile_txt", "9876500001");
                Text(f, "Address_txt", "12 Car Street");
                Ui.Get<ComboBox>(f, "State_combo").SelectedItem = "Tamil Nadu";
                Text(f, "GstNo_txt", "33ABCDE1234F1Z5");
                Assert.Equal("Information..!!", Save(f));
            }
            var found = new DataTable();
            var sda = new SqlDataAdapter("select cusid as CusID,name as Name,mobile as Contact,points as Points,address,visits from CustomerDetails_tbl where mobile like @mobile + '%'", DataBase.con);
            sda.SelectCommand.Parameters.AddWithValue("@mobile", "98765");
            sda.Fill(found);
            var c = found.Rows.Cast<DataRow>().Single();
            // A new customer starts with 0 points and 0 visits, both read as doubles.
            Assert.Equal(new object[] { "Ravi", "9876500001", 0.0, "12 Car Street", 0.0 }, new[] { c["Name"], c["Contact"], c["Points"], c["address"], c["visits"] });

            // The bill prints read the customer row by position: 1 id, 3 mobile, 6 address, 12 GST no.
            var cmd = new SqlCommand("select * from CustomerDetails_tbl where name=@name", DataBase.con);
            cmd.Parameters.AddWithValue("@name", "Ravi");
            using (var r = cmd.ExecuteReader())
            {
                Assert.True(r.Read());
                // Choosing Tamil Nadu in State_combo stores statecode "33".
                Assert.Equal(new[] { c["CusID"].ToString(), "9876500001", "12 Car Street", "33ABCDE1234F1Z5", "33" },
                    new[] { r[1].ToString(), r[3].ToString(), r[6].ToString(), r[12].ToString(), r["statecode"].ToString() });
            }
        }

        [Fact]
        public void ProductIsFoundByThePurchaseLookupWithItsGstSplitAndADuplicateCodeIsRefused()
        {
            Database.Execute("insert into Category_tbl values('Chargers')");
            using (var f = Open(new AddProductNew("Admin", "admin")))
            {
                Text(f, "ProductName_txt", "USB Charger");
                Text(f, "ProdId_txt", "P100");
                Text(f, "BarCode_txt", "8900001");
                Text(f, "HSN_txt", "8504");
                Text(f, "MRP_txt", "500");
                Text(f, "PurchasePrice_txt", "300");
                Text(f, "WholeSale_txt", "380");
                // Every field but the sales price is set, and the save is refused.
                Assert.Equal("Warning..!!", Save(f));
                Text(f, "SalesPrice_txt", "450");
                Ui.Get<ComboBox>(f, "GST_combo").SelectedItem = "5";
                Ui.Get<ComboBox>(f, "Category_combo").SelectedItem = "Chargers";
                Assert.Equal("Information..!!", Save(f));

                Text(f, "ProductName_txt", "USB Cable");
                Text(f, "ProdId_txt", "P100");
                Text(f, "SalesPrice_txt", "90");
                Ui.Get<ComboBox>(f, "GST_combo").SelectedItem = "18";
                // A second product with the code P100 is refused, so "USB Cable" never reaches
                // Item_tbl.
                Assert.Equal("Warning..!!", Save(f));
            }
            var cmd = new SqlCommand("select * from Item_tbl where itemcode=@code and status='GST'", DataBase.con);
            cmd.Parameters.AddWithValue("@code", "P100");
            using (var r = cmd.ExecuteReader())
            {
                Assert.True(r.Read());
                // GST 5 is stored as 2.5 SGST plus 2.5 CGST, and quantity starts at "0".
                Assert.Equal(new object[] { "USB Charger", "8900001", "Chargers", "8504", 500.0, 2.5, 2.5, 380.0, "0" },
                    new object[] { r["name"], r["barcode"], r["cat"], r["hsn"], Convert.ToDouble(r["mrp"]), Convert.ToDouble(r["sgstperc"]), Convert.ToDouble(r["cgstperc"]), Convert.ToDouble(r["wholesaleamount"]), r["qty"].ToString() });
                Assert.Equal(300m, Convert.ToDecimal(r["puramount"]));
                Assert.Equal(450m, Convert.ToDecimal(r["rtsaleamount"]));
                // The product's itemid equals the newest sno in ItemNo_tbl.
                Assert.Equal(Column("select top 1 sno from ItemNo_tbl order by id desc", "sno").Single(), r["itemid"].ToString());
            }
            Assert.DoesNotContain("USB Cable", Column("select distinct name from Item_tbl ", "name"));
        }

        [Fact]
        public void GstSettingIsFoundByItsNameAndWritesWhatThePurchaseFormReads()
        {
            // Both tables are emptied, so the rows read below can come only from this save.
            Database.Execute("DELETE FROM GstDetails_tbl");
            Database.Execute("DELETE FROM TaxSettings_tbl");
            using (var f = Open(new gstsetting("Admin", "admin")))
            {
                // The open form is found under the name "gstsetting"; after the using block
                // disposes it, that lookup gives null.
                Assert.Same(f, Application.OpenForms["gstsetting"]);
                Ui.Get<ComboBox>(f, "BillType_combo").SelectedItem = "Purchase";
                // A bill type alone is refused.
                Assert.Equal("Warning..!!", Save(f));
                Ui.Get<ComboBox>(f, "GstStatus_combo").SelectedItem = "NonGst";
                Ui.Get<ComboBox>(f, "GstMethod_combo").SelectedItem = "Excluding";
                Ui.Get<ComboBox>(f, "TaxCalculation_combo").SelectedItem = "PriceBased";
                Assert.Equal("Information..!!", Save(f));
            }
            Assert.Null(Application.OpenForms["gstsetting"]);
            var cmd = new SqlCommand("select * from GstDetails_tbl where name='Purchase' ", DataBase.con);
            using (var r = cmd.ExecuteReader())
            {
                Assert.True(r.Read());
                // gstprint is stored as "False" although the test never sets it.
                Assert.Equal(new[] { "Excluding", "NonGst", "False" }, new[] { r["gst"].ToString(), r["status"].ToString(), r["gstprint"].ToString() });
            }
            Assert.Equal("PriceBased", Database.Scalar("select SettingValue from TaxSettings_tbl where SettingName='TaxCalculationType'"));
            // Saving leaves exactly one row in TaxSettings_tbl.
            Assert.Equal(1, Convert.ToInt32(Database.Scalar("select count(*) from TaxSettings_tbl")));
        }

        /// <summary>
        /// Sorted "table.column" lines followed by one "table=rowcount" line per table, so
        /// comparing two snapshots catches both new columns and new rows.
        /// </summary>
        static List<string> Snapshot()
        {
            var shape = new List<string>();
            using (var r = new SqlCommand("select table_name, column_name from INFORMATION_SCHEMA.COLUMNS", DataBase.con).ExecuteReader())
                while (r.Read()) shape.Add(r[0] + "." + r[1]);
            var tables = shape.Select(s => s.Split('.')[0]).Distinct().ToList();
            return shape.OrderBy(s => s).Concat(tables.OrderBy(t => t).Select(t => t + "=" + Database.Scalar("select count(*) from " + t))).ToList();
        }

        [Fact]
        public void SchemaAndScriptsSetUpAnEmptyDatabaseAndASecondRunChangesNothing()
        {
            // A database of its own, so that what other tests change does not count.
            var shared = DataBase.con;
            // Only the catalog name is changed, so the same server holds a second, empty database.
            DataBase.con = new SqlConnection(db.ConnectionString.Replace("Initial Catalog=SalesShop", "Initial Catalog=MastersEmpty"));
            try
            {
                new DataBase().db();
                Program.ApplySchema();
                new Script().Scripts();
                new StateScript().StateScripts();
                Assert.Equal(748, Convert.ToInt32(Database.Scalar("select count(*) from Statedistrictname_tbl")));
                Assert.Equal("1.0.0.36", Database.Scalar("select version from SoftwareVersion_tbl"));
                Assert.Equal("Admin", Database.Scalar("select role from pwd_tbl where username='admin' and password='admin'"));
                Assert.Equal(0, Convert.ToInt32(Database.Scalar("select count(*) from Amc_tbl")));
                // The code's positional inserts (insert into X values(...)) fit the columns after the scripts.
                var values = new Dictionary<string, int> { ["Item_tbl"] = 20, ["PurchaseDetails_tbl"] = 26, ["StockMng_tbl"] = 25, ["SalesDetails_tbl"] = 25,
                    ["PrintInfo_tbl"] = 10, ["LogReport_tbl"] = 4, ["GstDetails_tbl"] = 4, ["KitchenPrinter_tbl"] = 5, ["Resetbillnoyear_tbl"] = 3, ["salesPrintersetting_tbl"] = 2 };
                foreach (var t in values)
                    Assert.Equal(t.Key + " " + (t.Value + 1), t.Key + " " + Database.Scalar("select count(*) from INFORMATION_SCHEMA.COLUMNS where table_name=@t", ("@t", t.Key)));
                var before = Snapshot();
                Assert.Contains("Statedistrictname_tbl=748", before);
                // Every table in the snapshot is selected from once before the second run.
                foreach (var table in before.Where(s => !s.Contains("=")).Select(s => s.Split('.')[0]).Distinct())
                    new SqlCommand("select * from " + table, DataBase.con).ExecuteReader().Close();
                Program.ApplySchema();
                new Script().Scripts();
                new StateScript().StateScripts();
                // The second run of the schema and scripts must leave the columns and the row
                // counts exactly as they were.
                Assert.Equal(before, Snapshot());
            }
            finally
            {
                // Runs even when a step fails, so later tests get the shared SalesShop connection
                // back.
                DataBase.con.Close();
                DataBase.con = shared;
            }
        }
    }
}
