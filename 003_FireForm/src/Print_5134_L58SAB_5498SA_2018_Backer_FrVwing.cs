/*
 * Prints or exports the 5498-SA backer FrVwing letter from the embedded template RESOURCE_NAME,
 * one form per page. Each IForm5498SA is loaded into a BackerFormRecord2 and converted to field
 * values. FillFormsData then arranges the lists into pages, and PDFGenerate.Generate applies them
 * to the template. Print hands the saved output to PDFRender, and PrintToPDF returns it as a
 * stream.
 */
using System.Collections.Generic;
using System.IO;

namespace FireForm
{
	/// <summary>
	/// Static form letter 5134_L58SAB-5498SA-2018-Backer-FrVwing
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_5134_L58SAB_5498SA_2018_Backer_FrVwing
	{
		public const string RESOURCE_NAME = "5134_L58SAB-5498SA-2018-Backer-FrVwing.pdf";
		/// <summary>
		/// At 1, both modes of FillFormsData give one page per form, and any field name containing
		/// "#" gets "1" appended.
		/// </summary>
		public const int FORMS_PER_PAGE = 1;

		public void Print(List<IForm5498SA> forms, PrintParameters parameters)
		{
			var data = new List<List<PDFGenerate.FieldData>>();
			foreach (var form in forms)
			{
				var _form = new BackerFormRecord2();
				_form.LoadFromBase(form);
				data.Add(_form.ToFieldData());
			}

			var fields = FillFormsData(data, numberOfFormsPerPage: FORMS_PER_PAGE, sameRecipientPerPage: parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var assembly = System.Reflection.Assembly.GetExecutingAssembly();
			using (Stream resource = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				var generate = new PDFGenerate.Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var fieldsForPage in fields)
				{
					generate.ApplyDataToPage(fieldsForPage);
				}
				var outputForPDFPrint = generate.SaveToFiles();


				var render = new PDFRender.Render(outputForPDFPrint, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				render.PrintPdf();
			}

		}

		/// <summary>
		/// List all embeded resources in project.
		/// </summary>
		public List<string> GetListOfResources()
		{
			var resourcesList = new List<string>();
			// Writes each embedded resource name to the console as well as returning it, which
			// helps check that RESOURCE_NAME matches a name in the assembly.
			var resourceNames = GetType().Assembly.GetManifestResourceNames();
			foreach (var res in resourceNames)
			{
				resourcesList.Add(res);
				System.Console.WriteLine(res);
			}
			return resourcesList;
		}
		/// <summary>
		/// Generates PDF output file stream, that can be saved, viewed, or printed.
		/// </summary>
		/// <param name="forms">IForm5498SA form data</param>
		/// <param name="parameters">Print parameters.</param>
		/// <returns>PDF output file stream</returns>
		public Stream PrintToPDF(List<IForm5498SA> forms, PrintParameters parameters)
		{
			var data = new List<List<PDFGenerate.FieldData>>();
			foreach (var form in forms)
			{
				var _form = new BackerFormRecord2();
				_form.LoadFromBase(form);
				data.Add(_form.ToFieldData());
			}


			var fields = FillFormsData(data, numberOfFormsPerPage: FORMS_PER_PAGE, sameRecipientPerPage: parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var assembly = System.Reflection.Assembly.GetExecutingAssembly();
			using (Stream resource = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				var generate = new PDFGenerate.Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);


				foreach (var fieldsForPage in fields)
				{
					generate.ApplyDataToPage(fieldsForPage);
				}


				// The PDF is saved to a temporary file and read back whole into memory. The file
				// is removed before returning, which leaves the MemoryStream, positioned at 0, as
				// the only copy, for the caller to dispose.
				var sFileName = Path.GetTempFileName();

				generate.Save(sFileName);

				var memoryStream = new MemoryStream(File.ReadAllBytes(sFileName));
				memoryStream.Position = 0;
				File.Delete(sFileName);
				return memoryStream;
			}
		}


		/// <summary>
		/// Builds page lists from per-form field lists, cloning each field and appending the slot
		/// number to names that contain "#". One-recipient mode repeats a form across all
		/// numberOfFormsPerPage slots of its own page. The other mode packs consecutive forms into
		/// slots 1 to numberOfFormsPerPage. For example, with 2 per page and 3 forms, page one
		/// holds forms 1 and 2 as slots 1 and 2, and page two holds form 3 as slot 1.
		/// </summary>
		private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var result = new List<List<PDFGenerate.FieldData>>();
			if (sameRecipientPerPage)
			{
				foreach (var form in data)
				{
					var _fields = new List<PDFGenerate.FieldData>();
					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (var field in form)
						{
							var _field = field.Clone();
							if (_field.Name.Contains("#"))
							{
								_field.Name = _field.Name + i;
							}
							_fields.Add(_field);
						}
					}
					result.Add(_fields);
				}
			}
			else
			{
				var iteration = 1;
				var _fields = new List<PDFGenerate.FieldData>();
				foreach (var form in data)
				{
					foreach (var field in form)
					{
						var _field = field.Clone();
						if (_field.Name.Contains("#"))
						{
							_field.Name = _field.Name + iteration;
						}
						_fields.Add(_field);
					}
					// When the page is full it is stored and a fresh list is started. Iteration
					// drops to 0 so that the increment below restarts numbering at 1.
					if (iteration >= numberOfFormsPerPage)
					{
						result.Add(_fields);
						iteration = 0;
						_fields = new List<PDFGenerate.FieldData>();
					}
					iteration++;
				}
				// Stores a last page that was not full. At one form per page every form has
				// already been stored, so nothing is added here.
				if (_fields.Count > 0)
				{ // reminders
					result.Add(_fields);
				}
			}
			return result;
		}

	}
}
