using System.Diagnostics;
using SalesShop.Stock;
using Xunit;

namespace SalesShop.Tests
{
    public class PrinterTests
    {
        static string CupsDefault()
        {
            var lpstat = Process.Start(new ProcessStartInfo("lpstat", "-d") { UseShellExecute = false, RedirectStandardOutput = true });
            string text = lpstat.StandardOutput.ReadToEnd();
            lpstat.WaitForExit();
            return text.Substring(text.LastIndexOf(':') + 1).Trim();
        }

        [Fact]
        public void SetDefaultPrinterMakesAnExistingQueueTheDefaultAndRefusesAMissingOne()
        {
            Assert.True(AddStockReport.printer.SetDefaultPrinter("PDF"));
            Assert.Equal("PDF", CupsDefault());
            Assert.False(AddStockReport.printer.SetDefaultPrinter("NoSuchPrinter"));
            Assert.Equal("PDF", CupsDefault());
        }
    }
}
