using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Report
{
    /// <summary>
    /// The one list form the menu's plain reports share: the report's dates (shown when its query
    /// reads @from and @to), its one filter (shown when the report names one, offered from its own
    /// query and passed as @filter), a grid of the rows the query returns and the totals of the
    /// columns the report names. Each named report passes its own query.
    /// </summary>
    public partial class ListReport : Form
    {
        private readonly string query;
        private readonly string[] totals;

        public ListReport(string title, string query, string totals, string filter = null, string filterItems = null)
        {
            InitializeComponent();
            DataBase dp = new DataBase();
            dp.db();
            this.query = query;
            this.totals = totals == null ? new string[0] : totals.Split(',');
            Text = Title_lbl.Text = title;
            From_lbl.Visible = From_dtp.Visible = To_lbl.Visible = To_dtp.Visible = query.Contains("@from");
            Filter_lbl.Visible = Filter_combo.Visible = filter != null;
            Filter_lbl.Text = filter;
            if (filterItems != null)
            {
                SqlDataReader dr = new SqlCommand(filterItems, DataBase.con).ExecuteReader();
                while (dr.Read())
                {
                    Filter_combo.Items.Add(dr[0].ToString());
                }
                dr.Close();
            }
        }

        /// <summary>
        /// A button of the report's own beside Show.
        /// </summary>
        protected Button AddButton(string text, EventHandler click)
        {
            Button b = new Button { Text = text, Font = Show_btn.Font, Size = Show_btn.Size, Location = new System.Drawing.Point(Close_btn.Left, Show_btn.Top), Name = text.Replace(" ", "") + "_btn" };
            Close_btn.Left += Show_btn.Width + 6;
            b.Click += click;
            Filter_pnl.Controls.Add(b);
            return b;
        }

        protected void Show_btn_Click(object sender, EventArgs e)
        {
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(query, DataBase.con);
                da.SelectCommand.Parameters.AddWithValue("@from", From_dtp.Value.ToString("yyyy-MM-dd"));
                da.SelectCommand.Parameters.AddWithValue("@to", To_dtp.Value.ToString("yyyy-MM-dd"));
                da.SelectCommand.Parameters.AddWithValue("@filter", Filter_combo.Text.Trim());
                DataTable dt = new DataTable();
                da.Fill(dt);
                dataGridView1.DataSource = dt;
                string text = "Rows: " + dt.Rows.Count;
                foreach (string column in totals)
                {
                    decimal sum = 0;
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row[column] != DBNull.Value)
                            sum += Convert.ToDecimal(row[column]);
                    }
                    text += "      " + column + ": " + sum.ToString("0.00");
                }
                Total_lbl.Text = text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                Open(dataGridView1.Rows[e.RowIndex]);
        }

        /// <summary>
        /// What a double-clicked row opens; most reports open nothing.
        /// </summary>
        protected virtual void Open(DataGridViewRow row)
        {
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
