/*
 * Turns real-estate-sale records (IForm1099RealEstateSale) into filled pages of an embedded PDF
 * template, then either prints them or returns them as an in-memory PDF. Each record goes through
 * a _5162_LSC_1099S_2018_Backer instance, whose ToFieldData output is one list of named fields.
 * FillFormsData regroups those lists into one list per page and numbers the '#' field names by
 * slot. Print and PrintToPDF share this path and differ only at the end: Print saves through
 * SaveToFiles and hands the result to PDFRender, while PrintToPDF reads a temporary file back into
 * a MemoryStream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// 5162_LSC-1099S-2018-Backer
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5162_LSC_1099S_2018_Backer
    {
        /// <summary>
        /// Both Print and PrintToPDF pass this to GetManifestResourceStream, so it must exactly
        /// equal one of the names GetListOfResources reports.
        /// </summary>
        public const string RESOURCE_NAME = @"5162_LSC-1099S-2018-Backer.pdf";
        /// <summary>
        /// Slot count passed to FillFormsData. With 0, the one-recipient branch adds no fields to a
        /// page, and the grouping branch closes a page after every record because i &gt;= 0 always
        /// holds.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;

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
                // A new mapping object per record keeps one record's values from leaking into the
                // next.
                var fireForm = new _5162_LSC_1099S_2018_Backer();
                fireForm.LoadFromBase(item);
                formsForPrint.Add(fireForm.ToFieldData());
            }
            // OneRecipientPerPage selects the branch that repeats one record across all slots of
            // its own page; any other kind packs consecutive records into slots.
            List<List<PDFGenerate.FieldData>> dataToPrint = FillFormsData(formsForPrint, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            // Everything that uses pdfGenerate runs inside this block, before the template stream
            // is disposed.
            using (Stream resources = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var pdfGenerate = new PDFGenerate.Generate(resources, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                // Pages are applied in the order FillFormsData returned them, which follows the
                // order of forms.
                foreach (var item in dataToPrint)
                    pdfGenerate.ApplyDataToPage(item);

                var files = pdfGenerate.SaveToFiles();

                // Only the printing path receives the pre-printed position and size offsets.
                var render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Collects every manifest resource name of the assembly that holds this object's type and
        /// echoes each one to the console.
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
        /// Runs the same mapping and paging as Print, but returns the PDF as a stream that the
        /// caller must dispose.
        /// </summary>
        public Stream PrintToPDF(List<IForm1099RealEstateSale> forms, PrintParameters parameters)
        {
            var formsForPdf = new List<List<PDFGenerate.FieldData>>();
            foreach (var item in forms)
            {
                var fireForm = new _5162_LSC_1099S_2018_Backer();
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


                // The PDF is saved to a unique temporary file, read fully into memory, and the
                // file is deleted before returning, so the stream does not depend on the file.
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
        /// Regroups per-record field lists into per-page lists. Any field name containing '#' gets
        /// the 1-based slot number appended, so "VOID_#" in slot 2 becomes "VOID_#2". Names without
        /// '#' pass through unchanged.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<PDFGenerate.FieldData>> newForms = new List<List<PDFGenerate.FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var forms in data)
                {
                    var newData = new List<PDFGenerate.FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var item in forms)
                        {
                            // The suffix is appended to the object returned by Clone, not to item
                            // itself.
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
                // i is the slot the next record fills. For example, 3 slots and 7 records give
                // pages of 3, 3 and 1 records.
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


                    if (i >= numberOfFormsPerPage)
                    {
                        newForms.Add(newData);
                        // Setting i to 0 before the i++ below makes the next record start again at
                        // slot 1.
                        i = 0;
                        newData = new List<PDFGenerate.FieldData>();
                    }

                    i++;
                }

                // Adds the final, partly filled page, but only if it collected any fields.
                if (newData.Count > 0) newForms.Add(newData);
            }

            return newForms;
        }

        #endregion
    }
}
