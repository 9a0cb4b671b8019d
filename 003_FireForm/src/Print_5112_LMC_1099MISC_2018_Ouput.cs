/*
 * Prints the front output copy of 1099-MISC forms, two per page, from an embedded PDF template, or
 * returns the rendered PDF as a stream. Each form is loaded into a Misc1099OutputRecord and
 * converted to named field values. FillFormsData then groups them into per-page lists, appending
 * the slot number to each name ending in '#'. A PDFGenerate.Generate built on the template applies
 * one list per page. Print then hands the result to PDFRender for printing, whereas PrintToPDF
 * saves it and returns the bytes in memory.
 */
namespace FireForm
{
    using iTextSharp.text.pdf;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;

    [FormVariation(Year=2018, FormsPerPage=2)]
    public class Print_5112_LMC_1099MISC_2018_Ouput
    {
        /// <summary>
        /// Same text as the literal passed to GetManifestResourceStream below; that call returns
        /// null when no embedded resource has exactly this name.
        /// </summary>
        public const string RESOURCE_NAME = "5112_LMC_1099MISC_2018_Ouput.pdf";
        /// <summary>
        /// Number of slots per page. FillFormsData suffixes field names with 1 or 2 to say which
        /// copy on the page a value belongs to.
        /// </summary>
        public const int FORMS_PER_PAGE = 2;

        public void Print(List<I_1099_MISC> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> list = new List<List<PDFGenerate.FieldData>>();
            foreach (I_1099_MISC form in forms)
            {
                Misc1099OutputRecord ouput = new Misc1099OutputRecord();
                ouput.LoadFromBase(form);
                list.Add(ouput.ToFieldData());
            }
            // OneRecipientPerPage fills both slots of a page with the same record; otherwise
            // consecutive records share a page.
            List<List<PDFGenerate.FieldData>> printList = this.FillFormsData(list, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            Stream manifestResourceStream = executingAssembly.GetManifestResourceStream("5112_LMC_1099MISC_2018_Ouput.pdf");
            PDFGenerate.Generate g = new PDFGenerate.Generate(manifestResourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<PDFGenerate.FieldData> list3 in printList)
            {
                g.ApplyDataToPage(list3);
            }
            PDFRender.Render render = new PDFRender.Render(g.SaveToFiles(), parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Lists every manifest resource name in this assembly and writes each to the console, so
        /// the template literal can be checked against the embedded names.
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
                Misc1099OutputRecord ouput = new Misc1099OutputRecord();
                ouput.LoadFromBase(form);
                list.Add(ouput.ToFieldData());
            }
            List<List<PDFGenerate.FieldData>> printList = this.FillFormsData(list, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            Stream manifestResourceStream = executingAssembly.GetManifestResourceStream("5112_LMC_1099MISC_2018_Ouput.pdf");
            PDFGenerate.Generate g = new PDFGenerate.Generate(manifestResourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<PDFGenerate.FieldData> list3 in printList)
            {
                g.ApplyDataToPage(list3);
            }
            // The generator writes to a file path, so the PDF goes through a temp file. The file
            // is read into a MemoryStream, rewound to 0 for the caller and then deleted. The
            // returned stream belongs to the caller.
            string outFile = Path.GetTempFileName();
            g.Save(outFile);
            MemoryStream stream = new MemoryStream(File.ReadAllBytes(outFile));
            stream.Position = 0L;
            File.Delete(outFile);
            return stream;
        }

        /// <summary>
        /// Groups per-form field lists into per-page lists, cloning each field before renaming so
        /// the input lists are left untouched. Any name containing '#' gets the slot number
        /// appended, for example 'Rents_#' becomes 'Rents_#2'.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<PDFGenerate.FieldData>> list = new List<List<PDFGenerate.FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (List<PDFGenerate.FieldData> list2 in data)
                {
                    List<PDFGenerate.FieldData> item = new List<PDFGenerate.FieldData>();
                    // With 2 slots, each record is copied twice into one page list, first with
                    // suffix 1 and then with suffix 2, so every record gets its own page.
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
                // Tracing three forms with 2 slots: form 1 gets suffix 1, and the counter moves to
                // 2. Form 2 gets suffix 2, the page closes, and the counter resets to 0 and then
                // becomes 1. Form 3 gets suffix 1 and is still pending when the loop ends.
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
                // Emits the final half-filled page. In the three-form example it holds only form
                // 3, in slot 1.
                if (list4.Count > 0)
                {
                    list.Add(list4);
                }
            }
            return list;
        }
    }
}
