/*
 * Fills the 5100_L1096 output template with summary forms, then sends it to the printer or returns
 * it as a PDF stream. Besides its template resource, it differs from the input variant in loading
 * each form into Form1096OutputData, whose field list carries the combined city, state, zip and
 * country line. The flow is fixed: build one field list per form, group them into pages with
 * FillFormsData, apply each page to a Generate opened on the embedded template, then render or
 * save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using PDFGenerate;
using PDFRender;

namespace FireForm {
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5100_L1096_2018_OUTPUT {
        public const string RESOURCE_NAME = "5100_L1096_2018_OUTPUT.pdf";
        /// <summary>
        /// One form per page means FillFormsData gives each form its own page in either mode, with
        /// every '#' field numbered 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;
        public void Print(List<IForm1096Summary> forms, PrintParameters parameters) {
            List<List<PDFGenerate.FieldData>> dataset = new List<List<PDFGenerate.FieldData>>();
            foreach (IForm1096Summary form in forms) {
                // Form1096OutputData leaves Select_Payer out of its field list, so no value
                // reaches the template for it.
                var outputForm = new Form1096OutputData();
                outputForm.LoadFromBase(form);
                dataset.Add(outputForm.ToFieldData());
            }
            var data = FillFormsData(dataset, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var resource = System.Reflection.Assembly.GetExecutingAssembly();
            // The using blocks close the resource stream and the Generate object even when
            // rendering throws.
            using (var stream = resource.GetManifestResourceStream(RESOURCE_NAME)) {
                using (var generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm)) {
                    foreach (var d in data) {
                        generate.ApplyDataToPage(d);
                    }
                    var pages = generate.SaveToFiles();
                    // Render is disposed before Generate, since nested using blocks unwind
                    // innermost first.
                    using (var renderer = new Render(pages, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset)) {
                        renderer.PrintPdf();
                    }
                }
            }

        }
        public List <string> GetListOfResources() {
            var resources = new List<string>();
            var resourceNames = this.GetType().Assembly.GetManifestResourceNames();
            foreach (string item in resourceNames) {
                resources.Add(item);
                Console.WriteLine(item);
            }
            return resources;
        }

        public Stream PrintToPDF(List<IForm1096Summary> forms, PrintParameters parameters) {
            List <List<PDFGenerate.FieldData>> dataset = new List<List<PDFGenerate.FieldData>>();
            foreach (IForm1096Summary form in forms) {
                var outputForm = new Form1096OutputData();
                outputForm.LoadFromBase(form);
                dataset.Add(outputForm.ToFieldData());
            }
            var data = FillFormsData(dataset, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var resource = System.Reflection.Assembly.GetExecutingAssembly();
            using (var stream = resource.GetManifestResourceStream(RESOURCE_NAME)) {
                using (var generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm)) {
                    foreach (var d in data) {
                        generate.ApplyDataToPage(d);
                    }
                    var path = System.IO.Path.GetTempFileName();
                    generate.Save(path);
                    // Reading the whole file into a MemoryStream lets the temporary file be
                    // deleted here; the returned stream does not depend on Generate, which is
                    // disposed on return.
                    var stream1 = new MemoryStream(File.ReadAllBytes(path));
                    stream1.Position = 0;
                    File.Delete(path);
                    return stream1;
                }
            }
        }
        /// <summary>
        /// Names lacking '#' are cloned but never renamed, so they appear with the same name in
        /// every slot on a page. In one-recipient mode with N slots, one form fills all of them: N
        /// = 3 gives Email_address#1, #2 and #3 on a single page.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage) {
            var result = new List<List<FieldData>>();
            if (sameRecipientPerPage == true) {
                foreach (var list in data) {
                    var d = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; ++i) {
                        foreach (var fieldData in list) {
                            var df = fieldData.Clone();
                            if (df.Name.Contains("#")) {
                                df.Name = df.Name + i;
                            }
                            d.Add(df);
                        }
                    }
                    result.Add(d);
                }
            }
            else {
                int c = 1;
                var d = new List<FieldData>();
                foreach (var list in data) {
                    foreach (var fieldData in list) {
                        var df = fieldData.Clone();
                        if (df.Name.Contains("#")) {
                            df.Name = df.Name + c;
                        }
                        d.Add(df);
                    }
                    // Closing the page at c >= limit, then setting c to 0 and incrementing it,
                    // means each new page begins at slot 1.
                    if (c >= numberOfFormsPerPage) {
                        result.Add(d);
                        c = 0;
                        d = new List<FieldData>();
                    }
                    ++c;
                }
                if (d.Count > 0) {
                    result.Add(d);
                }
            }
            return result;
        }
    }
}
