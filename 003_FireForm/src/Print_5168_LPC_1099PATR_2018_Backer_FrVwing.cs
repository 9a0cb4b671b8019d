using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// FormsPerPage = 1 here matches FORMS_PER_PAGE, the value that both print paths pass to
    /// FillFormsData.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5168_LPC_1099PATR_2018_Backer_FrVwing
    {
        /// <summary>
        /// This must be an exact manifest resource name of the executing assembly. Otherwise,
        /// GetManifestResourceStream returns null before Generate is constructed.
        /// </summary>
        public const string RESOURCE_NAME = "5168_LPC-1099PATR-2018-Backer-FrVwing.pdf";
        public const int FORMS_PER_PAGE = 1;
        /// <summary>
        /// Order matters here. Field lists are built per record, grouped into pages, applied to the
        /// template one page at a time in list order, saved with SaveToFiles, and then printed by
        /// Render using the pre-printed offsets.
        /// </summary>
        public void Print(List<I_1099_PATR> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (var i in forms)
            {
                var form = new PatronageDividendBackerFormData();
                form.LoadFromBase(i);
                data.Add(form.ToFieldData());
            }

            // With FORMS_PER_PAGE = 1, both branches give the same result: one page per record,
            // with each '#' name suffixed "1" (for example "VOID_#1"). So the OneRecipientPerPage
            // choice makes no difference for this variant.
            var dataArray = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            var streamPdfTemplate = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generate = new Generate(streamPdfTemplate, parameters.IsDraft,
                parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var data1 in dataArray)
            {
                generate.ApplyDataToPage(data1);
            }

            var fileNames = generate.SaveToFiles();
            var render = new Render(fileNames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Collects and prints to the console every manifest resource name of this type's assembly.
        /// This lets RESOURCE_NAME be compared with the real names.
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
        /// Uses the same pipeline as Print up to the last page. The document is then saved through
        /// a temp file and returned in memory.
        /// </summary>
        public Stream PrintToPDF(List<I_1099_PATR> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (var i in forms)
            {
                var form = new PatronageDividendBackerFormData();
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

            // The PDF is written to a temp file created by GetTempFileName and read fully into a
            // MemoryStream. The file is deleted before return, so the caller needs only the
            // stream, which it owns.
            var tmp = Path.GetTempFileName();
            generate.Save(tmp);
            var streamResult = new MemoryStream(File.ReadAllBytes(tmp));
            streamResult.Position = 0;
            File.Delete(tmp);
            return streamResult;
        }

        /// <summary>
        /// Groups the per-record field lists into page lists, cloning every entry and appending the
        /// slot number to names containing '#'. In per-recipient mode, each record fills all n
        /// slots of its own page. In the other mode, records fill slots 1..n in sequence. For
        /// example, with n = 2 and three records, the pages are {rec1 slot 1, rec2 slot 2} and
        /// {rec3 slot 1}.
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

                    // When the slot counter reaches the per-page limit, the page is stored, and
                    // the counter is set to 0 so that the following i++ makes the next slot 1.
                    if (i >= numberOfFormsPerPage)
                    {
                        resultData.Add(newOne);
                        i = 0;
                        newOne = new List<FieldData>();
                    }

                    i++;
                }

                // Keeps a final partially filled page. When the records divide evenly, newOne is
                // empty here and is skipped.
                if (newOne.Count > 0)
                    resultData.Add(newOne);
            }

            return resultData;
        }
    }
}
