/*
 * Produces pages of the embedded 1094BT-2018-INPUT.pdf template from I1094BTransmittal records,
 * either for a printer through Print or as a returned PDF stream through PrintToPDF. Every record
 * is copied into a _1094BT_2018_INPUT with LoadFromBase and turned into field values by
 * ToFieldData. FillFormsData groups those lists into pages, which are applied in order to a
 * Generate opened on the template. The two public methods follow the same path and differ only in
 * how the finished document is delivered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PDFGenerate;
using PDFRender;
using System.IO;
using iTextSharp.text.pdf;
using FireForm;

namespace WelmeTix
{
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_1094BT_2018_INPUT
    {
        /// <summary>
        /// Passed to GetManifestResourceStream as is; an exact match is needed, otherwise the call
        /// yields null.
        /// </summary>
        public const string RESOURCE_NAME = "1094BT-2018-INPUT.pdf";
        public const int FORMS_PER_PAGE = 1;
            public void Print( List<I1094BTransmittal> forms, PrintParameters parameters)
            {
                List<List<FieldData>> data = new List<List<FieldData>>();
                foreach (var form in forms)
                {
                    var convertedForm = new _1094BT_2018_INPUT();
                    convertedForm.LoadFromBase(form);
                    data.Add(convertedForm.ToFieldData());
                }


                // True only for OneRecipientPerPage. Since FORMS_PER_PAGE is 1, either mode yields
                // one page per record with every '#' name suffixed 1.
                data = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);


                Assembly _assembly = Assembly.GetExecutingAssembly();
                Stream istrm = _assembly.GetManifestResourceStream(RESOURCE_NAME);


                PDFGenerate.Generate generator = new Generate(istrm, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var singleData in data)
                {
                    generator.ApplyDataToPage(singleData);
                }
                var test = generator.SaveToFiles();
                PDFRender.Render render = new Render(test, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }

        /// <summary>
        /// Collects every manifest resource name in this class's assembly and echoes each one to
        /// the console; RESOURCE_NAME has to be one of them.
        /// </summary>
        public List<String> GetListOfResources()
        {
            var list = new List<string>();
            var types = GetType().Assembly.GetManifestResourceNames();
            foreach (var name in types)
            {
                list.Add(name);
                Console.WriteLine(name);
            }
            return list;
        }
        
        public Stream PrintToPDF( List<I1094BTransmittal> forms, PrintParameters parameters)
        {
                List<List<FieldData>> data = new List<List<FieldData>>();
                foreach (var form in forms)
                {
                    var convertedForm = new _1094BT_2018_INPUT();
                    convertedForm.LoadFromBase(form);
                    data.Add(convertedForm.ToFieldData());
                }


                data = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);


                Assembly _assembly = Assembly.GetExecutingAssembly();
                Stream istrm = _assembly.GetManifestResourceStream(RESOURCE_NAME);


                PDFGenerate.Generate generator = new Generate(istrm, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var singleData in data)
                {
                    generator.ApplyDataToPage(singleData);
                }
                
                // The generator writes to a fresh temporary file; its bytes are read into a
                // MemoryStream and the file is deleted before returning.
                var tempFilePath = System.IO.Path.GetTempFileName();
                generator.Save(tempFilePath);
                var memStream = new MemoryStream(File.ReadAllBytes(tempFilePath));
                memStream.Position = 0;
                File.Delete(tempFilePath);
                return memStream;
        }           
        
        /// <summary>
        /// Turns per-record field lists into per-page lists. A field whose name contains '#' has
        /// its slot number appended to its Clone's Name, so 'Title_#' in slot 1 becomes 'Title_#1'.
        /// No records means no pages.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<PDFGenerate.FieldData>>();

            // Each record fills every slot of a page by itself; with three slots, a record's
            // fields appear three times, suffixed 1, 2 and 3.
            if (sameRecipientPerPage)
            {
                foreach (var singleRecipientData in data)
                {
                    var singlePageData = new List<PDFGenerate.FieldData>();
                    for (int recipientPerPage = 1; recipientPerPage <= numberOfFormsPerPage; recipientPerPage++)
                    {
                        foreach (var record in singleRecipientData)
                        {
                            var singleRecord = record.Clone();
                            if (singleRecord.Name.Contains("#"))
                            {
                                singleRecord.Name += recipientPerPage;
                            }
                            singlePageData.Add(singleRecord);
                        }
                    }
                    result.Add(singlePageData);
                }
            }
            else
            {
                // Slot counter for packing. With two slots and records A, B and C, page one holds
                // A in slot 1 and B in slot 2.
                int recipientPerPage = 1;
                List<PDFGenerate.FieldData> singlePageData = new List<PDFGenerate.FieldData>();
                foreach (var singleRecipientData in data)
                {
                    foreach (var record in singleRecipientData)
                    {
                        var singleRecord = record.Clone();
                        if (singleRecord.Name.Contains("#"))
                        {
                            singleRecord.Name += recipientPerPage;
                        }
                        singlePageData.Add(singleRecord);
                    }
                    if (recipientPerPage >= numberOfFormsPerPage)
                    {
                        result.Add(singlePageData);
                        // Zero becomes 1 after the increment below, so the next page starts at
                        // slot 1.
                        recipientPerPage = 0;
                        singlePageData = new List<PDFGenerate.FieldData>();
                    }
                    recipientPerPage++;
                }
                // Keeps a last page that was left short, such as the one with C alone; an evenly
                // filled run leaves this list empty.
                if (singlePageData.Count > 0)
                {
                    result.Add(singlePageData);
                }
            }
            return result;
        }
    }
}
