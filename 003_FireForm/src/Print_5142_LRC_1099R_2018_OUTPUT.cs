/*
 * Fills a retirement distribution PDF template that holds two forms per page, then either sends
 * the result to the printer or returns it as an in-memory PDF. Print and PrintToPDF share the same
 * first half. Each IForm1099Retirement is copied into a _5142_LRC_1099R_2018_OUTPUT with
 * LoadFromBase and turned into a field list with ToFieldData. FillFormsData then groups those
 * lists into one list per page, appending slot numbers to the field names. The template is read
 * from the embedded resource RESOURCE_NAME, and each page list goes to PDFGenerate.Generate
 * through ApplyDataToPage before saving.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 2)]
    public class Print_5142_LRC_1099R_2018_OUTPUT
    {
        /// <summary>
        /// The lookup uses this exact manifest resource name, and GetManifestResourceStream returns
        /// null when no resource matches it. GetListOfResources prints the names the assembly
        /// actually holds.
        /// </summary>
        public const string RESOURCE_NAME = "5142_LRC-1099R-2018-OUTPUT.pdf";
        /// <summary>
        /// Sets how many slots a template page has; FillFormsData numbers the slots from 1 up to
        /// this value when it appends suffixes to field names.
        /// </summary>
        public const int FORMS_PER_PAGE = 2;

        public void Print(List<IForm1099Retirement> forms, PrintParameters parameters)
        {
            var data = new List<List<PDFGenerate.FieldData>>();
            foreach (var baseRecord in forms)
            {
                var record = new _5142_LRC_1099R_2018_OUTPUT();
                record.LoadFromBase(baseRecord);
                data.Add(record.ToFieldData());
            }

            // The bool selects the copy-per-page layout only for OneRecipientPerPage; every other
            // FormKind packs different records into the slots of a page.
            var dataFormatted = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The third argument is true only for the PrePrintedForm print type.
                var gen = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var item in dataFormatted)
                {
                    gen.ApplyDataToPage(item);
                }

                // The saved files go to PDFRender together with the pre-printed position and size
                // offsets.
                var files = gen.SaveToFiles();
                var render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Returns every manifest resource name in the assembly and also writes each one to the
        /// console, which shows the exact string RESOURCE_NAME must match.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> res = new List<string>();
            string[] resList = GetType().Assembly.GetManifestResourceNames();
            foreach (string name in resList)
            {
                res.Add(name);
                Console.WriteLine(name);
            }
            return res;
        }

        public Stream PrintToPDF(List<IForm1099Retirement> forms, PrintParameters parameters)
        {
            var data = new List<List<PDFGenerate.FieldData>>();
            foreach (var baseRecord in forms)
            {
                var record = new _5142_LRC_1099R_2018_OUTPUT();
                record.LoadFromBase(baseRecord);
                data.Add(record.ToFieldData());
            }

            var dataFormatted = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var gen = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var item in dataFormatted)
                {
                    gen.ApplyDataToPage(item);
                }

                var tempfilename = Path.GetTempFileName();
                gen.Save(tempfilename);
                // The PDF is copied into memory so the temp file can be deleted before returning;
                // the returned stream no longer depends on that file.
                var memoryStream = new MemoryStream(File.ReadAllBytes(tempfilename));
                memoryStream.Position = 0;
                File.Delete(tempfilename);
                return memoryStream;
            }
        }


        /// <summary>
        /// Builds the per-page field lists. Take numberOfFormsPerPage 2 and records A, B, C. In
        /// copy mode this gives three pages, each holding one record's fields twice, suffixed 1 and
        /// 2. In packing mode it gives two pages, [A#1, B#2] and [C#1]. Items are cloned, so
        /// renaming a copy never changes the input lists.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var toRet = new List<List<PDFGenerate.FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var formsData in data)
                {
                    var formData = new List<PDFGenerate.FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var item in formsData)
                        {
                            var clone = item.Clone();
                            // Only names that contain '#' get the slot number appended, so
                            // "Account_number_#" becomes "Account_number_#1" in slot 1.
                            if (clone.Name.Contains("#")) clone.Name += i;
                            formData.Add(clone);
                        }
                    }
                    toRet.Add(formData);
                }
            }
            else
            {
                // j is the slot the next record fills, running from 1 to numberOfFormsPerPage.
                int j = 1;
                var formData = new List<PDFGenerate.FieldData>();
                foreach (var formsData in data)
                {
                    foreach (var item in formsData)
                    {
                        var clone = item.Clone();
                        if (clone.Name.Contains("#")) clone.Name += j;
                        formData.Add(clone);
                    }

                    // The page is full; j is set to 0 so that the j++ below restarts numbering at
                    // slot 1 for the next page.
                    if (j >= numberOfFormsPerPage)
                    {
                        toRet.Add(formData);
                        j = 0;
                        formData = new List<PDFGenerate.FieldData>();
                    }
                    j++;
                }

                // Adds a partly filled last page. With no records nothing is added, and the result
                // is an empty list.
                if (formData.Count > 0) toRet.Add(formData);
            }

            return toRet;
        }

    }
}
