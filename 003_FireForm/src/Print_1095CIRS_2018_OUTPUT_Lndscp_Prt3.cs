/*
 * Turns each IForm1095C into named PDF field values through Form1095CMapper, groups those values
 * into one list per page with FillFormsData, and writes each list onto a page of a PDF template
 * embedded in the assembly. Print and PrintToPDF share the same mapping and paging steps. Print
 * hands the saved files to PDFRender for printing, while PrintToPDF returns the finished PDF as an
 * in-memory stream. GetListOfResources reports which embedded resource names exist, which helps
 * check that RESOURCE_NAME matches one.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_1095CIRS_2018_OUTPUT_Lndscp_Prt3
    {
        /// <summary>
        /// Passed to GetManifestResourceStream, so it must equal a manifest resource name of this
        /// assembly exactly.
        /// </summary>
        public const string RESOURCE_NAME = "1095CIRS-2018-OUTPUT-Lndscp-Prt3.pdf";
        /// <summary>
        /// Number of form slots per page, used by FillFormsData. With 1, every form gets its own
        /// page and the suffix 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IForm1095C> forms, PrintParameters parameters)
        {
            var readyForms = new List<List<FieldData>>();

            foreach (IForm1095C f in forms)
            {
                var r = new Form1095CMapper();
                r.LoadFromBase(f);
                readyForms.Add(r.ToFieldData());
            }

            // The OneRecipientPerPage choice picks the branch in FillFormsData that repeats one
            // form across every slot of a page.
            var data = FillFormsData(readyForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var a = Assembly.GetExecutingAssembly();
            using (var res = a.GetManifestResourceStream(RESOURCE_NAME))
            {
                var pdfGenerate = new Generate(res, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (List<FieldData> f in data)
                {
                    pdfGenerate.ApplyDataToPage(f);
                }
                
                // The files from SaveToFiles are what the renderer prints, so saving must follow
                // every ApplyDataToPage call.
                var files = pdfGenerate.SaveToFiles();
                        
                var render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        public List<string> GetListOfResources()
        {
            var r = new List<string>();
            var items = GetType().Assembly.GetManifestResourceNames();
            foreach (var i in items)
            {
                r.Add(i);
                // Each name is also written to the console as it is collected.
                System.Console.WriteLine(i);
            }

            return r;
        }

        public Stream PrintToPDF(List<IForm1095C> forms, PrintParameters parameters)
        {
            var readyForms = new List<List<FieldData>>();

            foreach (IForm1095C f in forms)
            {
                var r = new Form1095CMapper();
                r.LoadFromBase(f);
                readyForms.Add(r.ToFieldData());
            }

            var data = FillFormsData(readyForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var a = Assembly.GetExecutingAssembly();
            using (var res = a.GetManifestResourceStream(RESOURCE_NAME))
            {
                var pdfGenerate = new Generate(res, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (List<FieldData> f in data)
                {
                    pdfGenerate.ApplyDataToPage(f);
                }
                // The document is saved to a temporary file, read back into memory and then
                // deleted, so the returned stream doesn't depend on the file.
                var tmpPfdFile = Path.GetTempFileName();
                pdfGenerate.Save(tmpPfdFile);
                var r = new MemoryStream(File.ReadAllBytes(tmpPfdFile));
                // Rewinds the stream so callers read from the start.
                r.Position = 0;
                File.Delete(tmpPfdFile);
                return r;

            }
        }

        /// <summary>
        /// Returns one list of fields per page. A field whose name contains "#" gets its slot
        /// number on the page appended, for example "X#" becomes "X#2" in the second slot.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var r = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (List<FieldData> d in data)
                {
                    var p = new List<FieldData>();

                    // Copies the same form's fields into every slot, with suffixes 1 to
                    // numberOfFormsPerPage.
                    for (int i = 1; i <= numberOfFormsPerPage; ++i)
                    {
                        foreach (FieldData f in d)
                        {
                            // Clones each field so that renaming never changes the mapper's
                            // original list.
                            var newF = f.Clone();
                            if (newF.Name.Contains("#"))
                            {
                                newF.Name = newF.Name + i;
                            }

                            p.Add(newF);
                        }
                    }

                    r.Add(p);
                }
            }
            else
            {
                var j = 1;
                var p = new List<FieldData>();
                foreach (List<FieldData> d in data)
                {
                    foreach (FieldData f in d)
                    {
                        var newF = f.Clone();
                        if (newF.Name.Contains("#"))
                        {
                            newF.Name = newF.Name + j;
                        }

                        p.Add(newF);
                    }

                    // A full page is closed and j restarts. With 2 per page and 3 forms, forms 1
                    // and 2 take slots 1 and 2, and form 3 starts a new page in slot 1.
                    if (j >= numberOfFormsPerPage)
                    {
                        r.Add(p);
                        j = 0;
                        p = new List<FieldData>();
                    }

                    ++j;
                }

                // Adds a last page that is only partly filled. It is skipped when the data is
                // empty or the last page was already added.
                if (p.Count > 0)
                {
                    r.Add(p);
                }
            }

            return r;
        }
    }
}
