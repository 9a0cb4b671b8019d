/*
 * Prints or exports 1099-OID records on a template that holds one form per page. Each record is
 * loaded into a _5164_LOB_1099OID_2018_FrVwng object and turned into a field list. FillFormsData
 * then numbers the field names and groups them into pages. The embedded PDF resource is opened and
 * each page's fields are applied. The result is either sent to the printer through Render or
 * returned as an in-memory PDF.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using static FireForm.PrintParameters;

namespace FireForm
{
    /// <summary>
    /// The attribute reads the same constant that FillFormsData receives, so the declared forms per
    /// page and the actual page layout stay in step.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5164_LOB_1099OID_2018_FrVwng
    {
        public const string RESOURCE_NAME = "5164_LOB-1099OID-2018-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// The forms list and parameters must be non-null. FormKind OneRecipientPerPage selects the
        /// copy mode of FillFormsData. The PrePrintedForm print type and IsDraft go to the
        /// generator, and the two offsets go to the renderer.
        /// </summary>
        public void Print(List<IForm1099Oid> forms, PrintParameters parameters)
        {
            var pdfTexts = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var printform = new _5164_LOB_1099OID_2018_FrVwng();
                printform.LoadFromBase(form);
                pdfTexts.Add(printform.ToFieldData());
            }
            var newPdfTexts = FillFormsData(pdfTexts,FORMS_PER_PAGE,parameters.FormKind == FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            // GetManifestResourceStream returns null when the assembly has no resource with
            // exactly this name; GetListOfResources shows the names it actually holds.
            var inputStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generate = new Generate(inputStream, parameters.IsDraft, parameters.PrintType == PrintTypeEnum.PrePrintedForm);
            foreach (var data in newPdfTexts)
            {
                generate.ApplyDataToPage(data);
            }

            var paths = generate.SaveToFiles();
            var render = new Render(paths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }
        /// <summary>
        /// Returns every embedded resource name of the assembly that defines this class, and also
        /// writes each name to the console.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var listOfResources = new List<string>();
            var resources = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var res in resources)
            {
                listOfResources.Add(res);
                Console.WriteLine(res);
            }
            return listOfResources;
        }
        /// <summary>
        /// Builds pages the same way as Print but saves through a temporary file instead of
        /// printing. All bytes are read into memory before the file is deleted, so the returned
        /// stream does not depend on disk, and the caller owns its disposal.
        /// </summary>
        public Stream PrintToPDF(List<IForm1099Oid> forms, PrintParameters parameters)
        {
            var pdfTexts = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var printform = new _5164_LOB_1099OID_2018_FrVwng();
                printform.LoadFromBase(form);
                pdfTexts.Add(printform.ToFieldData());
            }
            var newPdfTexts = FillFormsData(pdfTexts, FORMS_PER_PAGE, parameters.FormKind == FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            var inputStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generate = new Generate(inputStream, parameters.IsDraft, parameters.PrintType == PrintTypeEnum.PrePrintedForm);
            foreach (var data in newPdfTexts)
            {
                generate.ApplyDataToPage(data);
            }

            string filename = Path.GetTempFileName();
            generate.Save(filename);
            var stream = new MemoryStream(File.ReadAllBytes(filename));
            // Reset to the start so the caller reads the PDF from its first byte.
            stream.Position = 0;
            File.Delete(filename);
            return stream;
        }

        /// <summary>
        /// With one form per page, both modes give one page per record with names ending in 1, so
        /// "PAYERS_TIN_#" becomes "PAYERS_TIN_#1". Renaming is done on clones, so the entries in
        /// the input lists keep their original names.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {

                foreach (var page in data)
                {
                    var datum = new List<FieldData>();

                    for (var i = 1; i<= numberOfFormsPerPage; i++)
                    {
                        foreach (var d in page)
                        {
                            var newData = d.Clone();

                            if (newData.Name.Contains("#"))
                                newData.Name = newData.Name + i;
                            datum.Add(newData);
                        }
                    }
                    result.Add(datum);
                }
            }
            else
            {
                var num = 1;
                var datum = new List<FieldData>();
                foreach (var page in data)
                {
                    foreach (var d in page)
                    {
                        var newData = d.Clone();

                        if (newData.Name.Contains("#"))
                            newData.Name = newData.Name + num;
                        datum.Add(newData);
                    }
                    if (num >= numberOfFormsPerPage)
                    {
                        result.Add(datum);
                        num = 0;
                        datum = new List<FieldData>();
                    }

                    num++;
                }
                if (datum.Count > 0)
                    result.Add(datum);
            }
            return result;
        }
    }
}
