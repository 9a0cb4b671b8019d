/*
 * Prints a PDF on the default printer by rendering its pages to 300-dpi images with
 * NReco.PdfRenderer and drawing each image through a PrintDocument. The single-file constructor
 * renders each page on demand while printing. The list constructor marks the job as preprocessed,
 * so PrintPdf first converts every file to temp images in parallel and then serves pages from
 * those images. Both constructors take page size, orientation and the letter/legal shape from the
 * first file only. PrintPdf sets the printer's orientation and paper, queues the requested pages
 * in ascending order and starts the job; PdPrintPage draws one queued page per call, and EndPrint
 * or Dispose deletes the files collected in _cleanup.
 */
using System;
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using NReco.PdfRenderer;

namespace PDFRender
{
    /// <summary>
    /// One source PDF during preprocessing: its index in the source list and the temp images of its
    /// pages, in page order.
    /// </summary>
    internal class ProcessItem
    {
        public int Page { get; set; }
        public string PdfFilename { get; set; }
        private List<string> _imageFileNames = new List<string>();
        public List<string> ImageFilenames { get => _imageFileNames; set => _imageFileNames = value; }
    }
    public partial class Render : IDisposable
    {
        /// <summary>
        /// Render resolution; PointFromPageSize turns points (72 per inch) into pixels at this
        /// resolution.
        /// </summary>
        private const int Dpi = 300;
        private const int Pts = 72;
        private readonly List<string> _sourcePdfFiles = new List<string>();
        private readonly List<int> _pagesToPrint = new List<int>();
        /// <summary>
        /// Page count of the first file times the number of files; PrintPdf() with no arguments
        /// prints pages 1 to this count.
        /// </summary>
        private readonly int _numberOfPages;
        private readonly PdfToImageConverter _pdfToImg;
        private readonly string _pageSize;
        /// <summary>
        /// Top-left position where each page image is drawn, in the print graphics' units.
        /// </summary>
        private Point _offset;
        /// <summary>
        /// Subtracted from the drawn width and height of each page.
        /// </summary>
        private Point _pixelSizeOffset;
        /// <summary>
        /// Files deleted after printing: for a preprocessed job, the source PDFs and every image
        /// made from them.
        /// </summary>
        private List<string> _cleanup = new List<string>();
        private bool preProcessed = false;
        private bool _isLandscape;
        private bool _isLegal;

        /// <summary>
        /// Pages are rendered from this file one at a time while printing; it is never added to
        /// _cleanup, so it is not deleted.
        /// </summary>
        public Render(string sourcePdfFile, Point offset, Point pixelSizeOffset)
        {
            preProcessed = false;
            SetLicense();
            _sourcePdfFiles.Add(sourcePdfFile);
            _pdfToImg = new PdfToImageConverter();
            var pdfInfo = new PdfInfo();
            var pdfInformation = pdfInfo.GetPdfInfo(_sourcePdfFiles[0]);
            _pageSize = pdfInformation.PageSize.RawValue;
            _isLandscape = IsLandscape(PointFromPageSize(_pageSize));
            _isLegal = IsLegal(PointFromPageSize(_pageSize));
            _numberOfPages = pdfInformation.Pages * _sourcePdfFiles.Count;
            _pdfToImg.Dpi = Dpi;
            _pdfToImg.CustomArgs = "-cropbox";
            _offset = new Point(offset.X, offset.Y);
            _pixelSizeOffset = new Point(pixelSizeOffset.X, pixelSizeOffset.Y);
        }

        /// <summary>
        /// The list is copied, and these files, together with their images, are deleted after
        /// printing. The page count assumes every file has as many pages as the first.
        /// </summary>
        public Render(List<string> sourcePdfFiles, Point offset, Point pixelSizeOffset)
        {
            preProcessed = true;
            SetLicense();
            _sourcePdfFiles = new List<string>(sourcePdfFiles);
            _pdfToImg = new PdfToImageConverter();
            var pdfInfo = new PdfInfo();
            var pdfInformation = pdfInfo.GetPdfInfo(_sourcePdfFiles[0]);
            _pageSize = pdfInformation.PageSize.RawValue;
            _isLandscape = IsLandscape(PointFromPageSize(_pageSize));
            _isLegal = IsLegal(PointFromPageSize(_pageSize));
            _numberOfPages = pdfInformation.Pages * sourcePdfFiles.Count;
            _pdfToImg.Dpi = Dpi;
            _pdfToImg.CustomArgs = "-cropbox";
            _offset = new Point(offset.X, offset.Y);
            _pixelSizeOffset = new Point(pixelSizeOffset.X, pixelSizeOffset.Y);
        }

