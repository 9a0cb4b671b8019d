/*
 * Fills the 2018 three-to-a-page 1098-E template embedded in the assembly, then prints it or
 * returns it as a PDF stream. Each I1098EForm becomes a Form1098EOutputData2 field list, and
 * FillFormsData spreads those lists over pages with slot numbers 1 to 3. PDFGenerate.Generate
 * applies one list per page to the template. Print passes the saved files to PDFRender.Render with
 * the pre-printed offsets, while PrintToPDF reads the result back into memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using PDFRender;
using PDFGenerate;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 3)]
    public class Print_5186_L18EB_1098E_2018_OUTPUT
    {
        /// <summary>
        /// Looked up by exact manifest name; if it does not match, GetManifestResourceStream
        /// returns null.
        /// </summary>
        public const string RESOURCE_NAME = "5186_L18EB-1098E-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 3;

        public void Print(List<I1098EForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formFields = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var baseForm = new Form1098EOutputData2();
                baseForm.LoadFromBase(form);
                formFields.Add(baseForm.ToFieldData());
            }

            // With OneRecipientPerPage, each record fills all three slots of its own page. Without
            // it, records share pages, three to a page.
            var dataFields = FillFormsData(formFields, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var asm = Assembly.GetExecutingAssembly();
            using (Stream input = asm.GetManifestResourceStream(RESOURCE_NAME))
            using (PDFGenerate.Generate generate = new PDFGenerate.Generate(input, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
            {
                foreach (var data in dataFields)
                    generate.ApplyDataToPage(data);
                var files = generate.SaveToFiles();
                using (PDFRender.Render render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset))
                {
                    render.PrintPdf();
                }
            }
        }
        /// <summary>
        /// Collects every manifest resource name in the assembly and echoes each to the console,
        /// which is a quick way to check RESOURCE_NAME.
        /// </summary>
        public List<string> GetListOfResources()
        {
           List<string> sqlResource = new List<string>();
            string[] resources = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var res in resources)
            {
                sqlResource.Add(res);
                System.Console.WriteLine(res);
            }

            return sqlResource;

        }

        public System.IO.Stream PrintToPDF(List<I1098EForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formFields = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var baseForm = new Form1098EOutputData2();
                baseForm.LoadFromBase(form);
                formFields.Add(baseForm.ToFieldData());
            }

            var dataFields = FillFormsData(formFields, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var asm = Assembly.GetExecutingAssembly();
            using (Stream input = asm.GetManifestResourceStream(RESOURCE_NAME))
            using (PDFGenerate.Generate generate = new PDFGenerate.Generate(input, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
            {
                foreach (var data in dataFields)
                    generate.ApplyDataToPage(data);
                // Saves through a temporary file, which is read into memory and removed before
                // returning. The returned stream starts at position 0 and belongs to the caller.
                var files = System.IO.Path.GetTempFileName();
                generate.Save(files);
                MemoryStream stream = new MemoryStream(System.IO.File.ReadAllBytes(files));
                stream.Position = 0;
                System.IO.File.Delete(files);
                return stream;
            }
        }

        /// <summary>
        /// Turns per-record lists into per-page lists. Only names containing '#' get the slot
        /// number added, and the changes are made on the values returned by Clone.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var item in data)
                {
                    List<FieldData> itemValues = new List<FieldData>();

                    // Take one record and three slots: its "Student_loan_interest_#" is emitted as
                    // "Student_loan_interest_#1", "#2" and "#3", so the same values land in every
                    // slot of its page.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                        foreach (var field in item)
                        {
                            var f = field.Clone();
                            if (f.Name.Contains("#"))
                                f.Name = f.Name + i;
                            itemValues.Add(f);
                        }

                    result.Add(itemValues);
                }
            }
            else
            {
                int currentForm = 1;
                List<FieldData> itemValues = new List<FieldData>();

                foreach (var item in data)
                {
                    foreach (var field in item)
                    {
                        var f = field.Clone();
                        if (f.Name.Contains("#"))
                            f.Name = f.Name + currentForm;
                        itemValues.Add(f);
                    }

                    // Trace with three slots and seven records: records 1 to 3 get suffixes 1, 2
                    // and 3 and close page one. Records 4 to 6 close page two. Record 7 gets
                    // suffix 1 and stays in itemValues.
                    if (currentForm >= numberOfFormsPerPage)
                    {
                        result.Add(itemValues);
                        currentForm = 0;
                        itemValues = new List<FieldData>();
                    }

                    currentForm++;
                }

                // That leftover partial page, one form of three in the trace, is added so trailing
                // records are kept. With no records, nothing is added.
                if (itemValues.Count > 0)
                    result.Add(itemValues);
            }

            return result;
        }
    }
}
