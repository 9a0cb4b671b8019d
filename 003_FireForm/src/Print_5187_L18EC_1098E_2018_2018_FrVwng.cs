/*
 * Prints or exports 1098-E records on the one-per-page template. Each record is turned into field
 * values by Form1098ECopyData, and FillFormsData groups those values into pages and numbers the
 * field names by slot. PDFGenerate then fills the embedded PDF template page by page. Print sends
 * the generated output to PDFRender for printing, while PrintToPDF returns the finished document
 * as an in-memory stream.
 */
using FireForm;
using PDFGenerate;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// The attribute repeats FORMS_PER_PAGE as a literal, so both must change together for the
    /// attribute and the page grouping to agree.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5187_L18EC_1098E_2018_2018_FrVwng
    {
        public const string RESOURCE_NAME = @"5187_L18EC-1098E-2018-2018-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<I1098EForm> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (I1098EForm form_ in forms)
            {
                var form = new Form1098ECopyData();
                form.LoadFromBase(form_);
                data.Add(form.ToFieldData());
            }
            // With one form per page, both modes give one page per record. The mode only affects
            // how field names are numbered, and here the slot number is always 1, so "VOID_#"
            // becomes "VOID_#1".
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
                // The renderer gets the saved output plus both pre-printed offsets. It is disposed
                // as soon as PrintPdf returns, before the generator and the template stream are
                // disposed.
                using (var render = new PDFRender.Render(result, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset))
                {
                    render.PrintPdf();
                }
            }
        }

        /// <summary>
        /// Collects every manifest resource name in this assembly and also writes each one to the
        /// console. RESOURCE_NAME must equal one of these names exactly for the template stream to
        /// be found.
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

        public Stream PrintToPDF(List<I1098EForm> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (I1098EForm form_ in forms)
            {
                var form = new Form1098ECopyData();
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
                // The generator is saved to a temporary file, read back in full and then deleted.
                // The returned MemoryStream therefore owns its own bytes and stays readable after
                // the using blocks dispose the template and the generator. Position is set to 0 so
                // callers read from the start.
                var tmpFileName = System.IO.Path.GetTempFileName();
                generate.Save(tmpFileName);
                var result = new MemoryStream(File.ReadAllBytes(tmpFileName));
                result.Position = 0;
                File.Delete(tmpFileName);
                return result;
            }
        }


        /// <summary>
        /// Groups per-record field lists into pages and appends a slot number to every field name
        /// containing '#'. Fields are cloned so each copy can be renamed without altering the
        /// record's own list. When sameRecipientPerPage is true, each record fills all
        /// numberOfFormsPerPage slots of its own page. Otherwise records fill slots 1, 2, … in
        /// turn, a page is closed once the slot count is reached, and a last partial page is kept.
        /// Empty data gives no pages.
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
                    // With one form per page, recipient is 1 for every record, so each record
                    // closes its own page here. The list checked after the loop is then always
                    // empty.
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
