/*
 * Turns a list of I1099GForm records into field data and groups it into pages with FillFormsData.
 * It then fills the embedded PDF template named by RESOURCE_NAME one page at a time through
 * Generate. Finally it either hands the saved files to Render for printing or returns the PDF as
 * an in-memory stream. Each record passes through _5158_LGC_1099G_2018_FrVwng, first LoadFromBase
 * and then ToFieldData, so the field names come from that class. Print and PrintToPDF run the same
 * steps up to the point where the filled pages are saved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// FormsPerPage is bound to the FORMS_PER_PAGE constant, so the attribute and the paging done
    /// in FillFormsData change together.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5158_LGC_1099G_2018_FrVwng
    {
        /// <summary>
        /// Looked up by exact manifest name with GetManifestResourceStream, which returns null when
        /// no embedded resource has this name.
        /// </summary>
        public const string RESOURCE_NAME = "5158_LGC-1099G-2018-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Prints directly: the filled pages are written out with SaveToFiles, and those files go
        /// to Render together with the pre-printed position and size offsets from parameters.
        /// </summary>
        public void Print(List<I1099GForm> forms, PrintParameters parameters)
        {
            var converted = new List<List<FieldData>>();
            foreach (var f in forms)
            {
                var nf = new _5158_LGC_1099G_2018_FrVwng(); nf.LoadFromBase(f);
                converted.Add(nf.ToFieldData());
            }
            // OneRecipientPerPage selects the branch of FillFormsData that repeats each recipient
            // in every slot of its own page.
            var data = FillFormsData(converted, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));
            Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
            Stream resourceStream = asm.GetManifestResourceStream(RESOURCE_NAME);
            // The third argument is true only for PrintTypeEnum.PrePrintedForm; IsDraft is passed
            // through as given.
            Generate generater = new Generate(resourceStream, parameters.IsDraft, (parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm));
            // One ApplyDataToPage call per page list, in the order FillFormsData built them.
            foreach (var d in data)
                generater.ApplyDataToPage(d);
            var files = generater.SaveToFiles();
            Render render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Returns every manifest resource name in the assembly that holds this type and echoes
        /// each one to the console; the template loads only if RESOURCE_NAME equals one of these
        /// names exactly.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var ret = new List<string>();
            var asm = GetType().Assembly;
            foreach (var v in asm.GetManifestResourceNames())
            {
                ret.Add(v);
                System.Console.WriteLine(v);
            }
            return ret;
        }

        /// <summary>
        /// Runs the same filling steps as Print, but Generate saves to a temporary file. The bytes
        /// are read into a MemoryStream and the file is deleted before the stream is returned.
        /// </summary>
        public System.IO.Stream PrintToPDF(List<I1099GForm> forms, PrintParameters parameters)
        {
            var converted = new List<List<FieldData>>();
            foreach (var f in forms)
            {
                var nf = new _5158_LGC_1099G_2018_FrVwng(); nf.LoadFromBase(f);
                converted.Add(nf.ToFieldData());
            }
            var data = FillFormsData(converted, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));
            Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
            Stream resourceStream = asm.GetManifestResourceStream(RESOURCE_NAME);
            Generate generater = new Generate(resourceStream, parameters.IsDraft, (parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm));
            foreach (var d in data)
                generater.ApplyDataToPage(d);
            string tempFilename = Path.GetTempFileName();
            generater.Save(tempFilename);
            var memory = new MemoryStream(File.ReadAllBytes(tempFilename));
            // Position 0 lets the caller read from the start; the temporary file is removed once
            // its bytes are in memory.
            memory.Position = 0;  File.Delete(tempFilename);
            return memory;
        }

        /// <summary>
        /// Groups per-recipient field lists into per-page lists and appends the slot number to
        /// every field name that contains '#'. With numberOfFormsPerPage at 1, both branches give
        /// one page per recipient, and a name such as 'X_#' becomes 'X_#1'.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var ret = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var recipient in data)
                {
                    List<FieldData> page = new List<FieldData>();
                    for (int formIdx = 1; formIdx <= numberOfFormsPerPage; ++formIdx)
                    {
                        foreach (var it in recipient)
                        {
                            // Only the clone returned here is renamed and added to the page.
                            FieldData d = it.Clone();
                            if (d.Name.Contains("#"))
                                d.Name = string.Concat(d.Name, formIdx);
                            page.Add(d);
                        }
                    }
                    ret.Add(page);
                }
            }
            else
            {
                // formIdx is the slot that the next recipient fills on the current page, starting
                // at 1.
                int formIdx = 1;
                List<FieldData> page = new List<FieldData>();
                foreach (var recipient in data)
                {
                    foreach (var it in recipient)
                    {
                        FieldData d = it.Clone();
                        if (d.Name.Contains("#"))
                            d.Name = string.Concat(d.Name, formIdx);
                        page.Add(d);
                    }
                    if (formIdx >= numberOfFormsPerPage)
                    {
                        ret.Add(page);
                        formIdx = 0;
                        page = new List<FieldData>();
                    }
                    ++formIdx;
                }
                // Keeps a last, partly filled page. With one form per page, each recipient closes
                // its own page, so page is empty here; an empty data list yields no pages.
                if (page.Count > 0)
                    ret.Add(page);
            }
            return ret;
        }
    }
}
