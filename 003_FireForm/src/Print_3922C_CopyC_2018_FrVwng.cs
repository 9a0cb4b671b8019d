/*
 * Prints the 2018 form 3922 Copy C front page for a list of records, or returns the result as a
 * PDF stream. Each record is copied into a Form3922CFrontPage2018 and converted to a field list.
 * FillFormsData groups the lists into pages, and a PDFGenerate.Generate loaded from the embedded
 * template named by RESOURCE_NAME fills one page per group. Print saves the output to files and
 * prints them with PDFRender.Render. PrintToPDF saves to a temporary file and returns its contents
 * as an in-memory stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FireForm
{
    /// <summary>
    /// The attribute repeats the year and the per-page count that FORMS_PER_PAGE supplies to the
    /// code below.
    /// </summary>
    [FormVariation(
        Year = 2018,
        FormsPerPage = 1)]
    public class Print_3922C_CopyC_2018_FrVwng
    {
        /// <summary>
        /// GetManifestResourceStream returns null if no embedded resource carries exactly this
        /// name. GetListOfResources lists the available names.
        /// </summary>
        public const string RESOURCE_NAME = "3922C_CopyC-2018-FrVwng.pdf";
        /// <summary>
        /// At one form per page, every record lands on its own page in either FillFormsData branch,
        /// and each field suffix is 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;
        /// <summary>
        /// Prints the pages through PDFRender.Render, applying the pre-printed offsets from
        /// parameters. It returns nothing.
        /// </summary>
        public void Print(List<IForm3922TransferOfStock> forms, PrintParameters parameters)
        {
            var data = new List<List<PDFGenerate.FieldData>>();
            Form3922CFrontPage2018 frmData;
            foreach (var form in forms)
            {
                frmData = new Form3922CFrontPage2018();
                frmData.LoadFromBase(form);
                data.Add(frmData.ToFieldData());
            }
            // OneRecipientPerPage picks the branch that dedicates a page to each record.
            var formsData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var templateStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            // The draft setting and the pre-printed-form choice are passed to the generator, which
            // applies them to every page it fills.
            var generator = new PDFGenerate.Generate(templateStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var frm in formsData)
            {
                generator.ApplyDataToPage(frm);
            }
            var files = generator.SaveToFiles();
            var render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Returns all embedded resource names and writes each to the console, which helps check
        /// the exact value needed for RESOURCE_NAME.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var names = new List<string>();
            var resources = GetType().Assembly.GetManifestResourceNames();
            foreach (var r in resources)
            {
                names.Add(r);
                Console.WriteLine(r);
            }
            return names;
        }

        /// <summary>
        /// Repeats the steps of Print up to filling the pages, then returns the PDF as a stream
        /// rather than printing it.
        /// </summary>
        public System.IO.Stream PrintToPDF(List<IForm3922TransferOfStock> forms, PrintParameters parameters)
        {
            var data = new List<List<PDFGenerate.FieldData>>();
            Form3922CFrontPage2018 frmData;
            foreach (var form in forms)
            {
                frmData = new Form3922CFrontPage2018();
                frmData.LoadFromBase(form);
                data.Add(frmData.ToFieldData());
            }
            var formsData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var templateStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generator = new PDFGenerate.Generate(templateStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var frm in formsData)
            {
                generator.ApplyDataToPage(frm);
            }
            // Because the generator saves to a path, the output goes to a temporary file, is read
            // entirely into a MemoryStream and the file is deleted. The stream then stands on its
            // own.
            var file = System.IO.Path.GetTempFileName();
            generator.Save(file);
            var memoryStream = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(file));
            memoryStream.Position = 0;
            System.IO.File.Delete(file);
            return memoryStream;
        }

        /// <summary>
        /// Splits per-record field lists into pages and appends the slot number to each cloned
        /// field whose name contains "#". With sameRecipientPerPage, each record is repeated in
        /// every slot of its own page: with 2 slots, "VOID_#" becomes "VOID_#1" and "VOID_#2".
        /// Otherwise records fill slots in order: with 2 slots and 3 records, page one gets records
        /// 1 and 2 (suffixes 1, 2) and page two gets record 3 (suffix 1). No input records means no
        /// pages.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var filledPages = new List<List<PDFGenerate.FieldData>>();
            List<PDFGenerate.FieldData> current;
            int i;
            PDFGenerate.FieldData renamed;
            int s;
            List<PDFGenerate.FieldData> list;
            PDFGenerate.FieldData renamed_;
            if (sameRecipientPerPage)
            {
                foreach (var row in data)
                {
                    current = new List<PDFGenerate.FieldData>();
                    for (i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var orig in row)
                        {
                            renamed = orig.Clone();
                            if (renamed.Name.Contains("#"))
                            {
                                renamed.Name = renamed.Name + i;
                            }
                            current.Add(renamed);
                        }
                    }
                    filledPages.Add(current);
                }
            }
            else
            {
                // s tracks the slot for the next record. Resetting it to 0 when a page closes lets
                // the s++ below start the next page at slot 1.
                s = 1;
                list = new List<PDFGenerate.FieldData>();
                foreach (var row in data)
                {
                    foreach (var orig in row)
                    {
                        renamed_ = orig.Clone();
                        if (renamed_.Name.Contains("#"))
                        {
                            renamed_.Name = renamed_.Name + s;
                        }
                        list.Add(renamed_);
                    }
                    if (s >= numberOfFormsPerPage)
                    {
                        filledPages.Add(list);
                        s = 0;
                        list = new List<PDFGenerate.FieldData>();
                    }
                    s++;
                }
                // Keeps a final page that has fewer records than slots, so a partly filled page is
                // not dropped.
                if (list.Count > 0)
                {
                    filledPages.Add(list);
                }
            }
            return filledPages;
        }
    }
}
