/*
 * Builds a quotation detail window: the constructor copies the bill values it is given into fields
 * and header text boxes, then runs getdisp, shopinfo, gststatus and customerDetails in that order
 * to load shop, printer, tax and customer settings into fields. Every query runs on the shared
 * static DataBase.con, and each reader is closed before the next command starts, so only one
 * reader is open at a time. Only the first row of each result is used, and fields keep their
 * defaults when a query returns nothing. Print is separate: it loads printername from Print_tbl
 * and is not called by the constructor.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using Guna.UI2.WinForms;
using System.Drawing;
using SalesShop.Report;
using System.Drawing.Text;

namespace SalesShop.Report
{
    public partial class QuotationDetails : Form
    {
        /// <summary>
        /// Bill values passed to the constructor and kept as given; dat1 holds the same date
        /// re-formatted as yyyy-MM-dd.
        /// </summary>
        private string bno;
        private string dat;
        private string cusname;
        private string pcs;
        private string amount;
        private string time;
        private string Contact;
        private string dat1;
        private string time1;
        /// <summary>
        /// Shop header values filled by shopinfo from the first PrintInfo_tbl row; address takes
        /// the area column and place the city column.
        /// </summary>
        private string shopname;
        private string gstno;
        private string dlno;
        private string address;
        private string area2;
        private string place;
        private string shopcontact;
        private string doorno;
        private string pincode;
        /// <summary>
        /// Filled by shopinfo from the first BankDetails_tbl row; they stay null if that table is
        /// empty.
        /// </summary>
        private string BankName;
        private string AccountNo;
        private string IfscCode;
        /// <summary>
        /// Description1 and Description2 come from the first Terms_conditions_tbl row in shopinfo.
        /// </summary>
        private string Description3;
        private string Description2;
        private string Description1;
        private string image;
        /// <summary>
        /// Horizontal offsets parsed by shopinfo from the PrintAdjustment_tbl row whose status
        /// equals printstatus; they stay 0 when no row matches.
        /// </summary>
        private int shopxaxis;
        private int areaxaxis;
        private int area2xaxis;
        private int cityxaxis;
        private int contactxaxis;
        private int gstxaxis;

        /// <summary>
        /// Controls built by InitializeComponent; the constructor writes the bill header into
        /// CustomerNm_txt, BillNo_txt, BillDate_txt, BillTime_txt and Contact_txt, and
        /// customerDetails reads the mobile number back from Contact_txt.
        /// </summary>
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
        private Guna2HtmlLabel guna2HtmlLabel36;
        private Guna2HtmlLabel cgst25_lbl;
        private Guna2HtmlLabel cgst6_lbl;
        private Guna2HtmlLabel cgst9_lbl;
        private Guna2HtmlLabel cgst14_lbl;
        private Guna2HtmlLabel cgst0_lbl;
        private Guna2HtmlLabel guna2HtmlLabel39;
        private Guna2TextBox CGST14_txt;
        private Guna2CustomGradientPanel guna2CustomGradientPanel5;
        private Guna2TextBox SGST25_txt;
        private Guna2HtmlLabel guna2HtmlLabel35;
        private PrintDocument A5Print;
        private PrintDocument Print4inch;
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
        private PrintDocument print3inch;
        private PrintDocument printDocument3;
        private Guna2HtmlLabel guna2HtmlLabel48;
        private Guna2TextBox IGST12_txt;
        private Guna2TextBox IGST18_txt;
        private Guna2HtmlLabel guna2HtmlLabel50;
        private Guna2TextBox IGST0_txt;
        private Guna2HtmlLabel guna2HtmlLabel51;
        private Guna2TextBox IGST5_txt;
        private Guna2HtmlLabel guna2HtmlLabel41;
        private Guna2CustomGradientPanel guna2CustomGradientPanel6;
        private Guna2HtmlLabel guna2HtmlLabel49;
        private Guna2HtmlLabel guna2HtmlLabel53;
        private Guna2TextBox CGST6_txt;
        private Guna2HtmlLabel guna2HtmlLabel6;
        private Guna2TextBox Remaining_txt;
        private Guna2GradientButton guna2GradientButton2;
        private Guna2GradientButton Close_btn;
        private Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private Guna2GradientButton guna2GradientButton1;
        private Guna2GradientButton Print_btn;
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
        private Guna2HtmlLabel guna2HtmlLabel5;
        private Guna2TextBox Contact_txt;
        private Guna2TextBox BillTime_txt;
        private Guna2HtmlLabel guna2HtmlLabel3;
        private Guna2TextBox BillDate_txt;
        private Guna2HtmlLabel guna2HtmlLabel1;
        private Guna2DataGridView dataGridView1;
        private Guna2HtmlLabel guna2HtmlLabel10;
        private Guna2TextBox BillNo_txt;
        private Guna2HtmlLabel label39;
        private Guna2HtmlLabel guna2HtmlLabel2;
        private Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna2TextBox CustomerNm_txt;
        private Panel Close_pnl;
        private PrintDocument printDocument2;
        private PrintPreviewDialog printPreviewDialog1;
        private PrintDocument printDocument1;
        private Guna2TextBox CGST9_txt;
        private Guna2HtmlLabel guna2HtmlLabel43;
        private Guna2TextBox CGST0_txt;
        private Guna2HtmlLabel guna2HtmlLabel44;
        private Guna2TextBox CGST25_txt;
        private PrintDocument A4GstPrint;
        private Guna2HtmlLabel guna2HtmlLabel31;
        private Guna2TextBox CessAmt_txt;
        private Guna2CustomGradientPanel guna2CustomGradientPanel4;
        private Guna2HtmlLabel guna2HtmlLabel42;
        private Guna2GradientButton Pdf_btn;

        /// <summary>
        /// Printing state with empty or starting values; the shown code does not change them.
        /// </summary>
        private string finamnt = "";
        private string redeem = "";
        private string customername = "";
        private string Contact1 = "";
        private string visits = "";
        private string points = "";
        private string PreTaxableAmt = "";
        private int k1 = 0;
        private int m1 = 0;
        private int serialno1 = 1;
        private string signal1 = "";
        /// <summary>
        /// DirectionRightToLeft makes text drawn with this format run right to left inside the 200
        /// by 30 rectangle at (10, 10).
        /// </summary>
        private RectangleF rect1 = new RectangleF(10f, 10f, 200f, 30f);
        private StringFormat format1 = new StringFormat(StringFormatFlags.DirectionRightToLeft);
        private int pg = 1;
        private int k = 0;
        private int m = 0;
        private int serialno = 1;
        private string signal = "";
        private int i = 0;
        private string mrp = "";
        private RectangleF rect = new RectangleF(10f, 10f, 200f, 30f);
        private StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
        private string getcgstperc = "";
        private string getsgstperc = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because the text boxes are written straight after it.
        /// Contact_txt must also be set before customerDetails runs, since that lookup reads the
        /// mobile number from the box rather than from the Contact parameter.
        /// </summary>
        public QuotationDetails(string bno, string dat, string cusname, string pcs, string amount, string time, string Contact)
        {
            InitializeComponent();

            // dp.db() runs before any query here, and every query below uses the static
            // DataBase.con rather than dp.
            DataBase dp = new DataBase();
            dp.db();


            this.bno = bno;
            this.dat = dat;
            // Convert.ToDateTime parses dat with the current culture and throws FormatException
            // for text it cannot read; nothing catches that here, so the form is not created.
            dat1 = Convert.ToDateTime(dat).ToString("yyyy-MM-dd");

            this.time = time;
            this.cusname = cusname;
            this.pcs = pcs;
            this.amount = amount;




            CustomerNm_txt.Text = cusname;
            BillNo_txt.Text = bno;
            BillDate_txt.Text = dat;
            BillTime_txt.Text = time;
            Contact_txt.Text = Contact;



            // gststatus catches its own errors, but getdisp is not wrapped here and shopinfo and
            // customerDetails have no try/catch, so a failing query in either of the latter two
            // stops construction.
            getdisp();
            shopinfo();
            gststatus();
            customerDetails();

        }
        /// <summary>
        /// Filled by customerDetails from the matching customer row; all three stay empty when no
        /// customer matches both the name and the mobile number.
        /// </summary>
        string CusId = "";
        string Gst = "";
        string Adress = "";

        /// <summary>
        /// Looks up the customer by both name and mobile number with parameters. The ?? "" keeps
        /// each parameter value from being null, because AddWithValue with a null value leaves the
        /// parameter unsent. Columns are read by position (12, 6 and 1), so the results depend on
        /// the column order of CustomerDetails_tbl; adding or reordering columns changes what lands
        /// in Gst, Adress and CusId.
        /// </summary>
        private void customerDetails()
        {


            string str1 = "select * from CustomerDetails_tbl where name = @name and mobile = @mobile ";
            SqlCommand com1 = new SqlCommand(str1, DataBase.con);
            com1.Parameters.AddWithValue("@name", this.cusname ?? "");
            com1.Parameters.AddWithValue("@mobile", Contact_txt.Text ?? "");
            SqlDataReader dr1 = com1.ExecuteReader();
            // Only the first matching row is read; any duplicate customer with the same name and
            // mobile is ignored.
            if (dr1.Read())
            {
                Gst = dr1[12].ToString();
                Adress = dr1[6].ToString();

                CusId = dr1[1].ToString();

            }
            // The reader must be closed before the connection runs another command, otherwise the
            // next ExecuteReader on DataBase.con fails while this one is open.
            dr1.Close();



        }
        /// <summary>
        /// gstmethod and status come from gststatus; printstatus and salesprinter come from
        /// shopinfo; printername is set only by Print.
        /// </summary>
        private string gstmethod = "", status = "", printername = "", printstatus = "", salesprinter = "";

        /// <summary>
        /// Reads the row named Sales. After it runs, gstmethod alone carries the mode: it holds the
        /// gst column's value, or the text NonGst when the status column says NonGst, so callers
        /// need not check status separately.
        /// </summary>
        private void gststatus()
        {
            try
            {
                string str = "select * from GstDetails_tbl where name='Sales' ";
                SqlCommand com = new SqlCommand(str, DataBase.con);
                SqlDataReader dr = com.ExecuteReader();
                if (dr.Read())
                {
                    gstmethod = dr["gst"].ToString();
                    status = dr["status"].ToString();
                    if (status == "NonGst")
                    {
                        gstmethod = status;
                    }
                }
                dr.Close();

            }
            catch (Exception ex)
            {

                // The error is shown and construction continues, leaving gstmethod and status at
                // their previous values.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the printer name from the Print_tbl row with id 1 into printername; with no such
        /// row printername keeps its prior value.
        /// </summary>
        private void Print()
        {
            try
            {
                string printbooling = "select salesprinter from Print_tbl where id=1";
                SqlCommand cmd = new SqlCommand(printbooling, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    printername = dr[0].ToString();
                }
                dr.Close();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Shopname1 and licenseno come from PrintInfo_tbl; customerbalance is the type column of
        /// salesPrintersetting_tbl.
        /// </summary>
        private string Shopname1 = "", licenseno = "", customerbalance = "";

        string shopnamefontsize = "";
        /// <summary>
        /// Runs eight single-row queries in sequence and copies their first rows into fields. The
        /// KitchenPrinter_tbl read must come before the PrintAdjustment_tbl read, because the size
        /// it returns (printstatus) is the key for the adjustment lookup.
        /// </summary>
        private void shopinfo()
        {
            string str1 = "select * from PrintInfo_tbl ";
            SqlCommand com1 = new SqlCommand(str1, DataBase.con);
            SqlDataReader dr1 = com1.ExecuteReader();
            if (dr1.Read())
            {
                shopname = dr1["shopname"].ToString();
                doorno = dr1["doorno"].ToString();
                address = dr1["area"].ToString();
                area2 = dr1["area2"].ToString();
                gstno = dr1["gstno"].ToString();
                pincode = dr1["pincode"].ToString();
                shopcontact = dr1["contact"].ToString();
                place = dr1["city"].ToString();
                Shopname1 = dr1["Shopname1"].ToString();
                licenseno = dr1["licenseno"].ToString();



            }
            dr1.Close();

            // For the row of type Quotation, size goes to printstatus and printer to salesprinter.
            string str2 = "select * from KitchenPrinter_tbl where type  ='Quotation' ";
            SqlCommand com2 = new SqlCommand(str2, DataBase.con);
            SqlDataReader dr2 = com2.ExecuteReader();
            if (dr2.Read())
            {
                printstatus = dr2["size"].ToString();
                salesprinter = dr2["printer"].ToString();
            }
            dr2.Close();



            string str3 = "select * from BankDetails_tbl ";
            SqlCommand com3 = new SqlCommand(str3, DataBase.con);
            SqlDataReader dr3 = com3.ExecuteReader();
            if (dr3.Read())
            {
                BankName = dr3["BankName"].ToString();
                AccountNo = dr3["AccountNo"].ToString();
                IfscCode = dr3["IfscCode"].ToString();
            }
            dr3.Close();


            string str4 = "select * from Terms_conditions_tbl ";
            SqlCommand com4 = new SqlCommand(str4, DataBase.con);
            SqlDataReader dr4 = com4.ExecuteReader();
            if (dr4.Read())
            {
                Description1 = dr4["Description1"].ToString();
                Description2 = dr4["Description2"].ToString();


            }
            dr4.Close();

            string str5 = "select * from salesPrintersetting_tbl ";
            SqlCommand com5 = new SqlCommand(str5, DataBase.con);
            SqlDataReader dr5 = com5.ExecuteReader();
            if (dr5.Read())
            {
                customerbalance = dr5["type"].ToString();
            }
            dr5.Close();




            // str6 stays empty when FontSize_tbl has no Shopname1 row, so shopnamefontsize is then
            // empty.
            string str6 = "";
            string str7 = "select * from FontSize_tbl where columnname = 'Shopname1'";
            SqlCommand com7 = new SqlCommand(str7, DataBase.con);
            SqlDataReader dr7 = com7.ExecuteReader();
            if (dr7.Read())
            {
                str6 = dr7["fontsize"].ToString();
            }
            dr7.Close();
            shopnamefontsize = str6;



            // printstatus starts as "" and is only replaced by a KitchenPrinter_tbl value, so
            // without a Quotation printer row this matches only an adjustment row whose status is
            // empty.
            string str = "select * from PrintAdjustment_tbl where status = @status ";
            SqlCommand com = new SqlCommand(str, DataBase.con);
            com.Parameters.AddWithValue("@status", printstatus ?? "");
            SqlDataReader dr = com.ExecuteReader();
            if (dr.Read())
            {

                string ShopXAxis = dr["shopxaxis"].ToString();
                string AreaXAxis = dr["areaxaxis"].ToString();
                string Area2xAxis = dr["area2xaxis"].ToString();
                string CityXAxis = dr["cityxaxis"].ToString();
                string ContactXAxis = dr["contactxaxis"].ToString();
                string GstXAxis = dr["gstxaxis"].ToString();


                // Convert.ToInt16 turns the column text into a number: "120" gives 120, but empty
                // text (including a database null after ToString) or non-numeric text throws
                // FormatException, and values outside -32768 to 32767 throw OverflowException.
                // Nothing in shopinfo catches these, so the exception leaves the constructor.
                shopxaxis = Convert.ToInt16(ShopXAxis);
                areaxaxis = Convert.ToInt16(AreaXAxis);
                area2xaxis = Convert.ToInt16(Area2xAxis);
                cityxaxis = Convert.ToInt16(CityXAxis);
                contactxaxis = Convert.ToInt16(ContactXAxis);
                gstxaxis = Convert.ToInt16(GstXAxis);
            }
            dr.Close();

            // Reads the same table and column as the customerbalance query above, so topbottom,
            // centerleft and content all receive the same type value.
            string str12 = "select * from salesPrintersetting_tbl ";
            SqlCommand com12 = new SqlCommand(str12, DataBase.con);
            SqlDataReader dr12 = com12.ExecuteReader();
            if (dr12.Read())
            {
                topbottom = dr12["type"].ToString();
                centerleft = dr12["type"].ToString();
                content = dr12["type"].ToString();
            }
            dr12.Close();
        }
        string content = "", topbottom = "", centerleft = "";
        int z = 0;



        Image logoimg = null;

        string shopaddress;
        string shopplace;
        string shopgst;
    }
}
