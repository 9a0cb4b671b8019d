/*
 * Fills the embedded template "5134_L58SAB-5498SA-2018-OUTPUT.pdf" with three 5498-SA copies per
 * page and either renders it or returns it as a PDF stream. Each input form becomes an
 * OutputFormRecord2, and FillFormsData groups its '#'-named fields into pages of three numbered
 * slots. Generate applies the pages one by one. Print then hands the saved files to Render, while
 * PrintToPDF reads one saved file back into memory.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// Three-per-page variation. Paging follows FORMS_PER_PAGE, not the attribute.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 3)]
    public class Print_5134_L58SAB_5498SA_2018_OUTPUT
    {
        public const string RESOURCE_NAME = "5134_L58SAB-5498SA-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 3;

        public void Print(List<IForm5498SA> forms, PrintParameters parameters)
        {

            List<List<FieldData>> formsData = new List<List<FieldData>>();

            

            foreach (IForm5498SA form in forms)
            {
                // Each input form gets its own OutputFormRecord2, loaded before its fields are
                // built.
                OutputFormRecord2 data = new OutputFormRecord2();
                data.LoadFromBase(form);
                formsData.Add(data.ToFieldData());
            }

            // In packing mode, 7 forms give pages of 3, 3 and 1 forms, with slot suffixes 1,2,3 /
            // 1,2,3 / 1, so the last page has no data for slots 2 and 3. OneRecipientPerPage
            // instead gives 7 pages, each with the same form in all three slots.
            List<List<FieldData>> pagesData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);


            Assembly thisAssembly = Assembly.GetExecutingAssembly();
            Stream resourceStream = thisAssembly.GetManifestResourceStream(RESOURCE_NAME);

            var generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (List<FieldData> fieldData in pagesData)
            {
                generate.ApplyDataToPage(fieldData);
            }


            // Runs only after every page is applied. Render receives nothing from generate except
            // these file names.
            var fileNames = generate.SaveToFiles();


            var render = new Render(fileNames,
                parameters.PrePrintedOffset,
                parameters.PrePrintedSizeOffset);
            render.PrintPdf();

        }

        public List<string> GetListOfResources()
        {
            var res = new List<string>();

            var names = this.GetType().Assembly.GetManifestResourceNames();
            foreach(var name in names)
            {
                res.Add(name);
                // Each name is also written to the console.
                Console.WriteLine(name);
            }
            return res;
        }

        /// <summary>
        /// Builds the same pages as Print. The result goes through a temporary file into a
        /// MemoryStream owned by the caller, and the file is removed before returning.
        /// </summary>
        public Stream PrintToPDF(List<IForm5498SA> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();



            foreach (IForm5498SA form in forms)
            {
                OutputFormRecord2 data = new OutputFormRecord2();
                data.LoadFromBase(form);
                formsData.Add(data.ToFieldData());
            }

            List<List<FieldData>> pagesData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);


            Assembly thisAssembly = Assembly.GetExecutingAssembly();
            Stream resourceStream = thisAssembly.GetManifestResourceStream(RESOURCE_NAME);

            var generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (List<FieldData> fieldData in pagesData)
            {
                generate.ApplyDataToPage(fieldData);
            }

            string tempFile = Path.GetTempFileName();
            generate.Save(tempFile);
            MemoryStream memStream = new MemoryStream(File.ReadAllBytes(tempFile));
            memStream.Position = 0;
            // The bytes are already in memStream, so deleting the file leaves the returned stream
            // intact.
            File.Delete(tempFile);
            return memStream;
        }

        /// <summary>
        /// With numberOfFormsPerPage 3, the slot number cycles 1, 2, 3 in packing mode, and each
        /// page collects the fields of up to three forms.
        /// </summary>
        List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (List<FieldData> form in data)
                {
                    List<FieldData> pageData = new List<FieldData>();

                    for (int idx = 1; idx <= numberOfFormsPerPage; idx++)
                    {
                        foreach (var field in form)
                        {
                            var clonedField = field.Clone();
                            if (clonedField.Name.Contains("#"))
                            {
                                clonedField.Name = clonedField.Name + idx;
                            }
                            pageData.Add(clonedField);
                        }
                    }


                    formsData.Add(pageData);

                }

            }
            else
            {
                int idx = 1;
                List<FieldData> pageData = new List<FieldData>();

                foreach (List<FieldData> form in data)
                {
                   
                    foreach (var field in form)
                    {
                        var clonedField = field.Clone();
                        if (clonedField.Name.Contains("#"))
                        {
                            clonedField.Name = clonedField.Name + idx;
                        }
                        pageData.Add(clonedField);

                    }

                    // After the third form, the page is closed. idx goes to 0 here and is
                    // incremented to 1 below, ready for the next page.
                    if (idx >= numberOfFormsPerPage)
                    {
                        formsData.Add(pageData);
                        idx = 0;
                        pageData = new List<FieldData>();
                    }

                    idx++;
                }

                // Keeps a trailing page that holds one or two forms.
                if (pageData.Count > 0)
                {
                    formsData.Add(pageData);
                }
            }
            return formsData;
        }
    }
}
