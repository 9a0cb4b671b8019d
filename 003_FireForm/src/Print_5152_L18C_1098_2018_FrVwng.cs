/*
 * Prints or exports the front viewer copy of the 2018 1098 form, one form per page. Each input
 * form becomes a ViewerCopyRecord whose field names end in '#'; FillFormsData appends each form's
 * slot number on the page to those names and groups the lists into pages. A Generate instance
 * built over the embedded template RESOURCE_NAME fills the pages in order, after which Print hands
 * the saved files to Render and PrintToPDF returns the document as a stream.
 */
using iTextSharp.text.pdf;

using NReco.PdfRenderer;

using PDFGenerate;
using PDFRender;

using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;

namespace FireForm
{
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_5152_L18C_1098_2018_FrVwng
	{
		public const string RESOURCE_NAME = "5152_L18C-1098-2018-FrVwng.pdf";
		/// <summary>
		/// With one form per page both branches of FillFormsData agree: each form gets its own page
		/// and each '#' name gets suffix 1, so "Account_number_#" becomes "Account_number_#1".
		/// </summary>
		public const int FORMS_PER_PAGE = 1;

		/// <summary>
		/// Printing function
		/// </summary>
		/// <param name="forms">List of form objects with fields' data</param>
		public void Print(List<I1098Form> forms, PrintParameters parameters)
		{
			var fieldData = new List<List<FieldData>>();

			foreach (var form in forms)
			{
				// A new record per form keeps the values of one form from carrying into the next.
				ViewerCopyRecord form_tmp = new ViewerCopyRecord();
				form_tmp.LoadFromBase(form);
				fieldData.Add(form_tmp.ToFieldData());
			}

			// Runs before the template is opened, so an empty forms list still opens the template
			// but applies no pages.
			var updatedFieldData = FillFormsData(fieldData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			Assembly thisAssembly = Assembly.GetExecutingAssembly();
			Stream resourceStream = thisAssembly.GetManifestResourceStream(RESOURCE_NAME);
			var generator = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

			// Pages are applied in the order FillFormsData built them, which follows the order of
			// forms.
			foreach (var data in updatedFieldData)
			{
				generator.ApplyDataToPage(data);
			}
			List<string> filenames = generator.SaveToFiles();

			var render = new Render(filenames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			render.PrintPdf();
		}
		/// <summary>
		/// Returns the resource names embedded in the assembly holding this type and echoes them to
		/// the console; the template lookup succeeds only if one of them equals RESOURCE_NAME.
		/// </summary>
		public List<string> GetListOfResources()
		{
			List<String> names = new List<string>();
			var asm = this.GetType().Assembly;
			string[] arr = asm.GetManifestResourceNames();
			foreach (var s in arr)
			{
				names.Add(s);
				Console.WriteLine(s);
			}
			return names;
		}
		public System.IO.Stream PrintToPDF(List<I1098Form> forms, PrintParameters parameters)
		{
			var fieldData = new List<List<FieldData>>();

			foreach (var form in forms)
			{
				var form_tmp = new ViewerCopyRecord();
				form_tmp.LoadFromBase(form);
				fieldData.Add(form_tmp.ToFieldData());
			}

			var updatedFieldData = FillFormsData(fieldData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			Assembly thisAssembly							= Assembly.GetExecutingAssembly();
			Stream resourceStream							= thisAssembly.GetManifestResourceStream(RESOURCE_NAME);
			var generator									= new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

			foreach (var data in updatedFieldData)
			{
				generator.ApplyDataToPage(data);
			}
			var filename = System.IO.Path.GetTempFileName();
			generator.Save(filename);
			MemoryStream memoryStream = new MemoryStream(File.ReadAllBytes(filename));
			// Resetting the position makes the stream readable from its start without a Seek by
			// the caller.
			memoryStream.Position = 0;
			File.Delete(filename);
			return memoryStream;
		}
		/// <summary>
		/// Modifies collection of form data before printing
		/// </summary>
		/// <param name="data">Original collection of form data</param>
		/// <param name="numberOfFormsPerPage">Number of times each item of collection should be repeated</param>
		/// <param name="sameRecipientPerPage">Should we add additional copies of each entry into collection</param>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var result			= new List<List<FieldData>>();

			if (sameRecipientPerPage)
			{
				foreach (var entry in data)
				{
					List<FieldData> newEntry = new List<FieldData>();
					// i runs from 1 to numberOfFormsPerPage, so with 1 the entry is copied once,
					// suffixed 1.
					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (var field in entry)
						{
							var newField = field.Clone();
							if (newField.Name.Contains("#"))
								newField.Name = newField.Name + i;
							newEntry.Add(newField);
						}
					}

					result.Add(newEntry);
				}
			}
			else
			{
				// index is the slot within the current page, starting at 1 so the first suffix is
				// 1.
				int index = 1;
				List<FieldData> newEntry = new List<FieldData>();
				foreach (var entry in data)
				{
					foreach (var field in entry)
					{
						var newField = field.Clone();
						if (newField.Name.Contains("#"))
							newField.Name = newField.Name + index;
						newEntry.Add(newField);
					}

					if (index >= numberOfFormsPerPage)
					{
						result.Add(newEntry);
						// Set to 0, not 1, because the increment just below follows; the next
						// entry then takes slot 1.
						index = 0;
						newEntry = new List<FieldData>();
					}
					index++;
				}
				// Only a non-empty leftover page is added, so the result never ends with an empty
				// group from this branch.
				if (newEntry.Count > 0)
					result.Add(newEntry);
			}
			return result;
		}
	}
}
