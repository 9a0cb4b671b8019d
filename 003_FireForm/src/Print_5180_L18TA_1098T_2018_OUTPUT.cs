/*
 * Fills a PDF template that holds three forms per page and either prints it or returns it as a
 * stream. Print and PrintToPDF run the same pipeline: each I1098TForm is loaded into a
 * Form5180Data and turned into field entries. FillFormsData then groups those entries into pages
 * and numbers each entry by its slot, and a Generate built over the embedded template applies the
 * pages in order. Print hands the saved files to Render, while PrintToPDF returns the bytes in
 * memory.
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
    /// FormsPerPage in the attribute and FORMS_PER_PAGE both say 3; pagination reads only the
    /// constant, so changing the attribute alone leaves the layout unchanged.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 3)]
    public class Print_5180_L18TA_1098T_2018_OUTPUT
    {
        /// <summary>
        /// Looked up by exact manifest resource name in the executing assembly;
        /// GetManifestResourceStream returns null when no resource matches.
        /// </summary>
        public const string RESOURCE_NAME = "5180_L18TA-1098T-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 3;

        public void Print(List<I1098TForm> forms, PrintParameters parameters)
        {
            var realForms = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var f = new Form5180Data();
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
        /// Returns every manifest resource name of this class's assembly and echoes each to the
        /// console, which helps check that RESOURCE_NAME matches one exactly.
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

        public Stream PrintToPDF(List<I1098TForm> forms, PrintParameters parameters)
        {
            var realForms = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var f = new Form5180Data();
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

            // Generate.Save writes to a path, so the PDF goes through a temporary file: its bytes
            // are read into a MemoryStream, the file is deleted, and the position is set to 0 so
            // the caller reads from the start.
            var tmp = Path.GetTempFileName();
            gen.Save(tmp);
            var ms = new MemoryStream(File.ReadAllBytes(tmp));
            ms.Position = 0;
            File.Delete(tmp);
            return ms;
        }

        /// <summary>
        /// Builds page field lists in one of two modes; in both, the clone of each entry whose name
        /// contains '#' gets the slot number appended, while other names are added unchanged and
        /// repeat once per slot on a page.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var pages = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                // Repeat mode: with 3 per page, one record yields a page holding its entries three
                // times, named #1, #2 and #3.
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
                // Packing trace with 3 per page and 7 records: records 1 to 3 take slots 1 to 3
                // and close page 1, the counter drops to 0 and the increment makes it 1, records 4
                // to 6 close page 2, and record 7 sits alone in slot 1.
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
                    // That partial list becomes page 3; with no records at all, neither mode adds
                    // a page.
                    pages.Add(filledCopyPage);
                }
            }
            return pages;
        }

    }
}
