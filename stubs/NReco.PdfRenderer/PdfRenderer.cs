// Stands in for the commercial NReco.PdfRenderer (not served by NuGet): PdfRenderer through pdftoppm.
using System.IO;

namespace NReco.PdfRenderer
{
    public class PdfRenderer
    {
        /// <summary>
        /// 100 dpi: one image pixel per unit (1/100 inch) of a printed page's graphics.
        /// </summary>
        private const int Dpi = 100;

        /// <summary>The PDF document (e.g. PdfDocumentView.DocumentStream).</summary>
        public Stream Source { get; set; }

        /// <summary>
        /// Writes the document's first page to output as a PNG image, and rewinds output so the
        /// image is read from its start.
        /// </summary>
        public void Render(Stream output)
        {
            Source.Position = 0;
            var png = Poppler.Run("pdftoppm", "-png -singlefile -r " + Dpi + " -", Source);
            output.Write(png, 0, png.Length);
            output.Position = 0;
        }
    }
}
