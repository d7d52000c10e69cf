using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace RFusionExport
{
    /// <summary>
    /// Exports a print document to a PDF file: the document prints through its own PrintPage
    /// handlers, each page is drawn into a bitmap at 200 dpi, and each bitmap fills one PDF page
    /// of the printed page's size.
    /// </summary>
    public class RFusionExport
    {
        public void ToPDF(PrintDocument document, string path)
        {
            using (PdfDocument pdf = new PdfDocument())
            {
                PrintController previous = document.PrintController;
                document.PrintController = new PdfPageController(pdf);
                try
                {
                    document.Print();
                }
                finally
                {
                    document.PrintController = previous;
                }
                string folder = Path.GetDirectoryName(path);
                if (!string.IsNullOrEmpty(folder))
                    Directory.CreateDirectory(folder);
                pdf.Save(path);
            }
        }

        // Gives each page's handler a bitmap's Graphics measured in hundredths of an inch, as a
        // printer's is, and places the finished bitmap on a new PDF page.
        private class PdfPageController : PrintController
        {
            private const int Dpi = 200;
            private readonly PdfDocument pdf;
            private Bitmap bitmap;
            private Graphics graphics;

            public PdfPageController(PdfDocument pdf)
            {
                this.pdf = pdf;
            }

            public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
            {
                Rectangle page = e.PageBounds;
                bitmap = new Bitmap(page.Width * Dpi / 100, page.Height * Dpi / 100);
                bitmap.SetResolution(100, 100);
                graphics = Graphics.FromImage(bitmap);
                graphics.Clear(Color.White);
                graphics.ScaleTransform(Dpi / 100f, Dpi / 100f);
                return graphics;
            }

            public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
            {
                graphics.Dispose();
                PdfPage page = pdf.AddPage();
                page.Width = XUnit.FromInch(e.PageBounds.Width / 100.0);
                page.Height = XUnit.FromInch(e.PageBounds.Height / 100.0);
                using (MemoryStream png = new MemoryStream())
                {
                    bitmap.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                    png.Position = 0;
                    using (XGraphics gfx = XGraphics.FromPdfPage(page))
                    using (XImage image = XImage.FromStream(png))
                        gfx.DrawImage(image, 0, 0, page.Width.Point, page.Height.Point);
                }
                bitmap.Dispose();
            }
        }
    }
}
