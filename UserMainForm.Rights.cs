/*
 * Loads the current user's menu permissions from UserManagement_tbl and drives the main form's
 * header panels. usermanagement checks each menu in turn for any row matching the role and
 * username fields. When a menu row exists, it reads the status text of each submenu into a form
 * field; when none exists, it hides that menu's button, except for Report and Config, which have
 * no hiding branch. Every query runs on the shared DataBase.con, so role and username must be set
 * and the connection open before the call. The click handlers show the four header panels one at a
 * time, and the refresh handler reruns a fixed series of loaders and then closes all four panels.
 */
using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using System;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.IO;

namespace SalesShop
{
    public partial class UserMainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs one menu-level query and then, inside a menu that was found, one query per submenu.
        /// It covers nine menus in this order: Setting, Purchase, ledger, Sales, Add Stock, Report,
        /// DaySheet, Graph, Config. A status field is assigned only when its submenu row is found,
        /// so a missing row leaves the field at whatever value it held before the call, and a
        /// second call never clears values set by the first. Its results are the status fields and
        /// the visibility of six menu buttons.
        /// </summary>
        private void usermanagement()
        {
            // The menu-level query is only an existence check. Read() returning true means at
            // least one row for this role, username and menu exists, and no column of that row is
            // read. With several matching rows only the first is fetched, which is enough for the
            // check.
            string str11 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' ";
            SqlCommand sqlCommand11 = new SqlCommand(str11, DataBase.con);
            // A null role or username is replaced by an empty string before binding. A parameter
            // added with a null value has no value to send, and ExecuteReader would fail for a
            // missing parameter. The values go to the server as parameters, never joined into the
            // SQL text.
            sqlCommand11.Parameters.AddWithValue("@role", role ?? "");
            sqlCommand11.Parameters.AddWithValue("@username", username ?? "");
            // Each module's reader stays open while its sub-menu commands run on the same
            // DataBase.con, which ADO.NET allows only when that connection has multiple active
            // result sets enabled. Every reader is closed once its block is done.
            SqlDataReader sqlDataReader11 = sqlCommand11.ExecuteReader();
            // Example: a user has a row for menu='Setting', submenu='Gst Details' but no 'Print
            // Details' row. The check here succeeds, gstdetails is set, printdetails keeps its
            // earlier value and Setting_btn stays visible. With no Setting row at all, none of the
            // ten Setting submenus is queried and the else branch hides Setting_btn.
            if (sqlDataReader11.Read())
            {
                // Each submenu query repeats the role, username and menu filters and adds the
                // submenu text, so a row with the same submenu text under another menu is never
                // picked up here.
                string str12 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu='Print Details' ";
                // A new SqlCommand is built per submenu rather than reusing one with a changed
                // CommandText. Each command carries its own pair of parameters, which is why both
                // are added again every time.
                SqlCommand sqlCommand12 = new SqlCommand(str12, DataBase.con);
                sqlCommand12.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand12.Parameters.AddWithValue("@username", username ?? "");
                // This reader opens while sqlDataReader11 is still open on the same connection.
                // The nested reader is closed before the next submenu command executes, so at most
                // two readers from this method are open at once.
                SqlDataReader sqlDataReader12 = sqlCommand12.ExecuteReader();
                // Only the first matching row is read. If duplicate rows exist for the same role,
                // username, menu and submenu, the row the server returns first decides the status,
                // since the query has no ORDER BY.
                if (sqlDataReader12.Read())
                {
                    // The status column goes through ToString(), so a database NULL becomes an
                    // empty string rather than null, and a non-string column becomes its text
                    // form. The field therefore always holds text, never a typed flag.
                    printdetails = sqlDataReader12["status"].ToString();
                }
                // Closing the submenu reader before building the next command keeps the connection
                // to one nested reader under the open Setting reader.
                sqlDataReader12.Close();
                string str13 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu='Gst Details' ";
                SqlCommand sqlCommand13 = new SqlCommand(str13, DataBase.con);
                sqlCommand13.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand13.Parameters.AddWithValue("@username", username ?? "");
                // Same shape as Print Details: a found row sets gstdetails from its status, and a
                // missing row leaves gstdetails untouched.
                SqlDataReader sqlDataReader13 = sqlCommand13.ExecuteReader();
                if (sqlDataReader13.Read())
                {
                    gstdetails = sqlDataReader13["status"].ToString();
                }
                sqlDataReader13.Close();
                string str14 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu='Print Adjustments' ";
                SqlCommand sqlCommand14 = new SqlCommand(str14, DataBase.con);
                sqlCommand14.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand14.Parameters.AddWithValue("@username", username ?? "");
                // The 'Print Adjustments' row is the one that fills PrintAdjusment. The submenu
                // text in the query and the field name differ, so searching by one will not find
                // the other.
                SqlDataReader sqlDataReader14 = sqlCommand14.ExecuteReader();
                if (sqlDataReader14.Read())
                {
                    PrintAdjusment = sqlDataReader14["status"].ToString();
                }
                sqlDataReader14.Close();
                // The 'Payment Details' submenu fills the field payment. These text-to-field
                // pairings are fixed only by these blocks, so renaming a submenu in the table
                // means editing the matching string here.
                string str15 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu='Payment Details' ";
                SqlCommand sqlCommand15 = new SqlCommand(str15, DataBase.con);
                sqlCommand15.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand15.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader15 = sqlCommand15.ExecuteReader();
                if (sqlDataReader15.Read())
                {
                    payment = sqlDataReader15["status"].ToString();
                }
                sqlDataReader15.Close();
                // 'Login Details' fills logindetails. Like the other filters, this literal must
                // match the stored submenu text, spaces included, for the row to be found.
                string str16 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu='Login Details' ";
                SqlCommand sqlCommand16 = new SqlCommand(str16, DataBase.con);
                sqlCommand16.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand16.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader16 = sqlCommand16.ExecuteReader();
                if (sqlDataReader16.Read())
                {
                    logindetails = sqlDataReader16["status"].ToString();
                }
                sqlDataReader16.Close();
                // 'System Setup' fills systemsetup. With no such row, systemsetup is not assigned
                // even though the Setting menu itself was found.
                string str17 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu='System Setup' ";
                SqlCommand sqlCommand17 = new SqlCommand(str17, DataBase.con);
                sqlCommand17.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand17.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader17 = sqlCommand17.ExecuteReader();
                if (sqlDataReader17.Read())
                {
                    systemsetup = sqlDataReader17["status"].ToString();
                }
                sqlDataReader17.Close();
                // 'WhatsApp Connection' fills whatsapp. A row stored under a different spelling
                // would not be found, and whatsapp would stay at its previous value.
                string str18 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu='WhatsApp Connection' ";
                SqlCommand sqlCommand18 = new SqlCommand(str18, DataBase.con);
                sqlCommand18.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand18.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader18 = sqlCommand18.ExecuteReader();
                if (sqlDataReader18.Read())
                {
                    whatsapp = sqlDataReader18["status"].ToString();
                }
                sqlDataReader18.Close();
                // 'Backup Path' fills backup. Order among these Setting submenus does not matter
                // to the results, since each block writes only its own field.
                string str19 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu='Backup Path' ";
                SqlCommand sqlCommand19 = new SqlCommand(str19, DataBase.con);
                sqlCommand19.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand19.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader19 = sqlCommand19.ExecuteReader();
                if (sqlDataReader19.Read())
                {
                    backup = sqlDataReader19["status"].ToString();
                }
                sqlDataReader19.Close();
                // 'Migration' fills migration. It is a separate query and a separate reader,
                // closed before the next block.
                string str20 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu='Migration' ";
                SqlCommand sqlCommand20 = new SqlCommand(str20, DataBase.con);
                sqlCommand20.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand20.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader20 = sqlCommand20.ExecuteReader();
                if (sqlDataReader20.Read())
                {
                    migration = sqlDataReader20["status"].ToString();
                }
                sqlDataReader20.Close();
                // This is the last of the ten Setting submenus. The outer Setting reader is closed
                // after the if/else, whether or not the menu row was found.
                string str21 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu='BarcodeGen Settings' ";
                SqlCommand sqlCommand21 = new SqlCommand(str21, DataBase.con);
                sqlCommand21.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand21.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader21 = sqlCommand21.ExecuteReader();
                if (sqlDataReader21.Read())
                {
                    Barcodegen = sqlDataReader21["status"].ToString();
                }
                sqlDataReader21.Close();
            }
            else
            {
                ((Control)Setting_btn).Visible = false;
            }
            // The Setting reader is closed after both branches, so the Purchase query that follows
            // starts with no reader from this method left open.
            sqlDataReader11.Close();
            // Purchase follows the same two-level shape: an existence check on menu='Purchase',
            // then four submenu queries.
            string str1 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Purchase' ";
            SqlCommand sqlCommand1 = new SqlCommand(str1, DataBase.con);
            sqlCommand1.Parameters.AddWithValue("@role", role ?? "");
            sqlCommand1.Parameters.AddWithValue("@username", username ?? "");
            SqlDataReader sqlDataReader1 = sqlCommand1.ExecuteReader();
            // With no Purchase row, Purchase_btn is hidden and purchaseentry, purchasedit, purpay
            // and purreturn are all left unassigned.
            if (sqlDataReader1.Read())
            {
                // 'PurchaseEntry' is written without a space, unlike most Setting submenus. The
                // literal must match the stored text as it stands.
                string str2 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Purchase' and submenu='PurchaseEntry' ";
                SqlCommand sqlCommand2 = new SqlCommand(str2, DataBase.con);
                sqlCommand2.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand2.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader2 = sqlCommand2.ExecuteReader();
                if (sqlDataReader2.Read())
                {
                    purchaseentry = sqlDataReader2["status"].ToString();
                }
                sqlDataReader2.Close();
                // 'PurchaseEdit' fills purchasedit. This field is assigned only on a found row, so
                // its value before the first call is whatever the field was initialised with
                // elsewhere.
                string str3 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Purchase' and submenu='PurchaseEdit' ";
                SqlCommand sqlCommand3 = new SqlCommand(str3, DataBase.con);
                sqlCommand3.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand3.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader3 = sqlCommand3.ExecuteReader();
                if (sqlDataReader3.Read())
                {
                    purchasedit = sqlDataReader3["status"].ToString();
                }
                sqlDataReader3.Close();
                // 'PurchasePayment' fills purpay.
                string str4 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Purchase' and submenu='PurchasePayment' ";
                SqlCommand sqlCommand4 = new SqlCommand(str4, DataBase.con);
                sqlCommand4.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand4.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader4 = sqlCommand4.ExecuteReader();
                if (sqlDataReader4.Read())
                {
                    purpay = sqlDataReader4["status"].ToString();
                }
                sqlDataReader4.Close();
                // The Purchase menu's 'PurchaseReturn' submenu fills purreturn. The Report menu's
                // 'Purchase Return' submenu fills the separately named PurReturn, so the two are
                // independent permissions.
                string str5 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Purchase' and submenu='PurchaseReturn' ";
                SqlCommand sqlCommand5 = new SqlCommand(str5, DataBase.con);
                sqlCommand5.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand5.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader5 = sqlCommand5.ExecuteReader();
                if (sqlDataReader5.Read())
                {
                    purreturn = sqlDataReader5["status"].ToString();
                }
                sqlDataReader5.Close();
            }
            else
            {
                ((Control)Purchase_btn).Visible = false;
            }
            // Closed after both branches, as with every menu reader in this method.
            sqlDataReader1.Close();
            // The ledger menu text is written in lowercase in this check and in all four of its
            // submenu queries. Rows must match that spelling under the database's own comparison
            // rules.
            string str6 = "select * from UserManagement_tbl where role=@role and username=@username and menu='ledger' ";
            SqlCommand sqlCommand6 = new SqlCommand(str6, DataBase.con);
            sqlCommand6.Parameters.AddWithValue("@role", role ?? "");
            sqlCommand6.Parameters.AddWithValue("@username", username ?? "");
            SqlDataReader sqlDataReader6 = sqlCommand6.ExecuteReader();
            // A missing ledger row hides LedgerReport_btn. Otherwise the four ledger submenus
            // below are read one by one.
            if (sqlDataReader6.Read())
            {
                // 'Purchase Ledger' fills PurchaseLedger.
                string str7 = "select * from UserManagement_tbl where role=@role and username=@username and menu='ledger' and submenu='Purchase Ledger' ";
                SqlCommand sqlCommand7 = new SqlCommand(str7, DataBase.con);
                sqlCommand7.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand7.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader7 = sqlCommand7.ExecuteReader();
                if (sqlDataReader7.Read())
                {
                    PurchaseLedger = sqlDataReader7["status"].ToString();
                }
                sqlDataReader7.Close();
                // 'Supplier Overall Ledger' fills supplieroverall.
                string str8 = "select * from UserManagement_tbl where role=@role and username=@username and menu='ledger' and submenu='Supplier Overall Ledger' ";
                SqlCommand sqlCommand8 = new SqlCommand(str8, DataBase.con);
                sqlCommand8.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand8.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader8 = sqlCommand8.ExecuteReader();
                if (sqlDataReader8.Read())
                {
                    supplieroverall = sqlDataReader8["status"].ToString();
                }
                sqlDataReader8.Close();
                // 'Sales Ledger' fills salesledger.
                string str9 = "select * from UserManagement_tbl where role=@role and username=@username and menu='ledger' and submenu='Sales Ledger' ";
                SqlCommand sqlCommand9 = new SqlCommand(str9, DataBase.con);
                sqlCommand9.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand9.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader9 = sqlCommand9.ExecuteReader();
                if (sqlDataReader9.Read())
                {
                    salesledger = sqlDataReader9["status"].ToString();
                }
                sqlDataReader9.Close();
                // 'OverAll Ledger' fills overallledger. Its mixed capitals are part of the literal
                // the row must match.
                string str10 = "select * from UserManagement_tbl where role=@role and username=@username and menu='ledger' and submenu='OverAll Ledger' ";
                SqlCommand sqlCommand10 = new SqlCommand(str10, DataBase.con);
                sqlCommand10.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand10.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader10 = sqlCommand10.ExecuteReader();
                if (sqlDataReader10.Read())
                {
                    overallledger = sqlDataReader10["status"].ToString();
                }
                sqlDataReader10.Close();
            }
            else
            {
                ((Control)LedgerReport_btn).Visible = false;
            }
            sqlDataReader6.Close();
            // The Sales menu check decides only whether Sales_btn stays visible. The four submenu
            // fields below are read only when it succeeds.
            string str22 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Sales' ";
            SqlCommand sqlCommand22 = new SqlCommand(str22, DataBase.con);
            sqlCommand22.Parameters.AddWithValue("@role", role ?? "");
            sqlCommand22.Parameters.AddWithValue("@username", username ?? "");
            SqlDataReader sqlDataReader22 = sqlCommand22.ExecuteReader();
            if (sqlDataReader22.Read())
            {
                // 'SalesEntry' fills salesstatus, so the field name follows neither the submenu
                // nor the menu text.
                string str23 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Sales' and submenu='SalesEntry' ";
                SqlCommand sqlCommand23 = new SqlCommand(str23, DataBase.con);
                sqlCommand23.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand23.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader23 = sqlCommand23.ExecuteReader();
                if (sqlDataReader23.Read())
                {
                    salesstatus = sqlDataReader23["status"].ToString();
                }
                sqlDataReader23.Close();
                // 'SalesEdit' fills Seditstatus.
                string str24 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Sales' and submenu='SalesEdit' ";
                SqlCommand sqlCommand24 = new SqlCommand(str24, DataBase.con);
                sqlCommand24.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand24.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader24 = sqlCommand24.ExecuteReader();
                if (sqlDataReader24.Read())
                {
                    Seditstatus = sqlDataReader24["status"].ToString();
                }
                sqlDataReader24.Close();
                // 'SalesPayment' fills spaystatus.
                string str25 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Sales' and submenu='SalesPayment' ";
                SqlCommand sqlCommand25 = new SqlCommand(str25, DataBase.con);
                sqlCommand25.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand25.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader25 = sqlCommand25.ExecuteReader();
                if (sqlDataReader25.Read())
                {
                    spaystatus = sqlDataReader25["status"].ToString();
                }
                sqlDataReader25.Close();
                // 'TempSales' fills stempstatus, the last Sales submenu before the Sales reader is
                // closed.
                string str26 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Sales' and submenu='TempSales' ";
                SqlCommand sqlCommand26 = new SqlCommand(str26, DataBase.con);
                sqlCommand26.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand26.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader26 = sqlCommand26.ExecuteReader();
                if (sqlDataReader26.Read())
                {
                    stempstatus = sqlDataReader26["status"].ToString();
                }
                sqlDataReader26.Close();
            }
            else
            {
                ((Control)Sales_btn).Visible = false;
            }
            sqlDataReader22.Close();
            // Add Stock has a single submenu with the same text as the menu. Example: a user whose
            // only Add Stock row has submenu='Add Stock' passes both checks, keeps AddStock_btn
            // visible and gets AddStock set. A user with an Add Stock row under some other submenu
            // keeps the button visible, but AddStock is not assigned.
            string str27 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Add Stock' ";
            SqlCommand sqlCommand27 = new SqlCommand(str27, DataBase.con);
            sqlCommand27.Parameters.AddWithValue("@role", role ?? "");
            sqlCommand27.Parameters.AddWithValue("@username", username ?? "");
            SqlDataReader sqlDataReader27 = sqlCommand27.ExecuteReader();
            if (sqlDataReader27.Read())
            {
                // Both menu and submenu are 'Add Stock' here. The Report menu's 'Add Stock'
                // submenu further down is kept apart by its menu='Report' filter.
                string str28 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Add Stock' and submenu='Add Stock' ";
                SqlCommand sqlCommand28 = new SqlCommand(str28, DataBase.con);
                sqlCommand28.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand28.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader28 = sqlCommand28.ExecuteReader();
                if (sqlDataReader28.Read())
                {
                    AddStock = sqlDataReader28["status"].ToString();
                }
                sqlDataReader28.Close();
            }
            else
            {
                ((Control)AddStock_btn).Visible = false;
            }
            sqlDataReader27.Close();
            // Report has fifteen submenus and no else branch. With no Report row, no button is
            // hidden and the fifteen report fields simply keep their earlier values.
            string str29 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' ";
            SqlCommand sqlCommand29 = new SqlCommand(str29, DataBase.con);
            sqlCommand29.Parameters.AddWithValue("@role", role ?? "");
            sqlCommand29.Parameters.AddWithValue("@username", username ?? "");
            SqlDataReader sqlDataReader29 = sqlCommand29.ExecuteReader();
            // Unlike Setting, Purchase, ledger, Sales, Add Stock, DaySheet and Graph, a failed
            // check here changes no control's visibility.
            if (sqlDataReader29.Read())
            {
                // 'Agentwise Purchase' fills agentpur.
                string str30 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Agentwise Purchase' ";
                SqlCommand sqlCommand30 = new SqlCommand(str30, DataBase.con);
                sqlCommand30.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand30.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader30 = sqlCommand30.ExecuteReader();
                if (sqlDataReader30.Read())
                {
                    agentpur = sqlDataReader30["status"].ToString();
                }
                sqlDataReader30.Close();
                // 'Datewise Purchase' fills datepur.
                string str31 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Datewise Purchase' ";
                SqlCommand sqlCommand31 = new SqlCommand(str31, DataBase.con);
                sqlCommand31.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand31.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader31 = sqlCommand31.ExecuteReader();
                if (sqlDataReader31.Read())
                {
                    datepur = sqlDataReader31["status"].ToString();
                }
                sqlDataReader31.Close();
                // 'Datewise Sales' fills datesales.
                string str32 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Datewise Sales' ";
                SqlCommand sqlCommand32 = new SqlCommand(str32, DataBase.con);
                sqlCommand32.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand32.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader32 = sqlCommand32.ExecuteReader();
                if (sqlDataReader32.Read())
                {
                    datesales = sqlDataReader32["status"].ToString();
                }
                sqlDataReader32.Close();
                // 'Categorywise Sales' fills salescat.
                string str33 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Categorywise Sales' ";
                SqlCommand sqlCommand33 = new SqlCommand(str33, DataBase.con);
                sqlCommand33.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand33.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader33 = sqlCommand33.ExecuteReader();
                if (sqlDataReader33.Read())
                {
                    salescat = sqlDataReader33["status"].ToString();
                }
                sqlDataReader33.Close();
                // 'productwise Sales' starts in lowercase, and that spelling is what the query
                // sends. It fills salespro.
                string str34 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='productwise Sales' ";
                SqlCommand sqlCommand34 = new SqlCommand(str34, DataBase.con);
                sqlCommand34.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand34.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader34 = sqlCommand34.ExecuteReader();
                if (sqlDataReader34.Read())
                {
                    salespro = sqlDataReader34["status"].ToString();
                }
                sqlDataReader34.Close();
                // This block sets ProductDetail from the 'productwise Details' row. Apart from its
                // variable names, it follows the same pattern as its neighbours.
                string str1_pd = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='productwise Details' ";
                SqlCommand sqlCommand1_pd = new SqlCommand(str1_pd, DataBase.con);
                sqlCommand1_pd.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand1_pd.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader1_pd = sqlCommand1_pd.ExecuteReader();
                if (sqlDataReader1_pd.Read())
                {
                    ProductDetail = sqlDataReader1_pd["status"].ToString();
                }
                sqlDataReader1_pd.Close();
                // This 'Add Stock' is the Report-menu submenu. It sets addstockreport, independent
                // of the AddStock field filled under the Add Stock menu.
                string str35 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Add Stock' ";
                SqlCommand sqlCommand35 = new SqlCommand(str35, DataBase.con);
                sqlCommand35.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand35.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader35 = sqlCommand35.ExecuteReader();
                if (sqlDataReader35.Read())
                {
                    addstockreport = sqlDataReader35["status"].ToString();
                }
                sqlDataReader35.Close();
                // 'BarcodeView' fills barcode. This is separate from the Setting submenu
                // 'BarcodeGen Settings', which fills Barcodegen.
                string str36 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='BarcodeView' ";
                SqlCommand sqlCommand36 = new SqlCommand(str36, DataBase.con);
                sqlCommand36.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand36.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader36 = sqlCommand36.ExecuteReader();
                if (sqlDataReader36.Read())
                {
                    barcode = sqlDataReader36["status"].ToString();
                }
                sqlDataReader36.Close();
                // 'Non-Sales Product' fills nonsales. The hyphen is part of the match.
                string str37 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Non-Sales Product' ";
                SqlCommand sqlCommand37 = new SqlCommand(str37, DataBase.con);
                sqlCommand37.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand37.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader37 = sqlCommand37.ExecuteReader();
                if (sqlDataReader37.Read())
                {
                    nonsales = sqlDataReader37["status"].ToString();
                }
                sqlDataReader37.Close();
                // 'Low Stock' fills lowstock.
                string str38 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Low Stock' ";
                SqlCommand sqlCommand38 = new SqlCommand(str38, DataBase.con);
                sqlCommand38.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand38.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader38 = sqlCommand38.ExecuteReader();
                if (sqlDataReader38.Read())
                {
                    lowstock = sqlDataReader38["status"].ToString();
                }
                sqlDataReader38.Close();
                // 'Stock Report' fills stockreport.
                string str39 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Stock Report' ";
                SqlCommand sqlCommand39 = new SqlCommand(str39, DataBase.con);
                sqlCommand39.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand39.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader39 = sqlCommand39.ExecuteReader();
                if (sqlDataReader39.Read())
                {
                    stockreport = sqlDataReader39["status"].ToString();
                }
                sqlDataReader39.Close();
                // 'DaySheet' here is a Report submenu that sets daysheetreport. The DaySheet menu
                // queried after this block is a separate menu with its own button and submenus.
                string str40 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='DaySheet' ";
                SqlCommand sqlCommand40 = new SqlCommand(str40, DataBase.con);
                sqlCommand40.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand40.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader40 = sqlCommand40.ExecuteReader();
                if (sqlDataReader40.Read())
                {
                    daysheetreport = sqlDataReader40["status"].ToString();
                }
                sqlDataReader40.Close();
                // 'PurchaseAuditing Report' fills puraud.
                string str41 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='PurchaseAuditing Report' ";
                SqlCommand sqlCommand41 = new SqlCommand(str41, DataBase.con);
                sqlCommand41.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand41.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader41 = sqlCommand41.ExecuteReader();
                if (sqlDataReader41.Read())
                {
                    puraud = sqlDataReader41["status"].ToString();
                }
                sqlDataReader41.Close();
                // 'SalesAuditing Report' fills salesAud.
                string str42 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='SalesAuditing Report' ";
                SqlCommand sqlCommand42 = new SqlCommand(str42, DataBase.con);
                sqlCommand42.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand42.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader42 = sqlCommand42.ExecuteReader();
                if (sqlDataReader42.Read())
                {
                    salesAud = sqlDataReader42["status"].ToString();
                }
                sqlDataReader42.Close();
                // 'Purchase Return' under Report fills PurReturn. It is the fifteenth and last
                // Report submenu.
                string str43 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu='Purchase Return' ";
                SqlCommand sqlCommand43 = new SqlCommand(str43, DataBase.con);
                sqlCommand43.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand43.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader43 = sqlCommand43.ExecuteReader();
                if (sqlDataReader43.Read())
                {
                    PurReturn = sqlDataReader43["status"].ToString();
                }
                sqlDataReader43.Close();
            }
            // Closed whether or not the Report row was found, since neither path inside the if
            // closes it.
            sqlDataReader29.Close();
            // The DaySheet menu check controls Daysheet_btn. When it succeeds, two submenus are
            // read.
            string str44 = "select * from UserManagement_tbl where role=@role and username=@username and menu='DaySheet' ";
            SqlCommand sqlCommand44 = new SqlCommand(str44, DataBase.con);
            sqlCommand44.Parameters.AddWithValue("@role", role ?? "");
            sqlCommand44.Parameters.AddWithValue("@username", username ?? "");
            SqlDataReader sqlDataReader44 = sqlCommand44.ExecuteReader();
            if (sqlDataReader44.Read())
            {
                // 'IncomeEntry' fills incomeentry.
                string str45 = "select * from UserManagement_tbl where role=@role and username=@username and menu='DaySheet' and submenu='IncomeEntry' ";
                SqlCommand sqlCommand45 = new SqlCommand(str45, DataBase.con);
                sqlCommand45.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand45.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader45 = sqlCommand45.ExecuteReader();
                if (sqlDataReader45.Read())
                {
                    incomeentry = sqlDataReader45["status"].ToString();
                }
                sqlDataReader45.Close();
                // 'ExpenseEntry' fills expenseentry. With no DaySheet row, both fields stay
                // unassigned and Daysheet_btn is hidden.
                string str46 = "select * from UserManagement_tbl where role=@role and username=@username and menu='DaySheet' and submenu='ExpenseEntry' ";
                SqlCommand sqlCommand46 = new SqlCommand(str46, DataBase.con);
                sqlCommand46.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand46.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader46 = sqlCommand46.ExecuteReader();
                if (sqlDataReader46.Read())
                {
                    expenseentry = sqlDataReader46["status"].ToString();
                }
                sqlDataReader46.Close();
            }
            else
            {
                ((Control)Daysheet_btn).Visible = false;
            }
            sqlDataReader44.Close();
            // A missing Graph row hides Graph_btn. Otherwise four graph submenus are read.
            string str47 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Graph' ";
            SqlCommand sqlCommand47 = new SqlCommand(str47, DataBase.con);
            sqlCommand47.Parameters.AddWithValue("@role", role ?? "");
            sqlCommand47.Parameters.AddWithValue("@username", username ?? "");
            SqlDataReader sqlDataReader47 = sqlCommand47.ExecuteReader();
            if (sqlDataReader47.Read())
            {
                // 'Last 7 Days Sales' fills daygraph.
                string str48 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Graph' and submenu='Last 7 Days Sales' ";
                SqlCommand sqlCommand48 = new SqlCommand(str48, DataBase.con);
                sqlCommand48.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand48.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader48 = sqlCommand48.ExecuteReader();
                if (sqlDataReader48.Read())
                {
                    daygraph = sqlDataReader48["status"].ToString();
                }
                sqlDataReader48.Close();
                // 'Last Month Sales' fills monthgraph.
                string str49 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Graph' and submenu='Last Month Sales' ";
                SqlCommand sqlCommand49 = new SqlCommand(str49, DataBase.con);
                sqlCommand49.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand49.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader49 = sqlCommand49.ExecuteReader();
                if (sqlDataReader49.Read())
                {
                    monthgraph = sqlDataReader49["status"].ToString();
                }
                sqlDataReader49.Close();
                // 'Yearly Sales' fills yeargraph.
                string str50 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Graph' and submenu='Yearly Sales' ";
                SqlCommand sqlCommand50 = new SqlCommand(str50, DataBase.con);
                sqlCommand50.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand50.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader50 = sqlCommand50.ExecuteReader();
                if (sqlDataReader50.Read())
                {
                    yeargraph = sqlDataReader50["status"].ToString();
                }
                sqlDataReader50.Close();
                // The submenu text 'Purchase' is also a menu name. The menu='Graph' filter keeps
                // it apart from the Purchase menu's rows, and it fills purchasegraph.
                string str51 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Graph' and submenu='Purchase' ";
                SqlCommand sqlCommand51 = new SqlCommand(str51, DataBase.con);
                sqlCommand51.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand51.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader51 = sqlCommand51.ExecuteReader();
                if (sqlDataReader51.Read())
                {
                    purchasegraph = sqlDataReader51["status"].ToString();
                }
                sqlDataReader51.Close();
            }
            else
            {
                ((Control)Graph_btn).Visible = false;
            }
            sqlDataReader47.Close();
            // Config sets up to nine fields and, like Report, has no else branch, so a user
            // without Config rows causes no button to be hidden here.
            string str52 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' ";
            SqlCommand sqlCommand52 = new SqlCommand(str52, DataBase.con);
            sqlCommand52.Parameters.AddWithValue("@role", role ?? "");
            sqlCommand52.Parameters.AddWithValue("@username", username ?? "");
            SqlDataReader sqlDataReader52 = sqlCommand52.ExecuteReader();
            if (sqlDataReader52.Read())
            {
                // 'Category' fills cat.
                string str53 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu='Category' ";
                SqlCommand sqlCommand53 = new SqlCommand(str53, DataBase.con);
                sqlCommand53.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand53.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader53 = sqlCommand53.ExecuteReader();
                if (sqlDataReader53.Read())
                {
                    cat = sqlDataReader53["status"].ToString();
                }
                sqlDataReader53.Close();
                // 'Product' fills prod.
                string str54 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu='Product' ";
                SqlCommand sqlCommand54 = new SqlCommand(str54, DataBase.con);
                sqlCommand54.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand54.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader54 = sqlCommand54.ExecuteReader();
                if (sqlDataReader54.Read())
                {
                    prod = sqlDataReader54["status"].ToString();
                }
                sqlDataReader54.Close();
                // 'Agent' fills agent. The later 'Add Stock Agent' submenu fills the different
                // field Addstockagent.
                string str55 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu='Agent' ";
                SqlCommand sqlCommand55 = new SqlCommand(str55, DataBase.con);
                sqlCommand55.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand55.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader55 = sqlCommand55.ExecuteReader();
                if (sqlDataReader55.Read())
                {
                    agent = sqlDataReader55["status"].ToString();
                }
                sqlDataReader55.Close();
                // 'Sales Customer' fills salescus.
                string str56 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu='Sales Customer' ";
                SqlCommand sqlCommand56 = new SqlCommand(str56, DataBase.con);
                sqlCommand56.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand56.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader56 = sqlCommand56.ExecuteReader();
                if (sqlDataReader56.Read())
                {
                    salescus = sqlDataReader56["status"].ToString();
                }
                sqlDataReader56.Close();
                // 'Reset BillNo' fills resetbillno.
                string str57 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu='Reset BillNo' ";
                SqlCommand sqlCommand57 = new SqlCommand(str57, DataBase.con);
                sqlCommand57.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand57.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader57 = sqlCommand57.ExecuteReader();
                if (sqlDataReader57.Read())
                {
                    resetbillno = sqlDataReader57["status"].ToString();
                }
                sqlDataReader57.Close();
                // 'Point Setting' fills pointset.
                string str58 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu='Point Setting' ";
                SqlCommand sqlCommand58 = new SqlCommand(str58, DataBase.con);
                sqlCommand58.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand58.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader58 = sqlCommand58.ExecuteReader();
                if (sqlDataReader58.Read())
                {
                    pointset = sqlDataReader58["status"].ToString();
                }
                sqlDataReader58.Close();
                // 'Income Category' fills incomecat.
                string str59 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu='Income Category' ";
                SqlCommand sqlCommand59 = new SqlCommand(str59, DataBase.con);
                sqlCommand59.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand59.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader59 = sqlCommand59.ExecuteReader();
                if (sqlDataReader59.Read())
                {
                    incomecat = sqlDataReader59["status"].ToString();
                }
                sqlDataReader59.Close();
                // 'Expense Category' fills expensecat.
                string str60 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu='Expense Category' ";
                SqlCommand sqlCommand60 = new SqlCommand(str60, DataBase.con);
                sqlCommand60.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand60.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader60 = sqlCommand60.ExecuteReader();
                if (sqlDataReader60.Read())
                {
                    expensecat = sqlDataReader60["status"].ToString();
                }
                sqlDataReader60.Close();
                // 'Add Stock Agent' fills Addstockagent, the last query the method runs.
                string str61 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu='Add Stock Agent' ";
                SqlCommand sqlCommand61 = new SqlCommand(str61, DataBase.con);
                sqlCommand61.Parameters.AddWithValue("@role", role ?? "");
                sqlCommand61.Parameters.AddWithValue("@username", username ?? "");
                SqlDataReader sqlDataReader61 = sqlCommand61.ExecuteReader();
                if (sqlDataReader61.Read())
                {
                    Addstockagent = sqlDataReader61["status"].ToString();
                }
                sqlDataReader61.Close();
            }
            // This final close leaves no reader from usermanagement open on DataBase.con when the
            // method returns normally.
            sqlDataReader52.Close();
        }

