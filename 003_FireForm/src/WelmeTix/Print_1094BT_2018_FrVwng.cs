/*
 * Fills the embedded 1094BT-2018-FrVwng.pdf template with I1094BTransmittal records, then either
 * prints the pages or returns them as an in-memory PDF. Print and PrintToPDF share one path. Each
 * record is loaded into a _1094BT_2018_FrVwng and flattened by ToFieldData. FillFormsData groups
 * the results into pages, which are applied one by one to a Generate built from the template
 * stream. Only the last step differs: Print hands the SaveToFiles result to Render, while
 * PrintToPDF goes through a temporary file.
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
    public class Print_1094BT_2018_FrVwng
    {
        /// <summary>
        /// GetManifestResourceStream needs this exact name and returns null when no embedded
        /// resource matches it; GetListOfResources prints the names that do exist.
        /// </summary>
        public const string RESOURCE_NAME = "1094BT-2018-FrVwng.pdf";
        /// <summary>
        /// With one slot per page, both FillFormsData modes give one page per record, and each '#'
        /// name ends in 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;
            public void Print( List<I1094BTransmittal> forms, PrintParameters parameters)
            {
                List<List<FieldData>> data = new List<List<FieldData>>();
                foreach (var form in forms)
                {
                    var convertedForm = new _1094BT_2018_FrVwng();
                    convertedForm.LoadFromBase(form);
                    data.Add(convertedForm.ToFieldData());
                }


                // OneRecipientPerPage repeats each record over every slot of its own page; any
                // other FormKind packs consecutive records into slots.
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
                    var convertedForm = new _1094BT_2018_FrVwng();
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
                
                // GetTempFileName creates an empty, uniquely named file. Save writes the PDF into
                // it, the bytes are read into memory, and the file is deleted before the stream is
                // returned.
                var tempFilePath = System.IO.Path.GetTempFileName();
                generator.Save(tempFilePath);
                var memStream = new MemoryStream(File.ReadAllBytes(tempFilePath));
                memStream.Position = 0;
                File.Delete(tempFilePath);
                return memStream;
        }           
        
        /// <summary>
        /// Regroups one field list per record into one field list per page. Names containing '#'
        /// get their slot number appended, so 'Zipcode_#' becomes 'Zipcode_#2' in slot 2; other
        /// names are unchanged. The suffix is put on the Clone, not on the record in data. Empty
        /// data gives no pages.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<PDFGenerate.FieldData>>();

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
                // recipientPerPage is the slot the next record takes. With two slots and three
                // records, records 1 and 2 make page one, and record 3 starts page two in slot 1.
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
                        // Set to 0, not 1, because the increment below runs on every pass.
                        recipientPerPage = 0;
                        singlePageData = new List<PDFGenerate.FieldData>();
                    }
                    recipientPerPage++;
                }
                // Adds a partly filled last page, such as the one holding record 3 above; when the
                // records divide evenly the list is empty and no blank page appears.
                if (singlePageData.Count > 0)
                {
                    result.Add(singlePageData);
                }
            }
            return result;
        }
    }
}
