/*
 * Turns a list of W-2 records into the four-per-page 2018 PDF layout and either sends it to the
 * printer or returns it as a stream. Print and PrintToPDF both turn each record into field values
 * through the entry class. Both then group those values into pages with FillFormsData and fill the
 * template, read from an embedded resource, one page at a time. FillFormsData picks the layout:
 * either one recipient repeated on every slot of a page, or consecutive recipients filling the
 * slots in turn. GetListOfResources lists the embedded resource names that RESOURCE_NAME has to
 * match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using PDFRender;
using System.Drawing.Printing;
using PDFGenerate;
using System.Collections.Concurrent;

namespace FireForm
{
    /// <summary>
    /// Generator for entry for the 2018 form: 5205_L4UP-W2-2018_Output
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 4)]
    public class Print_5205_L4UP_W2_2018_Output
    {
        /// <summary>
        /// PDF file (resource name)
        /// </summary>
        public const string RESOURCE_NAME = "5205_L4UP-W2-2018_Output.pdf";
        /// <summary>
        /// Number of form slots on one page. It matches FormsPerPage in the attribute above and
        /// sets the highest slot number FillFormsData appends to field names.
        /// </summary>
        public const int FORMS_PER_PAGE = 4;

        /// <summary>
        /// Prints the PDF document.
        /// </summary>
        /// <param name="forms"></param>
        /// <param name="parameters"></param>
        public void Print(List<IW2Form> forms, PrintParameters parameters)
        {
            // A fresh entry per record keeps one record's values out of the next. Each ToFieldData
            // result is one record's fields, with the '#' marker still in their names.
            var formData = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                var item = new _5205_L4UP_W2_2018_Output();
                item.LoadFromBase(form);
                formData.Add(item.ToFieldData());
            }            
            // OneRecipientPerPage selects the layout that repeats each record on all four slots;
            // any other FormKind packs consecutive records four to a page.
            var filledFormData = FillFormsData(formData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var resourceAssembly = Assembly.GetExecutingAssembly();
            // The template comes from the assembly's embedded resources; GetManifestResourceStream
            // returns null when no resource has exactly this name.
            using (var source = resourceAssembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new PDFGenerate.Generate(source, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var row in filledFormData)
                {
                    // Each row is one page's complete field list, applied in order, so page order
                    // follows record order.
                    generate.ApplyDataToPage(row);
                }
                // The saved file names go to the renderer, which prints them using the pre-printed
                // offsets from the parameters.
                var filesNames = generate.SaveToFiles();
                var render = new PDFRender.Render(filesNames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        public List<string> GetListOfResources()
        {
            var result = new List<string>();
            // Each name is also written to the console, which shows the exact form that
            // RESOURCE_NAME must use.
            var resources = GetType().Assembly.GetManifestResourceNames();
            foreach (var resource in resources)
            {
                result.Add(resource);
                Console.WriteLine(resource);
            }
            return result;
        }


        /// <summary>
        /// Gets forms and print parameters as a stream of the PDF document.
        /// </summary>
        /// <param name="forms"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public Stream PrintToPDF(List<IW2Form> forms, PrintParameters parameters)
        {
            // Same record-to-page preparation as Print; only the output step differs.
            var formData =  new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                var item = new _5205_L4UP_W2_2018_Output();
                item.LoadFromBase(form);                
                formData.Add(item.ToFieldData());
            }
            var filledFormData = FillFormsData(formData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var resourceAssembly = Assembly.GetExecutingAssembly();
            using (var source = resourceAssembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new PDFGenerate.Generate(source, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var row in filledFormData)
                {
                    generate.ApplyDataToPage(row);
                }
                // GetTempFileName creates an empty file with a unique name, and Save then writes
                // the finished document into it.
                var fileName = Path.GetTempFileName();

                generate.Save(fileName);
                // Reading the whole file into memory lets the temp file be deleted before
                // returning. Position is set to 0 so the caller reads from the start.
                var stream = new MemoryStream(File.ReadAllBytes(fileName));
                stream.Position = 0;
                File.Delete(fileName);
                return stream;
            }
        }

        /// <summary>
        /// Groups per-record field lists into per-page lists, appending a slot number from 1 to
        /// numberOfFormsPerPage to every field name that contains '#'. The rename is made on a
        /// clone, so the lists in data keep their original names. Empty data gives an empty result
        /// in both modes.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<PDFGenerate.FieldData>>();
            if (sameRecipientPerPage)
            {
                // same recipient on all forms on page
                foreach (var item in data)
                {
                    var pageData = new List<PDFGenerate.FieldData>();
                    // Same-recipient mode turns each record into its own page, copied once per
                    // slot. With 4 slots, 'Control_number_#' appears as 'Control_number_#1'
                    // through 'Control_number_#4'.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in item)
                        {
                            var value = field.Clone();
                            // Fields without '#' are added unchanged, so they carry the same name
                            // on every slot.
                            if (value.Name.Contains("#"))
                            {
                                value.Name = value.Name + i;
                            }
                            pageData.Add(value);
                        }
                    }
                    result.Add(pageData);
                }
            }
            else
            {
                // different recipients on forms on page 
                int formNumber = 1;
                // Packed mode: formNumber is the slot the current record fills, starting at 1.
                var pageData = new List<PDFGenerate.FieldData>();
                foreach (var item in data)
                {
                    foreach (var field in item)
                    {
                        var value = field.Clone();
                        if (value.Name.Contains("#"))
                        {
                            value.Name = value.Name + formNumber;
                        }
                        pageData.Add(value);
                    }
                    // Once the last slot is filled the page is flushed, and formNumber is set to 0
                    // so the increment below starts the next page at slot 1. With 6 records and 4
                    // slots, records 1 to 4 fill page one, and records 5 and 6 take slots 1 and 2
                    // of page two.
                    if (formNumber >= numberOfFormsPerPage)
                    {
                        result.Add(pageData);
                        formNumber = 0;
                        pageData = new List<PDFGenerate.FieldData>();
                    }
                    formNumber++;
                }
                // Adds the partly filled last page; slots without a record get no fields at all.
                if (pageData.Count > 0)
                {
                    result.Add(pageData);
                }
            }
            return result;
        }
    }
}
