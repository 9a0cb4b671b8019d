/*
 * Turns a list of IForm1095B records into PDF pages. Each record becomes a field list through
 * Form1095BLandscapePart4Output, FillFormsData groups these lists into pages, and
 * PDFGenerate.Generate applies each page to the PDF template embedded in the assembly. Print saves
 * the output to files and prints them with PDFRender. PrintToPDF returns the output as an
 * in-memory stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using PDFGenerate;
using PDFRender;


namespace FireForm {


    [FormVariation(Year = 2018, FormsPerPage = 1)]
public class Print_1095BIRS_2018_OUTPUT_Lndscp_Prt4
{
		public const string RESOURCE_NAME = "1095BIRS-2018-OUTPUT-Lndscp-Prt4.pdf";

		/// <summary>
		/// Page capacity passed to FillFormsData; at 1, each page holds one form and every "#"
		/// field gets suffix 1.
		/// </summary>
		public const int FORMS_PER_PAGE = 1;

	public void Print (List<IForm1095B> forms, PrintParameters parameters)
	{
		List<List<FieldData>> formsData = new List<List<FieldData>> ();

		foreach (IForm1095B form in forms) {
			Form1095BLandscapePart4Output formAdapter = new Form1095BLandscapePart4Output ();
			formAdapter.LoadFromBase (form);
			formsData.Add (formAdapter.ToFieldData ());
		}

		// Builds one field list per page before the template is opened.
		List<List<FieldData>> filledData = FillFormsData (formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

		Assembly assembly = Assembly.GetExecutingAssembly ();
		Stream st = assembly.GetManifestResourceStream (RESOURCE_NAME);	
		PDFGenerate.Generate generate = new PDFGenerate.Generate (st, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

		foreach (List<FieldData> data in filledData) {
			generate.ApplyDataToPage (data);
		}

		List<string> files = generate.SaveToFiles ();
		// Hands the saved files to the renderer with the pre-printed position and size offsets
		// from parameters.
		PDFRender.Render render = new Render (files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
		render.PrintPdf ();

	}

	public List<string> GetListOfResources(){
		List<string> r = new List<string> ();
		string[] resources = this.GetType ().Assembly.GetManifestResourceNames ();
		foreach (string resource in resources) {
			r.Add (resource);
			// Writes each name to the console as well as returning it.
			Console.WriteLine (resource);
		}
		return r;
	}

	public Stream PrintToPDF (List<IForm1095B> forms, PrintParameters parameters)
	{
		List<List<FieldData>> formsData = new List<List<FieldData>> ();

		foreach (IForm1095B form in forms) {
			Form1095BLandscapePart4Output formAdapter = new Form1095BLandscapePart4Output ();
			formAdapter.LoadFromBase (form);
			formsData.Add (formAdapter.ToFieldData ());
		}

		List<List<FieldData>> filledData = FillFormsData (formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

		Assembly assembly = Assembly.GetExecutingAssembly ();
		// Same resource as RESOURCE_NAME, given here as a literal.
		Stream st = assembly.GetManifestResourceStream ("1095BIRS-2018-OUTPUT-Lndscp-Prt4.pdf");
		PDFGenerate.Generate generate = new PDFGenerate.Generate (st, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

		foreach (List<FieldData> data in filledData) {
			generate.ApplyDataToPage (data);
		}

		// The generator saves to a temporary file, which is copied into memory, rewound to
		// position 0 so callers read from the start, and then deleted.
		string file = Path.GetTempFileName ();
		generate.Save (file);
		MemoryStream ms = new MemoryStream (File.ReadAllBytes (file));
		ms.Position = 0;
		File.Delete (file);
		return ms;

	}
	/// <summary>
	/// Field names containing "#" get the form's slot number on its page appended, so each copy
	/// fills its own set of template fields. Empty input yields no pages.
	/// </summary>
	private List<List<FieldData>> FillFormsData (List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
	{
		List<List<FieldData>> r = new List<List<FieldData>> ();
		if (sameRecipientPerPage) {
			//each form duplicated to fill page
			foreach (List<FieldData> form in data) {
				List<FieldData> pageData = new List<FieldData> ();
				// With 2 per page, a form's "a#" field appears as "a#1" and "a#2" on the same
				// page.
				for (int i = 1; i <= numberOfFormsPerPage; i++) {
					foreach (FieldData field in form) {
						FieldData copyField = field.Clone ();
						if (copyField.Name.Contains ("#"))
							copyField.Name += i;
						pageData.Add (copyField);
					}
				}
				r.Add (pageData);
			}
		} else {
			int FormIndex = 1;
			List<FieldData> pageData = new List<FieldData> ();
			foreach (List<FieldData> form in data) {
				foreach (FieldData field in form) {
					FieldData copyField = field.Clone ();
					if (copyField.Name.Contains ("#"))
						copyField.Name += FormIndex;
					pageData.Add (copyField);
				}
				// With 2 per page and three forms, the pages are [form1 slot 1, form2 slot 2] and
				// [form3 slot 1].
				if (FormIndex >= numberOfFormsPerPage) {
					r.Add (pageData);
					// Set to 0 because the next line raises it back to 1 for the next page.
					FormIndex = 0;
					pageData = new List<FieldData> ();
				}
				FormIndex++;
			}

			// Keeps a last page that was only partly filled.
			if (pageData.Count > 0) {
				r.Add (pageData);
			}

		}

		return r;
	}
}
}
