/*
 * Prints or exports a batch of forms on a two-slot PDF template stored as an embedded resource.
 * Each source form is converted to field data through Oid1099LocOutputForm. FillFormsData then
 * groups and renames those fields into per-page lists, and a Generate instance fills the template
 * page by page. Print passes the saved files to Render for printing, while PrintToPDF returns the
 * filled PDF as an in-memory stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
	/// <summary>
	/// FormsPerPage in the attribute agrees with FORMS_PER_PAGE, which is the value actually passed
	/// to FillFormsData.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 2)]
	public class Print_5165_LOC_1099OID_2018_OUTPUT
	{
		public const string RESOURCE_NAME = "5165_LOC-1099OID-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 2;
		
	    public void Print(List<IForm1099Oid> forms, PrintParameters parameters)
	    {
            var data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var pf = new Oid1099LocOutputForm();
                pf.LoadFromBase(form);
                data.Add(pf.ToFieldData());
            }
		    // OneRecipientPerPage selects the mode where each form fills every slot of its own
		    // page; any other FormKind packs consecutive forms into the slots.
		    var result = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var assm = System.Reflection.Assembly.GetExecutingAssembly();
			using (var source = assm.GetManifestResourceStream(RESOURCE_NAME))
			{
                var pdf = new Generate(source, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var f in result)
				{
					pdf.ApplyDataToPage(f);
				}
                var files = pdf.SaveToFiles();
				var render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				render.PrintPdf();
			}
	    }

	    /// <summary>
	    /// Returns every manifest resource name in this assembly and also writes each one to the
	    /// console; the list shows the exact names that GetManifestResourceStream accepts for
	    /// RESOURCE_NAME.
	    /// </summary>
	    public List<string> GetListOfResources()
	    {
	        var result = new List<string>();
            var resources = GetType().Assembly.GetManifestResourceNames();
	        foreach (var r in resources)
	        {
                result.Add(r);
                Console.WriteLine(r);
            }
	        return result;
	    }

        public Stream PrintToPDF(List<IForm1099Oid> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var pf = new Oid1099LocOutputForm();
                pf.LoadFromBase(form);
                data.Add(pf.ToFieldData());
            }
            var result = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assm = System.Reflection.Assembly.GetExecutingAssembly();
            using (var source = assm.GetManifestResourceStream(RESOURCE_NAME))
            {
                var pdf = new Generate(source, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var f in result)
                {
                    pdf.ApplyDataToPage(f);
                }
                // pdf.Save takes a file path, so the output goes through a temp file, is read
                // fully into memory, and the file is deleted before returning. The caller owns the
                // returned stream, which starts at position 0, and should dispose it.
                var tmpFile = Path.GetTempFileName();
                pdf.Save(tmpFile);
                var memoryStream = new MemoryStream(File.ReadAllBytes(tmpFile));
                memoryStream.Position = 0;
                File.Delete(tmpFile);
                return memoryStream;
            }
        }

        /// <summary>
        /// Returns one field list per page. With 2 per page and forms A, B, C in packing mode, A's
        /// fields get suffix 1 and B's get suffix 2; the page is then closed and formIndex goes to
        /// 0 and then 1, so C gets suffix 1. The partly filled last page is added after the loop,
        /// giving two pages. In OneRecipientPerPage mode each form yields one page holding its
        /// fields twice, suffixed 1 and 2. Empty data yields no pages.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var formData in data)
                {
                    var formPageData = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var formField in formData)
                        {
                            // Renaming acts on the Clone() result rather than on formField, so the
                            // source field's name is not extended again on the next pass of i.
                            var clonedFormField = formField.Clone();
                            if (clonedFormField.Name.Contains(@"#"))
                            {
                                clonedFormField.Name = clonedFormField.Name + i;
                            }
                            formPageData.Add(clonedFormField);
                        }
                    }
                    result.Add(formPageData);
                }
            }
            else
            {
                int formIndex = 1;
                var formPageData = new List<FieldData>();
                foreach (var formData in data)
                {
                    foreach (var formField in formData)
                    {
                        var clonedFormField = formField.Clone();
                        if (clonedFormField.Name.Contains(@"#"))
                        {
                            clonedFormField.Name = clonedFormField.Name + formIndex;
                        }
                        formPageData.Add(clonedFormField);
                    }
                    if (formIndex >= numberOfFormsPerPage)
                    {
                        result.Add(formPageData);
                        // The counter is reset to 0 because the formIndex++ below runs on every
                        // pass, which brings the next form back to slot 1.
                        formIndex = 0;
                        formPageData = new List<FieldData>();
                    }
                    formIndex++;
                }
                if (formPageData.Count > 0)
                {
                    result.Add(formPageData);
                }
            }
            return result;
        }
	}
}
