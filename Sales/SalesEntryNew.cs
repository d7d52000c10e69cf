/*
 * Opens a sales-entry form for one customer and, for a held sale, rebuilds the bill from stored
 * rows before the rest of the setup runs. The constructor copies its arguments into fields and the
 * customer boxes. It calls getdetails only when salesstatus is "Tempsales", then runs the setup
 * methods and sets defaults, grid column rules and the bill time. getdetails reads the held
 * header, the customer record, each held line and each line's stock cost over the shared
 * DataBase.con connection, filling the text boxes and SaleBill1_Grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Guna.UI2.WinForms;
using System.Drawing.Printing;
using System.Net.Http;
using System.Web;
using System.Security.Cryptography;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using System.Management;
using QRCoder;
using System.Linq;
using System.Drawing.Printing;
using System.Management;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace SalesShop.Sales
{
    public partial class SalesEntryNew : Form
    {
        private string Shopname1 = "";
        private string licenseno = "";
        int z;
        string printstatus = "";
        string salesprinter = "";
        string table = "";
        int opno2;
        string gstmethod = "";
        string status = "";
        string shopnamefontsize = "";
        string customerbalance = "";
        string CustomerAmountChange = "";
       
        string Instance;
        string token;
        string qrstatus = "";
        string qramtstatus = "";
        string UPI = "";
        string MerchantName = "";
        string TranNote = "";
        string TrailID;
        string printername ="";
        System.Drawing.Image logoimg;
        string mrp = "";

        /// <summary>
        /// These eight fields take the constructor's arguments one for one. recno, cusname and
        /// contact are also the keys getdetails uses to find a held sale, so they must be set
        /// before getdetails runs, as the constructor does.
        /// </summary>
        private string login;
        private string role;
        private string username;
        private string recno;
        private string cusname;
        private string contact;
        private string cuscard;
        private string salesstatus;
        private string shopname;
        private string gstno;
        private string dlno;
        private string address;
        private string area2;
        private string place;
        private string shopcontact;
        private string doorno;
        private string pincode;
        private string shopgst;
        private string shopdlno;
        private string shopaddress;
        private string shopplace;
        private int shopxaxis;
        private int areaxaxis;
        private int area2xaxis;
        private int cityxaxis;
        private int contactxaxis;
        private int gstxaxis;
        private string BankName;
        private string AccountNo;
        private string IfscCode;
        private string Description2;
        private string Description1;
        private string content;
        private string topbottom;
        private string centerleft;
        private double sum;

        /// <summary>
        /// rect and format here, and rect1 and format1 further down, are built the same way: a 200
        /// by 30 rectangle at (10, 10) and a StringFormat whose DirectionRightToLeft flag lays text
        /// out right to left.
        /// </summary>
        private RectangleF rect = new RectangleF(10f, 10f, 200f, 30f);
        private StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
        private string getcgstperc = "";
        private string getsgstperc = "";
        private string getigstperc = "";
        private string boxqty = "";
        /// <summary>
        /// mrpval, saveval and their 2 counterparts start as "0" rather than "". Convert.ToDecimal
        /// then reads them as zero before anything is stored, where an empty string would throw
        /// FormatException.
        /// </summary>
        private string mrpval = "0";
        private string saveval = "0";
        private string DisAmnt1 = "";
        /// <summary>
        /// default(decimal) is 0m, so this and every decimal total below starts at zero without an
        /// explicit literal.
        /// </summary>
        private decimal gettot = default(decimal);
        private decimal cusremain = default(decimal);
        private string serialno = "";
        private int i = 0;
        private string mrpval2 = "0";
        private string saveval2 = "0";
        private string mrp3 = "";
        private int a = 0;
        private int rowIndex = 0;
        private decimal finalqty = default(decimal);
        private string Amount1 = "";
        private string itemid = "";
        private string CGSTAmount = "";
        private string SGSTAmount = "";
        private string IGSTAmount = "";
        private string itemsids = "";
        private string SalesSerialNo = "";
        private decimal getsgsttotal1 = default(decimal);
        private decimal getcgsttotal1 = default(decimal);
        private decimal getcesstotal1 = default(decimal);
        private string days = "";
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
        private decimal taxable0 = default(decimal);
        /// <summary>
        /// IGSTTot starts as "0", the same text that getdetails treats as having no IGST when it
        /// reads a held header.
        /// </summary>
        private string IGSTTot = "0";
        /// <summary>
        /// pg, serialno1 and serialno01 start at 1, while the other int counters in this block
        /// start at 0.
        /// </summary>
        private int pg = 1;
        private int k = 0;
        private int m = 0;
        private int serialno1 = 1;
        private string signal = "";
        private string CusId = "";
        private string Gst = "";
        private string Adress = "";
        private int k1 = 0;
        private int m1 = 0;
        private int serialno01 = 1;
        private string signal1 = "";
        private RectangleF rect1 = new RectangleF(10f, 10f, 200f, 30f);
        private StringFormat format1 = new StringFormat(StringFormatFlags.DirectionRightToLeft);

        /// <summary>
        /// The constructor calls InitializeComponent before it reads or writes any control field
        /// below. Until that call these fields hold null, so no code may touch them earlier.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;
        private PrintDocument printDocument2;
        private PrintPreviewDialog printPreviewDialog2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem deleteToolStripMenuItem1;
        private PrintDocument citizen4INDocument;
        private PrintDocument printDocument3;
        private PrintPreviewDialog printPreviewDialog3;
        private PrintDocument ReturnPrint;
        private PrintDocument ReturnPrint2;
        private System.Windows.Forms.Panel Close_pnl;
        private System.Windows.Forms.CheckBox IGST_Check;
        private System.Windows.Forms.CheckBox English_check;
        private System.Windows.Forms.CheckBox ProdCode_Check;
        private System.Windows.Forms.CheckBox checkBox1;
        private Guna2HtmlLabel guna2HtmlLabel10;
        private Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna2TextBox Contact1_txt;
        private Guna2HtmlLabel guna2HtmlLabel3;
        private Guna2TextBox Address1_txt;
        private Guna2HtmlLabel guna2HtmlLabel1;
        private Guna2TextBox CustomerName1_txt;
        private Guna2HtmlLabel label39;
        private Guna2TextBox CusID1_txt;
        private Guna2HtmlLabel guna2HtmlLabel2;
        private Guna2HtmlLabel Visit1_lbl;
        private Guna2HtmlLabel Point1_lbl;
        private Guna2HtmlLabel guna2HtmlLabel6;
        private Guna2HtmlLabel guna2HtmlLabel5;
        private DateTimePicker dateTimePicker1;
        private Guna2HtmlLabel guna2HtmlLabel4;
        private Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna2HtmlLabel Stock_lbl;
        private Guna2HtmlLabel guna2HtmlLabel12;
        private Guna2HtmlLabel guna2HtmlLabel14;
        private Guna2HtmlLabel guna2HtmlLabel15;
        private Guna2HtmlLabel guna2HtmlLabel16;
        private Guna2HtmlLabel guna2HtmlLabel17;
        private Guna2HtmlLabel guna2HtmlLabel7;
        private Guna2HtmlLabel guna2HtmlLabel11;
        private Guna2GradientButton Add1_btn;
        private Guna2GradientButton Delete1_btn;
        private Guna2HtmlLabel guna2HtmlLabel13;
        private Guna2TextBox DisAmnt1_txt;
        private Guna2TextBox Amount1_txt;
        private Guna2TextBox CurDis_txt;
        private Guna2TextBox ShachetQty_txt;
        private Guna2TextBox UnitPrice1_txt;
        private Guna2HtmlLabel guna2HtmlLabel35;
        private Guna2CustomGradientPanel panel31;
        private Guna2DataGridView PrevBill1_Grid;
        private Guna2HtmlLabel guna2HtmlLabel9;
        private Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private Guna2HtmlLabel guna2HtmlLabel19;
        private Guna2CustomGradientPanel guna2CustomGradientPanel4;
        private Guna2HtmlLabel FinalAmount1_lbl;
        private Guna2CustomGradientPanel guna2CustomGradientPanel5;
        private Guna2TextBox TotalDisAmt1_txt1;
        private Guna2HtmlLabel mrplbl;
        private Guna2HtmlLabel guna2HtmlLabel18;
        private Guna2CustomGradientPanel guna2CustomGradientPanel6;
        private Guna2TextBox NetAmount1_txt;
        private Guna2HtmlLabel guna2HtmlLabel23;
        private Guna2TextBox Discount1_txt;
        private Guna2HtmlLabel guna2HtmlLabel22;
        private Guna2TextBox SubTotal1_txt;
        private Guna2HtmlLabel guna2HtmlLabel20;
        private Guna2HtmlLabel guna2HtmlLabel21;
        private Guna2CustomGradientPanel guna2CustomGradientPanel7;
        private Guna2TextBox Redeem1_txt;
        private Guna2HtmlLabel guna2HtmlLabel24;
        private Guna2TextBox Change_txt;
        private Guna2HtmlLabel guna2HtmlLabel25;
        private Guna2TextBox CustomerAmount_txt;
        private Guna2HtmlLabel guna2HtmlLabel26;
        private Guna2HtmlLabel guna2HtmlLabel27;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.TextBox TimeBill_txt;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox Remaining1_txt;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox Paid1_txt;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox PayNetAmount1_txt;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox Quantity_txt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label Dicount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox PaymentType1_txt;
        private System.Windows.Forms.TextBox Qty1_txt;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.TextBox ModeOfTransport_txt;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox GST_txt;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox State_txt;
        private System.Windows.Forms.TextBox StateCode_txt;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox RoundOff1_txt;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label8;
        private Guna2CustomGradientPanel panel12;
        private Guna2DataGridView dataGridView1;
        private Guna2HtmlLabel guna2HtmlLabel8;
        private Guna2TextBox Item_txt;
        private Guna2DataGridView dataGridView6;
        private Guna2CustomGradientPanel guna2CustomGradientPanel8;
        private Guna2GradientButton Close_btn;
        private Guna2GradientButton Print_btn;
        private Guna2GradientButton Save1_btn;
        private Guna2GradientButton Cancel1_btn;
        private Guna2TextBox ProdId1_txt;
        private System.Windows.Forms.ComboBox ProdName1_txt;
        private PrintDocument printDocument4;
        private Guna2GradientButton guna2GradientButton1;
        private Guna2HtmlLabel label37;
        private Guna2TextBox System_txt;
        private Guna2HtmlLabel label10;
        private Guna2GradientButton BillSerial_btn;
        private Guna2TextBox SerialNo_txt;
        private Guna2HtmlLabel Vat_lbl;
        private Guna2TextBox Vat_txt;
        private Guna2HtmlLabel guna2HtmlLabel28;
        private Guna2TextBox Taxable_txt;
        private Guna2GradientButton Print_txt;
        private Guna2GradientButton gstsetting_btn;
        private Guna2GradientButton printsetting_btn;
        private Guna2GradientButton printinformation;
        private Guna2GradientButton customerR_btn;
        private Guna2GradientButton customeadd_btn;
        private PrintDocument print3inch;
        private PrintDocument print4inch;
        private System.Windows.Forms.Timer timer1;
        private Guna2GradientButton guna2GradientButton3;
        private Guna2HtmlLabel guna2HtmlLabel29;
        private Guna2HtmlLabel guna2HtmlLabel30;
        private Guna2HtmlLabel guna2HtmlLabel31;
        private Guna2TextBox Remaining_txt;
        private Guna2TextBox PaidAmount_txt;
        private Guna2HtmlLabel guna2HtmlLabel32;
        private Guna2HtmlLabel guna2HtmlLabel33;
        private Guna2TextBox Discount_txt;
        private Guna2HtmlLabel guna2HtmlLabel34;
        private Guna2HtmlLabel guna2HtmlLabel36;
        private Guna2TextBox FinalTaxableAmt_txt;
        private Guna2HtmlLabel guna2HtmlLabel37;
        private Guna2HtmlLabel guna2HtmlLabel38;
        private Guna2ComboBox PaymentType_txt;
        private Guna2HtmlLabel guna2HtmlLabel59;
        private Guna2HtmlLabel guna2HtmlLabel39;
        private Guna2HtmlLabel Balance_lbl;
        private PrintDocument A4GstPrint;
        private Guna2TextBox guna2TextBox1;
        private Guna2ComboBox Salestype_txt;
        private Guna2HtmlLabel guna2HtmlLabel40;
        private Guna2CustomGradientPanel Panel9;
        private Guna2GradientButton guna2GradientButton4;
        private Guna2DataGridView dataGridView2;
        private Guna2TextBox pretotalAmount_txt;
        private Guna2HtmlLabel guna2HtmlLabel41;
        private PrintDocument A5Print;
        private System.Windows.Forms.CheckBox ForReturn_check;
        private Guna2GradientButton Tempsave_btn;
        private Guna2GradientButton guna2GradientButton2;
        private Guna2GroupBox guna2GroupBox1;
        private Guna2TextBox NoOfItem1_lbl;
        private Guna2HtmlLabel guna2HtmlLabel42;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox SGST0_txt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox SGST14_txt;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox SGST25_txt;
        private System.Windows.Forms.TextBox SGST9_txt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox SGST6_txt;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox IGST0_txt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox cess1_txt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox IGST28_txt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox IGST5_txt;
        private System.Windows.Forms.TextBox IGST18_txt;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox IGST12_txt;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox CGST0_txt;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox CGST25_txt;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.TextBox CGST6_txt;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.TextBox CGST9_txt;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.TextBox CGST14_txt;
        private System.Windows.Forms.Label igst_lbl;
        private Guna2TextBox TotIgst_txt;
        private System.Windows.Forms.Label label18;
        private Guna2TextBox SGSTTot_txt;
        private System.Windows.Forms.Label label19;
        private Guna2TextBox CGSTTot_txt;
        private DataGridView SaleBill1_Grid;
        private PrintDocument A5NONGSTPRINT;
        private Guna2DataGridView dataGridView7;
        private DataGridViewTextBoxColumn ProductName;
        private DataGridViewTextBoxColumn mrprate;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn box;
        private DataGridViewTextBoxColumn shachet;
        private DataGridViewTextBoxColumn curdis;
        private DataGridViewTextBoxColumn Amount;
        private DataGridViewTextBoxColumn Qty;
        private DataGridViewTextBoxColumn purprice;
        private DataGridViewTextBoxColumn cgstperc;
        private DataGridViewTextBoxColumn cgstamt;
        private DataGridViewTextBoxColumn sgstperc;
        private DataGridViewTextBoxColumn sgstamt;
        private DataGridViewTextBoxColumn taxable;
        private DataGridViewTextBoxColumn cessperc;
        private DataGridViewTextBoxColumn cessamount;
        private DataGridViewTextBoxColumn DisAmnt;
        private DataGridViewTextBoxColumn barcode;

        /// <summary>
        /// Builds the form for one customer, with recno, cusname and contact also serving as lookup
        /// keys when salesstatus is "Tempsales". login is compared with "Admin" exactly and
        /// case-sensitively, so any other text, such as "admin", hides the purchase-price column.
        /// </summary>
        public SalesEntryNew(string login, string role, string username, string recno, string cusname, string contact, string cuscard,string salesstatus)
        {
            // Must come first: every control written below, including those that getdetails fills,
            // is a null field until this call has run.
            InitializeComponent();
            // db() is called on a new DataBase before any query runs. Every command in getdetails
            // is built on the static DataBase.con, not on this local instance.
            DataBase db = new DataBase();
            db.db();
            this.login = login;
            this.role = role;
            this.username = username;
            this.recno = recno;
            this.cusname = cusname;
            this.contact = contact;
            this.cuscard = cuscard;
            this.salesstatus = salesstatus;
            // The customer boxes take the passed values first. For a held sale, getdetails then
            // overwrites them with the stored header's cusname and Contact.
            CustomerName1_txt.Text = cusname;
            Contact1_txt.Text = contact;
            // A new bill starts as cash, as the cleared bill does; a held sale's own payment type
            // replaces it.
            PaymentType_txt.Text = "CASH";
            // An exact, case-sensitive match: only "Tempsales" hides Tempsave_btn and loads the
            // held sale. Any other status, including null, shows the button and skips getdetails.
            if (salesstatus == "Tempsales")
            {
                Tempsave_btn.Visible = false;
                // getdetails runs before getshopinfo and the other setup calls. If any of those
                // calls writes to the same boxes, its value replaces the held one.
                getdetails();
            }
            else
            {
                Tempsave_btn.Visible = true; 
            }
            getshopinfo();
            prevgrid1();
            ProdId1_txt.Focus();
            Print();
            itemcombo();
            system();
            Serialno();
            gststatus();
            // These three defaults are assigned after every setup call, so Discount1_txt,
            // ShachetQty_txt and CurDis_txt end the constructor holding "0", "1" and "0", whether
            // or not a held sale was loaded.
            Discount1_txt.Text = "0";
            ShachetQty_txt.Text = "1";
            CurDis_txt.Text = "0";
            dataGridView7.Visible = false;
            // Of the columns named here, only Price is left editable, so the user can correct a
            // unit price. The other four listed are locked. Columns not named, such as qty, keep
            // whatever ReadOnly setting they already had.
            SaleBill1_Grid.Columns["ProductName"].ReadOnly = true;
            SaleBill1_Grid.Columns["mrprate"].ReadOnly = true;
            SaleBill1_Grid.Columns["Price"].ReadOnly = false;
            SaleBill1_Grid.Columns["curdis"].ReadOnly = true;
            SaleBill1_Grid.Columns["Amount"].ReadOnly = true;
            // This 200 replaces the 300 that getdetails sets for each held line, because the
            // constructor sets it after getdetails has returned.
            SaleBill1_Grid.Columns["ProductName"].Width = 200;
            // Any login other than exactly "Admin" hides the purchase-price column. The cells are
            // still filled by getdetails; they are just not shown.
            if (login != "Admin")
            {
                SaleBill1_Grid.Columns["purprice"].Visible = false;
            }
            panel12.Visible = false;
            dataGridView6.Visible = false;
            English_check.Checked = true;
            // Sale type is set to Retail here for a new sale, or when a held sale loaded none, so
            // the sale type stored with a held sale survives the load.
            if (salesstatus != "Tempsales" || string.IsNullOrEmpty(Salestype_txt.Text))
            {
                Salestype_txt.Text = "Retail";
            }
            // The time is taken once, when the form is built. ToLongTimeString uses the current
            // culture's long time pattern; under en-US, for example, 15:45:10 becomes "3:45:10
            // PM".
            DateTime time = DateTime.Now;
            string currt = time.ToLongTimeString();
            TimeBill_txt.Text = currt.ToString();
            instance();
        }
      
        /// <summary>
        /// Loads a held sale in three reads. The header row is matched on recno, cusname and
        /// contact. The customer record is matched on the card number from that header. Each held
        /// line is matched on recno and cusname. If no header row matches, the form is left
        /// unchanged. A null key is sent as DBNull, and an = comparison against NULL matches no row
        /// under SQL's default null handling.
        /// </summary>
        private void getdetails()
        {
            string str4 = "select * from TempSalesRound_tbl where serialno=@serialno and cusname=@cusname and Contact = @contact";
            SqlCommand cmd4 = new SqlCommand(str4, DataBase.con);
            cmd4.Parameters.AddWithValue("@serialno", (object)recno ?? DBNull.Value);
            cmd4.Parameters.AddWithValue("@cusname", (object)cusname ?? DBNull.Value);
            cmd4.Parameters.AddWithValue("@contact", (object)contact ?? DBNull.Value);
            SqlDataReader sdr4 = cmd4.ExecuteReader();
            // Only the first matching header row is read. Further rows with the same three keys
            // are ignored.
            if (sdr4.Read())
            {
                CustomerName1_txt.Text = sdr4["cusname"].ToString();
                CusID1_txt.Text = sdr4["cuscard"].ToString();
                Contact1_txt.Text = sdr4["Contact"].ToString();

                // The lookup uses the card number just read from the header, not the cuscard
                // passed to the constructor. If no customer row matches, the address, visits and
                // points boxes keep whatever they held.
                string str5 = "select * from CustomerDetails_tbl where cusid =@cusid";
                SqlCommand cmd5 = new SqlCommand(str5, DataBase.con);
                cmd5.Parameters.AddWithValue("@cusid", CusID1_txt.Text);
                SqlDataReader sdr5 = cmd5.ExecuteReader();
                if (sdr5.Read())
                {
                    Address1_txt.Text = sdr5["address"].ToString();
                    Visit1_lbl.Text = sdr5["visits"].ToString();
                    Point1_lbl.Text = sdr5["points"].ToString();
                    dataGridView7.Visible = false;
                }
                dateTimePicker1.Text = sdr4["dt"].ToString();
                PaymentType_txt.Text = sdr4["cashtype"].ToString();
                Salestype_txt.Text = sdr4["salestype"].ToString();
                State_txt.Text = sdr4["state"].ToString();
                StateCode_txt.Text = sdr4["statecode"].ToString();
                GST_txt.Text = sdr4["gstno"].ToString();
                ModeOfTransport_txt.Text = sdr4["transport"].ToString();
                NoOfItem1_lbl.Text = sdr4["itemcount"].ToString();
                // Unlike each line value below, finalamount and taxable are parsed without an
                // empty-string default, so the header row must hold numbers there. For example, a
                // finalamount of 1234.5 shows as 1234.50 in all four total boxes, and a taxable of
                // 980 shows as 980.00 in both taxable boxes.
                string round = sdr4["finalamount"].ToString();
                pretotalAmount_txt.Text = Convert.ToDecimal(round).ToString("0.00");              
                FinalAmount1_lbl.Text = Convert.ToDecimal(round).ToString("0.00");
                Balance_lbl.Text = Convert.ToDecimal(round).ToString("0.00");
                SubTotal1_txt.Text = Convert.ToDecimal(round).ToString("0.00");
                string a1 = sdr4["taxable"].ToString();
                NetAmount1_txt.Text=Convert.ToDecimal(a1).ToString("0.00");
                FinalTaxableAmt_txt.Text = Convert.ToDecimal(a1).ToString("0.00");
                // paid and remaining are copied as stored, without the "0.00" formatting that the
                // totals above get.
                PaidAmount_txt.Text =sdr4["paid"].ToString();
                Remaining_txt.Text = sdr4["remaining"].ToString();
                string a = sdr4["totigst"].ToString();
                // The IGST total, as the saved bill's loader in SalesEdit fills it.
                TotIgst_txt.Text = a;
                // Only the exact text "0" leaves IGST_Check cleared. Any other text, such as
                // "0.00" or an empty value from a NULL column, sets it.
                if (a == "0")
                {
                    IGST_Check.Checked = false;
                }
                else
                {
                    IGST_Check.Checked = true;
                }
                // Held lines are filtered on serialno and cusname only, not on contact. Lines for
                // the same serial and name therefore load even if they were saved under another
                // contact.
                string str6 = "select * from TempSalesDetails_tbl where serialno=@serialno and cusname=@cusname";
                SqlCommand cmd6 = new SqlCommand(str6, DataBase.con);
                cmd6.Parameters.AddWithValue("@serialno", (object)recno ?? DBNull.Value);
                cmd6.Parameters.AddWithValue("@cusname", (object)cusname ?? DBNull.Value);
                SqlDataReader sdr6 = cmd6.ExecuteReader();
                while (sdr6.Read())
                {
                    // Rows.Add() appends one empty row and returns its index. Every cell write for
                    // this line uses that index n.
                    int n = SaleBill1_Grid.Rows.Add();

                    SaleBill1_Grid.Rows[n].Cells["ProductName"].Value = sdr6["prodname"].ToString();
                    SaleBill1_Grid.Columns["ProductName"].Width = 300;

                    // id keeps the product code for the StockMng_tbl lookup below, where it is
                    // matched against the barcode column.
                    string id = sdr6["prodid"].ToString();
                    SaleBill1_Grid.Rows[n].Cells["barcode"].Value = sdr6["prodid"].ToString();
                    
                    // Each empty column value below is replaced with "0" before use, so
                    // Convert.ToDecimal never receives "". A NULL column also reads as "" here,
                    // because DBNull.ToString() returns an empty string.
                    string v = sdr6["mrp"].ToString();
                    if (v == "")
                    {
                        v = "0";

                    }
                    // mrp is reformatted to two decimal places, so 45 becomes 45.00. The price,
                    // qty, curdis and percentage values below go into their cells as raw text,
                    // without formatting.
                    SaleBill1_Grid.Rows[n].Cells["mrprate"].Value = Convert.ToDecimal(v).ToString("0.00");
                    string v1 = sdr6["unitprc"].ToString();
                    if (v1 == "")
                    {
                        v1 = "0";

                    }
                    SaleBill1_Grid.Rows[n].Cells["price"].Value = v1;

                    string x = sdr6["qty"].ToString();
                    if (x == "")
                    {
                        x = "0";

                    }
                    SaleBill1_Grid.Rows[n].Cells["qty"].Value = x;

                    string x1 = sdr6["curdis"].ToString();
                    if (x1 == "")
                    {
                        x1 = "0";

                    }
                    SaleBill1_Grid.Rows[n].Cells["curdis"].Value = x1;
                    string y = sdr6["cgstperc"].ToString();
                    if (y == "")
                    {
                        y = "0";

                    }
                    SaleBill1_Grid.Rows[n].Cells["cgstperc"].Value = y;
                    string z = sdr6["sgstperc"].ToString();
                    if (z == "")
                    {
                        z = "0";

                    }
                    SaleBill1_Grid.Rows[n].Cells["sgstperc"].Value = z;
                    string w = sdr6["cessperc"].ToString();
                    if (w == "")
                    {
                        w = "0";

                    }
                    SaleBill1_Grid.Rows[n].Cells["cessperc"].Value = w;

                    string m = sdr6["cgstamount"].ToString();
                    if (m == "")
                    {
                        m = "0";

                    }
                    // The CGST and SGST amounts keep three decimal places, so 4.5 becomes 4.500.
                    // The cess, taxable and amount values below are shown with two.
                    SaleBill1_Grid.Rows[n].Cells["cgstamount"].Value = Convert.ToDecimal(m).ToString("0.000");

                    string n1 = sdr6["sgstamount"].ToString();
                    if (n1 == "")
                    {
                        n1 = "0";

                    }
                    SaleBill1_Grid.Rows[n].Cells["sgstamount"].Value = Convert.ToDecimal(n1).ToString("0.000");
                    string p1 = sdr6["cessamount"].ToString();
                    if (p1 == "")
                    {
                        p1 = "0";

                    }
                    SaleBill1_Grid.Rows[n].Cells["cessamount"].Value = Convert.ToDecimal(p1).ToString("0.00");
                    string q1 = sdr6["taxable"].ToString();
                    if (q1 == "")
                    {
                        q1 = "0";

                    }
                    SaleBill1_Grid.Rows[n].Cells["taxable"].Value = Convert.ToDecimal(q1).ToString("0.00");
                    string r1 = sdr6["amount"].ToString();
                    if (r1 == "")
                    {
                        r1 = "0";

                    }
                    SaleBill1_Grid.Rows[n].Cells["amount"].Value = Convert.ToDecimal(r1).ToString("0.00");
                    // Held lines carry no box or shachet counts, so both cells start at 0.
                    SaleBill1_Grid.Rows[n].Cells["box"].Value = 0;
                    SaleBill1_Grid.Rows[n].Cells["shachet"].Value = 0;

                    // One stock lookup is made per line. If the barcode has no stock row, the
                    // purprice cell stays empty.
                    string str13 = "select puramount from StockMng_tbl where barcode=@barcode";
                    SqlCommand cmd13 = new SqlCommand(str13, DataBase.con);
                    cmd13.Parameters.AddWithValue("@barcode", id);
                    SqlDataReader sdr13 = cmd13.ExecuteReader();
                    if (sdr13.Read())
                    {
                        string pur = sdr13[0].ToString();
                        // The cost shown is the stock puramount plus z, y and w percent of it.
                        // Here z, y and w are this line's SGST, CGST and cess percentages read
                        // above. For a puramount of 100 at 9, 9 and 1 percent: 100 + 9 + 9 + 1 =
                        // 119.00. puramount itself has no empty default, so the stock row must
                        // hold a number there.
                        decimal pur1 = Convert.ToDecimal(pur) * Convert.ToDecimal(z);
                        decimal pur2 = pur1 / 100;
                        decimal b1 = Convert.ToDecimal(pur) * Convert.ToDecimal(y);
                        decimal b2 = b1 / 100;
                        decimal c1 = Convert.ToDecimal(pur) * Convert.ToDecimal(w);
                        decimal c2 = c1 / 100;
                        decimal ans = Convert.ToDecimal(pur) + pur2 + b2 + c2;
                        SaleBill1_Grid.Rows[n].Cells["purprice"].Value = ans.ToString("0.00");
                    }
                    // The stock reader is closed on every pass, and a new one is opened for each
                    // following line.
                    sdr13.Close();
                    // The line discount gets the same "0" default as the other values, but it is
                    // stored as raw text without decimal formatting.
                    string disc1 = sdr6["disamnt"].ToString();
                    if(disc1=="")
                    {
                        disc1 = "0";
                    }
                    SaleBill1_Grid.Rows[n].Cells["DisAmnt"].Value = disc1;
                }
                // The per-rate and CGST/SGST total boxes, which the save and the bill pages read,
                // are worked out from the held lines.
                CGSTCAL();

                // Focus goes to the product id box once the held lines are in. The constructor
                // also focuses this box after its setup calls.
                ProdId1_txt.Focus();
            }
        }
    }
}
