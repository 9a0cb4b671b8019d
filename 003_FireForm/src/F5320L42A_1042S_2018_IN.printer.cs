/*
 * Turns a list of forms into filled pages of an embedded PDF template, then either prints them or
 * returns them as an in-memory PDF. Print and PrintToPDF share the same path. Each I1042SForm is
 * loaded into a Form1042SData and flattened by ToFieldData. FillFormsData then numbers the fields
 * and groups them into pages, and each page is applied to a Generate built from the resource named
 * by RESOURCE_NAME. Print passes the saved files to Render, while PrintToPDF round-trips the PDF
 * through a temporary file into a MemoryStream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;

using PDFGenerate;
using PDFRender;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5320_L42A_1042S_2018_IN
    {
        /// <summary>
        /// Must equal the manifest resource name exactly. If no resource matches,
        /// GetManifestResourceStream returns null instead of throwing.
        /// </summary>
        public const string RESOURCE_NAME = "5320_L42A-1042S-2018_IN.pdf";
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<I1042SForm> forms, PrintParameters parameters)
        {
            var allFieldsData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var F5320L42A_1042S_2018_IN = new Form1042SData();
                F5320L42A_1042S_2018_IN.LoadFromBase(form);
                allFieldsData.Add(F5320L42A_1042S_2018_IN.ToFieldData());
            }
            // OneRecipientPerPage repeats each form in every slot on its page. Any other FormKind
            // packs the forms one after another across the pages.
            var nTimesFieldsData = FillFormsData(allFieldsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            // Printing Process
            var asm = Assembly.GetExecutingAssembly();
            using (var resource = asm.GetManifestResourceStream(Print_5320_L42A_1042S_2018_IN.RESOURCE_NAME))
            {
                // The last argument is true only for pre-printed stock; PrePrintedOffset and
                // PrePrintedSizeOffset are applied later by Render.
                var pdfGenerator = new Generate(resource, parameters.IsDraft, (parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm));
                foreach(var fieldsData in nTimesFieldsData)
                    pdfGenerator.ApplyDataToPage(fieldsData);
                var pdfFiles = pdfGenerator.SaveToFiles();
                using (var pdfRender = new Render(pdfFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset))
                {
                    pdfRender.PrintPdf();
                }
            }
        }

        public List<string> GetListOfResources()
        {
            var resources = new List<string>();
            var allResources = this.GetType().Assembly.GetManifestResourceNames();
            foreach(var res in allResources)
            {
                resources.Add(res);
                Console.WriteLine(res);
            }
            return resources;
        }

        public Stream PrintToPDF(List<I1042SForm> forms, PrintParameters parameters)
        {
            var allFieldsData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var F5320L42A_1042S_2018_IN = new Form1042SData();
                F5320L42A_1042S_2018_IN.LoadFromBase(form);
                allFieldsData.Add(F5320L42A_1042S_2018_IN.ToFieldData());
            }
            var nTimesFieldsData = FillFormsData(allFieldsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            // Printing Process
            var asm = Assembly.GetExecutingAssembly();
            using (var resource = asm.GetManifestResourceStream(RESOURCE_NAME))
            {
                var pdfGenerator = new Generate(resource, parameters.IsDraft, (parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm));
                foreach (var fieldsData in nTimesFieldsData)
                    pdfGenerator.ApplyDataToPage(fieldsData);
                // GetTempFileName creates an empty file. Save writes over it, and it is deleted
                // once its bytes have been read into memory.
                var filename = Path.GetTempFileName();
                pdfGenerator.Save(filename);
                var ms = new MemoryStream(File.ReadAllBytes(filename));
                // The stream is rewound so the caller reads it from the start. The caller owns it
                // and must dispose of it.
                ms.Position = 0;
                File.Delete(filename);
                return ms;
            }
        }

        /// <summary>
        /// Clones every field, so the lists from ToFieldData are never changed. Only names
        /// containing "#" get a slot number appended; other names are copied unchanged. An empty
        /// data list yields no pages.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var outputData = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                // each page contains the same recipient
                foreach (var formData in data)
                {
                    var newFormData = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; ++i)
                    {
                        foreach (var fieldData in formData)
                        {
                            var newFieldData = fieldData.Clone();
                            if (newFieldData.Name.Contains("#"))
                                newFieldData.Name = newFieldData.Name + i;
                            newFormData.Add(newFieldData);
                        }
                    }
                    outputData.Add(newFormData);
                }
            }
            else
            {
                // all recipients are placed one after another on the pages
                var newFormData = new List<FieldData>();
                int fieldNumber = 1;
                foreach (var formData in data)
                {
                    foreach (var fieldData in formData)
                    {
                        var newFieldData = fieldData.Clone();
                        if (newFieldData.Name.Contains("#"))
                            newFieldData.Name = newFieldData.Name + fieldNumber;
                        newFormData.Add(newFieldData);
                    }
                    // Take three forms at two per page. A gets #1, and fieldNumber becomes 2. B
                    // gets #2, which fills the page, and fieldNumber resets to 0 and then 1. C
                    // gets #1 and stays pending. The check after the loop then emits C as the
                    // final partial page.
                    if (fieldNumber >= numberOfFormsPerPage)
                    {
                        outputData.Add(newFormData);
                        fieldNumber = 0;
                        newFormData = new List<FieldData>();
                    }
                    fieldNumber++;
                }
                if (newFormData.Count > 0)
                {
                    outputData.Add(newFormData);
                }
            }
            return outputData;
        }
    }
}
