/*
 * Prints or exports long-term-care returns on an embedded PDF template. Each I1099LtcForm is
 * loaded into a LongTermCareInputForm and turned into named field values. FillFormsData then
 * groups those into pages with slot-numbered names, and a PDFGenerate.Generate built over the
 * template stream gets one ApplyDataToPage call per page. Print saves to files and hands them to
 * PDFRender.Render for printing, while PrintToPDF returns the document as an in-memory stream.
 */
namespace FireForm
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using PDFGenerate;
    /// <summary>
    /// The attribute's FormsPerPage and the FORMS_PER_PAGE constant are separate literals, and only
    /// the constant reaches FillFormsData, so keep the two equal.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5190_LLTCA_1099LTC_2018_IN
    {
        /// <summary>
        /// Looked up by exact manifest resource name. GetManifestResourceStream returns null when
        /// no embedded resource has this name, and GetListOfResources shows the names the assembly
        /// actually carries.
        /// </summary>
        public const string RESOURCE_NAME = "5190_LLTCA-1099LTC-2018-IN.pdf";
        public const int FORMS_PER_PAGE = 1;


        public void Print(List<I1099LtcForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> newData = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                LongTermCareInputForm newForm = new LongTermCareInputForm();
                newForm.LoadFromBase(form);
                newData.Add(newForm.ToFieldData());
            }

            // With FORMS_PER_PAGE at 1, both layouts give one form per page, and each field is
            // named with slot 1.
            List<List<FieldData>> listData = FillFormsData(newData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            Stream resourceStream = executingAssembly.GetManifestResourceStream(RESOURCE_NAME);
            var pdf = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var data in listData)
            {
                pdf.ApplyDataToPage(data);
            }
            var files = pdf.SaveToFiles();

            // The pre-printed offsets are applied only on this printing path; PrintToPDF never
            // passes them.
            var render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Returns every manifest resource name in the assembly and also writes each one to the
        /// console, which helps confirm that RESOURCE_NAME matches.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> output = new List<string>();
            var resourceNames = GetType().Assembly.GetManifestResourceNames();
            foreach (var resource in resourceNames)
            {
                output.Add(resource);
                System.Console.WriteLine(resource);
            }

            return output;
        }

        /// <summary>
        /// Follows the same load, paginate and fill steps as Print, but returns the PDF as a
        /// MemoryStream positioned at the start, which the caller then owns.
        /// </summary>
        public System.IO.Stream PrintToPDF(List<I1099LtcForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> newData = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                LongTermCareInputForm newForm = new LongTermCareInputForm();
                newForm.LoadFromBase(form);
                newData.Add(newForm.ToFieldData());
            }

            List<List<FieldData>> listData = FillFormsData(newData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            Stream resourceStream = executingAssembly.GetManifestResourceStream(RESOURCE_NAME);
            var pdf = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var data in listData)
            {
                pdf.ApplyDataToPage(data);
            }
            string file = Path.GetTempFileName();
            pdf.Save(file);

            MemoryStream memoryStream = new MemoryStream(File.ReadAllBytes(file)); // Save Memory First than File Can Delete
            memoryStream.Position = 0;

            File.Delete(file);

            return memoryStream;
        }

        /// <summary>
        /// Turns per-form field lists into per-page lists. When sameRecipientPerPage is set, each
        /// form gets its own page, copied into slots 1 to numberOfFormsPerPage; otherwise forms are
        /// packed in order, numberOfFormsPerPage to a page. Names containing "#" get the slot
        /// number appended, and others are kept as they are. Empty input gives an empty list.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<FieldData>>();

            // Print the same Recipient PerPage 
            if (sameRecipientPerPage)
            {
                foreach (var page in data) // Per Recipient (Outer list)
                {
                    var formsList = new List<FieldData>();
                    for (int x = 1; x <= numberOfFormsPerPage; x++)
                    {
                        foreach (var field in page) // Per Data (Inner List)
                        {
                            // Renaming works on what Clone returns rather than on the entry in
                            // data, which keeps each slot's suffix from being added onto the
                            // previous one, provided Clone gives a separate object.
                            var newFileData = field.Clone();
                            if (newFileData.Name.Contains("#"))
                            {
                                // With three forms per page, one form becomes "VOID_#1", "VOID_#2"
                                // and "VOID_#3" on the same page.
                                newFileData.Name = newFileData.Name + x;
                            }
                            formsList.Add(newFileData);
                        }
                    }
                    result.Add(formsList);
                }
            }
            // Print in sequance
            else
            {
                int currentlyFormPerPage = 1;
                var formsList = new List<FieldData>();
                foreach (var page in data) // Per Recipient (Outer list)
                {

                    foreach (var field in page) // Per Data (Inner List)
                    {
                        var newFileData = field.Clone();
                        if (newFileData.Name.Contains("#"))
                        {
                            newFileData.Name = newFileData.Name + currentlyFormPerPage;
                        }
                        formsList.Add(newFileData);
                    }

                    if (currentlyFormPerPage >= numberOfFormsPerPage)
                    {
                        result.Add(formsList);
                        // Reset to 0 because the increment below runs right after, so the next
                        // form starts at slot 1. With two per page and three forms, A gets slot 1,
                        // B gets slot 2 and closes page one, and C starts page two at slot 1.
                        currentlyFormPerPage = 0;
                        formsList = new List<FieldData>();
                    }
                    currentlyFormPerPage++;
                }
                // Flushes a part-filled last page, such as the page holding only C above; when
                // every page is exactly full, formsList is empty here and nothing extra is added.
                if (formsList.Count > 0)
                {
                    result.Add(formsList);
                }
            }


            return result;
        }
    }
}
