/*
 * Checks that the WhatsappWeb form hands the URL it is given straight to its single WebView2
 * control as the Source, with the browser's developer tools turned off.
 */
using System.Linq;
using Microsoft.Web.WebView2.WinForms;
using Xunit;

namespace SalesShop.Tests
{
    public class WhatsappWebTests
    {
        [Fact]
        public void HandsItsUrlToTheBrowserControl()
        {
            using (var form = new WhatsappWeb("https://web.example.test/send?phone=9000000001"))
            {
                var browser = form.Controls.OfType<WebView2>().Single();
                Assert.Equal("https://web.example.test/send?phone=9000000001", browser.Source.ToString());
                Assert.False(browser.CoreWebView2.Settings.AreDevToolsEnabled);
            }
        }
    }
}
