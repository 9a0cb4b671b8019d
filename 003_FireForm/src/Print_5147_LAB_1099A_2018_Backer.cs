/*
 * Sends the embedded 2018 1099-A backer template through the same fill-and-output path as the
 * other print classes, here with zero forms per page. Each I1099AForm is copied into a
 * _5147_LAB_1099A_2018_Backer, whose ToFieldData yields an empty list. FillFormsData then turns
 * those lists into per-page lists. Print saves the generated pages to files and prints them
 * through Render, while PrintToPDF returns the generated PDF as a memory stream.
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
    /// FormsPerPage is 0 here, matching FORMS_PER_PAGE below.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5147_LAB_1099A_2018_Backer
    {
        public const string RESOURCE_NAME = "5147_LAB-1099A-2018-Backer.pdf";
        /// <summary>
        /// With 0, FillFormsData's copy loop never runs in one-recipient mode. In the other mode
        /// its page-full check is true right after every form, so each form becomes its own page.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;

        public void Print(List<I1099AForm> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var export = new _5147_LAB_1099A_2018_Backer();
                export.LoadFromBase(form);
                data.Add(export.ToFieldData());
            }
            // The mode flag picks FillFormsData's branch; in either branch the page lists here
            // hold no fields, because the backer data class emits none.
            var filledData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            // The stream is null when no manifest resource has exactly this name, and it is
            // disposed once output finishes.
            using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var item in filledData)
                    generate.ApplyDataToPage(item);

                // The files and the pre-printed position and size offsets go to Render, which
                // prints them.
                var files = generate.SaveToFiles();
                var render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Lists and echoes to the console every manifest resource name in this class's assembly,
        /// for checking RESOURCE_NAME.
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
                var export = new _5147_LAB_1099A_2018_Backer();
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

                // Generate writes to a temp file; its bytes are copied into a MemoryStream rewound
                // to the start, and the file is deleted. The caller must dispose the returned
                // stream.
                var tf = Path.GetTempFileName();
                generate.Save(tf);
                var memory = new MemoryStream(File.ReadAllBytes(tf));
                memory.Position = 0;
                File.Delete(tf);
                return memory;
            }
        }

        /// <summary>
        /// Returns one inner list per page, with '#' in field names replaced by nothing but
        /// extended with the slot or copy number.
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
                // newform is the 1-based slot for the next form.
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

                    // newform starts at 1 and 1 >= 0 holds, so every form is flushed immediately;
                    // the reset to 0 and the increment give the next form slot 1 again.
                    if (newform >= numberOfFormsPerPage)
                    {
                        response.Add(newItem);
                        newform = 0;
                        newItem = new List<FieldData>();
                    }
                    newform++;
                }

                // Adds a last partial page only if it has entries.
                if (newItem.Count > 0)
                    response.Add(newItem);
            }


            return response;
        }
    }
}
