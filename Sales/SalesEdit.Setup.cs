/*
 * Sets up the sales edit form. The constructor loads shop, printer, bank, terms, QR and GST
 * settings from the database into form fields, fills the product and payment-type drop-downs, and
 * fixes which bill grid columns can be edited. The settings loaders run their queries on the
 * shared DataBase.con and copy the first row each query returns. When a loader's query fails, it
 * shows a message box and its later fields keep their defaults. get() prices the line being
 * entered, and the nested printer class exposes the Windows call that changes the default printer.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    // The edit screen's own declarations, written after its twin SalesEntryNew: the field block,
    // the constructor, and the members its parts call that no SalesEdit part writes.
    public partial class SalesEdit : Form
    {
        /// <summary>
        /// Shopname1, licenseno, the shop address fields, the bank fields, Description1/2, content,
        /// topbottom and centerleft are all set by getshopinfo. Those declared without an
        /// initializer stay null if their table has no row.
        /// </summary>
        private string Shopname1 = "";
        private string licenseno = "";
        /// <summary>
        /// printstatus holds the size column of the 'Sales' printer row. It is also the key
        /// getshopinfo uses to pick the PrintAdjustment_tbl row.
        /// </summary>
        string printstatus = "";
        string salesprinter = "";
        /// <summary>
        /// gstmethod is the gst column of the 'Sales' GST row, replaced by "NonGst" when that row's
        /// status is "NonGst". status keeps the raw status column.
        /// </summary>
        string gstmethod = "";
        string status = "";
        string shopnamefontsize = "";
        string customerbalance = "";
        string Instance;
        string token;
        /// <summary>
        /// qrstatus and qramtstatus are read from the third column (index 2) of their
        /// salesPrintersetting_tbl rows, so they depend on that table's column order.
        /// </summary>
        string qrstatus = "";
        string qramtstatus = "";
        string TrailID;
        System.Drawing.Image logoimg;
        private string role;
        private string username;
        private string shopname;
        private string gstno;
        private string address;
        private string area2;
        private string place;
        private string shopcontact;
        private string doorno;
        private string pincode;
        private string BankName;
        private string AccountNo;
        private string IfscCode;
        private string Description2;
        private string Description1;
        private string content;
        private string topbottom;
        private string centerleft;
        /// <summary>
        /// Right-to-left string format, created once along with the form.
        /// </summary>
        private StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
        private string boxqty = "";
        private string saveval = "0";
        private string DisAmnt1 = "";
        private string serialno = "";
        private int i = 0;
        private int a = 0;
        /// <summary>
        /// finalqty receives the parsed quantity each time get() runs.
        /// </summary>
        private decimal finalqty = default(decimal);
        private string Amount1 = "";
        private string CGSTAmount = "";
        private string SGSTAmount = "";
        private string IGSTAmount = "";
        private string SalesSerialNo = "";
        private decimal getsgsttotal1 = default(decimal);
        private decimal getcgsttotal1 = default(decimal);
        private decimal getcesstotal1 = default(decimal);
        private decimal gst5taxableamt = default(decimal);
        private decimal gst0taxableamt = default(decimal);
        private decimal gst12taxableamt = default(decimal);
        private decimal gst18taxableamt = default(decimal);
        private decimal gst28taxableamt = default(decimal);
        private decimal finalsgstamt = default(decimal);
        private decimal taxable5 = default(decimal);
        private decimal taxable12 = default(decimal);
        private decimal taxable18 = default(decimal);
        private decimal taxable28 = default(decimal);
        private string IGSTTot = "0";
        private int pg = 1;
        private int m = 0;
        private int serialno1 = 1;
        private string CusId = "";
        private string Gst = "";
        private string Adress = "";
        private int serialno01 = 1;
        string UPI = "";
        string MerchantName = "";
        string printername ="";
        /// <summary>
        /// Horizontal offsets parsed as Int16 from the PrintAdjustment_tbl row matching
        /// printstatus. They stay 0 if no row matches.
        /// </summary>
        private int shopxaxis;
        private int areaxaxis;
        private int area2xaxis;
        private int cityxaxis;
        private int contactxaxis;
        private int gstxaxis;

        /// <summary>
        /// Opens the edit screen empty. A saved bill is loaded by typing its number in the serial
        /// box and pressing Enter (SerialNo_txt_KeyDown) on the bill's date.
        /// </summary>
        public SalesEdit(string role, string username)
        {
            InitializeComponent();
            // db.db() is called before getshopinfo, itemcombo and gststatus, which all run their
            // queries on DataBase.con.
            DataBase db = new DataBase();
            db.db();
            this.role = role;
            this.username = username;
            getshopinfo();
            itemcombo();
            gststatus();
            instance();
            // Default entry values (discount 0, quantity 1, current discount 0) give get()
            // parseable numbers before the user types anything.
            Discount1_txt.Text = "0";
            ShachetQty_txt.Text = "1";
            CurDis_txt.Text = "0";
            dataGridView7.Visible = false;
            // Of these five bill columns, only Price stays editable.
            SaleBill1_Grid.Columns["ProductName"].ReadOnly = true;
            SaleBill1_Grid.Columns["mrprate"].ReadOnly = true;
            SaleBill1_Grid.Columns["Price"].ReadOnly = false;
            SaleBill1_Grid.Columns["curdis"].ReadOnly = true;
            SaleBill1_Grid.Columns["Amount"].ReadOnly = true;
            panel12.Visible = false;
            Salestype_txt.Text = "Retail";
            // Focus starts in the serial box so a bill number can be typed straight away.
            SerialNo_txt.Focus();
        }

        /// <summary>
        /// Reads how GST is applied to sales from the row named 'Sales'. If no row is found,
        /// gstmethod and status keep their empty defaults.
        /// </summary>
        void gststatus()
        {
            try
            {
                string que = "select * from GstDetails_tbl where name='Sales' ";
                SqlCommand cmd = new SqlCommand(que, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    gstmethod = dr["gst"].ToString();
                    status = dr["status"].ToString();

                    // With status "NonGst" the method text becomes "NonGst", so any check of
                    // gstmethod against "Including" takes its other branch.
                    if (status == "NonGst")
                    {
                        gstmethod = status;
                    }
                    else
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads print and shop settings in a fixed order: shop details, sales printer, bank,
        /// terms, customer-balance flag, print x-offsets, shop name font size, print content and
        /// the two QR flags. All steps share one try block, so an exception at any step shows the
        /// message and skips every later step.
        /// </summary>
        void getshopinfo()
        {
            try
            {
                //shopname 
                string que = "select * from PrintInfo_tbl ";
                SqlCommand cmd2 = new SqlCommand(que, DataBase.con);
                SqlDataReader dr2 = cmd2.ExecuteReader();
                if (dr2.Read())
                {
                    shopname = dr2["shopname"].ToString();
                    doorno = dr2["doorno"].ToString();
                    address = dr2["area"].ToString();
                    area2 = dr2["area2"].ToString();
                    gstno = dr2["gstno"].ToString();
                    pincode = dr2["pincode"].ToString();
                    shopcontact = dr2["contact"].ToString();
                    place = dr2["city"].ToString();
                    Shopname1 = dr2["Shopname1"].ToString();
                    licenseno = dr2["licenseno"].ToString();
                }

                //printstatus and printer
                string que3 = "select * from KitchenPrinter_tbl where type  ='Sales' ";
                SqlCommand cmd3 = new SqlCommand(que3, DataBase.con);
                SqlDataReader dr3 = cmd3.ExecuteReader();
                if (dr3.Read())
                {
                    printstatus = dr3["size"].ToString();
                    salesprinter = dr3["printer"].ToString();

                }

                //BankDetails
                string que4 = "select * from BankDetails_tbl ";
                SqlCommand cmd4 = new SqlCommand(que4, DataBase.con);
                SqlDataReader dr4 = cmd4.ExecuteReader();
                if (dr4.Read())
                {
                    BankName = dr4["BankName"].ToString();
                    AccountNo = dr4["AccountNo"].ToString();
                    IfscCode = dr4["IfscCode"].ToString();
                    UPI = dr4["upilink"].ToString();
                    MerchantName = dr4["AccountHolderName"].ToString();
                }

                //Terms and conditions
                string query5 = "select * from  Terms_conditions_tbl ";
                SqlCommand cmd5 = new SqlCommand(query5, DataBase.con);
                SqlDataReader dr5 = cmd5.ExecuteReader();
                if (dr5.Read())
                {
                    Description1 = dr5["Description1"].ToString();
                    Description2 = dr5["Description2"].ToString();
                }

                //Customer balance
                string query6 = "select * from salesPrintersetting_tbl where type = 'CustomerBalance'";
                SqlCommand cmd6 = new SqlCommand(query6, DataBase.con);
                SqlDataReader dr6 = cmd6.ExecuteReader();
                if (dr6.Read())
                {
                    customerbalance = dr6["Status"].ToString();
                }

                //Print Adjustment
                string query7 = "select * from PrintAdjustment_tbl where status = @status ";
                SqlCommand cmd7 = new SqlCommand(query7, DataBase.con);
                // printstatus was set from KitchenPrinter_tbl just above, so the adjustment row
                // follows the sales printer size. If no printer row exists, the empty string is
                // used as the key.
                cmd7.Parameters.AddWithValue("@status", printstatus);
                SqlDataReader dr7 = cmd7.ExecuteReader();
                if (dr7.Read())
                {
                    string shopxaxis1 = dr7["shopxaxis"].ToString();
                    string areaxaxis1 = dr7["areaxaxis"].ToString();
                    string area2xaxis1 = dr7["area2xaxis"].ToString();
                    string cityxaxis1 = dr7["cityxaxis"].ToString();
                    string contactxaxis1 = dr7["contactxaxis"].ToString();
                    string gstxaxis1 = dr7["gstxaxis"].ToString();

                    // Convert.ToInt16 throws on empty or non-numeric text and on values outside
                    // -32768 to 32767. The catch then skips the font size, print content and QR
                    // settings.
                    shopxaxis = Convert.ToInt16(shopxaxis1);
                    areaxaxis = Convert.ToInt16(areaxaxis1);
                    area2xaxis = Convert.ToInt16(area2xaxis1);
                    cityxaxis = Convert.ToInt16(cityxaxis1);
                    contactxaxis = Convert.ToInt16(contactxaxis1);
                    gstxaxis = Convert.ToInt16(gstxaxis1);


                }

                // ShopName1 font
                string shopnamefontsize1 = "";
                string query9 = "select * from FontSize_tbl where columnname = 'Shopname1'";
                SqlCommand cmd9 = new SqlCommand(query9, DataBase.con);
                SqlDataReader dr9 = cmd9.ExecuteReader();
                if (dr9.Read())
                {
                    shopnamefontsize1 = dr9["fontsize"].ToString();
                }

                // Assigned outside the if, so a missing FontSize_tbl row clears shopnamefontsize
                // to an empty string.
                shopnamefontsize = shopnamefontsize1;


                // Print Content
                string que10 = "select * from PrintContent_tbl ";
                SqlCommand cmd10 = new SqlCommand(que10, DataBase.con);
                SqlDataReader dr10 = cmd10.ExecuteReader();
                if (dr10.Read())
                {
                    topbottom = dr10["contenttopbottom"].ToString();
                    centerleft = dr10["contentleftcenter"].ToString();
                    content = dr10["printcontent"].ToString();
                }

                //qr print status
                string query11 = "select * from salesPrintersetting_tbl where type='QRCode'   ";
                SqlCommand cmd11 = new SqlCommand(query11, DataBase.con);
                SqlDataReader dr11 = cmd11.ExecuteReader();
                if (dr11.Read())
                {
                    // dr11[2] reads by position, not by column name.
                    qrstatus = dr11[2].ToString();
                }


                //qr with amount print status
                string query12 = "select * from salesPrintersetting_tbl where type='QRCode with Amount'   ";
                SqlCommand cmd12 = new SqlCommand(query12, DataBase.con);
                SqlDataReader dr12 = cmd12.ExecuteReader();
                if (dr12.Read())
                {
                    qramtstatus = dr12[2].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex);
            }
        }

        /// <summary>
        /// Reads the printer name from the Print_tbl row with id 1. With no such row, printername
        /// keeps its current value.
        /// </summary>
        void Print()
        {

            try
            {
                string que = "select salesprinter from Print_tbl where id=1";
                SqlCommand cmd = new SqlCommand(que, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    printername = dr[0].ToString();
                }
                else
                {

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Refills the product and payment-type drop-downs. Clearing first stops repeated calls
        /// from stacking duplicates, and distinct drops repeated names within a table. An exception
        /// in the product query also skips the payment-type fill.
        /// </summary>
        void itemcombo()
        {

            try
            {
                //combobox clear
                ProdName1_txt.Items.Clear();

                //getting productname from product
                string que = "select distinct name from Item_tbl ";
                SqlCommand cmd2 = new SqlCommand(que, DataBase.con);
                SqlDataReader dr2 = cmd2.ExecuteReader();
                while (dr2.Read())
                {
                    ProdName1_txt.Items.Add(dr2[0]);
                }

                //comboboxpayment type
                PaymentType_txt.Items.Clear();
                string query4 = "select distinct paytype from PayType_tbl ";
                SqlCommand cmd4 = new SqlCommand(query4, DataBase.con);
                SqlDataReader dr4 = cmd4.ExecuteReader();
                while (dr4.Read())
                {
                    PaymentType_txt.Items.Add(dr4[0]);
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Prices the line being entered as quantity × unit price, shown to two decimals. For
        /// quantity 3 and unit price 12.50, the amount box shows "37.50" and gettot becomes 37.50.
        /// gettot is parsed back from that rounded text, so it matches what is shown. Non-numeric
        /// quantity or price throws FormatException, which is shown in a message box, and Add1_btn
        /// is then not focused.
        /// </summary>
        void get()
        {
            try
            {
                // The line discount is reset to 0 on every recalculation.
                DisAmnt1_txt.Text = "0";
                finalqty = Convert.ToDecimal(ShachetQty_txt.Text);
                Amount1_txt.Text = (Convert.ToDecimal(ShachetQty_txt.Text) * Convert.ToDecimal(UnitPrice1_txt.Text)).ToString("0.00");
                gettot = Convert.ToDecimal(Amount1_txt.Text);
                Add1_btn.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex);
            }

        }

        #region setup printer
        /// <summary>
        /// Wraps SetDefaultPrinter from Winspool.drv, which makes the named printer the Windows
        /// default and returns false when that fails.
        /// </summary>
        public static class printer
        {
            [DllImport("Winspool.drv")]
            public static extern bool SetDefaultPrinter(string printer);
        }
        #endregion
    }
}
