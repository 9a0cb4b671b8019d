/*
 * Fills a PDF template that has three slots per page with I1099LtcForm records and either prints
 * the result or returns it as an in-memory PDF. Print and PrintToPDF share one path. Each record
 * is loaded into a LongTermCareFormOutput and converted to a list of named field values.
 * FillFormsData groups these lists into pages of three slots, and each page is applied in order to
 * a Generate built from the embedded template. Print then saves to files and passes them to Render
 * with the pre-printed offsets; PrintToPDF saves to a temporary file and returns its bytes.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// The attribute and FORMS_PER_PAGE both say three, but only the constant reaches FillFormsData
    /// in this class.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 3)]
    public class Print_5193_LLTCD_1099LTC_2018_OUTPUT
    {
        // Constants
        public const string RESOURCE_NAME = "5193_LLTCD-1099LTC-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 3;

        /// <summary>
        /// Records are converted in list order, so the slots fill in the same order as forms.
        /// </summary>
        public void Print(List<I1099LtcForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();
            foreach (var baseForm in forms)
            {
                var newForm = new LongTermCareFormOutput();
                newForm.LoadFromBase(baseForm);
                formsData.Add(newForm.ToFieldData());
            }

            // For example, seven records packed three to a page give three pages, the last holding
            // one record; with OneRecipientPerPage they give seven pages, each showing its record
            // three times.
            var dataPerPage = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            // GetManifestResourceStream matches RESOURCE_NAME exactly and returns null if no
            // resource has that name; the stream stays open until rendering ends inside the using
            // block.
            using (var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The pre-printed flag is true only for PrintTypeEnum.PrePrintedForm; IsDraft
                // passes through as given.
                var formGen = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var pageData in dataPerPage)
                {
                    formGen.ApplyDataToPage(pageData);
                }
                var filesToPrint = formGen.SaveToFiles();

                // Render receives the saved files together with both pre-printed offsets, which
                // Generate never sees.
                var render = new Render(filesToPrint, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }
        /// <summary>
        /// Lists and prints to the console each manifest resource name in this class's assembly;
        /// the template loads only when RESOURCE_NAME equals one of them.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> list = new List<string>();
            string[] resArray = this.GetType().Assembly.GetManifestResourceNames();
            foreach (string res in resArray)
            {
                list.Add(res);
                Console.WriteLine(res);
            }
            return list;
        }
        /// <summary>
        /// Returns the filled PDF as a MemoryStream, which the caller must dispose.
        /// </summary>
        public Stream PrintToPDF(List<I1099LtcForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();
            foreach (var baseForm in forms)
            {
                var newForm = new LongTermCareFormOutput();
                newForm.LoadFromBase(baseForm);
                formsData.Add(newForm.ToFieldData());
            }

            var dataPerPage = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            using (var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var formGen = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var pageData in dataPerPage)
                {
                    formGen.ApplyDataToPage(pageData);
                }
                // The temporary file is read fully into memory before it is deleted, so the
                // returned stream outlives it.
                var f = System.IO.Path.GetTempFileName();
                formGen.Save(f);
                var ms = new MemoryStream(File.ReadAllBytes(f));
                ms.Position = 0;
                File.Delete(f);

                return ms;
            }
        }

        /// <summary>
        /// Builds the field list for each page; any field name containing '#' gets the number of
        /// its slot appended, so 'X_#' becomes 'X_#2' in the second slot.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var recipientData in data)
                {
                    var pageData = new List<FieldData>();
                    // The recipient's fields are repeated once per slot, so a single page carries
                    // 'X_#1', 'X_#2' and 'X_#3' with the same values.
                    for (var i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in recipientData)
                        {
                            var newField = field.Clone();
                            if (newField.Name.Contains("#"))
                                newField.Name = newField.Name + i;

                            pageData.Add(newField);
                        }
                    }
                    result.Add(pageData);
                }
            }
            else
            {
                // This holds the slot, from 1 to numberOfFormsPerPage, that the next recipient
                // fills on the current page.
                var recipientCounter = 1;
                var pageData = new List<FieldData>();
                foreach (var recipientData in data)
                {
                    foreach (var field in recipientData)
                    {
                        var newField = field.Clone();
                        if (newField.Name.Contains("#"))
                            newField.Name = newField.Name + recipientCounter;

                        pageData.Add(newField);
                    }

                    // When the third slot has been filled, the page is complete and is flushed;
                    // for the seventh of seven recipients the counter is 1, so that recipient
                    // stays on the open page.
                    if (recipientCounter >= numberOfFormsPerPage)
                    {
                        result.Add(pageData);
                        // Setting 0 lets the increment below restart the next page at slot 1.
                        recipientCounter = 0;
                        pageData = new List<FieldData>();
                    }

                    recipientCounter++;
                }

                // This keeps a trailing page with fewer than three recipients, such as the single
                // seventh one; empty data leaves it empty, so no page is added.
                if (pageData.Count > 0)
                    result.Add(pageData);
            }

            return result;
        }

    }
}
