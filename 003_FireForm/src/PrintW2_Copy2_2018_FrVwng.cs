/*
 * Turns W-2 records into filled pages of one PDF template stored in the assembly, and either
 * prints them or returns them as a PDF stream. Print and PrintToPDF share one path: each IW2Form
 * is copied into a W2_Copy2_2018_FrVwng and flattened to named field values. FillFormsData then
 * groups those values into pages, and each page is applied to a Generate built over the template.
 * Only the last step differs: Print hands the saved files to Render, and PrintToPDF reads one
 * saved file back into memory.
 */
using PDFGenerate;
using PDFRender;

using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// The attribute and FORMS_PER_PAGE both give one form per page, but only the constant reaches
    /// FillFormsData.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class PrintW2_Copy2_2018_FrVwng
    {
        /// <summary>
        /// For GetManifestResourceStream to find it, this must match a name that GetListOfResources
        /// reports.
        /// </summary>
        public const string RESOURCE_NAME = "W2_Copy2-2018-FrVwng.pdf";

        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IW2Form> forms, PrintParameters parameters)
        {
            // Holds one field list per input form, in input order, so the page order follows the
            // order of forms.
            var data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var formData = new W2_Copy2_2018_FrVwng();
                formData.LoadFromBase(form);
                data.Add(formData.ToFieldData());
            }

            // When the flag is set, each recipient gets its own page. Otherwise forms are packed
            // FORMS_PER_PAGE to a page.
            var dataForPrint = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream inputPdfStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new Generate(inputPdfStream, parameters.IsDraft,
                    parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var dataForPage in dataForPrint)
                {
                    generate.ApplyDataToPage(dataForPage);
                }

                var files = generate.SaveToFiles();
                var render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        public List<string> GetListOfResources()
        {
            var result = new List<string>();
            var resources = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var r in resources)
            {
                result.Add(r);
                System.Console.WriteLine(r);
            }

            return result;
        }

        public Stream PrintToPDF(List<IW2Form> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var formData = new W2_Copy2_2018_FrVwng();
                formData.LoadFromBase(form);
                data.Add(formData.ToFieldData());
            }

            var dataForPrint = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream inputPdfStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new Generate(inputPdfStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var dataForPage in dataForPrint)
                {
                    generate.ApplyDataToPage(dataForPage);
                }

                // The temp file is deleted once its bytes are in memory. The returned MemoryStream
                // owns its own copy, and the caller must dispose it.
                var tempFileName = Path.GetTempFileName();
                generate.Save(tempFileName);
                var ms = new MemoryStream(File.ReadAllBytes(tempFileName));
                ms.Position = 0;
                File.Delete(tempFileName);
                return ms;
            }
        }

        // Fill forms data. Add indexes to name of fields
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            // Each entry is one page: the flat field list that ApplyDataToPage receives.
            var result = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var dataForRecipient in data)
                {
                    var filledFieldData = new List<FieldData>();
                    // Repeats one recipient's fields on its own page. With 2 per page, "Name_#"
                    // appears as "Name_#1" and "Name_#2".
                    for (int j = 1; j <= numberOfFormsPerPage; j++)
                    {
                        foreach (var item in dataForRecipient)
                        {
                            var filledFiels = item.Clone();
                            // Only names containing "#" get the slot number appended, so
                            // "Wages_tips_other_#" becomes "Wages_tips_other_#1". Cloning leaves
                            // the input lists unchanged.
                            if (filledFiels.Name.Contains("#"))
                                filledFiels.Name = filledFiels.Name + j;
                            filledFieldData.Add(filledFiels);
                        }
                    }
                    result.Add(filledFieldData);
                }
            }
            else
            {
                int index = 1;
                List<FieldData> currentFFieldDataList = new List<FieldData>();
                foreach (var dataForRecipient in data)
                {
                    foreach (var item in dataForRecipient)
                    {
                        var filledFiels = item.Clone();
                        if (filledFiels.Name.Contains("#"))
                            filledFiels.Name = filledFiels.Name + index;
                        currentFFieldDataList.Add(filledFiels);
                    }
                    // Trace with 2 forms per page and 3 forms. Form 1 gets #1. Form 2 gets #2 and
                    // closes page one. The index resets to 0 and then 1, and form 3 gets #1 on an
                    // open page.
                    if (index >= numberOfFormsPerPage)
                    {
                        result.Add(currentFFieldDataList);
                        index = 0;
                        currentFFieldDataList = new List<FieldData>();
                    }
                    index++;
                }
                // Adds a last page that is only partly filled. Empty input gives no pages.
                if (currentFFieldDataList.Count > 0)
                {
                    result.Add(currentFFieldDataList);
                }
            }
            return result;
        }
    }
}
