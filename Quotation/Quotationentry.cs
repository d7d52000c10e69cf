/*
 * Drives a quotation-entry window: at construction it loads shop, printer, bank, terms,
 * print-layout and QR settings, the item and payment-type lists, this workstation's name and the
 * next quotation number from SQL Server, then adds two hidden tax-amount columns to the bill grid.
 * Every query shown runs on the static DataBase.con connection, and each single-record lookup
 * keeps only the first row it reads, leaving its field at the default when nothing matches. The
 * workstation name that system() writes into System_txt is what Serialno() and
 * BillSerial_btn_Click use to pick the per-machine serial table, so the constructor's calls run in
 * a fixed order. Typing a customer name filters a suggestion grid, and get() turns quantity and
 * unit price into a line amount.
 */
using Guna.UI2.WinForms;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using System.Management;
using System.Web;
using System.Windows.Forms.DataVisualization.Charting;
using System.Text.Json;
using QRCoder;

namespace SalesShop.Quotation
{
    public partial class Quotationentry : Form
    {
        /// <summary>
        /// Shop name and licence number from PrintInfo_tbl, filled by getshopinfo; both stay empty
        /// when that table has no row.
        /// </summary>
        string Shopname1 = "";
        string licenseno = "";
        string role;
        string username;
        /// <summary>
        /// Paper size for quotations, read from the KitchenPrinter_tbl row of type Quotation;
        /// getshopinfo then uses it as the key for PrintAdjustment_tbl, so it must be set before
        /// that query runs.
        /// </summary>
        string printstatus = "";
        string salesprinter = "";
        /// <summary>
        /// Name of this workstation's quotation serial table, built by Serialno as Quotation +
        /// System_txt.Text + Serial_tbl.
        /// </summary>
        string table = "";
        /// <summary>
        /// Holds the gst column of the Quotation row in GstDetails_tbl, or the text NonGst when
        /// that row's status column says NonGst.
        /// </summary>
        string gstmethod = "";
        string status = "";
        /// <summary>
        /// Next numeric serial, one above the highest stored serialno; Serialno and
        /// BillSerial_btn_Click both set it.
        /// </summary>
        private decimal opno2;
        string shopname;
        string gstno;
        string dlno;
        string address;
        string area2;
        string place;
        string shopcontact;
        string doorno;
        string pincode;
        string shopgst;
        string shopdlno;
        string shopaddress;
        string shopplace;
        /// <summary>
        /// Horizontal offsets parsed from the PrintAdjustment_tbl row matching printstatus; they
        /// stay 0 when no row matches.
        /// </summary>
        int shopxaxis;
        int areaxaxis;
        int area2xaxis;
        int cityxaxis;
        int contactxaxis;
        int gstxaxis;
        /// <summary>
        /// Displayed quotation number: the workstation code followed by opno2, so code Q and opno2
        /// 42 give Q42.
        /// </summary>
        string SalesSerialNo;
        string BankName;
        string AccountNo;
        string IfscCode;
        string Description2;
        string Description1;
        string content;
        string topbottom;
        string centerleft;
        string mrp = "";
        string shopnamefontsize = "";
        string customerbalance = "";
        /// <summary>
        /// Line amount computed by get(), quantity times unit price.
        /// </summary>
        private decimal gettot;
        decimal finalqty;
        /// <summary>
        /// Code-prefixed serial built in BillSerial_btn_Click; the row that method inserts holds
        /// only the numeric part.
        /// </summary>
        private string serialno;
        RectangleF rect = new RectangleF(10, 10, 200, 30);
        StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
        private double sum;
        string CustomerAmountChange = "";
        /// <summary>
        /// QR flags and the QuotationIncome flag are taken from the third column (index 2) of their
        /// salesPrintersetting_tbl rows, not by column name.
        /// </summary>
        string qrstatus = "";
        string qramtstatus = "";
        string addincome = "";
        string Instance;
        string token;
        string TrailID;
        string UPI = "";
        string MerchantName = "";
        string TranNote = "";
        /// <summary>
        /// Printer name from the salesprinter column of Print_tbl row id 1, set by Print().
        /// </summary>
        string printername = "";
        string getcgstperc = "";
        string getsgstperc = "";
        string getigstperc = "";
        string Amount1 = "";
        string CGSTAmount = "";
        string SGSTAmount = "";
        string IGSTAmount = "";
        int a = 0;
        string mrpval = "0";
        string saveval = "0";
        string DisAmnt1 = "";
        decimal getsgsttotal1 = 0;
        decimal getcgsttotal1 = 0;
        decimal getcesstotal1 = 0;
        string days = "";
        int i = 0;
        string itemid = "";
        string boxqty = "";
        int pg = 1;
        int k = 0;
        int m = 0;
        int serialno1 = 1;
        string signal = "";
        string CusId = "";
        string Gst = "";
        string Adress = "";
        int k1 = 0;
        int m1 = 0;
        int serialno01 = 1;
        string signal1 = "";
        RectangleF rect1 = new RectangleF(10, 10, 200, 30);
        StringFormat format1 = new StringFormat(StringFormatFlags.DirectionRightToLeft);
        Image logoimg;

