/*
 * Turns a list of I1098Form records into pages of template field data for the template named by
 * RESOURCE_NAME, then prints it or returns it as a stream. Every record is copied into a
 * _5151_L18B_1098_2018_FrVwng model, whose ToFieldData yields fields named with a trailing '#'.
 * FillFormsData groups these into page lists and appends a copy number to each name. Generate
 * fills the template page by page. Print then passes the SaveToFiles result to PDFRender, while
 * PrintToPDF saves to a temp file and returns its bytes. Each call works on its own local objects
 * and shares no state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using iTextSharp.text.exceptions;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// Form variation class for printing 5151_L18B-1098-2018-FrVwng.pdf
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5151_L18B_1098_2018_FrVwng
    {
        /// <summary>
        /// Must equal the embedded resource's manifest name exactly, because the lookup in the
        /// executing assembly is by full name.
        /// </summary>
        public const string RESOURCE_NAME = "5151_L18B-1098-2018-FrVwng.pdf";
        /// <summary>
        /// At 1 per page both FillFormsData branches give the same result: one page per form, with
        /// every '#' name ending in 1, as in "Account_number_#1". The FormVariation attribute
        /// repeats the value.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<I1098Form> forms, PrintParameters parameters)
        {
            // Convert form data to field data
            var formsData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var formData = new _5151_L18B_1098_2018_FrVwng();
                // ToFieldData reads the properties this call sets, so the load has to happen
                // first, or every value would go out as null.
                formData.LoadFromBase(form);
                formsData.Add(formData.ToFieldData());
            }

            // Fill multiple forms per page if needed
            var pdfDataFields = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            // Generate and print
            Assembly assembly = Assembly.GetExecutingAssembly();
            // A name that matches no resource yields a null stream, which is passed to Generate
            // unchecked.
            Stream pdfTemplate = assembly.GetManifestResourceStream(RESOURCE_NAME);
            
            // The draft flag and the pre-printed flag are set once here and apply to every page.
            Generate pdfGenerate = new Generate(pdfTemplate, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var item in pdfDataFields)
            {
                // Each page list is applied in the order FillFormsData produced, which is the
                // order of the input forms.
                pdfGenerate.ApplyDataToPage(item);
            }

            var exportPDF = pdfGenerate.SaveToFiles();

            // Only this path passes the pre-printed offsets to the renderer; PrintToPDF ignores
            // them.
            PDFRender.Render print = new PDFRender.Render(exportPDF, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            print.PrintPdf();
        }

        public List<string> GetListOfResources()
        {
            List<string> resourceNames = new List<string>();
            // Collects the manifest resource names from the assembly of this object's type and
            // prints each to the console, which helps to confirm that RESOURCE_NAME is embedded.
            string[] theResources = GetType().Assembly.GetManifestResourceNames();
            foreach (string res in theResources)
            {
                resourceNames.Add(res);
                Console.WriteLine(res);
            }

            return resourceNames;
        }

        /// <summary>
        /// Does the same conversion and page filling as Print but returns the PDF as a stream
        /// positioned at 0 instead of printing it; disposing it is up to the caller.
        /// </summary>
        public Stream PrintToPDF(List<I1098Form> forms, PrintParameters parameters)
        {
            // Convert form data to field data
            var formsData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var formData = new _5151_L18B_1098_2018_FrVwng();
                formData.LoadFromBase(form);
                formsData.Add(formData.ToFieldData());
            }

            // Fill multiple forms per page if needed
            var pdfDataFields = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            // Generate and print
            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream pdfTemplate = assembly.GetManifestResourceStream(RESOURCE_NAME);
            
            Generate pdfGenerate = new Generate(pdfTemplate, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var item in pdfDataFields)
            {
                pdfGenerate.ApplyDataToPage(item);
            }

            // GetTempFileName creates an empty uniquely named file and returns its path for Save
            // to write into.
            string tempPath = Path.GetTempFileName();
            pdfGenerate.Save(tempPath);
            
            // Reading every byte into memory lets the temp file be removed before returning.
            MemoryStream msPdf = new MemoryStream(File.ReadAllBytes(tempPath));
            msPdf.Position = 0;
            
            File.Delete(tempPath);
            
            return msPdf;
        }

        /// <summary>
        /// Fills multiple forms per page by duplicating field data with appropriate suffixes
        /// </summary>
        /// <param name="data">List of form data</param>
        /// <param name="numberOfFormsPerPage">Number of forms to print per page</param>
        /// <param name="sameRecipientPerPage">If true, same recipient on all copies; if false, different recipients</param>
        /// <returns>List of field data lists, one per PDF page</returns>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<FieldData>>();

            // The same-recipient branch repeats one form numberOfFormsPerPage times on its own
            // page; at 1 each page holds a single copy with suffix 1.
            if (sameRecipientPerPage)
            {
                // Same data repeated on each page
                foreach (var pageData in data)
                {
                    var newPageData = new List<FieldData>();
                    for (int instance = 1; instance <= numberOfFormsPerPage; instance++)
                    {
                        foreach (var field in pageData)
                        {
                            // Each copy gets its own name, so the input field is cloned rather
                            // than modified.
                            var clonedField = field.Clone();
                            // Add instance suffix if field name exists
                            if (clonedField.Name.Contains("#"))
                            {
                                // The digit is appended after the '#', so "Points_paid_#" becomes
                                // "Points_paid_#1".
                                clonedField.Name = clonedField.Name + instance;
                            }
                            newPageData.Add(clonedField);
                        }
                    }
                    result.Add(newPageData);
                }
            }
            else
            {
                // Different data on each copy - interleave forms
                int currentInstance = 1;
                // The other branch fills pages with successive forms, giving each form's fields
                // its slot number on the current page.
                var currentPageData = new List<FieldData>();
                
                foreach (var formData in data)
                {
                    foreach (var field in formData)
                    {
                        var clonedField = field.Clone();
                        if (clonedField.Name.Contains("#"))
                        {
                            clonedField.Name = clonedField.Name + currentInstance;
                        }
                        currentPageData.Add(clonedField);
                    }
                    
                    // At 1 per page this is true after every form, so each form closes its own
                    // page and the slot returns to 1.
                    if (currentInstance >= numberOfFormsPerPage)
                    {
                        result.Add(currentPageData);
                        // Reset to 0 because the increment below makes it 1 for the next form.
                        currentInstance = 0;
                        currentPageData = new List<FieldData>();
                    }
                    currentInstance++;
                }
                
                // Add any remaining data
                if (currentPageData.Count > 0)
                {
                    // A trailing group is added only if it holds fields; a group of forms with no
                    // fields adds no page.
                    result.Add(currentPageData);
                }
            }

            return result;
        }
    }
}
