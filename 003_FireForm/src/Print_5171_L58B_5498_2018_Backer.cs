/*
 * Prints the backer page for a list of Form 5498 records, or renders it to a PDF stream, using the
 * embedded template named by RESOURCE_NAME. Each record goes through Form5498BackerSummary
 * LoadFromBase and ToFieldData. FillFormsData then groups the field lists into pages and numbers
 * their '#' names by slot, and Generate fills one template page per group. Print hands the saved
 * files to Render for printing, while PrintToPDF returns the filled document as an in-memory
 * stream.
 */
using NReco.PdfRenderer;
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using FireForm;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5171_L58B_5498_2018_Backer
    {
        public const string RESOURCE_NAME = "5171_L58B-5498-2018-Backer.pdf";
        /// <summary>
        /// With 0 slots, the grouped path of FillFormsData closes a page after every record, so
        /// each record gets its own page and all of its '#' names end in 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;

        public void Print(List<IForm5498IraContribution> forms, PrintParameters parameters)
        {
            // One field list per input record, kept in input order; an empty forms list produces
            // no pages.
            List<List<FieldData>> formsData = new List<List<FieldData>>();
            foreach (IForm5498IraContribution form in forms)
            {
                var backer = new Form5498BackerSummary();
                backer.LoadFromBase(form);
                formsData.Add(backer.ToFieldData());
            }

            List<List<FieldData>> pagesData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            // GetManifestResourceStream needs the exact manifest name and returns null when
            // nothing matches; GetListOfResources shows the names that exist.
            Stream template = Assembly.GetExecutingAssembly().GetManifestResourceStream(RESOURCE_NAME);
            Generate generator = new Generate(template, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> pageData in pagesData)
                generator.ApplyDataToPage(pageData);

            // Print saves the pages to files and passes them to Render together with the position
            // and size offsets for pre-printed stock.
            List<string> files = generator.SaveToFiles();
            Render renderer = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            renderer.PrintPdf();
        }

        /// <summary>
        /// Returns every embedded resource name in this assembly and also writes each one to the
        /// console, which helps when checking RESOURCE_NAME against the real manifest names.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> output = new List<string>();
            string[] resources = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var item in resources)
            {
                output.Add(item);
                Console.WriteLine(item);
            }
            return output;
        }

        public Stream PrintToPDF(List<IForm5498IraContribution> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();
            foreach (IForm5498IraContribution form in forms)
            {
                var backer = new Form5498BackerSummary();
                backer.LoadFromBase(form);
                formsData.Add(backer.ToFieldData());
            }

            List<List<FieldData>> pagesData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Stream template = Assembly.GetExecutingAssembly().GetManifestResourceStream(RESOURCE_NAME);
            Generate generator = new Generate(template, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> pageData in pagesData)
                generator.ApplyDataToPage(pageData);

            // The generator writes to a temporary file. Its bytes are copied into a MemoryStream
            // and the file is deleted, so the caller owns only the returned stream and must
            // dispose it.
            string tempFile = Path.GetTempFileName();
            generator.Save(tempFile);
            MemoryStream output = new MemoryStream(File.ReadAllBytes(tempFile));
            output.Position = 0;
            File.Delete(tempFile);
            return output;
        }

        /// <summary>
        /// In one-recipient mode, each record fills every slot of its own page, with copy numbers 1
        /// to numberOfFormsPerPage appended to its '#' names. Otherwise records fill the slots in
        /// order, and a page closes once position reaches numberOfFormsPerPage. With 2 slots,
        /// records A, B and C give page one with A#1 and B#2, and page two with C#1, which the
        /// final check adds.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> pages = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (List<FieldData> formData in data)
                {
                    List<FieldData> page = new List<FieldData>();
                    for (int copy = 1; copy <= numberOfFormsPerPage; copy++)
                    {
                        foreach (FieldData field in formData)
                        {
                            // Renaming a clone leaves the names in formData untouched, which
                            // matters because the same list is copied once for each slot.
                            FieldData clone = field.Clone();
                            if (clone.Name.Contains("#"))
                                clone.Name = clone.Name + copy;
                            page.Add(clone);
                        }
                    }
                    pages.Add(page);
                }
            }
            else
            {
                int position = 1;
                List<FieldData> page = new List<FieldData>();
                foreach (List<FieldData> formData in data)
                {
                    foreach (FieldData field in formData)
                    {
                        FieldData clone = field.Clone();
                        if (clone.Name.Contains("#"))
                            clone.Name = clone.Name + position;
                        page.Add(clone);
                    }
                    if (position >= numberOfFormsPerPage)
                    {
                        pages.Add(page);
                        // Set to 0 because the increment below runs next, so the following record
                        // starts again at slot 1.
                        position = 0;
                        page = new List<FieldData>();
                    }
                    position++;
                }
                if (page.Count > 0)
                    pages.Add(page);
            }
            return pages;
        }
    }
}
