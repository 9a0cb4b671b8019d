/*
 * Prints a list of I1042SForm records onto an embedded PDF template, or returns the filled PDF as
 * a stream. Print and PrintToPDF first turn each form into field data through
 * Form1042SBackerFields. FillFormsData then groups those entries into pages and appends a slot
 * number after each "#". Both methods open the embedded template, apply each page to a Generate
 * instance, and then either pass the saved pages to Render or read the saved file back into
 * memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PDFGenerate;
using PDFRender;
using System.Linq;
using System.Reflection;
namespace FireForm
{
    /// <summary>
    /// The attribute records the same forms-per-page count as FORMS_PER_PAGE, but this class reads
    /// only the constant.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5322_L42C_1042S_2018_Backer_FrVwng
    {
        /// <summary>
        /// GetManifestResourceStream matches this name exactly and returns null when no resource
        /// has it. GetListOfResources shows the names the assembly actually contains.
        /// </summary>
        public const string RESOURCE_NAME = "5322_L42C-1042S-2018-Backer-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<I1042SForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> list = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var newForm = new Form1042SBackerFields();
                newForm.LoadFromBase(form);
                list.Add(newForm.ToFieldData());
            }
            // With FORMS_PER_PAGE equal to 1, both modes of FillFormsData give one page per form
            // with every field name ending in "#1".
            var dataWithPages = FillFormsData(list, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // The template stream stays open until generation and printing finish inside this
            // block, and is disposed afterwards.
            using (var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var dataPage in dataWithPages)
                {
                    generate.ApplyDataToPage(dataPage);
                }
                // The strings returned by SaveToFiles, together with the pre-printed offsets, are
                // what Render receives.
                List<string> pages = generate.SaveToFiles();
                Render render = new Render(pages, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        public List<string> GetListOfResources()
        {
            List<string> output = new List<string>();
            string[] resources = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var r in resources)
            {
                output.Add(r);
                // Besides returning the names, each one is also written to the console.
                Console.WriteLine(r);
            }
            return output;
        }

        public Stream PrintToPDF(List<I1042SForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> list = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var newForm = new Form1042SBackerFields();
                newForm.LoadFromBase(form);
                list.Add(newForm.ToFieldData());
            }
            var dataWithPages = FillFormsData(list, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            using (var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var dataPage in dataWithPages)
                {
                    generate.ApplyDataToPage(dataPage);
                }
                // GetTempFileName creates an empty file for Save to write. The whole file is then
                // read into memory so it can be deleted before the method returns, and the caller
                // owns the returned MemoryStream and disposes it.
                string tempLocationPdf = Path.GetTempFileName();
                generate.Save(tempLocationPdf);
                var ms = new MemoryStream(File.ReadAllBytes(tempLocationPdf));
                ms.Position = 0;
                File.Delete(tempLocationPdf);
                return ms;
            }
        }

        /// <summary>
        /// Put a data to pages based on number of forms per page
        /// </summary>
        /// <param name="data">List of forms data</param>
        /// <param name="numberOfFormsPerPage">Number of forms per page</param>
        /// <param name="sameRecipientPerPage">If set to true, each form gets its own page, repeated in every slot of that page</param>
        /// <returns></returns>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            // In one-per-page mode each form gets its own page, with its fields repeated once per
            // slot. For example, with 3 slots every "#" name appears as "#1", "#2" and "#3".
            // Otherwise forms fill slots in order and a new page starts when the count is reached.
            // Empty input returns no pages.
            var pages = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var form in data)
                {
                    var page = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in form)
                        {
                            var newField = field.Clone();
                            if (newField.Name.Contains("#"))
                            {
                                newField.Name += i;
                            }
                            page.Add(newField);
                        }
                    }
                    pages.Add(page);
                }
            }
            else
            {
                // This counter holds the 1-based slot of the next form on the current page.
                var i = 1;
                var page = new List<FieldData>();
                foreach (var form in data)
                {
                    foreach (var field in form)
                    {
                        var newField = field.Clone();
                        if (newField.Name.Contains("#"))
                        {
                            newField.Name += i;
                        }
                        page.Add(newField);
                    }
                    // For example, with 5 forms and 2 per page, the pages are forms 1–2, then 3–4
                    // (suffixes 1 and 2), then form 5 alone. Resetting i to 0 before i++ makes the
                    // next form slot 1.
                    if (i >= numberOfFormsPerPage)
                    {
                        pages.Add(page);
                        i = 0;
                        page = new List<FieldData>();
                    }
                    i++;
                }

                // This adds the last, partly filled page. It is skipped when the forms divided
                // evenly into pages, because the page was already added and replaced by an empty
                // list.
                if (page.Count > 0)
                {
                    pages.Add(page);
                }
            }
            return pages;
        }
    }
}
