/*
 * Prints or exports copy A of the output layout of form 3922, three forms to a page. Each
 * IForm3922TransferOfStock is copied into a Form3922AOutputRecord. Its ToFieldData also builds one
 * combined city, state, ZIP and country line for the corporation and one for the employee, with
 * ZIP placed before country. FillFormsData packs the lists three to a page and numbers their
 * slots. Print sends the result to a printer through Generate and Render, while PrintToPDF returns
 * it as an in-memory stream.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm{

    /// <summary>
    /// The attribute's FormsPerPage matches FORMS_PER_PAGE, but only the constant drives the
    /// paging.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 3)]
    public class Print_3922A_CopyA_OUTPUT 
    {
        /// <summary>
        /// Embedded PDF template filled by both Print and PrintToPDF.
        /// </summary>
        public const string RESOURCE_NAME = "3922A_CopyA-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 3;

        public void Print(List<IForm3922TransferOfStock> forms, PrintParameters parameters)
        {
            var dataForPage = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var sameTypeForm = new Form3922AOutputRecord(); 
                sameTypeForm.LoadFromBase(form);

                dataForPage.Add(sameTypeForm.ToFieldData());
                            
            }

            // OneRecipientPerPage puts three copies of one record on each page instead of three
            // different records.
            var filledforms = FillFormsData(dataForPage, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream inputPDFStream = _assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generate  = new Generate(inputPDFStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var fd in filledforms) generate.ApplyDataToPage(fd);
            // Print writes through SaveToFiles, whose file names go to Render with the preprinted
            // offsets.
            var filenames = generate.SaveToFiles();
            var render = new Render(filenames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }


        public List<string> GetListOfResources()
        {
            List<string> resources = new List<string>();
            var assembly = this.GetType().Assembly;
            string[] resourceNames = assembly.GetManifestResourceNames();

            foreach (string res in resourceNames)
            {
                resources.Add(res);
                // Each resource name is also echoed to the console.
                Console.WriteLine(res);
            }

            return resources;
        }

        public Stream PrintToPDF(List<IForm3922TransferOfStock> forms, PrintParameters parameters)
        {
            var dataForPage = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var sameTypeForm = new Form3922AOutputRecord(); 
                sameTypeForm.LoadFromBase(form);

                dataForPage.Add(sameTypeForm.ToFieldData());
                            
            }

            var filledforms = FillFormsData(dataForPage, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream inputPDFStream = _assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generate  = new Generate(inputPDFStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var fd in filledforms) generate.ApplyDataToPage(fd);
            // The PDF goes through a temporary file because Generate saves to a path. The file is
            // deleted once its bytes are in memory.
            string tempFn = Path.GetTempFileName();
            generate.Save(tempFn);
            var ms = new MemoryStream(File.ReadAllBytes(tempFn));
            // Rewound so the caller reads from the start.
            ms.Position = 0;
            File.Delete(tempFn);
            return ms;
        }

        /// <summary>
        /// Groups the per-record field lists into pages and appends the slot number to names
        /// containing '#'. For example, with 7 records and three forms per page, the pages hold
        /// records 1–3, 4–6 and 7. "VOID_#" becomes "VOID_#1", "VOID_#2" and "VOID_#3", and the
        /// last page fills only slot 1.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var retListOfPages = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var pageData in data)
                {
                    var retPageData = new List<FieldData>();
                    // Each record fills all three slots of its own page, so 2 records give 2 pages
                    // of three identical forms.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var fieldData in pageData)
                        {
                            var retFieldData = fieldData.Clone();
                            if (retFieldData.Name.Contains("#"))
                            {
                                retFieldData.Name += i;
                            }
                            retPageData.Add(retFieldData);
                        }
                    }
                    retListOfPages.Add(retPageData);
                }
            }
            else
            {
                // i is the slot, 1 to 3, that the next record takes.
                int i = 1;
                var retPageData = new List<FieldData>();
                foreach (var pageData in data)
                {
                    foreach (var fieldData in pageData)
                    {
                        var retFieldData = fieldData.Clone();
                        if (retFieldData.Name.Contains("#"))
                        {
                            retFieldData.Name += i;
                        }
                        retPageData.Add(retFieldData);
                    }
                    // On the third record the page is stored and i drops to 0, so the increment
                    // below starts the next page at slot 1.
                    if (i >= numberOfFormsPerPage)
                    {
                        retListOfPages.Add(retPageData);
                        i = 0;
                        retPageData = new List<FieldData>();
                    }
                    i++;
                }
                // A trailing page with one or two records is still added; no records means no
                // pages.
                if (retPageData.Count > 0)
                {
                    retListOfPages.Add(retPageData);
                }
            }
            return retListOfPages;
        }
        }
}
