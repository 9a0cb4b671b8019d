/*
 * Fills the embedded 2018 1094-C PDF template with one or more forms, then either sends the result
 * to the printer or returns it as an in-memory PDF. Each IForm1094C is loaded into a
 * Form1094C2018Data and turned into a list of fields. FillFormsData groups those lists into pages.
 * Generate applies each page to the template. Print and PrintToPDF repeat the same preparation and
 * differ only in the output step.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    [FormVariation(Year=2018, FormsPerPage=1)]
    public class Print_1094CT_2018_FrVwng
    {
        
        /// <summary>
        /// Manifest resource name of the template that both output methods open from the executing
        /// assembly.
        /// </summary>
        public const string RESOURCE_NAME = "1094CT-2018-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Renders through the temporary files that Generate writes, so nothing is returned to the
        /// caller.
        /// </summary>
        public void Print(List<IForm1094C> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var form1094C = new Form1094C2018Data();
                form1094C.LoadFromBase(form);
                data.Add(form1094C.ToFieldData());
            }

            // With FORMS_PER_PAGE at 1, both grouping modes produce one page per form, and every
            // numbered field gets suffix 1.
            var pagesData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            string resourceName = RESOURCE_NAME;

            using (var resource = assembly.GetManifestResourceStream(resourceName))
            {
                var generate = new Generate(resource, parameters.IsDraft,
                                                parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var page in pagesData)
                {
                    generate.ApplyDataToPage(page);
                }
                // SaveToFiles produces the file list that Render needs, so it must run after every
                // page has been applied.
                var listOfTempFiles = generate.SaveToFiles();

                // run the print request
                var render = new global::PDFRender.Render(listOfTempFiles, parameters.PrePrintedOffset,
                                                          parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Besides returning the names, writes each one to the console, which helps check that
        /// RESOURCE_NAME matches an embedded name.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> retval = new List<string>();
            var assembly = GetType().Assembly;
            var resources = assembly.GetManifestResourceNames();
            foreach (var resource in resources)
            {
                retval.Add(resource);
                System.Console.WriteLine(resource);
            }
            return retval;
        }

        /// <summary>
        /// Returns a stream that the caller owns and should dispose.
        /// </summary>
        public Stream PrintToPDF(List<IForm1094C> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var form1094C = new Form1094C2018Data();
                form1094C.LoadFromBase(form);
                data.Add(form1094C.ToFieldData());
            }

            var pagesData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            string resourceName = RESOURCE_NAME;

            using (var resource = assembly.GetManifestResourceStream(resourceName))
            {
                var generate = new Generate(resource, parameters.IsDraft,
                                                parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var page in pagesData)
                {
                    generate.ApplyDataToPage(page);
                }
                var listOfTempFiles = Path.GetTempFileName();
                generate.Save(listOfTempFiles);
                // Copies the bytes into memory so the temp file can be deleted before returning;
                // resetting Position lets the caller read from the start.
                Stream stream = new MemoryStream(File.ReadAllBytes(listOfTempFiles));
                stream.Position = 0;
                File.Delete(listOfTempFiles);
                return stream;
            }
        }

        /// <summary>
        /// Field names containing "#" get the slot number appended, which places a record in the
        /// matching template slot on its page.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var pages = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var record in data)
                {
                    var page = new List<FieldData>();
                    // Repeats the same record in every slot, for example "Name#" becomes "Name#1"
                    // and "Name#2" when there are two slots per page.
                    for (var i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var fieldData in record)
                        {
                            // Cloning keeps the suffix from changing the caller's FieldData, which
                            // the next slot or page reuses.
                            var tmpFieldData = fieldData.Clone();
                            if (tmpFieldData.Name.Contains("#"))
                            {
                                tmpFieldData.Name += i;
                            }
                            page.Add(tmpFieldData);
                        }

                    }
                    pages.Add(page);
                }
            }
            else
            {
                // Slot counter, running from 1 to numberOfFormsPerPage within the current page.
                var i = 1;
                var page = new List<FieldData>();
                foreach (var record in data)
                {
                    foreach (var fieldData in record)
                    {
                        var tmpFieldData = fieldData.Clone();
                        if (tmpFieldData.Name.Contains("#"))
                        {
                            // The unary plus leaves i unchanged, so this appends its digits just
                            // as the other branch does.
                            tmpFieldData.Name += +i;
                        }
                        page.Add(tmpFieldData);
                    }
                    // With 2 slots and 3 records, this closes the page after records 1 and 2;
                    // record 3 starts a new page at slot 1.
                    if (i >= numberOfFormsPerPage)
                    {
                        pages.Add(page);
                        // Set to 0 because the increment below brings it back to 1 for the next
                        // page.
                        i = 0;
                        page = new List<FieldData>();
                    }
                    i++;
                }
                // Adds the last partly filled page; with no records, nothing is added and the list
                // stays empty.
                if (page.Count > 0)
                {
                    pages.Add(page);
                }
            }

            return pages;
        }
    }
}