        /// <summary>
        /// Each file is converted in its own parallel task with its own converter, and each task
        /// writes only to its own ProcessItem, so page order within a file holds. Afterwards
        /// _sourcePdfFiles holds all images in file order, then page order, so image n is overall
        /// page n: two 2-page files give [f1p1, f1p2, f2p1, f2p2].
        /// </summary>
        private void Preprocess()
        {
            Dictionary<int, ProcessItem> dictorionary = new Dictionary<int, ProcessItem>();
            for (int i = 0; i < _sourcePdfFiles.Count; ++i) {
                ProcessItem processItem = new ProcessItem {
                    Page = i,
                    PdfFilename = _sourcePdfFiles[i]
                };
                dictorionary.Add(processItem.Page, processItem);
            }

            //process the pdf files in parallel 
            Parallel.ForEach(dictorionary, (KeyValuePair<int, ProcessItem> item) => {
                ProcessItem processItem = item.Value;
                var pdfToImg = new PdfToImageConverter();
                pdfToImg.Dpi = Dpi;
                pdfToImg.CustomArgs = "-cropbox";
                var pdfInfo = new PdfInfo();
                var pdfInformation = pdfInfo.GetPdfInfo(processItem.PdfFilename);
                var numberOfPages = pdfInformation.Pages;
                for (var pageNumber = 0; pageNumber < numberOfPages; pageNumber++) {
                    Image img = pdfToImg.GenerateImage(processItem.PdfFilename, pageNumber + 1);
                    string outputFilename = Path.GetTempFileName();
                    img.Save(outputFilename);
                    img.Dispose();
                    processItem.ImageFilenames.Add(outputFilename);
                }
            });
            //remove the pdfFiles from source
            _sourcePdfFiles.Clear();
            //add them in the sorted order accorddr and tempfiles to the cleanup data structures
            var orderedFileList = dictorionary.OrderBy(q => q.Key).Select(q => q.Value.PdfFilename).ToList();
            _cleanup.AddRange(orderedFileList);
            //add all the temp files from the conversion back to sourcePdfFiles
            var orderedSourceList = dictorionary.OrderBy(q => q.Key).Select(q => q.Value.ImageFilenames).ToList();
            foreach (var sourcePage in orderedSourceList) {
                _sourcePdfFiles.AddRange(sourcePage);
                _cleanup.AddRange(sourcePage);
            }
        }

        public void PrintPdf()
        {
            var printAllPages = new List<int>();
            for (var i = 0; i < _numberOfPages; i++)
                printAllPages.Add(i + 1);
            PrintPdf(printAllPages);
        }

        /// <summary>
        /// Changes the default printer's orientation only when it differs from the document's, then
        /// reads it back to set the page settings. The Letter or Legal size is looked up among the
        /// printer's paper sizes, and First throws if the printer lists neither.
        /// </summary>
        public void PrintPdf(List<int> pagesToPrint)
        {
            var printerSettings = new PrinterSettings();
            var printerName = printerSettings.PrinterName;
            var printerSettingManipulator = new ChangePrinterSettings();
            var error = "";

            //orientation of the document: 1 portrait, 2 landscape
            var passOrientation = _isLandscape ? 2 : 1;

            var currentOrientation = printerSettingManipulator.GetPrinterOrientation(printerName, out error);

            if (currentOrientation != passOrientation)
            {
                printerSettingManipulator.SetPrinterOrientation(printerName, passOrientation, out error);
            }

            var _printDocument = new PrintDocument();
            _printDocument.DefaultPageSettings.Landscape = printerSettingManipulator.GetPrinterOrientation(printerName, out error) == 2;
            var paperSize = PaperKindToPaperSize(_isLegal ? PaperKind.Legal : PaperKind.Letter, printerName);
            _printDocument.DefaultPageSettings.PaperSize = _printDocument.PrinterSettings.PaperSizes.Cast<PaperSize>().First(psz => psz.RawKind == paperSize);
            _pagesToPrint.Clear();
            foreach (var pattern in pagesToPrint)
            {
                _pagesToPrint.Add(pattern);
            }
            // Pages print in ascending order whatever order the caller gave; a duplicate number
            // prints twice.
            _pagesToPrint.Sort();
            // Conversion finishes before Print, so every image exists before the first PrintPage
            // call.
            if (preProcessed)
                Preprocess();
            _printDocument.PrintPage += PdPrintPage;
            _printDocument.EndPrint += CleanupAfterPrint;
            _printDocument.Print();
        }

        private static short PaperKindToPaperSize(PaperKind paperKind, string printerName)
        {
            var pd = new PrintDocument();
            pd.PrinterSettings.PrinterName = printerName;
            PaperSize result;
            switch (paperKind)
            {
                case PaperKind.Letter:
                    result = pd.PrinterSettings.PaperSizes.Cast<PaperSize>().First(psz => psz.Kind == PaperKind.Letter);
                    break;
                case PaperKind.Legal:
                    result = pd.PrinterSettings.PaperSizes.Cast<PaperSize>().First(psz => psz.Kind == PaperKind.Legal);
                    break;
                default:
                    result = pd.PrinterSettings.PaperSizes.Cast<PaperSize>().First(psz => psz.Kind == PaperKind.Letter);
                    break;
            }

            return (short)result.RawKind;
        }

