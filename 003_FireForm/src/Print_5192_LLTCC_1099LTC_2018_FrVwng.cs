/*
 * Turns a list of I1099LtcForm records into filled pages of an embedded PDF template that holds
 * one form per page, and then either prints the pages or returns them as an in-memory PDF. Print
 * and PrintToPDF follow the same path. Each record is loaded into a LongTermCareFrontData and
 * converted to field data, FillFormsData groups and numbers those fields by page, and a Generate
 * built over the embedded resource receives one ApplyDataToPage call per page. Print saves to
 * files and hands them to a Render, while PrintToPDF saves a single temporary file and reads it
 * back.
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
    /// The attribute's FormsPerPage and FORMS_PER_PAGE give the same count, but only the constant
    /// feeds FillFormsData, so the two must change together.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5192_LLTCC_1099LTC_2018_FrVwng
    {
        /// <summary>
        /// Must match a manifest resource name exactly; GetListOfResources shows the names
        /// available in the assembly.
        /// </summary>
        public const string RESOURCE_NAME = "5192_LLTCC-1099LTC-2018-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<I1099LtcForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> dataFromForms = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                LongTermCareFrontData output = new LongTermCareFrontData();
                output.LoadFromBase(form);
                dataFromForms.Add(output.ToFieldData());
            }

            // With one form per page, both branches of FillFormsData give one page per record,
            // with every "#" name suffixed "1".
            var completeDataPerPage = FillFormsData(dataFromForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream resourcePdf = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The third argument is true only for the pre-printed stock print type, and
                // IsDraft is passed through unchanged.
                var pdfForm = new Generate(resourcePdf, parameters.IsDraft,
                    parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var data in completeDataPerPage)
                {
                    pdfForm.ApplyDataToPage(data);
                }

                // The saved file paths, together with the pre-printed position and size offsets,
                // go to Render, whose PrintPdf call does the printing.
                var tempFilePaths = pdfForm.SaveToFiles();
                var render = new PDFRender.Render(tempFilePaths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        public List<string> GetListOfResources()
        {
            List<string> resources = new List<string>();
            // Each name is written to the console as well as returned.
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
                LongTermCareFrontData output = new LongTermCareFrontData();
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

                // GetTempFileName creates an empty file under a unique name. After Save, the bytes
                // are copied into memory and the file is deleted, so the caller owns only the
                // returned stream, which is positioned at 0 for reading.
                string tempFilePath = Path.GetTempFileName();
                pdfForm.Save(tempFilePath);
                MemoryStream ms = new MemoryStream(File.ReadAllBytes(tempFilePath));
                ms.Position = 0;
                File.Delete(tempFilePath);
                return ms;
            }
        }

        /// <summary>
        /// Builds one FieldData list per page. With sameRecipientPerPage, each record fills every
        /// slot on its own page, with its fields cloned once per slot and the slot number appended.
        /// Otherwise records are packed in order, numberOfFormsPerPage to a page, and a final
        /// partial page is still added. Names without "#" are copied unchanged.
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
                            // The suffix goes on the clone, so the record's own FieldData keeps
                            // its plain "#" name for the next slot.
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

                    // When the last slot is filled the page is closed and recordIndex is set to 0,
                    // which the increment below brings back to 1 for the next page.
                    if (recordIndex >= numberOfFormsPerPage)
                    {
                        result.Add(formPage);
                        recordIndex = 0;
                        formPage = new List<FieldData>();
                    }

                    recordIndex++;
                }

                if (formPage.Count > 0)
                {
                    result.Add(formPage);
                }
            }

            return result;
        }
    }
}
