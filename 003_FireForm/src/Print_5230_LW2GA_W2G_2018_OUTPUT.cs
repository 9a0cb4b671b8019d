/*
 * Prints or exports 2018 W-2G wager forms on a PDF template embedded in this assembly, two forms
 * per page. Each IW2GWagerForm is loaded into a _5230_LW2GA_W2G_2018_OUTPUT record, which supplies
 * the field list. FillFormsData groups those lists into pages and numbers the slots, and the
 * generator fills one template page per group. Print sends the pages to the printer via Render,
 * while PrintToPDF returns them as a stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PDFRender;
using PDFGenerate;
using System.Reflection;
using System.IO;

namespace FireForm
{
	[FormVariation(Year = 2018, FormsPerPage = 2)]
	public class Print_5230_LW2GA_W2G_2018_OUTPUT
	{
		public const string RESOURCE_NAME = "5230_LW2GA-W2G-2018-OUTPUT.pdf";
		/// <summary>
		/// With two forms per page, field names end in "#1" for the first slot and "#2" for the
		/// second.
		/// </summary>
		public const int FORMS_PER_PAGE = 2;

		public void Print(List<IW2GWagerForm> forms, PrintParameters parameters)
		{
			var converted_data = new List<List<FieldData>>();
			foreach (var form in forms) {
				var data = new _5230_LW2GA_W2G_2018_OUTPUT();
				data.LoadFromBase(form);
				converted_data.Add(data.ToFieldData());
			}
			// In OneRecipientPerPage mode each record fills both slots of its own page, so three
			// records give three pages. Otherwise the records are paired, and three records give
			// two pages.
			var data_to_print = FillFormsData(converted_data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var assembly = Assembly.GetExecutingAssembly();
			var resource_stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
			var generator = new PDFGenerate.Generate(resource_stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var page_data in data_to_print)
			{
				generator.ApplyDataToPage(page_data);
			}
			var printer = new Render(generator.SaveToFiles(), parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			printer.PrintPdf();
		}

		/// <summary>
		/// Fill the forms and return them as a PDF stream
		/// </summary>
		/// <param name="forms">List of forms to fill with data to be printed</param>
		/// <param name="parameters">Print parameters</param>
		public Stream PrintToPDF(List<IW2GWagerForm> forms, PrintParameters parameters)
		{
			var converted_data = new List<List<FieldData>>();
			foreach (var form in forms) {
				var data = new _5230_LW2GA_W2G_2018_OUTPUT();
				data.LoadFromBase(form);
				converted_data.Add(data.ToFieldData());
			}
			var data_to_print = FillFormsData(converted_data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var assembly = Assembly.GetExecutingAssembly();
			var resource_stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
			var generator = new PDFGenerate.Generate(resource_stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var page_data in data_to_print)
			{
				generator.ApplyDataToPage(page_data);
			}

			// Save writes to a file path, so the bytes pass through a temporary file that is
			// deleted once it has been read into memory.
			var tempFilename = Path.GetTempFileName();
			generator.Save(tempFilename);

			var memoryStream = new MemoryStream(File.ReadAllBytes(tempFilename));
			memoryStream.Position = 0;
			File.Delete(tempFilename);
			return memoryStream;
		}

		/// <summary>
		/// Method to list the resources available in this assembly.
		/// </summary>
		/// <returns></returns>
		public List<string> GetListOfResources()
		{
			var resources = new List<string>();
			var rs = GetType().Assembly.GetManifestResourceNames();
			foreach (var r in rs) {
				resources.Add(r);
				Console.WriteLine(r);
			}
			return resources;
		}

		/// <summary>
		/// Method to fill the forms with data to be print
		/// </summary>
		/// <param name="data">List of Forms of data</param>
		/// <param name="numberOfFormsPerPage">Number of forms per page</param>
		/// <param name="sameRecipientPerPage">Option to have the same recipient filled in every form of a page</param>
		/// <returns></returns>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var output = new List<List<FieldData>>();

			if (sameRecipientPerPage) {
				foreach (var form in data) {
					var page_data = new List<FieldData>();
					for (int i = 1; i <= numberOfFormsPerPage; ++i) {
						foreach (var field in form) {
							// Fields are renamed on the Clone result because the same record
							// fields are read again for slot 2. Renaming them in place would turn
							// "Cashier_#1" into "Cashier_#12".
							var field_copy = field.Clone();
							if (field_copy.Name.Contains("#")) {
								field_copy.Name = field_copy.Name + i.ToString();
							}
							page_data.Add(field_copy);
						}
					}
					output.Add(page_data);
				}
			} else {
				// incrementalValue runs 1, then 2. After the second record the page is stored and
				// the counter is set to 0, so the increment makes the next record take slot 1.
				int incrementalValue = 1;
				var pageData = new List<FieldData>();
				foreach (var form in data) {
					foreach (var field in form) {
						var field_copy = field.Clone();
						if (field_copy.Name.Contains("#")) {
							field_copy.Name = field_copy.Name + incrementalValue.ToString();
						}
						pageData.Add(field_copy);
					}
					if (incrementalValue >= numberOfFormsPerPage) {
						output.Add(pageData);
						incrementalValue = 0;
						pageData = new List<FieldData>();
					}
					incrementalValue++;
				}
				// An odd number of records leaves a last page with only slot 1 filled, and this
				// adds that page.
				if (pageData.Count > 0) {
					output.Add(pageData);
				}
			}
			return output;
		}
	}
}
