/*
 * Turns a list of I1098Form records into pages of template field data, then either prints the
 * filled template or returns it as an in-memory PDF. Print and PrintToPDF take the same path: each
 * record is copied into a _5151_L18B_1098_2018_Backer model, flattened by its ToFieldData, and
 * grouped into page lists by FillFormsData. Each page list is then applied to a Generate built
 * over the embedded template named by RESOURCE_NAME. The two paths part only at the end: Print
 * hands the SaveToFiles result to PDFRender, and PrintToPDF round-trips through a temp file. No
 * instance state is shared, and each call builds its own generator.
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
    /// Form variation class for printing 5151_L18B-1098-2018-Backer.pdf
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5151_L18B_1098_2018_Backer
    {
        /// <summary>
        /// Used as an exact manifest resource name in the executing assembly, so it must match the
        /// embedded name character for character; GetListOfResources shows which names exist.
        /// </summary>
        public const string RESOURCE_NAME = "5151_L18B-1098-2018-Backer.pdf";
        /// <summary>
        /// FillFormsData uses this as the copies-per-page count. At 0, the same-recipient branch
        /// copies no fields onto a form's page, and the other branch closes a page after every
        /// form. The FormVariation attribute carries the same value.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;

        public void Print(List<I1098Form> forms, PrintParameters parameters)
        {
            // Convert form data to field data
            var formsData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var formData = new _5151_L18B_1098_2018_Backer();
                // The model's ToFieldData returns an empty list, so with this model each record
                // adds an empty field list to formsData.
                formData.LoadFromBase(form);
                formsData.Add(formData.ToFieldData());
            }

            // Fill multiple forms per page if needed
            var pdfDataFields = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            // Generate and print
            Assembly assembly = Assembly.GetExecutingAssembly();
            // GetManifestResourceStream returns null when no resource has this exact name, and
            // that null goes straight into Generate.
            Stream pdfTemplate = assembly.GetManifestResourceStream(RESOURCE_NAME);
            
            // The draft flag and the pre-printed flag are fixed for the whole run, so every page
            // is generated with the same settings.
            Generate pdfGenerate = new Generate(pdfTemplate, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var item in pdfDataFields)
            {
                // Page lists are applied in the order FillFormsData returned them, which follows
                // the order of the input forms.
                pdfGenerate.ApplyDataToPage(item);
            }

            var exportPDF = pdfGenerate.SaveToFiles();

            // PrePrintedOffset and PrePrintedSizeOffset are read only on this printing path;
            // PrintToPDF never uses them.
            PDFRender.Render print = new PDFRender.Render(exportPDF, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            print.PrintPdf();
        }

        public List<string> GetListOfResources()
        {
            List<string> resourceNames = new List<string>();
            // Lists the resource names of the assembly that declares this object's type and echoes
            // each one to the console as it is collected. This is useful for checking
            // RESOURCE_NAME against what is actually embedded.
            string[] theResources = GetType().Assembly.GetManifestResourceNames();
            foreach (string res in theResources)
            {
                resourceNames.Add(res);
                Console.WriteLine(res);
            }

            return resourceNames;
        }

        /// <summary>
        /// Builds the same pages as Print, but returns the PDF as a stream instead of rendering it;
        /// the caller owns the returned MemoryStream.
        /// </summary>
        public Stream PrintToPDF(List<I1098Form> forms, PrintParameters parameters)
        {
            // Convert form data to field data
            var formsData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var formData = new _5151_L18B_1098_2018_Backer();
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

            // GetTempFileName creates an empty, uniquely named file and returns its path; Save
            // then writes the finished PDF there.
            string tempPath = Path.GetTempFileName();
            pdfGenerate.Save(tempPath);
            
            // The whole file is loaded into memory so that it can be deleted before returning; the
            // stream no longer needs the file.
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

            // OneRecipientPerPage selects this branch, which gives each form its own page holding
            // numberOfFormsPerPage copies of its fields. For example, at 2 per page,
            // "Account_number_#" becomes "Account_number_#1" and "Account_number_#2" on the same
            // page.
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
                            // Each copy is renamed separately, so it must be a fresh clone rather
                            // than the shared input object.
                            var clonedField = field.Clone();
                            // Add instance suffix if field name exists
                            if (clonedField.Name.Contains("#"))
                            {
                                // The number is appended after the '#', not put in its place, so
                                // "CORRECTED_#" becomes "CORRECTED_#3". Names without '#' stay the
                                // same on every copy.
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
                // Otherwise forms are packed in input order, numberOfFormsPerPage to a page, and
                // each form's fields are suffixed with its slot number on that page.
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
                    
                    // Trace at 2 per page with three forms: form 1 takes slot 1; form 2 takes slot
                    // 2 and closes page 1; form 3 takes slot 1 of page 2, which the final check
                    // adds.
                    if (currentInstance >= numberOfFormsPerPage)
                    {
                        result.Add(currentPageData);
                        // Set to 0 because the increment just below raises it to 1 for the next
                        // form.
                        currentInstance = 0;
                        currentPageData = new List<FieldData>();
                    }
                    currentInstance++;
                }
                
                // Add any remaining data
                if (currentPageData.Count > 0)
                {
                    // The test is on field count, so a trailing group whose forms produced no
                    // fields adds no page.
                    result.Add(currentPageData);
                }
            }

            return result;
        }
    }
}
