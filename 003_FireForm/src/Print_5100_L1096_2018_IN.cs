/*
 * Fills the 5100_L1096 input template with summary form data, one form per page, then prints it or
 * returns it as a PDF stream. Each IForm1096Summary is copied into a Form1096InputData whose field
 * list FillFormsData then splits into pages; a Generate built on the embedded template applies
 * every page in order. Print sends the saved pages to Render with the pre-printed offsets, and
 * PrintToPDF goes through a temporary file instead.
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
    public class Print_5100_L1096_2018_IN {
        public const string RESOURCE_NAME = "5100_L1096_2018_IN.pdf";
        /// <summary>
        /// With one form per page both FillFormsData modes give the same result: each form becomes
        /// its own page and every '#' name ends in 1, so "Fax_number#" turns into "Fax_number#1".
        /// </summary>
        public const int FORMS_PER_PAGE = 1;
        public void Print(List<IForm1096Summary> forms, PrintParameters parameters) {
            List <List<PDFGenerate.FieldData>> dataset = new List<List<PDFGenerate.FieldData>>();
            foreach (IForm1096Summary form in forms) {
                // The input data class keeps city, state, country and zip as four separate fields
                // for this template.
                var outputForm = new Form1096InputData();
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
                    // The pages returned here go to Render along with the pre-printed position and
                    // size offsets from the parameters.
                    var pages = generate.SaveToFiles();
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
            List<List<PDFGenerate.FieldData>> dataset = new List<List<PDFGenerate.FieldData>>();
            foreach (IForm1096Summary form in forms) {
                var outputForm = new Form1096InputData();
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
                    // GetTempFileName creates a new empty file with a unique name; Save writes the
                    // filled PDF to that path before its bytes are read back.
                    var path = System.IO.Path.GetTempFileName();
                    generate.Save(path);
                    var stream1 = new MemoryStream(File.ReadAllBytes(path));
                    stream1.Position = 0;
                    File.Delete(path);
                    return stream1;
                }
            }

        }
        
        /// <summary>
        /// When sameRecipientPerPage is true, each form's fields are repeated numberOfFormsPerPage
        /// times with suffixes 1 to N on one page; otherwise consecutive forms share a page,
        /// filling slots 1 to N before a new page starts. Names without '#' keep their text and
        /// repeat unchanged in every slot.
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
                    // c holds the slot just filled; when it reaches the per-page limit the page is
                    // closed and c is reset so the next form starts at slot 1.
                    if (c >= numberOfFormsPerPage) {
                        result.Add(d);
                        c = 0;
                        d = new List<FieldData>();
                    }
                    ++c;
                }
                // Flushes a partly filled last page; with an empty forms list nothing is added and
                // the result has no pages.
                if (d.Count > 0) {
                    result.Add(d);
                }
            }
            return result;
        }
    }
}