        private System.ComponentModel.IContainer components = null;
        private System.Drawing.Printing.PrintDocument print3inch;
        private System.Drawing.Printing.PrintDocument print4inch;
        private System.Windows.Forms.Timer timer1;
        private System.Drawing.Printing.PrintDocument A4GstPrint;
        private System.Drawing.Printing.PrintDocument A5Print;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private Guna.UI2.WinForms.Guna2DataGridView dataGridView7;
        private Guna.UI2.WinForms.Guna2HtmlLabel label37;
        private Guna.UI2.WinForms.Guna2TextBox CusID1_txt;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel Textboxpanel;
        private System.Windows.Forms.TextBox GST_txt;
        private System.Windows.Forms.TextBox State_txt;
        private System.Windows.Forms.TextBox ModeOfTransport_txt;
        private System.Windows.Forms.TextBox Quantity_txt;
        private Guna.UI2.WinForms.Guna2TextBox Address1_txt;
        private System.Windows.Forms.TextBox StateCode_txt;
        private Guna.UI2.WinForms.Guna2TextBox System_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel label39;
        private Guna.UI2.WinForms.Guna2TextBox CustomerAmount_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel27;
        private Guna.UI2.WinForms.Guna2TextBox Change_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel25;
        private System.Windows.Forms.CheckBox checkBox1;
        private Guna.UI2.WinForms.Guna2TextBox pretotalAmount_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel41;
        private Guna.UI2.WinForms.Guna2TextBox FinalTaxableAmt_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel37;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel36;
        private Guna.UI2.WinForms.Guna2TextBox Discount_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel34;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel30;
        private Guna.UI2.WinForms.Guna2TextBox NetAmount1_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel23;
        private Guna.UI2.WinForms.Guna2TextBox Discount1_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel22;
        private Guna.UI2.WinForms.Guna2TextBox SubTotal1_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel20;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel21;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private Guna.UI2.WinForms.Guna2ComboBox Salestype_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel40;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel17;
        private System.Windows.Forms.Panel Close_pnl;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna.UI2.WinForms.Guna2HtmlLabel Balance_lbl;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel39;
        private Guna.UI2.WinForms.Guna2TextBox guna2TextBox1;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel38;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel28;
        private Guna.UI2.WinForms.Guna2TextBox Taxable_txt;
        private System.Windows.Forms.ComboBox ProdName1_txt;
        private Guna.UI2.WinForms.Guna2TextBox ProdId1_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel13;
        private Guna.UI2.WinForms.Guna2TextBox DisAmnt1_txt;
        private Guna.UI2.WinForms.Guna2TextBox Amount1_txt;
        private Guna.UI2.WinForms.Guna2TextBox CurDis_txt;
        private Guna.UI2.WinForms.Guna2TextBox ShachetQty_txt;
        private Guna.UI2.WinForms.Guna2TextBox UnitPrice1_txt;
        private Guna.UI2.WinForms.Guna2GradientButton Add1_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Delete1_btn;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel7;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel11;
        private Guna.UI2.WinForms.Guna2HtmlLabel Stock_lbl;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel12;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel14;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel15;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel16;
        private System.Windows.Forms.DataGridViewTextBoxColumn barcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisAmnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn cessamount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cessperc;
        private System.Windows.Forms.CheckBox IGST_Check;
        private System.Windows.Forms.DataGridViewTextBoxColumn taxable;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel6;
        private System.Windows.Forms.DataGridViewTextBoxColumn sgstperc;
        private System.Windows.Forms.DataGridViewTextBoxColumn cgstperc;
        private System.Windows.Forms.DataGridViewTextBoxColumn purprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn curdis;
        private System.Windows.Forms.DataGridViewTextBoxColumn shachet;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.DataGridViewTextBoxColumn box;
        private System.Windows.Forms.DataGridViewTextBoxColumn mrprate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private Guna.UI2.WinForms.Guna2DataGridView SaleBill1_Grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog2;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel10;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel31;
        private Guna.UI2.WinForms.Guna2HtmlLabel label10;
        private Guna.UI2.WinForms.Guna2TextBox SerialNo_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel Visit1_lbl;
        private Guna.UI2.WinForms.Guna2HtmlLabel Point1_lbl;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel6;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel5;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private Guna.UI2.WinForms.Guna2TextBox Contact1_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel4;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel1;
        private Guna.UI2.WinForms.Guna2TextBox CustomerName1_txt;
        private System.Windows.Forms.CheckBox ProdCode_Check;
        private System.Windows.Forms.CheckBox English_check;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private Guna.UI2.WinForms.Guna2HtmlLabel NoOfItem1_lbl;
        private Guna.UI2.WinForms.Guna2DataGridView dataGridView1;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel panel12;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton1;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel8;
        private Guna.UI2.WinForms.Guna2TextBox Item_txt;
        private Guna.UI2.WinForms.Guna2GradientButton Print_btn;
        private System.Windows.Forms.CheckBox ForReturn_check;
        private Guna.UI2.WinForms.Guna2TextBox TotalDisAmt1_txt1;
        private Guna.UI2.WinForms.Guna2TextBox Remaining_txt;
        private Guna.UI2.WinForms.Guna2TextBox PaidAmount_txt;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel33;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel32;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel18;
        private Guna.UI2.WinForms.Guna2HtmlLabel mrplbl;
        private Guna.UI2.WinForms.Guna2HtmlLabel FinalAmount1_lbl;
        private Guna.UI2.WinForms.Guna2ComboBox PaymentType_txt;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel Panel9;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton4;
        private Guna.UI2.WinForms.Guna2DataGridView dataGridView2;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel8;
        private Guna.UI2.WinForms.Guna2GradientButton Print_txt;
        private Guna.UI2.WinForms.Guna2GradientButton Close_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Save1_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Cancel1_btn;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel19;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel4;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel59;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel7;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel9;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel5;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Drawing.Printing.PrintDocument printDocument3;
        private System.Windows.Forms.Timer timer2;
        private System.Drawing.Printing.PrintDocument printDocument4;
        private Guna.UI2.WinForms.Guna2GradientButton customerR_btn;
        private Guna.UI2.WinForms.Guna2GradientButton customeadd_btn;
        private Guna.UI2.WinForms.Guna2GradientButton BillSerial_btn;

