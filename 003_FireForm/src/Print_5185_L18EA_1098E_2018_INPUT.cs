/*
 * Fills the embedded 1098-E student-loan template with one form per page, then either prints it
 * through a renderer or returns it as an in-memory PDF stream. Each I1098EForm is loaded into a
 * StudentLoanInterestInputRecord and turned into field entries. FillFormsData groups those entries
 * into pages, which are applied page by page to one generator. Because FORMS_PER_PAGE is 1, every
 * record lands on its own page with each '#' name becoming '#1', whichever FormKind is chosen. The
 * generator and the template stream are disposed once the output has been saved, and the renderer
 * once it has printed.
 */
namespace FireForm
{
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;

    [FormVariationAttribute(Year=2018, FormsPerPage=1)]
    public class Print_5185_L18EA_1098E_2018_INPUT
    {
        public const string RESOURCE_NAME = "5185_L18EA-1098E-2018-INPUT.pdf";
        /// <summary>
        /// With one slot per page, FillFormsData gives the same result in both modes: its
        /// same-recipient loop runs only for slot 1, and its packing loop closes a page after every
        /// record.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<I1098EForm> forms, PrintParameters parameters)
        {
            var data = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms) {
                var form5185_L18EA_1098E_2018_INPUT = new StudentLoanInterestInputRecord();
                form5185_L18EA_1098E_2018_INPUT.LoadFromBase(form);
                data.Add(form5185_L18EA_1098E_2018_INPUT.ToFieldData());
            }
            var fillFormsData = FillFormsData(data, Print_5185_L18EA_1098E_2018_INPUT.FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var currentAssembly = Assembly.GetExecutingAssembly();
            var plain = currentAssembly.GetManifestResourceStream(Print_5185_L18EA_1098E_2018_INPUT.RESOURCE_NAME);
            var generator = new PDFGenerate.Generate(plain, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var entry in fillFormsData) {
                generator.ApplyDataToPage(entry);
            }
            // The file names come from SaveToFiles before the generator and template stream are
            // disposed; the renderer then prints those files with the pre-printed offsets.
            var filenames = generator.SaveToFiles();
            generator.Dispose();
            plain.Dispose();

            var renderer = new PDFRender.Render(filenames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            renderer.PrintPdf();
            renderer.Dispose();

        }

        public List<string> GetListOfResources()
        {
            var result = new List<string>();
            var assembly = this.GetType().Assembly;
            var resources = assembly.GetManifestResourceNames();
            foreach(var resource in resources) {
                result.Add(resource);
                System.Console.WriteLine(resource);
            }
            return result;
        }

        /// <summary>
        /// Builds pages the same way as Print, but saves the output to a temporary file and reads
        /// its bytes into a MemoryStream before deleting the file, so the caller gets a stream with
        /// no file behind it.
        /// </summary>
        public System.IO.Stream PrintToPDF(List<I1098EForm> forms, PrintParameters parameters)
        {
            var data = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms) {
                var form5185_L18EA_1098E_2018_INPUT = new StudentLoanInterestInputRecord();
                form5185_L18EA_1098E_2018_INPUT.LoadFromBase(form);
                data.Add(form5185_L18EA_1098E_2018_INPUT.ToFieldData());
            }
            var fillFormsData = FillFormsData(data, Print_5185_L18EA_1098E_2018_INPUT.FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var currentAssembly = Assembly.GetExecutingAssembly();
            var resourcename = currentAssembly.GetManifestResourceStream(Print_5185_L18EA_1098E_2018_INPUT.RESOURCE_NAME);
            var generator = new PDFGenerate.Generate(resourcename, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var entry in fillFormsData) {
                generator.ApplyDataToPage(entry);
            }
            var tempfilename = Path.GetTempFileName();
            generator.Save(tempfilename);
            // Disposed only after Save has written the file.
            generator.Dispose();
            resourcename.Dispose();
            var memoryStream = new MemoryStream(File.ReadAllBytes(tempfilename));
            memoryStream.Position = 0;
            File.Delete(tempfilename);
            return memoryStream;
        }

        /// <summary>
        /// Groups field entries into pages and appends a slot number to every name that contains
        /// '#'; names change only on the objects that Clone returns. Traced with
        /// numberOfFormsPerPage 1 and two records in packing mode: record 1 gets slot 1, the check
        /// 1 &gt;= 1 closes the page, and currentIndex goes to 0 and then 1. Record 2 therefore
        /// also gets slot 1 on a second page, and the final Count check finds an empty list. Empty
        /// input returns an empty list.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<PDFGenerate.FieldData>>();

            if (sameRecipientPerPage) {
                foreach (var entry in data) {
                    var resultPage = new List<PDFGenerate.FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++) {
                        foreach (var fieldValue in entry) {
                            var clonedFieldValue = fieldValue.Clone();
                            if (clonedFieldValue.Name.Contains("#")) {
                                clonedFieldValue.Name = clonedFieldValue.Name + i.ToString();
                            };
                            resultPage.Add(clonedFieldValue);
                        }
                    }
                    result.Add(resultPage);
                }
            } else {
                var currentIndex = 1;
                var resultPage = new List<PDFGenerate.FieldData>();
                foreach (var entry in data) {
                    foreach (var fieldValue in entry) {
                        var clonedFieldValue = fieldValue.Clone();
                        if (clonedFieldValue.Name.Contains("#")) {
                            clonedFieldValue.Name = clonedFieldValue.Name + currentIndex.ToString();
                        };
                        resultPage.Add(clonedFieldValue);
                    }
                    if (currentIndex >= numberOfFormsPerPage) {
                        result.Add(resultPage);
                        currentIndex = 0;
                        resultPage = new List<PDFGenerate.FieldData>();
                    }
                    currentIndex++;
                }
                if (resultPage.Count > 0) {
                    result.Add(resultPage);
                }
            }

            return result;
        }

    }
}
