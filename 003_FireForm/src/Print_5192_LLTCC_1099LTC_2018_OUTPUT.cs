/*
 * Turns a list of I1099LtcForm records into filled pages of an embedded PDF template that holds
 * three forms per page, and then prints them or returns them as an in-memory PDF. In both Print
 * and PrintToPDF, each record goes through LtcFormData.LoadFromBase and ToFieldData. FillFormsData
 * then either repeats a record across all three slots of a page or packs records three to a page,
 * appending the slot number to each field name. The resulting pages are applied one by one to a
 * Generate over the embedded template, which is then saved for Render or copied into a stream.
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
    /// FormsPerPage here and FORMS_PER_PAGE both say three, but only the constant reaches
    /// FillFormsData, so they must be kept equal.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 3)]
    public class Print_5192_LLTCC_1099LTC_2018_OUTPUT
    {
        /// <summary>
        /// GetManifestResourceStream looks this name up exactly, so it must match an entry that
        /// GetListOfResources reports.
        /// </summary>
        public const string RESOURCE_NAME = "5192_LLTCC-1099LTC-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 3;

        public void Print(List<I1099LtcForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> dataFromForms = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                LtcFormData output = new LtcFormData();
                output.LoadFromBase(form);
                dataFromForms.Add(output.ToFieldData());
            }

            // With OneRecipientPerPage, each record takes all three slots of its own page;
            // otherwise records share pages three at a time.
            var completeDataPerPage = FillFormsData(dataFromForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream resourcePdf = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var pdfForm = new Generate(resourcePdf, parameters.IsDraft,
                    parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var data in completeDataPerPage)
                {
                    pdfForm.ApplyDataToPage(data);
                }

                // SaveToFiles yields the paths that Render prints, using the pre-printed position
                // and size offsets from the parameters.
                var tempFilePaths = pdfForm.SaveToFiles();
                var render = new PDFRender.Render(tempFilePaths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        public List<string> GetListOfResources()
        {
            List<string> resources = new List<string>();
            // The names are also echoed to the console, which helps when checking RESOURCE_NAME
            // against what is embedded.
            var assembly = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var item in assembly)
            {
                resources.Add(item);
                Console.WriteLine(item);
            }
            return resources;
        }

        public Stream PrintToPDF(List<I1099LtcForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> dataFromForms = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                LtcFormData output = new LtcFormData();
                output.LoadFromBase(form);
                dataFromForms.Add(output.ToFieldData());
            }

            var completeDataPerPage = FillFormsData(dataFromForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream resourcePdf = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var pdfForm = new Generate(resourcePdf, parameters.IsDraft,
                    parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var data in completeDataPerPage)
                {
                    pdfForm.ApplyDataToPage(data);
                }

                // The PDF goes through a uniquely named temporary file that is deleted once its
                // bytes are in the MemoryStream, so the returned stream stands on its own and
                // starts at position 0.
                string tempFilePath = Path.GetTempFileName();
                pdfForm.Save(tempFilePath);
                MemoryStream ms = new MemoryStream(File.ReadAllBytes(tempFilePath));
                ms.Position = 0;
                File.Delete(tempFilePath);
                return ms;
            }
        }

        /// <summary>
        /// Example with four records. When packing, records one to three get suffixes 1, 2 and 3 on
        /// page one, and record four gets suffix 1 on page two, which the trailing Count check
        /// adds. In repeat mode, the same four records give four pages, each holding one record's
        /// fields three times as "...#1", "...#2" and "...#3".
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var form in data)
                {
                    var formPage = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var fieldData in form)
                        {
                            // Cloning before renaming keeps each record's fields ending in "#", so
                            // each slot's number is appended to the original name rather than to
                            // an earlier suffix.
                            FieldData clonedFieldData = fieldData.Clone();
                            if (clonedFieldData.Name.Contains("#"))
                            {
                                clonedFieldData.Name += i.ToString();
                            }

                            formPage.Add(clonedFieldData);
                        }
                    }
                    result.Add(formPage);
                }
            }
            else
            {
                int recordIndex = 1;
                var formPage = new List<FieldData>();
                foreach (var form in data)
                {
                    foreach (var fieldData in form)
                    {
                        FieldData clonedFieldData = fieldData.Clone();
                        if (clonedFieldData.Name.Contains("#"))
                        {
                            clonedFieldData.Name += recordIndex.ToString();
                        }

                        formPage.Add(clonedFieldData);
                    }

                    // Closes a full page and sets recordIndex to 0 so that the increment below
                    // restarts numbering at 1.
                    if (recordIndex >= numberOfFormsPerPage)
                    {
                        result.Add(formPage);
                        recordIndex = 0;
                        formPage = new List<FieldData>();
                    }

                    recordIndex++;
                }

                // Adds a last page holding one or two records; an empty input list leaves the
                // result empty, and no page is applied.
                if (formPage.Count > 0)
                {
                    result.Add(formPage);
                }
            }

            return result;
        }
    }
}
