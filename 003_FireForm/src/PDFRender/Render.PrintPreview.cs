namespace PDFRender {
using System.IO;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Drawing;
using System.Windows.Forms;
using NReco.PdfRenderer;

		public partial class Render
		{
			/// <summary>
			/// Renders each PDF file to an image and prints the images as consecutive pages of one
			/// preview document.
			/// </summary>
			public Render (List<string> paths, System.Drawing.PointF printPaperOffsets, double scale)
			{
				PrintDocument printDocument = new PrintDocument ();
				// The page being printed; each job starts from the first.
				int printingPage = 0;
				printDocument.BeginPrint += delegate { printingPage = 0; };
				for (int index = 0; index < paths.Count; index++) {
					var path = paths [index];
					// Copied to a loop-local so each print handler keeps its own page number
					// instead of sharing the loop variable.
					int pageIndex = index;
					PdfDocumentView pdfViewer = new PdfDocumentView ();
					pdfViewer.Load (path);
					PdfRenderer pr = new PdfRenderer ();
					MemoryStream ms = new MemoryStream ();
					pr.Source = pdfViewer.DocumentStream;
					pr.Render (ms);
					Image img;
					using (Image decoded = Image.FromStream (ms))
						img = new Bitmap (decoded);
					// Handlers are attached in page order and every handler fires on every page
					// event; only the handler of the page being printed draws.
					printDocument.PrintPage += delegate(object sender, PrintPageEventArgs e) {
						if (pageIndex != printingPage)
							return;
						Rectangle imageRect;
						if (printPaperOffsets != null) {
							imageRect = new Rectangle ();
							// One pixel is added after truncation so scaling never makes the image
							// slightly smaller, e.g. 850 x 0.5 gives 426.
							var scaledWidth = (int)(img.Width * scale) + 1;
							var scaledHeight = (int)(img.Height * scale) + 1;
							imageRect.Width = (int)(scaledWidth);
							imageRect.Height = (int)(scaledHeight);
							imageRect.X = (int)printPaperOffsets.X;
							imageRect.Y = (int)printPaperOffsets.Y;
						} else {
							// Without offsets the image is stretched to the whole page.
							imageRect = new Rectangle (e.PageBounds.Location, e.PageBounds.Size);
						}
							
						if (pageIndex == paths.Count - 1) {
							e.HasMorePages = false;
						} else {
							e.HasMorePages = true;
						}

						e.Graphics.DrawImage (img, imageRect);
					};
					// The image is a copy of the one decoded from this stream, so it stays usable
					// once the stream is closed.
					ms.Dispose ();
					pdfViewer.Dispose ();
				}
				printDocument.PrintPage += delegate { printingPage++; };

				var printPreview = new PrintPreviewDialog();
				printPreview.Document = printDocument;
				printPreview.ShowDialog();
			}
		}
}
