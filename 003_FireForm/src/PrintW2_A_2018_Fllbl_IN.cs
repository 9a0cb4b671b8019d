/*
 * Turns a list of IW2Form records into a filled PDF built from an embedded template, and either
 * sends it to print through Render or returns it as an in-memory stream. Each form is copied into
 * a W2_A_2018_Fllbl_IN model and flattened to a FieldData list. FillFormsData then groups those
 * lists into pages, adding the slot number on its page to every '#'-marked field name. Print and
 * PrintToPDF share every step up to saving and differ only in what they do with the saved file.
 */
namespace FireForm
{
    using PDFGenerate;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using PDFRender;

    /// <summary>
    /// FORMS_PER_PAGE feeds both this attribute and the page grouping in Print and PrintToPDF, so
    /// the two always agree.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class PrintW2_A_2018_Fllbl_IN
    {
        /// <summary>
        /// Looked up by exact name with GetManifestResourceStream, which returns null when no
        /// embedded resource has that name; GetListOfResources shows the names actually embedded.
        /// </summary>
        public const string RESOURCE_NAME = "W2-A-2018-Fllbl_IN.pdf";
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Builds pages as PrintToPDF does, saves them through Generate.SaveToFiles and hands the
        /// paths to Render, whose constructor opens a modal print preview before PrintPdf runs.
        /// </summary>
        public void Print(List<IW2Form> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var model = new W2_A_2018_Fllbl_IN();
                model.LoadFromBase(form);
                data.Add(model.ToFieldData());
            }

            // OneRecipientPerPage fills every slot of a page with copies of one form; any other
            // kind packs successive forms into consecutive slots.
            var filledData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            using (Stream input = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The pre-printed-paper flag is true only for PrintTypeEnum.PrePrintedForm.
                var generator = new Generate(input, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var fd in filledData)
                {
                    generator.ApplyDataToPage(fd);
                }
                var paths = generator.SaveToFiles();
                // In Render's drawing, PrePrintedOffset becomes the image origin and
                // PrePrintedSizeOffset the scale factor applied to the rendered page image.
                Render r = new Render(paths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                r.PrintPdf();
            }
        }

        /// <summary>
        /// Returns every manifest resource name of the assembly holding this type, and writes each
        /// one to the console as well.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var res = new List<string>();
            var resources = GetType().Assembly.GetManifestResourceNames();
            foreach (string resource in resources)
            {
                res.Add(resource);
                System.Console.WriteLine(resource);
            }

            return res;
        }

        /// <summary>
        /// Runs the same steps as Print, but reads the saved PDF fully into memory and removes the
        /// temp file, so the returned stream, which the caller owns, depends on no file.
        /// </summary>
        public Stream PrintToPDF(List<IW2Form> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var model = new W2_A_2018_Fllbl_IN();
                model.LoadFromBase(form);
                data.Add(model.ToFieldData());
            }

            var filledData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            using (Stream input = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generator = new Generate(input, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var fd in filledData)
                {
                    generator.ApplyDataToPage(fd);
                }
                var path = Path.GetTempFileName();
                generator.Save(path);
                MemoryStream ms = new MemoryStream(File.ReadAllBytes(path));
                // The caller's reads start at the first byte.
                ms.Position = 0;
                File.Delete(path);
                return ms;
            }
        }

        /// <summary>
        /// Groups per-form field lists into per-page lists and numbers each '#'-marked name with
        /// its slot. With sameRecipientPerPage each form gets its own page, repeated
        /// numberOfFormsPerPage times: with 2 copies, 'Void_#' yields 'Void_#1' and 'Void_#2'.
        /// Empty data gives no pages in either mode.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var pages = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var formData in data)
                {
                    var page = new List<FieldData>();
                    for (int copy = 1; copy <= numberOfFormsPerPage; copy++)
                    {
                        foreach (var field in formData)
                        {
                            // Only the clone's Name is reassigned, so the caller's FieldData is
                            // left unchanged, and each copy on a page is a separate object.
                            var clone = field.Clone();
                            // Names without '#' are added unchanged, so every copy repeats them
                            // under the same name.
                            if (clone.Name.Contains("#"))
                            {
                                clone.Name = string.Concat(clone.Name, copy);
                            }
                            page.Add(clone);
                        }
                    }
                    pages.Add(page);
                }
            }
            else
            {
                // position is the 1-based slot on the current page. With 2 per page and 3 forms,
                // form 1 gets #1 and form 2 gets #2, which closes the page. position is then reset
                // to 1, and form 3 gets #1 on a second page.
                int position = 1;
                var page = new List<FieldData>();
                foreach (var formData in data)
                {
                    foreach (var field in formData)
                    {
                        var clone = field.Clone();
                        if (clone.Name.Contains("#"))
                        {
                            clone.Name = string.Concat(clone.Name, position);
                        }
                        page.Add(clone);
                    }
                    if (position >= numberOfFormsPerPage)
                    {
                        pages.Add(page);
                        // Set to 0 because the increment below turns it into 1 for the next form.
                        position = 0;
                        page = new List<FieldData>();
                    }
                    position++;
                }
                // Keeps a last page that holds fewer forms than numberOfFormsPerPage.
                if (page.Count > 0)
                {
                    pages.Add(page);
                }
            }

            return pages;
        }
    }
}
