namespace FireForm {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using PDFGenerate;
    using PDFRender;

    /// <summary>
    /// The attribute values mirror the constants below, so keep Year and FormsPerPage in step with
    /// RESOURCE_NAME and FORMS_PER_PAGE when either changes.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)] 
    public class Print_5131_LDB_1099DIV_2018_Backer
    {
        /// <summary>
        /// Must match the manifest resource name of the embedded template exactly; a mismatch makes
        /// GetManifestResourceStream return null and the failure only appears when Generate reads
        /// the template.
        /// </summary>
        public const string RESOURCE_NAME = "5131_LDB-1099DIV-2018-Backer.pdf";
        public const int FORMS_PER_PAGE = 0;

        /// <summary>
        /// Creates a PDF file with data from the forms.
        /// </summary>
        /// <param name="forms">A list of forms to be printed. Each form will be printed on each page of the document.</param>
        /// <param name="parameters">Additional parameters to define the print form.</param>
        public void Print(List<I_1099_DIV> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();
            foreach (I_1099_DIV inputForm in forms)
            {
                Form1099DivBackerRecord form = new Form1099DivBackerRecord();
                form.LoadFromBase(inputForm);
                formsData.Add(form.ToFieldData());
            }

            // Field names end in "#" until this step replaces it with the slot number on the
            // sheet, so the template's field names decide which slot each form lands in.
            List<List<FieldData>> pages = this.FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly thisAssembly = Assembly.GetExecutingAssembly();

            // The template comes from this assembly, so the PDF must stay an embedded resource of
            // the same project as this class.
            Stream templateStream = thisAssembly.GetManifestResourceStream(Print_5131_LDB_1099DIV_2018_Backer.RESOURCE_NAME);

            // The last flag is true only for pre-printed stock; Generate receives it so it can
            // treat the static form artwork differently from a blank-paper run.
            Generate generate = new Generate(templateStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> form in pages)
            {
                generate.ApplyDataToPage(form);
            }

            // Pages are written to files first because the renderer works on file names, not
            // streams; the offsets then shift output to line up with pre-printed stock.
            List<string> filenames = generate.SaveToFiles();
            Render render = new Render(filenames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Implemented method adds embedded resurce names in the current assembly to a list that is later printed out to the console. 
        /// </summary>
        /// <returns>A list of names of the embedded resources.</returns>
        public List<string> GetListOfResources()
        {
            List<string> resources = new List<string>();
            string[] arr = this.GetType().Assembly.GetManifestResourceNames();
            foreach (string res in arr)
            {
                resources.Add(res);
                Console.WriteLine(res);
            }
            return resources;
        }

        /// <summary>
        /// Creates a PDF file with data from the forms and returns it 
        /// </summary>
        /// <param name="forms">A list of forms to be printed. Each form will be printed on each page of the document.</param>
        /// <param name="parameters">Additional parameters to define the print form.</param>
        /// <returns>A binary stream representing the PDF file as an output stream.</returns>
        public Stream PrintToPDF(List<I_1099_DIV> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();
            foreach (I_1099_DIV inputForm in forms)
            {
                Form1099DivBackerRecord form = new Form1099DivBackerRecord();
                form.LoadFromBase(inputForm);
                formsData.Add(form.ToFieldData());
            }

            List<List<FieldData>> pages = this.FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly thisAssembly = Assembly.GetExecutingAssembly();

            Stream templateStream = thisAssembly.GetManifestResourceStream(Print_5131_LDB_1099DIV_2018_Backer.RESOURCE_NAME);

            Generate generate = new Generate(templateStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> form in pages)
            {
                generate.ApplyDataToPage(form);
            }

            // Generate writes to a path, so a temporary file is used and its bytes are copied into
            // memory before the file is deleted, leaving no file behind once the caller holds the
            // stream.
            string filename = Path.GetTempFileName();
            generate.Save(filename);

            MemoryStream output = new MemoryStream(File.ReadAllBytes(filename));
            // Rewound so the caller can read from the start without seeking.
            output.Position = 0;
            File.Delete(filename);

            return output;
        }

        /// <summary>
        /// Prepares the data to print such that they are grouped to pages (specified as a list)
        /// </summary>
        /// <param name="data">List of data to be prepared.</param>
        /// <param name="numberOfFormsPerPage">Number of form that are to be printed per one sheet of paper.</param>
        /// <param name="sameRecipientPerPage">Whether to print the same form multiple times per page.</param>
        /// <returns>A list of prepared data grouped by sheets of paper.</returns>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            // Suffix rule example: with 3 forms per page, "PAYERS_TIN_#" becomes "PAYERS_TIN_#1",
            // "#2", "#3"; names without "#" are copied unchanged and so share one template field.
            List<List<FieldData>> output = new List<List<FieldData>>();
            // Each input record gets its own sheet, repeated numberOfFormsPerPage times, one copy
            // per slot.
            if (sameRecipientPerPage)
            {
                foreach (List<FieldData> form in data)
                {
                    List<FieldData> newForm = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var d in form)
                        {
                            // Clones are renamed, so the per-record field lists built by
                            // ToFieldData stay unchanged and can be reused.
                            FieldData fd = d.Clone();
                            if (fd.Name.Contains("#")) fd.Name = fd.Name + i;
                            newForm.Add(fd);
                        }
                    }

                    output.Add(newForm);
                }
            }
            else
            {
                // Records fill slots in order across sheets. With 3 per page and 7 records the
                // sheets hold 3, 3 and 1 records, and each sheet restarts at slot 1.
                int i = 1;
                List<FieldData> newForm = new List<FieldData>();
                foreach (List<FieldData> form in data)
                {
                    foreach (var d in form)
                    {
                        FieldData fd = d.Clone();
                        if (fd.Name.Contains("#")) fd.Name = fd.Name + i;
                        newForm.Add(fd);
                    }

                    if (i >= numberOfFormsPerPage)
                    {
                        output.Add(newForm);
                        // Reset to 0 because the increment below brings it back to 1 for the first
                        // slot of the next sheet.
                        i = 0;
                        newForm = new List<FieldData>();
                    }

                    i++;
                }

                // Emits the part-filled final sheet; an empty input list yields no sheets.
                if (newForm.Count > 0)
                    output.Add(newForm);
            }

            return output;
        }
    }
}
