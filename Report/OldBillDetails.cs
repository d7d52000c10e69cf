/*
 * Displays one sales bill, identified by the bill number, date, time, customer and contact passed
 * to the constructor, and loads the settings needed to print it. The constructor copies those
 * values into the header text boxes, then reads shop, printer-layout, bank, QR and sales GST
 * settings and the customer's record into private fields, all through the shared DataBase.con
 * connection. Inside shopinfo the sales printer size must be read before the layout offsets that
 * depend on it, and customerDetails looks the customer up by the contact number already placed in
 * Contact_txt. Print reads the configured sales printer name when called, and the nested printer
 * class exposes the Windows call that changes the default printer.
 */
using System;
using System.CodeDom;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using Font = System.Drawing.Font;
using Color = System.Drawing.Color;
using Padding = System.Windows.Forms.Padding;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
using QRCoder;
using System.Drawing.Imaging;

namespace SalesShop.Report
{
    public partial class OldBillDetails : Form
    {
        /// <summary>
        /// Bill values from the constructor and shop details from shopinfo; these have no
        /// initializer, so any whose query finds no row stays null.
        /// </summary>
        private string bno, dat, cusname, pcs, amount, time,Contact, dat1, time1, shopname, gstno, dlno, address, area2, place, shopcontact;
        private string doorno,pincode, BankName, AccountNo, IfscCode,Description3,Description2,Description1;
        /// <summary>
        /// Settings and customer data kept as strings; each starts as "", so a missing database row
        /// leaves an empty string instead of null.
        /// </summary>
        String CusId = "", Gst = "", Adress = "", gstmethod = "",status="",printername="",printstatus="",salesprinter="",Shopname1="",licenseno="",
            customerbalance="",shopnamefontsize="",qrstatus="",qramtstatus="",UPI="",MerchantName="",finamnt="",redeem="";
        string image;
        int i = 0;
        String mrp = "";
        string customername = "", Contact1 = "", visits = "", points = "";
        /// <summary>
        /// Horizontal offsets for the shop header lines, taken from the PrintAdjustment_tbl row for
        /// the current printer size; they stay 0 when no row matches.
        /// </summary>
        private int shopxaxis, areaxaxis, area2xaxis, cityxaxis, contactxaxis, gstxaxis;
        String content,PreTaxableAmt="",paymenttype="",topbottom,centerleft;
        int z;
        String shopaddress, shopplace,shopgst, RoundOff1_txt = "", Subtotal = "";
        Image logoimg;
        PrintDocument printDocument1;
        RectangleF rect = new RectangleF(10, 10, 200, 30);
        /// <summary>
        /// Text drawn with this format runs right-to-left inside its rectangle.
        /// </summary>
        StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
        string getcgstperc="", getsgstperc="";
        private PrintDocument printDocument2;
        int pg = 1; 
        int k = 0;
        int m = 0;
        int serialno = 1;
        string signal = "";
        int k1 = 0;
        int m1 = 0;
        int serialno1 = 1;
        string signal1 = "";
        RectangleF rect1 = new RectangleF(10, 10, 200, 30);
        StringFormat format1 = new StringFormat(StringFormatFlags.DirectionRightToLeft);

