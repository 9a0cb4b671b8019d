using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm {

    /// <summary>
    /// Printing methods for form 5154-OBTANIX-1099B-2018-Backer.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5154_OBTANIX_1099B_2018_Backer {
        /// <summary>
        /// Both the template stream and the form-variation lookup use this embedded resource name,
        /// so it must match the embedded file exactly or GetManifestResourceStream returns null.
        /// </summary>
        public const string RESOURCE_NAME = "5154_OBTANIX-1099B-2018-Backer.pdf";
        /// <summary>
        /// With zero, one-recipient mode yields an empty field list per form, and sequence mode
        /// still yields one page per form, because j &gt;= 0 always holds.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;

        /// <summary>
        /// Converts each record to field data, packs the fields into pages, fills the template and
        /// sends the saved files to the printer, applying the pre-printed offsets.
        /// </summary>
        public void Print(List<I1099BForm> forms, PrintParameters parameters) {
            var listOfFieldsForm = new List<List<FieldData>>();

            foreach (I1099BForm form in forms) {
                var fieldForm = new Form1099BBackerData();
                fieldForm.LoadFromBase(form);
                listOfFieldsForm.Add(fieldForm.ToFieldData());
            }

            // Pages keep the order of the input list. No sorting happens here.
            var dataFilled = FillFormsData(listOfFieldsForm, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            var stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            // The last flag tells Generate whether the target is pre-printed stock.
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
            // Every name is also written to the console as it is collected.
            List<string> resources = new List<string>();
            var resoucesFilesnames = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var filename in resoucesFilesnames) {
                resources.Add(filename);
                System.Console.WriteLine(filename);
            }
            return resources;
        }

        /// <summary>
        /// Fills form 5154_OBTANIX-1099B-2018-Backer with the given records and returns the resulting PDF document.
        /// </summary>
        /// <param name="forms">The list of forms to print. It doesn't need to be ordered in any specific manner.</param>
        /// <param name="parameters">The printing parameters.</param>
        /// <returns>A filled PDF document stored in a Memory stream.</returns>
        public Stream PrintToPDF(List<I1099BForm> forms, PrintParameters parameters) {
            var listOfFieldsForm = new List<List<FieldData>>();

            foreach (I1099BForm form in forms) {
                var fieldForm = new Form1099BBackerData();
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

            // GetTempFileName creates an empty file at once, so Save writes to an existing path.
            // The file is deleted only after its bytes are copied, which lets the returned stream
            // outlive it.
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
            // Each inner list is one physical page. Fields whose names contain "#" get a slot
            // number appended, so several forms can share one template page.
            var listOfNewPageData = new List<List<FieldData>>();

            if (sameRecipientPerPage) {
                foreach (List<FieldData> form in data) {
                    var newpage = new List<FieldData>();
                    // The same record is repeated in every slot of its page. With 2 slots,
                    // "Proceeds_#" becomes "Proceeds_#1" and "Proceeds_#2".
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
                // j is the 1-based slot for the next form. It is reset to 0 and then incremented,
                // so each new page starts again at slot 1.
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
                    // The page is closed once its last slot is filled. For example, 5 forms at 2
                    // per page give pages with slots 1-2, 1-2 and 1.
                    if (j >= numberOfFormsPerPage) {
                        listOfNewPageData.Add(newpage);
                        j = 0;
                        newpage = new List<FieldData>();
                    }
                    j++;
                }
                // A final, partly filled page is kept. Empty input gives no pages.
                if (newpage.Count > 0) {
                    listOfNewPageData.Add(newpage);
                }
            }

            return listOfNewPageData;
        }
    }
}
