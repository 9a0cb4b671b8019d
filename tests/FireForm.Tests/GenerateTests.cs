/*
 * Tests PDFGenerate.Generate and the FieldData types against a template built in memory with
 * iTextSharp. Each test builds field lists per page and runs them through Apply: a Generate over a
 * fresh template, one ApplyDataToPage per page, then Save to a temp file. It then inspects the
 * saved PDF through the Pdf helpers, which call pdftotext and pdftoppm, so those tools must be on
 * the path. The text checks use page text or word boxes, the pre-printed check reads gray levels
 * of pixels, and the clone and string tests use FieldData alone.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using iTextSharp.text;
using iTextSharp.text.pdf;
using PDFGenerate;
using Xunit;

namespace FireForm.Tests
{
    /// <summary>
    /// PDFGenerate.Generate used directly on a two-page AcroForm template built here: page 1 holds
    /// the Helvetica 10 text fields "Text" and "Other" (150 x 14 pt), the checkboxes "Check" and
    /// "OffFirst" (whose appearance states list Off first) and a black box standing for printed
    /// artwork; page 2 holds the word "BACK".
    /// </summary>
    public class GenerateTests
    {
        /// <summary>
        /// Runs from lower-left (50, 700) to upper-right (200, 714) in points; the Other field
        /// shares this x range, so Right bounds both fields.
        /// </summary>
        private static readonly Rectangle TextBox = new Rectangle(50, 700, 200, 714);
        /// <summary>
        /// The point (400, 200) lies inside this filled box, and the pre-printed test samples it
        /// there.
        /// </summary>
        private static readonly Rectangle Artwork = new Rectangle(300, 100, 500, 300);

        [Fact]
        public void TwoFieldsOfOneNameAreRefused()
        {
            // Assert.Throws matches the exact type Exception, so a subclass of it would fail the
            // test.
            var e = Assert.Throws<Exception>(() => Apply(false, false, Page(Text("Text", "a"), Text("Text", "b"))));
            Assert.Equal("Duplicate Key Found: [Text]", e.Message);
        }

        /// <summary>
        /// Expected printed text per field: negatives in parentheses with two decimals, nothing for
        /// a null decimal or a false or null bool, and a check mark for true in both checkbox
        /// layouts.
        /// </summary>
        public static TheoryData<FieldData, string> Values => new TheoryData<FieldData, string>
        {
            { new FieldDataDecimal { Name = "Text", Value = -1234.5m }, "(1234.50)" },
            { new FieldDataDecimal { Name = "Text", Value = null }, "" },
            { new FieldDataDate { Name = "Text", Value = new DateTime(2018, 3, 9) }, "3/9/2018" },
            { new FieldDataBool { Name = "Check", Value = true }, "\u2714" },
            { new FieldDataBool { Name = "OffFirst", Value = true }, "\u2714" },
            { new FieldDataBool { Name = "Check", Value = false }, "" },
            { new FieldDataBool { Name = "Check", Value = null }, "" },
        };

        [Theory]
        [MemberData(nameof(Values))]
        public void ValuesPrintInTheirFormat(FieldData field, string printed)
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // Dates and decimals are formatted by the current culture, and en-US gives the
            // M/d/yyyy form expected here; the old culture is restored in finally so that other
            // tests on this thread are unaffected.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                // Page 1 of the template has no printed text of its own, so its whole text is the
                // one value.
                Assert.Equal(printed, Pdf.PageTexts(Apply(false, false, Page(field)))[0]);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void TextThatDoesNotFitIsSetSmaller()
        {
            // Both strings go into fields 14 pt high; the long one only fits if it is set in a
            // smaller size.
            var words = Pdf.Words(Apply(false, false, Page(Text("Text", "Fits"), Text("Other", "Longer than the field can hold at ten points"))));
            var fits = words.First(w => w.Text == "Fits");
            var longer = words.First(w => w.Text == "Longer");
            Assert.True(longer.Height < fits.Height, $"{longer.Height} !< {fits.Height}");
            // No word may extend past x = 200, the right edge shared by both fields.
            Assert.True(words.Max(w => w.Right) <= TextBox.Right);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void DraftWatermarksPageOne(bool isDraft)
        {
            var pages = Pdf.PageTexts(Apply(isDraft, false, Page(Text("Text", "value"))));
            // The watermark is looked for on page 1 only; page 2 must stay exactly BACK in both
            // cases.
            Assert.Equal(isDraft, pages[0].Contains("DRAFT"));
            Assert.Equal("BACK", pages[1]);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void PrePrintedPaperWhitesOutPageOneUnderTheValues(bool isPrePrinted)
        {
            var gray = Pdf.Gray(Apply(false, isPrePrinted, Page(Text("Text", "MMMMMMMM"))));
            // Black (0) means the artwork shows, as on plain paper; white (255) means it was
            // covered.
            Assert.Equal(isPrePrinted ? 255 : 0, gray(400, 200));
            // Takes the darkest pixel over every point of the text box, so the value must still
            // show on top of any whiting out.
            var darkest = Enumerable.Range((int) TextBox.Left, (int) TextBox.Width)
                .SelectMany(x => Enumerable.Range((int) TextBox.Bottom, (int) TextBox.Height).Select(y => gray(x, y))).Min();
            Assert.True(darkest < 128, $"value not visible: {darkest}");
        }

        [Fact]
        public void SaveMergesPagesInTheOrderApplied()
        {
            var pdf = Apply(false, false, Page(Text("Text", "one")), Page(Text("Text", "two")), Page(Text("Text", "three")));
            // Each applied page adds the two-page template again, so three pages give six, in the
            // order applied.
            Assert.Equal(new[] { "one", "BACK", "two", "BACK", "three", "BACK" }, Pdf.PageTexts(pdf));
        }

        [Fact]
        public void SaveOverALongerFileLeavesOnlyTheNewPdf()
        {
            var path = Path.GetTempFileName();
            // GetTempFileName makes an empty file; 100000 zero bytes make it longer than the PDF,
            // so bytes would be left over unless Save truncates the file.
            File.WriteAllBytes(path, new byte[100000]);
            using (var pdf = new Generate(Template(), false, false))
            {
                pdf.ApplyDataToPage(Page(Text("Text", "one")));
                pdf.Save(path);
            }
            var saved = File.ReadAllText(path);
            File.Delete(path);
            // TrimEnd does not treat zero bytes as whitespace, so any left over would keep the
            // text from ending in %%EOF.
            Assert.EndsWith("%%EOF", saved.TrimEnd());
        }

        [Theory]
        [InlineData(" , ,", "")]
        [InlineData("Elm St, 12", "Elm St, 12")]
        public void StringOfOnlySpacesAndCommasBecomesEmpty(string value, string stored)
        {
            // The setter itself empties a value made only of spaces and commas; any other value is
            // kept as given.
            Assert.Equal(stored, new FieldDataString { Value = value }.Value);
        }

        public static TheoryData<FieldData> Fields => new TheoryData<FieldData>
        {
            new FieldDataString { Name = "A#", Value = "text" },
            new FieldDataDecimal { Name = "A#", Value = -1.5m },
            new FieldDataInt { Name = "A#", Value = 7 },
            new FieldDataDate { Name = "A#", Value = new DateTime(2018, 1, 2) },
            new FieldDataBool { Name = "A#", Value = true },
        };

        [Theory]
        [MemberData(nameof(Fields))]
        public void CloneKeepsTypeNameAndValue(FieldData field)
        {
            var clone = field.Clone();
            Assert.NotSame(field, clone);
            Assert.IsType(field.GetType(), clone);
            Assert.Equal(field.Name, clone.Name);
            // Value is read through reflection because each FieldData subclass has its own Value
            // type.
            var value = field.GetType().GetProperty("Value");
            Assert.Equal(value.GetValue(field), value.GetValue(clone));
        }

        private static FieldData Text(string name, string value) => new FieldDataString { Name = name, Value = value };

        private static List<FieldData> Page(params FieldData[] fields) => fields.ToList();

        /// <summary>
        /// Writes each page's fields through one Generate, saves to a temp file, then returns the
        /// bytes in memory and deletes the file; the file is read only after the Generate is
        /// disposed.
        /// </summary>
        private static Stream Apply(bool isDraft, bool isPrePrinted, params List<FieldData>[] pages)
        {
            var path = Path.GetTempFileName();
            using (var pdf = new Generate(Template(), isDraft, isPrePrinted))
            {
                foreach (var page in pages)
                    pdf.ApplyDataToPage(page);
                pdf.Save(path);
            }
            var saved = new MemoryStream(File.ReadAllBytes(path));
            File.Delete(path);
            return saved;
        }

        private static Stream Template()
        {
            var output = new MemoryStream();
            // A letter page of 612 x 792 points.
            var document = new Document(new Rectangle(612, 792));
            var writer = PdfWriter.GetInstance(document, output);
            // Keeps document.Close from closing the MemoryStream that is returned.
            writer.CloseStream = false;
            document.Open();
            var font = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.WINANSI, BaseFont.NOT_EMBEDDED);
            writer.AddAnnotation(new TextField(writer, TextBox, "Text") { Font = font, FontSize = 10 }.GetTextField());
            writer.AddAnnotation(new TextField(writer, new Rectangle(50, 650, 200, 664), "Other") { Font = font, FontSize = 10 }.GetTextField());
            writer.AddAnnotation(new RadioCheckField(writer, new Rectangle(50, 600, 64, 614), "Check", "Yes") { CheckType = RadioCheckField.TYPE_CHECK }.CheckField);
            var offFirst = new RadioCheckField(writer, new Rectangle(100, 600, 114, 614), "OffFirst", "Yes") { CheckType = RadioCheckField.TYPE_CHECK }.CheckField;
            // The normal appearance states of OffFirst are copied into a new dictionary with Off
            // before Yes, which then replaces the old one.
            var states = offFirst.GetAsDict(PdfName.Ap).GetAsDict(PdfName.N);
            var reordered = new PdfDictionary();
            reordered.Put(PdfName.Off, states.Get(PdfName.Off));
            reordered.Put(new PdfName("Yes"), states.Get(new PdfName("Yes")));
            offFirst.GetAsDict(PdfName.Ap).Put(PdfName.N, reordered);
            writer.AddAnnotation(offFirst);
            // Filled in the default black; this is the artwork that the gray test samples.
            writer.DirectContent.Rectangle(Artwork.Left, Artwork.Bottom, Artwork.Width, Artwork.Height);
            writer.DirectContent.Fill();
            // Page 2 holds only text: the BACK that the tests expect after every applied page.
            document.NewPage();
            document.Add(new Paragraph("BACK"));
            document.Close();
            return output;
        }
    }

    /// <summary>
    /// Reads a PDF back through poppler-utils (pdftotext, pdftoppm) from a temp copy.
    /// </summary>
    internal static class Pdf
    {
        /// <summary>
        /// One pdftotext -bbox word: coordinates in points with y measured from the top of the
        /// page; Height is yMax - yMin.
        /// </summary>
        public class Word
        {
            public int Page;
            public string Text;
            public double Left, Right, Top, Height;
        }

        /// <summary>
        /// The text of each page in content order (-raw), so rotated text stays whole.
        /// </summary>
        public static string[] PageTexts(Stream pdf)
        {
            var pages = Run(pdf, "pdftotext", "-q -raw {0} -").Split('\f');
            // pdftotext ends each page with a form feed, which leaves one empty piece after the
            // last page: "a\fb\f" splits into a, b and "", and the last piece is dropped.
            return pages.Take(pages.Length - 1).Select(p => p.Trim()).ToArray();
        }

        public static List<Word> Words(Stream pdf)
        {
            var words = new List<Word>();
            var page = 0;
            foreach (Match m in Regex.Matches(Run(pdf, "pdftotext", "-q -bbox {0} -"),
                         @"<page |<word xMin=""([\d.]+)"" yMin=""([\d.]+)"" xMax=""([\d.]+)"" yMax=""([\d.]+)"">([^<]*)</word>"))
            {
                // A <page match fills no groups, so it only advances the counter; this makes pages
                // count from 1.
                if (!m.Groups[1].Success)
                {
                    page++;
                    continue;
                }
                // Parsed with the invariant culture so that a point is the decimal separator under
                // any culture.
                double N(int i) => double.Parse(m.Groups[i].Value, CultureInfo.InvariantCulture);
                words.Add(new Word { Page = page, Text = m.Groups[5].Value, Left = N(1), Top = N(2), Right = N(3), Height = N(4) - N(2) });
            }
            return words;
        }

        /// <summary>
        /// Page 1 rendered at 72 dpi in gray: gray(x, y) with x, y in PDF points from the bottom left.
        /// </summary>
        public static Func<int, int, int> Gray(Stream pdf)
        {
            var prefix = Path.GetTempFileName();
            // {{0}} stays {0} through interpolation and takes the quoted PDF path in Run; with
            // -singlefile the image is written to prefix.pgm.
            Run(pdf, "pdftoppm", $"-q -r 72 -gray -f 1 -l 1 -singlefile {{0}} \"{prefix}\"");
            var bytes = File.ReadAllBytes(prefix + ".pgm");
            File.Delete(prefix + ".pgm");
            File.Delete(prefix);
            // P5 header: "P5", width, height, maximum, each followed by one whitespace byte.
            var header = 0;
            var fields = new List<int>();
            // Trace for "P5\n612 792\n255\n": the fields are 0 (P5 is not parsed), 612, 792 and
            // 255, and header stops at 15, the first pixel byte; at 72 dpi a letter page is 612 x
            // 792 pixels, one per point.
            for (var start = 0; fields.Count < 4; header++)
            {
                if (!char.IsWhiteSpace((char) bytes[header]))
                    continue;
                if (header > start)
                    fields.Add(fields.Count == 0 ? 0 : int.Parse(System.Text.Encoding.ASCII.GetString(bytes, start, header - start)));
                start = header + 1;
            }
            int width = fields[1], height = fields[2];
            // Image rows run from the top down, so y is flipped: (400, 200) reads row 791 - 200 =
            // 591, at byte 15 + 591 * 612 + 400.
            return (x, y) => bytes[header + (height - 1 - y) * width + x];
        }

        private static string Run(Stream pdf, string file, string arguments)
        {
            var path = Path.GetTempFileName();
            // Rewinds so that several helpers can read the same stream.
            pdf.Position = 0;
            using (var copy = File.Create(path))
                pdf.CopyTo(copy);
            // {0} in arguments becomes the quoted temp path; the trailing - in the pdftotext
            // arguments sends its output to stdout.
            var info = new ProcessStartInfo(file, string.Format(arguments, $"\"{path}\"")) { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 };
            using (var process = Process.Start(info))
            {
                // Reads all output before waiting, so the tool is not held up by a full stdout
                // pipe.
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                File.Delete(path);
                return output;
            }
        }
    }
}