        /// <summary>
        /// Designer container for non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel Close_pnl;
        private Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna2TextBox BillTime_txt;
        private Guna2HtmlLabel guna2HtmlLabel3;
        private Guna2TextBox BillDate_txt;
        private Guna2HtmlLabel guna2HtmlLabel1;
        private Guna2TextBox BillNo_txt;
        private Guna2HtmlLabel label39;
        private Guna2TextBox CustomerNm_txt;
        private Guna2HtmlLabel guna2HtmlLabel2;
        private Guna2HtmlLabel guna2HtmlLabel10;
        private Guna2DataGridView dataGridView1;
        private Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private Guna2HtmlLabel guna2HtmlLabel31;
        private Guna2TextBox CessAmt_txt;
        private Guna2HtmlLabel guna2HtmlLabel4;
        private Guna2TextBox DisAmnt_txt;
        private Guna2HtmlLabel guna2HtmlLabel34;
        private Guna2TextBox FinalAmount1_lbl;
        private Guna2HtmlLabel guna2HtmlLabel29;
        private Guna2TextBox CGSTAmt;
        private Guna2HtmlLabel guna2HtmlLabel30;
        private Guna2TextBox igst_txt;
        private Guna2HtmlLabel guna2HtmlLabel22;
        private Guna2TextBox TaxableAmt_txt;
        private Guna2HtmlLabel guna2HtmlLabel24;
        private Guna2TextBox SGSTAmt_txt;
        private Guna2HtmlLabel guna2HtmlLabel19;
        private Guna2TextBox NoOfItem1_lbl;
        private Guna2CustomGradientPanel guna2CustomGradientPanel4;
        private Guna2HtmlLabel cgst25_lbl;
        private Guna2HtmlLabel cgst6_lbl;
        private Guna2HtmlLabel cgst9_lbl;
        private Guna2HtmlLabel cgst14_lbl;
        private Guna2HtmlLabel cgst0_lbl;
        private Guna2HtmlLabel guna2HtmlLabel39;
        private Guna2TextBox CGST14_txt;
        private Guna2HtmlLabel guna2HtmlLabel41;
        private Guna2TextBox CGST6_txt;
        private Guna2HtmlLabel guna2HtmlLabel42;
        private Guna2TextBox CGST9_txt;
        private Guna2HtmlLabel guna2HtmlLabel43;
        private Guna2TextBox CGST0_txt;
        private Guna2HtmlLabel guna2HtmlLabel44;
        private Guna2TextBox CGST25_txt;
        private Guna2HtmlLabel guna2HtmlLabel35;
        private Guna2HtmlLabel guna2HtmlLabel36;
        private Guna2CustomGradientPanel guna2CustomGradientPanel5;
        private Guna2HtmlLabel sgst0_lbl;
        private Guna2HtmlLabel sgst25_lbl;
        private Guna2HtmlLabel sgst6_lbl;
        private Guna2HtmlLabel sgst9_lbl;
        private Guna2HtmlLabel sgst14_lbl;
        private Guna2HtmlLabel guna2HtmlLabel37;
        private Guna2TextBox SGST14_txt;
        private Guna2HtmlLabel guna2HtmlLabel38;
        private Guna2TextBox SGST6_txt;
        private Guna2HtmlLabel guna2HtmlLabel40;
        private Guna2TextBox SGST9_txt;
        private Guna2HtmlLabel guna2HtmlLabel45;
        private Guna2TextBox SGST0_txt;
        private Guna2HtmlLabel guna2HtmlLabel46;
        private Guna2TextBox SGST25_txt;
        private Guna2HtmlLabel guna2HtmlLabel53;
        private Guna2CustomGradientPanel guna2CustomGradientPanel6;
        private Guna2HtmlLabel igst0_lbl;
        private Guna2HtmlLabel igst5_lbl;
        private Guna2HtmlLabel igst12_lbl;
        private Guna2HtmlLabel igst18_lbl;
        private Guna2HtmlLabel cess_lbl;
        private Guna2HtmlLabel igst28_lbl;
        private Guna2HtmlLabel guna2HtmlLabel52;
        private Guna2TextBox cess1_txt;
        private Guna2HtmlLabel guna2HtmlLabel47;
        private Guna2TextBox IGST28_txt;
        private Guna2HtmlLabel guna2HtmlLabel48;
        private Guna2TextBox IGST12_txt;
        private Guna2HtmlLabel guna2HtmlLabel49;
        private Guna2TextBox IGST18_txt;
        private Guna2HtmlLabel guna2HtmlLabel50;
        private Guna2TextBox IGST0_txt;
        private Guna2HtmlLabel guna2HtmlLabel51;
        private Guna2TextBox IGST5_txt;
        private Guna2GradientButton Close_btn;
        private Guna2GradientButton Print_btn;
        private PrintDocument printDocument3;
        private Guna2HtmlLabel guna2HtmlLabel5;
        private Guna2TextBox Contact_txt;
        private PrintDocument print3inch;
        private Guna2GradientButton guna2GradientButton1;
        private PrintDocument Print4inch;
        private Guna2GradientButton guna2GradientButton2;
        private PrintDocument A4GstPrint;
        private PrintDocument A5Print;
        private Guna2HtmlLabel guna2HtmlLabel6;
        private Guna2TextBox Remaining_txt;
        private Label igst_lbl;
        private Guna2TextBox TotIgst_txt;
        private Label label18;
        private Guna2TextBox SGSTTot_txt;
        private Label label19;
        private Guna2TextBox CGSTTot_txt;
        private PrintDocument A5NONGSTPRINT;
        private Guna2GradientButton Pdf_btn;
        private PrintPreviewDialog printPreviewDialog1;

