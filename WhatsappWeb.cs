/*
 * Shows a web page in a form: the constructor sets up the window, stores the address, then starts
 * setup that adds a full-window WebView2, waits for its browser core, turns off dev tools and the
 * status bar, then opens the address.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.Json;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace SalesShop
{
    public class WhatsappWeb : Form
    {
        WebView2 webView;
        readonly string url;
        private IContainer components = null;

        public WhatsappWeb(string url)
        {
            InitializeComponent();
            this.url = url;
            InitializeWebView();
        }

        /// <summary>
        /// This is async void, so the constructor returns before the page loads.
        /// </summary>
        private async void InitializeWebView()
        {
            webView = new WebView2() { Dock = DockStyle.Fill };
            this.Controls.Add(webView);

            // CoreWebView2 is null until this await finishes, so the settings lines must come
            // after it.
            await webView.EnsureCoreWebView2Async();
            webView.CoreWebView2.Settings.AreDevToolsEnabled = false;
            webView.CoreWebView2.Settings.IsStatusBarEnabled = false;

            webView.Source = new Uri(url);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // WhatsappWeb
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1067, 554);
            this.Name = "WhatsappWeb";
            this.Text = "WhatsappWeb";
            this.ResumeLayout(false);
        }
    }
}
