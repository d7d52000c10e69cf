using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace SalesShop
{
    /// <summary>
    /// Sends messages and bill PDFs to a WhatsApp number through the WhatsApp API server named by
    /// the "WhatsAppApi" setting in App.config. The shop's connection (instance and token) is the
    /// one stored in WhatsappTokenStore_tbl. A send that fails throws, and the caller handles it.
    /// </summary>
    public class WhatsAppPdfService
    {
        private static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        private readonly string apiUrl = ConfigurationManager.AppSettings["WhatsAppApi"];

        /// <summary>
        /// Sends the bill PDF that the screen exported to PdfFiles\&lt;status&gt;\ (named
        /// trailid_status_BillNo_billno.pdf) to the customer's number, with the message as its text.
        /// </summary>
        public async Task CreatePDFFolderAsync(string phoneNumber, string cusname, string amount, string trailId, string billno, string status, string shopname, string messages)
        {
            string filename = trailId + "_" + status + "_BillNo_" + billno + ".pdf";
            string filepath = Path.Combine(@"C:\Velnomex\Software\PdfFiles\" + status + @"\", filename);
            string[] connection = GetConnection("select instanceid, tokennumber from WhatsappTokenStore_tbl where trailid=@trailid", trailId);

            using (var form = new MultipartFormDataContent())
            {
                form.Add(new StringContent(connection[0]), "instance_id");
                form.Add(new StringContent(connection[1]), "access_token");
                form.Add(new StringContent(phoneNumber), "number");
                form.Add(new StringContent(messages), "message");
                form.Add(new ByteArrayContent(File.ReadAllBytes(filepath)), "file", filename);
                HttpResponseMessage response = await client.PostAsync(apiUrl + "send-pdf", form);
                response.EnsureSuccessStatusCode();
            }
        }

        /// <summary>
        /// Sends a text message to the number.
        /// </summary>
        public async Task SendMessageViaWhatsApp(string phoneNumber, string cusname, string billno, string amount, string shopname, string message)
        {
            string[] connection = GetConnection("select top 1 instanceid, tokennumber from WhatsappTokenStore_tbl", null);

            using (var form = new MultipartFormDataContent())
            {
                form.Add(new StringContent(connection[0]), "instance_id");
                form.Add(new StringContent(connection[1]), "access_token");
                form.Add(new StringContent(phoneNumber), "number");
                form.Add(new StringContent(message), "message");
                HttpResponseMessage response = await client.PostAsync(apiUrl + "send-message", form);
                response.EnsureSuccessStatusCode();
            }
        }

        private static string[] GetConnection(string query, string trailId)
        {
            string[] connection = { "", "" };
            SqlCommand cmd = new SqlCommand(query, DataBase.con);
            if (trailId != null)
                cmd.Parameters.AddWithValue("@trailid", trailId);
            using (SqlDataReader dr = cmd.ExecuteReader())
            {
                if (dr.Read())
                {
                    connection[0] = dr[0].ToString();
                    connection[1] = dr[1].ToString();
                }
            }
            return connection;
        }
    }
}
