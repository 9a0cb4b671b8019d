/*
 * Prints or exports 5498 forms on a two-per-page PDF template embedded in the assembly. Print and
 * PrintToPDF both convert each input form to a Form5170Record and flatten it to field values. They
 * group those values into pages with FillFormsData and apply each page to the template through
 * PDFGenerate.Generate. Print then hands the saved output to PDFRender, while PrintToPDF returns
 * the bytes as a stream. FormKind decides whether each page repeats one recipient in both slots or
 * packs consecutive recipients together.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using PDFGenerate;
using PDFRender;
namespace FireForm
{
	/// <summary>
	/// FormsPerPage here and FORMS_PER_PAGE below both state two slots per template page.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 2)]
	public class Print_5170_L58A_5498_2018_OUTPUT
	{
		/// <summary>
		/// Must match the manifest resource name exactly, because GetManifestResourceStream returns
		/// null when no resource has that name. GetListOfResources prints the names that are
		/// actually embedded.
		/// </summary>
		public const string RESOURCE_NAME = "5170_L58A-5498-2018-OUTPUT.pdf";
		public const int FORMS_PER_PAGE = 2;

		public void Print(List<IForm5498IraContribution> forms, PrintParameters parameters)
		{
			List<List<FieldData>> stateForms = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				var toPrint = new Form5170Record();
				toPrint.LoadFromBase(form);
				stateForms.Add(toPrint.ToFieldData());
			}
			var filledFormData = FillFormsData(stateForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			Assembly currentAsm = Assembly.GetExecutingAssembly();
			// The template stream is disposed when this block ends, so generation and printing
			// both happen inside it.
			using (var stream = currentAsm.GetManifestResourceStream(RESOURCE_NAME))
			{
				var gen = new PDFGenerate.Generate(stream, isDraft: parameters.IsDraft, isPrePrinted: parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var form in filledFormData)
				{
					gen.ApplyDataToPage(form);
				}
				var path = gen.SaveToFiles();
				new PDFRender.Render(path, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset).PrintPdf();
			}
		}

		public List<string> GetListOfResources()
		{
			List<string> resources = new List<string>();
			var _assembly = this.GetType().Assembly;
			foreach (var resourceName in _assembly.GetManifestResourceNames())
			{
				resources.Add(resourceName);
				System.Console.WriteLine(resourceName);
			}
			return resources;
		}
		public System.IO.Stream PrintToPDF(List<IForm5498IraContribution> forms, PrintParameters parameters)
		{
			List<List<FieldData>> stateForms = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				var toPrint = new Form5170Record();
				toPrint.LoadFromBase(form);
				stateForms.Add(toPrint.ToFieldData());
			}
			var filledFormData = FillFormsData(stateForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			Assembly currentAsm = Assembly.GetExecutingAssembly();
			using (var stream = currentAsm.GetManifestResourceStream(RESOURCE_NAME))
			{
				var gen = new PDFGenerate.Generate(stream, isDraft: parameters.IsDraft, isPrePrinted: parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var form in filledFormData)
				{
					gen.ApplyDataToPage(form);
				}
				// The output is saved to a temporary file, read fully into memory, and the file is
				// deleted. The returned stream therefore does not depend on the file, and the
				// caller owns it.
				var path = Path.GetTempFileName();
				gen.Save(path);
				var memorystream = new MemoryStream(File.ReadAllBytes(path));
				memorystream.Position = 0;
				File.Delete(path);

				return memorystream;

			}
		}

		/// <summary>
		/// Turns per-form field lists into per-page lists, adding the slot number to every name
		/// that contains "#". In sameRecipientPerPage mode each form fills all slots of its own
		/// page. Otherwise forms are packed in order: with 5 forms and 2 per page, the pages hold
		/// forms 1–2, 3–4 and 5, and the last page carries only slot-1 fields. Fields are cloned so
		/// renaming never touches the input and one field can take a different suffix per slot.
		/// Empty input gives no pages.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var result = new List<List<FieldData>>();
			if (sameRecipientPerPage)
			{
				foreach (var form in data)
				{
					var newForm = new List<FieldData>();
					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (var field in form)
						{
							var value = field.Clone();
							if (value.Name.Contains("#")) value.Name += i;
							newForm.Add(value);
						}
					}
					result.Add(newForm);
				}
			}
			else
			{
				int currentFormId = 1;
				var currentForm = new List<FieldData>();
				foreach (var form in data)
				{
					foreach (var field in form)
					{
						var value = field.Clone();
						if (value.Name.Contains("#")) value.Name += currentFormId;
						currentForm.Add(value);
					}
					if (currentFormId >= numberOfFormsPerPage)
					{
						result.Add(currentForm);
						// Reset to 0 because the increment below runs on every pass, which makes
						// the next form slot 1.
						currentFormId = 0;
						currentForm = new List<FieldData>();
					}
					currentFormId++;
				}
				// Flushes a partly filled last page. It is skipped when the forms divide evenly,
				// since the list was just replaced by an empty one.
				if (currentForm.Count > 0) result.Add(currentForm);
			}
			return result;
		}
	}
}
