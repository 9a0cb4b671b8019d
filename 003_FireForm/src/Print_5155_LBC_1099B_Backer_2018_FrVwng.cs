/*
 * Fills the 2018 1099-B backer PDF template, embedded in the assembly, with form data, then either
 * sends the result to print or returns it as a PDF stream. Print and PrintToPDF both convert each
 * I1099BForm into a field list through Form1099BBacker. Both then group the lists into pages with
 * FillFormsData and apply each page to a Generate object opened on the template. Print hands the
 * saved files to Render, while PrintToPDF saves a temporary file and returns its bytes in memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// The attribute's FormsPerPage matches FORMS_PER_PAGE below.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5155_LBC_1099B_Backer_2018_FrVwng
    {
        /// <summary>
        /// Looked up with GetManifestResourceStream, which returns null when no embedded resource
        /// has exactly this name; GetListOfResources shows the names actually present.
        /// </summary>
        public const string RESOURCE_NAME = "5155_LBC-1099B-Backer-2018-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<I1099BForm> forms, PrintParameters parameters)
        {
            var listData = new List<List<FieldData>>();
            foreach (var item in forms)
            {
                var convertedForm = new Form1099BBacker();
                convertedForm.LoadFromBase(item);
                listData.Add(convertedForm.ToFieldData());
            }

            // With OneRecipientPerPage, each form fills its own page; otherwise forms share pages
            // up to FORMS_PER_PAGE slots.
            var dataLayer = FillFormsData(listData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream pdfForm = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new Generate(pdfForm, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var page in dataLayer)
                {
                    generate.ApplyDataToPage(page);
                }
                var files = generate.SaveToFiles();
                var render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Returns every manifest resource name in the assembly and also writes each one to the
        /// console.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var res = new List<string>();
            var allresources = GetType().Assembly.GetManifestResourceNames();
            foreach(var ares in allresources)
            {
                res.Add(ares);
                Console.WriteLine(ares);
            }
            return res;
        }

        /// <summary>
        /// The caller owns and disposes the returned MemoryStream. The temporary file is deleted
        /// once its bytes are read, so nothing stays on disk after a successful save.
        /// </summary>
        public Stream PrintToPDF(List<I1099BForm> forms, PrintParameters parameters)
        {
            var listData = new List<List<FieldData>>();
            foreach (var item in forms)
            {
                var convertedForm = new Form1099BBacker();
                convertedForm.LoadFromBase(item);
                listData.Add(convertedForm.ToFieldData());
            }

            var dataLayer = FillFormsData(listData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream pdfForm = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new Generate(pdfForm, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var page in dataLayer)
                {
                    generate.ApplyDataToPage(page);
                }
                var path = System.IO.Path.GetTempFileName();
                generate.Save(path);
                var result = new MemoryStream(File.ReadAllBytes(path));
                // Rewound so the caller reads from the first byte.
                result.Position = 0;
                File.Delete(path);
                return result;
            }
        }

        /// <summary>
        /// Turns per-form field lists into per-page lists and appends a slot number to every name
        /// containing "#". Example with two slots per page and three records: record one gets
        /// suffix 1, and record two gets suffix 2 and closes the page. Record three starts a new
        /// page with suffix 1, and that partial page is added at the end.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var dataLayer = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var record in data)
                {
                    var listData = new List<FieldData>();
                    // Every slot on the page gets a copy of the same record, so with two slots a
                    // field appears as both "X#1" and "X#2".
                    for (int k = 1; k <= numberOfFormsPerPage; k++)
                    {
                        foreach (var field in record)
                        {
                            // Cloning leaves the caller's field names untouched while the copies
                            // are renamed.
                            var newField = field.Clone();
                            if (newField.Name.Contains("#"))
                            {
                                newField.Name = newField.Name + k;
                            }
                            listData.Add(newField);
                        }
                    }
                    dataLayer.Add(listData);
                }
            }
            else
            {
                int index = 1;
                var listData = new List<FieldData>();
                foreach (var record in data)
                {
                    foreach (var field in record)
                    {
                        var newField = field.Clone();
                        if (newField.Name.Contains("#"))
                        {
                            newField.Name = newField.Name + index;
                        }
                        listData.Add(newField);
                    }
                    // Resetting index to 0 before the increment below makes the next record start
                    // again at slot 1.
                    if (index >= numberOfFormsPerPage)
                    {
                        dataLayer.Add(listData);
                        index = 0;
                        listData = new List<FieldData>();
                    }
                    index++;
                }
                // Adds the last, partly filled page; empty input yields no pages.
                if (listData.Count > 0)
                {
                    dataLayer.Add(listData);
                }
            }
            return dataLayer;
        }
    }
}