        /// <summary>
        /// Reruns a fixed series of form methods and then hides all four header panels, so after a
        /// refresh none of them is open, whichever was open before.
        /// </summary>
        private void Refresh_pic_Click(object sender, EventArgs e)
        {
            // The calls run one after another on the UI thread with no try block. If any of them
            // throws, the later calls and the panel hiding below are skipped.
            shopinfo();
            Reset();
            Open();
            ChequeDetails();
            IncomeGraph();
            ExpenseGraph();
            get();
            ((Control)InfoPanel_pnl).Visible = false;
            ((Control)Help_pnl).Visible = false;
            ((Control)Notifications_pnl).Visible = false;
            ((Control)Setting_pnl).Visible = false;
        }

        /// <summary>
        /// Each of the four header-icon handlers first hides the other three panels and then flips
        /// its own. Through these handlers, at most one of InfoPanel_pnl, Help_pnl,
        /// Notifications_pnl and Setting_pnl is visible at a time.
        /// </summary>
        private void Notification_pic_Click(object sender, EventArgs e)
        {
            ((Control)InfoPanel_pnl).Visible = false;
            ((Control)Setting_pnl).Visible = false;
            ((Control)Help_pnl).Visible = false;
            // A plain toggle: a visible panel becomes hidden and a hidden one becomes visible, so
            // clicking the same icon twice opens and then closes it.
            if (!((Control)Notifications_pnl).Visible)
            {
                ((Control)Notifications_pnl).Visible = true;
            }
            else
            {
                ((Control)Notifications_pnl).Visible = false;
            }
        }

