/*
 * Adds a JSON export to a date-range bill list. The constructor hands a title, a query and
 * "Amount" to ListReport, then registers an Export button. Clicking it takes the DataTable bound
 * to dataGridView1 and writes it to a file the user picks. ToJson turns each row into an object
 * keyed by column name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.Json;
using System.Windows.Forms;

namespace SalesShop.Report
{
    /// <summary>
    /// Json Sales Report: the bills of the dates, and an export of the rows shown to a JSON file.
    /// </summary>
    public class JsonSalesReport : ListReport
    {
        public JsonSalesReport()
            : base("Json Sales Report",
                "select SalesSerialno as BillNo, CONVERT(varchar, dt, 105) as Date, cusname as Customer, Contact, itemcount as Items, cashtype as PaymentType, finalamount as Amount from SalesRound_tbl where CAST(dt AS Date) between @from and @to order by id",
                "Amount")
        {
            AddButton("Export", Export_btn_Click);
        }

        private void Export_btn_Click(object sender, EventArgs e)
        {
            // The as cast yields null both before any data is bound and when the grid is bound to
            // something other than a DataTable, and either case shows the warning.
            DataTable dt = dataGridView1.DataSource as DataTable;
            if (dt == null)
            {
                MessageBox.Show("Please Show the report first..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SaveFileDialog save = new SaveFileDialog { Filter = "JSON file|*.json", FileName = "Sales.json" };
            if (save.ShowDialog() == DialogResult.OK)
            {
                // WriteAllText replaces any existing file of that name.
                File.WriteAllText(save.FileName, ToJson(dt));
                MessageBox.Show("Exported Successfully..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The rows as a JSON array of objects named by the report's columns.
        /// </summary>
        private static string ToJson(DataTable dt)
        {
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            foreach (DataRow dr in dt.Rows)
            {
                Dictionary<string, object> row = new Dictionary<string, object>();
                foreach (DataColumn c in dt.Columns)
                    row[c.ColumnName] = dr[c] == DBNull.Value ? null : dr[c];
                rows.Add(row);
            }
            return JsonSerializer.Serialize(rows, new JsonSerializerOptions { WriteIndented = true });
        }
    }
}
