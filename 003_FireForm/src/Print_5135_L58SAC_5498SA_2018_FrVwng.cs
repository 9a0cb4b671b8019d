/*
 * Prints or exports 5498-SA records on the one-form-per-page template embedded in the assembly.
 * Print and PrintToPDF share one pipeline: each IForm5498SA is loaded into a
 * BackerFormSinglePageRecord and turned into a field list, FillFormsData groups those lists into
 * pages, and each page list is applied to a Generate built on the template stream. Print then
 * hands the saved files to Render for printing, while PrintToPDF returns the finished document as
 * an in-memory stream.
 */
using System.Collections.Generic;
using System.IO;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// Data Printer for form 5135_L58SAC-5498SA-2018-FrVwng.pdf year 2018
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5135_L58SAC_5498SA_2018_FrVwng
    {
        /// <summary>
        /// Looked up by exact manifest resource name; GetManifestResourceStream returns null when
        /// no resource matches.
        /// </summary>
        public const string RESOURCE_NAME = "5135_L58SAC-5498SA-2018-FrVwng.pdf";
        /// <summary>
        /// With one form per page, both FillFormsData modes give one page per record, with each "#"
        /// field name suffixed by "1".
        /// </summary>
        public const int FORMS_PER_PAGE = 1;
        
        public void Print(List<IForm5498SA> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();
            foreach ( var form in forms )
            {
                var mapping = new BackerFormSinglePageRecord();
                mapping.LoadFromBase(form);
                formsData.Add(mapping.ToFieldData());
            }

            formsData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // The template stream is open only for the life of the using block, so building and
            // saving the document all happen inside it.
            using (Stream pdf = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // Draft mode and whether output targets pre-printed stock both come from the
                // caller's parameters.
                var pdfGen = new Generate(pdf, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var formData in formsData)
                {
                    pdfGen.ApplyDataToPage(formData);
                }

                var files = pdfGen.SaveToFiles();
                var render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Returns every manifest resource name in the assembly and also writes each one to the
        /// console, so the names RESOURCE_NAME can match are visible.
        /// </summary>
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
                var mapping = new BackerFormSinglePageRecord();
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

                // Because the generator saves to a path, the result goes through a temporary file:
                // its bytes are copied into a MemoryStream, rewound for the caller, and the file
                // is deleted before returning. The caller owns the returned stream.
                string tempFile = Path.GetTempFileName();
                pdfGen.Save(tempFile);
                MemoryStream ms = new MemoryStream(File.ReadAllBytes(tempFile));
                ms.Position = 0;
                File.Delete(tempFile);
                return ms;
            }
        }

        /// <summary>
        /// Groups per-record field lists into per-page lists and numbers each "#" field by its slot
        /// on the page. With sameRecipientPerPage each record fills every slot of its own page;
        /// otherwise records are packed in order, numberOfFormsPerPage to a page. Names without "#"
        /// are copied unchanged.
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
                            // The clone is renamed, leaving the lists in data untouched.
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
                    // When the page is full it is stored, and rec is set to 0 so that the
                    // increment below restarts numbering at 1.
                    if (rec >= numberOfFormsPerPage)
                    {
                        result.Add(newList);
                        rec = 0;
                        newList = new List<FieldData>();
                    }
                    rec++;
                }
                // A last, partly filled page is kept; empty input gives an empty result.
                if (newList.Count > 0)
                    result.Add(newList);
            }
            return result;
        }
    }
}
