using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm {

    /// <summary>
    /// Printing methods for form 5154-OBTANIX-1099B-2018-FrVwng.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5154_OBTANIX_1099B_2018_FrVwng {
        /// <summary>
        /// This must match the embedded template name exactly, or no stream is found.
        /// </summary>
        public const string RESOURCE_NAME = "5154_OBTANIX-1099B-2018-FrVwng.pdf";
        /// <summary>
        /// Each template page holds one form, so every field is suffixed with 1 in both page modes.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Pages are printed in input order. Each record fills slot 1 of its own page because there
        /// is only one form per page.
        /// </summary>
        public void Print(List<I1099BForm> forms, PrintParameters parameters) {
            var listOfFieldsForm = new List<List<FieldData>>();

            foreach (I1099BForm form in forms) {
                var fieldForm = new Form1099BFrontViewData();
                fieldForm.LoadFromBase(form);
                listOfFieldsForm.Add(fieldForm.ToFieldData());
            }

            var dataFilled = FillFormsData(listOfFieldsForm, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            var stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var pageData in dataFilled) {
                generate.ApplyDataToPage(pageData);
            }

            var listFilesToPrint = generate.SaveToFiles();
            var render = new Render(listFilesToPrint, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Returns a list of strings with all the resources found on the current assembly.
        /// </summary>
        /// <returns>A list of all the resources available on the dll.</returns>
        public List<string> GetListOfResources() {
            List<string> resources = new List<string>();
            // The console output is a side effect of listing the resources.
            var resoucesFilesnames = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var filename in resoucesFilesnames) {
                resources.Add(filename);
                System.Console.WriteLine(filename);
            }
            return resources;
        }

        /// <summary>
        /// Fills form 5154_OBTANIX-1099B-2018-FrVwng with the given records and returns the resulting PDF document.
        /// </summary>
        /// <param name="forms">The list of forms to print. It doesn't need to be ordered in any specific manner.</param>
        /// <param name="parameters">The printing parameters.</param>
        /// <returns>A filled PDF document stored in a Memory stream.</returns>
        public Stream PrintToPDF(List<I1099BForm> forms, PrintParameters parameters) {
            var listOfFieldsForm = new List<List<FieldData>>();

            foreach (I1099BForm form in forms) {
                var fieldForm = new Form1099BFrontViewData();
                fieldForm.LoadFromBase(form);
                listOfFieldsForm.Add(fieldForm.ToFieldData());
            }

            // With one form per page, both modes give one page per record. Empty input yields no
            // pages.
            var dataFilled = FillFormsData(listOfFieldsForm, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            var stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var pageData in dataFilled) {
                generate.ApplyDataToPage(pageData);
            }

            // The temporary file is only a staging area. Its bytes are copied into memory before
            // it is deleted, so the caller owns only the stream.
            string tempFile = System.IO.Path.GetTempFileName();
            generate.Save(tempFile);

            byte[] bytebuffer = File.ReadAllBytes(tempFile);

            MemoryStream memStream = new MemoryStream(bytebuffer);
            memStream.Position = 0;

            File.Delete(tempFile);

            return memStream;
        }

        /// <summary>
        /// Fills a number of <code>forms</code> records on each PDF.
        /// </summary>
        /// <param name="data">The data to fill</param>
        /// <param name="numberOfFormsPerPage">The number of forms per page</param>
        /// <param name="sameRecipientPerPage">Whether to print always the same recipient on the same physical page, or instead, let the forms fill the page.</param>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage) {
            var listOfNewPageData = new List<List<FieldData>>();

            if (sameRecipientPerPage) {
                foreach (List<FieldData> form in data) {
                    var newpage = new List<FieldData>();
                    // Each copy of the record gets a slot suffix, from "#1" up to
                    // numberOfFormsPerPage.
                    for (int i = 1; i <= numberOfFormsPerPage; i++) {
                        foreach (FieldData field in form) {
                            var newfield = field.Clone();
                            if (newfield.Name.Contains("#")) {
                                newfield.Name = newfield.Name + i;
                            }
                            newpage.Add(newfield);
                        }
                    }
                    listOfNewPageData.Add(newpage);
                }
            } else {
                // Slot numbers restart at 1 on every new page. This works because j is set to 0
                // and then incremented.
                int j = 1;
                var newpage = new List<FieldData>();
                foreach (List<FieldData> form in data) {
                    foreach (FieldData field in form) {
                        var newfield = field.Clone();
                        if (newfield.Name.Contains("#")) {
                            newfield.Name = newfield.Name + j;
                        }
                        newpage.Add(newfield);
                    }
                    // A page is closed once it reaches its slot count. Any leftover forms are
                    // flushed below as a shorter last page.
                    if (j >= numberOfFormsPerPage) {
                        listOfNewPageData.Add(newpage);
                        j = 0;
                        newpage = new List<FieldData>();
                    }
                    j++;
                }
                if (newpage.Count > 0) {
                    listOfNewPageData.Add(newpage);
                }
            }

            return listOfNewPageData;
        }
    }
}
