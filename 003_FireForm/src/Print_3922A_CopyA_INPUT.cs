/*
 * Prints or exports copy A of the input layout of form 3922, one form per page. Each
 * IForm3922TransferOfStock is copied field by field into a Form3922AInputRecord, whose ToFieldData
 * gives a list of named values. FillFormsData then groups those lists into pages and appends a
 * slot number to each name containing '#'. Print fills the embedded template with Generate and
 * prints the saved files through Render, while PrintToPDF saves to a temporary file and returns
 * the bytes as a stream.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm{

    /// <summary>
    /// The attribute's FormsPerPage matches FORMS_PER_PAGE, but only the constant feeds
    /// FillFormsData.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_3922A_CopyA_INPUT 
    {
        /// <summary>
        /// Embedded PDF template that both Print and PrintToPDF fill.
        /// </summary>
        public const string RESOURCE_NAME = "3922A_CopyA-INPUT.pdf";
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IForm3922TransferOfStock> forms, PrintParameters parameters)
        {
            var dataForPage = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var sameTypeForm = new Form3922AInputRecord(); 
                sameTypeForm.LoadFromBase(form);

                dataForPage.Add(sameTypeForm.ToFieldData());
                            
            }

            // OneRecipientPerPage selects the FillFormsData branch that repeats each record over a
            // whole page.
            var filledforms = FillFormsData(dataForPage, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream inputPDFStream = _assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generate  = new Generate(inputPDFStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            // Pages are applied in the order FillFormsData built them, so output order follows the
            // input record order.
            foreach (var fd in filledforms) generate.ApplyDataToPage(fd);
            var filenames = generate.SaveToFiles();
            // The preprinted offsets from the parameters go to Render together with the saved file
            // names.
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
                // Each name is also written to the console as it is collected.
                Console.WriteLine(res);
            }

            return resources;
        }

        public Stream PrintToPDF(List<IForm3922TransferOfStock> forms, PrintParameters parameters)
        {
            var dataForPage = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var sameTypeForm = new Form3922AInputRecord(); 
                sameTypeForm.LoadFromBase(form);

                dataForPage.Add(sameTypeForm.ToFieldData());
                            
            }

            var filledforms = FillFormsData(dataForPage, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream inputPDFStream = _assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generate  = new Generate(inputPDFStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var fd in filledforms) generate.ApplyDataToPage(fd);
            // Generate saves to a path, so the PDF goes through a temporary file that is read
            // fully into memory and deleted before returning.
            string tempFn = Path.GetTempFileName();
            generate.Save(tempFn);
            var ms = new MemoryStream(File.ReadAllBytes(tempFn));
            // Rewound so the caller reads from the first byte.
            ms.Position = 0;
            File.Delete(tempFn);
            return ms;
        }

        /// <summary>
        /// Turns one field list per record into one field list per page. With one form per page
        /// both branches give each record its own page, and "VOID_#" becomes "VOID_#1". The suffix
        /// is set on a clone, not on the items of data.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var retListOfPages = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var pageData in data)
                {
                    var retPageData = new List<FieldData>();
                    // The same record is copied into every slot from 1 to numberOfFormsPerPage.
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
                // i is the slot number the next record takes on the current page.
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
                    // A full page is stored, and i is reset to 0 so the i++ below makes it 1 for
                    // the next page.
                    if (i >= numberOfFormsPerPage)
                    {
                        retListOfPages.Add(retPageData);
                        i = 0;
                        retPageData = new List<FieldData>();
                    }
                    i++;
                }
                // A partly filled last page is kept; an empty forms list yields no pages at all.
                if (retPageData.Count > 0)
                {
                    retListOfPages.Add(retPageData);
                }
            }
            return retListOfPages;
        }
        }
}
