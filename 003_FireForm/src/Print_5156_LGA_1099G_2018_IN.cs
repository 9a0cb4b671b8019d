/*
 * Prints or exports 1099-G records onto the PDF template that is embedded in the assembly. Each
 * record is loaded into a Form1099GInput and turned into field data. FillFormsData then groups
 * those field lists into pages and appends a slot number to each name marked with '#'. A Generate
 * built from the embedded template applies one field list per page. Print saves the result to
 * files and sends them to Render for printing, while PrintToPDF returns the finished document as
 * an in-memory stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PDFGenerate;
using System.Reflection;
using System.IO;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// Print FormType   5156_LGA-1099G-2018-IN.pdf
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5156_LGA_1099G_2018_IN
    {
        /// <summary>
        /// This must match the manifest resource name exactly; otherwise GetManifestResourceStream
        /// returns null instead of the template.
        /// </summary>
        public const string RESOURCE_NAME = "5156_LGA-1099G-2018-IN.pdf";
        /// <summary>
        /// With one form per page, FillFormsData gives every record a page of its own, and every
        /// field suffix becomes '1'.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Prints the given records in the order of the list. The parameters choose the grouping
        /// mode, draft output, pre-printed form mode and the offsets passed to Render.
        /// </summary>
        public void Print(List<I1099GForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> allFormsData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                Form1099GInput fmi = new Form1099GInput();
                fmi.LoadFromBase(form);
                List<FieldData> oneFormData = fmi.ToFieldData();
                allFormsData.Add(oneFormData);
            }
            // The grouping mode is true only when FormKind is OneRecipientPerPage; every other
            // kind packs forms onto pages one after another.
            var fields = FillFormsData(allFormsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            var resourceName = RESOURCE_NAME;
            Stream pdfDoc = assembly.GetManifestResourceStream(resourceName);
            PDFGenerate.Generate generate = new Generate(pdfDoc, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> oneFormFields in fields)
            {
                // Each inner list is one page, so an empty forms list reaches this loop with no
                // pages to apply.
                generate.ApplyDataToPage(oneFormFields);
            }
            var savedFileNames = generate.SaveToFiles();
            // The files written by SaveToFiles are handed to Render together with the pre-printed
            // position and size offsets from the parameters.
            Render render = new Render(savedFileNames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Returns the list of all embeded resources available in this assembly
        /// </summary>
        /// <returns></returns>
        public List<string> GetListOfResources()
        {
            List<string> list = new List<string>();
            // Also writes each name to the console, which helps find the exact manifest name that
            // RESOURCE_NAME must match.
            string[] names = GetType().Assembly.GetManifestResourceNames();
            foreach (var name in names)
            {
                list.Add(name);
                System.Console.WriteLine(name);
            }
            return list;
        }

        /// <summary>
        /// Builds pages in the same way as Print, but returns the document as a stream instead of
        /// printing it. The caller owns the returned MemoryStream.
        /// </summary>
        public Stream PrintToPDF(List<I1099GForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> allFormsData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                Form1099GInput fmi = new Form1099GInput();
                fmi.LoadFromBase(form);
                List<FieldData> oneFormData = fmi.ToFieldData();
                allFormsData.Add(oneFormData);
            }
            var fields = FillFormsData(allFormsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            var resourceName = RESOURCE_NAME;
            Stream pdfDoc = assembly.GetManifestResourceStream(resourceName);
            PDFGenerate.Generate generate = new Generate(pdfDoc, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> oneFormFields in fields)
            {
                generate.ApplyDataToPage(oneFormFields);
            }
            // The generator saves to a file path, so the output goes through a temporary file that
            // is read fully into memory and then deleted.
            string name = Path.GetTempFileName();
            generate.Save(name);
            MemoryStream ms = new MemoryStream(File.ReadAllBytes(name));
            // The position is reset so that the caller can read the stream from its start.
            ms.Position = 0;
            File.Delete(name);
            return ms;
        }

        /// <summary>
        /// fills the forms data with the appropriate number of forms per page
        /// distinguishes between multiple payers or recipients
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> result = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                //each form has the same payer+recipient - just N instances
                foreach (var fieldlist in data)
                {
                    List<FieldData> forms = new List<FieldData>();
                    // In this mode each record fills a whole page by itself, repeated once for
                    // each slot with suffixes from 1 to N. For example, N = 2 turns 'VOID_#' into
                    // 'VOID_#1' and 'VOID_#2', both carrying the same value.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in fieldlist)
                        {
                            var copyField = field.Clone();
                            if (copyField.Name.Contains("#"))
                            {
                                copyField.Name = copyField.Name + i.ToString();
                            }
                            forms.Add(copyField);
                        }
                    }
                    result.Add(forms);
                }
            }
            else
            {
                //forms may be all over the place - take them continuously
                int curFormInPage = 1;
                var forms = new List<FieldData>();
                foreach (var fieldlist in data)
                {
                    foreach (var field in fieldlist)
                    {
                        var copyField = field.Clone();
                        if (copyField.Name.Contains("#"))
                        {
                            copyField.Name = copyField.Name + curFormInPage.ToString();
                        }
                        forms.Add(copyField);
                    }

                    // Trace with N = 2 and three records: records one and two get slots 1 and 2,
                    // and the page is closed. Record three then gets slot 1 and stays open until
                    // after the loop.
                    if (curFormInPage >= numberOfFormsPerPage)
                    {
                        result.Add(forms);
                        curFormInPage = 0;
                        forms = new List<FieldData>();
                    }
                    curFormInPage++;

                }

                // This adds the last, partly filled page. If data is empty, no page is added and
                // the result is empty.
                if (forms.Count > 0)
                {
                    result.Add(forms);
                }
            }


            return result;
        }
    }
}
