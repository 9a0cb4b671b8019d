/*
 * Fills the embedded template 5157_LGB-1099G-2018-Backer.pdf with I1099GForm data, then prints it
 * or returns it as a PDF stream. Print and PrintToPDF follow the same path: each form is loaded
 * into a _5157_LGB_1099G_2018_Backer and flattened by ToFieldData, FillFormsData groups the field
 * lists into pages, and each page is applied in order to a Generate opened over the template. Only
 * the output step differs.
 */
namespace FireForm
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.IO;
    using PDFGenerate;
    using PDFRender;
    using System.Reflection;

    [FormVariation(Year = 2018, FormsPerPage = 0)]
	public class Print_5157_LGB_1099G_2018_Backer
	{
		public const string RESOURCE_NAME = "5157_LGB-1099G-2018-Backer.pdf";
		/// <summary>
		/// Zero slots per page: in the mixed branch of FillFormsData the test n &gt;= 0 passes
		/// after every form, so each form gets its own page with its # fields suffixed 1.
		/// </summary>
		public const int FORMS_PER_PAGE = 0;
		
	public void Print(List<I1099GForm> forms, PrintParameters parameters)
	{
		
		var formsData = new List<List<FieldData>>();
		foreach (var form in forms)
		{
			var newForm = new _5157_LGB_1099G_2018_Backer();
			newForm.LoadFromBase(form);
			formsData.Add(newForm.ToFieldData());
		}
		var filledFormsData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var assembly = System.Reflection.Assembly.GetExecutingAssembly();
			// The name must match an embedded resource name exactly; GetManifestResourceStream
			// returns null when none does.
			using (Stream resource = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				var pdf = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var formData in filledFormsData)
				{
					pdf.ApplyDataToPage(formData);
				}
				// Print saves to files and hands their names, with the pre-printed offsets, to
				// Render for printing.
				var fileNames = pdf.SaveToFiles();
				var render = new Render(fileNames,
					parameters.PrePrintedOffset,
					parameters.PrePrintedSizeOffset);
				render.PrintPdf();
			}
	}

	public List<string> GetListOfResources()
	{
		var resources = new List<string>();
		var resNames = GetType().Assembly.GetManifestResourceNames();
		foreach (var name in resNames)
		{
			resources.Add(name);
			Console.WriteLine(name);
		}
		return resources;
	}
		
	public Stream PrintToPDF(List<I1099GForm> forms, PrintParameters parameters)
	{
		
		var formsData = new List<List<FieldData>>();
		foreach (var form in forms)
		{
			var newForm = new _5157_LGB_1099G_2018_Backer();
			newForm.LoadFromBase(form);
			formsData.Add(newForm.ToFieldData());
		}
		var filledFormsData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
		var assembly = System.Reflection.Assembly.GetExecutingAssembly();
		using (Stream resource = assembly.GetManifestResourceStream(RESOURCE_NAME))
		{
			var pdf = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var formData in filledFormsData)
			{
				pdf.ApplyDataToPage(formData);
			}
			
			var tempFile = Path.GetTempFileName();
			pdf.Save(tempFile);
			
			// Copying into memory lets the temp file be deleted before returning; the caller owns
			// the returned stream, which starts at position 0.
			var myFile = new MemoryStream(File.ReadAllBytes(tempFile));
			
			myFile.Position = 0;
			File.Delete(tempFile);
			
			
			return myFile;
		}
	}
	
	List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
	{
		var result = new List<List<FieldData>>();
		if (sameRecipientPerPage)
		{
			foreach (var row in data)
			{
				var page = new List<FieldData>();
				for (int i = 1; i <= numberOfFormsPerPage; i++)
				{
					foreach (var fieldData in row)
					{
						var newField = fieldData.Clone();
						// Only names containing # get the slot number appended, so
						// Account_number_# becomes Account_number_#1 in slot 1.
						if (newField.Name.Contains("#"))
						{
							newField.Name = newField.Name + i;
						}
						page.Add(newField);
					}
				}
				result.Add(page);
			}
		}
		else
		{
			int n = 1;
			var page = new List<FieldData>();
			foreach (var row in data)
			{
				foreach (var fieldData in row)
				{
					var newField = fieldData.Clone();
					if (newField.Name.Contains("#"))
					{
						newField.Name = newField.Name + n;
					}
					page.Add(newField);
				}
				if (n >= numberOfFormsPerPage)
				{
					result.Add(page);
					// Reset to 0 so the n++ below starts the next page at slot 1.
					n = 0;
					page = new List<FieldData>();
				}
				n++;
			}
			if (page.Count > 0)
			{
				result.Add(page);
			}
		}
		return result;
	}
	}
}
