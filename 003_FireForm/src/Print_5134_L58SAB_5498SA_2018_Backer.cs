/*
 * Prints or exports the 5498-SA backer letter by filling the embedded PDF template named by
 * RESOURCE_NAME. Print and PrintToPDF share one path. Each IForm5498SA is loaded into a
 * BackerFormRecord and turned into field values, FillFormsData groups those lists into pages, and
 * a PDFGenerate.Generate opened on the template stream applies each page. Print then hands the
 * output to PDFRender for printing, while PrintToPDF returns the document in memory.
 */
using System.Collections.Generic;
using System.IO;

namespace FireForm
{
	/// <summary>
	/// Static form letter 5134_L58SAB-5498SA-2018-Backer
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 0)]
	public class Print_5134_L58SAB_5498SA_2018_Backer
	{
		public const string RESOURCE_NAME = "5134_L58SAB-5498SA-2018-Backer.pdf";
		/// <summary>
		/// With FORMS_PER_PAGE at 0, FillFormsData behaves differently in its two modes.
		/// One-recipient mode makes an empty page list for each form. The other mode puts each form
		/// on its own page with slot suffix 1.
		/// </summary>
		public const int FORMS_PER_PAGE = 0;

		public void Print(List<IForm5498SA> forms, PrintParameters parameters)
		{
			var data = new List<List<PDFGenerate.FieldData>>();
			foreach (var form in forms)
			{
				var _form = new BackerFormRecord();
				_form.LoadFromBase(form);
				data.Add(_form.ToFieldData());
			}

			var fields = FillFormsData(data, numberOfFormsPerPage: FORMS_PER_PAGE, sameRecipientPerPage: parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var assembly = System.Reflection.Assembly.GetExecutingAssembly();
			// The template stream is disposed at the end of this block, after every page has been
			// applied and the output saved.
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
				var _form = new BackerFormRecord();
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


				// Output passes through a temporary file. Its bytes are read back into a
				// MemoryStream positioned at the start, and the file is deleted before the caller
				// gets the stream, which the caller then owns and should dispose.
				var sFileName = Path.GetTempFileName();

				generate.Save(sFileName);

				var memoryStream = new MemoryStream(File.ReadAllBytes(sFileName));
				memoryStream.Position = 0;
				File.Delete(sFileName);
				return memoryStream;
			}
		}


		/// <summary>
		/// Groups per-form field lists into page lists. Each field is cloned, so renaming never
		/// touches the caller's lists. A name containing "#" gets the slot number appended; for
		/// example, "TRUSTEES_TIN_#" in slot 2 becomes "TRUSTEES_TIN_#2". In one-recipient mode
		/// each form fills every slot of its own page. Otherwise forms fill slots in order, and a
		/// page closes when the slot counter reaches the limit.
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
					if (iteration >= numberOfFormsPerPage)
					{
						result.Add(_fields);
						// Set to 0 because the increment below brings it back to 1 for the next
						// form.
						iteration = 0;
						_fields = new List<PDFGenerate.FieldData>();
					}
					iteration++;
				}
				// Keeps a partly filled last page; for example, 5 forms at 3 per page give pages
				// of 3 and 2 forms.
				if (_fields.Count > 0)
				{ // reminders
					result.Add(_fields);
				}
			}
			return result;
		}

	}
}
