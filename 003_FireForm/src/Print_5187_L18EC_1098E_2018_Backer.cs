/*
 * Prints or exports the back page of the 1098-E form. Each record passes through
 * Form1098EBackData, whose ToFieldData returns no fields. FillFormsData then arranges those empty
 * lists into pages using a forms-per-page value of 0. PDFGenerate applies the page lists to the
 * embedded template, after which Print sends the output to PDFRender and PrintToPDF returns it as
 * a memory stream.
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
    /// FormsPerPage is 0 both here and in FORMS_PER_PAGE. FillFormsData treats 0 differently in its
    /// two modes, so the two values must be kept equal.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5187_L18EC_1098E_2018_Backer
    {
        public const string RESOURCE_NAME = @"5187_L18EC-1098E-2018-Backer.pdf";
        public const int FORMS_PER_PAGE = 0;

        public void Print(List<I1098EForm> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (I1098EForm form_ in forms)
            {
                var form = new Form1098EBackData();
                form.LoadFromBase(form_);
                data.Add(form.ToFieldData());
            }
            // In one-recipient-per-page mode the slot loop never runs with a count of 0, so each
            // record yields an empty page list. In the other mode recipient starts at 1, which is
            // already >= 0, so each record closes its own page at once. Either way ApplyDataToPage
            // is called once per record.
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
        /// Returns the embedded resource names in the order the assembly reports them and echoes
        /// each one to the console. An embedded name must equal RESOURCE_NAME exactly for the
        /// template stream to be found.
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
        /// Builds the pages the same way as Print, but sends the output to a temporary file, which
        /// is read into memory and deleted before returning. The returned stream does not depend on
        /// the disposed generator or template, and the caller owns it.
        /// </summary>
        public Stream PrintToPDF(List<I1098EForm> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (I1098EForm form_ in forms)
            {
                var form = new Form1098EBackData();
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
        /// Clones every field and appends a slot number to each name containing '#'. In the
        /// one-record-per-page mode the slot loop runs numberOfFormsPerPage times per record, so 0
        /// produces an empty list per record. In the shared mode a page is closed when recipient
        /// reaches numberOfFormsPerPage. Recipient is then reset to 0 and incremented, so the next
        /// record starts at slot 1.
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
                    // With numberOfFormsPerPage 0 this test is true for every record, so no
                    // partial page is left for the check after the loop.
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
