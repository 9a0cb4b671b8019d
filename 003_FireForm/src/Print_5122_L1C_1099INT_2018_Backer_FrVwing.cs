/*
 * Prints or exports 1099-INT backer pages from an embedded PDF template. Print and PrintToPDF both
 * turn each I1099IntForm into field data through Form1099IntBacker, group the data into pages with
 * FillFormsData, and fill a Generate object page by page. Print then hands the saved files to
 * Render for printing, while PrintToPDF returns the filled PDF as an in-memory stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using NReco.PdfRenderer;
using PDFGenerate;
using PDFRender;
namespace FireForm
{
    /// <summary>
    /// FormsPerPage here and FORMS_PER_PAGE below both state one form per page, matching the
    /// count passed to FillFormsData.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5122_L1C_1099INT_2018_Backer_FrVwing
    {
        /// <summary>
        /// GetManifestResourceStream needs the exact embedded resource name and returns null if
        /// none matches. GetListOfResources prints the names that are actually present.
        /// </summary>
        public const string RESOURCE_NAME = "5122_L1C-1099INT-2018-Backer-FrVwing.pdf";
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<I1099IntForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (var f in forms)
            {
                var formData = new Form1099IntBacker();
                formData.LoadFromBase(f);
                data.Add(formData.ToFieldData());
            }
            // OneRecipientPerPage selects the mode in which each form fills every slot of its own
            // page.
            var formsData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            using (var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var pageData in formsData) { generate.ApplyDataToPage(pageData); }

                var filePaths = generate.SaveToFiles();
                // The pre-printed offsets go only to Render, so they affect printing but not
                // PrintToPDF.
                Render render = new Render(filePaths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        public List<string> GetListOfResources()
        {
            List<string> resourceList = new List<string>();
            string[] resourceNames = this.GetType().Assembly.GetManifestResourceNames();
            foreach (string resourceName in resourceNames)
            {
                resourceList.Add(resourceName);
                Console.WriteLine(resourceName);
            }
            return resourceList;
        }

        public Stream PrintToPDF(List<I1099IntForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (var f in forms)
            {
                var formData = new Form1099IntBacker();
                formData.LoadFromBase(f);
                data.Add(formData.ToFieldData());
            }
            var formsData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            using (var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var pageData in formsData) { generate.ApplyDataToPage(pageData); }
                // The filled document is written to a temp file, read fully into memory, and the
                // file is deleted before returning. The caller therefore owns a rewound
                // MemoryStream, and no temp file remains once the method succeeds.
                var fileName = Path.GetTempFileName();
                generate.Save(fileName);
                var stream = new MemoryStream(File.ReadAllBytes(fileName));
                stream.Position = 0;
                File.Delete(fileName);

                return stream;
            }
        }

        /// <summary>
        /// Splits per-form field lists into per-page lists and appends the slot number to each name
        /// that contains "#". With sameRecipientPerPage, each form gets its own page and is
        /// repeated in slots 1 to numberOfFormsPerPage. Otherwise forms are packed in order: with
        /// two slots and three forms, A gets 1 and B gets 2 on page one, then formCount resets to 0
        /// and is incremented to 1, so C gets 1 on page two. Empty data yields no pages.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> result = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var fields in data)
                {
                    List<FieldData> pageFields = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var fld in fields)
                        {
                            // The suffix is added to the value returned by Clone, never to fld
                            // itself.
                            FieldData newFld = fld.Clone();
                            if (newFld.Name.Contains("#")) { newFld.Name = newFld.Name + i; }
                            pageFields.Add(newFld);
                        }
                    }
                    result.Add(pageFields);
                }
            }
            else
            {
                int formCount = 1;
                List<FieldData> pageFields = new List<FieldData>();
                foreach (var fields in data)
                {
                    foreach (var fld in fields)
                    {
                        FieldData newFld = fld.Clone();
                        if (newFld.Name.Contains("#")) { newFld.Name = newFld.Name + formCount; }
                        pageFields.Add(newFld);
                    }
                    if (formCount >= numberOfFormsPerPage)
                    {
                        result.Add(pageFields);
                        formCount = 0;
                        pageFields = new List<FieldData>();
                    }
                    formCount++;
                }
                // Adds a last, partly filled page. The check skips an empty page when the form
                // count divides evenly by the slot count.
                if (pageFields.Count > 0) { result.Add(pageFields); }
            }
            return result;
        }
    }
}
