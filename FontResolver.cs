using System.Diagnostics;
using System.IO;
using PdfSharp.Fonts;

namespace SalesShop
{
    /// <summary>
    /// Gives PDFsharp the font files installed on this machine, as fontconfig matches them to the
    /// names the pages use (Carlito for Calibri, Caladea for Cambria, a monospaced face for Courier
    /// New): PDFsharp's own look-up asks Windows' GDI, which Mono does not have.
    /// </summary>
    public class FontResolver : IFontResolver
    {
        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo(familyName + (isBold ? ":bold" : "") + (isItalic ? ":italic" : "") + ":fontformat=TrueType");
        }

        public byte[] GetFont(string faceName)
        {
            ProcessStartInfo match = new ProcessStartInfo("fc-match", "-f %{file} \"" + faceName + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process fc = Process.Start(match))
                return File.ReadAllBytes(fc.StandardOutput.ReadToEnd());
        }
    }
}
