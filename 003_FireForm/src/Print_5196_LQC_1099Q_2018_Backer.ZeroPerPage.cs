/*
 * Fills the embedded template for a page whose fields come from Form5196BackerData, using the same
 * load, convert, group, fill and print or stream steps as the other printers of this form.
 * FORMS_PER_PAGE is 0, which shapes what FillFormsData returns. In packing mode each record gets
 * its own page with "#1" names. In same-recipient mode the slot loop never runs, so each record
 * yields a page list with no fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using FireForm;

namespace FireForm
{
    /// <summary>
    /// FormsPerPage 0 here matches FORMS_PER_PAGE, which is passed to FillFormsData. Keep
    /// both in step when the layout changes.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5196_LQC_1099Q_2018_Backer
    {
        /// <summary>
        /// This must equal the embedded resource name exactly, or GetManifestResourceStream returns
        /// null.
        /// </summary>
        public const string RESOURCE_NAME = "5196_LQC-1099Q-2018-Backer.pdf";
        public const int FORMS_PER_PAGE = 0;
        
        public void Print(List<IForm1099Qualified> forms, PrintParameters parameters)
        {
            var data = new List<List<PDFGenerate.FieldData>>();

            foreach (var form in forms)
            {
                var output = new Form5196BackerData();
                output.LoadFromBase(form);

                data.Add(output.ToFieldData());
            }

            // With 0 forms per page, the chosen mode decides whether the page lists carry any
            // fields.
            var filledData = FillFormsData(data, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage) ? true : false);

            Assembly assembly = Assembly.GetExecutingAssembly();
            // Load resource from embedded
            Stream resource = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var pdfgen = new PDFGenerate.Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var formData in filledData)
            {
                pdfgen.ApplyDataToPage(formData);
            }

            // The saved files go to PDFRender together with the two offsets from parameters.
            var files = pdfgen.SaveToFiles();

            var render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        public List<string> GetListOfResources()
        {
            var retVal = new List<string>();

            var resources = GetType().Assembly.GetManifestResourceNames();
            foreach (var res in resources)
            {
                retVal.Add(res);
                Console.WriteLine(res);
            }

            return retVal;
        }

        /// <summary>
        /// Returns the filled PDF by saving it to a temporary file, copying the bytes into memory
        /// and deleting the file.
        /// </summary>
        public Stream PrintToPDF(List<IForm1099Qualified> forms, PrintParameters parameters)
        {
            var data = new List<List<PDFGenerate.FieldData>>();

            foreach (var form in forms)
            {
                var output = new Form5196BackerData();
                output.LoadFromBase(form);

                data.Add(output.ToFieldData());
            }
            var filledData = FillFormsData(data, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage) ? true : false);

            Assembly assembly = Assembly.GetExecutingAssembly();
            // Load resource from embedded
            Stream resource = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var pdfgen = new PDFGenerate.Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var formData in filledData)
            {
                pdfgen.ApplyDataToPage(formData);
            }

            var temp = Path.GetTempFileName();
            pdfgen.Save(temp);

            var memoryStream = new MemoryStream(File.ReadAllBytes(temp));
            memoryStream.Position = 0;

            File.Delete(temp);

            return memoryStream;
        }

        /// <summary>
        /// Appends slot numbers to names containing "#" and groups the field lists into pages. The
        /// value 0 passed here is what makes this layout differ.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var retVal = new List<List<PDFGenerate.FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var record in data)
                {
                    var pageRecord = new List<PDFGenerate.FieldData>();

                    // Since 1 <= 0 is false, no field is added, and each record contributes an
                    // empty page list.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var formData in record)
                        {
                            var newFormData = formData.Clone();
                            if (newFormData.Name.Contains("#"))
                                newFormData.Name += i;

                            pageRecord.Add(newFormData);
                        }
                    }

                    retVal.Add(pageRecord);
                }
            }
            else
            {
                int count = 1;
                var pageRecord = new List<PDFGenerate.FieldData>();

                foreach (var record in data)
                {
                    foreach (var formData in record)
                    {
                        var newFormData = formData.Clone();
                        if (newFormData.Name.Contains("#"))
                            newFormData.Name += count;

                        pageRecord.Add(newFormData);
                    }

                    // Count starts at 1, and 1 >= 0 holds for every record, so each record closes
                    // its page immediately and count returns to 1.
                    if (count >= numberOfFormsPerPage)
                    {
                        retVal.Add(pageRecord);

                        count = 0;
                        pageRecord = new List<PDFGenerate.FieldData>();
                    }

                    count++;
                }
                // After every record pageRecord is a new empty list, so no extra page is ever
                // added here.
                if (pageRecord.Count > 0)
                    retVal.Add(pageRecord);
            }

            return retVal;
        }
    }
}
