/*
 * Fills an embedded PDF template, three forms to a page, with 1098-T data and either prints the
 * result or returns it as a stream. Each I1098TForm is loaded into a Form1098TOutputData, whose
 * ToFieldData gives one field list per recipient. FillFormsData regroups those lists into pages,
 * and each page is applied in order to a PDFGenerate.Generate opened on the resource. Print and
 * PrintToPDF share these steps and differ only in what is done with the finished document.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// FormsPerPage is bound to FORMS_PER_PAGE, so the attribute and the paging done in
    /// FillFormsData cannot disagree.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = Print_5181_L18TB_1098T_2018_OUTPUT.FORMS_PER_PAGE)]
    public class Print_5181_L18TB_1098T_2018_OUTPUT
    {
        /// <summary>
        /// GetManifestResourceStream returns null when no manifest name matches this exactly, and
        /// that null is handed on to the generator.
        /// </summary>
        public const string RESOURCE_NAME = "5181_L18TB-1098T-2018-OUTPUT.pdf";
        /// <summary>
        /// Slots per template page; numbered field names get a suffix from 1 up to this value.
        /// </summary>
        public const int FORMS_PER_PAGE = 3;

        /// <summary>
        /// OneRecipientPerPage repeats each recipient in all three slots of its own page; any other
        /// FormKind packs recipients three to a page. The pre-printed offsets go only to the
        /// renderer.
        /// </summary>
        public void Print(List<I1098TForm> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> data = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                var printForm = new Form1098TOutputData();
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
            var output = generator.SaveToFiles();

            var renderer = new PDFRender.Render(output, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            renderer.PrintPdf();
        }

        /// <summary>
        /// Writes each manifest resource name of this type's assembly to the console and returns
        /// them all, so RESOURCE_NAME can be checked against them.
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
        /// Builds the same pages as Print, saves them to a temp file and returns that file's bytes
        /// in a MemoryStream positioned at 0.
        /// </summary>
        public Stream PrintToPDF(List<I1098TForm> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> data = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                var printForm = new Form1098TOutputData();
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

            // The bytes are already in memStream, so the file can be deleted before returning.
            File.Delete(tempFile);
            return memStream;
        }

        /// <summary>
        /// Appends the slot number to each cloned field name containing "#", so VOID_# becomes
        /// VOID_#2 in slot 2. With sameRecipientPerPage, 2 recipients give 2 pages, each holding
        /// one recipient three times. Otherwise 5 recipients give one page with slots 1 to 3 and
        /// one page with slots 1 and 2. Empty data gives no pages.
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
                    // Page full: store it and start another; i drops to 0 so that the i++ below
                    // puts the next recipient in slot 1.
                    if (i >= numberOfFormsPerPage)
                    {
                        preparedData.Add(form);
                        i = 0;
                        form = new List<PDFGenerate.FieldData>();
                    }
                    i++;
                }
                // Keeps a partly filled last page, such as the two recipients left over from five.
                if (form.Count > 0)
                {
                    preparedData.Add(form);
                }
            }
            return preparedData;
        }
    }
}
