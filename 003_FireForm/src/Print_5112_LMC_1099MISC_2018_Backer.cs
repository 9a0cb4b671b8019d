/*
 * Prints the back-side page for a list of 1099-MISC forms from an embedded PDF template, or
 * renders that page to a PDF stream. Print and PrintToPDF follow the same path. Each form is
 * loaded into a Misc1099BackerRecord and turned into field values. FillFormsData groups those
 * values into per-page lists with slot-numbered names, and a PDFGenerate.Generate built on the
 * template applies each list as one page. Print passes the generated output to PDFRender for
 * printing, while PrintToPDF returns the document in memory.
 */
namespace FireForm
{
    using iTextSharp.text.pdf;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;

    [FormVariation(Year=2018, FormsPerPage=0)]
    public class Print_5112_LMC_1099MISC_2018_Backer
    {
        /// <summary>
        /// Same text as the literal passed to GetManifestResourceStream below. That call returns
        /// null when no embedded resource has exactly this name.
        /// </summary>
        public const string RESOURCE_NAME = "5112_LMC-1099MISC-2018-Backer.pdf";
        /// <summary>
        /// With 0, the packing branch of FillFormsData closes a page after every form, because any
        /// slot counter is &gt;= 0.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;

        /// <summary>
        /// Runs the whole pipeline and sends the result to the printer, returning nothing. The
        /// draft flag and the pre-printed-form choice go to the generator, and the pre-printed
        /// offsets go to the renderer.
        /// </summary>
        public void Print(List<I_1099_MISC> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> list = new List<List<PDFGenerate.FieldData>>();
            foreach (I_1099_MISC form in forms)
            {
                Misc1099BackerRecord backer = new Misc1099BackerRecord();
                backer.LoadFromBase(form);
                list.Add(backer.ToFieldData());
            }
            // OneRecipientPerPage selects the FillFormsData branch that repeats each record across
            // a page's slots instead of packing different records together.
            List<List<PDFGenerate.FieldData>> printList = this.FillFormsData(list, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            Stream manifestResourceStream = executingAssembly.GetManifestResourceStream("5112_LMC-1099MISC-2018-Backer.pdf");
            PDFGenerate.Generate g = new PDFGenerate.Generate(manifestResourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<PDFGenerate.FieldData> list3 in printList)
            {
                g.ApplyDataToPage(list3);
            }
            PDFRender.Render render = new PDFRender.Render(g.SaveToFiles(), parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Returns every manifest resource name in this assembly and writes each one to the
        /// console, which shows the exact names the template lookup can match.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> list = new List<string>();
            foreach (string item in this.GetType().Assembly.GetManifestResourceNames())
            {
                list.Add(item);
                Console.WriteLine(item);
            }
            return list;
        }

        public Stream PrintToPDF(List<I_1099_MISC> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> list = new List<List<PDFGenerate.FieldData>>();
            foreach (I_1099_MISC form in forms)
            {
                Misc1099BackerRecord backer = new Misc1099BackerRecord();
                backer.LoadFromBase(form);
                list.Add(backer.ToFieldData());
            }
            List<List<PDFGenerate.FieldData>> printList = this.FillFormsData(list, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            Stream manifestResourceStream = executingAssembly.GetManifestResourceStream("5112_LMC-1099MISC-2018-Backer.pdf");
            PDFGenerate.Generate g = new PDFGenerate.Generate(manifestResourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<PDFGenerate.FieldData> list3 in printList)
            {
                g.ApplyDataToPage(list3);
            }
            // The generator saves to a path, so the output goes through a temp file. Its bytes are
            // copied into a MemoryStream, the position is reset to 0 so the caller reads from the
            // start, and the file is deleted. The caller owns the returned stream.
            string outFile = Path.GetTempFileName();
            g.Save(outFile);
            MemoryStream stream = new MemoryStream(File.ReadAllBytes(outFile));
            stream.Position = 0L;
            File.Delete(outFile);
            return stream;
        }

        /// <summary>
        /// Turns one field list per form into one field list per page. Any name containing '#' gets
        /// a slot number appended, so 'X#' becomes 'X#1'. Each field is cloned before renaming, so
        /// the input lists keep their original names.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<PDFGenerate.FieldData>> list = new List<List<PDFGenerate.FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (List<PDFGenerate.FieldData> list2 in data)
                {
                    List<PDFGenerate.FieldData> item = new List<PDFGenerate.FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (PDFGenerate.FieldData data2 in list2)
                        {
                            PDFGenerate.FieldData data3 = data2.Clone();
                            if (data3.Name.Contains("#"))
                            {
                                data3.Name = data3.Name + i;
                            }
                            item.Add(data3);
                        }
                    }
                    list.Add(item);
                }
            }
            else
            {
                // Tracing numberOfFormsPerPage 0, the value used here: the first form's fields get
                // suffix 1, and the check 1 >= 0 closes the page at once. The counter then goes to
                // 0 and on to 1. Every form therefore becomes its own page, with names ending
                // '#1'.
                int num2 = 1;
                List<PDFGenerate.FieldData> list4 = new List<PDFGenerate.FieldData>();
                foreach (List<PDFGenerate.FieldData> list5 in data)
                {
                    foreach (PDFGenerate.FieldData data4 in list5)
                    {
                        PDFGenerate.FieldData item = data4.Clone();
                        if (item.Name.Contains("#"))
                        {
                            item.Name = item.Name + num2;
                        }
                        list4.Add(item);
                    }
                    if (num2 >= numberOfFormsPerPage)
                    {
                        list.Add(list4);
                        num2 = 0;
                        list4 = new List<PDFGenerate.FieldData>();
                    }
                    num2++;
                }
                // Adds the last, partly filled page, so forms left over after the final full page
                // are still printed.
                if (list4.Count > 0)
                {
                    list.Add(list4);
                }
            }
            return list;
        }
    }
}
