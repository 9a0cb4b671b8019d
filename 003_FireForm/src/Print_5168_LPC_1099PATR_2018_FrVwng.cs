/*
 * Prints or exports 2018 1099-PATR records on the one-form-per-page embedded PDF template. Each
 * record goes through PatronageFrVwngForm's LoadFromBase and ToFieldData. FillFormsData then
 * groups the resulting field lists into pages and numbers the "#" field names by slot, and
 * PDFGenerate.Generate applies each page's list to the template. Print saves the result to files
 * and hands them to PDFRender, while PrintToPDF returns the filled document as an in-memory
 * stream.
 */
#pragma warning disable
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PDFGenerate;
namespace FireForm
{
	[FormVariation(Year=2018, FormsPerPage=1)]
	public class Print_5168_LPC_1099PATR_2018_FrVwng
	{
		/// <summary>
		/// Looked up as a manifest resource name in the executing assembly;
		/// GetManifestResourceStream returns null when no embedded resource has exactly this name.
		/// </summary>
		public const string RESOURCE_NAME = "5168_LPC-1099PATR-2018-FrVwng.pdf";
		/// <summary>
		/// Matches FormsPerPage in the attribute above and is passed to FillFormsData, where a
		/// value of 1 means every form's fields end in slot suffix 1.
		/// </summary>
		public const int FORMS_PER_PAGE = 1;

		public void Print(List<I_1099_PATR> forms, PrintParameters parameters)
		{
			List<List<FieldData>> formsData = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				var _5168Form = new PatronageFrVwngForm();
				_5168Form.LoadFromBase(form);
				formsData.Add(_5168Form.ToFieldData());
			}
			// OneRecipientPerPage selects the branch that repeats each recipient across every slot
			// of its own page; any other FormKind packs different recipients into consecutive
			// slots.
			formsData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(RESOURCE_NAME))
			using (PDFGenerate.Generate generate = new PDFGenerate.Generate(stream, isDraft: parameters.IsDraft, isPrePrinted: parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
			{
				foreach (var fields in formsData)
				{
					// Each inner list is passed as one page's worth of field data.
					generate.ApplyDataToPage(fields);
				}
				List<string> filesToPrint = generate.SaveToFiles();

				PDFRender.Render render = new PDFRender.Render(filesToPrint, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				render.PrintPdf();
			}
		}

        /// <summary>
        /// Returns every embedded resource name in this assembly and also writes each one to the
        /// console, which lets you check that RESOURCE_NAME matches an embedded file.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> retList = new List<string>();
            string[] names = GetType().Assembly.GetManifestResourceNames();
            foreach (var item in names)
            {
                retList.Add(item);
                Console.WriteLine(item);
            }
            return retList;
        }

        public Stream PrintToPDF(List<I_1099_PATR> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var _5168Form = new PatronageFrVwngForm();
                _5168Form.LoadFromBase(form);
                formsData.Add(_5168Form.ToFieldData());
            }
            formsData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(RESOURCE_NAME))
            using (PDFGenerate.Generate generate = new PDFGenerate.Generate(stream, isDraft: parameters.IsDraft, isPrePrinted: parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
            {
                foreach (var fields in formsData)
                {
                    generate.ApplyDataToPage(fields);
                }
                // The document is saved to a temp file and read back whole so the file can be
                // deleted before returning. The caller gets a MemoryStream at position 0 and owns
                // disposing it, while the template stream and generator are disposed when the
                // using blocks exit.
                string tmpPath = Path.GetTempFileName();
                generate.Save(tmpPath);
                MemoryStream ms = new MemoryStream(File.ReadAllBytes(tmpPath));
                ms.Position = 0;
                File.Delete(tmpPath);
                return ms;
            }
        }

        // data - data for a specific recipient
        // numberOfFormsPerPage - number of forms that should be printed on the same page
        // sameRecipientPerPage - if every page contains the same recipient
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            // With sameRecipientPerPage, each input list becomes one page holding
            // numberOfFormsPerPage copies of its fields, suffixed 1 through n. Otherwise lists
            // fill slots in order, and a page is emitted each time index reaches n. Here n is 1,
            // so both branches give one page per record with suffix 1, and an empty input gives an
            // empty result.
            List<List<FieldData>> retList = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var formData in data)
                {
                    List<FieldData> formFields = new List<FieldData>();
                    for (int i = 1;i <= numberOfFormsPerPage;i++)
                    {
                        foreach (FieldData field in formData)
                        {
                            // Cloning leaves the source FieldData untouched; renaming a shared
                            // object repeatedly would stack suffixes onto its name.
                            var f = field.Clone();
                            if (f.Name.Contains("#"))
                                f.Name = f.Name + i;
                            formFields.Add(f);
                        }
                    }
                    retList.Add(formFields);
                }
            }
            else
            {
                int index = 1;
                List<FieldData> fields = new List<FieldData>();
                foreach (var formData in data)
                {

                    foreach (FieldData field in formData)
                    {
                        var f = field.Clone();
                        if (f.Name.Contains("#"))
                            f.Name = f.Name + index;
                        fields.Add(f);
                    }
                    if (index >= numberOfFormsPerPage)
                    {
                        retList.Add(fields);
                        // Reset to 0 because the index++ below brings it to 1 for the first slot
                        // of the next page.
                        index = 0;
                        fields = new List<FieldData>();
                    }
                    index++;
                }
                // Adds a final partly filled page, which happens only when the record count is not
                // a multiple of numberOfFormsPerPage.
                if (fields.Count > 0)
                    retList.Add(fields);
            }
            return retList;
        }
    }

}
