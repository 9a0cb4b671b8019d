/*
 * Turns a list of 1095-C records into filled PDF pages built from a template embedded in the
 * assembly, then either prints them or returns them as a stream. Print and PrintToPDF share the
 * same first half: each record is loaded into a Form1095CData and flattened to field data,
 * FillFormsData groups the fields into pages, and each page is applied to a Generate built over
 * the template stream. Print saves files and hands them to Render with the pre-printed offsets,
 * while PrintToPDF saves to a temp file and returns its bytes in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using PDFRender;
using PDFGenerate;
namespace FireForm
{

    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public  class Print_1095CIRS_2018_OUTPUT_Prtrt_Prt3
    {
        /// <summary>
        /// Looked up by exact manifest name in the executing assembly when a page set is generated.
        /// </summary>
        public const string RESOURCE_NAME = "1095CIRS-2018-OUTPUT-Prtrt-Prt3.pdf";
        public const int    FORMS_PER_PAGE = 1;
         
        public void Print(List<IForm1095C> forms, PrintParameters parameters)
        {
            List<List<FieldData>> forms_for_print = new List<List<FieldData>>();

            foreach (var form in forms)
            {
               var ff = new Form1095CData();
               ff.LoadFromBase(form);
               forms_for_print.Add(ff.ToFieldData()); 
            }
            //   prepare inputData for one page
            var filledData = FillFormsData(forms_for_print, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            using (Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The last argument is true only for the pre-printed form print type; the draft
                // flag comes straight from the parameters.
                var generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var formData in filledData)
                {
                    generate.ApplyDataToPage(formData);
                }

                // The saved file names are what Render prints, shifted by the pre-printed offsets.
                var filenames = generate.SaveToFiles();
                var render = new Render(filenames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                
                render.PrintPdf();
            }
        }

        public List<string> GetListOfResources()
        {
	        var list = new List<string>();
            var names = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var n in names)
	        {
		        list.Add(n);
                // Each name is also echoed to the console as it is collected.
                System.Console.WriteLine(n);
	        }
            return list;
        }

        public System.IO.Stream PrintToPDF(List<IForm1095C> forms, PrintParameters parameters)
        {
            List<List<FieldData>> forms_for_print = new List<List<FieldData>>();

            foreach (var form in forms)
            {
               var ff = new Form1095CData();
               ff.LoadFromBase(form);
               forms_for_print.Add(ff.ToFieldData()); 
            }
            //   prepare inputData for one page
            var filledData = FillFormsData(forms_for_print, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            using (Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var formData in filledData)
                {
                    generate.ApplyDataToPage(formData);
                }
    
                // The temp file only holds the saved PDF long enough to read its bytes, and it is
                // deleted before returning, so the caller gets a stream that depends on no file.
                var temp_file = System.IO.Path.GetTempFileName();
                generate.Save(temp_file);
                
                var memory_stream = new System.IO.MemoryStream(
                    System.IO.File.ReadAllBytes(temp_file)
                     );
                memory_stream.Position = 0;
                System.IO.File.Delete(temp_file);
                return memory_stream;
            }
        }


    /// <summary>
    /// Suffixes every field name containing "#" with the form's slot number on its page. In the
    /// one-recipient mode each record gets its own page, with its fields repeated once per slot.
    /// Otherwise records are packed in order, so with two per page and three records the pages are
    /// [r1 as #1, r2 as #2] and [r3 as #1]. Empty input gives no pages.
    /// </summary>
    private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var formData in data)
                {
                    var page = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in formData)
                        {
                            // Renames a clone rather than the field from the input list.
                            var newField = field.Clone();
                            if (newField.Name.Contains("#"))
                            {
                                newField.Name += i;
                            }
                            page.Add(newField);
                        }
                    }
                    result.Add(page);
                }
            }
            else
            {
                int i = 1;
                var page = new List<FieldData>();
                foreach (var formData in data)
                {
                    foreach (var field in formData)
                    {
                        var newField = field.Clone();
                        if (newField.Name.Contains("#"))
                        {
                            newField.Name += i;
                        }
                        page.Add(newField);
                    }
                    if (i >= numberOfFormsPerPage )
                    {
                        result.Add(page);
                        // Reset to 0 because the increment below brings it back to 1 for the next
                        // page.
                        i = 0;
                        page = new List<FieldData>();
                    }
                    i++;
                }

                // Adds the last, partly filled page; it is empty when the record count is an exact
                // multiple of the page size.
                if (page.Count > 0)
                {
                    result.Add(page);
                }
            }
            return result;
        }
    }
}
