/*
 * Prints or exports 1099-B Copy 2 forms using a PDF template embedded in the assembly. Print and
 * PrintToPDF each convert every I1099BForm into a field list through Form1099BCopy2Data. They
 * group the lists into pages with FillFormsData and apply each page to a Generate built over the
 * template stream. Print saves files and hands them to Render with the pre-printed offsets, while
 * PrintToPDF returns the finished PDF as an in-memory stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

using PDFGenerate;
using PDFRender;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5155_LBC_1099B_Copy2_2018_FrVwng
    {
        public const string RESOURCE_NAME = "5155_LBC-1099B-Copy2-2018-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<I1099BForm> forms, PrintParameters parameters)
        {
            var datas = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var formCom = new Form1099BCopy2Data();
                formCom.LoadFromBase(form);
                datas.Add(formCom.ToFieldData());
            }

            var formsData = FillFormsData(datas, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            // GetManifestResourceStream returns null when no resource has exactly this name;
            // GetListOfResources shows the names the assembly carries.
            var resource = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generator = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var formData in formsData)
            {
                generator.ApplyDataToPage(formData);
            }

            var outputFiles = generator.SaveToFiles();
            var render = new Render(outputFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        public List<string> GetListOfResources()
        {
            List<string> resources = new List<string>();
            foreach (string s in GetType().Assembly.GetManifestResourceNames())
            {
                resources.Add(s);
                Console.WriteLine(s);
            }
            return resources;
        }

        public Stream PrintToPDF(List<I1099BForm> forms, PrintParameters parameters)
        {
            var datas = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var formCom = new Form1099BCopy2Data();
                formCom.LoadFromBase(form);
                datas.Add(formCom.ToFieldData());
            }

            var formsData = FillFormsData(datas, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            var resource = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generator = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var formData in formsData)
            {
                generator.ApplyDataToPage(formData);
            }

            // Generate writes to a file, so the output goes through a temporary file that is read
            // fully into memory and deleted before returning. The caller owns the returned stream,
            // which is rewound to position 0.
            var tempFile = Path.GetTempFileName();
            generator.Save(tempFile);
            var stream = new MemoryStream(File.ReadAllBytes(tempFile));
            stream.Position = 0;

            File.Delete(tempFile);
            return stream;
        }

        /// <summary>
        /// In one-recipient mode each record gets its own page and is repeated in every slot: with
        /// 3 slots, Proceeds_# becomes Proceeds_#1, #2 and #3, all holding the same value.
        /// Otherwise records are packed in order: with 2 slots and 3 records, page one holds
        /// records 1 and 2 as #1 and #2, and page two holds record 3 as #1. Suffixes are added to
        /// the objects Clone returns, not to the entries in data.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var pageData in data)
                {
                    var resultPageData = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var fieldData in pageData)
                        {
                            var resultFieldData = fieldData.Clone();
                            if (resultFieldData.Name.Contains("#"))
                                resultFieldData.Name += i;
                            resultPageData.Add(resultFieldData);
                        }
                    }
                    result.Add(resultPageData);
                }
            }
            else
            {
                int formCounter = 1;
                var resultPageData = new List<FieldData>();
                foreach (var pageData in data)
                {
                    foreach (var fieldData in pageData)
                    {
                        var resultFieldData = fieldData.Clone();
                        if (resultFieldData.Name.Contains("#"))
                            resultFieldData.Name += formCounter;
                        resultPageData.Add(resultFieldData);
                    }
                    if (formCounter >= numberOfFormsPerPage)
                    {
                        result.Add(resultPageData);
                        // Reset to 0 because the increment below runs straight after, so the next
                        // record starts at slot 1.
                        formCounter = 0;
                        resultPageData = new List<FieldData>();
                    }
                    formCounter++;
                }
                // Adds a last page that was not filled. An empty input adds nothing, so no pages
                // are returned.
                if (resultPageData.Count > 0)
                    result.Add(resultPageData);
            }
            return result;
        }
    }
}