        /// <summary>
        /// Same pattern as Notification_pic_Click, with Help_pnl as the toggled panel. A click
        /// while Notifications is open closes it and opens Help in one step.
        /// </summary>
        private void help_pic_Click(object sender, EventArgs e)
        {
            ((Control)InfoPanel_pnl).Visible = false;
            ((Control)Setting_pnl).Visible = false;
            ((Control)Notifications_pnl).Visible = false;
            // The other three panels are already hidden at this point, so only Help_pnl's own
            // state decides the branch.
            if (!((Control)Help_pnl).Visible)
            {
                ((Control)Help_pnl).Visible = true;
            }
            else
            {
                ((Control)Help_pnl).Visible = false;
            }
        }

        /// <summary>
        /// Toggles Setting_pnl. usermanagement changes only Setting_btn, not Setting_pnl or this
        /// handler, so the two are controlled separately.
        /// </summary>
        private void Setting_pic_Click(object sender, EventArgs e)
        {
            ((Control)InfoPanel_pnl).Visible = false;
            ((Control)Notifications_pnl).Visible = false;
            ((Control)Help_pnl).Visible = false;
            // The check reads Setting_pnl after the other panels have been hidden. The result
            // depends only on Setting_pnl's previous state.
            if (!((Control)Setting_pnl).Visible)
            {
                ((Control)Setting_pnl).Visible = true;
            }
            else
            {
                ((Control)Setting_pnl).Visible = false;
            }
        }

        /// <summary>
        /// Toggles InfoPanel_pnl after hiding the Setting, Notifications and Help panels,
        /// completing the set of four mutually exclusive panels.
        /// </summary>
        private void InfoPic_pic_Click(object sender, EventArgs e)
        {
            ((Control)Setting_pnl).Visible = false;
            ((Control)Notifications_pnl).Visible = false;
            ((Control)Help_pnl).Visible = false;
            // When InfoPanel_pnl was already open, this click leaves all four panels hidden, the
            // same end state as Refresh_pic_Click.
            if (!((Control)InfoPanel_pnl).Visible)
            {
                ((Control)InfoPanel_pnl).Visible = true;
            }
            else
            {
                ((Control)InfoPanel_pnl).Visible = false;
            }
        }
    }
}
