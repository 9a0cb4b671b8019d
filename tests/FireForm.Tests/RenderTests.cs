using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using NReco.PdfRenderer;
using PDFRender;
using Xunit;

namespace FireForm.Tests
{
    /// <summary>
    /// F5 and F6: PDFRender.Render printing on the default printer (CUPS with cups-pdf, jobs land
    /// in $HOME/PDF) and showing its print preview (under Xvfb).
    /// </summary>
    public class RenderTests
    {
        private static readonly string PrintedDir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");

        [Fact]
        public void PrintPdf_PrintsOnlyTheChosenPages()
        {
            var file = MakePdf(612, 792, 3, blackPage: 2);
            var files = new List<string> { file };

            var printed = PrintedJob(() => {
                using (var render = new Render(files, Point.Empty, Point.Empty))
                    render.PrintPdf(new List<int> { 1, 3 });
            });

            var reader = new PdfReader(printed);
            Assert.Equal(2, reader.NumberOfPages);
            Assert.Equal(new[] { false, false }, new[] { 1, 2 }.Select(page => IsBlack(printed, page)));
            // The caller's list still names its own file, not the page images made from it.
            Assert.Equal(new[] { file }, files);
        }

        /// <summary>
        /// The paper and orientation follow the page: Legal (14 / 8.5) is told from Letter by its
        /// side ratio, landscape from portrait by its width.
        /// </summary>
        [Theory]
        [InlineData(612, 1008)]
        [InlineData(792, 612)]
        public void PrintPdf_PrintsOnThePagesPaper(int width, int height)
        {
            var file = MakePdf(width, height, 1, blackPage: 0);

            var printed = PrintedJob(() => {
                using (var render = new Render(new List<string> { file }, Point.Empty, Point.Empty))
                    render.PrintPdf();
            });

            var size = new PdfReader(printed).GetPageSizeWithRotation(1);
            Assert.Equal(new[] { width, height }, new[] { (int)Math.Round(size.Width), (int)Math.Round(size.Height) });
        }

        /// <summary>
        /// F2: a layout's Print sends one job with a page per filled page, landscape for the
        /// landscape layouts.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void LayoutPrint_PrintsOneJobWithAPagePerForm(bool landscape)
        {
            var parameters = new PrintParameters { FormKind = PrintParameters.FormKindEnum.OneRecipientPerForm };

            var printed = PrintedJob(() => {
                if (landscape)
                    new Print_1095CIRS_2018_OUTPUT_Lndscp().Print(new List<IForm1095C> { new _1095_c(), new _1095_c() }, parameters);
                else
                    new Print_5199_LCAPC_1099CAP_2018_FrVwing().Print(new List<I_1099_CAP> { new _1099_CAP { Aggregate_amount_ = 1 }, new _1099_CAP { Aggregate_amount_ = 2 } }, parameters);
            });

            var reader = new PdfReader(printed);
            Assert.Equal(2, reader.NumberOfPages);
            var size = reader.GetPageSizeWithRotation(1);
            Assert.Equal(landscape, size.Width > size.Height);
        }

        /// <summary>
        /// A page whose size is not in whole points (A4, "595.276 x 841.89 pts") prints.
        /// </summary>
        [Fact]
        public void PageSizeNotInWholePoints_Prints()
        {
            var file = MakePdf(595.276f, 841.89f, 1, blackPage: 0);

            var printed = PrintedJob(() => {
                using (var render = new Render(new List<string> { file }, Point.Empty, Point.Empty))
                    render.PrintPdf();
            });

            Assert.Equal(1, new PdfReader(printed).NumberOfPages);
        }

        [Fact]
        public void PreviewConstructor_ShowsEachFileOnItsOwnPage()
        {
            var files = new List<string> { MakePdf(612, 792, 1, blackPage: 1), MakePdf(612, 792, 1, blackPage: 0) };
            var pages = new List<bool>();
            var timer = new System.Windows.Forms.Timer { Interval = 500 };
            timer.Tick += (sender, e) => {
                var dialog = Application.OpenForms.OfType<PrintPreviewDialog>().FirstOrDefault();
                if (dialog == null)
                    return;
                timer.Stop();
                // Prints the dialog's document again to look at the pages it shows.
                var controller = new PreviewPrintController();
                dialog.Document.PrintController = controller;
                dialog.Document.Print();
                foreach (var page in controller.GetPreviewPageInfo())
                    using (var image = new Bitmap(page.Image))
                        pages.Add(image.GetPixel(image.Width / 2, image.Height / 2).GetBrightness() < 0.5);
                dialog.Close();
            };
            timer.Start();
            try {
                new Render(files, new PointF(0, 0), 1.0);
            } finally {
                timer.Dispose();
                files.ForEach(File.Delete);
            }

            Assert.Equal(new[] { true, false }, pages);
        }

        /// <summary>
        /// A PDF of the given page size (points) with a small square on each page, and one page
        /// all black (none when blackPage is 0).
        /// </summary>
        private static string MakePdf(float width, float height, int pages, int blackPage)
        {
            var path = Path.GetTempFileName();
            using (var stream = File.Create(path)) {
                var document = new Document(new iTextSharp.text.Rectangle(width, height));
                var writer = PdfWriter.GetInstance(document, stream);
                document.Open();
                for (var page = 1; page <= pages; page++) {
                    document.NewPage();
                    if (page == blackPage)
                        writer.DirectContent.Rectangle(0, 0, width, height);
                    else
                        writer.DirectContent.Rectangle(100, 100, 50, 50);
                    writer.DirectContent.Fill();
                }
                document.Close();
            }
            return path;
        }

        /// <summary>
        /// Runs print and returns the PDF that the printer (cups-pdf) wrote for the job.
        /// </summary>
        private static string PrintedJob(Action print)
        {
            Directory.CreateDirectory(PrintedDir);
            var before = Directory.GetFiles(PrintedDir, "*.pdf");
            print();
            for (var wait = 0; wait < 120; wait++) {
                Thread.Sleep(500);
                var added = Directory.GetFiles(PrintedDir, "*.pdf").Except(before).ToArray();
                if (added.Length == 1 && Lpstat() == "")
                    return added[0];
            }
            throw new TimeoutException("no printed job in " + PrintedDir);
        }

        private static string Lpstat()
        {
            using (var process = Process.Start(new ProcessStartInfo("lpstat", "-o") { UseShellExecute = false, RedirectStandardOutput = true })) {
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output.Trim();
            }
        }

        private static bool IsBlack(string pdf, int page)
        {
            using (var image = new Bitmap(new PdfToImageConverter { Dpi = 10 }.GenerateImage(pdf, page)))
                return image.GetPixel(image.Width / 2, image.Height / 2).GetBrightness() < 0.5;
        }
    }
}
