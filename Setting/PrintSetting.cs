using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SalesShop.Setting
{
    /// <summary>
    /// Printer Setting: for each kind of bill the printer, the number of copies and the paper size
    /// (KitchenPrinter_tbl, one row a kind, read by the bill and print screens); the sales printer
    /// is also the one Print_tbl's first row names.
    /// </summary>
    public class PrintSetting : ListSetting
    {
        public PrintSetting(string role, string username)
            : base("Printer Setting", "KitchenPrinter_tbl", "select id, type, printer, count, size from KitchenPrinter_tbl order by id", false,
                "type|Bill|Sales;Purchase;Quotation", "printer|Printer|", "count|Copies", "size|Paper Size|3Inch;4Inch;A4;A5")
        {
            foreach (string printer in PrinterSettings.InstalledPrinters)
                ((ComboBox)fields["printer"]).Items.Add(printer);
        }

        protected override bool Saving(Dictionary<string, object> row)
        {
            row["printmode"] = "";
            SqlCommand cmd = new SqlCommand("delete from KitchenPrinter_tbl where type=@type", DataBase.con);
            cmd.Parameters.AddWithValue("@type", row["type"]);
            cmd.ExecuteNonQuery();
            if (row["type"].ToString() == "Sales")
            {
                new SqlCommand("delete from Print_tbl", DataBase.con).ExecuteNonQuery();
                SqlCommand print = new SqlCommand("SET IDENTITY_INSERT Print_tbl ON insert into Print_tbl (id, salesprinter) values (1, @printer) SET IDENTITY_INSERT Print_tbl OFF", DataBase.con);
                print.Parameters.AddWithValue("@printer", row["printer"]);
                print.ExecuteNonQuery();
            }
            return true;
        }
    }
}
