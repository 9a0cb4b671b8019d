/*
 * Fills a PDF template that holds three real-estate-sale forms per page, then either prints the
 * result or returns it as an in-memory PDF. Print and PrintToPDF run the same first steps. Each
 * IForm1099RealEstateSale is loaded into a _5162_LSC_1099S_2018_OUTPUT and turned into field data.
 * FillFormsData groups that data into pages, and each page is applied through Generate to the
 * embedded template. The two methods differ only at the end: Print hands the saved files to
 * Render, while PrintToPDF reads one saved file back into memory.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// The attribute gives three forms per page, the same value that FORMS_PER_PAGE passes to
    /// FillFormsData below.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 3)]
    public class Print_5162_LSC_1099S_2018_OUTPUT
    {
        /// <summary>
        /// Must match a manifest resource name exactly as GetListOfResources reports it, or the
        /// template stream cannot be found.
        /// </summary>
        public const string RESOURCE_NAME = "5162_LSC-1099S-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 3;

        /// <summary>
        /// LoadFromBase must run before ToFieldData, because ToFieldData reads only the values that
        /// LoadFromBase copied in.
        /// </summary>
        public void Print(List<IForm1099RealEstateSale> forms, PrintParameters parameters)
        {
            var dataFields = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var t = new _5162_LSC_1099S_2018_OUTPUT();
                t.LoadFromBase(form);
                dataFields.Add(t.ToFieldData());
            }

            // Choosing OneRecipientPerPage repeats each form across every slot of its own page;
            // any other FormKind packs different forms into the slots of a page.
            var data = FillFormsData(dataFields, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var _assembly = Assembly.GetExecutingAssembly();
            using (Stream myStream = _assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The last argument is true only for the PrePrintedForm print type; the offsets
                // given to Render below come from the same parameters.
                var generator = new Generate(myStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var page in data)
                {
                    generator.ApplyDataToPage(page);
                }
                var files = generator.SaveToFiles();

                var render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Collects every embedded resource name in this assembly and writes each one to the
        /// console as it goes.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var retList = new List<string>();
            var names = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var name in names)
            {
                retList.Add(name);
                System.Console.WriteLine(name);
            }

            return retList;
        }

        public Stream PrintToPDF(List<IForm1099RealEstateSale> forms, PrintParameters parameters)
        {
            var dataFields = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var t = new _5162_LSC_1099S_2018_OUTPUT();
                t.LoadFromBase(form);
                dataFields.Add(t.ToFieldData());
            }

            var data = FillFormsData(dataFields, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var _assembly = Assembly.GetExecutingAssembly();
            using (Stream myStream = _assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generator = new Generate(myStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var page in data)
                {
                    generator.ApplyDataToPage(page);
                }
                // The document is written to a temporary file, read back into memory, and the file
                // is deleted. The caller gets a stream that starts at its beginning, no longer
                // depends on disk, and is the caller's to dispose.
                string tempFile = System.IO.Path.GetTempFileName();
                generator.Save(tempFile);
                var ms = new MemoryStream(System.IO.File.ReadAllBytes(tempFile));
                ms.Position = 0;
                System.IO.File.Delete(tempFile);
                return ms;
            }
        }

        /// <summary>
        /// Turns per-form field lists into per-page lists and appends the form's slot number to
        /// every name that holds '#'. For example, "VOID_#" becomes "VOID_#2" in the second slot.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var retVal = new List<List<FieldData>>();

            // Repeat mode: each form fills a page on its own, copied into slots 1 to
            // numberOfFormsPerPage. With three slots, two forms give two pages of three copies
            // each.
            if (sameRecipientPerPage)
            {
                foreach (var page in data)
                {
                    var pageData = new List<FieldData>();
                    for (int count = 1; count <= numberOfFormsPerPage; count++)
                    {
                        foreach (var f in page)
                        {
                            var nf = f.Clone();
                            if (nf.Name.Contains("#"))
                            {
                                nf.Name += count;
                            }
                            pageData.Add(nf);
                        }
                    }
                    retVal.Add(pageData);
                }
            }
            else
            {
                // Packing mode: count is the slot of the current form. With three slots and four
                // forms, forms one to three get suffixes 1, 2 and 3 and fill page one. count then
                // resets to 0 and the increment makes it 1, so form four starts page two in slot
                // 1.
                var count = 1;
                var pageData = new List<FieldData>();        
                foreach (var page in data)
                {
                    foreach (var f in page)
                    {
                        var nf = f.Clone();
                        if (nf.Name.Contains("#"))
                        {
                            nf.Name += count;
                        }
                        pageData.Add(nf);
                    }
                    if (count >= numberOfFormsPerPage)
                    {
                        retVal.Add(pageData);
                        count = 0;
                        pageData = new List<FieldData>();
                    }
                    count++;
                }
                // A partly filled last page is still added; an empty input list gives no pages at
                // all.
                if (pageData.Count > 0)
                {
                    retVal.Add(pageData);
                }
            }

            return retVal;
        }
    }
}
