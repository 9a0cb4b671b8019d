/*
 * Fills a PDF template held as an embedded resource with 3921 exercise-of-option data, three forms
 * to a page. It then either prints the result or returns it as an in-memory PDF. Print and
 * PrintToPDF follow the same path. Each input form becomes a flat list of named field values,
 * FillFormsData groups those lists into pages and numbers the field names by slot, and Generate
 * applies one list per page. The two methods differ only at the end: Print saves files for Render,
 * while PrintToPDF reads a temporary file back into memory.
 */
namespace FireForm {
    using System;
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using iTextSharp.text;
    using iTextSharp.text.pdf;
    using PDFGenerate;
    using PDFRender;


    /// <summary>
    /// FormsPerPage here matches FORMS_PER_PAGE, but FillFormsData receives the constant, not the
    /// attribute value.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 3)]
    public class Print_3921A_2018_CopyA_OUTPUT
    {
        /// <summary>
        /// GetManifestResourceStream returns null when no embedded resource carries exactly this
        /// name. GetListOfResources prints the names that are actually embedded.
        /// </summary>
        public const string RESOURCE_NAME = "3921A_2018-CopyA-OUTPUT.pdf";
        /// <summary>
        /// This is the slot count per template page. With one recipient per page, it is how many
        /// copies of that recipient are written; otherwise, it is how many recipients share a page.
        /// </summary>
        public const int FORMS_PER_PAGE = 3;
        
        /// <summary>
        /// IsDraft and the pre-printed flag go to Generate, the two offsets go to Render, and
        /// FormKind chooses the grouping mode in FillFormsData.
        /// </summary>
        public void Print(List<IForm3921ExerciseOfOption> forms, PrintParameters parameters)
        {
            List<List<FieldData>> pageDataList = new List<List<FieldData>>();
            Form3921CopyAOutput copyPage;

            foreach (IForm3921ExerciseOfOption form in forms) // processing data to be printed
            {
                copyPage = new Form3921CopyAOutput();
                // LoadFromBase has to run before ToFieldData, which builds its list from the
                // values just copied.
                copyPage.LoadFromBase(form);
                pageDataList.Add(copyPage.ToFieldData());
            }

            pageDataList = FillFormsData(pageDataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly_ = Assembly.GetExecutingAssembly();
            var resource = assembly_.GetManifestResourceStream(RESOURCE_NAME);
            var generate = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var pageData in pageDataList)
            {
                generate.ApplyDataToPage(pageData);
            }

            // SaveToFiles returns the paths that Render prints, applying the pre-printed position
            // and size offsets.
            List<string> paths = generate.SaveToFiles();
            var render = new Render(paths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Returns every manifest resource name in the assembly that declares this type, echoing
        /// each one to the console. This is useful for checking RESOURCE_NAME.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> res = new List<string>();

            var resources = GetType().Assembly.GetManifestResourceNames();
            foreach (var item in resources)
            {
                res.Add(item);
                System.Console.WriteLine(item);
            }
            return res;
        }



        public Stream PrintToPDF(List<IForm3921ExerciseOfOption> forms, PrintParameters parameters)
        {
            List<List<FieldData>> pageDataList = new List<List<FieldData>>();
            Form3921CopyAOutput copyPage;

            foreach (IForm3921ExerciseOfOption form in forms) // processing data to be printed
            {
                copyPage = new Form3921CopyAOutput();
                copyPage.LoadFromBase(form);
                pageDataList.Add(copyPage.ToFieldData());
            }

            pageDataList = FillFormsData(pageDataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly_ = Assembly.GetExecutingAssembly();
            var resource = assembly_.GetManifestResourceStream(RESOURCE_NAME);
            var generate = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var pageData in pageDataList)
            {
                generate.ApplyDataToPage(pageData);
            }

            // GetTempFileName creates an empty file to save into. Reading all of its bytes into
            // the MemoryStream lets the file be deleted before returning, and position 0 makes the
            // caller read from the first byte.
            var tempFilePath = Path.GetTempFileName();
            generate.Save(tempFilePath);
            var memStream = new MemoryStream(File.ReadAllBytes(tempFilePath));
            memStream.Position = 0;
            File.Delete(tempFilePath);
            return memStream;
        }

        /// <summary>
        /// Turns per-form field lists into per-page lists; names containing # get the slot number
        /// appended, so X_# becomes X_#2 in slot two. With one recipient per page, each form fills
        /// all three slots and yields one page. Otherwise forms are packed in order: five forms
        /// give one page with slots 1 to 3 and one with slots 1 and 2. Empty input gives no pages.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> res = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var formData in data)
                {
                    List<FieldData> newFormDataList = new List<FieldData>();

                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var fieldData in formData)
                        {
                            FieldData copyData = fieldData.Clone();

                            // Names without # are copied unchanged into each slot, so one name can
                            // appear several times in a page list.
                            if (copyData.Name.Contains("#"))
                            {
                                copyData.Name += i;
                            }
                            newFormDataList.Add(copyData);
                        }
                    }
                    res.Add(newFormDataList);
                }
            }
            else
            {
                int n = 1;
                List<FieldData> newFormDataList = new List<FieldData>();

                foreach (var formData in data)
                {
                    foreach (var fieldData in formData)
                    {
                        FieldData copyData = fieldData.Clone();

                        if (copyData.Name.Contains("#"))
                        {
                            copyData.Name += n;
                        }
                        newFormDataList.Add(copyData);
                    }

                    // n is the slot this form just filled. On reaching the per-page count, the
                    // page is closed and n restarts at 1 after the increment below.
                    if (n >= numberOfFormsPerPage)
                    {
                        res.Add(newFormDataList);
                        n = 0;
                        newFormDataList = new List<FieldData>();
                    }
                    n += 1;
                }
                // For example, with four forms the fourth one lands here alone in slot 1, and no
                // field data exists for slots 2 and 3.
                if (newFormDataList.Count > 0) // pridame ak nieco zostalo z poslednej stranky
                {
                    res.Add(newFormDataList);
                }
            }

            return res;
        }
    }
}
