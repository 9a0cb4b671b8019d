/*
 * Prints or exports Form 5498 records onto the embedded 2018 backer PDF template. Print and
 * PrintToPDF run the same pipeline: each form goes through Form5498BackerData.LoadFromBase and
 * ToFieldData, then FillFormsData groups the field lists into pages, and a Generate over the
 * embedded resource applies them page by page. Print hands the saved output to PDFRender.Render
 * for printing, while PrintToPDF returns the document as an in-memory stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using PDFGenerate;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5172_L58C_5498_2018_Backer
    {
        /// <summary>
        /// Matched by exact name in GetManifestResourceStream, which returns null when no resource
        /// has this name.
        /// </summary>
        public const string RESOURCE_NAME = "5172_L58C-5498-2018-Backer.pdf";
        /// <summary>
        /// Slot count passed to FillFormsData. At 0, the grouping branch closes a page after every
        /// form, so each form sits alone on its page with suffix 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;
        
        
        public void Print(List<IForm5498IraContribution> forms, PrintParameters parameters)
        {
            List<List<FieldData>> dataStream = new List<List<FieldData>>();
            Form5498BackerData dataSource;
            foreach (var form in forms)
            {
                dataSource = new Form5498BackerData();
                dataSource.LoadFromBase(form);
                dataStream.Add(dataSource.ToFieldData());
            }

            // The OneRecipientPerPage kind selects the branch that starts a separate page for
            // every record.
            var processedDataStream = FillFormsData(dataStream, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);



            var pdfStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(RESOURCE_NAME);
            // The last flag is true only for the PrePrintedForm print type.
            var generator = new Generate(pdfStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var pageData in processedDataStream)
            {
                generator.ApplyDataToPage(pageData);
            }

            var pdfGenerated = generator.SaveToFiles();

            // The pre-printed position and size offsets from parameters are applied at render
            // time, not during field filling.
            var renderer = new PDFRender.Render(pdfGenerated, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            renderer.PrintPdf();
        }


        /// <summary>
        /// Returns each manifest resource name in the assembly that defines this class and also
        /// writes each one to the console. These are the names that RESOURCE_NAME must match
        /// exactly.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> resources = new List<string>();
            string[] assemblyResources = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var resource in assemblyResources)
            {
                resources.Add(resource);
                Console.WriteLine(resource);
            }

            return resources;
        }

        public Stream PrintToPDF(List<IForm5498IraContribution> forms, PrintParameters parameters)
        {
            List<List<FieldData>> dataStream = new List<List<FieldData>>();
            Form5498BackerData dataSource;
            foreach (var form in forms)
            {
                dataSource = new Form5498BackerData();
                dataSource.LoadFromBase(form);
                dataStream.Add(dataSource.ToFieldData());
            }

            var processedDataStream = FillFormsData(dataStream, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);



            var pdfStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(RESOURCE_NAME);
            var generator = new Generate(pdfStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var pageData in processedDataStream)
            {
                generator.ApplyDataToPage(pageData);
            }

            // Saves to a temporary file, reads it back whole into memory and deletes the file
            // before returning. The returned stream therefore starts at position 0 without relying
            // on disk, and the caller is responsible for disposing it.
            var tmpFilePath = Path.GetTempFileName();
            generator.Save(tmpFilePath);

            var memStream = new MemoryStream(File.ReadAllBytes(tmpFilePath)) { Position = 0, };
            File.Delete(tmpFilePath);
            return memStream;
        }

        /// <summary>
        /// In the grouping branch with 2 slots and forms A, B, C: A gets suffix 1 and B suffix 2,
        /// which closes page [A1, B2]; C gets suffix 1 and is flushed at the end as page [C1]. The
        /// per-recipient branch instead gives each form its own page with slots 1 through
        /// numberOfFormsPerPage.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> result = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var pdfFormData in data)
                {
                    var tmpResult = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var pdfData in pdfFormData)
                        {
                            var tmp = pdfData.Clone();
                            // Only names containing "#" receive the slot number; all other names
                            // are kept unchanged.
                            if (tmp.Name.Contains("#"))
                            {
                                tmp.Name += i;
                            }
                            tmpResult.Add(tmp);
                        }
                    }
                    result.Add(tmpResult);
                }
            }
            else
            {
                int cnt = 1;
                var tmpResult = new List<FieldData>();
                foreach (List<FieldData> pdfFormData in data)
                {
                    foreach (var pdfData in pdfFormData)
                    {
                        var tmp = pdfData.Clone();
                        if (tmp.Name.Contains("#"))
                        {
                            tmp.Name += cnt;
                        }
                        tmpResult.Add(tmp);
                    }
                    if (cnt >= numberOfFormsPerPage)
                    {
                        result.Add(tmpResult);
                        // Reset to 0 so that the cnt++ below brings it back to 1 for the next
                        // page's first slot.
                        cnt = 0;
                        tmpResult = new List<FieldData>();
                    }
                    cnt++;
                }
                // Adds a final page that was only partly filled, such as the lone third form at
                // two slots per page.
                if (tmpResult.Count > 0)
                {
                    result.Add(tmpResult);
                }
            }
            return result;
        }

    }
}
