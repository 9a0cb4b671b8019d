/*
 * Fills the three-per-page W-2 PDF template embedded in the assembly and either sends it to a
 * printer or returns it as an in-memory PDF. Each input form is loaded into a
 * _5210_L3UP_W2_2018_Output and turned into a list of field values. FillFormsData groups those
 * lists into pages and numbers the repeated fields, and PDFGenerate.Generate applies each page to
 * the template. Print then saves to temporary files and hands them to PDFRender.Render, while
 * PrintToPDF saves to one temp file, reads it into a MemoryStream and deletes the file. Both paths
 * share every step up to saving, so a change to one usually belongs in the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// Form 5210-L3UP-W2-2018_Output
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 3)]
    public class Print_5210_L3UP_W2_2018_Output
    {
        /// <summary>
        /// Manifest resource name of the template; GetManifestResourceStream returns null when no
        /// embedded resource has exactly this name.
        /// </summary>
        public const string RESOURCE_NAME = "5210_L3UP-W2-2018_Output.pdf";
        /// <summary>
        /// Matches FormsPerPage in the class attribute; FillFormsData uses it both as the page size
        /// and as the highest number appended to field names containing '#'.
        /// </summary>
        public const int FORMS_PER_PAGE = 3;

        /// <summary>
        /// Main Print method which prints to physical printer.
        /// </summary>
        /// <param name="forms">The W2 forms used to print copy onto.</param>
        /// <param name="parameters">The print parameters.</param>
        public void Print(List<IW2Form> forms, PrintParameters parameters)
        {
            // One inner list per input form, kept in input order; that order decides which slot on
            // which page each form lands in.
            var formData = new List<List<PDFGenerate.FieldData>>();

            foreach (var item in forms)
            {
                // A fresh instance per form, so no values carry over from the previous form.
                var form = new _5210_L3UP_W2_2018_Output();
                form.LoadFromBase(item);
                formData.Add(form.ToFieldData());
            }

            // The per-page count is passed as FORMS_PER_PAGE.
            var data = FillFormsData(formData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var thisAssembly = Assembly.GetExecutingAssembly();
            var stream = thisAssembly.GetManifestResourceStream(RESOURCE_NAME);
            // The draft flag and whether output targets pre-printed stock are passed to the
            // generator along with the template stream.
            var generate = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var page in data)
            {
                // Pages are applied in list order, so printed page order follows input form order.
                generate.ApplyDataToPage(page);
            }

            var temps = generate.SaveToFiles();
            // The pre-printed offsets go to the renderer, not to the generator.
            var render = new PDFRender.Render(temps, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Returns every manifest resource name in this class's assembly and writes each one to the
        /// console, which helps check that RESOURCE_NAME matches an embedded name.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> ret = new List<string>();

            String[] resources = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var item in resources)
            {
                ret.Add(item);
                Console.WriteLine(item);
            }

            return ret;
        }

        /// <summary>
        /// Alternative form of Print method which does not print, but returns stream of printed document.
        /// </summary>
        /// <param name="forms">The W2 forms used to print copy onto.</param>
        /// <param name="parameters">The print parameters.</param>
        /// <returns>Printed document stream.</returns>
        public System.IO.Stream PrintToPDF(List<IW2Form> forms, PrintParameters parameters)
        {
            var formData = new List<List<PDFGenerate.FieldData>>();

            foreach (var item in forms)
            {
                var form = new _5210_L3UP_W2_2018_Output();
                form.LoadFromBase(item);
                formData.Add(form.ToFieldData());
            }

            var data = FillFormsData(formData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var thisAssembly = Assembly.GetExecutingAssembly();
            var stream = thisAssembly.GetManifestResourceStream(RESOURCE_NAME);
            var generate = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var page in data)
            {
                generate.ApplyDataToPage(page);
            }

            // GetTempFileName creates an empty file and returns its path; Save then writes the
            // finished PDF there.
            var randomTempFileName = System.IO.Path.GetTempFileName();
            generate.Save(randomTempFileName);
            // The whole file is read into memory so the temp file can be deleted before returning;
            // Position is reset so the caller reads from the start.
            var finalMemory = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(randomTempFileName));
            finalMemory.Position = 0;

            System.IO.File.Delete(randomTempFileName);

            return finalMemory;
        }

        /// <summary>
        /// Groups per-form field lists into pages. Any field whose name contains '#' gets its slot
        /// number appended, so the same field lands in a different copy on the template page; other
        /// fields are added unchanged. Fields are cloned first, so the input lists keep their
        /// original names.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var ret = new List<List<PDFGenerate.FieldData>>();

            // One-recipient mode: each form fills every slot on its own page. With 3 per page, a
            // field named 'Name#' yields 'Name#1', 'Name#2' and 'Name#3' on that page.
            if (sameRecipientPerPage)
            {
                foreach (var item in data)
                {
                    var page = new List<PDFGenerate.FieldData>();

                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in item)
                        {
                            var d = field.Clone();

                            if (d.Name.Contains("#"))
                            {
                                d.Name += i;
                            }
                            page.Add(d);
                        }
                    }

                    ret.Add(page);
                }
            }
            else
            {
                // Mixed mode: forms take slots 1 to numberOfFormsPerPage in turn. With 3 per page
                // and 7 forms, pages hold forms 1-3, 4-6 and 7, with form 7 in slot 1.
                int counter = 1;
                var page = new List<PDFGenerate.FieldData>();
                foreach (var item in data)
                {
                    foreach (var field in item)
                    {
                        var d = field.Clone();

                        if (d.Name.Contains("#"))
                        {
                            d.Name += counter;
                        }
                        page.Add(d);
                    }

                    // When the last slot is filled the page is closed; counter is set to 0 because
                    // the increment below brings it back to 1 for the next form.
                    if (counter >= numberOfFormsPerPage)
                    {
                        ret.Add(page);
                        counter = 0;
                        page = new List<PDFGenerate.FieldData>();
                    }

                    counter++;
                }

                // Adds a partly filled last page; skipped when the form count divides evenly by
                // the page size or when there are no forms.
                if (page.Count > 0)
                {
                    ret.Add(page);
                }
            }

            return ret;
        }
    }
}
