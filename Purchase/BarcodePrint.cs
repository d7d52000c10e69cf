/*
 * Prints barcode labels for the StockMng_tbl batches still marked 'NotPrint'. The load fills the
 * grid, and the Print button turns each grid row into one label per unit of qty. PrintPage draws
 * those labels page by page, using next to carry its place between calls. Afterwards every loaded
 * batch is marked 'Print' and the grid is loaded again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SalesShop.Purchase
{
    /// <summary>
    /// Prints barcode labels for the purchased stock batches that have not been printed yet
    /// (StockMng_tbl rows marked 'NotPrint'): one label for each unit bought, four labels a row,
    /// as many pages as they take. Printed batches are marked 'Print'.
    /// </summary>
    public partial class BarcodePrint : Form
    {
        /// <summary>
        /// A row with qty 3 is held here three times; next is the index of the first label not yet
        /// drawn.
        /// </summary>
        private readonly List<DataRow> labels = new List<DataRow>();
        private int next = 0;

        public BarcodePrint()
        {
            InitializeComponent();
            LoadBatches();
        }

        private void LoadBatches()
        {
            string query = "select id,barcode,prodname,salesamount,qty from StockMng_tbl where printstatus='NotPrint' order by id";
            SqlDataAdapter adapter = new SqlDataAdapter(query, DataBase.con);
            DataTable table = new DataTable();
            adapter.Fill(table);
            dataGridView1.DataSource = table;
        }

        private void Print_btn_Click(object sender, EventArgs e)
        {
            labels.Clear();
            foreach (DataRow row in ((DataTable)dataGridView1.DataSource).Rows)
            {
                // Convert.ToInt32 rounds a midpoint to even, so qty 2.5 gives 2 labels and 3.5
                // gives 4; a zero or negative qty gives none.
                int count = Convert.ToInt32(Convert.ToDecimal(row["qty"]));
                for (int i = 0; i < count; i++)
                {
                    labels.Add(row);
                }
            }
            if (labels.Count == 0)
            {
                MessageBox.Show("No labels to print...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // next is reset so each job starts at the first label; Print raises PrintPage once for
            // each page.
            next = 0;
            printDocument1.Print();
            // Each loaded batch is marked, including one whose qty gave no labels.
            foreach (DataRow row in ((DataTable)dataGridView1.DataSource).Rows)
            {
                SqlCommand cmd = new SqlCommand("update StockMng_tbl set printstatus='Print' where id=@id", DataBase.con);
                cmd.Parameters.AddWithValue("@id", row["id"]);
                cmd.ExecuteNonQuery();
            }
            LoadBatches();
        }

        /// <summary>
        /// Draws the labels from the next one on: four a row, 100 units apart, until the page is
        /// full; then asks for another page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int y = 0;
            while (next < labels.Count)
            {
                // A label row needs 95 units, and rows are 100 apart: a page 1100 high takes rows
                // at 0 to 1000, so 11 rows and 44 labels.
                if (y + 95 > e.PageBounds.Height)
                {
                    e.HasMorePages = true;
                    return;
                }
                // next moves with column, so after a page break drawing resumes at the first
                // undrawn label; the last row may hold fewer than four.
                for (int column = 0; column < 4 && next < labels.Count; column++, next++)
                {
                    DataRow row = labels[next];
                    string name = row["prodname"].ToString();
                    int x = 10 + column * 100;
                    // Names longer than 10 characters are cut to their first 10.
                    e.Graphics.DrawString(name.Substring(0, Math.Min(10, name.Length)), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(x, y + 10));
                    e.Graphics.DrawString("*" + row["barcode"] + "*", new Font("IDAutomationHC39M", 8, FontStyle.Regular), Brushes.Black, new Point(x, y + 25));
                    e.Graphics.DrawString("Rs. " + row["salesamount"], new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(x, y + 70));
                }
                y += 100;
            }
            e.HasMorePages = false;
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
