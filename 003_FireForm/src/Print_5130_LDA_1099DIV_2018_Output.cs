/*
 * Turns a list of 1099-DIV records into filled pages of an embedded PDF template, and either sends
 * them to the printer or returns them as an in-memory PDF. Each record is copied into a
 * _5130_LDA_1099DIV_2018_Output and flattened into FieldData entries whose names end in '#'.
 * FillFormsData then groups those entries into pages and appends a slot number to each '#' name.
 * Print and PrintToPDF share that path up to Generate.ApplyDataToPage and differ only in how the
 * result leaves: Print hands saved files to Render, while PrintToPDF reads a temporary file back
 * into memory.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 2)]
    public class Print_5130_LDA_1099DIV_2018_Output
    {
        public const string RESOURCE_NAME = "5130_LDA-1099DIV-2018_Output.pdf";
        /// <summary>
        /// Number of form slots on one template page; FillFormsData suffixes '#' names with 1 up to
        /// this value, so it should agree with the FormsPerPage attribute above.
        /// </summary>
        public const int FORMS_PER_PAGE = 2;

		public void Print(List<I_1099_DIV> forms, PrintParameters parameters)
        {
            var formsData = new List<List<FieldData>>();

            foreach (var inputForm in forms)
            {
				var form = new _5130_LDA_1099DIV_2018_Output();
				form.LoadFromBase(inputForm);
                formsData.Add(form.ToFieldData());
                
            }
            // With OneRecipientPerPage each record fills every slot on its own page; otherwise
            // records are packed FORMS_PER_PAGE to a page.
            var pagesData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            // GetManifestResourceStream returns null when no embedded resource is named exactly
            // RESOURCE_NAME, and that null would reach Generate as its input.
            using (Stream input = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {

                var generatePDF = new Generate(input, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var formData in pagesData)
                    generatePDF.ApplyDataToPage(formData);

                var filenames = generatePDF.SaveToFiles();

                // The saved file names and the pre-printed offsets go to Render, which prints the
                // PDFs.
                var render = new Render(filenames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        public List<string> GetListOfResources()
        {
            List<string> names = new List<string>();
            string[] arrayOfNames = GetType().Assembly.GetManifestResourceNames();
            foreach (string resourceName in arrayOfNames)
            {
                names.Add(resourceName);
                Console.WriteLine(resourceName);
            }
            return names;
        }

		public Stream PrintToPDF(List<I_1099_DIV> forms, PrintParameters parameters)
		{
			var formsData = new List<List<FieldData>>();

			foreach (var inputForm in forms)
			{
				var form = new _5130_LDA_1099DIV_2018_Output();
				form.LoadFromBase(inputForm);
				formsData.Add(form.ToFieldData());

			}
			var pagesData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var assembly = Assembly.GetExecutingAssembly();
			using (Stream input = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{

				var generatePDF = new Generate(input, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

				foreach (var formData in pagesData)
					generatePDF.ApplyDataToPage(formData);

				string file = Path.GetTempFileName();
				generatePDF.Save(file);

				// The whole temp file is read into memory so the file can be deleted before
				// returning; the caller owns the returned stream, which is positioned at its
				// start.
				var stream = new MemoryStream(File.ReadAllBytes(file));
				stream.Position = 0;
				File.Delete(file);
				return stream;
			}
		}

        /// <summary>
        /// Example with two slots in packing mode: records A, B and C give page 1, with A's '#'
        /// fields suffixed 1 and B's suffixed 2 (so 'VOID_#' becomes 'VOID_#1' and 'VOID_#2'), then
        /// page 2 holding only C with suffix 1. In sameRecipientPerPage mode each record yields one
        /// page holding its fields twice, suffixed 1 and 2. An empty data list yields no pages.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var finalData = new List<List<FieldData>>();
            
            if (sameRecipientPerPage)
            {
                foreach (var originPageData in data)
                {
                    var newPageData = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var originField in originPageData)
                        {
                            // Rename the clone, not originField, because the same source fields
                            // are read again for every slot.
                            var field = originField.Clone();
                            if (field.Name.Contains("#"))
                            {
                                field.Name = field.Name + i;
                            }
                            newPageData.Add(field);
                        }
                    }
                    finalData.Add(newPageData);
                }
            }
            else
            {
                int currentPageForm = 1;
                List<FieldData> newPageData = new List<FieldData>();

                foreach (var originPageData in data)
                {
                    foreach (var originField in originPageData)
                    {
                        var field = originField.Clone();
                        if (field.Name.Contains("#"))
                        {
                            field.Name += currentPageForm;
                        }
                        newPageData.Add(field);
                    }

                    if (currentPageForm >= numberOfFormsPerPage)
                    {
                        finalData.Add(newPageData);
                        // Reset to 0 because the increment below makes it 1 for the next record,
                        // which starts a new page.
                        currentPageForm = 0;
                        newPageData = new List<FieldData>();
                    }
                        
                    currentPageForm++;
                }
                // Keeps a last, partly filled page, such as a single leftover record when there
                // are two slots.
                if (newPageData.Count > 0)
                {
                    finalData.Add(newPageData);
                }

            }

            return finalData;
        } 
    }
}
