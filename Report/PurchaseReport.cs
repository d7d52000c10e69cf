/*
 * Lists the purchases saved between two picked dates in a grid, with a row count and column
 * totals, and prints that list across as many pages as it needs. The search button fills the grid
 * and the total boxes, and printing reads both of them back. The print button looks up the
 * purchase printer, makes it the system default and starts the print job. The fields i and pg
 * carry the next row and the page number from one PrintPage call to the next, so the print handler
 * resets them before each job.
 */
using Guna.UI2.WinForms;
using QRCoder;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace SalesShop.Report
{
    public partial class PurchaseReport : Form
    {
        /// <summary>
        /// Index of the next grid row to print; it keeps its value between PrintPage calls so each
        /// new page resumes at the right row.
        /// </summary>
        int i = 0;
        int pg = 1;
        /// <summary>
        /// Keeps the previous lookup's value when no printer row of type Purchase is found.
        /// </summary>
        string printername = "";

        public PurchaseReport()
        {
            InitializeComponent();
            DataBase dbs = new DataBase();
            dbs.db();
        }

        /// <summary>
        /// Lists the purchases saved between the two dates and fills the count and the totals.
        /// </summary>
        void grid()
        {
            // CAST to Date drops the time part, so BETWEEN includes every record on both end days.
            string qry = "select serialno as RecordNo,dt as Date,invoiceno as InvoiceNo,agentname as Supplier,itemscount as Items,taxable as Taxable,totcgst as CGST,totsgst as SGST,totigst as IGST,amount as Amount from PurchaseRound_tbl where CAST(dt AS Date) between @from and @to order by id";
            SqlDataAdapter adapter = new SqlDataAdapter(qry, DataBase.con);
            adapter.SelectCommand.Parameters.AddWithValue("@from", dateTimePicker1.Value.ToString("yyyy-MM-dd"));
            adapter.SelectCommand.Parameters.AddWithValue("@to", dateTimePicker2.Value.ToString("yyyy-MM-dd"));
            DataTable table = new DataTable();
            adapter.Fill(table);
            dataGridView1.DataSource = table;

            Count_txt.Text = table.Rows.Count.ToString();
            TextBox[] boxes = { Taxable_txt, CGST_txt, SGST_txt, IGST_txt, Total_txt };
            // Columns 5 to 9 are Taxable through Amount in the SELECT order, and col - 5 picks the
            // matching box: col 7 (SGST) fills boxes[2], SGST_txt.
            for (int col = 5; col <= 9; col++)
            {
                decimal sum = 0;
                foreach (DataRow row in table.Rows)
                {
                    // NULL amounts are skipped, and an empty result leaves every box at 0.00.
                    if (row[col] != DBNull.Value)
                        sum += Convert.ToDecimal(row[col]);
                }
                boxes[col - 5].Text = sum.ToString("0.00");
            }
        }

        private void Search_btn_Click(object sender, EventArgs e)
        {
            grid();
        }

        /// <summary>
        /// Makes the purchase printer the default and prints the listed rows.
        /// </summary>
        private void Print_btn_Click(object sender, EventArgs e)
        {
            // Only the first returned row is used.
            SqlCommand cmd = new SqlCommand("select printer from KitchenPrinter_tbl where type='Purchase'", DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                printername = dr[0].ToString();
            }
            dr.Close();
            // Calls into Winspool.drv to change the system default printer to the name found
            // above.
            printer.SetDefaultPrinter(printername);
            // Resets paging so the job starts from the first row on page 1.
            i = 0;
            pg = 1;
            printDocument1.Print();
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Font head = new Font("Calibri", 10, FontStyle.Bold);
            Font body = new Font("Calibri", 9, FontStyle.Regular);
            // Right-to-left drawing makes text end at the given x, which right-aligns the numeric
            // columns.
            StringFormat alignRight = new StringFormat(StringFormatFlags.DirectionRightToLeft);
            e.Graphics.DrawString("Datewise Purchase Report", new Font("Calibri", 15, FontStyle.Bold), Brushes.Black, new Point(20, 20));
            e.Graphics.DrawString("From :" + dateTimePicker1.Text + "   To :" + dateTimePicker2.Text, head, Brushes.Black, new Point(480, 25));
            string[] titles = { "RecordNo", "Date", "InvoiceNo", "Supplier", "Items", "Taxable", "CGST", "SGST", "IGST", "Amount" };
            // These are left edges for columns 0 to 3 and right edges for columns 4 to 9. Titles
            // from column 4 onward start 45 to the left, so "Items" begins at 350 over values
            // ending at 395.
            int[] xs = { 20, 85, 165, 245, 395, 490, 560, 630, 700, 790 };
            for (int c = 0; c < titles.Length; c++)
            {
                e.Graphics.DrawString(titles[c], head, Brushes.Black, new Point(xs[c] - (c >= 4 ? 45 : 0), 60));
            }
            e.Graphics.DrawLine(Pens.Black, 15, 80, 800, 80);
            int yPosition = 85;
            while (i < dataGridView1.Rows.Count)
            {
                // Rows start at y 85 and step by 20, so at most 49 rows fit on a page (y 85 to
                // 1045) before the page break.
                if (yPosition > 1050)
                {
                    e.Graphics.DrawString("Page: " + pg, body, Brushes.Black, new Point(380, 1080));
                    pg++;
                    // Returns without advancing i, so the row that did not fit is the first one on
                    // the next page.
                    e.HasMorePages = true;
                    return;
                }
                for (int c = 0; c < titles.Length; c++)
                {
                    // Column 1 is reformatted as dd-MM-yyyy. Other cells print the grid's
                    // formatted text.
                    string value = c == 1 ? Convert.ToDateTime(dataGridView1.Rows[i].Cells[c].Value).ToString("dd-MM-yyyy") : dataGridView1.Rows[i].Cells[c].FormattedValue.ToString();
                    if (c >= 4)
                        e.Graphics.DrawString(value, body, Brushes.Black, new Point(xs[c], yPosition), alignRight);
                    else
                        e.Graphics.DrawString(value, body, Brushes.Black, new Point(xs[c], yPosition));
                }
                yPosition += 20;
                i++;
            }
            // The count and totals are drawn only after the last row, on the final page.
            e.Graphics.DrawLine(Pens.Black, 15, yPosition + 2, 800, yPosition + 2);
            e.Graphics.DrawString("Count : " + Count_txt.Text, head, Brushes.Black, new Point(20, yPosition + 8));
            TextBox[] boxes = { Taxable_txt, CGST_txt, SGST_txt, IGST_txt, Total_txt };
            for (int c = 0; c < boxes.Length; c++)
            {
                // Total c goes under column c + 5, so Taxable_txt sits under the Taxable column at
                // 490.
                e.Graphics.DrawString(boxes[c].Text, head, Brushes.Black, new Point(xs[c + 5], yPosition + 8), alignRight);
            }
            e.Graphics.DrawString("Page: " + pg, body, Brushes.Black, new Point(380, 1080));
            // Resets the position so a later print starts again from the top.
            i = 0;
            pg = 1;
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public static class printer
        {
            [DllImport("Winspool.drv", EntryPoint = "SetDefaultPrinter")]
            public static extern bool SetDefaultPrinter(string printer);
        }
    }
}
