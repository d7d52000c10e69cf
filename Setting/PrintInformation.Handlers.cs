/*
 * Event handlers for a printer settings form that read and write print layout data in SQL Server
 * through the shared DataBase.con connection. They store per-paper-size header x offsets, a logo
 * image with its path and print height, bank details, terms text, footer content and a status per
 * print type. Most writes follow one pattern: read the table, update every row if any row exists,
 * otherwise insert one. Checkbox and radio handlers only switch which panels are visible or which
 * text boxes are enabled. Several handlers share the form fields cmd and shopstatus, and they call
 * get, contentget or grid after their writes.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SalesShop.Setting
{
    public partial class PrintInformation : Form
    {
        public object HttpUtility { get; private set; }


        /// <summary>
        /// Writes the six x-axis offsets into the PrintAdjustment_tbl row whose status matches each
        /// checked paper-size radio button, then adds a log row. The four checks are separate ifs,
        /// so each checked button runs its own update. The text box strings go in as they are, and
        /// the database converts them to the column types. If no size is checked, nothing is
        /// updated, but the log row and the success message still appear.
        /// </summary>
        private void SizeUpdate_btn_Click(object sender, EventArgs e)
        {

            string Aim;
            if (RadioButton_3Inch.Checked == true)
            {
                // The status filter '3Inch' limits the write to that layout's row. Only the six
                // x-axis columns change, and the row's other columns keep their values.
                string s = "update PrintAdjustment_tbl set shopxaxis=@shopx,areaxaxis=@areax,area2xaxis=@area2x,cityxaxis=@cityx,contactxaxis=@contactx,gstxaxis=@gstx where status = '3Inch' ";
                SqlCommand cmd = new SqlCommand(s, DataBase.con);
                cmd.Parameters.AddWithValue("@shopx", ShopX_txt.Text);
                cmd.Parameters.AddWithValue("@areax", AreaX_txt.Text);
                cmd.Parameters.AddWithValue("@area2x", Area2X_txt.Text);
                cmd.Parameters.AddWithValue("@cityx", CityX_txt.Text);
                cmd.Parameters.AddWithValue("@contactx", ContactX_txt.Text);
                cmd.Parameters.AddWithValue("@gstx", GstX_txt.Text);
                cmd.ExecuteNonQuery();
            }
            if (RadioButton_4Inch.Checked == true)
            {

                string Ak = "update PrintAdjustment_tbl set shopxaxis=@shopx,areaxaxis=@areax,area2xaxis=@area2x,cityxaxis=@cityx,contactxaxis=@contactx,gstxaxis=@gstx where status = '4Inch' ";
                SqlCommand cmdk = new SqlCommand(Ak, DataBase.con);
                cmdk.Parameters.AddWithValue("@shopx", ShopX_txt.Text);
                cmdk.Parameters.AddWithValue("@areax", AreaX_txt.Text);
                cmdk.Parameters.AddWithValue("@area2x", Area2X_txt.Text);
                cmdk.Parameters.AddWithValue("@cityx", CityX_txt.Text);
                cmdk.Parameters.AddWithValue("@contactx", ContactX_txt.Text);
                cmdk.Parameters.AddWithValue("@gstx", GstX_txt.Text);
                cmdk.ExecuteNonQuery();
            }
            if (RadioButton_A5.Checked == true)
            {

                string Keyq = "update PrintAdjustment_tbl set shopxaxis=@shopx,areaxaxis=@areax,area2xaxis=@area2x,cityxaxis=@cityx,contactxaxis=@contactx,gstxaxis=@gstx where status = 'A5' ";
                SqlCommand cmdkm = new SqlCommand(Keyq, DataBase.con);
                cmdkm.Parameters.AddWithValue("@shopx", ShopX_txt.Text);
                cmdkm.Parameters.AddWithValue("@areax", AreaX_txt.Text);
                cmdkm.Parameters.AddWithValue("@area2x", Area2X_txt.Text);
                cmdkm.Parameters.AddWithValue("@cityx", CityX_txt.Text);
                cmdkm.Parameters.AddWithValue("@contactx", ContactX_txt.Text);
                cmdkm.Parameters.AddWithValue("@gstx", GstX_txt.Text);
                cmdkm.ExecuteNonQuery();
            }
            if (RadioButton_A4.Checked == true)
            {

                string q = "update PrintAdjustment_tbl set shopxaxis=@shopx,areaxaxis=@areax,area2xaxis=@area2x,cityxaxis=@cityx,contactxaxis=@contactx,gstxaxis=@gstx where status = 'A4' ";
                SqlCommand cmdq = new SqlCommand(q, DataBase.con);
                cmdq.Parameters.AddWithValue("@shopx", ShopX_txt.Text);
                cmdq.Parameters.AddWithValue("@areax", AreaX_txt.Text);
                cmdq.Parameters.AddWithValue("@area2x", Area2X_txt.Text);
                cmdq.Parameters.AddWithValue("@cityx", CityX_txt.Text);
                cmdq.Parameters.AddWithValue("@contactx", ContactX_txt.Text);
                cmdq.Parameters.AddWithValue("@gstx", GstX_txt.Text);
                cmdq.ExecuteNonQuery();
            }
            // Builds the log subject from the form's role and username fields, giving text such as
            // "Role:Admin , UserName:user1".
            Aim = "Role:" + this.role + " , UserName:" + this.username + "";
            // The insert has no column list, so its four values fill LogReport_tbl in the table's
            // column order. The date is stored as text in the current culture's format.
            string Actions = "insert into LogReport_tbl values(@aim,'PrintInformation',@date,'PrintInformation:Update_PrintAdjestment')";
            SqlCommand q1 = new SqlCommand(Actions, DataBase.con);
            q1.Parameters.AddWithValue("@aim", Aim);
            q1.Parameters.AddWithValue("@date", DateTime.Now.ToString());
            q1.ExecuteNonQuery();
            MessageBox.Show("Successfully updated printer information..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Returns the cursor to the first offset box so another size can be edited at once.
            ShopX_txt.Focus();
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        private void guna2GradientButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// On load the form only sets focus; no settings are read here.
        /// </summary>
        private void PrintInformation_Load(object sender, EventArgs e)
        {
            ShopName_txt.Focus();
        }
        private void guna2HtmlLabel3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The shop-name font size box accepts input only while Fontsizeinshopname is checked.
        /// </summary>
        private void HeightAdjust_CheckedChanged(object sender, EventArgs e)
        {
            if (Fontsizeinshopname.Checked)
            {
                Shopname1fontsize_txt.Enabled = true;
            }
            else
            {
                Shopname1fontsize_txt.Enabled = false;
            }
        }

        /// <summary>
        /// Checks the font size against a limit that depends on the Sales printer size in
        /// KitchenPrinter_tbl. The limit is 16 for A4, 3Inch and 4Inch and 14 for A5. Any other
        /// size, including "" when no row exists, sets no limit. An empty box skips the check and
        /// the query altogether. Example: with size A5, typing "15" gives 15 &gt; 14, so a warning
        /// shows and the box is cleared.
        /// </summary>
        private void Shopname1fontsize_txt_TextChanged(object sender, EventArgs e)
        {
            if (Shopname1fontsize_txt.Text != "")
            {
                String Size = "";
                string printsetti = "select * from KitchenPrinter_tbl where type = 'Sales'";
                SqlCommand dif = new SqlCommand(printsetti, DataBase.con);
                SqlDataReader difr = dif.ExecuteReader();
                // Only the first matching row's size is used.
                if (difr.Read())
                {
                    Size = difr["size"].ToString();
                }
                difr.Close();
                if (Size == "A4" || Size == "3Inch" || Size == "4Inch")
                {

                    if (Convert.ToDecimal(Shopname1fontsize_txt.Text) <= 16)
                    {

                    }
                    else
                    {
                        MessageBox.Show("Kidly check your font size.. Size should be less than or equal to 16", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Clearing the box raises TextChanged again, and the empty-text check
                        // stops that second pass at once.
                        Shopname1fontsize_txt.Text = "";
                        return;

                    }
                }
                else if (Size == "A5")
                {
                    if (Convert.ToDecimal(Shopname1fontsize_txt.Text) <= 14)
                    {

                    }
                    else
                    {
                        MessageBox.Show("Kindly check your font size.. Size should be less than or equal to 14", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Shopname1fontsize_txt.Text = "";
                        return;

                    }
                }
                
            }
        }

        /// <summary>
        /// Loads a chosen image into pictureBox1 and records its path and pixel size, setting the
        /// print height to 30. It then switches to StretchImage when the width is over 90 or the
        /// height is over 85. Example: a 120x60 image fails the width test and is stretched.
        /// Image.Width and Image.Height belong to the bitmap and do not depend on SizeMode, so the
        /// numbers shown stay the same after the switch.
        /// </summary>
        private void Browse_btn_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog open = new OpenFileDialog();
                open.Filter = "All Files|*.*|Image Files (*.jpg; *.jpeg; *.gif; *.bmp)|*.jpg; *.jpeg; *.gif; *.bmp;";
                if (open.ShowDialog() == DialogResult.OK)
                {
                    pictureBox1.Image = new Bitmap(open.FileName);
                    pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
                    logopath_txt.Text = open.FileName;
                    int a = pictureBox1.Image.Width;
                    int f = pictureBox1.Image.Height;
                    width_txt.Text = a.ToString();
                    height_txt.Text = f.ToString();
                    printheight_txt.Text = "30";
                }
                // This test also runs when the dialog is cancelled, using whatever width_txt and
                // height_txt hold. If Convert.ToDecimal cannot parse them, the catch below shows
                // the failure message.
                if (Convert.ToDecimal(width_txt.Text) <= 90 && Convert.ToDecimal(height_txt.Text) <= 85)
                {

                }
                else
                {
                    pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                    int a = pictureBox1.Image.Width;
                    int f = pictureBox1.Image.Height;
                    width_txt.Text = a.ToString();
                    height_txt.Text = f.ToString();
                }



            }
            catch (Exception)
            {
                // Any exception from opening the file, decoding the image or parsing the sizes
                // ends here with one generic message.
                MessageBox.Show("Failed loading image");
            }

        }

        /// <summary>
        /// Saves logo settings. shopstatus becomes "Yes" or "No" from shopnameradio. If
        /// SalesPrintLogo_tbl already has a row, only the flag, path and print height are updated.
        /// With no row and no image, the user gets a warning. With no row and an image, the picture
        /// is encoded as JPEG and inserted as a new row. HeightAdjust is unchecked at the end in
        /// every case.
        /// </summary>
        private void Save_btn_Click(object sender, EventArgs e)
        {
            if (shopnameradio.Checked)
            {
                shopstatus = "Yes";
            }
            else
            {
                shopstatus = "No";
            }

            byte[] img = null;
            string Aim2 = "SELECT Logo FROM SalesPrintLogo_tbl";
            SqlCommand cmd1 = new SqlCommand(Aim2, DataBase.con);
            SqlDataReader q1 = cmd1.ExecuteReader();
            if (q1.Read())

            {
                // This update has no WHERE, so every row gets the same values. The stored Logo
                // bytes are not rewritten on this path, so an image picked with Browse is saved
                // only by the insert branch, after Delete has emptied the table.
                cmd = new SqlCommand("Update SalesPrintLogo_tbl set Shopnamewithlogo = '" + shopstatus + "',path = @path,Printheightlogoadjustno = @printheight ", DataBase.con);
                cmd.Parameters.AddWithValue("@path", logopath_txt.Text);
                cmd.Parameters.AddWithValue("@printheight", printheight_txt.Text);
                cmd.ExecuteNonQuery();
                MessageBox.Show("successfully Updated");


            }
            else if (pictureBox1.Image == null)
            {
                // After Delete, or before any image is chosen, there is no picture to store.
                MessageBox.Show("Kindly choose your logo..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                using (var memory = new MemoryStream())
                {

                    // These are the control's dimensions. Under AutoSize they equal the image
                    // size, for example 60x40 for a 60x40 image. Under StretchImage they are the
                    // control's laid-out size, which then becomes the stored logo size.
                    int With = pictureBox1.Width;
                    int Height = pictureBox1.Height;
                    // new Bitmap(image, Size) redraws the image at that size. The using block
                    // disposes the copy after its JPEG bytes are written to memory.
                    using (Bitmap bp = new Bitmap(pictureBox1.Image, new Size(With, Height)))
                    {
                        bp.Save(memory, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                    img = memory.ToArray();
                    // The print height column gets '30' on insert, whatever printheight_txt holds,
                    // and ImgHeight and ImgWidth record the control size used for encoding.
                    cmd = new SqlCommand("INSERT INTO SalesPrintLogo_tbl (Logo, Shopnamewithlogo, ImgHeight, ImgWidth, path, Printheightlogoadjustno) VALUES (@photo, '" + shopstatus + "', " + Height.ToString() + ", " + With.ToString() + ", @path, '30')", DataBase.con);
                    cmd.Parameters.AddWithValue("@photo", img);
                    cmd.Parameters.AddWithValue("@path", logopath_txt.Text);
                    cmd.ExecuteNonQuery();
                }
                MessageBox.Show("successfully insert");
            }
            // The reader opened above is closed here, after whichever branch ran.
            q1.Close();

            // Unchecking HeightAdjust also raises HeightAdjust_CheckedChanged_1, which disables
            // printheight_txt.
            HeightAdjust.Checked = false;
        }

        /// <summary>
        /// Removes every logo row and clears the related fields, so the next Save takes the insert
        /// path and needs a newly chosen image.
        /// </summary>
        private void Delete_txt_Click(object sender, EventArgs e)
        {
            string Key = "Delete from SalesPrintLogo_tbl ";
            SqlCommand cmd1 = new SqlCommand(Key, DataBase.con);
            cmd1.ExecuteNonQuery();
            logopath_txt.Text = "";
            pictureBox1.Image = null;
            height_txt.Text = "";
            width_txt.Text = "";
            printheight_txt.Text = "";
            shopnameradio.Checked = false;
            HeightAdjust.Checked = false;

        }

        /// <summary>
        /// printheight_txt can be edited only while HeightAdjust is checked. Save and Delete both
        /// uncheck it.
        /// </summary>
        private void HeightAdjust_CheckedChanged_1(object sender, EventArgs e)
        {
            if (HeightAdjust.Checked)
            {
                printheight_txt.Enabled = true;
            }
            else
            {
                printheight_txt.Enabled = false;
            }
        }

        private void guna2CustomGradientPanel1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// The bank detail inputs are shown only while BankDetails is checked.
        /// </summary>
        private void BankDetails_CheckedChanged(object sender, EventArgs e)
        {
            if (BankDetails.Checked)
            {
                BankPanal.Visible = true;
            }
            else
            {
                BankPanal.Visible = false;
            }
        }

        /// <summary>
        /// The terms inputs are shown only while Terms_conditions is checked.
        /// </summary>
        private void Terms_conditions_CheckedChanged(object sender, EventArgs e)
        {
            if (Terms_conditions.Checked)
            {
                Conditionspanal.Visible = true;
            }
            else
            {
                Conditionspanal.Visible = false;
            }
        }

        /// <summary>
        /// Upserts the bank details from five text boxes. If any row exists, all rows are updated,
        /// since the update has no WHERE. Otherwise one row is inserted with no column list, so the
        /// five values follow the table's column order. get and contentget run only after the
        /// reader dr is closed.
        /// </summary>
        private void BankDetailsupdate_txt_Click(object sender, EventArgs e)
        {

            string Key = "select * from BankDetails_tbl ";
            SqlCommand dq = new SqlCommand(Key, DataBase.con);
            SqlDataReader dr = dq.ExecuteReader();
            if (dr.Read())
            {
                string q = "Update BankDetails_tbl set AccountHolderName = @holder,BankName = @bank,AccountNo = @accountno,IfscCode = @ifsc,upilink=@upilink";
                SqlCommand cmd2 = new SqlCommand(q, DataBase.con);
                cmd2.Parameters.AddWithValue("@holder", accountholder_txt.Text);
                cmd2.Parameters.AddWithValue("@bank", Bank_txt.Text);
                cmd2.Parameters.AddWithValue("@accountno", Accountno_txt.Text);
                cmd2.Parameters.AddWithValue("@ifsc", IfscCode_txt.Text);
                cmd2.Parameters.AddWithValue("@upilink", upilink_txt.Text);
                cmd2.ExecuteNonQuery();
            }
            else
            {
                string s = "insert into BankDetails_tbl values(@holder,@bank,@accountno,@ifsc,@upilink)";
                SqlCommand cmd3 = new SqlCommand(s, DataBase.con);
                cmd3.Parameters.AddWithValue("@holder", accountholder_txt.Text);
                cmd3.Parameters.AddWithValue("@bank", Bank_txt.Text);
                cmd3.Parameters.AddWithValue("@accountno", Accountno_txt.Text);
                cmd3.Parameters.AddWithValue("@ifsc", IfscCode_txt.Text);
                cmd3.Parameters.AddWithValue("@upilink", upilink_txt.Text);
                cmd3.ExecuteNonQuery();
            }
            dr.Close();
            get();
            contentget();
            MessageBox.Show("Successfully Updated...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// When both description boxes are empty, every terms row is deleted. Otherwise the text is
        /// upserted the same way as the bank details. If only one box is filled, the other is
        /// stored as an empty string. The boxes are cleared after a save.
        /// </summary>
        private void termsupdate_txt_Click(object sender, EventArgs e)
        {
            if (Description1_txt.Text == "" && Description2_txt.Text == "")
            {
                // T-SQL accepts DELETE without FROM, and with no WHERE this removes every row.
                string k = "Delete Terms_conditions_tbl ";
                SqlCommand cmd4 = new SqlCommand(k, DataBase.con);
                cmd4.ExecuteNonQuery();
                get();
                MessageBox.Show("Successfully Updated...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                string ds = "select * from Terms_conditions_tbl ";
                SqlCommand dv = new SqlCommand(ds, DataBase.con);
                SqlDataReader oi = dv.ExecuteReader();
                if (oi.Read())
                {
                    string d2 = "Update Terms_conditions_tbl set Description1 = @desc1,Description2 = @desc2";
                    SqlCommand cmd5 = new SqlCommand(d2, DataBase.con);
                    cmd5.Parameters.AddWithValue("@desc1", Description1_txt.Text);
                    cmd5.Parameters.AddWithValue("@desc2", Description2_txt.Text);
                    cmd5.ExecuteNonQuery();
                }
                else
                {
                    string f = "insert into Terms_conditions_tbl values(@desc1,@desc2)";
                    SqlCommand cmd6 = new SqlCommand(f, DataBase.con);
                    cmd6.Parameters.AddWithValue("@desc1", Description1_txt.Text);
                    cmd6.Parameters.AddWithValue("@desc2", Description2_txt.Text);
                    cmd6.ExecuteNonQuery();
                }
                oi.Close();
                Description1_txt.Text = "";
                Description2_txt.Text = "";
                get();
                MessageBox.Show("Successfully Updated...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void guna2GradientButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void guna2GradientButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void guna2GradientButton4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sets the status column for the row whose type equals the PrintStatus_combo text. If no
        /// type matches, no row changes, yet the success message still shows. grid runs after the
        /// write.
        /// </summary>
        private void Update_btn_Click(object sender, EventArgs e)
        {
            string ff = "Update salesPrintersetting_tbl set Status =@status where type = @type";
            SqlCommand cmdf = new SqlCommand(ff, DataBase.con);
            cmdf.Parameters.AddWithValue("@status", Customerbalance_combo.Text);
            cmdf.Parameters.AddWithValue("@type", PrintStatus_combo.Text);
            cmdf.ExecuteNonQuery();
            grid();
            MessageBox.Show("Successfully Updated your printer details..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Copies cells 1 and 2 of each row whose first cell is selected into the two combos. If
        /// several rows match, the last one in grid order wins.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.Cells[0].Selected == true)
                {
                    PrintStatus_combo.Text = row.Cells[1].Value.ToString();
                    Customerbalance_combo.Text = row.Cells[2].Value.ToString();
                }
            }
        }

        private void guna2GradientButton5_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Empty content text sets all three content columns to NULL in every row. Otherwise the
        /// three values are written only if PrintContent_tbl already has a row. This branch has no
        /// insert, so an empty table stays empty, but the message is shown all the same.
        /// </summary>
        private void content_btn_Click(object sender, EventArgs e)
        {
            if (content_txt.Text == "")
            {
                string ValLogin = "UPDATE PrintContent_tbl SET printcontent = NULL,contenttopbottom = NULL,contentleftcenter = NULL";
                SqlCommand ValLoginComm = new SqlCommand(ValLogin, DataBase.con);
                ValLoginComm.ExecuteNonQuery();
                get();
                MessageBox.Show("Successfully Updated...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                string pk = "select printcontent from PrintContent_tbl";
                SqlCommand dfd = new SqlCommand(pk, DataBase.con);
                SqlDataReader dfgj = dfd.ExecuteReader();
                if (dfgj.Read())
                {
                    string d2 = "Update PrintContent_tbl set printcontent = @content, contenttopbottom  = @topbottom,contentleftcenter = @leftcenter";
                    SqlCommand cmf = new SqlCommand(d2, DataBase.con);
                    cmf.Parameters.AddWithValue("@content", content_txt.Text);
                    cmf.Parameters.AddWithValue("@topbottom", Toporbottom_combo.Text);
                    cmf.Parameters.AddWithValue("@leftcenter", leftcenter_combo.Text);
                    cmf.ExecuteNonQuery();
                }
                // The reader is closed before get runs, and the content box is cleared after a
                // save.
                dfgj.Close();
                content_txt.Text = "";
                get();
                MessageBox.Show("Successfully Updated...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The content panel is visible only while PrintContent_rdo is checked.
        /// </summary>
        private void PrintContent_rdo_CheckedChanged(object sender, EventArgs e)
        {
            if (PrintContent_rdo.Checked)
            {
                contentpanal.Visible = true;
            }
            else
            {
                contentpanal.Visible = false;
            }
        }

        private void contentpanal_Paint(object sender, PaintEventArgs e)
        {

        }

        private void PrintStatus_combo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void shopnameradio_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void Accountno_txt_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Allows digits, control keys such as Backspace, and at most one '.'. Example: with "12.5"
        /// in the box, another '.' is rejected by the check below.
        /// </summary>
        private void Accountno_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                // Marking the key handled stops the character from reaching the text box.
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.'
                && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only letters, '@' and control keys get through. Digits, '.', '-' and other symbols are
        /// rejected as they are typed.
        /// </summary>
        private void upilink_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar)) return; // allow control characters
            if (char.IsLetter(e.KeyChar) || e.KeyChar == '@')
            {
                e.Handled = false; // allow letters and @
            }
            else
            {
                e.Handled = true; // reject any other characters
            }

        }

        /// <summary>
        /// Disposes the designer's components container only when disposing is true, then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
