/*
 * Prints the front view of Form 5498 records, or renders it to a PDF stream, using the embedded
 * template named by RESOURCE_NAME. Each record is loaded into a Form5498Record, whose ToFieldData
 * output FillFormsData groups into pages, appending slot numbers to every name that contains '#'.
 * Generate fills one template page per group. Print saves the pages to files and sends them
 * through Render to the printer, while PrintToPDF returns the document as a MemoryStream.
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
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5171_L58B_5498_2018_FrVwng
    {
        public const string RESOURCE_NAME = "5171_L58B-5498-2018-FrVwng.pdf";
        /// <summary>
        /// With one slot per page, both FillFormsData paths give one page per record and every '#'
        /// name ends in 1; for example, three records give three pages.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IForm5498IraContribution> forms, PrintParameters parameters)
        {
            // Field lists stay in the order of the input records, so page order follows the forms
            // list.
            List<List<FieldData>> formsData = new List<List<FieldData>>();
            foreach (IForm5498IraContribution form in forms)
            {
                var record = new Form5498Record();
                record.LoadFromBase(form);
                formsData.Add(record.ToFieldData());
            }

            List<List<FieldData>> pagesData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            // The name must match a manifest resource exactly, otherwise GetManifestResourceStream
            // returns null; GetListOfResources lists the available names.
            Stream template = Assembly.GetExecutingAssembly().GetManifestResourceStream(RESOURCE_NAME);
            Generate generator = new Generate(template, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> pageData in pagesData)
                generator.ApplyDataToPage(pageData);

            // Printing goes through saved files that Render prints using the pre-printed offsets
            // from the parameters.
            List<string> files = generator.SaveToFiles();
            Render renderer = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            renderer.PrintPdf();
        }

        /// <summary>
        /// Collects every manifest resource name in this assembly, echoing each one to the console
        /// as it is added.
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
                var record = new Form5498Record();
                record.LoadFromBase(form);
                formsData.Add(record.ToFieldData());
            }

            List<List<FieldData>> pagesData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Stream template = Assembly.GetExecutingAssembly().GetManifestResourceStream(RESOURCE_NAME);
            Generate generator = new Generate(template, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> pageData in pagesData)
                generator.ApplyDataToPage(pageData);

            // Save only targets a file path, so the output goes through a temporary file. Its
            // bytes are copied into memory and the file is deleted before the caller receives the
            // stream.
            string tempFile = Path.GetTempFileName();
            generator.Save(tempFile);
            MemoryStream output = new MemoryStream(File.ReadAllBytes(tempFile));
            output.Position = 0;
            File.Delete(tempFile);
            return output;
        }

        /// <summary>
        /// In one-recipient mode, each record is repeated numberOfFormsPerPage times on its own
        /// page, with copy numbers appended. Otherwise records share pages in order: position
        /// counts slots from 1, and reaching numberOfFormsPerPage closes the page. For example, 3
        /// slots and 4 records give pages [1,2,3] and [1], the last one added by the trailing
        /// check.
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
                            // A clone is renamed so the entries in formData keep their original
                            // '#' names when the same list is copied again.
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
                        // Set to 0 so that the position++ that follows makes the next record start
                        // at slot 1.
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
