/*
 * Fills an embedded PDF template with I_1099_PATR records and either prints the result or returns
 * it as a stream. Print and PrintToPDF share one path: each record is loaded into a
 * _5167_LPB_1099PATR_2018_Backer object and turned into a field list. FillFormsData then groups
 * those lists into page lists, which are applied page by page to a generator over the template.
 * Only the last step differs: Print renders saved files with the pre-printed offsets, and
 * PrintToPDF copies a temporary file into memory.
 */
namespace FireForm {

    using System.IO;
    using System.Collections.Generic;
    using System.Reflection;

    /// <summary>
    /// The attribute repeats the forms-per-page count, but the methods below read only
    /// FORMS_PER_PAGE.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5167_LPB_1099PATR_2018_Backer {
        public const string RESOURCE_NAME = "5167_LPB-1099PATR-2018-Backer.pdf";

        /// <summary>
        /// With zero, the one-recipient branch of FillFormsData gives each record an empty field
        /// list. The grouping branch closes a page after every record, so every numbered name gets
        /// slot number 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;

        public void Print(List<I_1099_PATR> forms, PrintParameters parameters) {
            var formsData = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms) {
                var form_5167_LPB_1099PATR_2018_Backer = new _5167_LPB_1099PATR_2018_Backer();
                form_5167_LPB_1099PATR_2018_Backer.LoadFromBase(form);
                
                formsData.Add(form_5167_LPB_1099PATR_2018_Backer.ToFieldData());
            }

            // OneRecipientPerPage picks the FillFormsData branch that puts each record on a page
            // of its own.
            var filledFormsData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assem = Assembly.GetExecutingAssembly();
            // GetManifestResourceStream returns null when the executing assembly has no resource
            // with exactly this name.
            using (Stream stream = assem.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generator = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var formData in filledFormsData) {
                    generator.ApplyDataToPage(formData);
                }

                var files = generator.SaveToFiles();
                // The pre-printed position and size offsets are used only on this printing path.
                var render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Collects every manifest resource name in this class's assembly and echoes each to the
        /// console, which shows the exact names RESOURCE_NAME has to match.
        /// </summary>
        public List<string> GetListOfResources() {
            var names = new List<string>();
            var resourceNames = this.GetType().Assembly.GetManifestResourceNames();
            foreach(var resourceName in resourceNames) {
                names.Add(resourceName);
                System.Console.WriteLine(resourceName);
            }
            return names;
        }

        public Stream PrintToPDF(List<I_1099_PATR> forms, PrintParameters parameters) {
            var formsData = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms) {
                var form_5167_LPB_1099PATR_2018_Backer = new _5167_LPB_1099PATR_2018_Backer();
                form_5167_LPB_1099PATR_2018_Backer.LoadFromBase(form);
                
                formsData.Add(form_5167_LPB_1099PATR_2018_Backer.ToFieldData());
            }

            var filledFormsData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assem = Assembly.GetExecutingAssembly();
            using (Stream stream = assem.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generator = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var formData in filledFormsData) {
                    generator.ApplyDataToPage(formData);
                }

                // The generator saves to a path, so its output goes through a temporary file that
                // is read fully into memory and then deleted. The caller owns the returned stream.
                string tmpFile = Path.GetTempFileName();
                generator.Save(tmpFile);

                var memory = new MemoryStream(File.ReadAllBytes(tmpFile));
                memory.Position = 0;
                File.Delete(tmpFile);
                return memory;
            }
        }

        /// <summary>
        /// Clones each field and appends the slot number after the '#' in its name. For example,
        /// 'Work_credit_#' in slot 2 becomes 'Work_credit_#2', so copies on one page get distinct
        /// names while the input lists stay unchanged.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage){
            var filledData = new List<List<PDFGenerate.FieldData>>();

            if (sameRecipientPerPage) {
                foreach (var formData in data) {
                    var modifiedData = new List<PDFGenerate.FieldData>();
                    for (var i = 1; i <= numberOfFormsPerPage; i++) {
                        foreach (var formDataItem in formData) {
                            var modifiedFormDataItem = formDataItem.Clone();
                            if (modifiedFormDataItem.Name.Contains("#")) {
                               modifiedFormDataItem.Name += i;
                            }
                            modifiedData.Add(modifiedFormDataItem);
                        }
                    }
                    filledData.Add(modifiedData);
                }
            } else {
                var i = 1;
                var modifiedData = new List<PDFGenerate.FieldData>();
                foreach (var formData in data) {
                    foreach (var formDataItem in formData) {
                        var modifiedFormDataItem = formDataItem.Clone();
                        if (modifiedFormDataItem.Name.Contains("#")) {
                            modifiedFormDataItem.Name += i;
                        }
                        modifiedData.Add(modifiedFormDataItem);
                    }
                    // With 2 per page and records A, B, C: A and B take slots 1 and 2 and close a
                    // page. Then i drops to 0, and the increment below starts C at slot 1.
                    if (i >= numberOfFormsPerPage) {
                        filledData.Add(modifiedData);
                        i = 0;
                        modifiedData = new List<PDFGenerate.FieldData>();
                    }
                    i++;
                }
                // Keeps a last, partly filled page, such as the one holding C in that example.
                if (modifiedData.Count > 0) {
                    filledData.Add(modifiedData);
                }
            }
            return filledData;
        }
    }
}
