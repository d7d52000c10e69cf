/*
 * Tests printing through the CUPS queue named PDF, whose jobs are looked for as PDF files in the
 * PDF folder under HOME. Printed snapshots that folder, runs a print job, waits for a new file and
 * turns it into text with pdftotext, so a test can check what reached the page. Run and Printed
 * are also used by the quotation tests.
 */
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
    /// <summary>
    /// Tests in the "db" collection share one Database fixture and run one at a time, so they never
    /// work on the shared tables or the printer queue at once.
    /// </summary>
    [Collection("db")]
    public class PrinterTests
    {
        public PrinterTests(Database db) { }

        /// <summary>
        /// Starts the command without a shell, reads all of its standard output and only then waits
        /// for it to exit; reading first keeps a full output pipe from blocking the process.
        /// </summary>
        internal static string Run(string command, string arguments)
        {
            var process = Process.Start(new ProcessStartInfo(command, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            string text = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return text;
        }

        static string CupsDefault()
        {
            // lpstat -d prints the default destination after a colon, so the text after the last
            // colon is the queue name; with no colon LastIndexOf gives -1 and the whole trimmed
            // output comes back.
            string text = Run("lpstat", "-d");
            return text.Substring(text.LastIndexOf(':') + 1).Trim();
        }

        // The text of the page that a job prints to the PDF printer.
        internal static string Printed(Action job)
        {
            string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            // Bills that earlier tests saved print too: their jobs finish first.
            for (int i = 0; i < 60 && Run("lpstat", "-o") != ""; i++) Thread.Sleep(500);
            string[] before = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf") : new string[0];
            job();
            string pdf = null;
            // Polls every half second, for up to 30 seconds, for a PDF that was not in the folder
            // before the job ran.
            for (int i = 0; i < 60 && pdf == null; i++, Thread.Sleep(500))
                pdf = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf").Except(before).FirstOrDefault() : null;
            Assert.NotNull(pdf);
            return Run("pdftotext", $"\"{pdf}\" -");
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
        public void ASavedTwoItemBillPrintsToThePdfPrinterWholeOnThePage()
        {
            foreach (string table in new[] { "SalesRound_tbl", "SalesDetails_tbl", "KitchenPrinter_tbl" })
                Database.Execute("delete from " + table);
            Database.Execute("insert into KitchenPrinter_tbl values('Sales','Print','PDF','1','A4')");
            ReportTests.Bill("4711", DateTime.Today.ToString("yyyy-MM-dd"), 9, ("Pen", 2, 100), ("Ink", 1, 50));
            string text = Printed(() =>
            {
                using (var details = new OldBillDetails("4711", DateTime.Today.ToString("yyyy-MM-dd"), "Ravi", "2", "177", "10:00", "9000000001"))
                    Ui.Answering(() => Ui.Press(details, "Print_btn"));
            });
            // Text off the paper is not read: the bill number stands at the page's right edge.
            Assert.Contains("Ravi", text);
            Assert.Contains("Pen", text);
            Assert.Contains("Ink", text);
            Assert.Contains("4711", text);
            // 177 is the amount handed to the details screen, so the page must spell that amount
            // out in words.
            Assert.Contains("One Hundred And Seventy Seven", text);
        }
    }
}
