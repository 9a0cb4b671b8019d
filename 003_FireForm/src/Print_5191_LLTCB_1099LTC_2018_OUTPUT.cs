/*
 * Fills a three-slot PDF template embedded in the assembly with long-term care form data, then
 * either prints it or returns it as a stream. Print and PrintToPDF follow the same path. Each
 * I1099LtcForm is loaded into a _5191_LLTCB_1099LTC_2018_OUTPUT and flattened with ToFieldData.
 * FillFormsData then groups the flat lists into per-page lists with numbered field names, and a
 * Generate built over the template applies one list per page. Print hands the saved files to
 * Render, while PrintToPDF saves to a temporary file and returns its bytes.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 3)]
    public class Print_5191_LLTCB_1099LTC_2018_OUTPUT
    {
        /// <summary>
        /// Found by exact manifest resource name. GetManifestResourceStream returns null when no
        /// embedded resource has this name, and GetListOfResources shows the names that do exist.
        /// </summary>
        public const string RESOURCE_NAME = "5191_LLTCB-1099LTC-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 3;
        /// <summary>
        /// An empty forms list produces no page data, so ApplyDataToPage is never called before the
        /// files are saved and rendered.
        /// </summary>
        public void Print(List<I1099LtcForm> forms, PrintParameters parameters)
        {
            var outputData = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var output = new _5191_LLTCB_1099LTC_2018_OUTPUT();
                output.LoadFromBase(form);
                outputData.Add(output.ToFieldData());
            }

            // Passes FORMS_PER_PAGE, as PrintToPDF does. It must stay in step
            // with the template.
            var data = FillFormsData(outputData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var currentAssembly = Assembly.GetExecutingAssembly();

            // The template stream is disposed when the using block ends, after every page has been
            // applied and saved.
            using (var pdfStream = currentAssembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate p = new Generate(pdfStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var formData in data)
                {
                    p.ApplyDataToPage(formData);
                }
                var tempFiles = p.SaveToFiles();
                Render r = new Render(tempFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                r.PrintPdf();
            }
        }

        /// <summary>
        /// Collects every manifest resource name in this class's assembly and also writes each one
        /// to the console, which lets RESOURCE_NAME be checked against the names actually embedded.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var output = new List<string>();
            var resources = GetType().Assembly.GetManifestResourceNames();
            foreach (var item in resources)
            {
                output.Add(item);
                Console.WriteLine(item);
            }
            return output;
        }

        public Stream PrintToPDF(List<I1099LtcForm> forms, PrintParameters parameters)
        {
            var outputData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var output = new _5191_LLTCB_1099LTC_2018_OUTPUT();
                output.LoadFromBase(form);
                outputData.Add(output.ToFieldData());
            }

            var data = FillFormsData(outputData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var currentAssembly = Assembly.GetExecutingAssembly();
            using (var pdfStream = currentAssembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate p = new Generate(pdfStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var formData in data)
                {
                    p.ApplyDataToPage(formData);
                }
                // The PDF goes to a temporary file, is read fully into memory and the file is
                // deleted. The caller gets a MemoryStream at position 0 that no longer depends on
                // that file.
                var tempFile = Path.GetTempFileName();
                p.Save(tempFile);
                var outputStream = new MemoryStream(File.ReadAllBytes(tempFile));
                outputStream.Position = 0;
                File.Delete(tempFile);

                return outputStream;
            }
        }

        /// <summary>
        /// Turns one flat field list per recipient into one list per page. Each name containing "#"
        /// is suffixed with its slot number, counted from 1, so each copy targets its own slot on
        /// the template.
        /// </summary>
        private List<List<FieldData>> FillFormsData(
            List<List<FieldData>> data,
            int numberOfFormsPerPage,
            bool sameRecipientPerPage)
        {
            var output = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                // The same recipient for each page, so we copy one form data to each page (i.e. numberOfFormsPerPage times)
                foreach (var recipientData in data)
                {
                    List<FieldData> newRecipientData = new List<FieldData>();
                    // With three slots, one recipient becomes one page that holds three copies of
                    // every field, named for example "PAYERS_TIN_#1", "PAYERS_TIN_#2" and
                    // "PAYERS_TIN_#3".
                    for (int newIndex = 1; newIndex <= numberOfFormsPerPage; newIndex++)
                    {
                        foreach (var fieldData in recipientData)
                        {
                            var clone = fieldData.Clone();
                            if (clone.Name.Contains("#"))
                            {
                                clone.Name = $"{clone.Name}{newIndex}";
                            }
                            newRecipientData.Add(clone);
                        }
                    }
                    output.Add(newRecipientData);
                }
            }
            else
            {
                // All recipients are on the same page, so we add data to fill up one page, up to numberOfFormsPerPage
                int newIndex = 1;
                List<FieldData> newRecipientData = new List<FieldData>();
                foreach (var recipientData in data)
                {
                    foreach (var fieldData in recipientData)
                    {
                        var clone = fieldData.Clone();
                        if (clone.Name.Contains("#"))
                        {
                            clone.Name = $"{clone.Name}{newIndex}";
                        }
                        newRecipientData.Add(clone);
                    }
                    // With three per page and four recipients, the first three take suffixes 1, 2
                    // and 3 and close page one. newIndex is reset to 0 so the increment below
                    // brings it back to 1, and the fourth recipient starts page two with suffix 1.
                    if (newIndex >= numberOfFormsPerPage)
                    {
                        // Page is now full - store this page's data and start a new page
                        output.Add(newRecipientData);
                        newIndex = 0;
                        newRecipientData = new List<FieldData>();
                    }
                    newIndex++;
                }
                // Empty data leaves this list empty, so no blank page is added and the result has
                // no pages.
                if (newRecipientData.Count > 0)
                {
                    // Last page didn't have enough records to fill it up completely, so add it
                    output.Add(newRecipientData);
                }
            }

            return output;
        }
    }
}
