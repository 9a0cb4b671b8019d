/*
 * Fills a template that holds one form per page and either prints it or returns it as a PDF
 * stream, using Form5181BackerView to build each record's field entries. Print and PrintToPDF
 * share the steps: load each I1098TForm, build its entries, paginate with FillFormsData, and then
 * apply each page to a Generate made from the embedded resource. Print sends the saved files to
 * Render, and PrintToPDF returns the PDF in a MemoryStream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using PDFGenerate;
using PDFRender;
namespace FireForm
{
    /// <summary>
    /// One form per page, the same as FORMS_PER_PAGE; pagination reads only the constant.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5181_L18TB_1098T_2018_Backer_FrVwng
    {
        public const string RESOURCE_NAME = "5181_L18TB-1098T-2018-Backer-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Entries come from Form5181BackerView, so each page carries the combined city, state,
        /// country and ZIP lines for filer and student.
        /// </summary>
        public void Print(List<I1098TForm> forms, PrintParameters parameters)
        {
            var realForms = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var f = new Form5181BackerView();
                f.LoadFromBase(form);
                realForms.Add(f.ToFieldData());
            }
            
            var filledFormsPages = FillFormsData(realForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream resFilestream = _assembly.GetManifestResourceStream(RESOURCE_NAME);
            var gen = new Generate(resFilestream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var page in filledFormsPages)
            {
                gen.ApplyDataToPage(page);
            }

            var pdfList = gen.SaveToFiles();

            var printer = new Render(pdfList, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            printer.PrintPdf();
        }

        /// <summary>
        /// Lists and echoes every manifest resource name of this assembly, for checking
        /// RESOURCE_NAME against the names that exist.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var list = new List<string>();
            var resList = GetType().Assembly.GetManifestResourceNames();
            foreach (var name in resList)
            {
                list.Add(name);
                Console.WriteLine(name);
            }

            return list;
        }

        /// <summary>
        /// Returns a MemoryStream at position 0 that the caller owns and disposes; the temporary
        /// file is already deleted by then.
        /// </summary>
        public Stream PrintToPDF(List<I1098TForm> forms, PrintParameters parameters)
        {
            var realForms = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var f = new Form5181BackerView();
                f.LoadFromBase(form);
                realForms.Add(f.ToFieldData());
            }
            
            var filledFormsPages = FillFormsData(realForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream resFilestream = _assembly.GetManifestResourceStream(RESOURCE_NAME);
            var gen = new Generate(resFilestream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var page in filledFormsPages)
            {
                gen.ApplyDataToPage(page);
            }

            var tmp = Path.GetTempFileName();
            gen.Save(tmp);
            var ms = new MemoryStream(File.ReadAllBytes(tmp));
            ms.Position = 0;
            File.Delete(tmp);
            return ms;
        }

        /// <summary>
        /// With numberOfFormsPerPage at 1 both branches give the same result: one page per record,
        /// and every '#' name gets the suffix 1, as in "STUDENTS_TIN_#1".
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var pages = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var page in data)
                {
                    var filledCopyPage = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var fieldData in page)
                        {
                            var copy = fieldData.Clone();
                            if (copy.Name.Contains("#"))
                            {
                                copy.Name = $"{copy.Name}{i}";
                            }
                            filledCopyPage.Add(copy);
                        }
                    }
                    pages.Add(filledCopyPage);
                }
            }
            else
            {
                // Trace with 1 per page: formCounter starts at 1, so after each record the test 1
                // >= 1 adds the page and resets the counter to 0, and the increment restores 1.
                int formCounter = 1;
                var filledCopyPage = new List<FieldData>();
                foreach (var page in data)
                {
                    foreach (var fieldData in page)
                    {
                        var copy = fieldData.Clone();
                        if (copy.Name.Contains("#"))
                        {
                            copy.Name = $"{copy.Name}{formCounter}";
                        }
                        filledCopyPage.Add(copy);
                    }

                    if (formCounter >= numberOfFormsPerPage)
                    {
                        pages.Add(filledCopyPage);
                        formCounter = 0;
                        filledCopyPage = new List<FieldData>();
                    }
                    formCounter++;
                    
                }
                // gather last page
                if (filledCopyPage.Count > 0)
                {
                    // Reached only when a page is left partly filled, which cannot happen with 1
                    // per page because every record closes its own page.
                    pages.Add(filledCopyPage);
                }
            }
            return pages;
        }
    }
}