        /// <summary>
        /// Builds the form and loads every setting it needs before the user can enter a quotation;
        /// role and username come from the caller.
        /// </summary>
        public Quotationentry(string role, string username)
        {
            InitializeComponent();

            DataBase DB = new DataBase();
            DB.db();

            // role is kept because it later decides whether the purchase-price column stays
            // visible.
            this.role = role;
            this.username = username;
            // getshopinfo reads printstatus before its print-adjustment query, so the sections
            // inside it depend on their own order.
            getshopinfo();
            ProdId1_txt.Focus();
            Print();
            itemcombo();
            // system() must run before Serialno(), because the serial table name is built from the
            // System_txt value that system() fills.
            system();
            Serialno();
            gststatus();
            instance();

            // Inserting cgstamount at index 10 and then sgstamount at index 12 leaves cgstamount
            // at 10, since the second insert lands after it; the two columns are hidden by index
            // below.
            int cgstcolIndex = 10;
            SaleBill1_Grid.Columns.Insert(cgstcolIndex, new DataGridViewTextBoxColumn { Name = "cgstamount", HeaderText = "cgstamount" });
            int cgstcolIndex2 = 12;
            SaleBill1_Grid.Columns.Insert(cgstcolIndex2, new DataGridViewTextBoxColumn { Name = "sgstamount", HeaderText = "sgstamount" });

            // Default values let get() convert the quantity and discount fields without meeting
            // empty text, which Convert.ToDecimal rejects.
            Discount1_txt.Text = "0";
            ShachetQty_txt.Text = "1";
            CurDis_txt.Text = "0";
            dataGridView7.Visible = false;

            // Of the columns listed here only Price stays editable in the grid.
            SaleBill1_Grid.Columns["ProductName"].ReadOnly = true;
            SaleBill1_Grid.Columns["mrprate"].ReadOnly = true;
            SaleBill1_Grid.Columns["Price"].ReadOnly = false;
            SaleBill1_Grid.Columns["curdis"].ReadOnly = true;
            SaleBill1_Grid.Columns["Amount"].ReadOnly = true;
            // Indexes 12 and 10 are the sgstamount and cgstamount columns inserted above.
            SaleBill1_Grid.Columns[12].Visible = false;
            SaleBill1_Grid.Columns[10].Visible = false;
            // The comparison is exact and case-sensitive, so any role other than Admin hides the
            // purchase price.
            if (role != "Admin")
            {
                SaleBill1_Grid.Columns["purprice"].Visible = false;
            }
            panel12.Visible = false;
            English_check.Checked = true;
            Salestype_txt.Text = "Retail"; 
        }

