/*
 * Fills the backer W-2 PDF template embedded in the assembly and either prints it or returns it as
 * an in-memory PDF, by the same steps as the three-per-page output class. Each input form is
 * loaded into a _5218_L4DN_W2_2018_Backer and turned into field values, FillFormsData groups them
 * into pages, and PDFGenerate.Generate applies each page to the template. Print saves to temporary
 * files for PDFRender.Render, while PrintToPDF saves to one temp file, reads it into a
 * MemoryStream and deletes the file. Because FORMS_PER_PAGE is 0 here, page grouping comes out
 * differently from the output form, as traced on FillFormsData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// Form 5218-L4DN-W2-2018_Backer
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5218_L4DN_W2_2018_Backer
    {
        /// <summary>
        /// Manifest resource name of the template; GetManifestResourceStream returns null when no
        /// embedded resource has exactly this name.
        /// </summary>
        public const string RESOURCE_NAME = "5218_L4DN-W2-2018_Backer.pdf";
        /// <summary>
        /// Zero forms per page, matching the class attribute; FillFormsData shows what this count
        /// produces in each mode.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;

        /// <summary>
        /// Main Print method which prints to physical printer.
        /// </summary>
        /// <param name="forms">The W2 forms used to print copy onto.</param>
        /// <param name="parameters">The print parameters.</param>
        public void Print(List<IW2Form> forms, PrintParameters parameters)
        {
            var formData = new List<List<PDFGenerate.FieldData>>();

            foreach (var item in forms)
            {
                // A fresh instance per form, so no values carry over between forms.
                var form = new _5218_L4DN_W2_2018_Backer();
                form.LoadFromBase(item);
                formData.Add(form.ToFieldData());
            }

            // FormKind picks the grouping mode; with a count of 0 the two modes give quite
            // different page lists.
            var data = FillFormsData(formData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var thisAssembly = Assembly.GetExecutingAssembly();
            var stream = thisAssembly.GetManifestResourceStream(RESOURCE_NAME);
            // The draft flag and the pre-printed choice are fixed here for every page applied
            // below.
            var generate = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var page in data)
            {
                // Pages are applied in list order, so output order follows input form order.
                generate.ApplyDataToPage(page);
            }

            var temps = generate.SaveToFiles();
            // The pre-printed offsets are handed to the renderer together with the saved files.
            var render = new PDFRender.Render(temps, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Returns every manifest resource name in this class's assembly and writes each to the
        /// console, a quick way to check RESOURCE_NAME against the embedded names.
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
                var form = new _5218_L4DN_W2_2018_Backer();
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

            // GetTempFileName creates an empty file and returns its path; Save writes the PDF into
            // it.
            var randomTempFileName = System.IO.Path.GetTempFileName();
            generate.Save(randomTempFileName);
            // The bytes are copied into memory so the temp file can be deleted before returning;
            // Position 0 lets the caller read from the start.
            var finalMemory = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(randomTempFileName));
            finalMemory.Position = 0;

            System.IO.File.Delete(randomTempFileName);

            return finalMemory;
        }

        /// <summary>
        /// Traced with numberOfFormsPerPage = 0: in one-recipient mode the slot loop never runs, so
        /// each form yields an empty page; in the other mode counter &gt;= 0 always holds, so each
        /// form gets its own page and every '#' field gets suffix 1.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var ret = new List<List<PDFGenerate.FieldData>>();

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

                            // Only names containing '#' are numbered; cloning keeps the caller's
                            // field names unchanged.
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

                    if (counter >= numberOfFormsPerPage)
                    {
                        ret.Add(page);
                        // Reset to 0 so the increment below makes it 1; with a count of 0 this
                        // happens after every form.
                        counter = 0;
                        page = new List<PDFGenerate.FieldData>();
                    }

                    counter++;
                }

                // Adds the last page if it holds any fields; with no input forms nothing is added
                // and the result is empty.
                if (page.Count > 0)
                {
                    ret.Add(page);
                }
            }

            return ret;
        }
    }
}
