using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using PDFGenerate;
using PDFRender;

/// <summary>
/// This class generates a copy ready PDF of 5112 LMC-1099MISC-2018 BackerFvVwing details provided in the List<I_1099_MISC>.
/// To call this functionality directly, call Print().
/// </summary>
namespace FireForm
{
    /// <summary>
    /// FormsPerPage here should stay in step with FORMS_PER_PAGE, which is passed to
    /// FillFormsData.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5112_LMC_1099MISC_2018_Backer_FvVwing
    {
        /// <summary>
        /// This is looked up as a manifest resource name. If nothing matches,
        /// GetManifestResourceStream returns null, and that null is handed straight to Generate.
        /// </summary>
        public const string RESOURCE_NAME = @"5112_LMC-1099MISC-2018-Backer-FvVwing.pdf";
        public const int FORMS_PER_PAGE = 1;


        public void Print(List<I_1099_MISC> forms, PrintParameters parameters)
        {
            var formsParsed = new List<List<FieldData>>();
            foreach (var item in forms)
            {
                var generatedBacker = new Misc1099BackerFvWing();
                generatedBacker.LoadFromBase(item);
                formsParsed.Add(generatedBacker.ToFieldData());
            }

            // One form per page means that, in both grouping modes, each record ends up on its own
            // page.
            var formsData = FillFormsData(formsParsed, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            using (var formTemplateStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The last argument is true only for pre-printed stock. The offsets passed to
                // Render are meant for that case.
                Generate pdfBuilder = new Generate(formTemplateStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var formData in formsData)
                {
                    pdfBuilder.ApplyDataToPage(formData);
                }

                // Printing goes through files saved to disk, so each page is rendered and sent to
                // the printer by Render.
                var filePaths = pdfBuilder.SaveToFiles();
                var render = new Render(filePaths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Lists the embedded resource names and also writes each one to the console. This is
        /// useful when RESOURCE_NAME fails to resolve.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var results = new List<string>();
            var names = GetType().Assembly.GetManifestResourceNames();
            foreach (var name in names)
            {
                results.Add(name);
                Console.WriteLine(name);
            }
            return results;
        }

        /// <summary>
        /// Returns a stream positioned at 0, and the caller owns it. The temp file is deleted
        /// before returning, so the stream holds the only copy of the PDF.
        /// </summary>
        public Stream PrintToPDF(List<I_1099_MISC> forms, PrintParameters parameters)
        {
            var formsParsed = new List<List<FieldData>>();
            foreach (var item in forms)
            {
                var generatedBacker = new Misc1099BackerFvWing();
                generatedBacker.LoadFromBase(item);
                formsParsed.Add(generatedBacker.ToFieldData());
            }

            var formsData = FillFormsData(formsParsed, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            using (var formTemplateStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate pdfBuilder = new Generate(formTemplateStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var formData in formsData)
                {
                    pdfBuilder.ApplyDataToPage(formData);
                }

                var tempPDF = Path.GetTempFileName();
                pdfBuilder.Save(tempPDF);
                // The bytes are read into memory first so that the temp file can be deleted right
                // away.
                var ms = new MemoryStream(File.ReadAllBytes(tempPDF));
                ms.Position = 0;
                File.Delete(tempPDF);
                return ms;
            }
        }

        /// <summary>
        /// Takes a list of FieldData for forms (1st list is a list of fieldData for one form ... nth list is a list of fieldData for the nth form). Based on the number of forms to be rendered per page and the rules for
        /// filling these values, take the list and turn it into a new list where there is one list of FieldData for each page which will be rendered.
        /// {Data for all forms} => {Data per page}
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            // If the data is empty, an empty page list is returned and no page is added.
            var pagesData = new List<List<FieldData>>();

            // In this mode every page holds one form repeated into slots 1 to
            // numberOfFormsPerPage. For example, with 3 slots, Rents_# becomes Rents_#1, Rents_#2
            // and Rents_#3, all with the same value.
            if (sameRecipientPerPage)
            {
                foreach (var formData in data)
                {
                    var pageData = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; ++i)
                    {
                        foreach (var field in formData)
                        {
                            // Each field is cloned so that renaming it does not change the shared
                            // source list, which is reused across slots.
                            var copy = field.Clone();

                            // Only names containing "#" get a slot number appended. Any other name
                            // is left as is and lands on the template field with that exact name.
                            if (copy.Name.Contains("#"))
                            {
                                copy.Name = copy.Name + i;
                            }

                            pageData.Add(copy);
                        }
                    }
                    pagesData.Add(pageData);
                }
            }
            else
            {
                // The slot counter runs from 1 to numberOfFormsPerPage. After a full page it is
                // reset to 0 and then incremented, so the next page starts again at slot 1. For
                // example, with 2 slots, 3 forms fill slots 1 and 2 on page 1 and slot 1 on page
                // 2.
                int i = 1;
                List<FieldData> pageData = new List<FieldData>();
                foreach (var formData in data)
                {
                    foreach (var field in formData)
                    {
                        var copy = field.Clone();

                        if (copy.Name.Contains("#"))
                        {
                            copy.Name = copy.Name + i;
                        }

                        pageData.Add(copy);
                    }

                    if (i >= numberOfFormsPerPage)
                    {
                        pagesData.Add(pageData);
                        i = 0;
                        pageData = new List<FieldData>();
                    }

                    i++;
                }

                // A trailing page that is only partly filled is kept, and its unused slots stay
                // blank.
                if (pageData.Count > 0)
                    pagesData.Add(pageData);
            }

            return pagesData;
        }
    }
}
