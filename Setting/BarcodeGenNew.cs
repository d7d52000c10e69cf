using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using SalesShop.Report;

namespace SalesShop.Setting
{
    /// <summary>
    /// BarcodeGen Setting: lists the products with their barcodes and gives the selected product
    /// that has none a new one, numbered as the purchase screens number new stock (two year
    /// digits, two month digits, then the next number of ProdNo_tbl).
    /// </summary>
    public class BarcodeGenNew : ListReport
    {
        public BarcodeGenNew(string role, string username)
            : base("BarcodeGen Setting",
                "select id as ID, name as Product, barcode as Barcode, qty as Stock from Item_tbl where (@filter = '' or name = @filter) order by name",
                null, "Product", "select name from Item_tbl order by name")
        {
            AddButton("Generate", Generate_btn_Click);
        }

        private void Generate_btn_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("Please Select GridCells..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (dataGridView1.CurrentRow.Cells["Barcode"].Value.ToString().Trim() != "")
            {
                MessageBox.Show("This Product already has a Barcode..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int productnumber = 1;
            SqlDataReader dr = new SqlCommand("select top 1 prodno from ProdNo_tbl order by prodno desc", DataBase.con).ExecuteReader();
            if (dr.Read())
                productnumber = Convert.ToInt32(dr["prodno"]) + 1;
            dr.Close();
            string barcode = DateTime.Now.ToString("yy") + DateTime.Now.ToString("MM") + productnumber.ToString();
            SqlCommand cmd = new SqlCommand("update Item_tbl set barcode=@barcode where id=@id", DataBase.con);
            cmd.Parameters.AddWithValue("@barcode", barcode);
            cmd.Parameters.AddWithValue("@id", dataGridView1.CurrentRow.Cells["ID"].Value);
            cmd.ExecuteNonQuery();
            SqlCommand no = new SqlCommand("insert into ProdNo_tbl values(@prodno)", DataBase.con);
            no.Parameters.AddWithValue("@prodno", productnumber);
            no.ExecuteNonQuery();
            Show_btn_Click(sender, e);
        }
    }
}
