/*
 * Fills the PDF template embedded under RESOURCE_NAME with one page per IW2GWagerForm record,
 * since FORMS_PER_PAGE is 1, and then prints it or hands it back as a stream. Each record is
 * copied into a W2GFormData and turned into FieldData by ToFieldData. FillFormsData suffixes the
 * '#'-marked names with a slot number before Generate applies each page list. Print and PrintToPDF
 * differ only after the pages are applied: Print passes the files from SaveToFiles to Render,
 * while PrintToPDF saves a single file and returns its bytes.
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
    public class Print_5232_LW2GC_W2G_2018_FrVwng
    {
        public const string RESOURCE_NAME = "5232_LW2GC-W2G-2018-FrVwng.pdf";
        /// <summary>
        /// With 1 slot per page, both grouping modes give the same result: one page per record,
        /// with every '#' name ending in 1.
        /// </summary>
        public const Int32 FORMS_PER_PAGE = 1;


        public void Print(List<IW2GWagerForm> forms, PrintParameters parameters)
        {
            var mappedForms = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var formFields = new W2GFormData();
                formFields.LoadFromBase(form);
                mappedForms.Add(formFields.ToFieldData());
            }

            var preperedFormsForPage = FillFormsData(mappedForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var asm = System.Reflection.Assembly.GetExecutingAssembly();
            // Generate is built, used and saved entirely inside this block, while the template
            // stream is open.
            using (var resource = asm.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generator = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                // apply data to the pdf
                foreach (var data in preperedFormsForPage)
                {
                    generator.ApplyDataToPage(data);
                }

                // save all modified pages to temp files
                var files = generator.SaveToFiles();

                // do actual printing
                var printer = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                printer.PrintPdf();
            }
        }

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
        /// The returned stream holds the whole PDF in memory, so it stays usable after the
        /// temporary file is deleted below.
        /// </summary>
        public Stream PrintToPDF(List<IW2GWagerForm> forms, PrintParameters parameters)
        {
            var mappedForms = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var formFields = new W2GFormData();
                formFields.LoadFromBase(form);
                mappedForms.Add(formFields.ToFieldData());
            }

            var preperedFormsForPage = FillFormsData(mappedForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var asm = System.Reflection.Assembly.GetExecutingAssembly();
            using (var resource = asm.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generator = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                // apply data to the pdf
                foreach (var data in preperedFormsForPage)
                {
                    generator.ApplyDataToPage(data);
                }

                // save the pdf to a temp file and read it back into memory
                var tempFile = Path.GetTempFileName();
                generator.Save(tempFile);
                var memoryStream = new MemoryStream(File.ReadAllBytes(tempFile));
                // Rewinds the stream so the caller reads from the first byte.
                memoryStream.Position = 0;
                File.Delete(tempFile);

                return memoryStream;
            }
        }

        /// <summary>
        /// Pages the per-record field lists. In the same-recipient mode each record becomes its own
        /// page; otherwise records fill numberOfFormsPerPage slots in turn. Slot numbers start at 1
        /// in both modes.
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
                    // With numberOfFormsPerPage 3, one record yields a single page holding all its
                    // fields three times, numbered 1, 2 and 3. A value of 0 or less yields an
                    // empty page per record.
                    var formsForPersonResult = new List<FieldData>();
                    // new page for next set
                    for (var i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        // iterate over all fields and set number for fields with # character
                        foreach (var field in formsForPerson)
                        {
                            // Renaming is done on the clone, so the input field keeps its
                            // '#'-ended name for the next slot.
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

                    // Trace with a limit of 3 and four records. Records one to three fill slots 1
                    // to 3 of page one. Record four starts page two at slot 1, and that page is
                    // stored by the check after the loop.
                    if (formNumberOnPage >= numberOfFormsPerPage)
                    {
                        result.Add(currentList);
                        formNumberOnPage = 0;
                        currentList = new List<FieldData>();
                    }

                    // Moves to the next slot; after a page is stored, this turns the reset 0 into
                    // 1.
                    formNumberOnPage++;
                }


                // Needed for any trailing page the loop did not store because it holds fewer
                // records than the limit.
                if (currentList.Count > 0)
                {
                    result.Add(currentList);
                }
            }


            return result;
        }
    }
}
