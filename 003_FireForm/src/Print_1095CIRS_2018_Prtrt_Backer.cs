/*
 * Fills the embedded backer template for a list of 1095-C forms, then prints it or returns it as
 * an in-memory PDF. Print and PrintToPDF share one path: each form is loaded into a
 * Form1095CBackerData and turned into a field list, FillFormsData groups those lists into pages,
 * and a Generate opened on the embedded resource applies each page. Print hands the saved pages to
 * Render with the pre-printed offsets, while PrintToPDF saves to a temporary file and returns its
 * bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using PDFGenerate;
using PDFRender;

namespace FireForm {
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_1095CIRS_2018_Prtrt_Backer {
        public const string RESOURCE_NAME = "1095CIRS-2018-Prtrt-Backer.pdf";
        /// <summary>
        /// With zero forms per page, FillFormsData in one-recipient mode produces an empty page
        /// list for each form, since its inner loop never runs; in the other mode every form still
        /// gets its own page, each with suffix 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;
        public void Print(List<IForm1095C> forms, PrintParameters parameters) {
            List <List<PDFGenerate.FieldData>> dataset = new List<List<PDFGenerate.FieldData>>();
            foreach (IForm1095C form in forms) {
                var outputForm = new Form1095CBackerData();
                outputForm.LoadFromBase(form);
                dataset.Add(outputForm.ToFieldData());
            }
            var data = FillFormsData(dataset, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var resource = System.Reflection.Assembly.GetExecutingAssembly();
            // GetManifestResourceStream returns null when no embedded resource has exactly this
            // name; GetListOfResources shows the available names for checking it.
            using (var stream = resource.GetManifestResourceStream(RESOURCE_NAME)) {
                // The last flag is true only for the pre-printed print type; IsDraft is passed
                // straight through.
                using (var generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm)) {
                    foreach (var d in data) {
                        generate.ApplyDataToPage(d);
                    }
                    var pages = generate.SaveToFiles();
                    using (var renderer = new Render(pages, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset)) {
                        renderer.PrintPdf();
                    }
                }
            }
            
        }
        /// <summary>
        /// Writes each embedded resource name to the console as well as returning it, which shows
        /// the exact string RESOURCE_NAME must match.
        /// </summary>
        public List <string> GetListOfResources() {
            var resources = new List<string>();
            var resourceNames = this.GetType().Assembly.GetManifestResourceNames();
            foreach (string item in resourceNames) {
                resources.Add(item);
                Console.WriteLine(item);
            }
            return resources;
        }

        public Stream PrintToPDF(List<IForm1095C> forms, PrintParameters parameters) {
            List <List<PDFGenerate.FieldData>> dataset = new List<List<PDFGenerate.FieldData>>();
            foreach (IForm1095C form in forms) {
                var outputForm = new Form1095CBackerData();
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
                    // The bytes are copied into memory so the temporary file can be deleted before
                    // returning; the caller owns and must dispose the returned stream.
                    var stream1 = new MemoryStream(File.ReadAllBytes(path));
                    stream1.Position = 0;
                    File.Delete(path);
                    return stream1;
                }
            }
        }
        /// <summary>
        /// Groups per-form field lists into pages, cloning each field and appending a slot number
        /// to names containing '#'. In grouped mode with 2 per page and three forms, the pages are
        /// [form1 #1, form2 #2] and [form3 #1]: c wraps to 0 and is incremented back to 1 after a
        /// full page, and the leftover list is flushed at the end.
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
