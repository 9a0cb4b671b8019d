using System.Drawing;
using System.Drawing.Printing;

namespace PDFRender
{
    /// <summary>
    /// The printable area of the page being printed and the printer's hard margins, read from
    /// what the PrintPage event gives.
    /// </summary>
    public class PrinterBounds
    {
        /// <summary>The printable area in hundredths of an inch.</summary>
        public Rectangle Bounds { get; private set; }
        /// <summary>The hard margins in device units (dots at DpiX, DpiY).</summary>
        public int HardMarginLeftRaw { get; private set; }
        public int HardMarginTopRaw { get; private set; }
        public float DpiX { get; private set; }
        public float DpiY { get; private set; }

        public PrinterBounds(PrintPageEventArgs e)
        {
            DpiX = e.Graphics.DpiX;
            DpiY = e.Graphics.DpiY;
            // Hard margins are in hundredths of an inch.
            HardMarginLeftRaw = (int)(e.PageSettings.HardMarginX * DpiX / 100);
            HardMarginTopRaw = (int)(e.PageSettings.HardMarginY * DpiY / 100);
            Bounds = Rectangle.Round(e.PageSettings.PrintableArea);
        }
    }
}
