// Stands in for the commercial NReco.PdfRenderer (not served by NuGet): PdfToImageConverter through pdftoppm.
using System.Drawing;
using System.IO;

namespace NReco.PdfRenderer
{
    public class PdfToImageConverter
    {
        /// <summary>Resolution of the image; pdftoppm's own default (150) when not set.</summary>
        public int? Dpi { get; set; }

        /// <summary>Extra pdftoppm options, e.g. "-cropbox".</summary>
        public string CustomArgs { get; set; }

        /// <summary>
        /// Renders one page (numbered from 1) to a PNG image. The image keeps its stream, as GDI+
        /// needs it for the image's lifetime.
        /// </summary>
        public Image GenerateImage(string pdfFile, int pageNumber)
        {
            var arguments = string.Format("-png -singlefile -f {0} -l {0} {1} {2} {3}", pageNumber,
                Dpi.HasValue ? "-r " + Dpi.Value : "", CustomArgs, Poppler.Quote(pdfFile));
            return Image.FromStream(new MemoryStream(Poppler.Run("pdftoppm", arguments)));
        }
    }
}
