// Stands in for the commercial NReco.PdfRenderer (not served by NuGet): PdfDocumentView.
using System;
using System.IO;

namespace NReco.PdfRenderer
{
    /// <summary>A loaded PDF document, handed to PdfRenderer as a stream.</summary>
    public class PdfDocumentView : IDisposable
    {
        public Stream DocumentStream { get; private set; }

        public void Load(string path)
        {
            DocumentStream = new MemoryStream(File.ReadAllBytes(path));
        }

        public void Dispose()
        {
            DocumentStream?.Dispose();
        }
    }
}
