/*
 * Fills the embedded 1098 PDF template with mortgage-interest records, two forms to a page. Print
 * sends the result to a printer renderer, and PrintToPDF returns the finished PDF as an in-memory
 * stream. Both paths turn each I1098Form into a MortgageInterestOutputRecord, load it, take its
 * field entries and group them into pages with FillFormsData. They then apply each page in order
 * to one PDFGenerate.Generate instance. Page grouping depends on the FormKind setting, and the '#'
 * in each field name is completed with the form's slot number on its page.
 */
namespace FireForm
{
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;

    [FormVariationAttribute(Year=2018, FormsPerPage=2)]
    public class Print_5152_L18C_1098_2018_OUTPUT
    {
        /// <summary>
        /// Name of the embedded template; GetManifestResourceStream returns null when no manifest
        /// resource has exactly this name, and GetListOfResources prints the names that do exist.
        /// </summary>
        public const string RESOURCE_NAME = "5152_L18C-1098-2018-OUTPUT.pdf";
        /// <summary>
        /// Passed to FillFormsData as the number of slots per page; the class attribute states the
        /// same count.
        /// </summary>
        public const int FORMS_PER_PAGE = 2;

        public void Print(List<I1098Form> forms, PrintParameters parameters)
        {
            var data = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms) {
                var form5152_L18C_1098_2018_OUTPUT = new MortgageInterestOutputRecord();
                form5152_L18C_1098_2018_OUTPUT.LoadFromBase(form);
                data.Add(form5152_L18C_1098_2018_OUTPUT.ToFieldData());
            }
            // With OneRecipientPerPage, each record fills every slot of its own page; otherwise
            // records are packed in input order, FORMS_PER_PAGE to a page.
            var fillFormsData = FillFormsData(data, Print_5152_L18C_1098_2018_OUTPUT.FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var currentAssembly = Assembly.GetExecutingAssembly();
            var plain = currentAssembly.GetManifestResourceStream(Print_5152_L18C_1098_2018_OUTPUT.RESOURCE_NAME);
            // The last argument is true only for the PrePrintedForm print type.
            var generator = new PDFGenerate.Generate(plain, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var entry in fillFormsData) {
                generator.ApplyDataToPage(entry);
            }
            var filenames = generator.SaveToFiles();

            var renderer = new PDFRender.Render(filenames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            renderer.PrintPdf();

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

        public System.IO.Stream PrintToPDF(List<I1098Form> forms, PrintParameters parameters)
        {
            var data = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms) {
                var form5152_L18C_1098_2018_OUTPUT = new MortgageInterestOutputRecord();
                form5152_L18C_1098_2018_OUTPUT.LoadFromBase(form);
                data.Add(form5152_L18C_1098_2018_OUTPUT.ToFieldData());
            }
            var fillFormsData = FillFormsData(data, Print_5152_L18C_1098_2018_OUTPUT.FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var currentAssembly = Assembly.GetExecutingAssembly();
            var resourcename = currentAssembly.GetManifestResourceStream(Print_5152_L18C_1098_2018_OUTPUT.RESOURCE_NAME);
            var generator = new PDFGenerate.Generate(resourcename, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var entry in fillFormsData) {
                generator.ApplyDataToPage(entry);
            }
            // Saves to a temporary file, copies its whole content into a MemoryStream and only
            // then deletes the file, so the returned stream no longer depends on the file and is
            // read from position 0.
            var tempfilename = Path.GetTempFileName();
            generator.Save(tempfilename);
            var memoryStream = new MemoryStream(File.ReadAllBytes(tempfilename));
            memoryStream.Position = 0;
            File.Delete(tempfilename);
            return memoryStream;
        }

        /// <summary>
        /// Builds one field list per page, and names change only on the objects that Clone returns.
        /// With three records and two slots, same-recipient mode gives three pages, each holding
        /// its record as 'VOID_#1' and 'VOID_#2' and so on. Packing mode gives page one with
        /// records 1 and 2 in slots 1 and 2, and page two with record 3 in slot 1 only. Empty input
        /// gives an empty list.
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
                            // Entries whose name has no '#' keep the same name in every slot.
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
                        // Reset to 0 because the increment below brings the next record back to
                        // slot 1.
                        currentIndex = 0;
                        resultPage = new List<PDFGenerate.FieldData>();
                    }
                    currentIndex++;
                }
                // Adds the last, partly filled page, such as the single record left over from an
                // odd count.
                if (resultPage.Count > 0) {
                    result.Add(resultPage);
                }
            }

            return result;
        }

    }

}
