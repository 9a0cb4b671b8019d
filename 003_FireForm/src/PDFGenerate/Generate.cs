/*
 * Wraps a PdfReader over the template stream, keeps the draft and pre-printed-paper flags for
 * later use, and writes the result to temporary files.
 */
namespace PDFGenerate
{
using System.Collections.Generic;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

        internal partial class Generate
        {
            public Generate(Stream input, bool isDraft = false, bool isPrepareForPrePrintedPaper = false)
            {
                reader = new PdfReader(input);
                this.isDraft = isDraft;
                this.isPrepareForPrePrintedPaper = isPrepareForPrePrintedPaper;
            }

            public List<string> SaveToFiles()
            {
                List<string> paths = new List<string>(numberOfCopies);
                    // Path.GetTempFileName creates an empty file with a unique name, and Save
                    // writes the document into it; nothing here deletes it afterwards.
                    string path = Path.GetTempFileName();
                    Save(path);
                    paths.Add(path);

                return paths;
            }
}
}