        /// <summary>
        /// Reads the Quotation row of GstDetails_tbl into gstmethod and status; when no row exists
        /// both stay empty, and any error is shown in a message box.
        /// </summary>
        void gststatus()
        {
            try
            {
                string que = "select * from GstDetails_tbl where name='Quotation' ";
                SqlCommand cmd = new SqlCommand(que, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    gstmethod = dr["gst"].ToString();
                    status = dr["status"].ToString();

                    // A NonGst status replaces the gst method, so later code sees NonGst in
                    // gstmethod whatever the gst column held.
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
        /// Works out the next quotation number from the highest serial in this workstation's table
        /// and shows it with the workstation code in front.
        /// </summary>
        void Serialno()
        {
            string number = "";
            // System_txt must already hold the workstation name from system(); otherwise the table
            // name is built from whatever text the box has.
            table = "Quotation" + System_txt.Text + "Serial_tbl";

            string selectquery = "select top 1 serialno from " + table + " order by serialno desc";
            SqlCommand cmd = new SqlCommand(selectquery, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            // When the serial table is empty, SerialNo_txt and SalesSerialNo are left as they
            // were.
            if (dr.Read())
            {
                string se = dr["serialno"].ToString();
                // This method has no try block, so a failing query or a non-numeric serialno
                // throws out to its caller.
                int serial = Convert.ToInt32(se);
                opno2 = serial + 1;


                string select1 = "select code from PcSetting_tbl where pcname=@pcname ";
                SqlCommand cmd1 = new SqlCommand(select1, DataBase.con);
                cmd1.Parameters.AddWithValue("@pcname", System_txt.Text);
                SqlDataReader dr1 = cmd1.ExecuteReader();
                // When PcSetting_tbl has no row for this workstation, number stays empty and the
                // displayed serial is just the digits.
                if (dr1.Read())
                {
                    number = dr1["code"].ToString();
                }

                // Example: code Q and a highest stored serial of 41 give opno2 42 and the text
                // Q42.
                SalesSerialNo = number + opno2.ToString();
                SerialNo_txt.Text = number + opno2.ToString();
            }
        }

        /// <summary>
        /// Loads shop, printer, bank, terms, balance, layout, font, content and QR settings in
        /// sections, each taking only the first row it reads; one try block covers all of them, so
        /// an exception in one section skips the sections after it and shows a single message.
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
                    // The address field is filled from the area column.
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
                string que3 = "select * from KitchenPrinter_tbl where type  ='Quotation' ";
                SqlCommand cmd3 = new SqlCommand(que3, DataBase.con);
                SqlDataReader dr3 = cmd3.ExecuteReader();
                if (dr3.Read())
                {
                    // The size column is kept as printstatus and used as the key of the
                    // print-adjustment query below.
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
                // printstatus was set by the previous section; if that section found no row, the
                // query looks for an empty status.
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

                    // Convert.ToInt16 rejects non-numeric text and values outside -32768 to 32767;
                    // either case jumps to the catch and leaves the later sections unread.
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

                // Stays empty when FontSize_tbl has no Shopname1 row.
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
                    // Column index 2 is read by position, so the table's column order matters here
                    // and in the two sections below.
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

                //Additional income
                string que15 = "select * from salesPrintersetting_tbl where type='QuotationIncome'   ";
                SqlCommand cmd15 = new SqlCommand(que15, DataBase.con);
                SqlDataReader dr15 = cmd15.ExecuteReader();
                if (dr15.Read())
                {
                    addincome = dr15[2].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex);
            }
        }

        /// <summary>
        /// Finds this computer's PcSetting_tbl row by Environment.MachineName and shows its pcname
        /// in System_txt.
        /// </summary>
        void system()
        {
            try
            {
                string que = "select * from PcSetting_tbl where machine=@machine";
                SqlCommand cmd = new SqlCommand(que, DataBase.con);
                cmd.Parameters.AddWithValue("@machine", System.Environment.MachineName);
                SqlDataReader dr = cmd.ExecuteReader();
                // With no matching row System_txt keeps its existing text, and Serialno then
                // builds its table name from that.
                if (dr.Read())
                {
                    string pcname = dr["pcname"].ToString();
                    System_txt.Text = pcname;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Reads the salesprinter column of Print_tbl row id 1 into printername; no row leaves it
        /// empty.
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
        /// Computes the line amount from quantity and unit price, resets the line discount to 0 and
        /// moves focus to the Add button.
        /// </summary>
        void get()
        {
            try
            {
                DisAmnt1_txt.Text = "0";
                // finalqty keeps the quantity as a decimal; text that is not a number throws here
                // and is shown by the catch.
                finalqty = Convert.ToDecimal(ShachetQty_txt.Text);
                // Example: quantity 3 and unit price 12.5 give 37.5, formatted as 37.50.
                Amount1_txt.Text = (Convert.ToDecimal(ShachetQty_txt.Text) * Convert.ToDecimal(UnitPrice1_txt.Text)).ToString("0.00");
                gettot = Convert.ToDecimal(Amount1_txt.Text);
                Add1_btn.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex);
            }

        }

        /// <summary>
        /// Fills the product-name and payment-type combo boxes from distinct values in their
        /// tables.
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
        /// KeyData includes modifier bits, so only a plain Down or Enter moves focus to the
        /// customer suggestion grid.
        /// </summary>
        private void CustomerName1_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Down)
            {
                dataGridView7.Focus();
            }
            if (e.KeyData == Keys.Return)
            {
                dataGridView7.Focus();
            }
        }

        /// <summary>
        /// After a Yes answer, adds one to the last serial in this workstation's Quotation serial table
        /// by inserting a new row, then refreshes the displayed quotation number.
        /// </summary>
        private void BillSerial_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing changes unless the user answers Yes.
                DialogResult dr = MessageBox.Show("Do you want to increase your billno..??", "Question..!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    string number = "";
                    // This uses the same "Quotation" serial table that Serialno() reads. The
                    // table name is again joined into the SQL from the workstation name.
                    string table1 = "Quotation" + System_txt.Text + "Serial_tbl";
                    string selectquery = "select top 1 serialno from " + table1 + " order by serialno desc";
                    SqlCommand cmd = new SqlCommand(selectquery, DataBase.con);
                    SqlDataReader sdr = cmd.ExecuteReader();
                    // When the Quotation table is empty, nothing is inserted, but the success message
                    // still shows.
                    if (sdr.Read())
                    {
                        string se1 = sdr["serialno"].ToString();
                        int serial1 = Convert.ToInt32(se1);
                        // Example: a highest serial of 41 makes opno2 42, which is the value
                        // inserted below.
                        opno2 = serial1 + 1;


                        string select1 = "select code from PcSetting_tbl where pcname=@pcname";
                        SqlCommand cmd1 = new SqlCommand(select1, DataBase.con);
                        cmd1.Parameters.AddWithValue("@pcname", System_txt.Text);
                        SqlDataReader dr1 = cmd1.ExecuteReader();
                        if (dr1.Read())
                        {

                            number = dr1["code"].ToString();
                        }

                        serialno = number + opno2.ToString();

                        // The insert gives one value with no column list, so it relies on the
                        // table having a single insertable column.
                        string updatequery = "insert into " + table1 + " values(@serialno)";
                        SqlCommand cmd2 = new SqlCommand(updatequery, DataBase.con);
                        cmd2.Parameters.AddWithValue("@serialno", opno2);
                        cmd2.ExecuteNonQuery();
                    }
                    MessageBox.Show("Successfully increased your billno...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The reader is closed before Serialno() issues its own query on the same
                    // connection.
                    sdr.Close();
                    sdr.Dispose();
                    // Serialno reads the row just inserted, so the display moves to the number
                    // after it: last serial 41, inserted 42, shown code followed by 43.
                    Serialno();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows customers whose name starts with the typed text in dataGridView7, and hides the
        /// grid when nothing matches or the box is empty.
        /// </summary>
        private void CustomerName1_txt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                dataGridView7.Visible = true;

                string select = "select * from CustomerDetails_tbl where name like @name";
                SqlCommand cmd = new SqlCommand(select, DataBase.con);
                // The typed text gets a trailing %, so Ra matches every name starting with Ra; %
                // or _ typed by the user also act as LIKE wildcards.
                cmd.Parameters.AddWithValue("@name", CustomerName1_txt.Text + "%");
                SqlDataReader dr = cmd.ExecuteReader();
                // This first reader only tests whether any customer matches; the grid is filled by
                // the second query with renamed columns.
                if (dr.Read())
                {
                    string query = "select cusid as CusID,name as Name,mobile as Contact,points as Points,address,visits from CustomerDetails_tbl where name like @name";
                    SqlDataAdapter da = new SqlDataAdapter(query, DataBase.con);
                    da.SelectCommand.Parameters.AddWithValue("@name", CustomerName1_txt.Text + "%");
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dataGridView7.DataSource = dt;
                    // Address and visits are loaded with the rows but hidden in the grid.
                    dataGridView7.Columns["address"].Visible = false;
                    dataGridView7.Columns["visits"].Visible = false;
                }
                else
                {
                    dataGridView7.Visible = false;
                }

                // Empty text becomes the pattern %, which matches every customer, so this final
                // check hides the grid after it was filled.
                if (CustomerName1_txt.Text == "")
                {
                    dataGridView7.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex);
            }
        }
    }
}
