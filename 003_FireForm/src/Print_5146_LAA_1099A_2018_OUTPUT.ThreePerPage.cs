/*
 * Fills the embedded 2018 1099-A output PDF template with three forms per page, then either prints
 * the result or returns it as an in-memory PDF. Each I1099AForm is copied into a
 * _5146_LAA_1099A_2018_OUTPUT and turned into a list of FieldData. FillFormsData then groups those
 * lists into pages and numbers each field by its slot on the page. Print and PrintToPDF share this
 * path and differ only at the end: Print saves to files and renders them to the printer, while
 * PrintToPDF saves one temp file and reads it back into memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NReco.PdfRenderer;
using System.Reflection;
using System.IO;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// The attribute's FormsPerPage matches FORMS_PER_PAGE, and both describe the layout of the
    /// embedded template, so they have to stay in step.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 3)]
    public class Print_5146_LAA_1099A_2018_OUTPUT
    {
        /// <summary>
        /// Looked up by exact name among the executing assembly's manifest resources;
        /// GetManifestResourceStream returns null when no resource has this name.
        /// </summary>
        public const string RESOURCE_NAME = "5146_LAA-1099A-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 3;

        public void Print(List<I1099AForm> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var export = new _5146_LAA_1099A_2018_OUTPUT();
                export.LoadFromBase(form);
                data.Add(export.ToFieldData());
            }
            // In OneRecipientPerPage mode each recipient gets a page of three identical copies; in
            // any other mode recipients are packed three to a page in input order.
            var filledData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            // The template stream is disposed when this block ends, so all page generation and
            // output must happen inside it.
            using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var item in filledData)
                    generate.ApplyDataToPage(item);

                // The saved files go to Render along with the pre-printed position and size
                // offsets, and PrintPdf then sends them to the printer.
                var files = generate.SaveToFiles();
                var render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Returns every manifest resource name in the assembly that holds this class and also
        /// writes each one to the console, which makes it easy to check the exact spelling
        /// RESOURCE_NAME needs.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var response = new List<string>();
            var resources = this.GetType().Assembly.GetManifestResourceNames();

            foreach (var resource in resources)
            {
                response.Add(resource);
                Console.WriteLine(resource);
            }
            return response;
        }

        public Stream PrintToPDF(List<I1099AForm> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var export = new _5146_LAA_1099A_2018_OUTPUT();
                export.LoadFromBase(form);
                data.Add(export.ToFieldData());
            }
            var filledData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var item in filledData)
                    generate.ApplyDataToPage(item);

                // The document goes through a temp file: its bytes are copied into memory and the
                // file is deleted before returning, so the caller owns the returned stream and
                // must dispose it.
                var tf = Path.GetTempFileName();
                generate.Save(tf);
                var memory = new MemoryStream(File.ReadAllBytes(tf));
                memory.Position = 0;
                File.Delete(tf);
                return memory;
            }
        }

        /// <summary>
        /// Each inner list returned is one page. In one-recipient mode every name containing '#'
        /// gets the copy number 1..numberOfFormsPerPage appended, so Account_number_# appears as
        /// Account_number_#1, #2 and #3 on one page.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var response = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var item in data)
                {
                    var newItem = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var item2 in item)
                        {
                            var newItem2 = item2.Clone();
                            if (newItem2.Name.Contains("#"))
                                newItem2.Name += i.ToString();
                            newItem.Add(newItem2);
                        }
                    }
                    response.Add(newItem);
                }
            }
            else
            {
                // newform is the 1-based slot the next form will take on the current page.
                var newform = 1;
                var newItem = new List<FieldData>();
                foreach (var item in data)
                {
                    foreach (var item2 in item)
                    {
                        var newItem2 = item2.Clone();
                        if (newItem2.Name.Contains("#"))
                            newItem2.Name += newform.ToString();
                        newItem.Add(newItem2);
                    }

                    // A full page is flushed and newform is set to 0, so the increment below
                    // restarts it at 1. With 3 per page and 7 forms, the pages hold 3, 3 and 1
                    // forms, in slots 1-3, 1-3 and 1.
                    if (newform >= numberOfFormsPerPage)
                    {
                        response.Add(newItem);
                        newform = 0;
                        newItem = new List<FieldData>();
                    }
                    newform++;
                }

                // Keeps a partly filled last page; empty input yields no pages.
                if (newItem.Count > 0)
                    response.Add(newItem);
            }


            return response;
        }
    }
}
