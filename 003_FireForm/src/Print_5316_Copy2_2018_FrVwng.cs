/*
 * Fills an embedded PDF template with correction-form data, then either prints the result or
 * returns it as an in-memory PDF stream. Each form goes through W2FormRecord to become a list of
 * field values. FillFormsData groups these lists into pages. PDFGenerate.Generate writes each page
 * onto the template read from the assembly's manifest resources. Print saves to files and hands
 * them to PDFRender, while PrintToPDF saves one temporary file and reads it back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5316_Copy2_2018_FrVwng
    {
        /// <summary>
        /// Must match a manifest resource name exactly, because GetManifestResourceStream looks it
        /// up by full name and returns null when none matches.
        /// </summary>
        public const string RESOURCE_NAME = "5316_Copy2-2018-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IW2CorrectionForm> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> data = new List<List<PDFGenerate.FieldData>>();

            foreach (IW2CorrectionForm item in forms)
            {
                W2FormRecord c = new W2FormRecord();
                c.LoadFromBase(item);
                data.Add(c.ToFieldData());
            }

            // FORMS_PER_PAGE is 1, so either branch of FillFormsData yields one page per form with
            // "#" field names suffixed by 1.
            var newdata = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
                                    
            Assembly _thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            System.IO.Stream file = _thisExe.GetManifestResourceStream(RESOURCE_NAME);

            PDFGenerate.Generate generate = new PDFGenerate.Generate(file, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (List<PDFGenerate.FieldData> page in newdata)
            {
                generate.ApplyDataToPage(page);
            }

            List<string> files = generate.SaveToFiles();

            // The pre-printed offsets are passed through to the renderer, which positions the
            // printed output.
            var render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        public List<string> GetListOfResources()
        {
            List<string> ret = new List<string>();

            string[] names = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var item in names)
            {
                ret.Add(item);
                // Each resource name is also echoed to the console as it is collected.
                System.Console.WriteLine(item);
            }

            return ret;
        }

        public System.IO.Stream PrintToPDF(List<IW2CorrectionForm> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> data = new List<List<PDFGenerate.FieldData>>();

            foreach (var item in forms)
            {
                W2FormRecord c = new W2FormRecord();
                c.LoadFromBase(item);
                data.Add(c.ToFieldData());
            }

            var newdata = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly _thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            System.IO.Stream file = _thisExe.GetManifestResourceStream(RESOURCE_NAME);

            PDFGenerate.Generate generate = new PDFGenerate.Generate(file, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (List<PDFGenerate.FieldData> page in newdata)
            {
                generate.ApplyDataToPage(page);
            }

            var pdfName = System.IO.Path.GetTempFileName();
            generate.Save(pdfName);


            // The bytes are copied into memory before the temporary file is deleted, so the
            // returned stream does not depend on the file.
            MemoryStream ms = new MemoryStream(File.ReadAllBytes(pdfName));
            ms.Position = 0;
            File.Delete(pdfName);

            return ms;
        }
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var newData = new List<List<PDFGenerate.FieldData>>();

            // Each record gets its own page, with its fields repeated once per slot. For example,
            // with 2 slots a field "Box#" appears as "Box#1" and "Box#2". Fields without "#" are
            // cloned unchanged into every slot.
            if (sameRecipientPerPage)
            {
                foreach (var row in data)
                {
                    var row2 = new List<PDFGenerate.FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var item in row)
                        {
                            var newItem = item.Clone();
                            if (newItem.Name.Contains("#"))
                                newItem.Name += i;

                            row2.Add(newItem);
                        }
                    }

                    newData.Add(row2);
                }
            }
            else
            {
                // Records fill consecutive slots, and pageCount holds the slot of the current
                // record. When a page fills, pageCount is reset to 0, and the increment below
                // brings it back to 1. For example, with 2 slots and 3 records, records one and
                // two make the first page and record three starts the second.
                int pageCount = 1;
                var newRow = new List<PDFGenerate.FieldData>();
                foreach (var row in data)
                {
                    foreach (var item in row)
                    {
                        var newItem = item.Clone();
                        if (newItem.Name.Contains("#"))
                            newItem.Name += pageCount;

                        newRow.Add(newItem);
                    }
                    if (pageCount >= numberOfFormsPerPage)
                    {
                        newData.Add(newRow);
                        pageCount = 0;
                        newRow = new List<PDFGenerate.FieldData>();
                    }
                    pageCount++;
                }

                // Adds a partly filled last page, and adds nothing when the input was empty.
                if (newRow.Count > 0)
                    newData.Add(newRow);
            }

            return newData;
        }
    }
}
