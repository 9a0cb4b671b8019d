/*
 * Turns a list of 1042-S records into filled pages of a PDF template embedded in the assembly, and
 * either prints them or returns them as an in-memory PDF. Each record goes through
 * _5323_L42D_1042S_2018_OUTPUT.LoadFromBase and ToFieldData to become a list of named fields.
 * FillFormsData groups those lists into pages. A PDFGenerate.Generate built on the template stream
 * then gets one ApplyDataToPage call per page, in order. Print saves and renders the result with
 * printer offsets, while PrintToPDF reads it back from a temp file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5323_L42D_1042S_2018_OUTPUT
    {
        /// <summary>
        /// Must match a manifest resource name exactly, since GetManifestResourceStream gives null
        /// when no resource matches; GetListOfResources shows the names actually embedded.
        /// </summary>
        public const string RESOURCE_NAME = "5323_L42D-1042S-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<I1042SForm> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> convertedForms = new List<List<PDFGenerate.FieldData>>();

            foreach (I1042SForm x in forms)
            {
                _5323_L42D_1042S_2018_OUTPUT form = new _5323_L42D_1042S_2018_OUTPUT();
                form.LoadFromBase(x);
                convertedForms.Add(form.ToFieldData());
            }
            
            // With FORMS_PER_PAGE at 1, both modes give one page per form, and every field name
            // containing "#" gets the suffix "1".
            List<List<PDFGenerate.FieldData>> formsData = FillFormsData(convertedForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();

            Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            // The last argument is true only for pre-printed stock, so the generator is told
            // whether the paper already carries the form.
            PDFGenerate.Generate gen = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<PDFGenerate.FieldData> data in formsData)
            {
                gen.ApplyDataToPage(data);
            }

            // The files written here are the only link to the renderer, which prints them with the
            // caller's position and size offsets.
            var destinationFiles = gen.SaveToFiles();

            var render = new PDFRender.Render(destinationFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        // Can be used to get all resource names, when the compiler/resgen
        // is converting the filenames into a different output
        public List<string> GetListOfResources()
        {
            // Reads the names from the assembly that declares this class.
            var resources = GetType().Assembly.GetManifestResourceNames();

            var results = new List<string>();

            foreach (var resource in resources)
            {
                results.Add(resource);
                // Each name is also echoed to the console while the list is built.
                Console.WriteLine(resource);
            }

            return results;
        }

        /// <summary>
        /// Saves the forms to a stream, which is the return value of this method.
        /// </summary>
        /// <param name="forms"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public Stream PrintToPDF(List<I1042SForm> forms, PrintParameters parameters) {

            List<List<PDFGenerate.FieldData>> convertedForms = new List<List<PDFGenerate.FieldData>>();

            foreach (I1042SForm x in forms)
            {
                _5323_L42D_1042S_2018_OUTPUT form = new _5323_L42D_1042S_2018_OUTPUT();
                form.LoadFromBase(x);
                convertedForms.Add(form.ToFieldData());
            }

            List<List<PDFGenerate.FieldData>> formsData = FillFormsData(convertedForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();

            Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            PDFGenerate.Generate gen = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<PDFGenerate.FieldData> data in formsData)
            {
                gen.ApplyDataToPage(data);
            }

            // The generator is saved through a file path, so a temp file carries the bytes into
            // memory.
            String tempFile = Path.GetTempFileName();
            gen.Save(tempFile);

            // Copying the bytes first lets the temp file be deleted before returning; the caller
            // owns the returned stream.
            MemoryStream memory = new MemoryStream(File.ReadAllBytes(tempFile));
            memory.Position = 0;
            File.Delete(tempFile);

            return memory;
        }

        // Arranges the field data of the forms into pages. When the same recipient is used per page, each form's data is
        // copied numberOfFormsPerPage times onto its own page; otherwise up to numberOfFormsPerPage forms share a page.
        // Field names containing "#" get the position of the form on the page appended.
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var pages = new List<List<PDFGenerate.FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var formData in data)
                {
                    var page = new List<PDFGenerate.FieldData>();

                    // Copy the data multiple times into the page
                    for (int i = 1; i <= numberOfFormsPerPage; ++i)
                    {
                        foreach (var fieldData in formData)
                        {
                            // Cloning keeps the source field lists unchanged while each copy gets
                            // its own suffixed name.
                            var newData = fieldData.Clone();

                            if (newData.Name.Contains("#"))
                            {
                                newData.Name = newData.Name + i;
                            }

                            page.Add(newData);
                        }
                    }

                    pages.Add(page);
                }
            }
            else
            {
                // Consecutive recipients fill the positions of a page before a new page is started.

                int j = 1;
                var page = new List<PDFGenerate.FieldData>();

                foreach (var formData in data)
                {
                    foreach (var fieldData in formData)
                    {
                        var newData = fieldData.Clone();

                        if (newData.Name.Contains("#"))
                        {
                            newData.Name = newData.Name + j;
                        }

                        page.Add(newData);
                    }

                    // Example with 2 per page and 3 forms: form 1 gets suffix 1, form 2 gets
                    // suffix 2 and closes the page, and form 3 starts a new page with suffix 1.
                    if (j >= numberOfFormsPerPage)
                    {
                        pages.Add(page);
                        // Reset to 0 because the increment below runs next, so the next form
                        // starts at position 1.
                        j = 0;
                        page = new List<PDFGenerate.FieldData>();
                    }

                    ++j;
                }

                // Adds a final page that is only partly filled; empty input yields no pages at
                // all.
                if (page.Count > 0)
                {
                    pages.Add(page);
                }
            }

            return pages;
        }

    }
}
