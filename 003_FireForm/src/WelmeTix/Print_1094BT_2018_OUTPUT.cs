/*
 * Prints I1094BTransmittal records laid onto the embedded 1094BT-2018-OUTPUT.pdf template, or
 * returns them as a PDF stream. Records go through _1094BT_2018_OUTPUT (LoadFromBase, then
 * ToFieldData), and FillFormsData sorts the resulting field lists into pages. Each page is applied
 * to a Generate created from the template stream with the draft and pre-printed flags. Print ends
 * in Render.PrintPdf; PrintToPDF ends with the bytes in a MemoryStream.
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
    public class Print_1094BT_2018_OUTPUT
    {
        /// <summary>
        /// Must equal one of the names GetListOfResources reports, or GetManifestResourceStream
        /// returns null instead of the template.
        /// </summary>
        public const string RESOURCE_NAME = "1094BT-2018-OUTPUT.pdf";
        /// <summary>
        /// Feeds both the attribute and FillFormsData. At 1, every page holds one record whose '#'
        /// fields end in 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;
            public void Print( List<I1094BTransmittal> forms, PrintParameters parameters)
            {
                List<List<FieldData>> data = new List<List<FieldData>>();
                foreach (var form in forms)
                {
                    var convertedForm = new _1094BT_2018_OUTPUT();
                    convertedForm.LoadFromBase(form);
                    data.Add(convertedForm.ToFieldData());
                }


                // The boolean picks FillFormsData's repeat-per-page mode for OneRecipientPerPage
                // and its packing mode otherwise.
                data = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);


                Assembly _assembly = Assembly.GetExecutingAssembly();
                Stream istrm = _assembly.GetManifestResourceStream(RESOURCE_NAME);


                PDFGenerate.Generate generator = new Generate(istrm, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var singleData in data)
                {
                    generator.ApplyDataToPage(singleData);
                }
                var test = generator.SaveToFiles();
                // PrePrintedOffset and PrePrintedSizeOffset go to Render unchanged; no offset is
                // applied before this point.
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
                    var convertedForm = new _1094BT_2018_OUTPUT();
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
                
                var tempFilePath = System.IO.Path.GetTempFileName();
                generator.Save(tempFilePath);
                // All bytes are copied into memory before File.Delete runs, so the returned stream
                // does not depend on the temporary file.
                var memStream = new MemoryStream(File.ReadAllBytes(tempFilePath));
                memStream.Position = 0;
                File.Delete(tempFilePath);
                return memStream;
        }           
        
        /// <summary>
        /// Groups per-record lists into pages. Fields whose names contain '#' are renamed on their
        /// Clone by appending the slot number, so 'Signature_#' in slot 2 becomes 'Signature_#2'.
        /// Other names stay as they are.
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
                // In packing mode, recipientPerPage counts from 1 to numberOfFormsPerPage; when it
                // reaches the limit, the page is closed and a new one started.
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
                        // Reset to 0 so the unconditional increment brings it back to 1.
                        recipientPerPage = 0;
                        singlePageData = new List<PDFGenerate.FieldData>();
                    }
                    recipientPerPage++;
                }
                // Emits the final page when it holds fewer records than slots; otherwise the list
                // is empty and skipped.
                if (singlePageData.Count > 0)
                {
                    result.Add(singlePageData);
                }
            }
            return result;
        }
    }
}
