/*
 * Turns a list of IForm1094C records into per-page field data and fills an embedded PDF template
 * with it. The output is either sent to a printer renderer or returned as an in-memory stream.
 * Print and PrintToPDF share the same first steps. Each record is loaded into a Form1094CPart1 and
 * flattened to FieldData. FillFormsData then groups the results into pages using FORMS_PER_PAGE,
 * and the template is read from the executing assembly's manifest resources under RESOURCE_NAME.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PDFGenerate;
using PDFRender;
using System.Reflection;
using System.IO;

namespace FireForm
{
    /// <summary>
    /// The attribute's FormsPerPage repeats FORMS_PER_PAGE, but only the constant is passed to
    /// FillFormsData, so the two should hold the same value.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_1094CT_2018_OUTPUT_Prt1_2
    {
        /// <summary>
        /// Must equal the manifest resource name exactly; if it does not, GetManifestResourceStream
        /// returns null and that null is handed to Generate.
        /// </summary>
        public const string RESOURCE_NAME = "1094CT-2018-OUTPUT-Prt1-2.pdf";
        public const int FORMS_PER_PAGE = 1;

        public Print_1094CT_2018_OUTPUT_Prt1_2() { }

        public void Print(List<IForm1094C> forms, PrintParameters parameters)
        {
            // convert forms to fielddata list
            var fdList = new List<List<FieldData>>();
            foreach (var f in forms)
            {
                var form = new Form1094CPart1();
                form.LoadFromBase(f);
                fdList.Add(form.ToFieldData());
            }

            // assign employee/page to fielddata
            var dataList = FillFormsData(fdList, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));

            Assembly a = System.Reflection.Assembly.GetExecutingAssembly();
            Stream ms = a.GetManifestResourceStream(RESOURCE_NAME);

            var generator = new Generate(ms, parameters.IsDraft, (parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm));
            foreach (var fd in dataList)
            {
                generator.ApplyDataToPage(fd);
            }
            // The saved file paths go to Render together with the pre-printed offsets, and
            // PrintPdf prints from those files.
            List<string> files = generator.SaveToFiles();

            var pr = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            pr.PrintPdf();
        }

        /// <summary>
        /// Lists every embedded resource name, echoing each to the console, which helps check the
        /// exact name RESOURCE_NAME must match.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var result = new List<string>();
            var assembly = this.GetType().Assembly;
            var resources = assembly.GetManifestResourceNames();
            foreach (string r in resources)
            {
                result.Add(r);
                Console.WriteLine(r);
            }
            return result;
        }

        public Stream PrintToPDF(List<IForm1094C> forms, PrintParameters parameters)
        {
            // convert forms to fielddata list
            var fdList = new List<List<FieldData>>();
            foreach (var f in forms)
            {
                var form = new Form1094CPart1();
                form.LoadFromBase(f);
                fdList.Add(form.ToFieldData());
            }

            // assign employee/page to fielddata
            var dataList = FillFormsData(fdList, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));

            Assembly a = System.Reflection.Assembly.GetExecutingAssembly();
            Stream ms = a.GetManifestResourceStream(RESOURCE_NAME);

            var generator = new Generate(ms, parameters.IsDraft, (parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm));
            foreach (var fd in dataList)
            {
                generator.ApplyDataToPage(fd);
            }
            // The filled document is saved to a temporary path, then read back whole so the file
            // can be deleted before returning.
            var tempfilename = Path.GetTempFileName();
            generator.Save(tempfilename);

            var destFile = new MemoryStream(File.ReadAllBytes(tempfilename));
            // Rewinds the stream so the caller reads from the first byte; the caller owns and
            // disposes the returned stream.
            destFile.Position = 0;
            File.Delete(tempfilename);
            return destFile;
        }

        /// <summary>
        /// Groups each record's fields into pages and numbers the form slots. Any field name
        /// containing "#" gets its slot number appended, e.g. "Name#" on slot 2 becomes "Name#2".
        /// With sameRecipientPerPage, each record fills a page of its own, repeated in every slot.
        /// Otherwise records are packed in order: with 3 records and 2 per page, the pages are [r1
        /// as #1, r2 as #2] and [r3 as #1].
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var dataList = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                // one page per recipient
                foreach (var fd in data)
                {
                    // replicate to fill all form on the page
                    var newList = new List<FieldData>();
                    for (int j = 1; j <= numberOfFormsPerPage; j++)
                    {
                        foreach (var d in fd)
                        {
                            // The clone is renamed rather than d, because fd is read again for
                            // every j; renaming d itself would stack suffixes such as "#12".
                            var nd = d.Clone();
                            if (nd.Name.Contains("#"))
                                nd.Name = nd.Name + j;
                            newList.Add(nd);
                        }
                    }
                    dataList.Add(newList);
                }
            }
            else
            {
                // multiple recipients per page
                // data is exact number of pages
                // each item of data contains different forms to fill multiple times per page
                int page = 1;
                var lastList = new List<FieldData>();
                foreach (var fd in data)
                {
                    // modify field #
                    foreach (var d in fd)
                    {
                        var nd = d.Clone();
                        if (nd.Name.Contains("#"))
                            nd.Name = nd.Name + page;
                        lastList.Add(nd);
                    }
                    if (page >= numberOfFormsPerPage)
                    {
                        dataList.Add(lastList);
                        // Set to 0 so that the page++ below restarts the slot count at 1 for the
                        // next page.
                        page = 0;
                        lastList = new List<FieldData>();    // fresh new one for next page
                    }
                    page++;
                }
                // A final page holding fewer records than numberOfFormsPerPage is still emitted.
                if (lastList.Count > 0)
                {
                    // not end on a page boundary...
                    dataList.Add(lastList);
                }
            }
            return dataList;
        }
    }
}