        /// <summary>
        /// Clearing the list after deleting means a later call, such as Dispose after EndPrint,
        /// deletes nothing more.
        /// </summary>
        private void CleanupAfterPrint(object sender, PrintEventArgs e)
        {
            foreach (var file in _cleanup)
                File.Delete(file);
            _cleanup.Clear();
        }

        

        /// <summary>
        /// Called once per printed page. HasMorePages set at the end decides whether it is called
        /// again. Preprocessed images are taken by page number.
        /// </summary>
        private void PdPrintPage(object sender, PrintPageEventArgs e)
        {
            // Takes the lowest remaining page. A preprocessed page indexes the image list (page 3
            // is _sourcePdfFiles[2]); otherwise the page is rendered from the single source file,
            // numbered from 1.
            var pageNumber = _pagesToPrint[0];
            _pagesToPrint.RemoveAt(0);
            Image img;
            if (preProcessed)
            {
                var file = _sourcePdfFiles[pageNumber - 1];
                img = Image.FromFile(file);
            }
            else
            {
                img = _pdfToImg.GenerateImage(_sourcePdfFiles[0], pageNumber);
            }

            var pageSize = PointFromPageSize(_pageSize);

            var printerBounds = new PrinterBounds(e);

           var temporaryBounds = printerBounds.Bounds;
            var newLeft = printerBounds.HardMarginLeftRaw;
            var newTop = printerBounds.HardMarginTopRaw;

            float dpi = _pdfToImg.Dpi.Value;
            // Turns printer-resolution hard margins into image pixels: a raw margin of 50 at 600
            // dpi becomes 50 / (600 / 300) = 25 pixels.
            var hMarginLeft =
                (int) (newLeft / (printerBounds.DpiX / dpi));
            var hMarginTop =
                (int) (newTop / (printerBounds.DpiY / dpi));
            // Image pixels at 300 dpi become hundredths of an inch: (2550 - 25) * 100 / 300 =
            // 841.67 for a letter-width page.
            var width = (img.Width -hMarginLeft) * 100/dpi;
            var height = (img.Height - hMarginTop) * 100/dpi;

            var canvas = new RectangleF(_offset.X, _offset.Y, width -2 - _pixelSizeOffset.X, height - 2 - _pixelSizeOffset.Y);

            // Page size is in pixels at 300 dpi, the same scale as the image and the margins.
            var cropImage = TrimImage(img, hMarginLeft, hMarginTop, pageSize.X, pageSize.Y);


            e.Graphics.DrawImage(cropImage, canvas);
            img.Dispose();
            cropImage.Dispose();
            // PrintPage is called again only while queued pages remain.
            e.HasMorePages = _pagesToPrint.Count > 0;
        }

        private Image TrimImage(Image source, int x, int y, int width, int height)
        {
            using (var bmpSource = new Bitmap(source))
            {
                // Cuts 6 more pixels past the margin on the left and top; for a 2550 x 3300 page
                // with margins 25 and 30 the rectangle is (31, 36, 2519, 3264).
                var rectt = new Rectangle(x + 6, y + 6, width - x - 6, height - y - 6);
                return bmpSource.Clone(rectt, bmpSource.PixelFormat);
            }
        }

        /// <summary>
        /// Expects text such as "612 x 792 pts", which splits into 612, x, 792, pts and gives 2550
        /// x 3300 at 300 dpi. A fractional size such as A4's "595.276 x 841.89 pts" is cut to whole
        /// points.
        /// </summary>
        private Point PointFromPageSize(string pageSize)
        {
            var pageSizeSplit = pageSize.Split(' ');
            var width = (int)Convert.ToDouble(pageSizeSplit[0], System.Globalization.CultureInfo.InvariantCulture);
            var height = (int)Convert.ToDouble(pageSizeSplit[2], System.Globalization.CultureInfo.InvariantCulture);
            // The text needs at least four space-separated parts, and the fourth must be "pts", or
            // this throws.
            if (pageSizeSplit[3] != "pts")
                throw new Exception("PDF page not in points");

            width = width * Dpi / Pts;
            height = height * Dpi / Pts;
            return new Point(width, height);
        }

        private bool IsLandscape(Point point)
        {
            return point.X > point.Y;
        }

        /// <summary>
        /// Legal paper (8.5 x 14) has a ratio of 1.647, while letter (1.294) and A4 (1.414) fall
        /// outside 1.64 to 1.66 and print as Letter.
        /// </summary>
        private bool IsLegal(Point point)
        {
            double ratio;
            if(point.X > point.Y)
                ratio = (double) point.X/point.Y;
            else
                ratio = (double) point.Y/point.X;
            return ratio > 1.64 && ratio < 1.66;
        }

        /// <summary>
        /// Deletes what a job left behind (its images and source files) if it did not end.
        /// </summary>
        public void Dispose()
        {
            CleanupAfterPrint(this, null);
        }

        /// <summary>
        /// Both constructors call this before creating any converter.
        /// </summary>
        private void SetLicense()
        {
            NReco.PdfRenderer.License.SetLicenseKey(
                "YOUR_LICENSE_OWNER",
                "YOUR_LICENSE_KEY");
        }
    }
}
