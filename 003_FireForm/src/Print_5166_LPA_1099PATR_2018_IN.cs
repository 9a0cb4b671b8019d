/*
 * Turns a list of I_1099_PATR records into filled pages of the embedded 1099-PATR PDF template,
 * then either prints them or returns them as a PDF stream. Print and PrintToPDF run the same
 * pipeline up to saving. Each record is copied into a _5166_LPA_1099PATR_2018_IN, turned into
 * FieldData and grouped into pages by FillFormsData. The pages are then applied one by one to a
 * Generate built from the template. At the end, Print saves files and hands them to Render, while
 * PrintToPDF returns the saved bytes in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using PDFGenerate;
using PDFRender;
using System.Reflection;

namespace FireForm
{
	/// <summary>
	/// The attribute's FormsPerPage and the FORMS_PER_PAGE constant both say one form per page, but
	/// Print and PrintToPDF pass only the constant to FillFormsData, so both must be kept equal
	/// when the layout changes.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_5166_LPA_1099PATR_2018_IN
	{
		/// <summary>
		/// Passed unchanged to GetManifestResourceStream, which returns null when no embedded
		/// resource has exactly this name, so it must match an entry that GetListOfResources
		/// reports.
		/// </summary>
		public const string RESOURCE_NAME = "5166_LPA-1099PATR-2018-IN.pdf";
		public const int FORMS_PER_PAGE = 1;
		public void Print(List<I_1099_PATR> forms, PrintParameters parameters)
		{
			var formsData5166_LPA_1099PATR_2018_IN = new List<List<FieldData>>();
			_5166_LPA_1099PATR_2018_IN form5166_LPA_1099PATR_2018_IN;
			foreach (var baseForm in forms)
			{
				form5166_LPA_1099PATR_2018_IN = new _5166_LPA_1099PATR_2018_IN();
				form5166_LPA_1099PATR_2018_IN.LoadFromBase(baseForm);
				formsData5166_LPA_1099PATR_2018_IN.Add(form5166_LPA_1099PATR_2018_IN.ToFieldData());
			}

			// With FormKind OneRecipientPerPage each record gets its own page and fills every slot
			// on it; otherwise records fill slots in input order, FORMS_PER_PAGE per page.
			List<List<FieldData>> formsPerPage = FillFormsData(formsData5166_LPA_1099PATR_2018_IN, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var pathToResource = Assembly.GetExecutingAssembly();
			var formTemplateStream1 = pathToResource.GetManifestResourceStream(RESOURCE_NAME);
			var generator1 = new Generate(formTemplateStream1, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var formPage in formsPerPage)
			{
				generator1.ApplyDataToPage(formPage);
			}

			var fileNames = generator1.SaveToFiles();
			// Render receives the saved file names and the pre-printed offsets and does the
			// printing, and Print returns nothing to the caller.
			var renderer = new Render(fileNames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			renderer.PrintPdf();
		}
		
		public List<string> GetListOfResources()
		{
			var resources = new List<string>();
			var asembly = GetType().Assembly;
			var x = asembly.GetManifestResourceNames();
			foreach (var item in x)
			{
				resources.Add(item);
				Console.WriteLine(item);
			}
			return resources;
		}
		public Stream PrintToPDF(List<I_1099_PATR> forms, PrintParameters parameters) 
		{
			var formsData5166_LPA_1099PATR_2018_IN = new List<List<FieldData>>();
			_5166_LPA_1099PATR_2018_IN form5166_LPA_1099PATR_2018_IN;
			foreach (var baseForm in forms)
			{
				form5166_LPA_1099PATR_2018_IN = new _5166_LPA_1099PATR_2018_IN();
				form5166_LPA_1099PATR_2018_IN.LoadFromBase(baseForm);
				formsData5166_LPA_1099PATR_2018_IN.Add(form5166_LPA_1099PATR_2018_IN.ToFieldData());
			}

			List<List<FieldData>> formsPerPage = FillFormsData(formsData5166_LPA_1099PATR_2018_IN, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var pathToResource = Assembly.GetExecutingAssembly();
			var formTemplateStream1 = pathToResource.GetManifestResourceStream(RESOURCE_NAME);
			var generator1 = new Generate(formTemplateStream1, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var formPage in formsPerPage)
			{
				generator1.ApplyDataToPage(formPage);
			}

			// The PDF takes a round trip through a temporary file: its bytes are read fully into a
			// MemoryStream and the file is deleted, so the returned stream no longer depends on
			// the file and starts at position 0.
			var outputTempPath = Path.GetTempFileName();
			generator1.Save(outputTempPath);
			var memStream = new MemoryStream(File.ReadAllBytes(outputTempPath));
			memStream.Position = 0;
			File.Delete(outputTempPath);
			return memStream;
		}

		/// <summary>
		/// Groups the filled forms into pages.
		/// </summary>
		/// <param name="data">List of filled forms.</param>
		/// <param name="numberOfFormsPerPage">Number of forms on one page.</param>
		/// <param name="sameRecipientPerPage">Fill every form slot of a page with the same form, one page per filled form.</param>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var res = new List<List<FieldData>>();
			if (sameRecipientPerPage)
			{
				foreach (var form in data)
				{
					List<FieldData> pageFields = new List<FieldData>();
					// The form is copied once per slot, with slot number i appended after the '#'
					// of every name holding one; with 2 slots, VOID_# appears as VOID_#1 and
					// VOID_#2 on the same page.
					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (var field in form)
						{
							var newField = field.Clone();
							if (newField.Name.Contains("#"))
							{
								newField.Name += i;
							}
							pageFields.Add(newField);
						}
					}
					res.Add(pageFields);
				}
			}
			else
			{

				// formOnPage is the 1-based slot the next form takes. With 2 slots and 3 forms,
				// form 1 gets suffix 1 and form 2 gets suffix 2, which closes the page. The
				// counter then resets to 0 and is raised to 1, so form 3 gets suffix 1 and stays
				// on an open page.
				int formOnPage = 1;
				List<FieldData> pageFields = new List<FieldData>();
				foreach (var form in data)
				{
					foreach (var field in form)
					{
						var newField = field.Clone();
						if (newField.Name.Contains("#"))
						{
							newField.Name += formOnPage;
						}
						pageFields.Add(newField);
					}
					if (formOnPage >= numberOfFormsPerPage)
					{
						res.Add(pageFields);
						formOnPage = 0;
						pageFields = new List<FieldData>();
					}
					formOnPage++;
				}
				// This adds the last, partly filled page. With no input forms, neither branch adds
				// any page, so the result is an empty list.
				if (pageFields.Count > 0)
				{
					res.Add(pageFields);
				}
			}
			return res;
		}
	}
}
