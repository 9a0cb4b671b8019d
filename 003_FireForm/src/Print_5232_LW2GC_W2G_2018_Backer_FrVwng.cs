/*
 * Turns IW2GWagerForm records into filled pages of the PDF template embedded under RESOURCE_NAME,
 * then either prints them or returns the PDF as a stream. Print and PrintToPDF share their first
 * steps. Each record is loaded into a _5232_LW2GC_W2G_2018_Backer_FrVwng object and flattened to a
 * FieldData list. FillFormsData groups those lists into pages and numbers the '#' fields. A
 * Generate instance built over the template stream then gets one ApplyDataToPage call per page, in
 * order. Only the output step differs between the two methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using iTextSharp.text.pdf;
using PDFGenerate;
using System.IO;
using PDFRender;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5232_LW2GC_W2G_2018_Backer_FrVwng
    {
        /// <summary>
        /// Must match the embedded resource name exactly, because GetManifestResourceStream returns
        /// null for a name that is not embedded. GetListOfResources prints the names that are
        /// embedded.
        /// </summary>
        public const string RESOURCE_NAME = "5232_LW2GC-W2G-2018-Backer-FrVwng.pdf";
        public const Int32 FORMS_PER_PAGE = 1;


        /// <summary>
        /// FormKind OneRecipientPerPage repeats each record across every slot of its own page. Any
        /// other kind packs consecutive records into the slots of a page.
        /// </summary>
        public void Print(List<IW2GWagerForm> forms, PrintParameters parameters)
        {
            var mappedForms = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var formFields = new _5232_LW2GC_W2G_2018_Backer_FrVwng();
                formFields.LoadFromBase(form);
                mappedForms.Add(formFields.ToFieldData());
            }

            var preperedFormsForPage = FillFormsData(mappedForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var asm = System.Reflection.Assembly.GetExecutingAssembly();
            using (var resource = asm.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The second flag is true only for the PrePrintedForm print type, while IsDraft is
                // passed on as given.
                var fire = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                // apply data to the pdf
                foreach (var data in preperedFormsForPage)
                {
                    fire.ApplyDataToPage(data);
                }

                // save all modified pages to temp files
                var files = fire.SaveToFiles();

                // do actual printing
                var printer = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                printer.PrintPdf();
            }
        }

        /// <summary>
        /// Collects every manifest resource name of the assembly that defines this object's type
        /// and writes each one to the console as it goes.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var fullResourceList = new List<string>();
            var resources = GetType().Assembly.GetManifestResourceNames();
            foreach (var resource in resources)
            {
                fullResourceList.Add(resource);

                Console.WriteLine(resource);
            }

            return fullResourceList;
        }

        /// <summary>
        /// Runs the same mapping and paging as Print, then saves the PDF to a temporary file. It
        /// loads all the file's bytes into a MemoryStream positioned at 0 and deletes the file. The
        /// caller owns the returned stream.
        /// </summary>
        public Stream PrintToPDF(List<IW2GWagerForm> forms, PrintParameters parameters)
        {
            var mappedForms = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var formFields = new _5232_LW2GC_W2G_2018_Backer_FrVwng();
                formFields.LoadFromBase(form);
                mappedForms.Add(formFields.ToFieldData());
            }

            var preperedFormsForPage = FillFormsData(mappedForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var asm = System.Reflection.Assembly.GetExecutingAssembly();
            using (var resource = asm.GetManifestResourceStream(RESOURCE_NAME))
            {
                var fire = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                // apply data to the pdf
                foreach (var data in preperedFormsForPage)
                {
                    fire.ApplyDataToPage(data);
                }

                // save the pdf to a temp file and read it back into memory
                var tempFile = Path.GetTempFileName();
                fire.Save(tempFile);
                var memoryStream = new MemoryStream(File.ReadAllBytes(tempFile));
                memoryStream.Position = 0;
                File.Delete(tempFile);

                return memoryStream;
            }
        }

        /// <summary>
        /// Builds one FieldData list per page. Every field is cloned, and a name containing '#'
        /// gets the slot number appended, so 'Cashier_#' becomes 'Cashier_#1' in slot 1. Names
        /// without '#' are copied unchanged. Empty input gives an empty result.
        /// </summary>
        List<List<FieldData>> FillFormsData(List<List<FieldData>> data, Int32 numberOfFormsPerPage, Boolean sameRecipientPerPage)
        {
            var result = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                // each recipient should be printed "numberOfFormsPerPage" times on one page

                // iterate over all records
                foreach (var formsForPerson in data)
                {
                    var formsForPersonResult = new List<FieldData>();
                    // new page for next set
                    for (var i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        // iterate over all fields and set number for fields with # character
                        foreach (var field in formsForPerson)
                        {
                            // Cloning leaves the input lists untouched, which matters because the
                            // same field objects are read again on every pass of the slot loop.
                            var fieldClone = field.Clone();
                            if (fieldClone.Name.Contains("#"))
                            {
                                fieldClone.Name = String.Format("{0}{1}", fieldClone.Name, i);
                            }
                            formsForPersonResult.Add(fieldClone);
                        }
                    }
                    result.Add(formsForPersonResult);
                }
            }
            else
            {
                // this will put forms of different recipients in one page
                // this requires us to clone all FieldData and change the form number only ONCE per recipient (iterate over all recipients once)
                // the recipients are put in one page until numberOfFormsPerPage limit is satisfied

                Int32 formNumberOnPage = 1;
                List<FieldData> currentList = new List<FieldData>();

                // iterate over all recipients
                foreach (var formForPerson in data)
                {
                    foreach (var field in formForPerson)
                    {
                        // form number changing happen once per recipient

                        var fieldClone = field.Clone();
                        if (fieldClone.Name.Contains("#"))
                        {
                            fieldClone.Name = String.Format("{0}{1}", fieldClone.Name, formNumberOnPage);
                        }
                        currentList.Add(fieldClone);
                    }

                    // Trace with a limit of 2 and three records. Record one takes slot 1 and the
                    // counter goes to 2. Record two takes slot 2, the page is stored, and the
                    // counter goes to 0, then 1. Record three takes slot 1 of a new page.
                    if (formNumberOnPage >= numberOfFormsPerPage)
                    {
                        result.Add(currentList);
                        // Set to 0 rather than 1 because the increment below follows at once.
                        formNumberOnPage = 0;
                        currentList = new List<FieldData>();
                    }

                    formNumberOnPage++;
                }


                // Stores a last, partly filled page. Nothing is added when the input is empty or
                // when the record count is an exact multiple of the limit.
                if (currentList.Count > 0)
                {
                    result.Add(currentList);
                }
            }


            return result;
        }
    }
}
