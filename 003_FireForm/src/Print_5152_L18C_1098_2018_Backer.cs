/*
 * Prints or exports the backer page of the 2018 1098 form for a batch of forms. Each form is
 * copied into a BackerFormRecord5, turned into a field list, and FillFormsData groups those lists
 * into one list per page using FORMS_PER_PAGE. The PDF template comes from the embedded resource
 * RESOURCE_NAME, and a Generate instance fills one page per group. Print sends the saved files to
 * the printer through Render; PrintToPDF returns the filled document as an in-memory stream
 * instead.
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
	/// <summary>
	/// FormsPerPage here carries the same value as FORMS_PER_PAGE below; nothing in this class ties
	/// the two together.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 0)]
	public class Print_5152_L18C_1098_2018_Backer
	{
		/// <summary>
		/// GetManifestResourceStream looks this name up exactly and returns null when no embedded
		/// resource has it.
		/// </summary>
		public const string RESOURCE_NAME = "5152_L18C-1098-2018-Backer.pdf";
		/// <summary>
		/// With zero, both branches of FillFormsData give one page entry per form: the repeat loop
		/// never runs, and the grouping branch flushes after every entry because index &gt;= 0
		/// always holds.
		/// </summary>
		public const int FORMS_PER_PAGE = 0;

		/// <summary>
		/// Printing function
		/// </summary>
		/// <param name="forms">List of form objects with fields' data</param>
		public void Print(List<I1098Form> forms, PrintParameters parameters)
		{
			var fieldData = new List<List<FieldData>>();

			foreach (var form in forms)
			{
				BackerFormRecord5 form_tmp = new BackerFormRecord5();
				form_tmp.LoadFromBase(form);
				fieldData.Add(form_tmp.ToFieldData());
			}

			// OneRecipientPerPage picks the repeating branch of FillFormsData; any other FormKind
			// picks the grouping branch.
			var updatedFieldData = FillFormsData(fieldData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			Assembly thisAssembly = Assembly.GetExecutingAssembly();
			Stream resourceStream = thisAssembly.GetManifestResourceStream(RESOURCE_NAME);
			var generator = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

			foreach (var data in updatedFieldData)
			{
				generator.ApplyDataToPage(data);
			}
			List<string> filenames = generator.SaveToFiles();

			// The pre-printed offsets are passed only to Render; the generator receives none of
			// them.
			var render = new Render(filenames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			render.PrintPdf();
		}
		public List<string> GetListOfResources()
		{
			List<String> names = new List<string>();
			var asm = this.GetType().Assembly;
			string[] arr = asm.GetManifestResourceNames();
			foreach (var s in arr)
			{
				names.Add(s);
				// Echoing each name to the console lets the embedded names be compared with
				// RESOURCE_NAME.
				Console.WriteLine(s);
			}
			return names;
		}
		public System.IO.Stream PrintToPDF(List<I1098Form> forms, PrintParameters parameters)
		{
			var fieldData = new List<List<FieldData>>();

			foreach (var form in forms)
			{
				var form_tmp = new BackerFormRecord5();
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
			// The generator saves to a path, so the document goes through a temporary file whose
			// bytes are read back into memory before the file is deleted.
			var filename = System.IO.Path.GetTempFileName();
			generator.Save(filename);
			MemoryStream memoryStream = new MemoryStream(File.ReadAllBytes(filename));
			memoryStream.Position = 0;
			File.Delete(filename);
			// The caller owns the returned stream, which starts at position 0 and no longer needs
			// the deleted file.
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
					// Each entry is repeated numberOfFormsPerPage times on one page; with 2,
					// "VOID_#" appears as "VOID_#1" and "VOID_#2", while names without '#' are
					// added again unchanged.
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

					// With 2 per page and entries A, B, C: A gets suffix 1, B suffix 2, then the
					// page [A, B] is flushed and C starts again at 1.
					if (index >= numberOfFormsPerPage)
					{
						result.Add(newEntry);
						index = 0;
						newEntry = new List<FieldData>();
					}
					index++;
				}
				// A partly filled last page, such as [C] above, is kept; an empty one is dropped.
				if (newEntry.Count > 0)
					result.Add(newEntry);
			}
			return result;
		}
	}
}
