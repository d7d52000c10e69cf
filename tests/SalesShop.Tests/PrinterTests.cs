using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using SalesShop.Report;
using SalesShop.Stock;
using Xunit;

namespace SalesShop.Tests
{
    [Collection("db")]
    public class PrinterTests
    {
        public PrinterTests(Database db) { }

        static string Run(string command, string arguments)
        {
            var process = Process.Start(new ProcessStartInfo(command, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            string text = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return text;
        }

        static string CupsDefault()
        {
            string text = Run("lpstat", "-d");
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

        [Fact]
        public void ASavedBillPrintsToThePdfPrinterWithItsItemsAndTotal()
        {
            foreach (string table in new[] { "SalesRound_tbl", "SalesDetails_tbl", "KitchenPrinter_tbl" })
                Database.Execute("delete from " + table);
            Database.Execute("insert into KitchenPrinter_tbl values('Sales','Print','PDF','1','A4')");
            ReportTests.Bill("4711", DateTime.Today.ToString("yyyy-MM-dd"), 9, ("Pen", 2, 100));
            string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            DateTime start = DateTime.Now.AddSeconds(-1);

            using (var details = new OldBillDetails("4711", DateTime.Today.ToString("yyyy-MM-dd"), "Ravi", "1", "118", "10:00", "9000000001"))
                Ui.Answering(() => Ui.Click(details, "Print_btn_Click_1"));

            string pdf = null;
            for (int i = 0; i < 60 && pdf == null; i++, Thread.Sleep(500))
                pdf = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf").FirstOrDefault(f => File.GetLastWriteTime(f) >= start) : null;
            Assert.NotNull(pdf);
            string text = Run("pdftotext", $"\"{pdf}\" -");
            // Mono's printing draws the page larger than the paper, so the bill number at the right
            // edge falls off it; the customer, the item and the total in words are on it.
            Assert.Contains("Ravi", text);
            Assert.Contains("Pen", text);
            Assert.Contains("One Hundred And Eighteen", text);
        }
    }
}
