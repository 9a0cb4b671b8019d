/*
 * Prints or exports 1098-E records on the 2018 single-form template embedded in the assembly.
 * Print and PrintToPDF both turn each I1098EForm into a field list through Form1098EAlternateData,
 * group the lists into pages with FillFormsData, and apply each page to the template through
 * PDFGenerate.Generate. Print then hands the saved files to PDFRender.Render for printing, while
 * PrintToPDF returns the generated PDF as an in-memory stream.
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
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5186_L18EB_1098E_2018_FrVwng
    {
        /// <summary>
        /// Must match the manifest resource name exactly, or GetManifestResourceStream returns null
        /// and Generate gets no template. GetListOfResources shows the embedded names.
        /// </summary>
        public const string RESOURCE_NAME = "5186_L18EB-1098E-2018-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<I1098EForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formFields = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var baseForm = new Form1098EAlternateData();
                baseForm.LoadFromBase(form);
                formFields.Add(baseForm.ToFieldData());
            }

            // OneRecipientPerPage picks the FillFormsData mode that gives each record its own
            // page. With one form per page, both modes give one page per record, and every '#'
            // field gets the suffix 1.
            var dataFields = FillFormsData(formFields, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var asm = Assembly.GetExecutingAssembly();
            // Generate receives the template stream, the draft flag and whether the output targets
            // pre-printed stock. The two using blocks dispose the stream and the generator once
            // the pages are applied and rendered.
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
        /// Returns every manifest resource name in the assembly and writes each one to the console,
        /// which helps check RESOURCE_NAME against the names actually embedded.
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
                var baseForm = new Form1098EAlternateData();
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
                // The PDF goes to a temporary file first, is read fully into a MemoryStream, and
                // the file is deleted before returning. The caller owns a stream that starts at
                // position 0.
                var files = System.IO.Path.GetTempFileName();
                generate.Save(files);
                MemoryStream stream = new MemoryStream(System.IO.File.ReadAllBytes(files));
                stream.Position = 0;
                System.IO.File.Delete(files);
                return stream;
            }
        }

        /// <summary>
        /// Splits per-record field lists into per-page lists and numbers the '#' fields by slot.
        /// Names without '#' are copied without a suffix, and the renaming is done on the value
        /// from Clone, not on the input field. An empty data list yields no pages.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var item in data)
                {
                    List<FieldData> itemValues = new List<FieldData>();

                    // In same-recipient mode the record's fields are written once per slot. With
                    // three slots, "VOID_#" would appear as "VOID_#1", "VOID_#2" and "VOID_#3" on
                    // one page.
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
                // currentForm is the 1-based slot for the next record. When it reaches
                // numberOfFormsPerPage, the page is closed and the counter is set to 0, then
                // incremented back to 1. With one slot per page, every record closes its own page.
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

                    if (currentForm >= numberOfFormsPerPage)
                    {
                        result.Add(itemValues);
                        currentForm = 0;
                        itemValues = new List<FieldData>();
                    }

                    currentForm++;
                }

                // Adds a last, partly filled page. With one slot per page the list is always empty
                // by this point.
                if (itemValues.Count > 0)
                    result.Add(itemValues);
            }

            return result;
        }
    }
}
