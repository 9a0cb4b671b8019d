/*
 * Prints or exports a batch of forms on a one-slot PDF template stored as an embedded resource.
 * Each source form goes through Form1099OidBackerData: LoadFromBase, then ToFieldData.
 * FillFormsData numbers the "#" field names and groups them into per-page lists, which a Generate
 * instance applies to the template. Print passes the saved files to Render for printing, while
 * PrintToPDF returns the filled PDF as an in-memory stream.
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
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_5165_LOC_1099OID_Copy1_2018_Backer_FrVwing
	{
		public const string RESOURCE_NAME = "5165_LOC-1099OID-Copy1-2018-Backer-FrVwing.pdf";
        public const int FORMS_PER_PAGE = 1;
		
	    public void Print(List<IForm1099Oid> forms, PrintParameters parameters)
	    {
            var data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                // A fresh converter is created per form, so no values carry over from one record
                // to the next.
                var convertedForm = new Form1099OidBackerData();
                convertedForm.LoadFromBase(form);
                data.Add(convertedForm.ToFieldData());
            }
		    // With FORMS_PER_PAGE at 1, both branches of FillFormsData give the same result: one
		    // page per form, with every "#" name suffixed 1.
		    var result = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var assm = System.Reflection.Assembly.GetExecutingAssembly();
			// The template stream is disposed when the using block ends, which is after the pages
			// are filled and Render has printed.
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
                var convertedForm = new Form1099OidBackerData();
                convertedForm.LoadFromBase(form);
                data.Add(convertedForm.ToFieldData());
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
                // returned stream, which starts at position 0.
                var tmpFile = Path.GetTempFileName();
                pdf.Save(tmpFile);
                var memoryStream = new MemoryStream(File.ReadAllBytes(tmpFile));
                memoryStream.Position = 0;
                File.Delete(tmpFile);
                return memoryStream;
            }
        }

        /// <summary>
        /// Returns one field list per page by cloning each field and appending its slot number to
        /// names containing "#". Here numberOfFormsPerPage is 1, so "VOID_#" always becomes
        /// "VOID_#1" and two forms give two pages in either mode. Empty data yields no pages.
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
                            // names in data stay unsuffixed.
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
                    // With one form per page this check is true on every pass, so each form's
                    // fields become a page at once, and the final Count check finds an empty list.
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
