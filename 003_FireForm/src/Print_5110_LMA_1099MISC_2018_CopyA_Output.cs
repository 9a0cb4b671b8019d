/*
 * Fills an embedded 2018 1099-MISC Copy A PDF template, two forms per page, with I_1099_MISC
 * records, and either prints the result or returns it as a PDF stream. Print and PrintToPDF both
 * convert each record with LoadFromBase and ToFieldData. FillFormsData then groups the field lists
 * into pages and numbers the '#' field names by slot. Generate applies each page's list to the
 * template; Print hands the saved files to Render, and PrintToPDF returns the saved bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 2)]
    public class Print_5110_LMA_1099MISC_2018_CopyA_Output
    {
        /// <summary>
        /// GetManifestResourceStream returns null when the assembly has no resource with exactly
        /// this name.
        /// </summary>
        public const string RESOURCE_NAME = "5110_LMA-1099MISC-2018_CopyA_Output.pdf";
        public const int FORMS_PER_PAGE = 2;

        public void Print(List<I_1099_MISC> forms, PrintParameters parameters)
        {
            var forms_list = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var convertedForm = new _5110_LMA_1099MISC_2018_CopyA_Output();
                convertedForm.LoadFromBase(form);
                forms_list.Add(convertedForm.ToFieldData());
            }
            // OneRecipientPerPage repeats each record in every slot of its own page; any other
            // FormKind packs records FORMS_PER_PAGE to a page.
            var data = FillFormsData(forms_list, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            using (var template_stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new Generate(template_stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var row in data)
                {
                    generate.ApplyDataToPage(row);
                }
                // The output stays as files for Render, which also gets the pre-printed position
                // and size offsets.
                var temp_files = generate.SaveToFiles();
                var render = new Render(temp_files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        public List<string> GetListOfResources()
        {
            List<string> resourcesNames = new List<string>();
            var resources = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var res in resources)
            {
                resourcesNames.Add(res);
                Console.WriteLine(res);
            }
            return resourcesNames;
        }

        /// <summary>
        /// Runs the same conversion and paging as Print; the caller gets a MemoryStream and must
        /// dispose it.
        /// </summary>
        public Stream PrintToPDF(List<I_1099_MISC> forms, PrintParameters parameters)
        {
            var forms_list = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var convertedForm = new _5110_LMA_1099MISC_2018_CopyA_Output();
                convertedForm.LoadFromBase(form);
                forms_list.Add(convertedForm.ToFieldData());
            }
            var data_list = FillFormsData(forms_list, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            using (var template_stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new Generate(template_stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var data in data_list)
                {
                    generate.ApplyDataToPage(data);
                }
                var temp_file = Path.GetTempFileName();
                generate.Save(temp_file);
                // Copying the bytes into memory lets the temp file be deleted before returning,
                // and Position 0 makes the stream readable from its start.
                var file = new MemoryStream(File.ReadAllBytes(temp_file));
                file.Position = 0;
                File.Delete(temp_file);
                return file;
            }

        }

        /// <summary>
        /// Turns one field list per form into one field list per page, appending a slot number from
        /// 1 to numberOfFormsPerPage to each name that contains '#'. Empty input gives no pages in
        /// either mode.
        /// </summary>
        List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {

            var result = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var row in data)
                {
                    var list = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var d in row)
                        {
                            // Renaming is done on Clone()'s result, not on the row's own entries,
                            // which are reused for every slot.
                            var clone = d.Clone();
                            if (clone.Name.Contains('#'))
                            {
                                clone.Name = clone.Name + i.ToString();
                            }
                            list.Add(clone);
                        }
                    }
                    result.Add(list);
                }
            }
            else
            {
                // For example, with three forms and two per page, form 1 gets suffix 1, form 2
                // gets suffix 2 and closes page one, and form 3 gets suffix 1 and stays in list.
                int i = 1;
                var list = new List<FieldData>();
                foreach (var row in data)
                {
                    foreach (var d in row)
                    {
                        var clone = d.Clone();
                        if (clone.Name.Contains('#'))
                        {
                            clone.Name = clone.Name + i.ToString();
                        }
                        list.Add(clone);
                    }
                    if (i >= numberOfFormsPerPage)
                    {
                        result.Add(list);
                        // i is set to 0 because the i++ below makes it 1 for the next page's first
                        // form.
                        i = 0;
                        list = new List<FieldData>();
                    }
                    i++;
                }
                // Adds the last, partly filled page, such as the single-form page in the example
                // above.
                if (list.Count > 0) result.Add(list);
            }
            return result;
        }


    }
}
