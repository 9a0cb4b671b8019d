/*
 * Fills an AcroForm PDF template with typed field values, one filled copy per call, and merges the
 * copies into a single output PDF. FieldData subclasses each carry a name and a nullable value;
 * Clone builds the right subclass through CreateInstanceForClone, then copies Name and Value.
 * Generate keeps the template bytes in memory, and each ApplyDataToPage call stamps a fresh copy
 * of them. It rejects duplicate names, shrinks the font of text fields whose value is too wide,
 * sets each matching field to the text GetFieldValue produces, flattens the form and writes the
 * result to a temp file. Save then appends the pages of every temp file, in call order, to the
 * output and deletes the temp files.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PDFGenerate
{
    /// <summary>
    /// One named form value; ApplyDataToPage matches Name exactly against the template's field
    /// names, and a name with no matching field is ignored.
    /// </summary>
    public class FieldData
    {
        public string Name { get; set; }
        /// <summary>
        /// The base calls the virtual factory so each subclass receives an instance of its own
        /// type, which its override then casts and fills with Value; an override of Clone without a
        /// matching CreateInstanceForClone override would fail that cast.
        /// </summary>
        public virtual FieldData Clone()
        {
            var field = CreateInstanceForClone();
            field.Name = Name;
            return field;
        }
        protected virtual FieldData CreateInstanceForClone() => new FieldData();
    }
    public class FieldDataString : FieldData
    {
        private string _value = "";
        /// <summary>
        /// A value made only of spaces and commas, such as " , ," or ",", is stored as ""; null
        /// stays null and GetFieldValue later turns it into "". Any other value is kept as given,
        /// spaces included.
        /// </summary>
        public string Value
        {
            get => _value;
            set
            {
                _value = value;
                if (_value != null && _value.Replace(" ", "").Replace(",", "") == string.Empty)
                    _value = "";
            }
        }

        public override FieldData Clone()
        {
            var field = (FieldDataString) base.Clone();
            field.Value = Value;
            return field;
        }
        protected override FieldData CreateInstanceForClone() => new FieldDataString();
    }
    public class FieldDataBool : FieldData
    {
        /// <summary>
        /// Only true ticks the checkbox; false and null both pass "" to the field.
        /// </summary>
        public bool? Value { get; set; }
        public override FieldData Clone()
        {
            var field = (FieldDataBool) base.Clone();
            field.Value = Value;
            return field;
        }
        protected override FieldData CreateInstanceForClone() => new FieldDataBool();
    }
    public class FieldDataInt : FieldData
    {
        /// <summary>
        /// Written with default formatting; null gives "".
        /// </summary>
        public long? Value { get; set; }
        public override FieldData Clone()
        {
            var field = (FieldDataInt) base.Clone();
            field.Value = Value;
            return field;
        }
        protected override FieldData CreateInstanceForClone() => new FieldDataInt();
    }
    public class FieldDataDecimal : FieldData
    {
        /// <summary>
        /// Written with two decimals, negatives in parentheses (see GetFieldValue).
        /// </summary>
        public decimal? Value { get; set; }
        public override FieldData Clone()
        {
            var field = (FieldDataDecimal) base.Clone();
            field.Value = Value;
            return field;
        }

        protected override FieldData CreateInstanceForClone() => new FieldDataDecimal();
    }
    public class FieldDataDate : FieldData
    {
        /// <summary>
        /// Written with the current culture's short date pattern ("d"); null gives "".
        /// </summary>
        public DateTime? Value { get; set; }
        public override FieldData Clone()
        {
            var field = (FieldDataDate) base.Clone();
            field.Value = Value;
            return field;
        }
        protected override FieldData CreateInstanceForClone() => new FieldDataDate();
    }

    public class Generate : IDisposable
    {

         /// <summary>
         /// Template bytes copied once at construction; every page is stamped from a fresh copy, so
         /// filling one page never changes the next.
         /// </summary>
         private readonly MemoryStream _inputStream;
        private readonly bool _isDraft;
        private readonly bool _isPrePrinted;
        /// <summary>
        /// Temp files of filled pages, in the order ApplyDataToPage produced them; Save reads and
        /// deletes them, and SaveToFiles hands out this same list.
        /// </summary>
        private readonly List<string> _flattenedForms = new List<string>();

        public Generate(string pathToSourcePdf, bool isDraft = false, bool isPrePrinted = false)
        {
            _inputStream = new MemoryStream();
            var file = File.OpenRead(pathToSourcePdf);
            file.CopyTo(_inputStream);
            _isDraft = isDraft;
            _isPrePrinted = isPrePrinted;
        }

        /// <summary>
        /// Rewinds the caller's stream first, so it must be seekable; the whole content is copied,
        /// so the stream is not needed afterwards.
        /// </summary>
        public Generate(Stream streamOfSourcePdf, bool isDraft = false, bool isPrePrinted = false)
        {
            streamOfSourcePdf.Position = 0;
            _inputStream = new MemoryStream();
            streamOfSourcePdf.CopyTo(_inputStream);
            _isDraft = isDraft;
            _isPrePrinted = isPrePrinted;
        }

        public void ApplyDataToPage(List<FieldData> data)
        {
            //create another copy of the input stream to start from, use copyTo;
            var pageData = new MemoryStream();
            _inputStream.Position = 0;
            _inputStream.CopyTo(pageData);
            pageData.Position = 0;
            //write the decorated form to a temp file, use fileStream
            var pdfOutputFile = Path.GetTempFileName();
            //read the pdfReader;
            var pdfReader = new PdfReader(pageData);
            //take the PdfReader and the fileStream to create a PdfStamper
            var pdfFormFileStampeder = new PdfStamper(pdfReader, new FileStream(pdfOutputFile, FileMode.OpenOrCreate));
            // For pre-printed stock, a white-filled rectangle the size of page 1 is drawn over
            // that page's existing content; other pages are untouched.
            if (_isPrePrinted){
                Rectangle pageRect = pdfReader.GetPageSize(1);
                PdfContentByte cb = pdfFormFileStampeder.GetOverContent(1);
                cb.SaveState();
                pageRect.BackgroundColor = BaseColor.White;
                cb.Rectangle(pageRect);
                cb.RestoreState();
            }
            // Duplicates are checked before ToDictionary, which would otherwise fail with its own
            // error; only the first duplicate name is reported.
            var duplicateKeys =
                from q in data
                group q by q.Name
                into name
                where name.Count() > 1
                select name.Key;

            var list = duplicateKeys.ToList();
            if (list.Count > 0)
                throw new Exception($"Duplicate Key Found: [{list[0]}]");

            var dict = data.ToDictionary(q => q.Name, q => q);
            //loop over data to populate the fields
            var fields = pdfFormFileStampeder.AcroFields.Fields;
            // Only fields present in both the template and the data are changed; other template
            // fields keep whatever value the template holds.
            foreach (var pdfFormField in fields)
            {
                var name = pdfFormField.Key.ToString();
                if (dict.ContainsKey(name))
                {
                    // The text size is set before the value so the field is laid out at the
                    // reduced size.
                    SetFieldSize(name, pdfFormFileStampeder.AcroFields, dict[name]);
                    pdfFormFileStampeder.AcroFields.SetField(name, GetFieldValue(pdfFormFileStampeder.AcroFields, dict[name]));
                }
            }

            //flatten the the PdfStamper by using the true property
            pdfFormFileStampeder.FormFlattening = true;
            // Writes "DRAFT DRAFT" three times on page 1 only, centred horizontally at a quarter,
            // half and three quarters of the page height, tilted 25 degrees at 20% opacity; for a
            // 612 x 792 page that is x 306 and y 198, 396 and 594.
            if (_isDraft) //overlay DRAFT watermarks
            {
                var psize = pdfReader.GetPageSize(1);
                var newWidth = psize.Width / 2;
                var newHeight1 = psize.Height / 4;
                var newHeight2 = (psize.Height / 4) * 2;
                var newHeight3 = (psize.Height / 4) * 3;
                var content = pdfFormFileStampeder.GetOverContent(1);
                var font = FontFactory.GetFont("HELVETICA", 82);
                var phrase = new Phrase("DRAFT DRAFT", font);
                var gstate = new PdfGState {FillOpacity = 0.2f};
                content.SetGState(gstate);
                const int phraseAngle = 25;
                ColumnText.ShowTextAligned(content, Element.ALIGN_CENTER, phrase, newWidth, newHeight1, phraseAngle);
                ColumnText.ShowTextAligned(content, Element.ALIGN_CENTER, phrase, newWidth, newHeight2, phraseAngle);
                ColumnText.ShowTextAligned(content, Element.ALIGN_CENTER, phrase, newWidth, newHeight3, phraseAngle);
            }
            // Closing the stamper writes the flattened form to the temp file; only after that is
            // the path recorded for Save.
            pdfFormFileStampeder.Close();
            //add pdfOutputFile to the list _flattenedForms

            _flattenedForms.Add(pdfOutputFile);
        }

        /// <summary>
        /// PdfSmartCopy lets identical resources in the filled copies be shared in the merged file.
        /// Each temp file is deleted as soon as its pages are copied, but the list is not cleared.
        /// </summary>
        public void Save(string pathToOutputPdf)
        {
        
            //we create a new document
            var document = new Document();
            //we use the instance of PDfCopy to merge the PDFname
            PdfCopy pdfCopy = new PdfSmartCopy(document, new FileStream(pathToOutputPdf, FileMode.Create));
            //we open the document
            document.Open();
            //for each page we merge in the pdf file 
            foreach (var file in _flattenedForms)
            {
                //get the page count
                var pdfReader = new PdfReader(file);
                // PdfReader numbers pages from 1, hence i + 1.
                for (var i = 0; i < pdfReader.NumberOfPages; i++)
                {
                    pdfCopy.AddPage(pdfCopy.GetImportedPage(pdfReader, i + 1));
                }
                File.Delete(file);
            }
            //close the document
            pdfCopy.Close();
        }

        /// <summary>
        /// Returns the live list, not a copy; the files stay on disk until the caller removes them.
        /// </summary>
        public List<string> SaveToFiles()
        {
            return _flattenedForms;
        }

        /// <summary>
        /// Releases the in-memory copy of the template.
        /// </summary>
        public void Dispose()
        {
            _inputStream.Dispose();
        }

        /// <summary>
        /// Checkboxes are skipped. A field taller than twice the font size is left alone: at size
        /// 10, a field 25 high is skipped and one 18 high is fitted. Otherwise the font shrinks one
        /// point at a time until the value fits the field width.
        /// </summary>
        private void SetFieldSize(string name, AcroFields fields, FieldData field)
        {
            if (field is FieldDataBool)
                return;

            var item = fields.GetFieldItem(name);
            var textField = new TextField(null, null, null);
            fields.DecodeGenericDictionary(item.GetMerged(0), textField);

            // Each entry of FullFontName is {platform, encoding, language, name}, so index 3 of
            // the first entry is the font name.
            var fontName = ((string[][]) textField.Font.FullFontName)[0][3];
            var fontSize = textField.FontSize;

            // GetFieldPositions gives page, llx, lly, urx, ury for the first widget, so width is
            // urx - llx and height is ury - lly.
            float[] pos = fields.GetFieldPositions(name);

            float width = pos[3] - pos[1];
            float height = pos[4] - pos[2];

            var text = GetFieldValue(fields, field);

            Font font = FontFactory.GetFont(fontName, fontSize);
            BaseFont basefont = font.GetCalculatedBaseFont(false);

            float ascent = basefont.GetAscentPoint(text, fontSize);
            float descent = basefont.GetDescentPoint(text, fontSize);
            float textHeight = fontSize;
            if (textHeight * 2 < height)
                return;

            float hSize = 0;
            // Each pass rebuilds the font at the current size and measures the phrase; only the
            // first size that fits is written, so a value that already fits is rewritten at the
            // template's own size.
            do
            {
                var tfont = FontFactory.GetFont(fontName, fontSize);
                var p = new Phrase(text, tfont);
                hSize = ColumnText.GetWidth(p);

                if (hSize > width)
                    fontSize--;
                else
                    fields.SetFieldProperty(name, "textsize", fontSize, null);
            } while (hSize > width);
        }

        /// <summary>
        /// Maps each FieldData subtype to the string passed to SetField; an unknown subtype or a
        /// null string gives "".
        /// </summary>
        private string GetFieldValue(AcroFields fields, FieldData field)
        {
            string fieldValue = "";

            if (field is FieldDataString)
            {
                var textValue = ((FieldDataString) field).Value;
                fieldValue = textValue;
            }

            if (field is FieldDataInt)
            {
                var textValue = $"{((FieldDataInt) field).Value}";
                fieldValue = textValue;
            }

            if (field is FieldDataDate)
            {
                var textValue = string.Empty;
                if (((FieldDataDate) field).Value != null)
                    textValue = ((DateTime) ((FieldDataDate) field).Value).ToString("d");

                fieldValue = textValue;
            }

            if (field is FieldDataDecimal)
            {
                var textValue = string.Empty;
                if (((FieldDataDecimal) field).Value != null)
                {
                    var value = (decimal) ((FieldDataDecimal) field).Value;
                    // -12.5 becomes "(12.50)" and 3 becomes "3.00".
                    textValue = value < 0 ? $"({value * -1:0.00})" : $"{value:0.00}";
                }

                fieldValue = textValue;
            }

            if (field is FieldDataBool)
            {
                var boolValue = ((FieldDataBool) field).Value;
                if (boolValue != null && boolValue.Value)
                {
                    // True selects the first appearance state other than Off that the template lists
                    // for the checkbox. False and null both pass "".
                    var pdfStates = fields.GetAppearanceStates(field.Name);
                    // When the template lists no state other than Off, the first listed state is
                    // used instead.
                    var yes = pdfStates.FirstOrDefault(s => s != "Off") ?? pdfStates[0];

                    fieldValue = yes;
                }
                else
                {
                    fieldValue = "";
                }
            }

            if (fieldValue == null)
                return "";

            return fieldValue;
        }
    }

}
