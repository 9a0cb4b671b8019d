/*
 * Turns real-estate-sale records (IForm1099RealEstateSale) into filled pages of the embedded
 * FrVwng PDF template, then prints them or returns them as a stream. Each record is copied into a
 * _5162_LSC_1099S_2018_FrVwng instance, whose ToFieldData supplies typed fields named with a
 * trailing '#'. FillFormsData spreads those fields over page slots by appending the slot number to
 * each '#' name. PDFGenerate fills the template page by page. Print then renders the saved files,
 * while PrintToPDF returns the bytes in memory. Because FORMS_PER_PAGE is 1, both paging modes
 * give one page per record, with every '#' name ending in "1".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// 5162_LSC-1099S-2018-FrVwng
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5162_LSC_1099S_2018_FrVwng
    {
        /// <summary>
        /// Must exactly equal an embedded manifest resource name, or the template cannot be loaded;
        /// GetListOfResources shows the available names.
        /// </summary>
        public const string RESOURCE_NAME = @"5162_LSC-1099S-2018-FrVwng.pdf";
        /// <summary>
        /// One slot per page, so "Gross_proceeds_#" is filled as "Gross_proceeds_#1" on every page.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Prints the specified forms.
        /// </summary>
        /// <param name="forms">The forms to print.</param>
        /// <param name="parameters">The parameters.</param>
        public void Print(List<IForm1099RealEstateSale> forms, PrintParameters parameters)
        {
            var formsForPrint = new List<List<PDFGenerate.FieldData>>();
            foreach (var item in forms)
            {
                // A separate mapping object per record, so the field lists added to formsForPrint
                // never share one source object.
                var fireForm = new _5162_LSC_1099S_2018_FrVwng();
                fireForm.LoadFromBase(item);
                formsForPrint.Add(fireForm.ToFieldData());
            }
            // With one slot per page, OneRecipientPerPage and packed mode produce identical page
            // lists here.
            List<List<PDFGenerate.FieldData>> dataToPrint = FillFormsData(formsForPrint, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            using (Stream resources = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // Draft mode and whether the output targets pre-printed paper are set once, for
                // every page applied below.
                var pdfGenerate = new PDFGenerate.Generate(resources, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var item in dataToPrint)
                    pdfGenerate.ApplyDataToPage(item);

                // Rendering uses only what SaveToFiles returned; the PrePrinted offsets shift that
                // output when printing.
                var files = pdfGenerate.SaveToFiles();

                var render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Returns all manifest resource names in the assembly of this object's type and writes
        /// each one to the console, which helps check RESOURCE_NAME against what is actually
        /// embedded.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var names = new List<string>();
            var resourses = GetType().Assembly.GetManifestResourceNames();
            foreach (var item in resourses)
            {
                names.Add(item);
                Console.WriteLine(item);
            }

            return names;
        }

        /// <summary>
        /// Builds the same pages as Print but hands back the PDF as a readable stream instead of
        /// sending it to a printer; the caller owns and disposes it.
        /// </summary>
        public Stream PrintToPDF(List<IForm1099RealEstateSale> forms, PrintParameters parameters)
        {
            var formsForPdf = new List<List<PDFGenerate.FieldData>>();
            foreach (var item in forms)
            {
                var fireForm = new _5162_LSC_1099S_2018_FrVwng();
                fireForm.LoadFromBase(item);
                formsForPdf.Add(fireForm.ToFieldData());
            }

            List<List<PDFGenerate.FieldData>> dataToPrint = FillFormsData(formsForPdf, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            using (Stream resources = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var pdfGenerate = new PDFGenerate.Generate(resources, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var item in dataToPrint)
                    pdfGenerate.ApplyDataToPage(item);


                // The temporary file exists only between Save and Delete; the returned
                // MemoryStream holds a full copy of its bytes, positioned at the start.
                string tempFile = Path.GetTempFileName();
                pdfGenerate.Save(tempFile);
                var ms = new MemoryStream(File.ReadAllBytes(tempFile));
                ms.Position = 0;
                File.Delete(tempFile);
                return ms;
            }
        }

        #region Additional methods

        /// <summary>
        /// Converts per-record field lists into per-page lists. Each field whose name contains '#'
        /// is given its slot number, from 1 to numberOfFormsPerPage, as a suffix.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<PDFGenerate.FieldData>> newForms = new List<List<PDFGenerate.FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var forms in data)
                {
                    var newData = new List<PDFGenerate.FieldData>();
                    // Repeats the same record's fields in every slot; with 1 slot, each record
                    // gets exactly one page.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var item in forms)
                        {
                            var t = item.Clone();
                            if (t.Name.Contains("#"))
                                t.Name += i.ToString();
                            newData.Add(t);
                        }
                    }

                    newForms.Add(newData);
                }
            }
            else
            {
                // Packs records in sequence. i counts the slot being filled, and a page is closed
                // once i reaches numberOfFormsPerPage.
                var i = 1;
                var newData = new List<PDFGenerate.FieldData>();
                foreach (var forms in data)
                {
                    foreach (var item in forms)
                    {
                        var t = item.Clone();
                        if (t.Name.Contains("#"))
                            t.Name += i.ToString();
                        newData.Add(t);
                    }


                    // With one slot, this is true for every record, so each page is closed
                    // immediately, and i goes to 0 and then back to 1 via the increment below.
                    if (i >= numberOfFormsPerPage)
                    {
                        newForms.Add(newData);
                        i = 0;
                        newData = new List<PDFGenerate.FieldData>();
                    }

                    i++;
                }

                // Keeps a trailing partial page; here none remains, because every page has already
                // been closed inside the loop.
                if (newData.Count > 0) newForms.Add(newData);
            }

            return newForms;
        }

        #endregion
    }
}
