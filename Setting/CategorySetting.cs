using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Setting
{
    /// <summary>
    /// The category master: adds a category to Category_tbl, lists the categories the purchase
    /// form offers in its category box, and deletes the selected one. Each change writes one row
    /// to LogReport_tbl with the role and user name.
    /// </summary>
    public partial class CategorySetting : Form
    {
        string role;
        string username;

        public CategorySetting(string role, string username)
        {
            InitializeComponent();
            this.role = role;
            this.username = username;
        }

        private void CategorySetting_Load(object sender, EventArgs e)
        {
            list();
            Category_txt.Focus();
        }

        private void list()
        {
            SqlDataAdapter sda = new SqlDataAdapter("select id as ID,cat as Category from Category_tbl order by cat asc", DataBase.con);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            dataGridView1.DataSource = dt;
            dataGridView1.Columns["ID"].Visible = false;
        }

        private void log(string action)
        {
            SqlCommand cmd = new SqlCommand("insert into LogReport_tbl values(@log,'CategorySetting',@date,@action)", DataBase.con);
            cmd.Parameters.AddWithValue("@log", "Role:" + role + " , UserName:" + username);
            cmd.Parameters.AddWithValue("@date", DateTime.Now.ToString());
            cmd.Parameters.AddWithValue("@action", action);
            cmd.ExecuteNonQuery();
        }

        private void Save_btn_Click(object sender, EventArgs e)
        {
            try
            {
                if (Category_txt.Text.Trim() == "")
                {
                    MessageBox.Show("Kindly Enter Category Name...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Category_txt.Focus();
                    return;
                }
                SqlCommand check = new SqlCommand("select * from Category_tbl where cat=@cat", DataBase.con);
                check.Parameters.AddWithValue("@cat", Category_txt.Text.Trim());
                using (SqlDataReader dr = check.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        MessageBox.Show("This Category is already existing...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Category_txt.Focus();
                        return;
                    }
                }
                SqlCommand cmd = new SqlCommand("insert into Category_tbl values(@cat)", DataBase.con);
                cmd.Parameters.AddWithValue("@cat", Category_txt.Text.Trim());
                cmd.ExecuteNonQuery();
                log("Add New Category: Add_  " + Category_txt.Text.Trim() + " ");
                MessageBox.Show("Successfully Saved...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Category_txt.Text = "";
                list();
                Category_txt.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
        }

        private void Delete_btn_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.CurrentRow == null)
                {
                    MessageBox.Show("Kindly Select a Category...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                string cat = dataGridView1.CurrentRow.Cells["Category"].Value.ToString();
                SqlCommand cmd = new SqlCommand("delete from Category_tbl where id=@id", DataBase.con);
                cmd.Parameters.AddWithValue("@id", dataGridView1.CurrentRow.Cells["ID"].Value);
                cmd.ExecuteNonQuery();
                log("Delete Category: Delete_  " + cat + " ");
                MessageBox.Show("Successfully Deleted...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                list();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
        }

        private void Category_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Save_btn.PerformClick();
            }
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
