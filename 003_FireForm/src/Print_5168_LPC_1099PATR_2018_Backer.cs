/*
 * Builds and prints a 2018 cooperative-distribution form variant from an embedded PDF template.
 * Each I_1099_PATR record is loaded into a _5168_LPC_1099PATR_2018_Backer and converted to field
 * entries. FillFormsData then groups those entries into pages and numbers the '#' field names by
 * slot. Print sends the filled pages to Render for printing. PrintToPDF returns the same filled
 * document as an in-memory stream instead.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// The attribute's FormsPerPage has the same value, 0, as the FORMS_PER_PAGE constant that both
    /// print paths pass to FillFormsData.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5168_LPC_1099PATR_2018_Backer
    {
        /// <summary>
        /// The name must exactly match a manifest resource name in the executing assembly. If it
        /// does not, GetManifestResourceStream returns null. GetListOfResources prints the actual
        /// names.
        /// </summary>
        public const string RESOURCE_NAME = "5168_LPC-1099PATR-2018-Backer.pdf";
        public const int FORMS_PER_PAGE = 0;
        /// <summary>
        /// Steps run in this order: one field list per input record, then page grouping, then
        /// template loading, then one ApplyDataToPage call per page in list order, then saving and
        /// rendering. IsDraft and the pre-printed-form flag go to Generate, and the pre-printed
        /// offsets go to Render.
        /// </summary>
        public void Print(List<I_1099_PATR> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (var i in forms)
            {
                var form = new _5168_LPC_1099PATR_2018_Backer();
                form.LoadFromBase(i);
                data.Add(form.ToFieldData());
            }

            // With FORMS_PER_PAGE = 0, the one-recipient-per-page branch never enters its j loop,
            // so each record yields an empty page. In the other branch, i (1) >= 0 closes a page
            // after every record, so each record gets its own page with names suffixed "1".
            var dataArray = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            var streamPdfTemplate = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generate = new Generate(streamPdfTemplate, parameters.IsDraft,
                parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var data1 in dataArray)
            {
                generate.ApplyDataToPage(data1);
            }

            // SaveToFiles returns file names, and Render prints those files, applying the
            // pre-printed position and size offsets.
            var fileNames = generate.SaveToFiles();
            var render = new Render(fileNames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Returns every manifest resource name in the assembly that declares this type and also
        /// writes each name to the console. This helps check RESOURCE_NAME against the real names.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var str = new List<string>();
            var names = GetType().Assembly.GetManifestResourceNames();
            foreach (var name in names)
            {
                str.Add(name);
                Console.WriteLine(name);
            }

            return str;
        }


        /// <summary>
        /// Fills the pages exactly as Print does, but returns the generated PDF bytes instead of
        /// printing them.
        /// </summary>
        public Stream PrintToPDF(List<I_1099_PATR> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (var i in forms)
            {
                var form = new _5168_LPC_1099PATR_2018_Backer();
                form.LoadFromBase(i);
                data.Add(form.ToFieldData());
            }

            var dataArray = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            var streamPdfTemplate = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generate = new Generate(streamPdfTemplate, parameters.IsDraft,
                parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var data1 in dataArray)
            {
                generate.ApplyDataToPage(data1);
            }

            // GetTempFileName creates an empty file, and Save writes the PDF into it. The bytes
            // are then copied into a MemoryStream so the file can be deleted before returning. The
            // caller owns the returned stream.
            var tmp = Path.GetTempFileName();
            generate.Save(tmp);
            var streamResult = new MemoryStream(File.ReadAllBytes(tmp));
            streamResult.Position = 0;
            File.Delete(tmp);
            return streamResult;
        }

        /// <summary>
        /// Returns one field list per page. When sameRecipientPerPage is true, each record's fields
        /// are cloned once per slot, 1..n. Otherwise, consecutive records fill slots 1..n, and a
        /// new page starts after n records. Names containing '#' get the slot number appended. For
        /// example, with n = 3 and five records, the pages hold slots 1,2,3 and 1,2, and the last
        /// partial page is kept by the Count check.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data,
            int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var resultData = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var oldData in data)
                {
                    var newOne = new List<FieldData>();
                    for (var j = 1; j <= numberOfFormsPerPage; j++)
                    {
                        foreach (var fieldData in oldData)
                        {
                            var newField = fieldData.Clone();
                            if (newField.Name.Contains("#"))
                                newField.Name += j;
                            newOne.Add(newField);
                        }
                    }

                    resultData.Add(newOne);
                }
            }
            else
            {
                var i = 1;
                var newOne = new List<FieldData>();
                foreach (var oldData in data)
                {
                    foreach (var fieldData in oldData)
                    {
                        var newField = fieldData.Clone();
                        if (newField.Name.Contains("#"))
                            newField.Name += i;
                        newOne.Add(newField);
                    }

                    // A page is closed once slot i reaches the per-page count. i is then reset to
                    // 0 so that the increment below restarts numbering at 1.
                    if (i >= numberOfFormsPerPage)
                    {
                        resultData.Add(newOne);
                        i = 0;
                        newOne = new List<FieldData>();
                    }

                    i++;
                }

                if (newOne.Count > 0)
                    resultData.Add(newOne);
            }

            return resultData;
        }
    }
}
