/*
 * Turns a list of 1099-G records into filled pages of an embedded PDF template that holds three
 * forms per page, then either prints them or returns them as a PDF stream. Print and PrintToPDF
 * share the same path. Each I1099GForm is copied into a _5157_LGB_1099G_2018_OUTPUT and flattened
 * to FieldData. FillFormsData groups those lists into pages, and each page is applied to a
 * Generate built over the template resource. The two methods differ only at the end: Print renders
 * the saved files to the printer, while PrintToPDF saves one temporary file and reads it back into
 * memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using iTextSharp.text;
using iTextSharp.text.pdf;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// FormsPerPage in this attribute repeats FORMS_PER_PAGE, but the methods below read only the
    /// constant, so changing the attribute alone does not change the grouping.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 3)]
    public class Print_5157_LGB_1099G_2018_OUTPUT
    {
        //  Constants
        public const string RESOURCE_NAME = "5157_LGB-1099G-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 3;

        // Prints the PDF file directly using iTextSharp
        public void Print(List<I1099GForm> forms, PrintParameters parameters)
        {
            // Holds one inner list per input form, in input order; an empty forms list ends up
            // producing no pages at all.
            var data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                _5157_LGB_1099G_2018_OUTPUT fieldData = new _5157_LGB_1099G_2018_OUTPUT();
                fieldData.LoadFromBase(form);
                data.Add(fieldData.ToFieldData());
            }

            // OneRecipientPerPage copies each form into all three slots of its own page; any other
            // kind packs consecutive forms three to a page.
            var dataToPrint = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            // The name must match an embedded manifest resource exactly; GetManifestResourceStream
            // returns null when no resource has that name, and GetListOfResources shows the names
            // actually present.
            using (Stream file = thisExe.GetManifestResourceStream(RESOURCE_NAME))
            {
                // Draft mode and the pre-printed-form flag are set once here and apply to every
                // page this generator fills.
                Generate output = new Generate(file, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                //  For every page
                foreach (var page in dataToPrint)
                {
                    //  Apply data (calculates fields and fills text fields)
                    output.ApplyDataToPage(page);
                }
                // SaveToFiles returns a list of paths, and Render takes the whole list together
                // with the pre-printed position and size offsets before PrintPdf is called.
                List<string> filePaths = output.SaveToFiles();

                Render rendered = new Render(filePaths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                rendered.PrintPdf();
            }
        }

        /// <summary>
        ///  Lists all embedded resource names in the assembly.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> result = new List<string>();

            // Every name is also written to the console as it is collected, which makes this
            // usable for checking RESOURCE_NAME against what is embedded.
            string[] resources = this.GetType().Assembly.GetManifestResourceNames();
            foreach (string resource in resources)
            {
                result.Add(resource);
                Console.WriteLine(resource);
            }
            return result;
        }

        /// <summary>
        /// Runs the same pipeline as Print, but returns the finished PDF as an in-memory stream
        /// instead of printing it; the caller owns the returned stream.
        /// </summary>
        public Stream PrintToPDF(List<I1099GForm> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                _5157_LGB_1099G_2018_OUTPUT fieldData = new _5157_LGB_1099G_2018_OUTPUT();
                fieldData.LoadFromBase(form);
                data.Add(fieldData.ToFieldData());
            }

            var dataToPrint = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            using (Stream file = thisExe.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate output = new Generate(file, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                //  For every page
                foreach (var page in dataToPrint)
                {
                    //  Apply data (calculates fields and fills text fields)
                    output.ApplyDataToPage(page);
                }
                // The generator is saved by path, so output goes through a temporary file; loading
                // the bytes into memory lets that file be deleted before returning.
                var tempPdf = Path.GetTempFileName();
                output.Save(tempPdf);

                Stream str = new MemoryStream(File.ReadAllBytes(tempPdf));
                // Rewinds the stream so the caller reads from the first byte.
                str.Position = 0;

                File.Delete(tempPdf);
                return str;
            }
        }

        /// <summary>
        /// Builds the per-page field lists by cloning each field and appending a slot number, from
        /// 1 up to numberOfFormsPerPage, to every name that contains '#'. For example,
        /// "Account_number_#" in the second slot becomes "Account_number_#2". Names without '#' are
        /// cloned unchanged. Cloning leaves the input lists untouched when one field is placed in
        /// several slots.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage,
            bool sameRecipientPerPage)
        {
            var pages = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var page in data)
                {
                    List<FieldData> fields = new List<FieldData>();
                    // Each form fills slots 1, 2 and 3 of its own page, so one form yields one
                    // page with three copies of every field.
                    for (int i = 1; i <= numberOfFormsPerPage; ++i)
                    {
                        foreach (var field in page)
                        {
                            var newField = field.Clone();
                            if (newField.Name.Contains("#"))
                            {
                                newField.Name = newField.Name + i;
                            }
                            fields.Add(newField);
                        }
                    }
                    pages.Add(fields);
                }
            }
            else
            {
                // fillForms is the slot for the next form. With four forms, forms 1 to 3 take
                // slots 1, 2 and 3 and close page one; fillForms is then reset to 0 and
                // incremented to 1, so form 4 takes slot 1 of page two.
                int fillForms = 1;
                List<FieldData> fields = new List<FieldData>();
                foreach (var page in data)
                {
                    foreach (var field in page)
                    {
                        var newField = field.Clone();
                        if(newField.Name.Contains("#"))
                        {
                            newField.Name = newField.Name + fillForms;
                        }
                        fields.Add(newField);
                    }
                    if (fillForms >= numberOfFormsPerPage)
                    {
                        pages.Add(fields);
                        fillForms = 0;
                        fields = new List<FieldData>();
                    }
                    ++fillForms;
                }
                // Adds a partly filled last page, whose unused slots get no fields. When the form
                // count is an exact multiple of the page size, the list is empty here, so no blank
                // page is added.
                if(fields.Count > 0)
                {
                    pages.Add(fields);
                }
            }

            return pages;
        }
    }
}
