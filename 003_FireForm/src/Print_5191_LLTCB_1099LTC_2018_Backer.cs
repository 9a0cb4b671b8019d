namespace FireForm
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Collections.Generic;
    using System.Drawing.Imaging;
    using iTextSharp;
    using iTextSharp.text;
    using iTextSharp.text.pdf;
    using NReco.PdfRenderer;

    /// <summary>
    /// Used to generate and print form 5191 LLTCB-1099LTC-2018-Backer.pdf
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5191_LLTCB_1099LTC_2018_Backer
    {
        /// <summary>
        /// Must match an embedded resource name exactly as GetListOfResources reports it.
        /// GetManifestResourceStream returns null when no resource has this name.
        /// </summary>
        public const string RESOURCE_NAME = "5191_LLTCB-1099LTC-2018-Backer.pdf";
        /// <summary>
        /// With 0, both FillFormsData branches put each form on its own page rather than sharing a
        /// sheet.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;

        /// <summary>
        /// Builds one field list per record, groups the lists into pages, fills the template and
        /// sends the result to the printer. The draft and pre-printed flags are passed to the
        /// generator, and the offsets to the renderer.
        /// </summary>
        public void Print(List<I1099LtcForm> forms, PrintParameters parameters)
        {
            var formsData = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                var newForm = new BackerFormData();
                newForm.LoadFromBase(form);
                formsData.Add(newForm.ToFieldData());
            }

            // OneRecipientPerPage selects the branch that repeats one record across every slot of
            // a page.
            var dataset = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var currentAssembly = Assembly.GetExecutingAssembly();
            using (var pdfTemplateFile = currentAssembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new PDFGenerate.Generate(
                    pdfTemplateFile,
                    parameters.IsDraft,
                    parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var record in dataset)
                {
                    generate.ApplyDataToPage(record);
                }

                var saveToFiles = generate.SaveToFiles();
                var render = new PDFRender.Render(saveToFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Will list all embedded resources within application as a list of string.
        /// When the PDF form has been refreshed and there is a change, execute this function to get the actual
        /// form name.
        /// </summary>
        /// <returns>list of resources under current assembly</returns>
        public List<string> GetListOfResources()
        {
            var result = new List<string>();
            var assemblyResources = GetType().Assembly.GetManifestResourceNames();
            foreach (var item in assemblyResources)
            {
                result.Add(item);
                Console.WriteLine(item);
            }
            return result;
        }

        /// <summary>
        /// Same pipeline as Print, but returns the filled PDF instead of printing it. The caller
        /// owns and must dispose the returned stream.
        /// </summary>
        public Stream PrintToPDF(List<I1099LtcForm> forms, PrintParameters parameters)
        {
            var formsData = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                var newForm = new BackerFormData();
                newForm.LoadFromBase(form);
                formsData.Add(newForm.ToFieldData());
            }

            var dataset = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var currentAssembly = Assembly.GetExecutingAssembly();
            using (var pdfTemplateFile = currentAssembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new PDFGenerate.Generate(
                    pdfTemplateFile,
                    parameters.IsDraft,
                    parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var record in dataset)
                {
                    generate.ApplyDataToPage(record);
                }

                // The generator saves only to a path, so the PDF goes through a temp file. The
                // bytes are copied into memory so the file can be deleted before the stream is
                // returned.
                var tmpFileName = Path.GetTempFileName();
                generate.Save(tmpFileName);
                var bytes = File.ReadAllBytes(tmpFileName);
                var final = new MemoryStream(bytes);
                // Rewinds so the caller reads from the first byte.
                final.Position = 0;
                File.Delete(tmpFileName);
                return final;
            }
        }

        /// <summary>
        /// Combines several PDF forms into a single print batch PDF. The mode is used to combine multiple faxes
        /// for a single recipient onto a single print sheet.
        /// When False, new forms will be filled into the page before they are added to their own sheet.
        /// When true, new forms will continue to be added onto the current page until full capacity is met.
        /// Modifying this can have a major performance impact
        /// </summary>
        /// <param name="data">List of forms to fill onto a new sheet</param>
        /// <param name="numberOfFormsPerPage">Maximum number of forms that can be filled onto the same page</param>
        /// <param name="sameRecipientPerPage">Enable filling different recipients on the same sheet of paper.</param>
        /// <returns></returns>
        private List<List<PDFGenerate.FieldData>> FillFormsData(
            List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<PDFGenerate.FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var form in data)
                {
                    var page = new List<PDFGenerate.FieldData>();
                    // Repeats the same record in slots 1..numberOfFormsPerPage, so every copy on
                    // the sheet belongs to one recipient.
                    for (var i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (PDFGenerate.FieldData fieldData in form)
                        {
                            var fieldClone = fieldData.Clone();
                            // A template field name ending in "#" takes the slot number as its
                            // suffix, e.g. "PAYERS_TIN_#" in slot 2 becomes "PAYERS_TIN_#2".
                            // Fields without "#" are added unchanged.
                            if (fieldClone.Name.Contains("#"))
                            {
                                fieldClone.Name = fieldClone.Name + i;
                            }
                            page.Add(fieldClone);
                        }
                    }
                    result.Add(page);
                }
            }
            else
            {
                // curPage is the 1-based slot on the current page. It returns to 1 after a full
                // page, because the reset to 0 is followed by the increment.
                var curPage = 1;
                var page = new List<PDFGenerate.FieldData>();
                foreach (var form in data)
                {
                    foreach (PDFGenerate.FieldData fieldData in form)
                    {
                        var fieldClone = fieldData.Clone();
                        if (fieldClone.Name.Contains("#"))
                        {
                            fieldClone.Name = fieldClone.Name + curPage;
                        }
                        page.Add(fieldClone);
                    }

                    // Closes the page once it holds numberOfFormsPerPage records. For example, 7
                    // records at 3 per page give pages of 3, 3 and 1, with slots 1-3, 1-3 and 1.
                    if (curPage >= numberOfFormsPerPage)
                    {
                        result.Add(page);
                        curPage = 0;
                        page = new List<PDFGenerate.FieldData>();
                    }

                    curPage++;

                }
                // Emits the last, partly filled page. When the record count is an exact multiple
                // of the page size, the list is already empty here, so no blank page is added.
                if (page.Count > 0)
                {
                    result.Add(page);
                }
            }
            return result;
        }
    }
}
