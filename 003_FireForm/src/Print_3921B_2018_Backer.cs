/*
 * Produces 3921B 2018 backer pages from an embedded PDF template, either printed or returned as a
 * PDF stream. Print and PrintToPDF convert each input form through _3921B_2018_Backer and pass the
 * field lists through FillFormsData with a slot count of zero. They apply one list per page to
 * Generate, then print the saved files via Render or read a temporary file back. Since
 * _3921B_2018_Backer.ToFieldData returns an empty list, every page list is empty, one per input
 * form.
 */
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

namespace FireForm
{
    /// <summary>
    /// FormsPerPage is zero here, the same value as FORMS_PER_PAGE.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_3921B_2018_Backer
    {
        public const string RESOURCE_NAME = "3921B_2018-Backer.pdf";
        /// <summary>
        /// With zero slots, the copy loop in FillFormsData never runs in one-recipient mode. In
        /// packed mode the check n &gt;= 0 passes after every form, so each form gets its own page
        /// in both modes.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;

        /// <summary>
        /// IsDraft and the pre-printed flag configure Generate, and the two offsets shift the
        /// printed output in Render.
        /// </summary>
        public void Print(List<IForm3921ExerciseOfOption> forms, PrintParameters parameters)
        {
            List<List<FieldData>> pageDataList = new List<List<FieldData>>();
            _3921B_2018_Backer copyPage;

            foreach (IForm3921ExerciseOfOption form in forms) // processing data to be printed
            {
                copyPage = new _3921B_2018_Backer();
                // LoadFromBase must come before ToFieldData. Here the returned list is empty
                // whatever was loaded.
                copyPage.LoadFromBase(form);
                pageDataList.Add(copyPage.ToFieldData());
            }

            pageDataList = FillFormsData(pageDataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly_ = Assembly.GetExecutingAssembly();
            // The stream is null if no embedded resource has exactly this name. GetListOfResources
            // shows the real names.
            var resource = assembly_.GetManifestResourceStream(RESOURCE_NAME);
            var generate = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var pageData in pageDataList)
            {
                generate.ApplyDataToPage(pageData);
            }

            // Generate writes the pages to files and returns their paths, which Render then sends
            // to the printer.
            List<string> paths = generate.SaveToFiles();
            var render = new Render(paths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Lists and prints to the console every manifest resource name in this type's assembly,
        /// which helps confirm RESOURCE_NAME.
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



        /// <summary>
        /// Runs the same pipeline as Print but returns the document to the caller instead of
        /// printing it.
        /// </summary>
        public Stream PrintToPDF(List<IForm3921ExerciseOfOption> forms, PrintParameters parameters)
        {
            List<List<FieldData>> pageDataList = new List<List<FieldData>>();
            _3921B_2018_Backer copyPage;

            foreach (IForm3921ExerciseOfOption form in forms) // processing data to be printed
            {
                copyPage = new _3921B_2018_Backer();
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

            // The bytes are fully loaded into memory before the temporary file is deleted, so the
            // returned stream does not depend on the file. It is rewound to position 0 for the
            // caller.
            var tempFilePath = Path.GetTempFileName();
            generate.Save(tempFilePath);
            var memStream = new MemoryStream(File.ReadAllBytes(tempFilePath));
            memStream.Position = 0;
            File.Delete(tempFilePath);
            return memStream;
        }

        /// <summary>
        /// Groups per-form field lists into pages, appending slot numbers to names that contain #.
        /// With a count of zero, one-recipient mode yields one empty list per form. Packed mode
        /// closes a page after every form, numbering its fields 1.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> res = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var formData in data)
                {
                    List<FieldData> newFormDataList = new List<FieldData>();

                    // At a count of zero this body never executes, yet the empty newFormDataList
                    // is still added as a page.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var fieldData in formData)
                        {
                            FieldData copyData = fieldData.Clone();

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

                    // This check ignores list size, so an empty field list still becomes a page.
                    // With a zero count, every form passes it at once.
                    if (n >= numberOfFormsPerPage)
                    {
                        res.Add(newFormDataList);
                        n = 0;
                        newFormDataList = new List<FieldData>();
                    }
                    n += 1;
                }
                // The trailing page is added only when it holds fields, whereas pages closed above
                // are added even when empty.
                if (newFormDataList.Count > 0) // pridame ak nieco zostalo z poslednej stranky
                {
                    res.Add(newFormDataList);
                }
            }

            return res;
        }
    }
}
