/*
 * A settings form that loads shop print settings from SQL Server tables into its controls and
 * saves the shop address block back. Those settings are the receipt header, per-paper-size text
 * offsets, the shop-name font size, the logo, terms, bank details and print content. The
 * constructor runs get(), getlogo(), contentget() and grid() in that order, all on the shared
 * static DataBase.con connection. The first three use only the first row each query returns and
 * close each reader before the next command opens one; grid() binds a whole table. The save
 * handler chooses update or insert by whether PrintInfo_tbl has any row, rewrites the 'Shopname1'
 * font size, appends an audit line and calls get() again. The four paper-size radio handlers each
 * refill the same six offset boxes from the PrintAdjustment_tbl row for their size.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using Guna.UI2.WinForms;
namespace SalesShop.Setting
{
    public partial class PrintInformation : Form
    {

        /// <summary>
        /// Copied from the constructor and read only by the save handler, to build the "Role:...,
        /// UserName:..." text written to LogReport_tbl.
        /// </summary>
        string role;
        string username;
        string shopstatus = "";
        SqlCommand cmd;
        MemoryStream ms;
        byte[] photo_aray;
        private Guna2HtmlLabel guna2HtmlLabel24;
        private Guna2TextBox Area2_txt;
        private Guna2TextBox Contact_txt;
        private Guna2HtmlLabel guna2HtmlLabel26;
        private Guna2TextBox Area2X_txt;
        private Guna2HtmlLabel guna2HtmlLabel27;
        private Guna2HtmlLabel guna2HtmlLabel23;
        private Guna2HtmlLabel guna2HtmlLabel8;
        private Guna2RadioButton RadioButton_A4;
        private Guna2TextBox GstX_txt;
        private Guna2RadioButton RadioButton_4Inch;
        private Guna2HtmlLabel guna2HtmlLabel21;
        private Guna2TextBox ContactX_txt;
        private Guna2RadioButton RadioButton_3Inch;
        private Guna2HtmlLabel guna2HtmlLabel20;
        private Guna2TextBox City_txt;
        private Guna2GradientButton ShopAddressUpdate_btn;
        private Guna2CustomGradientPanel Clear_btn;
        private Guna2GradientButton Close_btn;
        private Guna2HtmlLabel guna2HtmlLabel6;
        private Guna2TextBox Gstno_txt;
        private Guna2HtmlLabel guna2HtmlLabel5;
        private Guna2TextBox Pincode_txt;
        private Guna2HtmlLabel guna2HtmlLabel4;
        private Guna2HtmlLabel guna2HtmlLabel2;
        private Guna2TextBox Area_txt;
        private Guna2HtmlLabel guna2HtmlLabel1;
        private Guna2TextBox DoorNo_txt;
        private Guna2HtmlLabel guna2HtmlLabel7;
        private Guna2TextBox ShopName_txt;
        private Guna2TextBox CityX_txt;
        private Guna2HtmlLabel guna2HtmlLabel18;
        private Guna2TextBox AreaX_txt;
        private Guna2HtmlLabel guna2HtmlLabel16;
        private Guna2HtmlLabel guna2HtmlLabel10;
        private Guna2HtmlLabel guna2HtmlLabel12;
        private Guna2HtmlLabel guna2HtmlLabel13;
        private Guna2HtmlLabel guna2HtmlLabel9;
        private Guna2HtmlLabel guna2HtmlLabel15;
        private Guna2RadioButton RadioButton_A5;
        private Guna2TextBox ShopX_txt;
        private Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna2GradientButton guna2GradientButton1;
        private Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private Guna2GradientButton SizeUpdate_btn;
        private Guna2HtmlLabel guna2HtmlLabel3;
        private Guna2HtmlLabel guna2HtmlLabel14;
        private Guna2TextBox license_txt;
        private Guna2HtmlLabel guna2HtmlLabel11;
        private Guna2TextBox Shopname1_txt;
        private CheckBox Fontsizeinshopname;
        private Guna2TextBox Shopname1fontsize_txt;
        private Guna2TabControl tabControl1;
        private TabPage shopnamedetailstab;
        private TabPage logosetuptab;
        private TabPage printcontanttab;
        private TabPage Dynamicsetuptab;
        private CheckBox HeightAdjust;
        private Guna2HtmlLabel guna2HtmlLabel17;
        private Guna2TextBox printheight_txt;
        private CheckBox shopnameradio;
        private Guna2HtmlLabel guna2HtmlLabel19;
        private Guna2HtmlLabel Width;
        private Guna2GradientButton Delete_txt;
        private Guna2GradientButton Save_btn;
        private PictureBox pictureBox1;
        private Guna2HtmlLabel guna2HtmlLabel22;
        private Guna2TextBox height_txt;
        private Guna2TextBox width_txt;
        private Guna2TextBox logopath_txt;
        private Guna2GradientButton Browse_btn;
        private Guna2HtmlLabel guna2HtmlLabel25;
        private Guna2CustomGradientPanel guna2CustomGradientPanel4;
        private Guna2HtmlLabel label17;
        private Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna2HtmlLabel guna2HtmlLabel28;
        private Guna2HtmlLabel guna2HtmlLabel29;
        private Guna2GradientButton termsupdate_txt;
        private Guna2HtmlLabel guna2HtmlLabel30;
        private Guna2TextBox Description2_txt;
        private Guna2HtmlLabel guna2HtmlLabel31;
        private Guna2TextBox Description1_txt;
        private Guna2HtmlLabel guna2HtmlLabel32;
        private Guna2HtmlLabel guna2HtmlLabel33;
        private Guna2GradientButton BankDetailsupdate_txt;
        private Guna2TextBox Accountno_txt;
        private Guna2HtmlLabel guna2HtmlLabel34;
        private Guna2TextBox IfscCode_txt;
        private Guna2HtmlLabel guna2HtmlLabel35;
        private Guna2TextBox Bank_txt;
        private Guna2HtmlLabel guna2HtmlLabel36;
        private Guna2TextBox accountholder_txt;
        private Guna2RadioButton Terms_conditions;
        private Guna2RadioButton BankDetails;
        private Guna2DataGridView dataGridView1;
        private Guna2CustomGradientPanel guna2CustomGradientPanel6;
        private Guna2ComboBox Customerbalance_combo;
        private Guna2HtmlLabel guna2HtmlLabel38;
        private Guna2GradientButton Update_btn;
        private Guna2HtmlLabel guna2HtmlLabel39;
        private Guna2GradientButton guna2GradientButton2;
        private Guna2GradientButton guna2GradientButton3;
        private Guna2GradientButton guna2GradientButton4;
        private Guna2CustomGradientPanel BankPanal;
        private Guna2HtmlLabel guna2HtmlLabel37;
        private Guna2CustomGradientPanel Conditionspanal;
        private Guna2HtmlLabel guna2HtmlLabel40;
        private Guna2HtmlLabel guna2HtmlLabel41;
        private Guna2CustomGradientPanel contentpanal;
        private Guna2GradientButton guna2GradientButton5;
        private Guna2HtmlLabel guna2HtmlLabel42;
        private Guna2HtmlLabel guna2HtmlLabel43;
        private Guna2GradientButton content_btn;
        private Guna2TextBox content_txt;
        private Guna2HtmlLabel guna2HtmlLabel45;
        private Guna2RadioButton PrintContent_rdo;
        private ComboBox Toporbottom_combo;
        private Guna2HtmlLabel guna2HtmlLabel44;
        private ComboBox leftcenter_combo;
        private Guna2HtmlLabel guna2HtmlLabel46;
        private Guna2TextBox PrintStatus_combo;
        private Guna2HtmlLabel guna2HtmlLabel47;
        private Guna2TextBox upilink_txt;
        private Guna2HtmlLabel guna2HtmlLabel52;
        private Guna2HtmlLabel guna2HtmlLabel51;
        private Guna2HtmlLabel guna2HtmlLabel50;
        private Guna2HtmlLabel guna2HtmlLabel49;
        private Guna2HtmlLabel guna2HtmlLabel48;
        private Guna2HtmlLabel guna2HtmlLabel55;
        private Guna2HtmlLabel guna2HtmlLabel54;
        private Guna2HtmlLabel guna2HtmlLabel53;
        private Guna2HtmlLabel guna2HtmlLabel60;
        private Guna2HtmlLabel guna2HtmlLabel59;
        private Guna2HtmlLabel guna2HtmlLabel58;
        private Guna2HtmlLabel guna2HtmlLabel57;
        private Guna2HtmlLabel guna2HtmlLabel56;
        private IContainer components = null;
        /// <summary>
        /// Fills every tab on open in a fixed order. Only get() catches its own errors, so an
        /// exception from getlogo, contentget or grid leaves the constructor and the form is never
        /// shown. get() runs before role and username are stored, which is harmless because it does
        /// not read them.
        /// </summary>
        public PrintInformation(string role, string username)
        {
            InitializeComponent();
            // Every query in this form uses the static DataBase.con connection, which must already
            // be open before get() runs; the db object itself is not kept afterwards.
            DataBase db = new DataBase();
            db.db();
            get();
            this.role = role;
            this.username = username;
            // Preselects the bank-details option on every open, whatever was chosen before.
            BankDetails.Checked = true;
            getlogo();
            contentget();
            grid();
        }
        /// <summary>
        /// Binds all of salesPrintersetting_tbl to the grid. SqlDataAdapter.Fill opens and closes
        /// the connection itself only when it finds it closed; an already open DataBase.con is left
        /// open.
        /// </summary>
        private void grid()
        {
            string ss = "select *  from salesPrintersetting_tbl ";
            SqlDataAdapter adp = new SqlDataAdapter(ss, DataBase.con);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            dataGridView1.DataSource = dt;
        }
        /// <summary>
        /// Reads Terms_conditions_tbl and BankDetails_tbl by column position rather than by name,
        /// skipping column 0 in both. Reordering columns in either table therefore changes which
        /// value lands in which box.
        /// </summary>
        private void contentget()
        {
            string ss = "select * from Terms_conditions_tbl ";
            SqlCommand cmd = new SqlCommand(ss, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            // Only the first row is used; with no row, both description boxes keep whatever text
            // they already had.
            if (dr.Read())
            {
                Description1_txt.Text = dr[1].ToString();
                Description2_txt.Text = dr[2].ToString();
            }
            // Closed before the next ExecuteReader, because a connection without multiple active
            // result sets allows only one open reader at a time.
            dr.Close();
            string ss1 = "select * from BankDetails_tbl ";
            SqlCommand cmd1 = new SqlCommand(ss1, DataBase.con);
            SqlDataReader dr1 = cmd1.ExecuteReader();
            if (dr1.Read())
            {
                // Positions 1 to 5 map in order to holder, bank, account number, IFSC code and UPI
                // link.
                accountholder_txt.Text = dr1[1].ToString();
                Bank_txt.Text = dr1[2].ToString();
                Accountno_txt.Text = dr1[3].ToString();
                IfscCode_txt.Text = dr1[4].ToString();
                upilink_txt.Text = dr1[5].ToString();
            }
            dr1.Close();
        }
        /// <summary>
        /// Loads the logo record: image bytes into pictureBox1, the stored size, print-height
        /// number and file path into text boxes, and the "shop name with logo" flag into
        /// shopnameradio. With no row in SalesPrintLogo_tbl the logo tab stays as designed.
        /// </summary>
        private void getlogo()
        {
            string status = "";
            string width = "";
            string height = "";
            string ss = "select * from SalesPrintLogo_tbl ";
            SqlCommand cmd = new SqlCommand(ss, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                // The cast needs a non-null value. A NULL Logo cell arrives as DBNull, the cast
                // throws InvalidCastException, and since nothing here catches it, the constructor
                // fails.
                byte[] img = (byte[])dr["Logo"];
                status = dr["Shopnamewithlogo"].ToString();
                width = dr["ImgWidth"].ToString();
                height = dr["ImgHeight"].ToString();
                // Width, height and print-height values are shown as the stored text with no
                // parsing, so any string in those columns appears unchanged.
                printheight_txt.Text = dr["Printheightlogoadjustno"].ToString();
                logopath_txt.Text = dr["path"].ToString();
                width_txt.Text = width.ToString();
                height_txt.Text = height.ToString();
                using (MemoryStream ms = new MemoryStream(img))
                {
                    // Image.FromStream needs its stream for as long as the image lives. Copying
                    // into a new Bitmap gives the PictureBox a self-contained image, so the stream
                    // and source image can be disposed when these using blocks end.
                    using (Image srcimg = Image.FromStream(ms)) pictureBox1.Image = new Bitmap(srcimg);
                    // AutoSize sizes the box to the image's own pixels, e.g. a 300x120 logo gives
                    // a 300x120 box, regardless of the ImgWidth and ImgHeight values shown above.
                    pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
                }
                // An exact, case-sensitive match: only "Yes" checks the box. "yes", any other
                // text, or a NULL column (DBNull.ToString() gives an empty string) all uncheck it.
                if (status == "Yes")
                {
                    shopnameradio.Checked = true;
                }
                else
                {
                    shopnameradio.Checked = false;
                }
            }
            dr.Close();
        }
        /// <summary>
        /// Loads the header text, the 3-inch offsets, the 'Shopname1' font size and the
        /// print-content placement. It is called from the constructor and again after each save, so
        /// it also resets the paper-size choice.
        /// </summary>
        private void get()
        {
            try
            {
                // No WHERE or ORDER BY, so only the first row returned is shown; the save handler
                // keeps this table to one shared record.
                string ss = "select * from PrintInfo_tbl";
                SqlCommand cmd = new SqlCommand(ss, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    ShopName_txt.Text = dr["shopname"].ToString();
                    DoorNo_txt.Text = dr["doorno"].ToString();
                    Area_txt.Text = dr["area"].ToString();
                    Area2_txt.Text = dr["area2"].ToString();
                    City_txt.Text = dr["city"].ToString();
                    Pincode_txt.Text = dr["pincode"].ToString();
                    Contact_txt.Text = dr["contact"].ToString();
                    Gstno_txt.Text = dr["gstno"].ToString();
                    Shopname1_txt.Text = dr["Shopname1"].ToString();
                    license_txt.Text = dr["licenseno"].ToString();
                }
                dr.Close();

                // Forces the 3-inch option on every load, including the reload after a save, then
                // reads the '3Inch' row directly so the offset boxes always match that option.
                RadioButton_3Inch.Checked = true;
                string ss1 = "select * from PrintAdjustment_tbl where status = '3Inch'";
                SqlCommand cmd1 = new SqlCommand(ss1, DataBase.con);
                SqlDataReader dr1 = cmd1.ExecuteReader();
                // If no '3Inch' row exists, the six offset boxes keep whatever they held before.
                if (dr1.Read())
                {
                    ShopX_txt.Text = dr1["shopxaxis"].ToString();
                    AreaX_txt.Text = dr1["areaxaxis"].ToString();
                    Area2X_txt.Text = dr1["area2xaxis"].ToString();
                    CityX_txt.Text = dr1["cityxaxis"].ToString();
                    ContactX_txt.Text = dr1["contactxaxis"].ToString();
                    GstX_txt.Text = dr1["gstxaxis"].ToString();
                }
                dr1.Close();
                // Stays empty when FontSize_tbl has no 'Shopname1' row, so the font-size box is
                // cleared instead of keeping old text.
                string printsize = "";
                string ss2 = "select * from FontSize_tbl where columnname = 'Shopname1'";
                SqlCommand cmd2 = new SqlCommand(ss2, DataBase.con);
                SqlDataReader dr2 = cmd2.ExecuteReader();
                if (dr2.Read())
                {
                    printsize = dr2["fontsize"].ToString();
                }
                dr2.Close();
                Shopname1fontsize_txt.Text = printsize;

                string ms = "select * from PrintContent_tbl ";
                SqlCommand cmd3 = new SqlCommand(ms, DataBase.con);
                SqlDataReader dr3 = cmd3.ExecuteReader();
                if (dr3.Read())
                {
                    Toporbottom_combo.Text = dr3["contenttopbottom"].ToString();
                    leftcenter_combo.Text = dr3["contentleftcenter"].ToString();
                    content_txt.Text = dr3["printcontent"].ToString();
                }
                dr3.Close();
            }
            catch (Exception ex)
            {                
                // Any failure in these four reads only shows the exception message; boxes filled
                // before the failure keep their new values.
                MessageBox.Show(ex.Message);               
            }
        }
        /// <summary>
        /// Saves the shop address block, then stamps the 'Shopname1' font-size row with the current
        /// sales paper size and the typed font size. It then logs the action and reloads the form
        /// through get(). Every step runs as a separate command with no transaction, so a failure
        /// midway leaves the earlier writes in place.
        /// </summary>
        private void ShopAddressUpdate_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Only these five boxes are required; door number, second area, GST number, second
                // shop name and license may be empty. A box holding only spaces counts as filled.
                if (ShopName_txt.Text != "" && Area_txt.Text != "" && City_txt.Text != "" && Pincode_txt.Text != "" && Contact_txt.Text != "")
                {
                    string ss = "select * from PrintInfo_tbl ";
                    SqlCommand cmd = new SqlCommand(ss, DataBase.con);
                    SqlDataReader dr = cmd.ExecuteReader();
                    // The existence of any row decides update versus insert, so after the first
                    // save the table always holds a record that later saves overwrite.
                    if (dr.Read())
                    {
                        // No WHERE clause, so every row of PrintInfo_tbl receives these values and
                        // the table stays one shared record.
                        string ss1 = "update PrintInfo_tbl set  shopname=@shopname,doorno=@doorno,area=@area,area2=@area2,city=@city,pincode=@pincode,contact=@contact,gstno=@gstno,Shopname1 = @shopname1,licenseno = @licenseno ";
                        SqlCommand cmd1 = new SqlCommand(ss1, DataBase.con);
                        cmd1.Parameters.AddWithValue("@shopname", ShopName_txt.Text);
                        cmd1.Parameters.AddWithValue("@doorno", DoorNo_txt.Text);
                        cmd1.Parameters.AddWithValue("@area", Area_txt.Text);
                        cmd1.Parameters.AddWithValue("@area2", Area2_txt.Text);
                        cmd1.Parameters.AddWithValue("@city", City_txt.Text);
                        cmd1.Parameters.AddWithValue("@pincode", Pincode_txt.Text);
                        cmd1.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        cmd1.Parameters.AddWithValue("@gstno", Gstno_txt.Text);
                        cmd1.Parameters.AddWithValue("@shopname1", Shopname1_txt.Text);
                        cmd1.Parameters.AddWithValue("@licenseno", license_txt.Text);
                        cmd1.ExecuteNonQuery();
                        // Reads the paper size from the 'Sales' row of KitchenPrinter_tbl; if that
                        // row is missing, an empty string is stored as printsize.
                        string printsize = "";
                        string ss3 = "select * from KitchenPrinter_tbl where type = 'Sales'";
                        SqlCommand cmd3 = new SqlCommand(ss3, DataBase.con);
                        SqlDataReader dr3 = cmd3.ExecuteReader();
                        if (dr3.Read())
                        {
                            printsize = dr3["size"].ToString();
                        }
                        dr3.Close();
                        
                        // Touches only an existing 'Shopname1' row. If none exists, zero rows
                        // change and the typed font size is not stored anywhere. The font size is
                        // saved as raw text without checking that it is a number.
                        string ss2 = "update FontSize_tbl set printsize =  @printsize,fontsize = @fontsize where columnname = 'Shopname1' ";
                        SqlCommand cmd2 = new SqlCommand(ss2, DataBase.con);
                        cmd2.Parameters.AddWithValue("@printsize", printsize);
                        cmd2.Parameters.AddWithValue("@fontsize", Shopname1fontsize_txt.Text);
                        cmd2.ExecuteNonQuery();
                        // For role "Admin" and username "sam" this gives "Role:Admin ,
                        // UserName:sam".
                        string log = "Role:" + role + " , UserName:" + username + "";
                        // A positional insert, so LogReport_tbl must take exactly these four
                        // values in this order: log text, form name, date and action.
                        string ss4 = "insert into LogReport_tbl values(@log,'PrintInformation',@date,@action)";
                        SqlCommand cmd4 = new SqlCommand(ss4, DataBase.con);
                        cmd4.Parameters.AddWithValue("@log", log);
                        // The date is stored as DateTime.Now.ToString(), a string in the current
                        // culture's format rather than a typed date value.
                        cmd4.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                        // For shop name "Sample Shop" the action reads "PrintInformation:
                        // Update_Sample Shop"; the insert branch uses the prefix Add_ instead.
                        cmd4.Parameters.AddWithValue("@action", "PrintInformation: Update_" + ShopName_txt.Text);
                        cmd4.ExecuteNonQuery();
                        MessageBox.Show("Successfully updated printer information..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        get();
                        ShopName_txt.Focus();
                        Fontsizeinshopname.Checked = false;
                    }
                    else
                    {
                        // Ten positional values, so PrintInfo_tbl must have exactly these ten
                        // writable columns in this order: name, door number, area, second area,
                        // city, pincode, contact, GST, second shop name and license.
                        string ss1 = "insert into PrintInfo_tbl values(@shopname,@doorno,@area,@area2,@city,@pincode,@contact,@gstno,@shopname1,@licenseno)";
                        SqlCommand cmd1 = new SqlCommand(ss1, DataBase.con);
                        cmd1.Parameters.AddWithValue("@shopname", ShopName_txt.Text);
                        cmd1.Parameters.AddWithValue("@doorno", DoorNo_txt.Text);
                        cmd1.Parameters.AddWithValue("@area", Area_txt.Text);
                        cmd1.Parameters.AddWithValue("@area2", Area2_txt.Text);
                        cmd1.Parameters.AddWithValue("@city", City_txt.Text);
                        cmd1.Parameters.AddWithValue("@pincode", Pincode_txt.Text);
                        cmd1.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        cmd1.Parameters.AddWithValue("@gstno", Gstno_txt.Text);
                        cmd1.Parameters.AddWithValue("@shopname1", Shopname1_txt.Text);
                        cmd1.Parameters.AddWithValue("@licenseno", license_txt.Text);
                        cmd1.ExecuteNonQuery();
                        string printsize = "";
                        string ss3 = "select * from KitchenPrinter_tbl where type = 'Sales'";
                        SqlCommand cmd3 = new SqlCommand(ss3, DataBase.con);
                        SqlDataReader dr3 = cmd3.ExecuteReader();
                        if (dr3.Read())
                        {
                            printsize = dr3["size"].ToString();
                        }
                        dr3.Close();

                        // The same FontSize_tbl update as the update branch, of the 'Shopname1' row
                        // that the start seeds with the sales paper size's font size.
                        string ss2 = "update FontSize_tbl set printsize =  @printsize,fontsize = @fontsize where columnname = 'Shopname1' ";
                        SqlCommand cmd2 = new SqlCommand(ss2, DataBase.con);
                        cmd2.Parameters.AddWithValue("@printsize", printsize);
                        cmd2.Parameters.AddWithValue("@fontsize", Shopname1fontsize_txt.Text);
                        cmd2.ExecuteNonQuery();
                        string log = "Role:" + role + " , UserName:" + username + "";
                        string ss4 = "insert into LogReport_tbl values(@log,'PrintInformation',@date,@action)";
                        SqlCommand cmd4 = new SqlCommand(ss4, DataBase.con);
                        cmd4.Parameters.AddWithValue("@log", log);
                        cmd4.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                        // The Add_ prefix marks the first save of the shop record in the log,
                        // against Update_ for later saves.
                        cmd4.Parameters.AddWithValue("@action", "PrintInformation: Add_" + ShopName_txt.Text);
                        cmd4.ExecuteNonQuery();
                        MessageBox.Show("Successfully saved your printer information details..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        get();
                        ShopName_txt.Focus();
                        Fontsizeinshopname.Checked = false;
                    }
                    dr.Close();
                }
                else
                {
                    // Shown when any of the five required boxes is empty; nothing is written to
                    // the database in that case.
                    MessageBox.Show("Kindly check your printer information details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Shows only the message text. Writes already executed before the failure, such as
                // the PrintInfo_tbl update, are not rolled back.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Refills the six offset boxes from the '3Inch' row. The handler does not test Checked, so
        /// it runs the query whenever the event fires, on checking as well as unchecking. If the
        /// row is missing, the boxes keep the previous size's values.
        /// </summary>
        private void RadioButton_3Inch_CheckedChanged(object sender, EventArgs e)
        {
            string ss = "select * from PrintAdjustment_tbl where status = '3Inch'";
            SqlCommand cmd = new SqlCommand(ss, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                ShopX_txt.Text = dr["shopxaxis"].ToString();
                AreaX_txt.Text = dr["areaxaxis"].ToString();
                Area2X_txt.Text = dr["area2xaxis"].ToString();
                CityX_txt.Text = dr["cityxaxis"].ToString();
                ContactX_txt.Text = dr["contactxaxis"].ToString();
                GstX_txt.Text = dr["gstxaxis"].ToString();
            }
            dr.Close();
        }

        /// <summary>
        /// Same as the 3-inch handler, for the '4Inch' row. It ignores Checked, and a missing row
        /// leaves the previous offsets in the boxes.
        /// </summary>
        private void RadioButton_4Inch_CheckedChanged(object sender, EventArgs e)
        {
            string ss = "select * from PrintAdjustment_tbl where status = '4Inch'";
            SqlCommand cmd = new SqlCommand(ss, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                ShopX_txt.Text = dr["shopxaxis"].ToString();
                AreaX_txt.Text = dr["areaxaxis"].ToString();
                Area2X_txt.Text = dr["area2xaxis"].ToString();
                CityX_txt.Text = dr["cityxaxis"].ToString();
                ContactX_txt.Text = dr["contactxaxis"].ToString();
                GstX_txt.Text = dr["gstxaxis"].ToString();
            }
            dr.Close();
        }

        /// <summary>
        /// Loads the 'A5' row into the same six boxes. The status text must match the stored value
        /// exactly for a row to be found.
        /// </summary>
        private void RadioButton_A5_CheckedChanged(object sender, EventArgs e)
        {
            string ss = "select * from PrintAdjustment_tbl where status = 'A5'";
            SqlCommand cmd = new SqlCommand(ss, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                ShopX_txt.Text = dr["shopxaxis"].ToString();
                AreaX_txt.Text = dr["areaxaxis"].ToString();
                Area2X_txt.Text = dr["area2xaxis"].ToString();
                CityX_txt.Text = dr["cityxaxis"].ToString();
                ContactX_txt.Text = dr["contactxaxis"].ToString();
                GstX_txt.Text = dr["gstxaxis"].ToString();
            }
            dr.Close();
        }

        /// <summary>
        /// Loads the 'A4' row into the same six boxes. With no matching row, the boxes silently
        /// keep whichever size was shown before.
        /// </summary>
        private void RadioButton_A4_CheckedChanged(object sender, EventArgs e)
        {
            string ss = "select * from PrintAdjustment_tbl where status = 'A4'";
            SqlCommand cmd = new SqlCommand(ss, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                ShopX_txt.Text = dr["shopxaxis"].ToString();
                AreaX_txt.Text = dr["areaxaxis"].ToString();
                Area2X_txt.Text = dr["area2xaxis"].ToString();
                CityX_txt.Text = dr["cityxaxis"].ToString();
                ContactX_txt.Text = dr["contactxaxis"].ToString();
                GstX_txt.Text = dr["gstxaxis"].ToString();
            }
            dr.Close();
        }
    }
}
