/*
 * Prints or exports a batch of IForm1099Qualified records onto an embedded PDF template with three
 * form slots per page. Form1099QOutputData converts each record into a list of FieldData.
 * FillFormsData groups those lists into pages and gives each slot-specific field name a slot
 * number. PDFGenerate.Generate then writes each page onto the template. Print hands the generated
 * files to Render for printing, while PrintToPDF returns the result as an in-memory stream.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FireForm
{
	[FormVariation(Year = 2018, FormsPerPage = NUMBER_OF_FORMS_PER_PAGE)]
	public class Print_5194_LQA_1099Q_2018_OUTPUT
	{
		/// <summary>
		/// Slot count of the template; it feeds both the FormVariation attribute and the public
		/// FORMS_PER_PAGE.
		/// </summary>
		const int NUMBER_OF_FORMS_PER_PAGE = 3;
		public void Print(System.Collections.Generic.List<IForm1099Qualified> forms, PrintParameters parameters)
		{
			var formsData = new List<List<FieldData>>();

			foreach(var form in forms)
			{					
				var printData = new Form1099QOutputData();
				printData.LoadFromBase(form);
				formsData.Add(printData.ToFieldData());
			}

			var formsDataFilled = FillFormsData(formsData, NUMBER_OF_FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);			

			var assembly = System.Reflection.Assembly.GetExecutingAssembly();
			using (var resource = assembly.GetManifestResourceStream(RESOURCE_NAME)) {
				var pdfGenerate = new PDFGenerate.Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

				foreach (var page in formsDataFilled)
					pdfGenerate.ApplyDataToPage(page);

				var files = pdfGenerate.SaveToFiles();
				var printEngine = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				printEngine.PrintPdf();
			}
		}

		public List<String> GetListOfResources()
		{
			List<String> retVal = new List<string>();
			var test = GetType().Assembly.GetManifestResourceNames();
			foreach (var x in test)
			{
				retVal.Add(x);
				Console.WriteLine(x);
			}
			return retVal;
		}

		/// <summary>
		/// Same page building as Print, but saves to a temporary file, copies its bytes into a
		/// MemoryStream rewound to position 0 and deletes the file before returning; the caller
		/// owns and must dispose the stream.
		/// </summary>
		public System.IO.Stream PrintToPDF(System.Collections.Generic.List<IForm1099Qualified> forms, PrintParameters parameters)
		{

			var formsData = new List<List<FieldData>>();

			foreach (var form in forms)
			{
				var printData = new Form1099QOutputData();
				printData.LoadFromBase(form);
				formsData.Add(printData.ToFieldData());
			}

			var formsDataFilled = FillFormsData(formsData, NUMBER_OF_FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var assembly = System.Reflection.Assembly.GetExecutingAssembly();
			using (var resource = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				var pdfGenerate = new PDFGenerate.Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

				foreach (var page in formsDataFilled)
					pdfGenerate.ApplyDataToPage(page);

				string fileName = System.IO.Path.GetTempFileName();
				pdfGenerate.Save(fileName);
				var ms = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(fileName));
				ms.Position = 0;
				System.IO.File.Delete(fileName);
				return ms;
			}
		}

		/// <summary>
		/// Builds one field list per page; only names containing "#" get the slot number appended,
		/// others are copied unchanged. With sameRecipientPerPage, each record fills all three
		/// slots of its own page, so 2 records give 2 pages, each with suffixes 1 to 3. Otherwise
		/// records fill slots in order: for 5 records the counter runs 1, 2, 3, closes a page and
		/// restarts at 1, so records 4 and 5 land in slots 1 and 2 of a second, partial page.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var result = new List<List<FieldData>>();

			if (sameRecipientPerPage)
			{
				foreach (var recipData in data)
				{
					var list = new List<FieldData>();
					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (var field in recipData)
						{
							var newField = field.Clone();
							if (newField.Name.Contains("#"))
								newField.Name = $"{newField.Name}{i}";
							list.Add(newField);
						}
					}
					result.Add(list);
				}
			}
			else
			{
				int currentNumberOfForms = 1;
				var list = new List<FieldData>();
				foreach (var recipData in data)
				{
					foreach (var field in recipData)
					{
						var newField = field.Clone();
						if (newField.Name.Contains("#"))
							newField.Name = $"{newField.Name}{currentNumberOfForms}";
						list.Add(newField);
					}

					if ((currentNumberOfForms) >= numberOfFormsPerPage)
					{
						result.Add(list);
						// Set to 0 because the increment just below brings it back to 1 for the
						// next page's first slot.
						currentNumberOfForms = 0;
						list = new List<FieldData>();
					}
					currentNumberOfForms++;
				}

				// Adds the last, partly filled page; when the record count is an exact multiple of
				// the slot count the list is already empty, so no blank page is added.
				if (list.Count > 0)
				{
					result.Add(list);
				}
			}
			return result;
		}

		/// <summary>
		/// Looked up with GetManifestResourceStream, so it must match the embedded template's
		/// manifest name exactly.
		/// </summary>
		public const string RESOURCE_NAME = "5194_LQA-1099Q-2018-OUTPUT.pdf";
		public const int FORMS_PER_PAGE = NUMBER_OF_FORMS_PER_PAGE;
	}
}
