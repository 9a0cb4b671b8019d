/*
 * Prints 1098-T data on an embedded PDF template that holds one form per page, or returns it as a
 * stream. Each I1098TForm is copied into a Form1098TBackerData with LoadFromBase and turned into
 * named fields by ToFieldData. FillFormsData groups those fields into pages, and each page is
 * applied to a PDFGenerate.Generate opened on the resource. Print hands the saved output to
 * PDFRender.Render, while PrintToPDF returns the bytes in a MemoryStream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// FormsPerPage comes from FORMS_PER_PAGE, which keeps the attribute in step with the paging
    /// below.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = Print_5182_L18TC_1098T_2018_Backer_FrVwng.FORMS_PER_PAGE)]
    public class Print_5182_L18TC_1098T_2018_Backer_FrVwng
    {
        public const string RESOURCE_NAME = "5182_L18TC-1098T-2018-Backer-FrVwng.pdf";
        /// <summary>
        /// With one slot, both FormKind modes give the same result: 3 recipients make 3 pages, and
        /// every "#" name gets suffix 1, as in VOID_#1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Draft and pre-printed flags configure the generator; PrePrintedOffset and
        /// PrePrintedSizeOffset only reach the renderer.
        /// </summary>
        public void Print(List<I1098TForm> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> data = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                var printForm = new Form1098TBackerData();
                printForm.LoadFromBase(form);
                data.Add(printForm.ToFieldData());
            }
            var preparedData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            // GetManifestResourceStream gives null if RESOURCE_NAME matches no manifest name
            // exactly.
            var stream = assembly.GetManifestResourceStream(RESOURCE_NAME);

            var generator = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var page in preparedData)
            {
                generator.ApplyDataToPage(page);
            }
            var output = generator.SaveToFiles();

            var renderer = new PDFRender.Render(output, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            renderer.PrintPdf();
        }

        /// <summary>
        /// Lists every manifest resource name in this type's assembly and echoes each to the
        /// console, for comparison with RESOURCE_NAME.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> resources = new List<string>();
            var resourceNames = GetType().Assembly.GetManifestResourceNames();
            foreach (var name in resourceNames)
            {
                resources.Add(name);
                Console.WriteLine(name);
            }
            return resources;
        }

        /// <summary>
        /// Runs the same page building as Print, then saves through a temp file, reads it into a
        /// MemoryStream positioned at 0 and deletes the file.
        /// </summary>
        public Stream PrintToPDF(List<I1098TForm> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> data = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                var printForm = new Form1098TBackerData();
                printForm.LoadFromBase(form);
                data.Add(printForm.ToFieldData());
            }
            var preparedData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            var stream = assembly.GetManifestResourceStream(RESOURCE_NAME);

            var generator = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var page in preparedData)
            {
                generator.ApplyDataToPage(page);
            }
            var tempFile = Path.GetTempFileName();
            generator.Save(tempFile);

            var memStream = new MemoryStream(File.ReadAllBytes(tempFile));
            memStream.Position = 0;

            File.Delete(tempFile);
            return memStream;
        }

        /// <summary>
        /// Clones each recipient's fields per slot and appends the slot number to names containing
        /// "#"; see FORMS_PER_PAGE for how one slot makes both branches agree.
        /// </summary>
        List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<PDFGenerate.FieldData>> preparedData = new List<List<PDFGenerate.FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var form in data)
                {
                    List<PDFGenerate.FieldData> newform = new List<PDFGenerate.FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (PDFGenerate.FieldData fd in form)
                        {
                            var c = fd.Clone();
                            if (c.Name.Contains("#"))
                            {
                                c.Name = c.Name + i;
                            }
                            newform.Add(c);
                        }
                    }
                    preparedData.Add(newform);
                }
            }
            else
            {
                int i = 1;
                List<PDFGenerate.FieldData> form = new List<PDFGenerate.FieldData>();
                foreach (var recipData in data)
                {
                    foreach (PDFGenerate.FieldData fd in recipData)
                    {
                        var c = fd.Clone();
                        if (c.Name.Contains("#"))
                        {
                            c.Name = c.Name + i;
                        }
                        form.Add(c);
                    }
                    // With numberOfFormsPerPage at 1 this holds for every recipient, so each page
                    // is closed right after its only form and i returns to 1.
                    if (i >= numberOfFormsPerPage)
                    {
                        preparedData.Add(form);
                        i = 0;
                        form = new List<PDFGenerate.FieldData>();
                    }
                    i++;
                }
                // Empty when the last page was already closed, which is always the case with one
                // slot.
                if (form.Count > 0)
                {
                    preparedData.Add(form);
                }
            }
            return preparedData;
        }
    }
}
