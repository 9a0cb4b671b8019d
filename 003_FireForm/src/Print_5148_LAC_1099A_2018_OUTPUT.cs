/*
 * Prints or exports 2018 1099-A forms on an embedded PDF template, three forms to a page. Each
 * input form is loaded into a Form1099AOutput and turned into a list of named fields.
 * FillFormsData then groups those lists into pages and numbers the field names by slot. Each page
 * is applied to a Generate instance built from the template stream, which is then either printed
 * through Render or saved and returned as a stream.
 */
using PDFGenerate;
using PDFRender;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
	[FormVariation(Year = 2018, FormsPerPage = 3)]
	public class Print_5148_LAC_1099A_2018_OUTPUT
	{

		public const string RESOURCE_NAME = "5148_LAC-1099A-2018-OUTPUT.pdf";

		/// <summary>
		/// This value must agree with FormsPerPage in the FormVariation attribute, because
		/// FillFormsData numbers the slots on each page from 1 up to this value.
		/// </summary>
		public const int FORMS_PER_PAGE = 3;

		public void Print(List<I1099AForm> forms, PrintParameters parameters)
		{
			var printData = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				var printform = new Form1099AOutput();
				printform.LoadFromBase(form);
				printData.Add(printform.ToFieldData());
			}
			// OneRecipientPerPage fills every slot on a page with the same form. Any other kind
			// packs consecutive forms into the slots.
			var printDataInProperSets = FillFormsData(printData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var thisAssembly = Assembly.GetExecutingAssembly();
			using (var sr = thisAssembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				var gen = new Generate(sr, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var page in printDataInProperSets)
				{
					gen.ApplyDataToPage(page);
				}
				var files = gen.SaveToFiles();
				var render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				render.PrintPdf();
			}
		}

		public List<string> GetListOfResources()
		{
			var list = new List<string>();
			var resources = GetType().Assembly.GetManifestResourceNames();
			foreach (var resource in resources)
			{
				list.Add(resource);
				System.Console.WriteLine(resource);
			}
			return list;
		}

		public Stream PrintToPDF(List<I1099AForm> forms, PrintParameters parameters)
		{
			var printData = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				var printform = new Form1099AOutput();
				printform.LoadFromBase(form);
				printData.Add(printform.ToFieldData());
			}
			var printDataInProperSets = FillFormsData(printData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var thisAssembly = Assembly.GetExecutingAssembly();
			using (var sr = thisAssembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				var gen = new Generate(sr, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var page in printDataInProperSets)
				{
					gen.ApplyDataToPage(page);
				}
				// Generate saves to a temporary file, the file is read fully into memory and then
				// deleted. The caller gets a MemoryStream rewound to 0 that holds no file open.
				var temp = Path.GetTempFileName();
				gen.Save(temp);
				var output = new MemoryStream(File.ReadAllBytes(temp));
				output.Position = 0;
				File.Delete(temp);
				return output;
			}
		}

		/// <summary>
		/// Example with three forms per page and seven packed forms: a field named "X_#" becomes
		/// "X_#1", "X_#2" or "X_#3" by slot. Forms 1 to 3 fill page one, forms 4 to 6 fill page
		/// two, and form 7 makes a last page with only slot 1. Under OneRecipientPerPage, each form
		/// gets its own page, repeated with suffixes 1 to 3. An empty input list yields no pages.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var output = new List<List<FieldData>>();
			if (sameRecipientPerPage)
			{
				foreach (var formData in data)
				{
					var dataPage = new List<FieldData>();
					for (int index = 1; index <= numberOfFormsPerPage; index++)
					{
						foreach (var field in formData)
						{
							var tempData = field.Clone();
							if (tempData.Name.Contains("#")) tempData.Name += index;
							dataPage.Add(tempData);
						}
					}
					output.Add(dataPage);
				}
			}
			else
			{
				int currentIndex = 1;
				var dataPage = new List<FieldData>();
				foreach (var formData in data)
				{
					foreach (var field in formData)
					{
						var tempData = field.Clone();
						if (tempData.Name.Contains("#")) tempData.Name += currentIndex;
						dataPage.Add(tempData);
					}
					if (currentIndex >= numberOfFormsPerPage)
					{
						output.Add(dataPage);
						// The counter is set to 0 because the increment below brings it back to 1
						// for the next page.
						currentIndex = 0;
						dataPage = new List<FieldData>();
					}
					currentIndex++;
				}
				if (dataPage.Count > 0) output.Add(dataPage);
			}
			return output;
		}

	}
}
