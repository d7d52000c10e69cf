using System;
using System.Windows.Forms;

namespace SalesShop.Setting
{
    /// <summary>
    /// Shows the payment page of an upgrade request in the browser control. The request is
    /// customer id (tid) and queue serial number (serialno); UpgradeSetting's timer watches
    /// the payment's outcome on the registration server and closes this form when it is known.
    /// </summary>
    public partial class paymentwebviewform : Form
    {
        readonly string url;
        readonly string tid;
        readonly string serialno;

        public paymentwebviewform(string url, string tid, string serialno)
        {
            InitializeComponent();
            this.url = url;
            this.tid = tid;
            this.serialno = serialno;
            this.Text = "Payment - ID " + tid + " / Request " + serialno;
            InitializeWebView();
        }

        private async void InitializeWebView()
        {
            await webView.EnsureCoreWebView2Async();
            webView.CoreWebView2.Settings.AreDevToolsEnabled = false;
            webView.CoreWebView2.Settings.IsStatusBarEnabled = false;
            webView.Source = new Uri(url);
        }
    }
}
