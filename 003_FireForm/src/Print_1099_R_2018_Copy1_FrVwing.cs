/*
 * Turns a list of 1099-R records into filled pages of an embedded PDF template, then either prints
 * the pages or returns the PDF as a stream. Each record is copied into a
 * _1099_R_2018_Copy1_FrVwing and flattened by ToFieldData. FillFormsData groups those field lists
 * into pages and adds a slot number to each field name. Print and PrintToPDF open the same
 * template, apply the pages in order and differ only in where the result goes.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;


namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_1099_R_2018_Copy1_FrVwing
    {
        public const string RESOURCE_NAME = "1099-R-2018-Copy1-FrVwing.pdf";
        /// <summary>
        /// Matches FormsPerPage in the attribute above. FillFormsData numbers slots from 1 up to
        /// this value, so with 1 every '#' field gets the suffix 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Method generates PDF form from Template and sends it to the printer.
        /// </summary>
        public void Print(List<IForm1099Retirement> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var converted = new _1099_R_2018_Copy1_FrVwing();
                converted.LoadFromBase(form);
                data.Add(converted.ToFieldData());
            }
            // The flag is true only for OneRecipientPerPage. Every other FormKind takes the branch
            // that packs successive records onto shared pages.
            var filledData = this.FillFormsData(data, FORMS_PER_PAGE,
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();

            // GetManifestResourceStream returns null when no embedded resource has exactly this
            // name.
            using (Stream pdfTemplate = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var pdf = new Generate(pdfTemplate, parameters.IsDraft,
                    parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var page in filledData)
                {
                    pdf.ApplyDataToPage(page);
                }

                var outFiles = pdf.SaveToFiles();
                // The pre-printed offsets from parameters are used only here, for printing.
                // PrintToPDF does not pass them on.
                var renderer = new Render(outFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                renderer.PrintPdf();
            }
        }

        public List<string> GetListOfResources()
        {
            var result = new List<string>();
            var resources = GetType().Assembly.GetManifestResourceNames();
            foreach (var resource in resources)
            {
                result.Add(resource);
                // Each name is also written to the console, which shows the exact names
                // RESOURCE_NAME has to match.
                System.Console.WriteLine(resource);
            }
            return result;
        }

        /// <summary>
        ///     Method generates PDF form from Template and Returns Stream containing PDF.
        /// </summary>
        public Stream PrintToPDF(List<IForm1099Retirement> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var converted = new _1099_R_2018_Copy1_FrVwing();
                converted.LoadFromBase(form);
                data.Add(converted.ToFieldData());
            }
            var filledData = this.FillFormsData(data, FORMS_PER_PAGE,
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();

            using (Stream pdfTemplate = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var pdf = new Generate(pdfTemplate, parameters.IsDraft,
                    parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var page in filledData)
                {
                    pdf.ApplyDataToPage(page);
                }

                // Generate is saved by path, so the PDF is written to a temporary file, read back
                // whole into memory and then deleted.
                string tempFile = Path.GetTempFileName();

                pdf.Save(tempFile);

                MemoryStream ms = new MemoryStream(File.ReadAllBytes(tempFile))
                {
                    Position = 0
                };

                File.Delete(tempFile);

                // The caller owns the returned MemoryStream, which is positioned at its start. The
                // using block disposes only the template stream.
                return ms;
            }
        }

        /// <summary>
        /// This method makes duplication of [fields] in [data] list and assign correct names based on forms per page.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            // Each inner list is one PDF page. Empty data yields an empty result in both branches.
            var result = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                // duplicate all recipients within one list, makes same user in all forms per page
                foreach (var formData in data)
                {
                    var outData = new List<FieldData>();
                    // The same record is written numberOfFormsPerPage times, so every slot on the
                    // page shows that recipient. For example, with 2 slots "Capital_gain_#"
                    // becomes "Capital_gain_#1" and "Capital_gain_#2".
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (FieldData field in formData)
                        {
                            var tmpField = field.Clone();
                            // Only names containing '#' get the slot suffix. Other names pass
                            // through unchanged.
                            if (tmpField.Name.Contains("#"))
                            {
                                tmpField.Name = tmpField.Name + i;
                            }
                            outData.Add(tmpField);
                        }
                    }

                    result.Add(outData);
                }
            }
            else
            {
                // distribute recipients into forms per page, multiple users on one page
                int i = 1;
                // i is the slot the next record fills. With 2 per page and 3 records, record 1
                // gets suffix 1 and record 2 gets 2, which closes page one. Record 3 gets 1 on a
                // new page that is added after the loop.
                var outData = new List<FieldData>();
                foreach (var formData in data)
                {

                    foreach (FieldData field in formData)
                    {
                        var tmpField = field.Clone();
                        if (tmpField.Name.Contains("#"))
                        {
                            tmpField.Name = tmpField.Name + i;
                        }
                        outData.Add(tmpField);
                    }

                    if (i >= numberOfFormsPerPage)
                    {
                        result.Add(outData);
                        // This is set to 0 because the i++ below brings it back to slot 1 for the
                        // next page.
                        i = 0;
                        outData = new List<FieldData>();
                    }
                    i++;
                }
                // Adds the last, partly filled page. It is skipped when the record count is an
                // exact multiple of the page size.
                if (outData.Count > 0)
                    result.Add(outData);
            }
            return result;
        }
    }
}
