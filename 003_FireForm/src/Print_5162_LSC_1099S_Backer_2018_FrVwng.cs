/*
 * Fills a PDF template that holds one real-estate-sale form per page, then either prints the
 * result or returns it as an in-memory PDF. Each IForm1099RealEstateSale passes through
 * _5162_LSC_1099S_Backer_2018_FrVwng, which copies its values and produces named field data.
 * FillFormsData turns that data into pages, and Generate applies each page to the embedded
 * template. Print ends by handing the saved files to Render. PrintToPDF ends by reading one saved
 * file into a memory stream.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// The attribute gives one form per page, the same value FORMS_PER_PAGE passes to
    /// FillFormsData.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5162_LSC_1099S_Backer_2018_FrVwng
    {
        /// <summary>
        /// Must equal an embedded resource name as listed by GetListOfResources, or the template
        /// cannot be opened.
        /// </summary>
        public const string RESOURCE_NAME = "5162_LSC-1099S-Backer-2018-FrVwng.pdf";
        /// <summary>
        /// With one slot, both modes of FillFormsData give the same pages: one page per form, with
        /// every '#' name suffixed with 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Each form is loaded with LoadFromBase before ToFieldData, since a fresh instance holds
        /// only nulls.
        /// </summary>
        public void Print(List<IForm1099RealEstateSale> forms, PrintParameters parameters)
        {
            var dataFields = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var t = new _5162_LSC_1099S_Backer_2018_FrVwng();
                t.LoadFromBase(form);
                dataFields.Add(t.ToFieldData());
            }

            // The FormKind test picks the mode of FillFormsData, although with one slot per page
            // the output is the same either way.
            var data = FillFormsData(dataFields, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var _assembly = Assembly.GetExecutingAssembly();
            using (Stream myStream = _assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The final flag is true only for the PrePrintedForm print type, and Render below
                // takes its offsets from the same parameters.
                var generator = new Generate(myStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var page in data)
                {
                    generator.ApplyDataToPage(page);
                }
                // The files from SaveToFiles go straight to Render, which prints them.
                var files = generator.SaveToFiles();

                var render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Lists each manifest resource name in this assembly and also writes it to the console.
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
                var t = new _5162_LSC_1099S_Backer_2018_FrVwng();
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
                // The PDF goes through a temporary file that is deleted after its bytes are read.
                // The stream returned starts at its beginning and belongs to the caller to
                // dispose.
                string tempFile = System.IO.Path.GetTempFileName();
                generator.Save(tempFile);
                var ms = new MemoryStream(System.IO.File.ReadAllBytes(tempFile));
                ms.Position = 0;
                System.IO.File.Delete(tempFile);
                return ms;
            }
        }

        /// <summary>
        /// Groups per-form field lists into pages and appends the slot number to names containing
        /// '#'. Here every slot number is 1, so "VOID_#" always becomes "VOID_#1".
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var retVal = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var page in data)
                {
                    var pageData = new List<FieldData>();
                    // In repeat mode this loop runs once per form when numberOfFormsPerPage is 1.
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
                    // In packing mode count reaches 1 after every form, so each form closes its
                    // own page at once. The check after the loop then finds nothing left to add.
                    if (count >= numberOfFormsPerPage)
                    {
                        retVal.Add(pageData);
                        count = 0;
                        pageData = new List<FieldData>();
                    }
                    count++;
                }
                if (pageData.Count > 0)
                {
                    retVal.Add(pageData);
                }
            }

            return retVal;
        }
    }
}
