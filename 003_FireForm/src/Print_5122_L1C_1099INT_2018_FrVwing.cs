/*
 * Fills a 1099-INT PDF template that is embedded in the assembly with recipient data, then either
 * prints the result or returns it as a stream. Each input form is copied into a Form1099IntData
 * and turned into a list of named field values. FillFormsData then groups those lists into one
 * list per page and appends the slot number to every field name that contains "#". Print and
 * PrintToPDF share this path and differ only in how they output the generated pages.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Linq;


namespace FireForm
{
    [FormVariation(Year=2018,FormsPerPage=1)]
    public class Print_5122_L1C_1099INT_2018_FrVwing
    {
        public const string RESOURCE_NAME = "5122_L1C-1099INT-2018-FrVwing.pdf";
        /// <summary>
        /// Passed to FillFormsData as the number of slots per page, so with 1 every "#" name gets
        /// suffix 1: "VOID_#" becomes "VOID_#1".
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        public void Print( List<I1099IntForm> forms, PrintParameters parameters)
        {

            var fieldForms = new List<List<PDFGenerate.FieldData>>();
            foreach (var item in forms)
            {
                var obj = new Form1099IntData();
                obj.LoadFromBase(item);
                fieldForms.Add(obj.ToFieldData());
            }


            // The FormKind flag selects how FillFormsData groups records: one page per recipient,
            // or records packed into consecutive slots.
            var forms2 = FillFormsData(fieldForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            var stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var fieldDataGenerate = new PDFGenerate.Generate(stream,parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            
            foreach (var fieldData in forms2)
                fieldDataGenerate.ApplyDataToPage(fieldData);



            // Print saves the pages to files and sends them to the renderer, with the pre-printed
            // offsets applied there.
            var pages = fieldDataGenerate.SaveToFiles();
            var renderPdf = new PDFRender.Render(pages, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            renderPdf.PrintPdf();            
        }




        /// <summary>
        /// Returns every manifest resource name in the assembly and also writes each one to the
        /// console, for example to compare against RESOURCE_NAME.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> resources = new List<string>();
            var names = GetType().Assembly.GetManifestResourceNames();
            foreach (var item in names)
            {
                resources.Add(item);
                Console.WriteLine(item);
            }
            return resources;
        }

        /// <summary>
        /// ExportToPdf
        /// </summary>
        public Stream PrintToPDF(List<I1099IntForm> forms, PrintParameters parameters)
        {

            var fieldForms = new List<List<PDFGenerate.FieldData>>();
            foreach (var item in forms)
            {
                var obj = new Form1099IntData();
                obj.LoadFromBase(item);
                fieldForms.Add(obj.ToFieldData());
            }

            var forms2 = FillFormsData(fieldForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            var stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var fieldDataGenerate = new PDFGenerate.Generate(stream,parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            
            foreach (var fieldData in forms2)
                fieldDataGenerate.ApplyDataToPage(fieldData);

            // The generator writes to a file path, so output goes through a temp file. Its bytes
            // are read into memory before the file is deleted, so the returned stream does not
            // depend on the file.
            string resultFile = Path.GetTempFileName();
            fieldDataGenerate.Save(resultFile);
            

            var ms = new MemoryStream(File.ReadAllBytes(resultFile));
            ms.Position = 0;
            File.Delete(resultFile);
            return ms;
        }





        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<PDFGenerate.FieldData>>();

            // Each record gets its own page, and its fields are repeated for slots 1 to n. With
            // n=2, "VOID_#1" and "VOID_#2" both come from the same record.
            if (sameRecipientPerPage)
            {
                foreach (var item in data)
                {
                    var subresult = new List<PDFGenerate.FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var fld in item)
                        {
                            var nfld = fld.Clone();
                            if (nfld.Name.Contains("#"))
                                nfld.Name = nfld.Name + i.ToString();
                            subresult.Add(nfld);
                        }
                    }
                    result.Add(subresult);
                }
                return result;
            }

            {


                // Here i is the slot number on the current page. With 3 records and 2 per page,
                // record 1 fills #1 and record 2 fills #2, and that page is closed. Record 3 then
                // starts a new page as #1.
                int i = 1;
                var subresult = new List<PDFGenerate.FieldData>();
                foreach (var item in data)
                {
                    foreach (var fld in item)
                    {
                        var nfld = fld.Clone();
                        if (nfld.Name.Contains("#"))
                            nfld.Name = nfld.Name + i.ToString();
                        subresult.Add(nfld);
                    }
                    if(i>=numberOfFormsPerPage)
                    {
                        result.Add(subresult);
                        // Set to 0 because the i++ below brings it back to 1 for the next page.
                        i = 0;
                        subresult = new List<PDFGenerate.FieldData>();
                    }
                    i++;
                }
                // Adds a last, partly filled page. Empty input yields no pages.
                if(subresult.Count > 0)
                    result.Add(subresult);
                return result;
            }
        }

    }

}
