/*
 * Turns a list of IW3CorrectionTransmittal records into filled pages of a PDF template embedded in
 * the assembly, and either prints them or returns them as an in-memory PDF. Each record is copied
 * into a W3cFormData and flattened into a list of named field values. FillFormsData groups those
 * lists into pages and appends a slot number to each field name so that records land in the right
 * copy of the form on a page. Generate then fills the template page by page; Print hands the saved
 * files to Render, while PrintToPDF reads one saved file back into a stream.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using NReco.PdfRenderer;
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// Declares the template year and the number of form copies on one template page;
    /// FORMS_PER_PAGE is reused below as the slot count for paging.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5309_LW3C_W3C_2018_OUTPUT
    {
        /// <summary>
        /// Must match the manifest resource name exactly; GetListOfResources prints the names
        /// actually embedded.
        /// </summary>
        public const string RESOURCE_NAME = "5309_LW3C_W3C-2018_OUTPUT.pdf";
        /// <summary>
        /// With one slot per page, both paging modes in FillFormsData give one page per record,
        /// with every "#" field suffixed with 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Runs load, page, fill, save and render in that order; each step consumes the previous
        /// step's output.
        /// </summary>
        public void Print(List<IW3CorrectionTransmittal> forms, PrintParameters parameters)
        {
            //load all forms
            List<List<FieldData>> dataset = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var item = new W3cFormData();
                item.LoadFromBase(form);
                dataset.Add(item.ToFieldData());
            }

            // fill the forms
            var d = FillFormsData(dataset, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly asm = Assembly.GetExecutingAssembly();
            var resourceStream = asm.GetManifestResourceStream(RESOURCE_NAME);

            // The draft flag and the pre-printed-form flag go straight to Generate, which applies
            // them to the whole document.
            Generate pdf = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var item in d)
            {
                pdf.ApplyDataToPage(item);
            }

            // Print keeps the generator's own saved files and passes them, with the pre-printed
            // offsets, to Render for output.
            var files = pdf.SaveToFiles();

            var r = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            r.PrintPdf();
        }

        /// <summary>
        /// Lists and echoes every embedded resource name, which helps when RESOURCE_NAME fails to
        /// resolve.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> results = new List<string>();
            string[] names = this.GetType().Assembly.GetManifestResourceNames();
            foreach (string name in names)
            {
                results.Add(name);
                Console.WriteLine(name);
            }
            return results;
        }

        public Stream PrintToPDF(List<IW3CorrectionTransmittal> forms, PrintParameters parameters)
        {
            //load all forms
            List<List<FieldData>> dataset = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var item = new W3cFormData();
                item.LoadFromBase(form);
                dataset.Add(item.ToFieldData());
            }

            // fill the forms
            var d = FillFormsData(dataset, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly asm = Assembly.GetExecutingAssembly();
            var resourceStream = asm.GetManifestResourceStream(RESOURCE_NAME);

            Generate pdf = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var item in d)
            {
                pdf.ApplyDataToPage(item);
            }

            // The PDF goes through a temporary file and is read fully into memory before the file
            // is deleted, so the returned stream no longer depends on that file.
            string file = System.IO.Path.GetTempFileName();
            pdf.Save(file);
            MemoryStream memStream = new MemoryStream(File.ReadAllBytes(file));
            memStream.Position = 0;
            File.Delete(file);

            return memStream;
        }

        /// <summary>
        /// Returns one field list per page. When sameRecipientPerPage is set, each record gets its
        /// own page with its fields repeated once per slot. Otherwise records fill slots in order
        /// and a page is flushed when it is full.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> result = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var item in data)
                {
                    List<FieldData> page = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in item)
                        {
                            FieldData cloned = field.Clone();
                            // Only names containing "#" get the slot number appended, giving for
                            // example "Tax_year_#" then "Tax_year_#2" in slot 2. Other names stay
                            // shared across slots.
                            if (cloned.Name.Contains("#"))
                                cloned.Name = cloned.Name + i;
                            page.Add(cloned);
                        }
                    }
                    result.Add(page);
                }
            }
            else
            {
                // The slot counter runs 1..numberOfFormsPerPage. With 2 slots and 3 records:
                // record 1 takes slot 1, record 2 takes slot 2 and the page is flushed, and record
                // 3 takes slot 1 of a new page.
                int cnt = 1;
                List<FieldData> page = new List<FieldData>();
                foreach (var item in data)
                {
                    foreach (var field in item)
                    {
                        FieldData cloned = field.Clone();
                        if (cloned.Name.Contains("#"))
                            cloned.Name = cloned.Name + cnt;
                        page.Add(cloned);
                    }

                    if (cnt >= numberOfFormsPerPage)
                    {
                        result.Add(page);
                        // Resetting to 0 lets the cnt++ below bring the next record to slot 1.
                        cnt = 0;
                        page = new List<FieldData>();
                    }

                    cnt++;
                }

                // Flushes a last, partly filled page. An empty data list yields no pages.
                if (page.Count > 0)
                    result.Add(page);
            }

            return result;
        }
    }
}
