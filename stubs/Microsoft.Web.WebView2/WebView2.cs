// Stand-in for Microsoft.Web.WebView2 (a browser engine, not rebuilt): a plain control that keeps
// its Source and lets EnsureCoreWebView2Async and CoreWebView2.Settings run; it shows nothing.
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2Settings
    {
        public bool AreDevToolsEnabled { get; set; } = true;
        public bool IsStatusBarEnabled { get; set; } = true;
    }

    public class CoreWebView2
    {
        public CoreWebView2Settings Settings { get; } = new CoreWebView2Settings();
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control
    {
        public Uri Source { get; set; }
        public CoreWebView2 CoreWebView2 { get; private set; }

        public Task EnsureCoreWebView2Async()
        {
            if (CoreWebView2 == null) CoreWebView2 = new CoreWebView2();
            return Task.CompletedTask;
        }
    }
}
