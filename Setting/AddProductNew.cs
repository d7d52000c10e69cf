using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Setting
{
    /// <summary>
    /// The product master behind the item lookups of the sales, purchase and quotation forms:
    /// adds a product to Item_tbl (status 'GST', stock 0, the next item number from ItemNo_tbl,
    /// as the purchase entry registers a new product), lists the products, and edits
    /// (double-click a row, change, Save) or deletes the selected one. The GST rate is split into
    /// equal SGST and CGST halves. Each change writes one row to LogReport_tbl with the role and
    /// user name.
    /// </summary>
    public partial class AddProductNew : Form
    {
        string role;
        string username;
        // The id of the row loaded for editing; empty while a new product is entered.
        string editid = "";

        public AddProductNew(string role, string username)
        {
            InitializeComponent();
            this.role = role;
            this.username = username;
        }

        private void AddProductNew_Load(object sender, EventArgs e)
        {
            Category_combo.Items.Clear();
            SqlCommand cmd = new SqlCommand("select * from Category_tbl order by cat asc", DataBase.con);
            using (SqlDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    Category_combo.Items.Add(dr["cat"].ToString());
                }
            }
            list();
            Clear();
        }

        private void list()
        {
            SqlDataAdapter sda = new SqlDataAdapter("select id as ID,itemid as ItemNo,name as ProductName,itemcode as ItemCode,barcode as Barcode,cat as Category,hsn as HSN,mrp as MRP,puramount as PurchasePrice,rtsaleamount as SalesPrice,wholesaleamount as WholeSalePrice,sgstperc as SGST,cgstperc as CGST,cessperc as Cess,perboxqty as PerBoxQty,tamil as Tamil,qty as Stock from Item_tbl order by name asc", DataBase.con);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            dataGridView1.DataSource = dt;
            dataGridView1.Columns["ID"].Visible = false;
        }

        private void Clear()
        {
            editid = "";
            ProductName_txt.Text = "";
            ProdId_txt.Text = "";
            BarCode_txt.Text = "";
            HSN_txt.Text = "";
            Category_combo.SelectedIndex = -1;
            MRP_txt.Text = "";
            PurchasePrice_txt.Text = "";
            SalesPrice_txt.Text = "";
            WholeSale_txt.Text = "";
            GST_combo.SelectedIndex = -1;
            Cess_txt.Text = "0";
            PerBoxQty_txt.Text = "0";
            Tamil_txt.Text = "";
            ProductName_txt.Focus();
        }

        private void log(string action)
        {
            SqlCommand cmd = new SqlCommand("insert into LogReport_tbl values(@log,'AddProductNew',@date,@action)", DataBase.con);
            cmd.Parameters.AddWithValue("@log", "Role:" + role + " , UserName:" + username);
            cmd.Parameters.AddWithValue("@date", DateTime.Now.ToString());
            cmd.Parameters.AddWithValue("@action", action);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// True when another product than the one being edited already has this value in the
        /// given column.
        /// </summary>
        private bool taken(string column, string value)
        {
            SqlCommand cmd = new SqlCommand("select * from Item_tbl where " + column + "=@value and id<>@id", DataBase.con);
            cmd.Parameters.AddWithValue("@value", value);
            cmd.Parameters.AddWithValue("@id", editid == "" ? 0 : Convert.ToInt64(editid));
            using (SqlDataReader dr = cmd.ExecuteReader())
            {
                return dr.Read();
            }
        }

        private static double number(string text)
        {
            return text.Trim() == "" ? 0 : Convert.ToDouble(text);
        }

        private void Save_btn_Click(object sender, EventArgs e)
        {
            try
            {
                if (ProductName_txt.Text.Trim() == "" || ProdId_txt.Text.Trim() == "" || SalesPrice_txt.Text.Trim() == "" || GST_combo.Text == "")
                {
                    MessageBox.Show("Kindly Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ProductName_txt.Focus();
                    return;
                }
                if (taken("name", ProductName_txt.Text.Trim()))
                {
                    MessageBox.Show("This Product is already existing...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ProductName_txt.Focus();
                    return;
                }
                if (taken("itemcode", ProdId_txt.Text.Trim()))
                {
                    MessageBox.Show("Kindly check ProductID,This ProductID is already existing...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ProdId_txt.Focus();
                    return;
                }
                double half = Convert.ToDouble(GST_combo.Text) / 2;
                SqlCommand cmd;
                string itemno = "";
                if (editid == "")
                {
                    // The next item number is the last ItemNo_tbl number plus one, as the purchase
                    // entry numbers the products it registers.
                    SqlCommand last = new SqlCommand("select top 1 sno from ItemNo_tbl order by id desc", DataBase.con);
                    object sno = last.ExecuteScalar();
                    itemno = ((sno == null || sno.ToString() == "" ? 0 : Convert.ToInt64(sno)) + 1).ToString();
                    cmd = new SqlCommand("insert into Item_tbl(name,barcode,itemcode,hsn,mrp,puramount,qty,perboxqty,sgstperc,cgstperc,cessperc,rtsaleamount,rtsaleperc,rtamount,cat,tamil,status,supplier,itemid,wholesaleamount) values(@name,@barcode,@itemcode,@hsn,@mrp,@puramount,0,@perboxqty,@sgst,@cgst,@cess,@salesprice,0,0,@cat,@tamil,'GST',' ',@itemid,@wholesale)", DataBase.con);
                    cmd.Parameters.AddWithValue("@itemid", Convert.ToInt64(itemno));
                }
                else
                {
                    cmd = new SqlCommand("update Item_tbl set name=@name,barcode=@barcode,itemcode=@itemcode,hsn=@hsn,mrp=@mrp,puramount=@puramount,perboxqty=@perboxqty,sgstperc=@sgst,cgstperc=@cgst,cessperc=@cess,rtsaleamount=@salesprice,cat=@cat,tamil=@tamil,wholesaleamount=@wholesale where id=@id", DataBase.con);
                    cmd.Parameters.AddWithValue("@id", Convert.ToInt64(editid));
                }
                cmd.Parameters.AddWithValue("@name", ProductName_txt.Text.Trim());
                cmd.Parameters.AddWithValue("@barcode", BarCode_txt.Text.Trim());
                cmd.Parameters.AddWithValue("@itemcode", ProdId_txt.Text.Trim());
                cmd.Parameters.AddWithValue("@hsn", HSN_txt.Text.Trim());
                cmd.Parameters.AddWithValue("@mrp", number(MRP_txt.Text));
                cmd.Parameters.AddWithValue("@puramount", number(PurchasePrice_txt.Text));
                cmd.Parameters.AddWithValue("@perboxqty", number(PerBoxQty_txt.Text));
                cmd.Parameters.AddWithValue("@sgst", half);
                cmd.Parameters.AddWithValue("@cgst", half);
                cmd.Parameters.AddWithValue("@cess", number(Cess_txt.Text));
                cmd.Parameters.AddWithValue("@salesprice", number(SalesPrice_txt.Text));
                cmd.Parameters.AddWithValue("@cat", Category_combo.Text);
                cmd.Parameters.AddWithValue("@tamil", Tamil_txt.Text);
                cmd.Parameters.AddWithValue("@wholesale", number(WholeSale_txt.Text));
                cmd.ExecuteNonQuery();
                if (editid == "")
                {
                    SqlCommand no = new SqlCommand("insert into ItemNo_tbl values(@sno)", DataBase.con);
                    no.Parameters.AddWithValue("@sno", itemno);
                    no.ExecuteNonQuery();
                }
                log((editid == "" ? "AddProductNew : Add_  " : "AddProductNew : Update_  ") + ProductName_txt.Text.Trim() + "  ");
                MessageBox.Show(editid == "" ? "Successfully Saved..." : "Successfully Updated...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                list();
                Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = dataGridView1.Rows[e.RowIndex];
            editid = row.Cells["ID"].Value.ToString();
            ProductName_txt.Text = row.Cells["ProductName"].Value.ToString();
            ProdId_txt.Text = row.Cells["ItemCode"].Value.ToString();
            BarCode_txt.Text = row.Cells["Barcode"].Value.ToString();
            HSN_txt.Text = row.Cells["HSN"].Value.ToString();
            Category_combo.Text = row.Cells["Category"].Value.ToString();
            MRP_txt.Text = row.Cells["MRP"].Value.ToString();
            PurchasePrice_txt.Text = row.Cells["PurchasePrice"].Value.ToString();
            SalesPrice_txt.Text = row.Cells["SalesPrice"].Value.ToString();
            WholeSale_txt.Text = row.Cells["WholeSalePrice"].Value.ToString();
            GST_combo.Text = (Convert.ToDouble(row.Cells["SGST"].Value) + Convert.ToDouble(row.Cells["CGST"].Value)).ToString();
            Cess_txt.Text = row.Cells["Cess"].Value.ToString();
            PerBoxQty_txt.Text = row.Cells["PerBoxQty"].Value.ToString();
            Tamil_txt.Text = row.Cells["Tamil"].Value.ToString();
            ProductName_txt.Focus();
        }

        private void Delete_btn_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.CurrentRow == null)
                {
                    MessageBox.Show("Kindly Select a Product...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                string name = dataGridView1.CurrentRow.Cells["ProductName"].Value.ToString();
                SqlCommand cmd = new SqlCommand("delete from Item_tbl where id=@id", DataBase.con);
                cmd.Parameters.AddWithValue("@id", dataGridView1.CurrentRow.Cells["ID"].Value);
                cmd.ExecuteNonQuery();
                log("AddProductNew : Delete_  " + name + "  ");
                MessageBox.Show("Successfully Deleted...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                list();
                Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
        }

        private void Number_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, one decimal point and control keys only.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.' || ((TextBox)sender).Text.Contains(".")))
            {
                e.Handled = true;
            }
        }

        private void Clear_btn_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
