/*
 * Prints or exports the 1099-DIV output form, two recipients to a page, from an embedded PDF
 * template. Each I_1099_DIV is copied into a _5132_LDC_1099DIV_2018_Output and converted by
 * ToFieldData into "#"-named FieldData. FillFormsData then numbers those names by slot and groups
 * them into pages. The two public paths split only at output: files passed to Render for printing,
 * or a PDF stream returned to the caller.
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
    public class Print_5132_LDC_1099DIV_2018_Output
    {
        public const string RESOURCE_NAME = "5132_LDC-1099DIV-2018_Output.pdf";
        /// <summary>
        /// With two slots per page, each template field is addressed as its name plus 1 or 2, for
        /// example "PAYERS_TIN_#1" and "PAYERS_TIN_#2".
        /// </summary>
        public const int FORMS_PER_PAGE = 2;
        public void Print(List<I_1099_DIV> forms, PrintParameters parameters)
        {
            var compiled = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var formTemplate = new _5132_LDC_1099DIV_2018_Output();
                formTemplate.LoadFromBase(form);
                compiled.Add(formTemplate.ToFieldData());
            }
            var data = FillFormsData(compiled, FORMS_PER_PAGE,
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            // GetManifestResourceStream returns null when no resource has exactly this name.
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
                var formTemplate = new _5132_LDC_1099DIV_2018_Output();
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

            // The PDF makes a round trip through a temporary file so it can be returned as a
            // MemoryStream that stays valid after the file is deleted; disposing it is up to the
            // caller.
            var tempFile = Path.GetTempFileName();
            generate.Save(tempFile);

            var ms = new MemoryStream(File.ReadAllBytes(tempFile));
            ms.Position = 0;

            File.Delete(tempFile);

            return ms;
        }

        /// <summary>
        /// Returns one field list per page. Each form's entries are copied, and any name containing
        /// "#" is followed by the slot number, so up to numberOfFormsPerPage forms share a page
        /// without name clashes.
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

                    // Repeat mode: with 2 per page, each page holds the form's fields twice,
                    // suffixed 1 and then 2, so the page count equals the form count.
                    for (var n = 1; n <= numberOfFormsPerPage; n++)
                    {
                        foreach (var record in form)
                        {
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

            // Packing trace with 2 per page and forms A, B, C. A takes slot 1. B takes slot 2 and
            // reaches the limit, so the page [A, B] is stored and contador goes to 0 and then to
            // 1. C takes slot 1, and the loop ends with [C] still open.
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

            // Adds the last page when it holds fewer than the maximum number of forms. For empty
            // data nothing is added, so the result has no pages.
            if (pageCollection.Count > 0)
            {
                toReturn.Add((pageCollection));
            }


            return toReturn;
        }
    }
}
