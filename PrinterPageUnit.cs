using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Runtime.InteropServices;

namespace SalesShop
{
    /// <summary>
    /// Under Mono every print job draws on one PostScript page graphics that Mono's CUPS printing
    /// makes and files in its table of open jobs. In its default Display unit that graphics puts
    /// lines at their hundredths of an inch but strings at their coordinates read as points, so
    /// text lands 1.39 times too far and a string drawn into a measured rectangle is clipped away.
    /// Install() gives each such graphics, as it is filed, the unit Point scaled by 0.72: strings
    /// and lines alike at hundredths of an inch. Where there is no such table (Windows) it does nothing.
    /// </summary>
    static class PrinterPageUnit
    {
        [DllImport("gdiplus")]
        static extern int GdipSetPageUnit(IntPtr graphics, GraphicsUnit unit);

        [DllImport("gdiplus")]
        static extern int GdipScaleWorldTransform(IntPtr graphics, float sx, float sy, int order);

        public static void Install()
        {
            Type printing = typeof(PrintDocument).Assembly.GetType("System.Drawing.Printing.PrintingServicesUnix");
            FieldInfo jobs = printing?.GetField("doc_info", BindingFlags.NonPublic | BindingFlags.Static);
            jobs?.SetValue(null, new Jobs());
        }

        // The table of open jobs, keyed by each job's page graphics.
        private class Jobs : Hashtable
        {
            public override void Add(object key, object value)
            {
                GdipSetPageUnit((IntPtr)key, GraphicsUnit.Point);
                GdipScaleWorldTransform((IntPtr)key, 0.72f, 0.72f, 0);
                base.Add(key, value);
            }
        }
    }
}
