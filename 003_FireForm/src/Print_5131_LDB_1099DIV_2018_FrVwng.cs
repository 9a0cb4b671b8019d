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
    [FormVariation(Year = 2018, FormsPerPage = 1)] 
    public class Print_5131_LDB_1099DIV_2018_FrVwng
    {
        /// <summary>
        /// Must match the manifest resource name of the embedded template exactly; a mismatch makes
        /// GetManifestResourceStream return null.
        /// </summary>
        public const string RESOURCE_NAME = "5131_LDB-1099DIV-2018_FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;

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
                _5131_LDB_1099DIV_2018_FrVwng form = new _5131_LDB_1099DIV_2018_FrVwng();
                form.LoadFromBase(inputForm);
                formsData.Add(form.ToFieldData());
            }

            // With one form per page, every record gets its own sheet and every "#" field name
            // becomes "#1" in both layout modes.
            List<List<FieldData>> pages = this.FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly thisAssembly = Assembly.GetExecutingAssembly();

            // The template comes from this assembly, so the PDF must stay an embedded resource of
            // the same project.
            Stream templateStream = thisAssembly.GetManifestResourceStream(Print_5131_LDB_1099DIV_2018_FrVwng.RESOURCE_NAME);

            Generate generate = new Generate(templateStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> form in pages)
            {
                generate.ApplyDataToPage(form);
            }

            // Pages go to files because the renderer takes file names; the offsets shift the
            // output to line up with pre-printed stock.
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
                _5131_LDB_1099DIV_2018_FrVwng form = new _5131_LDB_1099DIV_2018_FrVwng();
                form.LoadFromBase(inputForm);
                formsData.Add(form.ToFieldData());
            }

            List<List<FieldData>> pages = this.FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly thisAssembly = Assembly.GetExecutingAssembly();

            Stream templateStream = thisAssembly.GetManifestResourceStream(Print_5131_LDB_1099DIV_2018_FrVwng.RESOURCE_NAME);

            Generate generate = new Generate(templateStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> form in pages)
            {
                generate.ApplyDataToPage(form);
            }

            // Generate writes to a path, so the bytes go through a temporary file that is deleted
            // once they are in memory.
            string filename = Path.GetTempFileName();
            generate.Save(filename);

            MemoryStream output = new MemoryStream(File.ReadAllBytes(filename));
            // Rewound so the caller can read from the start.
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
            // Example: with 2 per page and records A, B and C, the sheets hold A#1 and B#2, then
            // C#1. Names without "#" are copied unchanged.
            List<List<FieldData>> output = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (List<FieldData> form in data)
                {
                    List<FieldData> newForm = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var d in form)
                        {
                            // Clones are renamed so the source field lists stay unchanged.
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

                // Emits a part-filled last sheet; an empty input list yields no sheets.
                if (newForm.Count > 0)
                    output.Add(newForm);
            }

            return output;
        }
    }
}