        /// <summary>
        /// The date text must be parseable as a date, because it is converted here and a
        /// FormatException would stop the form from being created.
        /// </summary>
        public OldBillDetails(string bno, string dat, string cusname, string pcs, string amount, string time,string Contact)
        {
            InitializeComponent();
            // dbs.db() is called before any loader method because each of them queries through the
            // static DataBase.con.
            DataBase dbs = new DataBase();
            dbs.db();
            this.bno = bno;
            this.dat = dat;
            // dat1 keeps the same date in yyyy-MM-dd form; Convert.ToDateTime parses dat with the
            // current culture.
            this.dat1 = Convert.ToDateTime(dat).ToString("yyyy-MM-dd");
            this.time = time;
            this.cusname = cusname;
            this.pcs = pcs;
            this.amount = amount;
            CustomerNm_txt.Text = cusname;
            BillNo_txt.Text = bno;
            BillDate_txt.Text = dat;
            BillTime_txt.Text = time;
            // Contact_txt is filled before customerDetails runs, since that lookup takes the
            // mobile number from this box rather than from the Contact argument.
            Contact_txt.Text = Contact;
            getdisp();
            shopinfo();
            gststatus();
            customerDetails();
            
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wrapper for a native Winspool function, reachable as printer.SetDefaultPrinter(name).
        /// </summary>
        public static class printer
        {
            /// <summary>
            /// Sets the Windows default printer to the given printer name and returns false when
            /// the call fails.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("Winspool.drv", EntryPoint = "SetDefaultPrinter")]
            public static extern bool SetDefaultPrinter(string printer);
        }

        private void customerDetails()
        {
            // A customer row is found only when both the name and the mobile number match.
            string s = "select * from CustomerDetails_tbl where name = @name and mobile = @mobile ";
            SqlCommand cmd = new SqlCommand(s, DataBase.con);
            // A null name is sent as "" so the parameter always carries a value.
            cmd.Parameters.AddWithValue("@name", cusname ?? "");
            cmd.Parameters.AddWithValue("@mobile", Contact_txt.Text ?? "");
            SqlDataReader dr = cmd.ExecuteReader();
            // Only the first matching row is read; with no match Gst, Adress and CusId keep their
            // "" starting values.
            if (dr.Read())
            {
               
                // Columns are read by position, so indexes 12, 6 and 1 depend on the column order
                // of CustomerDetails_tbl.
                Gst = dr[12].ToString();
                Adress = dr[6].ToString();
                CusId = dr[1].ToString();
            }
            else
            {


            }
           
        }

        private void gststatus()
        {
            try
            {
                // Reads the GST mode configured for sales, using the first matching row only.
                string s = "select * from GstDetails_tbl where name='Sales' ";
                SqlCommand cmd = new SqlCommand(s, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    gstmethod = dr["gst"].ToString();
                    status = dr["status"].ToString();
                    // When the status is "NonGst", gstmethod is overwritten with that status, so
                    // later code needs to test only gstmethod to tell GST and non-GST bills apart.
                    if (status == "NonGst")
                    {
                        gstmethod = status;
                    }
                    else { }
                }
            }
            catch (Exception ex)
            {
                // A database error is shown as a message, and gstmethod and status keep whatever
                // values they had.
                MessageBox.Show(ex.Message);
            }
        }

        void Print( )
        {
            try
            {
                // Only the row with id 1 is consulted; if it is missing, printername keeps its
                // previous value.
                string s = "select salesprinter from Print_tbl where id=1";
                SqlCommand cmd = new SqlCommand(s, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    printername = dr[0].ToString();
                   
                }
                else { }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void shopinfo()
        {
            // Every query in this method reads just its first row, and a field whose table is
            // empty keeps its earlier value.
            string s = "select * from PrintInfo_tbl ";
            SqlCommand cmd = new SqlCommand(s, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                shopname = dr["shopname"].ToString();
                doorno = dr["doorno"].ToString();
                address = dr["area"].ToString();
                area2 = dr["area2"].ToString();
                gstno = dr["gstno"].ToString();
                pincode = dr["pincode"].ToString();
                shopcontact = dr["contact"].ToString();
                place = dr["city"].ToString();
                Shopname1 = dr["Shopname1"].ToString();
                licenseno = dr["licenseno"].ToString();
            }
            // printstatus, the paper size of the sales printer, has to be loaded here because the
            // PrintAdjustment_tbl lookup below selects its row by this value.
            string s1= "select * from KitchenPrinter_tbl where type  ='Sales' ";
            SqlCommand cmd1 = new SqlCommand(s1, DataBase.con);
            SqlDataReader dr1 = cmd1.ExecuteReader();
            if (dr1.Read())
            {
                printstatus = dr1["size"].ToString();
                salesprinter = dr1["printer"].ToString();
            }

            // Bank and UPI details; the account holder name is stored as MerchantName.
            string s2 = "select * from BankDetails_tbl ";
            SqlCommand cmd2 = new SqlCommand(s2, DataBase.con);
            SqlDataReader dr2 = cmd2.ExecuteReader();
            if (dr2.Read())
            {
                BankName = dr2["BankName"].ToString();
                AccountNo = dr2["AccountNo"].ToString();
                IfscCode = dr2["IfscCode"].ToString();
                UPI = dr2["upilink"].ToString();
                MerchantName = dr2["AccountHolderName"].ToString();
            }

            // Only Description1 and Description2 are read; Description3 is not set here.
            string s3 = "select * from Terms_conditions_tbl ";
            SqlCommand cmd3 = new SqlCommand(s3, DataBase.con);
            SqlDataReader dr3 = cmd3.ExecuteReader();
            if (dr3.Read())
            {
               
                Description1 = dr3["Description1"].ToString();
                Description2 = dr3["Description2"].ToString();

            }
            // customerbalance holds the Status text of the CustomerBalance setting row.
            string s6 = "select * from salesPrintersetting_tbl where type = 'CustomerBalance'";
            SqlCommand cmd6 = new SqlCommand(s6, DataBase.con);
            SqlDataReader dr6 = cmd6.ExecuteReader();
            if (dr6.Read())
            {
                customerbalance = dr6["Status"].ToString();

            }

            // FSize defaults to "", so shopnamefontsize becomes "" when no font size row exists
            // for Shopname1.
            string FSize = ""; string s7 = "select * from FontSize_tbl where columnname = 'Shopname1'";
            SqlCommand cmd7 = new SqlCommand(s7, DataBase.con);
            SqlDataReader dr7 = cmd7.ExecuteReader();
            if (dr7.Read())
            {
                FSize = dr7["fontsize"].ToString();
            }

            shopnamefontsize = FSize;

            
            // Picks the layout row whose status equals the printer size read above; if printstatus
            // is "", only a row with an empty status matches.
            string s4 = "select * from PrintAdjustment_tbl where status = @status ";
            SqlCommand cmd4 = new SqlCommand(s4, DataBase.con);
            cmd4.Parameters.AddWithValue("@status", printstatus ?? "");
            SqlDataReader dr4 = cmd4.ExecuteReader();
            if (dr4.Read())
            {
                string x = dr4["shopxaxis"].ToString();
                string y = dr4["areaxaxis"].ToString();
                string A = dr4["area2xaxis"].ToString();
                string a = dr4["cityxaxis"].ToString();
                string b = dr4["contactxaxis"].ToString();
                string c = dr4["gstxaxis"].ToString();
                // Each offset column must hold integer text within the Int16 range, for example
                // "25" becomes 25; non-numeric text throws a FormatException, which this method
                // does not catch.
                shopxaxis = Convert.ToInt16(x);
                areaxaxis = Convert.ToInt16(y);
                area2xaxis = Convert.ToInt16(A);
                cityxaxis = Convert.ToInt16(a);
                contactxaxis = Convert.ToInt16(b);
                gstxaxis = Convert.ToInt16(c);
            }

            // Print content text and its placement, kept as separate top/bottom and left/center
            // strings.
            string s9 = "select * from PrintContent_tbl ";
            SqlCommand cmd9 = new SqlCommand(s9, DataBase.con);
            SqlDataReader dr9 = cmd9.ExecuteReader();
            if (dr9.Read())
            {
                topbottom = dr9["contenttopbottom"].ToString();
                centerleft = dr9["contentleftcenter"].ToString();
                content = dr9["printcontent"].ToString();
            }

            string s10 = "select * from salesPrintersetting_tbl where type='QRCode'   ";
            SqlCommand cmd10= new SqlCommand(s10, DataBase.con);
            SqlDataReader dr10 = cmd10.ExecuteReader();
            if (dr10.Read())
            {
                // The QR setting is read from column index 2 by position, unlike customerbalance,
                // which is read by column name.
                qrstatus = dr10[2].ToString(); ;
            }

            string s11 = "select * from salesPrintersetting_tbl where type='QRCode with Amount'   ";
            SqlCommand cmd11 = new SqlCommand(s11, DataBase.con);
            SqlDataReader dr11 = cmd11.ExecuteReader();
            if (dr11.Read())
            {
                // Same positional read as above, for the QR code that carries the amount.
                qramtstatus = dr11[2].ToString();
            }

        }
    }
}
