// Stands in for the commercial NReco.PdfRenderer (not served by NuGet): PdfInfo through pdfinfo.
using System;
using System.Text;

namespace NReco.PdfRenderer
{
    public class PdfInfo
    {
        /// <summary>
        /// Reads the page count and the first page's size ("612 x 792 pts (letter)") from pdfinfo.
        /// </summary>
        public PdfInfoResult GetPdfInfo(string pdfFile)
        {
            var result = new PdfInfoResult();
            var text = Encoding.UTF8.GetString(Poppler.Run("pdfinfo", Poppler.Quote(pdfFile)));
            foreach (var line in text.Split('\n')) {
                var colon = line.IndexOf(':');
                if (colon < 0)
                    continue;
                var value = line.Substring(colon + 1).Trim();
                switch (line.Substring(0, colon)) {
                    case "Pages":
                        result.Pages = Convert.ToInt32(value);
                        break;
                    case "Page size":
                        result.PageSize = new PdfInfoValue { RawValue = value };
                        break;
                }
            }
            return result;
        }
    }

    public class PdfInfoResult
    {
        public int Pages { get; set; }
        public PdfInfoValue PageSize { get; set; }
    }

    public class PdfInfoValue
    {
        /// <summary>The value as pdfinfo prints it.</summary>
        public string RawValue { get; set; }
    }
}
