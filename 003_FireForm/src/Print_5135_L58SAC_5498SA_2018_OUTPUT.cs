/*
 * Prints or exports 5498-SA records on the embedded output template that holds three forms per
 * page. Each IForm5498SA is loaded into an OutputForm and flattened with ToFieldData;
 * FillFormsData then groups those lists into pages and numbers each slot, and every page list is
 * applied to a Generate built on the template stream. Print sends the saved files to Render, while
 * PrintToPDF returns the document as an in-memory stream.
 */
using System.Collections.Generic;
using System.IO;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// Data Printer for form 5135_L58SAC-5498SA-2018-OUTPUT.pdf year 2018
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 3)]
    public class Print_5135_L58SAC_5498SA_2018_OUTPUT
    {
        public const string RESOURCE_NAME = "5135_L58SAC-5498SA-2018-OUTPUT.pdf";
        /// <summary>
        /// Matches the FormsPerPage value in the class attribute and sets the highest slot suffix,
        /// 3, added to field names.
        /// </summary>
        public const int FORMS_PER_PAGE = 3;
        
        public void Print(List<IForm5498SA> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();
            foreach ( var form in forms )
            {
                var mapping = new OutputForm();
                mapping.LoadFromBase(form);
                formsData.Add(mapping.ToFieldData());
            }

            // OneRecipientPerPage repeats each record in all three slots of its own page; any
            // other kind packs different records three to a page.
            formsData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            using (Stream pdf = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var pdfGen = new Generate(pdf, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var formData in formsData)
                {
                    pdfGen.ApplyDataToPage(formData);
                }

                // The saved files go to Render with the caller's pre-printed position and size
                // offsets; this path prints rather than returning a document.
                var files = pdfGen.SaveToFiles();
                var render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        public List<string> GetListOfResources()
        {
            List <string> resourceName = new List<string>();
            var all = GetType().Assembly.GetManifestResourceNames();
            foreach (string name in all)
            {
                resourceName.Add(name);
                System.Console.WriteLine(name);
            }
            return resourceName;
        }

        public Stream PrintToPDF(List<IForm5498SA> forms, PrintParameters parameters)
        {
            // convert data
            List<List<FieldData>> formsData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var mapping = new OutputForm();
                mapping.LoadFromBase(form);
                formsData.Add(mapping.ToFieldData());
            }

            formsData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            using (Stream pdf = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var pdfGen = new Generate(pdf, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var formData in formsData)
                {
                    pdfGen.ApplyDataToPage(formData);
                }

                // Since Generate saves to a path, the output goes through a temporary file: the
                // bytes are loaded into a MemoryStream, rewound, and the file is removed before
                // the stream goes back to the caller, who must dispose it.
                string tempFile = Path.GetTempFileName();
                pdfGen.Save(tempFile);
                MemoryStream ms = new MemoryStream(File.ReadAllBytes(tempFile));
                ms.Position = 0;
                File.Delete(tempFile);
                return ms;
            }
        }

        /// <summary>
        /// Worked through for three slots: seven records packed in order give pages holding records
        /// 1-3, 4-6 and 7, with names such as "VOID_#1", "VOID_#2", "VOID_#3" on a full page and
        /// only "#1" names on the last. With sameRecipientPerPage the same seven records give seven
        /// pages, each holding three renamed copies of one record's fields.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (List<FieldData> list in data)
                {
                    List<FieldData> newList = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (FieldData item in list)
                        {
                            FieldData newItem = item.Clone();
                            if (newItem.Name.Contains("#"))
                            {
                                newItem.Name = newItem.Name + i;
                            }
                            newList.Add(newItem);
                        }
                    }
                    result.Add(newList);
                }
            }
            else
            {
                // rec is the slot the next record takes, running from 1 to numberOfFormsPerPage.
                int rec = 1;
                List<FieldData> newList = new List<FieldData>();
                foreach (List<FieldData> list in data)
                {
                    foreach (FieldData item in list)
                    {
                        FieldData newItem = item.Clone();
                        if (newItem.Name.Contains("#"))
                        {
                            newItem.Name = newItem.Name + rec;
                        }
                        newList.Add(newItem);
                    }
                    // After the third record the page is stored and rec becomes 0, then 1 after
                    // the increment, so the next record opens a new page at slot 1.
                    if (rec >= numberOfFormsPerPage)
                    {
                        result.Add(newList);
                        rec = 0;
                        newList = new List<FieldData>();
                    }
                    rec++;
                }
                // Keeps a last page holding one or two records; when the record count is an exact
                // multiple of three, nothing is left over.
                if (newList.Count > 0)
                    result.Add(newList);
            }
            return result;
        }
    }
}
