/*
 * Shows saved sales bills for a date range in a grid, optionally filtered by sale type or payment
 * type, with column totals, a per-bill detail window, deletion and a paged landscape print. grid()
 * builds the list and the totals, and its column order is what the click, double-click, delete and
 * print handlers read by index. A single click stores the chosen bill number in getid, and the
 * delete button will not act until that is set. Deleting runs on the shared DataBase.con inside
 * one transaction that removes the bill header and its detail lines and adds the sold quantities
 * back to item stock. Printing keeps its row position and page number in fields between PrintPage
 * calls.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace SalesShop.Report
{
    public partial class OldBillReport : Form
    {
        /// <summary>
        /// getid holds the bill number (column 0) of the row last picked by a single click, and
        /// Delete_btn_Click refuses to run while it is empty. Date keeps that row's date column.
        /// </summary>
        string getid = "", Date = "";
        /// <summary>
        /// Index of the next grid row to print. It survives between PrintPage calls so each page
        /// resumes where the last one stopped, and it goes back to 0 after the final row.
        /// </summary>
        int i = 0;
        /// <summary>
        /// Page number drawn at the foot of each printed page. It goes up by one each time a page
        /// overflows.
        /// </summary>
        int pg = 1;

        public OldBillReport()
        {
            InitializeComponent();
            // Every query in this form runs on the static DataBase.con, not on this instance.
            DataBase dbs = new DataBase();
            dbs.db();
        }

        /// <summary>
        /// Lists the saved bills between the two dates, by sale type or payment type when one is
        /// chosen, and fills the count, the GST boxes and the total from the listed rows. The
        /// column order is what the double-click, the delete and the print read by index.
        /// </summary>
        void grid()
        {
            // Column positions set here are 0 BillNo, 1 Date, 2 GSTNo, 3 Name, 4 Items, 5 Taxable,
            // 6–10 CGST by rate, 11–15 SGST by rate, 16–20 IGST by rate, 21 Cess, 22–24 the
            // CGST/SGST/IGST totals, 25 Total, 26 BillDate, 27 Time, 28 SalesSerialno and 29
            // Contact. Adding or moving a column shifts every index used by the totals loop, the
            // click handlers and the print.
            string qry = "select serialno as BillNo,dt as Date,gstno as GSTNo,cusname as Name,itemcount as Items,taxable as Taxable," +
                "cgst0 as CGST0,cgst25 as CGST25,cgst6 as CGST6,cgst9 as CGST9,cgst14 as CGST14," +
                "sgst0 as SGST0,sgst25 as SGST25,sgst6 as SGST6,sgst9 as SGST9,sgst14 as SGST14," +
                "igst0 as IGST0,igst5 as IGST5,igst12 as IGST12,igst18 as IGST18,igst28 as IGST28,cess as Cess," +
                "totcgst as CGST,totsgst as SGST,totigst as IGST,finalamount as Total,dt as BillDate,time as Time,SalesSerialno,Contact " +
                "from SalesRound_tbl where dt between @from and @to";
            // The filter applies only while the combo box is shown and has text. checkBox1 decides
            // whether that text is matched against SalesType (Retail or Wholesale) or against
            // cashtype (a payment type loaded by payment()).
            if (Salestype_txt.Visible && Salestype_txt.Text != "")
            {
                qry += checkBox1.Checked ? " and SalesType=@type" : " and cashtype=@type";
            }
            // Rows come back in id order, and the print follows that order too.
            SqlDataAdapter adapter = new SqlDataAdapter(qry + " order by id", DataBase.con);
            // Both dates are passed as yyyy-MM-dd text, and BETWEEN includes both ends, so the
            // same day in both pickers lists that one day's bills.
            adapter.SelectCommand.Parameters.AddWithValue("@from", dateTimePicker1.Value.ToString("yyyy-MM-dd"));
            adapter.SelectCommand.Parameters.AddWithValue("@to", dateTimePicker2.Value.ToString("yyyy-MM-dd"));
            // @type is always added, whether or not the filter clause above was appended.
            adapter.SelectCommand.Parameters.AddWithValue("@type", Salestype_txt.Text);
            DataTable table = new DataTable();
            adapter.Fill(table);
            dataGridView1.DataSource = table;

            // Count is the number of listed rows, which is 0 when the range has no bills.
            Count_txt.Text = table.Rows.Count.ToString();
            // The boxes follow columns 5 to 25 in order, so boxes[col - 5] belongs to column col.
            // Column 5 (Taxable) fills TotTaxable_txt, column 21 (Cess) fills cess1_txt and column
            // 25 (Total) fills Total_txt.
            TextBox[] boxes = { TotTaxable_txt, CGST0_txt, CGST25_txt, CGST6_txt, CGST9_txt, CGST14_txt,
                SGST0_txt, SGST25_txt, SGST6_txt, SGST9_txt, SGST14_txt,
                IGST0_txt, IGST5_txt, IGST12_txt, IGST18_txt, IGST28_txt, cess1_txt,
                CGSTTot_txt, SGSTTot_txt, IGSTTot_txt, Total_txt };
            for (int col = 5; col <= 25; col++)
            {
                decimal sum = 0;
                foreach (DataRow row in table.Rows)
                {
                    // Null cells are skipped instead of converted. For example, Taxable values
                    // 100, null and 50.5 give 150.50, and with no rows every box shows 0.00.
                    if (row[col] != DBNull.Value)
                        sum += Convert.ToDecimal(row[col]);
                }
                boxes[col - 5].Text = sum.ToString("0.00");
            }
        }

        /// <summary>
        /// Lists bills with the current dates and filter; the grid stays empty until this or a
        /// completed delete calls grid().
        /// </summary>
        private void Search_btn_Click(object sender, EventArgs e)
        {
            grid();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Opens one OldBillDetails window for each row whose first cell is selected, so a
            // multi-row selection opens several windows.
            foreach (DataGridViewRow dr in dataGridView1.Rows)
            {
                if (dr.Cells[0].Selected)
                {
                    // Values are read by position from the grid() order: cells 28, 26, 3, 4, 10,
                    // 27 and 29 are SalesSerialno, BillDate, Name, Items, CGST14, Time and
                    // Contact, passed in that order to the details form.
                    string delno = dr.Cells[28].Value.ToString();
                    string ID = dr.Cells[26].Value.ToString();
                    string suppname = dr.Cells[3].Value.ToString();
                    string BillNo = dr.Cells[4].Value.ToString();
                    string date = dr.Cells[10].Value.ToString();
                    string totalamt = dr.Cells[27].Value.ToString();
                    string salestype = dr.Cells[29].Value.ToString();

                    OldBillDetails f3 = new OldBillDetails(delno, ID, suppname, BillNo, date, totalamt, salestype);
                    f3.Show();
                }
            }
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {

        }

        private void Delete_btn_Click(object sender, EventArgs e)
        {
            SqlTransaction tran = null;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // getid is set only by a single click on a row in dataGridView1_CellClick; without
                // one, nothing is deleted.
                if (getid == "")
                {
                    MessageBox.Show("Please Select GridCells..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    DialogResult Result = MessageBox.Show("Do you wish to Delete the selected Item?", "VELNOMEX", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (Result == DialogResult.Yes)
                    {
                        // Every command below is enlisted in this transaction, so the header
                        // delete, the stock updates and the detail delete commit together or not
                        // at all.
                        tran = DataBase.con.BeginTransaction();
                        // The header row goes first. Its detail lines can still be read below
                        // because they live in SalesDetails_tbl.
                        string query = "delete from SalesRound_tbl where serialno=@serialno";
                        SqlCommand sqlCmd = new SqlCommand(query, DataBase.con, tran);
                        sqlCmd.Parameters.AddWithValue("@serialno", getid ?? "");
                        sqlCmd.ExecuteNonQuery();

                        // Each detail line of the bill names a product and the quantity sold, and
                        // that quantity is added back to the item's stock.
                        string qry3 = "select * from SalesDetails_tbl where serialno=@serialno";
                        SqlCommand sqlcmd3 = new SqlCommand(qry3, DataBase.con, tran);
                        sqlcmd3.Parameters.AddWithValue("@serialno", getid ?? "");
                        using (SqlDataReader dr = sqlcmd3.ExecuteReader())
                        while (dr.Read())
                        {
                            string name = dr["prodname"].ToString();
                            string qty = dr["qty"].ToString();

                            string Stock = "";
                            string qry4 = "select * from Item_tbl where name=@name";
                            SqlCommand sqlcmd4 = new SqlCommand(qry4, DataBase.con, tran);
                            sqlcmd4.Parameters.AddWithValue("@name", name);
                            SqlDataReader dr4 = sqlcmd4.ExecuteReader();
                            if (dr4.Read())
                            {
                                Stock = dr4["qty"].ToString();
                            }
                            // The item reader is closed before the update runs on the same
                            // connection.
                            dr4.Close();
                            // A missing item or an empty quantity counts as 0, so
                            // Convert.ToDecimal never gets an empty string. For example, stock 10
                            // with sold qty 3 gives 13, while an item not found gives 0 + 3 = 3
                            // for an update that then matches no row.
                            if (Stock == "")
                            { Stock = "0"; }
                            if (qty == "")
                            { qty = "0"; }
                            decimal qt1 = Convert.ToDecimal(Stock);
                            decimal qt2 = Convert.ToDecimal(qty);
                            decimal qt = qt1 + qt2;

                            string qry5 = "update Item_tbl set qty=@qty where name=@name";
                            SqlCommand sqlcmd5 = new SqlCommand(qry5, DataBase.con, tran);
                            sqlcmd5.Parameters.AddWithValue("@qty", qt);
                            sqlcmd5.Parameters.AddWithValue("@name", name);
                            sqlcmd5.ExecuteNonQuery();
                        }

                        // Detail lines are removed only after the loop, because the loop reads
                        // them to restore stock.
                        string qry = "delete from SalesDetails_tbl where serialno=@serialno";
                        SqlCommand sqlCmd0 = new SqlCommand(qry, DataBase.con, tran);
                        sqlCmd0.Parameters.AddWithValue("@serialno", getid ?? "");
                        sqlCmd0.ExecuteNonQuery();
                        tran.Commit();
                        // Clearing tran after the commit stops the catch block from rolling back a
                        // transaction that has already committed, for example when the message box
                        // or the grid() refresh throws.
                        tran = null;
                        MessageBox.Show("Record Deleted..", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Reloads the list and the totals with the current filters, so the deleted
                        // bill drops out of the grid.
                        grid();
                    }
                    else if (Result == DialogResult.No)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure part-way through is shown in a message. Statements that already
                // ran are undone, because all of the commands share one transaction.
                if (tran != null)
                {
                    try { tran.Rollback(); } catch (Exception) { }
                }
                MessageBox.Show("Exception " + ex);
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Scans all rows and keeps the values of the last row, in grid order, whose first cell
            // is selected. If no first cell is selected, getid keeps its earlier value.
            foreach (DataGridViewRow dr in dataGridView1.Rows)
            {
                if (dr.Cells[0].Selected)
                {
                    getid = dr.Cells[0].Value.ToString();
                    Date = dr.Cells[1].Value.ToString();
                }
            }
        }

        private void OldBillReport_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the From picker when the form opens.
            dateTimePicker1.Focus();
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void Total_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through control keys such as backspace, digits and '.', and blocks any other
            // key with a warning. More than one '.' is still accepted.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Please check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The close panel and the close button both just close the form.
        /// </summary>
        private void Close_pnl_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void guna2HtmlLabel36_Click(object sender, EventArgs e)
        {

        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws the page frame from (15,15) to (1155,810), a title band ending at y 50 and a
            // header band ending at y 80. Vertical lines mark the column boundaries, and
            // print1_btn_Click sets the page to landscape.
            Pen p = new Pen(Color.Black, 1);
            PointF StartPoint1 = new PointF(15, 15 + 105);
            PointF EndPoint1 = new PointF(810, 15 + 105);
            PointF firstLocation1 = new PointF(15, 15);
            PointF secondLocation1 = new PointF(15, 15 + 795);
            PointF firstLocation2 = new PointF(15, 15);
            PointF secondLocation2 = new PointF(15 + 1140, 15);
            PointF firstLocation3 = new PointF(15 + 1140, 15);
            PointF secondLocation3 = new PointF(15 + 1140, 15 + 795);
            PointF firstLocation4 = new PointF(15, 15 + 795);
            PointF secondLocation4 = new PointF(15 + 1140, 15 + 795);
            PointF firstLocation5 = new PointF(15, 15 + 35);
            PointF secondLocation5 = new PointF(15 + 1140, 15 + 35);
            e.Graphics.DrawLine(p, firstLocation1, secondLocation1);
            e.Graphics.DrawLine(p, firstLocation2, secondLocation2);
            e.Graphics.DrawLine(p, firstLocation3, secondLocation3);
            e.Graphics.DrawLine(p, firstLocation4, secondLocation4);
            e.Graphics.DrawLine(p, firstLocation5, secondLocation5);
            Pen blackPen = new Pen(Brushes.Black, 2.5F);
            e.Graphics.DrawString("Sales Auditing Report", new Font("Calibri", 15, FontStyle.Bold), Brushes.Black, new Point(20, 25));
            // The From and To text is the pickers' displayed text, not the yyyy-MM-dd form sent to
            // the query.
            e.Graphics.DrawString("From :" + dateTimePicker1.Text, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(760, 25));
            e.Graphics.DrawString("To :" + dateTimePicker2.Text, new Font("Calibri", 12, FontStyle.Bold), Brushes.Black, new Point(970, 25));
            e.Graphics.DrawString("Page:", new Font("Calibri", 8, FontStyle.Regular), Brushes.Black, new Point(550, 810));
            e.Graphics.DrawString(pg.ToString(), new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(580, 810));
            // Each header label is followed by the vertical line that ends its column. The SGST
            // rate columns come before the CGST rate columns, which is the reverse of the grid
            // order.
            e.Graphics.DrawString("BillNo", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(20, 63));
            PointF firstLocation6 = new PointF(15 + 65, 15 + 35);
            PointF secondLocation6 = new PointF(15 + 65, 15 + 795);
            e.Graphics.DrawLine(p, firstLocation6, secondLocation6);
            e.Graphics.DrawString("Date", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(100, 63));
            PointF firstLocation7 = new PointF(15 + 130, 15 + 35);
            PointF secondLocation7 = new PointF(15 + 130, 15 + 795);
            e.Graphics.DrawLine(p, firstLocation7, secondLocation7);
            e.Graphics.DrawString("Name", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(190, 63));
            PointF firstLocation8 = new PointF(15 + 305, 15 + 35);
            PointF secondLocation8 = new PointF(15 + 305, 15 + 795);
            e.Graphics.DrawLine(p, firstLocation8, secondLocation8);
            e.Graphics.DrawString("GSTNo", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(360, 63));
            PointF firstLocation9 = new PointF(15 + 420, 15 + 35);
            PointF secondLocation9 = new PointF(15 + 420, 15 + 795);
            e.Graphics.DrawLine(p, firstLocation9, secondLocation9);
            e.Graphics.DrawString("Taxable", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(445, 63));
            PointF firstLocation10 = new PointF(15 + 480, 15 + 35);
            PointF secondLocation10 = new PointF(15 + 480, 15 + 795);
            e.Graphics.DrawLine(p, firstLocation10, secondLocation10);
            e.Graphics.DrawString("SGST0", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(497, 65));
            PointF firstLocation11 = new PointF(15 + 520, 15 + 35);
            PointF secondLocation11 = new PointF(15 + 520, 15 + 795);
            e.Graphics.DrawLine(p, firstLocation11, secondLocation11);
            e.Graphics.DrawString("SGST25", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(540, 63));
            PointF firstLocation12 = new PointF(15 + 575, 15 + 35);
            PointF secondLocation12 = new PointF(15 + 575, 15 + 795);
            e.Graphics.DrawLine(p, firstLocation12, secondLocation12);
            e.Graphics.DrawString("SGST6", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(595, 63));
            PointF firstLocation13 = new PointF(15 + 625, 15 + 35);
            PointF secondLocation13 = new PointF(15 + 625, 15 + 795);
            e.Graphics.DrawLine(p, firstLocation13, secondLocation13);
            e.Graphics.DrawString("SGST9", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(655, 63));
            PointF firstLocation14 = new PointF(15 + 680, 15 + 35);
            PointF secondLocation14 = new PointF(15 + 680, 15 + 795);
            e.Graphics.DrawLine(p, firstLocation14, secondLocation14);
            e.Graphics.DrawString("SGST14", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(696, 63));
            PointF firstLocation15 = new PointF(15 + 721, 15 + 35);
            PointF secondLocation15 = new PointF(15 + 721, 15 + 795);
            e.Graphics.DrawLine(p, firstLocation15, secondLocation15);
            e.Graphics.DrawString("CGST0", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(739, 63));
            PointF firstLocation16 = new PointF(15 + 759, 15 + 35);
            PointF secondLocation16 = new PointF(15 + 759, 15 + 795);
            e.Graphics.DrawLine(p, firstLocation16, secondLocation16);
            e.Graphics.DrawString("CGST25", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(780, 63));
            PointF firstLocation17 = new PointF(15 + 815, 15 + 35);
            PointF secondLocation17 = new PointF(15 + 815, 15 + 795);
            e.Graphics.DrawLine(p, firstLocation17, secondLocation17);
            e.Graphics.DrawString("CGST6", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(835, 63));
            PointF firstLocation18 = new PointF(15 + 860, 15 + 35);
            PointF secondLocation18 = new PointF(15 + 860, 15 + 795);
            e.Graphics.DrawLine(p, firstLocation18, secondLocation18);
            e.Graphics.DrawString("CGST9", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(885, 63));
            PointF firstLocation19 = new PointF(15 + 910, 15 + 35);
            PointF secondLocation19 = new PointF(15 + 910, 15 + 795);
            e.Graphics.DrawLine(p, firstLocation19, secondLocation19);
            e.Graphics.DrawString("CGST14", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(929, 63));
            PointF firstLocation20 = new PointF(15 + 956, 15 + 35);
            PointF secondLocation20 = new PointF(15 + 956, 15 + 795);
            e.Graphics.DrawLine(p, firstLocation20, secondLocation20);
            e.Graphics.DrawString("SGST", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(990, 63));
            PointF firstLocation21 = new PointF(15 + 1008, 15 + 35);
            PointF secondLocation21 = new PointF(15 + 1008, 15 + 795);
            e.Graphics.DrawLine(p, firstLocation21, secondLocation21);
            e.Graphics.DrawString("CGST", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(1040, 63));
            PointF firstLocation22 = new PointF(15 + 1070, 15 + 35);
            PointF secondLocation22 = new PointF(15 + 1070, 15 + 795);
            e.Graphics.DrawLine(p, firstLocation22, secondLocation22);
            e.Graphics.DrawString("Total Amt", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(1092, 63));
            PointF firstLocation23 = new PointF(15, 15 + 65);
            PointF secondLocation23 = new PointF(15 + 1140, 15 + 65);
            e.Graphics.DrawLine(p, firstLocation23, secondLocation23);
            // Rows start at y 85 and step by 25, and a row is drawn only while y is below 800. A
            // page therefore holds 29 rows (y 85 to 785) before the next row sets HasMorePages.
            int yPosition = 100 - 15;
            while (i < dataGridView1.Rows.Count)
            {
                if (yPosition < 800)
                {
                    // BillNo, Date, Name (cell 3) and GSTNo (cell 2) are printed left-aligned from
                    // their points, in that order.
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[0].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(14, yPosition));
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[1].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(80, yPosition));
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(150, yPosition));
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[2].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(325, yPosition));
                    // DirectionRightToLeft makes each point act as the right edge of the number,
                    // so amounts line up against their column line.
                    StringFormat alignRight = new StringFormat(StringFormatFlags.DirectionRightToLeft);
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[5].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(490, yPosition), alignRight);
                    // Cells 11 to 15 are the SGST rate amounts, printed under the SGST0 to SGST14
                    // headers.
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[11].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(520, yPosition), alignRight);
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[12].FormattedValue.ToString(), new Font("Calibri", 8, FontStyle.Regular), Brushes.Black, new Point(590, yPosition), alignRight);
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[13].FormattedValue.ToString(), new Font("Calibri", 8, FontStyle.Regular), Brushes.Black, new Point(640, yPosition), alignRight);
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[14].FormattedValue.ToString(), new Font("Calibri", 8, FontStyle.Regular), Brushes.Black, new Point(690, yPosition), alignRight);
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[15].FormattedValue.ToString(), new Font("Calibri", 8, FontStyle.Regular), Brushes.Black, new Point(735, yPosition), alignRight);
                    // Cells 6 to 10 are the CGST rate amounts, printed under the CGST0 to CGST14
                    // headers.
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[6].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(760, yPosition), alignRight);
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[7].FormattedValue.ToString(), new Font("Calibri", 8, FontStyle.Regular), Brushes.Black, new Point(825, yPosition), alignRight);
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[8].FormattedValue.ToString(), new Font("Calibri", 8, FontStyle.Regular), Brushes.Black, new Point(875, yPosition), alignRight);
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[9].FormattedValue.ToString(), new Font("Calibri", 8, FontStyle.Regular), Brushes.Black, new Point(925, yPosition), alignRight);
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[10].FormattedValue.ToString(), new Font("Calibri", 8, FontStyle.Regular), Brushes.Black, new Point(970, yPosition), alignRight);
                    // Cell 23 (SGST total) goes under the SGST header, cell 22 (CGST total) under
                    // CGST, and cell 25 under Total Amt. The IGST and Cess columns are not
                    // printed.
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[23].FormattedValue.ToString(), new Font("Calibri", 8, FontStyle.Regular), Brushes.Black, new Point(1018, yPosition), alignRight);
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[22].FormattedValue.ToString(), new Font("Calibri", 8, FontStyle.Regular), Brushes.Black, new Point(1080, yPosition), alignRight);
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells[25].FormattedValue.ToString(), new Font("Calibri", 8, FontStyle.Regular), Brushes.Black, new Point(1150, yPosition), alignRight);
                    // i advances only after a row is drawn, so the row that did not fit is the
                    // first one on the next page.
                    i++;
                    yPosition = yPosition + 15 + 10;
                }
                else { e.HasMorePages = true; yPosition = 85; pg++; return; }
            }
            // Reached only after the last row. Resetting i lets the next preview or print start
            // again from the first row.
            i = 0;
        }

        private void print1_btn_Click(object sender, EventArgs e)
        {
            // Landscape is set on the document's default settings before the preview renders pages
            // through printDocument1_PrintPage.
            this.printDocument1.DefaultPageSettings.Landscape = true;
            printPreviewDialog1.Document = printDocument1;
            printPreviewDialog1.ShowDialog();
        }

        private void guna2CustomGradientPanel5_Paint(object sender, PaintEventArgs e)
        {

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, the combo shows Retail and Wholesale and Search moves right to make
            // room, and grid() matches the choice against SalesType. When unchecked, the combo is
            // hidden and refilled with payment types, which grid() ignores while the combo is
            // hidden.
            if (checkBox1.Checked)
            {
                Salestype_txt.Items.Clear();
                Label1.Visible = true;
                Salestype_txt.Visible = true;
                Salestype_txt.Items.Add("Retail");
                Salestype_txt.Items.Add("Wholesale");
                Search_btn.Location = new Point(679, 43);
            }
            else
            {
                Label1.Visible = false;
                Salestype_txt.Visible = false;
                payment();
                Search_btn.Location = new Point(499, 43);
            }
        }

        void payment()
        {
            // Replaces the combo items with each distinct paytype in PayType_tbl, read on the
            // shared connection.
            Salestype_txt.Items.Clear();
            string qry = "select distinct paytype from PayType_tbl ";
            SqlCommand cmd = new SqlCommand(qry, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                Salestype_txt.Items.Add(dr[0]);
            }
        }
        private void Paymentwise_radio_CheckedChanged(object sender, EventArgs e)
        {
            // Shares the combo box with checkBox1 but fills it the opposite way: payment types
            // while checked, Retail and Wholesale when unchecked. grid() picks the column from
            // checkBox1 alone, so with this radio checked and checkBox1 unchecked, the choice is
            // matched against cashtype.
            if (Paymentwise_radio.Checked)
            {
                payment();
                Label1.Visible = true;
                Salestype_txt.Visible = true;
                Search_btn.Location = new Point(679, 43);
            }
            else
            {
                Salestype_txt.Items.Clear();
                Label1.Visible = false;
                Salestype_txt.Visible = false;
                Salestype_txt.Items.Add("Retail");
                Salestype_txt.Items.Add("Wholesale");
                Search_btn.Location = new Point(499, 43);
            }
        }

        private void Refresh_btn_Click(object sender, EventArgs e)
        {
            Salestype_txt.Items.Clear();
            // Setting Checked raises the matching CheckedChanged handler only when the value
            // changes. Either handler may therefore refill the list just cleared and hide the
            // combo.
            checkBox1.Checked = false;
            dataGridView1.DataSource = null;
            Paymentwise_radio.Checked = false;
            // Both pickers go back to today as text, so the next search lists only today's bills.
            dateTimePicker1.Text = Convert.ToDateTime(DateTime.Today).ToString();
            dateTimePicker2.Text = Convert.ToDateTime(DateTime.Today).ToString();

            // The boxes return to the same zero text that grid() writes for an empty result, with
            // the count at 0.
            Count_txt.Text = "0"; TotTaxable_txt.Text = "0.00";
            SGSTTot_txt.Text = "0.00"; CGSTTot_txt.Text = "0.00";
            IGSTTot_txt.Text = "0.00";
            SGST0_txt.Text = "0.00"; SGST25_txt.Text = "0.00";
            SGST6_txt.Text = "0.00"; SGST9_txt.Text = "0.00";
            SGST14_txt.Text = "0.00";
            CGST0_txt.Text = "0.00"; CGST25_txt.Text = "0.00";
            CGST6_txt.Text = "0.00"; CGST9_txt.Text = "0.00";
            CGST14_txt.Text = "0.00";
            IGST0_txt.Text = "0.00"; IGST5_txt.Text = "0.00";
            IGST12_txt.Text = "0.00"; IGST18_txt.Text = "0.00";
            IGST28_txt.Text = "0.00"; cess1_txt.Text = "0.00";
            Total_txt.Text = "0.00";
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container when disposing from code, and the base
            // Form then disposes the form and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
