/*
 * Fills the embedded 2018 1099-A front-view template one form per page, then prints it or returns
 * it as an in-memory PDF. Each I1099AForm becomes a _5147_LAB_1099A_2018_FrVwng, whose ToFieldData
 * supplies named field values. FillFormsData groups those values into pages and suffixes each '#'
 * name with the slot number. Print saves the pages to files and prints them through Render;
 * PrintToPDF returns the PDF bytes in a stream.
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
    /// FormsPerPage 1 matches FORMS_PER_PAGE and the single-form layout of the template.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5147_LAB_1099A_2018_FrVwng
    {
        public const string RESOURCE_NAME = "5147_LAB-1099A-2018-FrVwng.pdf";
        /// <summary>
        /// With 1, both FillFormsData modes give each form its own page, and every field name gets
        /// suffix 1, e.g. Account_number_#1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<I1099AForm> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var export = new _5147_LAB_1099A_2018_FrVwng();
                export.LoadFromBase(form);
                data.Add(export.ToFieldData());
            }
            // The mode flag selects FillFormsData's branch, but with one form per page both
            // branches produce the same pages.
            var filledData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            // The stream is null if no resource has exactly this name; it stays open only for this
            // block.
            using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var item in filledData)
                    generate.ApplyDataToPage(item);

                // The saved files and the pre-printed offsets are passed to Render, which sends
                // them to the printer.
                var files = generate.SaveToFiles();
                var render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Writes each manifest resource name in this class's assembly to the console and returns
        /// them all.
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
                var export = new _5147_LAB_1099A_2018_FrVwng();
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

                // The PDF passes through a temp file that is deleted after its bytes are copied;
                // the caller owns the returned stream.
                var tf = Path.GetTempFileName();
                generate.Save(tf);
                var memory = new MemoryStream(File.ReadAllBytes(tf));
                memory.Position = 0;
                File.Delete(tf);
                return memory;
            }
        }

        /// <summary>
        /// In one-recipient mode each recipient's fields are cloned once per slot with the slot
        /// number appended to '#' names; otherwise forms fill slots in order.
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
                // newform holds the slot the next form takes.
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

                    // With one form per page this is true after every form; newform drops to 0 and
                    // the increment below brings it back to 1.
                    if (newform >= numberOfFormsPerPage)
                    {
                        response.Add(newItem);
                        newform = 0;
                        newItem = new List<FieldData>();
                    }
                    newform++;
                }

                // Adds a last page only when it has entries; with one form per page none are left
                // here.
                if (newItem.Count > 0)
                    response.Add(newItem);
            }


            return response;
        }
    }
}
