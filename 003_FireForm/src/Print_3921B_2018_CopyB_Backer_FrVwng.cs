/*
 * Prints or exports 3921B 2018 Copy B backer pages from an embedded PDF template, one recipient
 * per page. Print and PrintToPDF convert each input form through _3921B_2018_CopyB_Backer_FrVwng
 * into a list of named fields. FillFormsData then numbers those fields for a single slot, and
 * Generate fills one page per list. Print saves the pages to files for Render, while PrintToPDF
 * saves to a temporary file and returns its bytes as a stream.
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
    /// FormsPerPage 1 agrees with FORMS_PER_PAGE, which is the value actually passed to
    /// FillFormsData.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_3921B_2018_CopyB_Backer_FrVwng
    {
        public const string RESOURCE_NAME = "3921B_2018-CopyB-Backer-FrVwng.pdf";
        /// <summary>
        /// With one slot, both grouping modes give one page per input form, and every # name ends
        /// in 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// IsDraft and the pre-printed flag configure Generate, and the pre-printed offsets are
        /// applied by Render when printing.
        /// </summary>
        public void Print(List<IForm3921ExerciseOfOption> forms, PrintParameters parameters)
        {
            List<List<FieldData>> pageDataList = new List<List<FieldData>>();
            _3921B_2018_CopyB_Backer_FrVwng copyPage;

            foreach (IForm3921ExerciseOfOption form in forms) // processing data to be printed
            {
                copyPage = new _3921B_2018_CopyB_Backer_FrVwng();
                // ToFieldData reads the values LoadFromBase just copied, so the two calls must
                // stay in this order.
                copyPage.LoadFromBase(form);
                pageDataList.Add(copyPage.ToFieldData());
            }

            pageDataList = FillFormsData(pageDataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly_ = Assembly.GetExecutingAssembly();
            // A null stream results if the name does not match an embedded resource exactly.
            // GetListOfResources prints the available names.
            var resource = assembly_.GetManifestResourceStream(RESOURCE_NAME);
            var generate = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var pageData in pageDataList)
            {
                generate.ApplyDataToPage(pageData);
            }

            // SaveToFiles returns the written file paths, and Render prints them with the position
            // and size offsets.
            List<string> paths = generate.SaveToFiles();
            var render = new Render(paths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Collects and echoes to the console the manifest resource names of this type's assembly,
        /// useful for checking RESOURCE_NAME.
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
        /// Follows the same pipeline as Print, but hands the finished PDF back as a stream.
        /// </summary>
        public Stream PrintToPDF(List<IForm3921ExerciseOfOption> forms, PrintParameters parameters)
        {
            List<List<FieldData>> pageDataList = new List<List<FieldData>>();
            _3921B_2018_CopyB_Backer_FrVwng copyPage;

            foreach (IForm3921ExerciseOfOption form in forms) // processing data to be printed
            {
                copyPage = new _3921B_2018_CopyB_Backer_FrVwng();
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

            // stream_ holds a temporary file path. Its bytes are read into memory before the file
            // is deleted, and the stream is rewound to 0 for the caller.
            var stream_ = Path.GetTempFileName();
            generate.Save(stream_);
            var memStream = new MemoryStream(File.ReadAllBytes(stream_));
            memStream.Position = 0;
            File.Delete(stream_);
            return memStream;
        }

        /// <summary>
        /// Builds page lists and appends the slot number to names containing #. With one slot per
        /// page, TRANSFERORS_TIN_# becomes TRANSFERORS_TIN_#1 in both modes. In one-recipient mode
        /// each form is copied once; in packed mode the n &gt;= 1 check closes a page after every
        /// form.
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

                            // Names without # keep their original name in every copy.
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

                    // n is the slot just filled. At a count of one this is true after each form,
                    // so pages are never shared.
                    if (n >= numberOfFormsPerPage)
                    {
                        res.Add(newFormDataList);
                        n = 0;
                        newFormDataList = new List<FieldData>();
                    }
                    n += 1;
                }
                // Because every page closes above when the count is one, this list is empty here
                // unless data was empty per form.
                if (newFormDataList.Count > 0) // pridame ak nieco zostalo z poslednej stranky
                {
                    res.Add(newFormDataList);
                }
            }

            return res;
        }
    }
}
