/*
 * Lists the stock rows of one record number and product in a grid, and prints price labels for the
 * selected rows as a barcode-font tag or a QR-code tag. The constructor fills the product list
 * from StockMng_tbl, and choosing a product loads the matching rows and totals their quantity
 * column. Printing starts from the button, which fixes the label type, and then runs through
 * PrintPage events that keep their counters in the class fields between pages. A page marks the
 * row as printed in the database, draws labels, lowers the row's quantity cell and the shown
 * total, and removes the row once its labels are done.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using QRCoder;
using System.Drawing.Printing;

namespace SalesShop.Purchase
{
    public partial class AgentReportDetails : Form
    {
        /// <summary>
        /// Written only by the print handler; the handler runs again for each page, so these fields
        /// carry values from one page to the next and on into the next print job.
        /// </summary>
        string Itemcode = "", barcode = "", getqty = "", getsaleamount = "", prodname = "", prodno = "", printstatus = "";
        /// <summary>
        /// totalnumber counts labels drawn for the current row and goes back to 0 when a page ends
        /// or a row is finished; itemperpage decides whether a finished row ends the page.
        /// </summary>
        int itemperpage = 0, totalnumber = 0, totqty = 0, x = 10, yCord = 5;

        public AgentReportDetails()
        {
            InitializeComponent();
            // Index 0 is the default label type; printing compares the text with "Barcode" and
            // "QRcode", and any other text draws nothing but still moves the counters.
            PrintType_combo.SelectedIndex = 0;
            DataBase dbs = new DataBase();
            dbs.db();
            // Runs on DataBase.con after dbs.db(); the other handlers use the same static
            // connection without calling db again.
            SqlCommand cmd = new SqlCommand("select distinct prodname from StockMng_tbl", DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                ProductName_combo.Items.Add(dr[0].ToString());
            }
            dr.Close();
        }

        /// <summary>
        /// Prints a label for each quantity of the selected rows, as a barcode or a QR code.
        /// </summary>
        private void Print_btn_Click(object sender, EventArgs e)
        {
            // Read once per job, so every page of the job uses the same label type even if the
            // combo changes.
            printstatus = PrintType_combo.Text;
            TagSelectPrint.Print();
        }

        private void TagSelectPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            // SelectedRows is read afresh on each page, and cell 8 then holds the quantity still
            // left to print, as lowered by earlier pages.
            foreach (DataGridViewRow row in dataGridView3.SelectedRows)
            {
                var rowCount = row.Index;
                getqty = dataGridView3.Rows[rowCount].Cells[8].Value.ToString();
                int ip = Convert.ToInt32(getqty);
                while (totalnumber < ip)
                {
                    prodno = dataGridView3.Rows[rowCount].Cells[15].Value.ToString();
                    getsaleamount = dataGridView3.Rows[rowCount].Cells[7].Value.ToString();
                    prodname = dataGridView3.Rows[rowCount].Cells[5].Value.ToString();
                    string id = dataGridView3.Rows[rowCount].Cells[0].Value.ToString();
                    barcode= dataGridView3.Rows[rowCount].Cells[15].Value.ToString();
                    Itemcode = dataGridView3.Rows[rowCount].Cells[16].Value.ToString();
                    int itrow = Convert.ToInt32(getqty);
                    // Runs each time a page enters this row, so a row with quantity 3 is marked on
                    // three pages.
                    string quer = "update StockMng_tbl set printstatus='Print' where id=@id";
                    SqlCommand cmd= new SqlCommand(quer, DataBase.con);
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.ExecuteNonQuery();

                    for (int i = 1; i <= itrow; i++)
                    {
                        if (x >= 500)
                        {
                            x = 10;
                            yCord = yCord + 100;
                        }
                        if (printstatus == "Barcode")
                        {
                            // Each label starts at a fixed origin. For a barcode: code at y -6,
                            // name at -1, item code at 18 (names under 17 characters), then the
                            // symbol and price at 31. For longer names the item code is skipped
                            // and they go to 32.
                            int yPosition = 0;

                            e.Graphics.DrawString(" " + prodno + " ", new Font("Archon Code 39 Barcode", 21, FontStyle.Regular), Brushes.Black, new Point(170, (yPosition = (yPosition - 6))));
                            string prodnm = prodname;
                            int len = prodnm.Length; var graphics = e.Graphics;
                            // The name is measured within a 100-unit width, so a long name wraps
                            // inside that box instead of running past it.
                            var sz = graphics.MeasureString(prodname, new Font(new FontFamily("Cambria"), 9, FontStyle.Regular), 100);
                            graphics.DrawString(prodname, new Font(new FontFamily("Cambria"), 9, FontStyle.Regular), Brushes.Black, new RectangleF(new PointF(270, yPosition = yPosition + 5), sz), StringFormat.GenericTypographic);
                            if (len >= 17)
                            {
                                yPosition = yPosition + 20;
                            }
                            else
                            {

                                e.Graphics.DrawString(Itemcode + " ", new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, new Point(269, (yPosition = (yPosition + 19))));
                            }
                            e.Graphics.DrawString("`", new Font("Rupee", 13, FontStyle.Bold), Brushes.Black, new Point(267, (yPosition = yPosition + 13)));
                            // Sale amount is shown with two decimals, e.g. 45 becomes "45.00".
                            string salamt = Convert.ToDecimal(getsaleamount).ToString("0.00");
                            e.Graphics.DrawString(salamt, new Font("Cambria", 10, FontStyle.Regular), Brushes.Black, new Point(280, yPosition));
                        }
                        else if (printstatus == "QRcode")
                        {
                            int yPosition = 0;
                            QRCodeGenerator qrGenerator = new QRCodeGenerator();
                            // ECC level H is the highest error correction level, and the module
                            // count grows with the length of prodno.
                            QRCodeData qrCodeData = qrGenerator.CreateQrCode(prodno, QRCodeGenerator.ECCLevel.H);
                            QRCode qrCode = new QRCode(qrCodeData);
                            Bitmap qrCodeImage = qrCode.GetGraphic(2);
                            // Drawn at 2 pixels per module, then scaled into a 42 by 44 box
                            // whatever the module count.
                            e.Graphics.DrawImage(qrCodeImage, 170, yPosition = (yPosition - 6), 42, 44);
                            string prodnm = prodname;
                            int len = prodnm.Length; var graphics = e.Graphics;
                            var sz = graphics.MeasureString(prodname, new Font(new FontFamily("Cambria"), 9, FontStyle.Regular), 100);
                            graphics.DrawString(prodname, new Font(new FontFamily("Cambria"), 9, FontStyle.Regular), Brushes.Black, new RectangleF(new PointF(270, yPosition = yPosition + 5), sz), StringFormat.GenericTypographic);
                            // For a QR label the text under the code is at y 36; the item code
                            // then moves back up to 17, or the price goes to 29 when the name is
                            // 17 characters or longer.
                            e.Graphics.DrawString(" " + prodno + " ", new Font("Cambria", 8, FontStyle.Regular), Brushes.Black, new Point(170, (yPosition = yPosition + 37)));
                            if (len >= 17)
                            {
                                yPosition = yPosition - 20;
                            }
                            else
                            {
                                e.Graphics.DrawString(Itemcode + " ", new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, new Point(269, (yPosition = (yPosition - 19))));
                            }


                            e.Graphics.DrawString("`", new Font("Rupee", 13, FontStyle.Bold), Brushes.Black, new Point(267, (yPosition = yPosition + 13)));
                            string salamt = Convert.ToDecimal(getsaleamount).ToString("0.00");
                            e.Graphics.DrawString(salamt, new Font("Cambria", 10, FontStyle.Regular), Brushes.Black, new Point(280, yPosition));
                        }
                        // Labels still left for this row, e.g. quantity 3 after the first label
                        // gives 2.
                        totqty = itrow - i;
                        x = x + 138;
                        totalnumber = totalnumber + 1;
                        int item1 = Convert.ToInt32(getqty);

                        // True only when this label was the row's last remaining one, e.g. on the
                        // third page of a quantity-3 row, when cell 8 has dropped to 1.
                        if (item1 == totalnumber)
                        {
                            if (itemperpage > 0)
                            {
                                itemperpage = 0;
                                yCord = 5;
                                x = 10;
                                e.HasMorePages = true;

                                if (dataGridView3.Rows.Count != 0 && dataGridView3.Rows != null)
                                {
                                    // Writing the remaining count back to the cell is what lets
                                    // the next page read a smaller getqty and keep going through
                                    // the row.
                                    dataGridView3.Rows[rowCount].Cells[8].Value = totqty;
                                    decimal dd = 0;
                                    for (int i5 = 0; i5 < dataGridView3.Rows.Count; i5++)
                                    {
                                        dd = dd + Convert.ToDecimal(dataGridView3.Rows[i5].Cells[8].Value);
                                    }
                                    string ss = (dd).ToString();
                                    decimal getdd = Convert.ToDecimal(ss);
                                    Totqty_txt.Text = getdd.ToString("0");
                                    // Reset so the next page's while loop starts counting from
                                    // zero against the lowered quantity.
                                    totalnumber = 0;
                                }
                                return;
                            }
                            else
                            {
                                // The row is done and no further page is asked for; itemperpage
                                // stays at 1 into later rows and later print jobs.
                                itemperpage = itemperpage + 1;
                                e.HasMorePages = false;
                            }
                        }
                        else
                        {
                            // Usual path while labels remain. Quantity 3: page one draws a label,
                            // sets cell 8 to 2, asks for another page and returns; page two leaves
                            // 1; page three reaches the finished-row branch.
                            if (itemperpage >= 0)
                            {
                                itemperpage = 0;
                                yCord = 0;
                                x = 10;
                                e.HasMorePages = true;
                                if (dataGridView3.Rows.Count != 0 && dataGridView3.Rows != null)
                                {
                                    dataGridView3.Rows[rowCount].Cells[8].Value = totqty;
                                    decimal dd = 0;
                                    for (int i5 = 0; i5 < dataGridView3.Rows.Count; i5++)
                                    {
                                        dd = dd + Convert.ToDecimal(dataGridView3.Rows[i5].Cells[8].Value);
                                    }
                                    string ss = (dd).ToString();
                                    decimal getdd = Convert.ToDecimal(ss);
                                    Totqty_txt.Text = getdd.ToString("0");
                                    totalnumber = 0;
                                }
                                return;
                            }
                            else
                            {
                                itemperpage = itemperpage + 1;
                                e.HasMorePages = false;
                            }
                        }
                    }
                    // Reached after the row's last label. Its grid row is removed and the total is
                    // recomputed from the rows that are left.
                    this.dataGridView3.Rows.RemoveAt(rowCount);
                    decimal d = 0;
                    for (int j = 0; j < dataGridView3.Rows.Count; j++)
                    {
                        d = d + Convert.ToDecimal(dataGridView3.Rows[j].Cells[8].Value);
                    }
                    string ss1 = (d).ToString();
                    decimal getdd1 = Convert.ToDecimal(ss1);
                    Totqty_txt.Text = getdd1.ToString("0");

                }
                // Reset before the next selected row so its count starts at zero.
                totalnumber = 0;
            }
        }

        private void ProductName_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matches on both the record number typed in RecordNo_txt and the chosen product name,
            // in id order.
            string quer = "select * from StockMng_tbl where serialno=@serialno  and prodname=@prodname  order by id";
            SqlDataAdapter adapter = new SqlDataAdapter(quer, DataBase.con);
            adapter.SelectCommand.Parameters.AddWithValue("@serialno", RecordNo_txt.Text);
            adapter.SelectCommand.Parameters.AddWithValue("@prodname", ProductName_combo.Text);
            DataTable table = new DataTable();
            adapter.Fill(table);
            dataGridView3.DataSource = table;
            // Indexes follow the column order of StockMng_tbl from select *. Printing reads cells
            // 0, 5, 7, 8, 15 and 16 from these columns, so a change in table layout shifts what
            // gets printed.
            this.dataGridView3.Columns[11].Visible = false;
            this.dataGridView3.Columns[12].Visible = false;
            this.dataGridView3.Columns[13].Visible = false;
            this.dataGridView3.Columns[14].Visible = false;
            this.dataGridView3.Columns[6].Visible = false;
            this.dataGridView3.Columns[10].Visible = false;
            this.dataGridView3.Columns[19].Visible = false;
            this.dataGridView3.Columns[20].Visible = false;
            decimal d = 0;
            // Sums the quantity column over all loaded rows; the "0" format shows it as a whole
            // number, e.g. 12.5 becomes 13.
            for (int j = 0; j < dataGridView3.Rows.Count; j++)
            {
                d = d + Convert.ToDecimal(dataGridView3.Rows[j].Cells[8].Value);
            }
            string ss = (d).ToString();
            decimal getdd = Convert.ToDecimal(ss);
            Totqty_txt.Text = getdd.ToString("0");

        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer components only on an explicit dispose, then lets the base form
            // release its handle.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
