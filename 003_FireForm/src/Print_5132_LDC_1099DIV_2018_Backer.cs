/*
 * Prints or exports 1099-DIV backer pages from a PDF template embedded in the assembly. Each
 * I_1099_DIV is loaded into a Form1099Div2018Backer and turned into a list of named FieldData.
 * FillFormsData then groups those lists into pages and numbers any field name containing "#" by
 * its slot on the page. Print and PrintToPDF share that path and differ only at the end: Print
 * saves the pages to files and hands them to Render with the pre-printed offsets, while PrintToPDF
 * returns the finished PDF as an in-memory stream.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5132_LDC_1099DIV_2018_Backer
    {
        public const string RESOURCE_NAME = "5132_LDC-1099DIV-2018-Backer.pdf";
        public const int FORMS_PER_PAGE = 0;
        public void Print(List<I_1099_DIV> forms, PrintParameters parameters)
        {
            var compiled = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var formTemplate = new Form1099Div2018Backer();
                formTemplate.LoadFromBase(form);
                compiled.Add(formTemplate.ToFieldData());
            }
            // The OneRecipientPerPage setting selects FillFormsData's repeat branch; any other
            // form kind packs different recipients onto shared pages.
            var data = FillFormsData(compiled, FORMS_PER_PAGE,
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            // The template is found only by its exact manifest name, so RESOURCE_NAME has to match
            // how the PDF is embedded in this assembly.
            var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generate = new Generate(resourceStream, parameters.IsDraft,
                parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var recipient in data)
            {
                generate.ApplyDataToPage(recipient);
            }

            var filenames = generate.SaveToFiles();
            var render = new Render(filenames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Returns every manifest resource name in this assembly and writes each one to the
        /// console, which helps when checking RESOURCE_NAME against what is embedded.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var resources = new List<string>();
            var names = GetType().Assembly.GetManifestResourceNames();
            foreach (var name in names)
            {
                resources.Add(name);
                Console.WriteLine(name);
            }

            return resources;
        }

        public Stream PrintToPDF(List<I_1099_DIV> forms, PrintParameters parameters)
        {
            var compiled = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var formTemplate = new Form1099Div2018Backer();
                formTemplate.LoadFromBase(form);
                compiled.Add(formTemplate.ToFieldData());
            }
            var data = FillFormsData(compiled, FORMS_PER_PAGE,
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var generate = new Generate(resourceStream, parameters.IsDraft,
                parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var recipient in data)
            {
                generate.ApplyDataToPage(recipient);
            }

            // The generated PDF is saved to a temporary file, and its bytes are read back into
            // memory so the file can be deleted before returning; the caller owns the returned
            // stream.
            var tempFile = Path.GetTempFileName();
            generate.Save(tempFile);

            var ms = new MemoryStream(File.ReadAllBytes(tempFile));
            ms.Position = 0;

            File.Delete(tempFile);

            return ms;
        }

        /// <summary>
        /// Turns per-form field lists into per-page lists. A name containing "#" gets its slot
        /// number appended, so "VOID_#" becomes "VOID_#1". Names without "#" are copied unchanged.
        /// </summary>
        List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage,
            bool sameRecipientPerPage)
        {
            var toReturn = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var form in data)
                {
                    var page = new List<FieldData>();

                    for (var n = 1; n <= numberOfFormsPerPage; n++)
                    {
                        foreach (var record in form)
                        {
                            // The suffix is added to the clone rather than to record, because in
                            // this branch the same record is emitted once per slot and each slot
                            // needs a different number.
                            var copy = record.Clone();

                            if (copy.Name.Contains("#"))
                            {
                                copy.Name += n;
                            }

                            page.Add(copy);
                        }
                    }

                    toReturn.Add(page);
                }

                return toReturn;
            }

            // Packing mode: contador is the slot of the current form, and the page closes once
            // contador reaches numberOfFormsPerPage. With this class's value of 0 that happens
            // after every form, so each page holds one form whose names end in 1.
            var contador = 1;
            var pageCollection = new List<FieldData>();
            foreach (var form in data)
            {
                foreach (var record in form)
                {
                    var copy = record.Clone();

                    if (copy.Name.Contains("#"))
                    {
                        copy.Name += contador;
                    }

                    pageCollection.Add(copy);
                }
                if (contador >= numberOfFormsPerPage)
                {
                    toReturn.Add(pageCollection);
                    contador = 0;
                    pageCollection = new List<FieldData>();
                }
                contador++;
            }

            if (pageCollection.Count > 0)
            {
                toReturn.Add((pageCollection));
            }


            return toReturn;
        }
    }
}
