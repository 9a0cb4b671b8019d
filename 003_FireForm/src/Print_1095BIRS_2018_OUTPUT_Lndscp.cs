/*
 * Turns a list of 1095-B records into filled PDF pages from an embedded landscape template, and
 * either prints them or returns them as an in-memory PDF. Both public paths convert each record to
 * field data through Form1095BLandscapeOutput and group that data into pages with FillFormsData.
 * They then apply each page to a Generate instance built over the template resource stream.
 * Generation and saving both happen inside the using block that owns that stream.
 */
using FireForm;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_1095BIRS_2018_OUTPUT_Lndscp
    {
        /// <summary>
        /// Must match a manifest resource name exactly; otherwise GetManifestResourceStream returns
        /// null and Generate receives null. GetListOfResources shows the available names.
        /// </summary>
        public const string RESOURCE_NAME = "1095BIRS-2018-OUTPUT-Lndscp.pdf";
        /// <summary>
        /// With one form per page, FillFormsData puts each record on its own page and adds the
        /// suffix 1 to its "#" fields.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IForm1095B> forms, PrintParameters parameters)
        {
            List<List<FieldData>> dataToOutput = new List<List<FieldData>>();

            foreach (IForm1095B form in forms)
            {
                Form1095BLandscapeOutput pdfForm =
                    new Form1095BLandscapeOutput();
                pdfForm.LoadFromBase(form);

                dataToOutput.Add(pdfForm.ToFieldData());
            }

            // When the recipient-per-page flag is set, each record is repeated FORMS_PER_PAGE
            // times on its own page; otherwise records are packed onto shared pages.
            var formsToPrint =
                FillFormsData(
                dataToOutput,
                FORMS_PER_PAGE,
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();

            using (Stream streamResource =
                assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate pdfGen =
                    new Generate(
                        streamResource,
                        parameters.IsDraft,
                        parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (List<FieldData> fieldsData in formsToPrint)
                {
                    pdfGen.ApplyDataToPage(fieldsData);
                }

                // The files written by SaveToFiles are passed to Render, which applies the
                // pre-printed offsets and sends them to print.
                var lst = pdfGen.SaveToFiles();
                var render = new Render(lst, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Collects every manifest resource name in this assembly and writes each one to the
        /// console.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var res = new List<string>();
            var names = GetType().Assembly.GetManifestResourceNames();
            foreach (var s in names)
            {
                res.Add(s);
                Console.WriteLine(s);
            }
            return res;
        }

        /// <summary>
        /// Runs the same pipeline as Print but returns the PDF instead of rendering it.
        /// </summary>
        public Stream PrintToPDF(List<IForm1095B> forms, PrintParameters parameters)
        {
            List<List<FieldData>> dataToOutput = new List<List<FieldData>>();

            foreach (IForm1095B form in forms)
            {
                Form1095BLandscapeOutput pdfForm =
                    new Form1095BLandscapeOutput();
                pdfForm.LoadFromBase(form);

                dataToOutput.Add(pdfForm.ToFieldData());
            }

            var formsToPrint =
                FillFormsData(
                dataToOutput,
                FORMS_PER_PAGE,
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();

            using (Stream streamResource =
                assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate pdfGen =
                    new Generate(
                        streamResource,
                        parameters.IsDraft,
                        parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (List<FieldData> fieldsData in formsToPrint)
                {
                    pdfGen.ApplyDataToPage(fieldsData);
                }

                // Generate is saved to a temporary path. Its bytes are copied into a MemoryStream
                // before the file is deleted, so the returned stream does not depend on the file.
                // The caller owns that stream.
                string tmpPdfFile = Path.GetTempFileName();
                pdfGen.Save(tmpPdfFile);
                MemoryStream stream = new MemoryStream(File.ReadAllBytes(tmpPdfFile));
                stream.Position = 0;
                File.Delete(tmpPdfFile);

                return stream;
            }
        }

        /// <summary>
        /// Each inner list in the result is one page. Fields are cloned, so the caller's FieldData
        /// names are never changed.
        /// </summary>
        private List<List<FieldData>> FillFormsData(
            List<List<FieldData>> data,
            int numberOfFormsPerPage,
            bool sameRecipientPerPage)
        {
            List<List<FieldData>> result = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (List<FieldData> formData in data)
                {
                    List<FieldData> pageData = new List<FieldData>();

                    // With two forms per page, a field named "Name#" appears on the same page as
                    // "Name#1" and "Name#2".
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (FieldData fieldData in formData)
                        {
                            FieldData clone = fieldData.Clone();

                            if (clone.Name.Contains("#"))
                            {
                                clone.Name += i;
                            }

                            pageData.Add(clone);
                        }
                    }

                    result.Add(pageData);
                }
            }
            else
            {
                // Holds the slot number that the next record will take on the current page,
                // starting at 1.
                int counter = 1;
                List<FieldData> pageData = new List<FieldData>();

                foreach (List<FieldData> formData in data)
                {
                    foreach (FieldData fieldData in formData)
                    {
                        FieldData clone = fieldData.Clone();

                        if (clone.Name.Contains("#"))
                        {
                            clone.Name += counter;
                        }

                        pageData.Add(clone);
                    }

                    // With three records and two per page, records one and two fill page one with
                    // suffixes 1 and 2. The counter is reset to 0 and then incremented to 1, so
                    // record three starts page two with suffix 1.
                    if (counter >= numberOfFormsPerPage)
                    {
                        result.Add(pageData);
                        counter = 0;
                        pageData = new List<FieldData>();
                    }

                    counter++;
                }

                // Adds a partly filled last page. With empty input nothing is added, so the result
                // is empty.
                if (pageData.Count > 0)
                {
                    result.Add(pageData);
                }
            }

            return result;
        }
    }
}
