/*
 * Prints the 2018 form 3922 Copy C backer page for a list of records, or returns it as a PDF
 * stream. Both public paths share one pipeline: each record is copied into a Form3922CBackPage2018
 * and turned into a field list. The lists are grouped into pages by FillFormsData and applied page
 * by page to a PDFGenerate.Generate built from the embedded template named by RESOURCE_NAME. Print
 * then saves to files and hands them to PDFRender.Render. PrintToPDF instead saves to a temporary
 * file and returns its bytes in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FireForm
{
    /// <summary>
    /// The attribute carries the same year and per-page count that the code below uses through
    /// FORMS_PER_PAGE.
    /// </summary>
    [FormVariation(
        Year = 2018,
        FormsPerPage = 1)]
    public class Print_3922C_CopyC_2018_Backer_FrVwing
    {
        /// <summary>
        /// Looked up with GetManifestResourceStream, which returns null when no embedded resource
        /// has exactly this name. GetListOfResources shows the names the assembly actually holds.
        /// </summary>
        public const string RESOURCE_NAME = "3922C_CopyC-2018-Backer-FrVwing.pdf";
        /// <summary>
        /// With one form per page, both FillFormsData branches put one record on each page, and
        /// every field suffix is 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;
        /// <summary>
        /// Sends the filled pages to the printer through PDFRender.Render, using the pre-printed
        /// position and size offsets from parameters. Nothing is returned.
        /// </summary>
        public void Print(List<IForm3922TransferOfStock> forms, PrintParameters parameters)
        {
            var data = new List<List<PDFGenerate.FieldData>>();
            Form3922CBackPage2018 frmData;
            foreach (var form in forms)
            {
                frmData = new Form3922CBackPage2018();
                frmData.LoadFromBase(form);
                data.Add(frmData.ToFieldData());
            }
            // OneRecipientPerPage selects the FillFormsData branch that gives each record its own
            // page.
            var formsData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var templateStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            // The generator receives the draft setting and whether the output targets a
            // pre-printed form, and uses them for every page it fills.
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
        /// Lists every embedded resource name, writing each one to the console as well as returning
        /// it. This helps match RESOURCE_NAME to an exact name.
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
        /// Follows the same steps as Print up to filling the pages, but returns the finished PDF as
        /// a stream instead of printing it.
        /// </summary>
        public System.IO.Stream PrintToPDF(List<IForm3922TransferOfStock> forms, PrintParameters parameters)
        {
            var data = new List<List<PDFGenerate.FieldData>>();
            Form3922CBackPage2018 frmData;
            foreach (var form in forms)
            {
                frmData = new Form3922CBackPage2018();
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
            // The generator saves to a path, so a temporary file is written, read fully into a
            // MemoryStream and then deleted. The returned stream no longer depends on that file.
            var file = System.IO.Path.GetTempFileName();
            generator.Save(file);
            var memoryStream = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(file));
            memoryStream.Position = 0;
            System.IO.File.Delete(file);
            return memoryStream;
        }

        /// <summary>
        /// Groups per-record field lists into pages and numbers fields by slot: each cloned field
        /// whose name contains "#" gets the slot number appended. With sameRecipientPerPage, one
        /// record fills every slot of its own page, so with 2 slots "VOID_#" yields "VOID_#1" and
        /// "VOID_#2" from the same record. Otherwise records are packed in order: with 2 slots and
        /// 3 records, page one holds records 1 and 2 (suffixes 1, 2) and page two holds record 3
        /// (suffix 1). Empty input gives no pages.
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
                // s is the slot for the next record. When a page closes, s is set to 0 so that the
                // s++ below makes the next record slot 1.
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
                // Adds the last page when fewer records remain than there are slots, so a partly
                // filled page is kept.
                if (list.Count > 0)
                {
                    filledPages.Add(list);
                }
            }
            return filledPages;
        }
    }
}
