using System.Collections.Generic;
using System.Drawing.Printing;

namespace PDFRender
{
    /// <summary>
    /// The page orientation of each printer for what is printed next: 1 portrait, 2 landscape.
    /// Kept by the program (Render applies it to its PrintDocument), as Mono takes a page's
    /// orientation only from the program's own page settings.
    /// </summary>
    public class ChangePrinterSettings
    {
        private static readonly Dictionary<string, int> Orientations = new Dictionary<string, int>();

        /// <summary>
        /// The orientation last set for the printer, else the printer's default page settings'.
        /// </summary>
        public int GetPrinterOrientation(string printerName, out string error)
        {
            error = "";
            lock (Orientations) {
                int orientation;
                if (Orientations.TryGetValue(printerName, out orientation))
                    return orientation;
            }
            var settings = new PrinterSettings { PrinterName = printerName };
            return settings.DefaultPageSettings.Landscape ? 2 : 1;
        }

        public void SetPrinterOrientation(string printerName, int orientation, out string error)
        {
            error = "";
            lock (Orientations)
                Orientations[printerName] = orientation;
        }
    }
}
