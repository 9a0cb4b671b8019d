/*
 * Fills the two-slot 2018 1099-MISC template embedded in the assembly with one entry per
 * I_1099_MISC. Print and PrintToPDF follow the same path: each input becomes a flat field list
 * through _1099_MISC_Copy1_OUPUT_2018, FillFormsData groups the lists into pages, and each page is
 * applied to a Generate instance opened on the template stream. Field names end in "#", and
 * FillFormsData appends a slot number after it so each copy lands in its own slot. Print then
 * sends the saved files to Render to be printed, while PrintToPDF returns the PDF as an in-memory
 * stream.
 */
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// FormsPerPage here holds the same value as FORMS_PER_PAGE, and FORMS_PER_PAGE is the value
    /// the page grouping below reads.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 2)]
    public class Print_1099_MISC_Copy1_OUPUT_2018
    {
        /// <summary>
        /// GetManifestResourceStream matches this against the full manifest resource name and
        /// returns null when no resource has that name.
        /// </summary>
        public const string RESOURCE_NAME = @"1099-MISC-Copy1-OUPUT_2018.pdf";
        public const int FORMS_PER_PAGE = 2;

        /// <summary> Prints/Generates a PDF file and then sends it to the printer</summary>
        public void Print(List<I_1099_MISC> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (var item in forms)
            {
                var form = new _1099_MISC_Copy1_OUPUT_2018();
                form.LoadFromBase(item);
                data.Add(form.ToFieldData());
            }

            
            // OneRecipientPerPage makes FillFormsData fill every slot of a page with the same
            // form; any other kind packs successive forms into the slots.
            var fieldData = this.FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            using (var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var pages in fieldData)
                    generate.ApplyDataToPage(pages);
                
                // The saved paths go to Render together with the pre-printed offset settings, and
                // PrintPdf then prints them.
                var pdfPaths = generate.SaveToFiles();
                var render = new Render(pdfPaths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Lists every manifest resource name in this class's assembly and writes each one to the
        /// console, which helps check that RESOURCE_NAME matches an embedded name.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var resources = new List<string>();
            var assy = GetType().GetTypeInfo().Assembly;
            var list = assy.GetManifestResourceNames();
            foreach (var s in list)
            {
                resources.Add(s);
                System.Console.WriteLine(s);
            }
            return resources;
        }

        /// <summary>
        /// Generates the PDF file, but does not open it
        /// <returns>Returns the generated PDF file stream</returns>
        /// </summary>
        public Stream PrintToPDF(List<I_1099_MISC> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (var item in forms)
            {
                var form = new _1099_MISC_Copy1_OUPUT_2018();
                form.LoadFromBase(item);
                data.Add(form.ToFieldData());
            }
            
            var fieldData = this.FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            using (var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var pages in fieldData)
                    generate.ApplyDataToPage(pages);

                // The PDF is saved to a temporary file, read back whole into memory, and then the
                // file is deleted, so the returned stream holds no file and the caller disposes
                // it.
                var pdfTempPath = Path.GetTempFileName();
                generate.Save(pdfTempPath);

                var memoryStream = new MemoryStream(File.ReadAllBytes(pdfTempPath));
                memoryStream.Position = 0;
                File.Delete(pdfTempPath);
                return memoryStream;
            }
        }


        /// <summary>
        /// Regroups the per-form field lists into per-page lists. Each field whose name contains
        /// "#" has its slot number appended, and the "#" itself stays. Empty data yields no pages.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var newData = new List<List<FieldData>>();
            // Each form gets its own page with its fields cloned once per slot: with 2 slots,
            // "Rents_#" becomes "Rents_#1" and "Rents_#2".
            if (sameRecipientPerPage)
            {
                foreach (var oneFormFieldData in data)
                {
                    var newFormsData = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var item in oneFormFieldData)
                        {
                            var newField = item.Clone();
                            if (newField.Name.Contains("#"))
                            {
                                newField.Name = newField.Name + i;
                            }
                            newFormsData.Add(newField);
                        }
                    }
                    newData.Add(newFormsData);
                }
            }
            else
            {
                // suffix is the slot the next form fills, from 1 up to numberOfFormsPerPage. With
                // 3 forms at 2 per page, form 1 takes slot 1 and form 2 takes slot 2, which closes
                // the page, and then form 3 takes slot 1 on a second page.
                int suffix = 1;
                var newFormsData = new List<FieldData>();

                foreach (var oneFormFieldData in data)
                {
                    foreach (var item in oneFormFieldData)
                    {
                        var newField = item.Clone();
                        if (newField.Name.Contains("#"))
                        {
                            newField.Name = newField.Name + suffix;
                        }
                        newFormsData.Add(newField);

                    }
                    //End of page
                    if (suffix >= numberOfFormsPerPage)
                    {
                        newData.Add(newFormsData);
                        // Reset to 0 because the increment below brings it back to 1 for the first
                        // form of the next page.
                        suffix = 0;
                        newFormsData = new List<FieldData>();
                    }
                    suffix++;
                }
                // A partly filled last page, such as the one holding form 3 above, is still
                // emitted, and its unused slots get no fields.
                if (newFormsData.Count > 0)
                {
                    newData.Add(newFormsData);
                }
            }


            return newData;
        }
    }
}
