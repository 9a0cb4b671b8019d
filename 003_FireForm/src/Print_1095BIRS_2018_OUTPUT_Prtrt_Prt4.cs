/*
 * Turns each IForm1095B into a flat list of named field values through Form1095BOutput, groups
 * those lists into pages with FillFormsData, and writes each page onto the PDF template embedded
 * in this assembly. Print and PrintToPDF run the same pipeline and differ only at the end: Print
 * saves the generated pages to files and hands them to the renderer to print, while PrintToPDF
 * returns the finished PDF as an in-memory stream.
 */
using System.Collections.Generic;

namespace FireForm
{
    using System;
    using System.IO;
    using System.Reflection;
    using PDFGenerate;
    using PDFRender;

    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_1095BIRS_2018_OUTPUT_Prtrt_Prt4
    {
        /// <summary>
        /// Must match the manifest resource name exactly, or GetManifestResourceStream returns null
        /// and no template is loaded.
        /// </summary>
        public const string RESOURCE_NAME = "1095BIRS-2018-OUTPUT-Prtrt-Prt4.pdf";

        /// <summary>
        /// With one form per page, every recipient gets its own page and each field name containing
        /// "#" is suffixed with 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IForm1095B> forms, PrintParameters parameters)
        {
            var fieldDataLists = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var recepient = new Form1095BOutput();
                recepient.LoadFromBase(form);
                fieldDataLists.Add(recepient.ToFieldData());
            }
            // The FormKind test picks the paging mode: true repeats each recipient across every
            // slot on a page, false packs different recipients into consecutive slots.
            var formsData = FillFormsData(fieldDataLists, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly myAssembly = Assembly.GetExecutingAssembly();
            using (Stream resourceStream = myAssembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var data in formsData)
                {
                    generate.ApplyDataToPage(data);
                }

                List<string> paths = generate.SaveToFiles();
                // The pre-printed offsets are passed to the renderer alongside the saved file
                // paths.
                PDFRender.Render render = new PDFRender.Render(paths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }
        public List<string> GetListOfResources()
        {
            var resources = new List<string>();
            string[] arr = GetType().Assembly.GetManifestResourceNames();
            foreach (var item in arr)
            {
                resources.Add(item);
                // Each resource name is also echoed to the console, which helps when RESOURCE_NAME
                // does not match.
                System.Console.WriteLine(item);
            }
            return resources;
        }
        public System.IO.Stream PrintToPDF(List<IForm1095B> forms, PrintParameters parameters)
        {
            var fieldDataLists = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var recepient = new Form1095BOutput();
                recepient.LoadFromBase(form);
                fieldDataLists.Add(recepient.ToFieldData());
            }
            var formsData = FillFormsData(fieldDataLists, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly myAssembly = Assembly.GetExecutingAssembly();
            using (Stream resourceStream = myAssembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var data in formsData)
                {
                    generate.ApplyDataToPage(data);
                }
                // The PDF goes through a temporary file because only Save is used here.
                string tempFile = Path.GetTempFileName();
                generate.Save(tempFile);
                // The whole file is read into memory before the temp file is deleted, so the
                // returned stream stays valid and the caller owns it.
                System.IO.MemoryStream ms = new System.IO.MemoryStream(
                    System.IO.File.ReadAllBytes(tempFile));
                // Rewinding lets the caller read from the start without seeking.
                ms.Position = 0;
                System.IO.File.Delete(tempFile);
                return ms;
            }
        }
        /// <summary>
        /// Builds one field list per page, appending the slot number to any field name that
        /// contains "#". With two forms per page, packing recipients A, B and C works like this: A
        /// gets suffix 1, B gets suffix 2 and closes page one, then j resets to 1, so C gets suffix
        /// 1 on page two.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var dataStacked = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var lst in data)
                {
                    List<FieldData> frmDta = new List<FieldData>();
                    // Repeats the same recipient's fields once per slot, for example "Name#1" and
                    // "Name#2" when two forms fit on a page.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var fld in lst)
                        {
                            var formFld = fld.Clone();
                            if (formFld.Name.Contains("#"))
                            {
                                formFld.Name = formFld.Name + i;
                            }
                            frmDta.Add(formFld);
                        }

                    }
                    dataStacked.Add(frmDta);
                }
            }
            else
            {
                int j = 1;
                var fullPageData = new List<FieldData>();
                foreach (var lst in data)
                {
                    foreach (var fld in lst)
                    {
                        var formFld = fld.Clone();
                        if (formFld.Name.Contains("#"))
                        {
                            formFld.Name = formFld.Name + j;
                        }
                        fullPageData.Add(formFld);
                    }
                    if (j >= numberOfFormsPerPage)
                    {
                        dataStacked.Add(fullPageData);
                        // j is set to 0 so that the j++ below starts the next page at slot 1.
                        j = 0;
                        fullPageData = new List<FieldData>();

                    }
                    j++;
                }

                // Adds a final page that was only partly filled, and skips it when it holds no
                // fields. Empty input therefore returns an empty list.
                if (fullPageData.Count > 0)
                {
                    dataStacked.Add(fullPageData);
                }
            }
            return dataStacked;
        }
    }
}
