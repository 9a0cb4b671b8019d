/*
 * Prints a batch of W-2 records on the embedded backer PDF template, or returns the filled PDF as
 * a stream. Each IW2Form is copied into a _5208_L87B_W2_2018_Backer and turned into a FieldData
 * list. FillFormsData then groups those lists into pages and suffixes '#' field names with their
 * slot number. The pages are applied in order to a PDFGenerate.Generate opened over the
 * RESOURCE_NAME resource. After that, Print saves the result to files for PDFRender, while
 * PrintToPDF goes through a temp file into a MemoryStream.
 */
namespace FireForm
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.IO;
    using System.Linq;
    using PDFGenerate;
    using PDFRender;

    /// <summary>
    /// FormsPerPage here carries the same 0 as FORMS_PER_PAGE, which is the value the methods pass
    /// to FillFormsData.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5208_L87B_W2_2018_Backer
    {
        /// <summary>
        /// GetManifestResourceStream matches the full manifest name and returns null when nothing
        /// matches; GetListOfResources shows the names actually embedded.
        /// </summary>
        public const string RESOURCE_NAME = "5208_L87B-W2-2018_Backer.pdf";
        /// <summary>
        /// With 0, the grouping branch of FillFormsData closes a page after every recipient,
        /// because the check counter &gt;= 0 is always true there, so each recipient gets its own
        /// page with suffix 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;
        /// <summary>
        /// Steps run in a fixed order: convert and group the forms, open the template, apply every
        /// page, and only then save and render. parameters supplies the grouping mode, the draft
        /// flag, the pre-printed flag and the renderer offsets.
        /// </summary>
        public void Print(List<IW2Form> forms, PrintParameters parameters)
        {
            List<List<FieldData>> forms_data = new List<List<FieldData>>();
            foreach (var f in forms)
            {
                var form = new _5208_L87B_W2_2018_Backer();
                form.LoadFromBase(f);

                forms_data.Add(form.ToFieldData());
            }

            // FormKind OneRecipientPerPage keeps a single recipient's fields on each page; any
            // other kind packs consecutive recipients into numbered slots.
            var data = FillFormsData(forms_data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream _fileStream = _assembly.GetManifestResourceStream(RESOURCE_NAME);

            // Create PDF copy
            var output_file = new PDFGenerate.Generate(_fileStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var page in data)
            {
                // Pages are applied in the order FillFormsData built them, which follows the order
                // of forms.
                output_file.ApplyDataToPage(page);
            }
            
            var files = output_file.SaveToFiles();

            var render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }
        /// <summary>
        /// Returns every manifest resource name in this class's assembly and writes each one to the
        /// console.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> l = new List<string>();
            var sample = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var a in sample)
            {
                l.Add(a);
                Console.WriteLine(a);
            }

            return l;
        }
        /// <summary>
        /// Runs the same steps as Print, but returns the generated PDF instead of handing files to
        /// PDFRender.
        /// </summary>
        public Stream PrintToPDF(List<IW2Form> forms, PrintParameters parameters)
        {
            List<List<FieldData>> forms_data = new List<List<FieldData>>();
            foreach (var f in forms)
            {
                var form = new _5208_L87B_W2_2018_Backer();
                form.LoadFromBase(f);
                forms_data.Add(form.ToFieldData());
            }

            var data = FillFormsData(forms_data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream _fileStream = _assembly.GetManifestResourceStream(RESOURCE_NAME);

            // Create PDF copy
            var output_file = new PDFGenerate.Generate(_fileStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var page in data)
            {
                output_file.ApplyDataToPage(page);
            }

            // GetTempFileName creates an empty uniquely named file. Save writes over it, the bytes
            // are read back into memory, and the file is deleted, so the caller holds only the
            // MemoryStream.
            var path = Path.GetTempFileName();
            output_file.Save(path);
            var stream = new MemoryStream(File.ReadAllBytes(path));
            stream.Position = 0;


            File.Delete(path);

            return stream;
        }
        /// <summary>
        /// Turns per-recipient field lists into pages, each page one flat FieldData list. A name
        /// containing '#' gets the slot number appended, e.g. 'A#' in slot 2 becomes 'A#2'; other
        /// names pass through unchanged. Empty data yields no pages in either branch.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> output_data = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var recipient in data)
                {
                    var formsOnPage = new List<FieldData>();

                    // Repeats the recipient's whole field list once per slot, k from 1 to
                    // numberOfFormsPerPage. With 3, the page holds three copies suffixed 1, 2 and
                    // 3; with 0 the loop body never runs.
                    for (int k = 1; k <= numberOfFormsPerPage; k++)
                    {
                        foreach (var field in recipient)
                        {
                            // The suffix is written to currentField, the value Clone returned, not
                            // to field itself.
                            FieldData currentField = field.Clone();

                            if (currentField.Name.Contains("#"))
                                currentField.Name += k;

                            formsOnPage.Add(currentField);
                        }
                    }

                    output_data.Add(formsOnPage);
                }
            }
            else
            {
                // The counter is the 1-based slot the next recipient fills. With 3 slots and five
                // recipients, R1 to R3 take slots 1 to 3 and close page one. The counter is reset
                // to 0 and incremented to 1, then R4 and R5 take slots 1 and 2.
                int counterOfFormsOnPage = 1;
                List<FieldData> formsOnPage = new List<FieldData>();
                foreach (var recipient in data)
                {
                    foreach (var field in recipient)
                    {
                        FieldData currentField = field.Clone();

                        if (currentField.Name.Contains("#"))
                            currentField.Name += counterOfFormsOnPage;

                        formsOnPage.Add(currentField);
                    }

                    if (counterOfFormsOnPage >= numberOfFormsPerPage)
                    {
                        output_data.Add(formsOnPage);
                        // Reset to 0 rather than 1 because the increment below runs on every pass,
                        // right after this.
                        counterOfFormsOnPage = 0;
                        formsOnPage = new List<FieldData>();
                    }

                    counterOfFormsOnPage++;
                }

                // Adds the last, partly filled page. When the recipient count is an exact multiple
                // of the slot count, this list is empty and is skipped.
                if (formsOnPage.Count > 0)
                {
                    output_data.Add(formsOnPage);
                }
            }

           
            return output_data;
        }
    }
}
