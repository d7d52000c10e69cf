using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Report
{
    /// <summary>
    /// The Graph menu's screen: the day totals of a query from a start date, drawn as a column
    /// chart, as the dashboard draws its income and expense.
    /// </summary>
    public partial class Graph : Form
    {
        public Graph(string title, string query, DateTime from)
        {
            InitializeComponent();
            DataBase db = new DataBase();
            db.db();
            Title_lbl.Text = title;
            SqlDataAdapter da = new SqlDataAdapter(query, DataBase.con);
            da.SelectCommand.Parameters.AddWithValue("@from", from.ToString("yyyy-MM-dd"));
            DataTable dt = new DataTable();
            da.Fill(dt);
            Graph_chart.DataSource = dt;
            Graph_chart.Series["Amount"].XValueMember = "date";
            Graph_chart.Series["Amount"].YValueMembers = "amount";
            Graph_chart.Series["Amount"].IsValueShownAsLabel = true;
            Graph_chart.DataBind();
        }
    }
}
