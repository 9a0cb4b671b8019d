/*
 * Prints or exports 1098-E records on the three-per-page output template. Each record is turned
 * into 18 field values by Form1098EOutputData3. FillFormsData places up to three records on a page
 * by adding slot numbers 1, 2 or 3 to their field names. PDFGenerate fills the embedded template
 * page by page; Print hands the result to PDFRender, and PrintToPDF returns it as a stream.
 */
using FireForm;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// The attribute's FormsPerPage literal matches FORMS_PER_PAGE. Keep them equal, since
    /// FillFormsData groups records by the constant alone.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 3)]
    public class Print_5187_L18EC_1098E_2018_OUTPUT
    {
        public const string RESOURCE_NAME = @"5187_L18EC-1098E-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 3;

        public void Print(List<I1098EForm> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (I1098EForm form_ in forms)
            {
                var form = new Form1098EOutputData3();
                form.LoadFromBase(form_);
                data.Add(form.ToFieldData());
            }
            // The print mode chooses the layout. One recipient per page repeats each record in all
            // three slots, with names ending #1, #2 and #3, while the other mode packs three
            // different records per page. Five records give five pages in the first mode and two
            // in the second, where the second page holds slots 1 and 2 only.
            var fillform = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            using (var template = assembly.GetManifestResourceStream(RESOURCE_NAME))
            using (var generate = new PDFGenerate.Generate(template, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
            {
                foreach (var fields in fillform)
                {
                    generate.ApplyDataToPage(fields);
                }
                var result = generate.SaveToFiles();
                using (var render = new PDFRender.Render(result, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset))
                {
                    render.PrintPdf();
                }
            }
        }

        /// <summary>
        /// Lists every embedded resource name and prints each one to the console. This helps
        /// confirm that RESOURCE_NAME matches an embedded template exactly.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var result = new List<string>();
            var resources = this.GetType()
                                .Assembly
                            .GetManifestResourceNames();

            foreach (var s in resources)
            {
                result.Add(s);
                Console.WriteLine(s);
            }
            return result;
        }

        /// <summary>
        /// Follows the same steps as Print up to filling the pages, then saves to a temporary file
        /// instead of rendering. The file's bytes are copied into a new MemoryStream and the file
        /// is deleted, so the stream outlives the disposed generator, and the caller owns it.
        /// </summary>
        public Stream PrintToPDF(List<I1098EForm> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (I1098EForm form_ in forms)
            {
                var form = new Form1098EOutputData3();
                form.LoadFromBase(form_);
                data.Add(form.ToFieldData());
            }
            var fillform = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            using (var template = assembly.GetManifestResourceStream(RESOURCE_NAME))
            using (var generate = new PDFGenerate.Generate(template, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
            {
                foreach (var fields in fillform)
                {
                    generate.ApplyDataToPage(fields);
                }
                var tmpFileName = System.IO.Path.GetTempFileName();
                generate.Save(tmpFileName);
                var result = new MemoryStream(File.ReadAllBytes(tmpFileName));
                result.Position = 0;
                File.Delete(tmpFileName);
                return result;
            }
        }


        /// <summary>
        /// Produces one field list per page. In the one-recipient mode each record's fields are
        /// cloned three times and suffixed 1, 2 and 3, so "VOID_#" becomes "VOID_#1", "VOID_#2" and
        /// "VOID_#3" on the same page. Names without '#' are copied unchanged and would appear
        /// several times on a page under one name.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var resultData = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var fields in data)
                {
                    var tmpFields = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in fields)
                        {
                            var newField = field.Clone();

                            if (newField.Name.Contains("#"))
                                newField.Name = newField.Name + i;
                            tmpFields.Add(newField);
                        }
                    }
                    resultData.Add(tmpFields);
                }
            }
            else
            {
                int recipient = 1;
                var tmpFields = new List<FieldData>();

                foreach (var fields in data)
                {
                    foreach (var field in fields)
                    {
                        var newField = field.Clone();

                        if (newField.Name.Contains("#"))
                            newField.Name = newField.Name + recipient;
                        tmpFields.Add(newField);
                    }
                    // Reaching the slot count closes the page. Resetting recipient to 0 lets the
                    // increment below start the next record at slot 1, and any records left over
                    // after the loop form a final, partly filled page.
                    if (recipient >= numberOfFormsPerPage)
                    {
                        resultData.Add(tmpFields);
                        recipient = 0;
                        tmpFields = new List<FieldData>();
                    }

                    recipient++;
                }
                if (tmpFields.Count > 0)
                    resultData.Add(tmpFields);
            }
            return resultData;
        }

    }
}
