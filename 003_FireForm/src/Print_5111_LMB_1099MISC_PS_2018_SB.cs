/*
 * Prints or renders 1099-MISC forms onto an embedded PDF template. Each I_1099_MISC is loaded into
 * a Form1099MiscRecord, turned into field entries, grouped into pages by FillFormsData, and
 * applied page by page to a PDFGenerate.Generate. Print sends the saved files to PDFRender, while
 * PrintToPDF returns the PDF as a stream.
 */
namespace FireForm
{
    using System.Reflection;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.IO;
    using System.Xml.Schema;

    [FormVariation(
        Year = 2018,
        FormsPerPage = FORMS_PER_PAGE
    )]
    public class Print_5111_LMB_1099MISC_PS_2018_SB
    {
        /// <summary>
        /// Must match the manifest resource name exactly; GetManifestResourceStream returns null
        /// when no resource has that name.
        /// </summary>
        public const string RESOURCE_NAME = "5111_LMB_1099MISC-PS-2018-SB.pdf";
        /// <summary>
        /// With one form per page, every field name gets suffix 1, for example "Rents_#1".
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        public void Print(System.Collections.Generic.List<I_1099_MISC> forms, PrintParameters parameters)
        {
            var inputForms = new System.Collections.Generic.List<System.Collections.Generic.List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                var i = new Form1099MiscRecord();
                i.LoadFromBase(form);
                inputForms.Add(i.ToFieldData());
            }
            // True only for OneRecipientPerPage, which makes FillFormsData repeat each form in
            // every slot of its own page.
            var outputForms = FillFormsData(inputForms, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage) ? true : false);
            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream s = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The last argument is true only for PrePrintedForm output.
                var generate = new PDFGenerate.Generate(s, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var form in outputForms)
                {
                    generate.ApplyDataToPage(form);
                }
                var outputFiles = generate.SaveToFiles();
                var render = new PDFRender.Render(outputFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }
        /// <summary>
        /// Returns every manifest resource name in the assembly and also writes each one to the
        /// console.
        /// </summary>
        public System.Collections.Generic.List<string> GetListOfResources()
        {
            var ret = new System.Collections.Generic.List<string>();
            var names = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var rn in names)
            {
                ret.Add(rn);
                System.Console.WriteLine(rn);
            }

            return ret;
        }

        public Stream PrintToPDF(System.Collections.Generic.List<I_1099_MISC> forms, PrintParameters parameters)
        {
            var inputForms = new System.Collections.Generic.List<System.Collections.Generic.List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                var i = new Form1099MiscRecord();
                i.LoadFromBase(form);
                inputForms.Add(i.ToFieldData());
            }
            var outputForms = FillFormsData(inputForms, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage) ? true : false);
            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream s = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new PDFGenerate.Generate(s, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var form in outputForms)
                {
                    generate.ApplyDataToPage(form);
                }
                // GetTempFileName creates an empty temporary file and returns its path; Save
                // writes the PDF there so it can be read back into memory.
                string picDir = Path.GetTempFileName();
                generate.Save(picDir);

                // The whole file is read before it is deleted, so the returned stream no longer
                // depends on the temporary file; the caller owns the stream.
                var memoryStream = new MemoryStream(File.ReadAllBytes(picDir));
                memoryStream.Position = 0;
                File.Delete(picDir);
                return memoryStream;
            }
        }

        /// <summary>
        /// Groups per-form field lists into pages, cloning each entry and appending a slot number
        /// to every name that contains "#".
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var outputForms = new List<List<PDFGenerate.FieldData>>();
            if (sameRecipientPerPage == true)
            {
                foreach (var form in data)
                {
                    var fields = new List<PDFGenerate.FieldData>();
                    // Same-recipient mode: each form fills every slot of its own page, so with 2
                    // per page one form gives "Rents_#1" and "Rents_#2".
                    for (var i = 1; i <= numberOfFormsPerPage; ++i)
                    {

                        foreach (var f in form)
                        {
                            var fc = f.Clone();
                            if (fc.Name.Contains("#")) fc.Name = fc.Name + i;
                            fields.Add(fc);
                        }

                    }
                    outputForms.Add(fields);
                }
            }
            else
            {
                // Otherwise forms fill slots in order: with 2 per page and 3 forms, forms one and
                // two become slots 1 and 2 of page one, and form three becomes slot 1 of page two.
                var currentFormInPage = 1;
                var fields = new List<PDFGenerate.FieldData>();
                foreach (var form in data)
                {

                    foreach (var f in form)
                    {
                        var fc = f.Clone();
                        if (fc.Name.Contains("#")) fc.Name = fc.Name + currentFormInPage;
                        fields.Add(fc);
                    }
                    if (currentFormInPage >= numberOfFormsPerPage)
                    {
                        outputForms.Add(fields);
                        // Reset to 0 because the increment below runs next, which starts the new
                        // page at slot 1.
                        currentFormInPage = 0;
                        fields = new List<PDFGenerate.FieldData>();

                    }
                    currentFormInPage++;
                }
                // Adds a partly filled last page; with one form per page, fields is always empty
                // at this point.
                if (fields.Count > 0) outputForms.Add(fields);
            }
            return outputForms;
        }
    }
}
