/*
 * Handles the administrator window's menu clicks for reports, stock, sales, quotations and
 * settings, plus the self-update, the daily summary and the feedback panel. Most menu handlers
 * highlight the clicked sub-button and pass a new form to openChildForm, so only one child form is
 * open in the desktop area at a time. The update runs forupdate, then GetFileList, then
 * DownloadFileAsync. These share the FTP fields filled by ftpDetails and the remoteDir and
 * localDestnDir fields set by forupdate, and installnow then unpacks the archive and starts the
 * setup. pictureBox1_Click totals today's figures and sends them over WhatsApp, and the face
 * pictures write a rating into Customerfeedback_tbl.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;
using FontAwesome.Sharp;
using System.Data.SqlClient;
using System.IO;
using System.Threading.Tasks;
using System.IO.Compression;
using SalesShop.Setting;
using SalesShop.Report;
using SalesShop.Sales;
using SalesShop.Quotation;

namespace SalesShop
{
    public partial class AdminMainForm : Form
    {
        /// <summary>
        /// Each menu handler like this one shows the wait cursor, restyles the clicked sub-button
        /// through ActivateSubButton, and replaces the current child form in the desktop area.
        /// Forms that take role and username receive them.
        /// </summary>
        private void Categorywisesalesreport_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.CategoryWiseSalesReport(role,username));
        }
        private void UserManagement_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.AdminUserControl(role,username));
        }

        private void StockAdjust_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.StockAdjust(role,username));
        }
        private void StockAdjustments_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.StockAdjustreport());
        }
        /// <summary>
        /// Opens SalesEdit as a separate window instead of going through openChildForm. The child
        /// form already in the desktop area stays open and the sub-button highlight does not
        /// change.
        /// </summary>
        private void SalesEdit_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SalesEdit tkt = new SalesEdit(role, username);
            tkt.Show();
        }
        /// <summary>
        /// Like SalesEdit_btn_Click, the quotation entry opens as its own window beside the current
        /// child form.
        /// </summary>
        private void Quotation_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Quotationentry tkt = new Quotationentry(role, username);
            tkt.Show();
        }
        private void Quotationreport_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.QuotationReport());
        }
        private void jsonsalesreport_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);

            openChildForm(new SalesShop.Report.JsonSalesReport());
        }
        private void ProfitRport_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.ProductWiseProfitReport());
        }
        private void SalesProfitReport_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.SalesProfit());
        }
        
        /// <summary>
        /// Reads the FTP user, password and server address from the first row of FtpDetails_tbl
        /// over UpgradeDataBase.con1. Any failure is swallowed, so the three fields keep their
        /// earlier values, which are null before the first successful call.
        /// </summary>
        private void ftpDetails()
        {
            try
            {
                string qry = "select * from FtpDetails_tbl ";
                SqlCommand cmd = new SqlCommand(qry, UpgradeDataBase.con1);
                SqlDataReader rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                   ftpUserID= rd["userid"].ToString();
                   ftpPassword= rd["password"].ToString();
                   ftpServerIP= rd["serverip"].ToString();
                }
            }
            catch
            {

            }

        }
        /// <summary>
        /// Returns the file names in remoteDir on the FTP server, or null when the request or the
        /// parsing fails.
        /// </summary>
        public string[] GetFileList()
        {
            // Reloads the credentials first, because DownloadFileAsync reuses the same ftp fields
            // without reading them again.
            ftpDetails();
            string[] downloadFiles;
            StringBuilder result = new StringBuilder();
            WebResponse response = null;
            StreamReader reader = null;
            try
            {
                // The address is the server followed by remoteDir, so forupdate has to set
                // remoteDir before this call.
                FtpWebRequest reqFTP = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ftpServerIP + "/" + remoteDir));
                reqFTP.UseBinary = true;
                reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                // ListDirectory returns bare names, one per line, with no sizes or dates.
                reqFTP.Method = WebRequestMethods.Ftp.ListDirectory;
                reqFTP.Proxy = null;
                reqFTP.KeepAlive = false;
                // UsePassive false selects active mode, where the server opens the data connection
                // back to this machine. KeepAlive false drops the control connection when the
                // request ends, and a null Proxy skips any system proxy.
                reqFTP.UsePassive = false;
                response = reqFTP.GetResponse();
                reader = new StreamReader(response.GetResponseStream());
                // Every line is appended with a newline after it, so the joined text ends with one
                // extra newline.
                string line = reader.ReadLine();
                while (line != null)
                {
                    result.Append(line);
                    result.Append("\n");
                    line = reader.ReadLine();
                }
                // Removes that last newline before splitting. For the lines a.zip and setup.txt,
                // the text a.zip\nsetup.txt\n becomes a.zip\nsetup.txt and splits into two names
                // with no empty entry at the end. An empty listing gives LastIndexOf -1, Remove
                // throws, and the catch returns null.
                result.Remove(result.ToString().LastIndexOf('\n'), 1);
                return result.ToString().Split('\n');
            }
            catch (Exception ex)
            {
                if (reader != null)
                {
                    reader.Close();
                }
                if (response != null)
                {
                    response.Close();
                }
                downloadFiles = null;
                return downloadFiles;
            }
        }
        /// <summary>
        /// Downloads one named file from remoteDir into localDestnDir and then offers to install. A
        /// file whose local path would fall outside localDestnDir is skipped without a message.
        /// Errors appear as message boxes instead of being thrown, so forupdate's loop moves on to
        /// the next file.
        /// </summary>
        private async Task DownloadFileAsync(string file)
        {
            try
            {
                string localPath = GetLocalDownloadPath(localDestnDir, file);
                if (localPath == null)
                {
                    return;
                }
                string uri = "ftp://" + ftpServerIP + "/" + remoteDir + "/" + file;
                Uri serverUri = new Uri(uri);

                if (serverUri.Scheme == Uri.UriSchemeFtp)
                {
                    FtpWebRequest reqFTP;
                    reqFTP = (FtpWebRequest)WebRequest.Create(uri);
                    reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                    reqFTP.KeepAlive = false;
                    reqFTP.Method = WebRequestMethods.Ftp.DownloadFile;
                    reqFTP.UseBinary = true;
                    reqFTP.Proxy = null;
                    reqFTP.UsePassive = false;
                    // The using blocks close the local file, the response stream and the response
                    // even when a read or write fails. FileMode.Create overwrites any earlier copy
                    // of the file.
                    using (FtpWebResponse response = (FtpWebResponse)await reqFTP.GetResponseAsync())
                    using (Stream responseStream = response.GetResponseStream())
                    using (FileStream writeStream = new FileStream(localPath, FileMode.Create))
                    {
                        // Copies in 2048-byte chunks. ReadAsync returns 0 at the end of the
                        // stream, which ends the loop, and only bytesRead bytes are written, so
                        // the last partial chunk is not padded.
                        byte[] buffer = new byte[2048];
                        while (true)
                        {
                            int bytesRead = await responseStream.ReadAsync(buffer, 0, buffer.Length);
                            if (bytesRead <= 0) break;
                            await writeStream.WriteAsync(buffer, 0, bytesRead);
                        }
                    }

                    // After download is complete, set the button text to "InstallNow"
                    Update_btn.Text = "InstallNow";

                    // Prompt user with confirmation to install now
                    DialogResult dialogResult = MessageBox.Show(
                        "Your file has been downloaded successfully.\nDo you want to proceed with the install now?",
                        "Question..??",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question
                    );

                    // Check user's choice
                    if (dialogResult == DialogResult.Yes)
                    {
                        // installnow always ends with Application.Exit. Choosing No leaves the
                        // button reading InstallNow, so a later click on Update_btn runs
                        // installnow. With several files in the listing, this prompt appears after
                        // each one.
                        installnow();
                    }
                    else if (dialogResult == DialogResult.No)
                    {

                    }
                }
            }
            catch (WebException wEx)
            {
                // Shows FTP and network failures, such as a refused login or a missing file, with
                // the server's message. Any other exception falls to the general handler below.
                MessageBox.Show(wEx.Message, "Download Error");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Download Error");
            }
        }
        /// <summary>
        /// Builds the absolute local path for file under baseDir and returns null when that path
        /// leaves the folder. A null or empty baseDir means the current directory. For baseDir
        /// D:\dl and file a.zip the result is D:\dl\a.zip. For ..\a.zip the path resolves to
        /// D:\a.zip and null is returned.
        /// </summary>
        private static string GetLocalDownloadPath(string baseDir, string file)
        {
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
            // The trailing separator keeps the prefix test below from matching a sibling folder.
            // Without it, D:\dl would also match D:\dl2\a.zip.
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                basePath += Path.DirectorySeparatorChar;
            }
            string fullPath = Path.GetFullPath(Path.Combine(basePath, file));
            // The prefix comparison ignores case, the same way Windows paths compare.
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase) ? fullPath : null;
        }
        /// <summary>
        /// Unpacks the downloaded archive into localDestnDir, copies this software's version row
        /// from the upgrade database into the local SoftwareVersion_tbl, starts the setup program
        /// and exits. Application.Exit runs after both success and failure, so the application
        /// closes either way once the warning is dismissed.
        /// </summary>
        private void installnow()
        {
            string zipFile = "C:\\Velnomex\\Software\\AccessoriesManagement\\Application\\AccessoriesManagement.zip";
            try
            {
                // localDestnDir must already be set by forupdate. Extraction comes before the
                // version copy, so a failed extraction leaves the local version row untouched.
                ZipFile.ExtractToDirectory(zipFile, localDestnDir);
                string version = "";
                string versionname = "";
                // The row is read through UpgradeDataBase.con1 but written through DataBase.con
                // below. If no row matches, empty strings are written.
                string qry = "select * from SoftwareVersion_tbl where software = 'AccessoriesManagement' ";
                SqlCommand cmd = new SqlCommand(qry, UpgradeDataBase.con1);
                SqlDataReader rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                    version = rd["version"].ToString();
                    versionname = rd["versionname"].ToString();
                }
                string qry1 = "update SoftwareVersion_tbl set version=@version,versionname=@versionname";
                SqlCommand cmd1 = new SqlCommand(qry1, DataBase.con);
                cmd1.Parameters.AddWithValue("@version", version);
                cmd1.Parameters.AddWithValue("@versionname", versionname);
                cmd1.ExecuteNonQuery();
                // Setup starts only after the version update succeeded, because any earlier
                // exception jumps straight to the catch.
                System.Diagnostics.Process.Start("C:\\Velnomex\\Software\\AccessoriesManagement\\Application\\AccessoriesManagement\\setup.exe", "setup.exe");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Your software is not ready for an update at the moment. You can skip this process and log in to your software.. \n (or) Kindly contact our team to update the software +910000000000", "ZipFileExtracting...!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Application.Exit();
        }
        
        /// <summary>
        /// Starts the update. It makes sure the local folder exists, sets the remote and local
        /// folders that GetFileList, DownloadFileAsync and installnow rely on, then downloads each
        /// listed file in turn.
        /// </summary>
        public async Task forupdate()
        {
            // CreateDirectory does nothing when the folder already exists. It sits outside the
            // try, so a failure here does not become the warning below.
            Directory.CreateDirectory("C:\\Velnomex\\Software\\AccessoriesManagement\\Application\\");
            try
            {
                remoteDir = "299Products/AccessoriesManagement/Application/";
                 localDestnDir = "C:\\Velnomex\\Software\\AccessoriesManagement\\Application\\";
                // Lifetime customers skip the downloading notice; every other status sees it
                // before the listing starts.
                if(Amcstatus=="Lifetime")
                {
                    
                }
                else
                {
                    MessageBox.Show("Your file is downloading....", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                
                // If GetFileList returns null, the foreach throws, and the catch below shows the
                // warning.
                var files = GetFileList();
                foreach (var file in files)
                {
                    // Awaiting each download keeps the files one at a time, so each prompt from
                    // DownloadFileAsync is answered before the next file starts.
                    await DownloadFileAsync(file);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Your software is not ready for an update at the moment. You can skip this process and log in to your software.. \n (or) Kindly contact our team to update the software +910000000000", "ZipFileExtracting...!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// The button's text serves as the update state. InstallNow, set after a download, installs
        /// straight away. Otherwise a Lifetime status from notification opens CustomizePaymentform
        /// in the desktop area with the text as its first argument, and any other status starts
        /// forupdate.
        /// </summary>
        private void Update_btn_Click(object sender, EventArgs e)
        {
            if (Update_btn.Text == "InstallNow")
            {
                installnow();
            }
            else
            {
                if (Amcstatus == "Lifetime")
                {
                    string forupdate = "Sotware Upate";
                    Cursor.Current = Cursors.WaitCursor;
                    openChildForm(new CustomizePaymentform(forupdate, role, username));
                }
                else
                {
                    forupdate();
                }
            }
        }

        

        /// <summary>
        /// Totals today's sales, purchases, purchase payments, expenses, purchase returns and
        /// income. When a network is available, it sends each total as a WhatsApp message to the
        /// number stored for this registration and then records today in OnedayReportdate_tbl.
        /// Every query compares dt with today's date formatted as yyyy-MM-dd.
        /// </summary>
        private async void pictureBox1_Click(object sender, EventArgs e)
        {
            string debitamount3 = "";
            string purchaseamount = "";
            string purPayamount = "";
            string totalExpense = "";
            string expenseText = "";
            string PurchsereturnAmt = "";
            string TotalIncome = "";
            string cancelBillText = "";
            // SUM over no rows still returns one row holding NULL, and ToString turns that into an
            // empty string. That is why each block checks for an empty value and substitutes 0.00.
            string qry13 = "select SUM(amount) from  SalesRound_tbl where dt='" + DateTime.Now.ToString("yyyy-MM-dd") + "' ";
            SqlCommand cmd13 = new SqlCommand(qry13, DataBase.con);
            SqlDataReader rdr13 = cmd13.ExecuteReader();
            if (rdr13.Read())
            {
                debitamount3 = rdr13[0].ToString();
                if (debitamount3 == "")
                {
                    debitamount3 = "0.00";
                }
            }
            else
            {
                if (debitamount3 == "")
                {
                    debitamount3 = "0.00";
                }
                rdr13.Close();
                rdr13.Dispose();
            }
            rdr13.Close();
            //Purchase
            string qry1 = "select SUM(amount) from  PurchaseRound_tbl where dt='" + DateTime.Now.ToString("yyyy-MM-dd") + "' ";
            SqlCommand cmd1 = new SqlCommand(qry1, DataBase.con);
            SqlDataReader rdr1 = cmd1.ExecuteReader();
            if (rdr1.Read())
            {
                purchaseamount = rdr1[0].ToString();
                if (purchaseamount == "")
                {
                    purchaseamount = "0.00";
                }
            }
            else
            {
                if (purchaseamount == "")
                {
                    purchaseamount = "0.00";
                }
                rdr1.Close();
                rdr1.Dispose();
            }
            rdr1.Close();

            //purchase PurchasePayment
            string qry11= "select SUM(amount) from  PurchasePayment_tbl where dt='" + DateTime.Now.ToString("yyyy-MM-dd") + "'";
            SqlCommand cmd11 = new SqlCommand(qry11, DataBase.con);
            SqlDataReader rdr11 = cmd11.ExecuteReader();
            if (rdr11.Read())
            {
                purPayamount = rdr11[0].ToString();
                if (purPayamount == "")
                {
                    purPayamount = "0.00";
                }
            }
            else
            {
                if (purPayamount == "")
                {
                    purPayamount = "0.00";
                }
                rdr11.Close();
                rdr11.Dispose();
            }
            rdr11.Close();
            //Expenses
            string qry111 = "SELECT cat, des, SUM(amount) AS amount FROM OutGo_tbl WHERE dt='" + DateTime.Now.ToString("yyyy-MM-dd") + "' GROUP BY cat, des";
            SqlCommand cmd111 = new SqlCommand(qry111, DataBase.con);
            SqlDataReader rdr111 = cmd111.ExecuteReader();
            expenseText = "";
            decimal totalExpenseValue = 0;
            while (rdr111.Read())
            {
                string cat = rdr111["cat"].ToString();
                string des = rdr111["des"].ToString();
                decimal amount = Convert.ToDecimal(rdr111["amount"]);
                totalExpenseValue += amount;

                expenseText += $"{cat} - {des} = ₹{amount:N2}\n";
            }
            rdr111.Close(); rdr111.Dispose();
            totalExpense = totalExpenseValue.ToString("N2"); // format total
            // With no expense rows, the list text becomes 0.00 and the total stays 0, formatted as
            // 0.00.
            if (string.IsNullOrWhiteSpace(expenseText))
            {
                expenseText = "0.00";
            }

            //Purchase returns
            string qry1110 = "select sum(amount) from  ReturnPurchaseRound_tbl where dt='" + DateTime.Now.ToString("yyyy-MM-dd") + "'";
            SqlCommand cmd1110 = new SqlCommand(qry1110, DataBase.con);
            SqlDataReader rdr1110 = cmd1110.ExecuteReader();
            if (rdr1110.Read())
            {
                PurchsereturnAmt = rdr1110[0].ToString();
                if (PurchsereturnAmt == "")
                {
                    PurchsereturnAmt = "0.00";
                }
            }
            else
            {
                if (PurchsereturnAmt == "")
                {
                    PurchsereturnAmt = "0.00";
                }
            }
            rdr1110.Close();
            //Income
            string qry14 = "select sum(amount) from  Income_tbl where dt='" + DateTime.Now.ToString("yyyy-MM-dd") + "'";
            SqlCommand cmd14 = new SqlCommand(qry14, DataBase.con);
            SqlDataReader rdr14 = cmd14.ExecuteReader();
            if (rdr14.Read())
            {
                TotalIncome = rdr14[0].ToString();
                if (TotalIncome == "")
                {
                    TotalIncome = "0.00";
                }
            }
            else
            {
                if (TotalIncome == "")
                {
                    TotalIncome = "0.00";
                }
            }
           
            rdr14.Close();
            // GetIsNetworkAvailable only reports that some network interface is up; it does not
            // test whether the messaging service can be reached. Without a network, nothing is
            // sent and no date is recorded.
            bool connection = NetworkInterface.GetIsNetworkAvailable();
            if (connection == true)
            {
                WhatsAppPdfService whatsappService = new WhatsAppPdfService();
                string phoneNumber = "";
                //UserRegistration
                string qry = "Select * from TrailUserRegistration_tbl where software='AccessoriesManagement' ";
                SqlCommand cmd = new SqlCommand(qry, DataBase.con);
                SqlDataReader rdr = cmd.ExecuteReader();
                if (rdr.Read())
                {
                    string trailid = rdr["trailid"].ToString();
                    string fullname = rdr["fullname"].ToString();
                    string businessname = rdr["businessname"].ToString();
                    string qry131 = "select phoneno from  WhatsappTokenStore_tbl where trailid=@trailid ";
                    SqlCommand cmd131 = new SqlCommand(qry131, DataBase.con);
                    cmd131.Parameters.AddWithValue("@trailid", trailid);
                    SqlDataReader rdr131 = cmd131.ExecuteReader();

                    if (rdr131.Read())
                    {
                        phoneNumber = rdr131[0].ToString();
                    }
                    rdr131.Close();

                }
                rdr.Close();
                // Fixed values for the customer, bill number and amount arguments, since these
                // messages are not tied to a bill.
                string cusname = "0";
                string billno = "0";
                string amount = "0";

                // The sales and purchase totals are converted to decimal so the messages can
                // format them with N2. For example, 12500.5 appears as ₹12,500.50 under comma
                // grouping.
                decimal salesAmount = Convert.ToDecimal(debitamount3);  // sales amount
                if (purchaseamount == "")
                {
                    purchaseamount = "0";
                }
                decimal purchaseAmount = Convert.ToDecimal(purchaseamount);  // purchase amount
                // The six messages are built in this order: purchase, sales, purchase payments,
                // expenses, purchase returns, income. purPayamount, PurchsereturnAmt and
                // TotalIncome are strings, so :N2 has no effect on them and they appear exactly as
                // the query returned them.
                List<string> messages = new List<string>();
                
                // purchase message send format
                messages.Add(
                    "📦 *Today's Purchase Summary*\n\n" +
                    $"You have recorded purchases worth ₹{purchaseAmount:N2} today.\n" +
                    "Review and optimize your stock accordingly. 📊\n\n" +
                    $"📅 Date: {DateTime.Now:dd-MMM-yyyy}\n\n" +
                    "🚀 Powered by *velnomex.example* – Your Trusted Business Software Partner."
                );

                // Sales Message
                messages.Add(
                    "🛒 *Today's Sales Summary*\n\n" +
                    $"You have made total sales of ₹{salesAmount:N2} today.\n" +
                    "Keep up the great work! 💼\n\n" +
                    $"📅 Date: {DateTime.Now:dd-MMM-yyyy}\n\n" +
                    "🚀 Powered by *velnomex.example* – Your Trusted Business Software Partner."
                );
                // PurPayment Message
                messages.Add(
                    "💳 *Today's Purchase Payments*\n\n" +
                    $"You have paid a total of ₹{purPayamount:N2} towards purchases today.\n" +
                    "Ensure timely payments for better vendor relationships. 🤝\n\n" +
                    $"📅 Date: {DateTime.Now:dd-MMM-yyyy}\n\n" +
                    "🚀 Powered by *velnomex.example* – Your Trusted Business Software Partner."
                );
                // Expenses Message
                messages.Add(
                    "💼 *Today's Expenses*\n\n" +
                    $"The following expenses were recorded today:\n\n" +
                    $"{expenseText}\n" +
                    $"📊 *Total Expenses:* ₹{totalExpense}\n" +
                    $"📅 Date: {DateTime.Now:dd-MMM-yyyy}\n\n" +
                    "🚀 Powered by *velnomex.example* – Your Trusted Business Software Partner."
                );
                // Purchase Returns Message
                messages.Add(
                    "🔁 *Today's Purchase Returns*\n\n" +
                    $"You have returned goods worth ₹{PurchsereturnAmt:N2} today.\n" +
                    "Keep track of return reasons to minimize issues. 📦❌\n\n" +
                    $"📅 Date: {DateTime.Now:dd-MMM-yyyy}\n\n" +
                    "🚀 Powered by *velnomex.example* – Your Trusted Business Software Partner."
                );
                // Income Message
                messages.Add(
                    "💰 *Today's Income Summary*\n\n" +
                    $"You have received a total income of ₹{TotalIncome:N2} today.\n" +
                    "Track your revenue regularly for better business planning. 📈\n\n" +
                    $"📅 Date: {DateTime.Now:dd-MMM-yyyy}\n\n" +
                    "🚀 Powered by *velnomex.example* – Your Trusted Business Software Partner."
                );
                // Messages are sent one at a time with a 200 ms pause between sends. shopname is
                // the value loaded by shopinfo.
                foreach (var msg in messages)
                {
                    await whatsappService.SendMessageViaWhatsApp(phoneNumber, cusname, billno, amount, shopname, msg);
                    await Task.Delay(200); // 0,2-second delay
                }

                // After sending, today's date is stored. If a row for today exists, an update sets
                // dt to today; otherwise a row with today's date is inserted.
                string qry0 = "select * from OnedayReportdate_tbl where dt = '" + Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd") + "'";
                SqlCommand cmd0 = new SqlCommand(qry0, DataBase.con);
                SqlDataReader rdr0 = cmd0.ExecuteReader();
                if (rdr0.Read())
                {
                    string qry02 = "update OnedayReportdate_tbl set dt='" + DateTime.Now.ToString("yyyy-MM-dd") + "'";
                    SqlCommand cmd02 = new SqlCommand(qry02, DataBase.con);
                    cmd02.ExecuteNonQuery();
                }
                else
                {
                    string qry01 = "insert into OnedayReportdate_tbl values('" + DateTime.Now.ToString("yyyy-MM-dd") + "')";
                    SqlCommand cmd01 = new SqlCommand(qry01, DataBase.con);
                    cmd01.ExecuteNonQuery();
                }
                rdr0.Close();
            }


        }

        /// <summary>
        /// Toggles the notifications panel and hides the other header panels, so only one of them
        /// is open at a time.
        /// </summary>
        private void onedaymesage_pic_Click(object sender, EventArgs e)
        {
            Setting_pnl.Visible = false;
            Help_pnl.Visible = false;
            InfoPanel_pnl.Visible = false;
            if (Notifications_pnl.Visible == false)
            {
                Notifications_pnl.Visible = true;
            }
            else
            {
                Notifications_pnl.Visible = false;
            }
        }
// feedback
        private void feedback(string feedback)
        {
            // Records a one-word rating. The first registration row supplies trailid, business
            // name, phone and software, and the first SoftwareVersion_tbl row supplies the
            // version, which stays 0 when that table is empty. With no registration row nothing is
            // written.
            string qry20 = "SELECT * FROM TrailUserRegistration_tbl";
            SqlCommand cmd20 = new SqlCommand(qry20, DataBase.con);
            SqlDataReader rdr20 = cmd20.ExecuteReader();
            if (rdr20.Read())
            {
                string trailid = rdr20["trailid"].ToString();
                string businessname = rdr20["businessname"].ToString();
                string phoneno = rdr20["phoneno"].ToString();
                string software = rdr20["software"].ToString();
                string softwareversion = "0";

                string qry10 = "SELECT * FROM SoftwareVersion_tbl";
                SqlCommand cmd10 = new SqlCommand(qry10, DataBase.con);
                SqlDataReader rdr10 = cmd10.ExecuteReader();

                if (rdr10.Read())
                {
                    softwareversion = rdr10["version"].ToString();
                }

                // VALUES names no columns, so the ten values must follow the table's column order.
                // The comment slot gets a single space and the status starts as Process.
                string qry1 = "INSERT INTO Customerfeedback_tbl  VALUES (@trailid, @businessname, @phoneno, @software, @softwareversion, @feedback, ' ', @date, @datetime,'Process')";
                SqlCommand cmd1 = new SqlCommand(qry1, DataBase.con);
                cmd1.Parameters.AddWithValue("@trailid", trailid);
                cmd1.Parameters.AddWithValue("@businessname", businessname);
                cmd1.Parameters.AddWithValue("@phoneno", phoneno);
                cmd1.Parameters.AddWithValue("@software", software);
                cmd1.Parameters.AddWithValue("@softwareversion", softwareversion);
                cmd1.Parameters.AddWithValue("@feedback", feedback + " ");
                // The first date is written as yyyy/MM/dd; the second is the full local date and
                // time in the current culture's format.
                cmd1.Parameters.AddWithValue("@date", Convert.ToDateTime(DateTime.Now).ToString("yyyy/MM/dd"));
                cmd1.Parameters.AddWithValue("@datetime", Convert.ToDateTime(DateTime.Now).ToString());
                cmd1.ExecuteNonQuery();
            }
        }

       
        /// <summary>
        /// Worst is not saved right away. This handler shows the comment box and the submit button,
        /// hides the faces, and disables the Yes and No close buttons until
        /// Submitandclose_btn_Click stores the rating with the typed text.
        /// </summary>
        private void Worst_picture_Click(object sender, EventArgs e)
        {
            string feedback = "Worst";
            label177.Visible = true;
            Feedback_txt.Visible = true;
            Submitandclose_btn.Visible = true;
            Yesclose_btn.Enabled = false;
            Noclose_btn.Enabled = false;

            Worst_picture.Visible = false;
            Good_picture.Visible = false;
            Happy_picture.Visible = false;
            Okay_picture.Visible = false;
            Poor_picture.Visible = false;
            label2.Visible = false;
        }

        /// <summary>
        /// Good, Happy, Okay and Poor save the rating at once through feedback, then hide all five
        /// faces and show label25 in their place.
        /// </summary>
        private void Good_picture_Click(object sender, EventArgs e)
        {
            string feedback = "Good";
            this.feedback(feedback);
            
            Worst_picture.Visible = false;
            Good_picture.Visible = false;
            Happy_picture.Visible = false;
            Okay_picture.Visible = false;
            Poor_picture.Visible = false;
            label25.Visible = true;
            label2.Visible = false;
        }

        /// <summary>
        /// Same steps as Good_picture_Click, with the rating Happy.
        /// </summary>
        private void Happy_picture_Click(object sender, EventArgs e)
        {
            string feedback = "Happy";
            this.feedback(feedback);
            Worst_picture.Visible = false;
            Good_picture.Visible = false;
            Happy_picture.Visible = false;
            Okay_picture.Visible = false;
            Poor_picture.Visible = false;
            label25.Visible = true;
            label2.Visible = false;
        }

        /// <summary>
        /// Same steps as Good_picture_Click, with the rating Okay.
        /// </summary>
        private void Okay_picture_Click(object sender, EventArgs e)
        {
            string feedback = "Okay";
            this.feedback(feedback);
           
            Worst_picture.Visible = false;
            Good_picture.Visible = false;
            Happy_picture.Visible = false;
            Okay_picture.Visible = false;
            Poor_picture.Visible = false;
            label25.Visible = true;
            label2.Visible = false;
        }

        /// <summary>
        /// Same steps as Good_picture_Click, with the rating Poor.
        /// </summary>
        private void Poor_picture_Click(object sender, EventArgs e)
        {
            string feedback = "Poor";
            this.feedback(feedback);
            Worst_picture.Visible = false;
            Good_picture.Visible = false;
            Happy_picture.Visible = false;
            Okay_picture.Visible = false;
            Poor_picture.Visible = false;
            label25.Visible = true;
            label2.Visible = false;
        }

        /// <summary>
        /// Stores the Worst rating with the typed comment, using the same lookups as feedback, but
        /// here both date values are yyyy/MM/dd. The Yes and No close buttons are re-enabled only
        /// inside the registration branch, so with no registration row they stay disabled.
        /// </summary>
        private void Submitandclose_btn_Click(object sender, EventArgs e)
        {
            string qry20 = "SELECT * FROM TrailUserRegistration_tbl";
            SqlCommand cmd20 = new SqlCommand(qry20, DataBase.con);
            SqlDataReader rdr20 = cmd20.ExecuteReader();
            if (rdr20.Read())
            {
                string trailid = rdr20["trailid"].ToString();
                string businessname = rdr20["businessname"].ToString();
                string phoneno = rdr20["phoneno"].ToString();
                string software = rdr20["software"].ToString();
                string softwareversion = "0";

                string qry10 = "SELECT * FROM SoftwareVersion_tbl";
                SqlCommand cmd10 = new SqlCommand(qry10, DataBase.con);
                SqlDataReader rdr10 = cmd10.ExecuteReader();

                if (rdr10.Read())
                {
                    softwareversion = rdr10["version"].ToString();
                }

                string qry1 = "INSERT INTO Customerfeedback_tbl  VALUES (@trailid, @businessname, @phoneno, @software, @softwareversion, 'Worst', @feedback, @dt1, @dt2,'Process')";
                SqlCommand cmd1 = new SqlCommand(qry1, DataBase.con);
                cmd1.Parameters.AddWithValue("@trailid", trailid);
                cmd1.Parameters.AddWithValue("@businessname", businessname);
                cmd1.Parameters.AddWithValue("@phoneno", phoneno);
                cmd1.Parameters.AddWithValue("@software", software);
                cmd1.Parameters.AddWithValue("@softwareversion", softwareversion);
                cmd1.Parameters.AddWithValue("@feedback", Feedback_txt.Text + " ");
                cmd1.Parameters.AddWithValue("@dt1", Convert.ToDateTime(DateTime.Now).ToString("yyyy/MM/dd"));
                cmd1.Parameters.AddWithValue("@dt2", Convert.ToDateTime(DateTime.Now).ToString("yyyy/MM/dd"));
                cmd1.ExecuteNonQuery();
                // Once the row is written, label21 is shown and the comment controls are hidden.
                label21.Visible = true;
                label177.Visible = false;
                Submitandclose_btn.Visible = false;
                label20.Visible = false;
                Feedback_txt.Visible = false;

                Yesclose_btn.Enabled = true;
                Noclose_btn.Enabled = true;
            }
        }

        private void SubStockMenu_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens the stock maintenance report in the desktop area, passing on the role and
        /// username.
        /// </summary>
        private void DayStockReport_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new StockMaintenanceReport(role, username));
        }
    }
}
