/*
 * Fills the embedded PDF template named by RESOURCE_NAME with Form 3922 records and either prints
 * the result or returns it as a PDF stream. Print and PrintToPDF share one pipeline. Each
 * IForm3922TransferOfStock is loaded into a Form3922BBackerCopy2018Data and converted to field
 * values, FillFormsData groups and numbers those values by page, and PDFGenerate.Generate applies
 * each page to the template. Print then sends the saved pages to PDFRender.Render, while
 * PrintToPDF saves a single file and returns its bytes in memory.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using FireForm;
#pragma warning disable CS1591
namespace WelmeTix
{
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_3922B_CopyB_2018_Backer_FrVwing
	{
		/// <summary>
		/// Must match the manifest resource name exactly; GetManifestResourceStream returns null
		/// when no embedded resource has this name. GetListOfResources shows the names actually
		/// embedded.
		/// </summary>
		public const string RESOURCE_NAME = "3922B_CopyB-2018-Backer-FrVwing.pdf";

		/// <summary>
		/// With one form per page, both FillFormsData modes give each record its own page, with its
		/// field names suffixed 1.
		/// </summary>
		public const int FORMS_PER_PAGE = 1;

		public void Print(List<IForm3922TransferOfStock> forms, PrintParameters parameters)
		{
			List<List<FieldData>> convertedForms = new List<List<FieldData>>();
			foreach (IForm3922TransferOfStock form in forms)
			{
				var ff = new Form3922BBackerCopy2018Data();
				ff.LoadFromBase(form);
				convertedForms.Add(ff.ToFieldData());
			}
			// True selects FillFormsData's mode that gives each record its own page, repeating it
			// once per slot.
			var AllFormsData = FillFormsData(convertedForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var a = Assembly.GetExecutingAssembly();
			var tmpResource = a.GetManifestResourceStream(RESOURCE_NAME);
			var generator = new PDFGenerate.Generate(tmpResource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var page in AllFormsData)
			{
				generator.ApplyDataToPage(page);
			}
			// The list from SaveToFiles goes directly to Render, together with the pre-printed
			// offsets from parameters.
			List<string> pages = generator.SaveToFiles();
			var render = new PDFRender.Render(pages, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			render.PrintPdf();
		}

		/// <summary>
		/// Returns every manifest resource name in this assembly and also writes each one to the
		/// console, which helps when checking RESOURCE_NAME.
		/// </summary>
		public List<string> GetListOfResources()
		{
			var list = new List<string>();
			var resources = GetType().Assembly.GetManifestResourceNames();
			foreach (var resource in resources)
			{
				list.Add(resource);
				Console.WriteLine(resource);
			}
			return list;
		}

		public Stream PrintToPDF(List<IForm3922TransferOfStock> forms, PrintParameters parameters)
		{
			List<List<FieldData>> convertedForms = new List<List<FieldData>>();
			foreach (IForm3922TransferOfStock form in forms)
			{
				var ff = new Form3922BBackerCopy2018Data();
				ff.LoadFromBase(form);
				convertedForms.Add(ff.ToFieldData());
			}
			var AllFormsData = FillFormsData(convertedForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var a = Assembly.GetExecutingAssembly();
			var tmpResource = a.GetManifestResourceStream(RESOURCE_NAME);
			var generator = new PDFGenerate.Generate(tmpResource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var page in AllFormsData)
			{
				generator.ApplyDataToPage(page);
			}
			// The generator saves to a path, so the PDF passes through a temp file. Its bytes are
			// copied into a MemoryStream before the file is deleted, so the returned stream does
			// not rely on the file.
			string tmpFile = Path.GetTempFileName();
			generator.Save(tmpFile);
			var output = new MemoryStream(File.ReadAllBytes(tmpFile));
			output.Position = 0;
			File.Delete(tmpFile);
			return output;
		}

		/// <summary>
		/// Turns per-form field lists into per-page lists and appends the slot number k to every
		/// name that contains '#'; every name from ToFieldData does. In sameRecipientPerPage mode
		/// each form gets its own page, with its fields repeated once per slot and suffixed 1 to n.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var filledPages = new List<List<FieldData>>();
			if (sameRecipientPerPage)
			{
				foreach (List<FieldData> formFields in data)
				{
					var page = new List<FieldData>();
					for (int k = 1; k <= numberOfFormsPerPage; k++)
					{
						foreach (FieldData entry in formFields)
						{
							FieldData e = entry.Clone();
							if (e.Name.Contains("#"))
							{
								e.Name += k;
							}
							page.Add(e);
						}
					}
					filledPages.Add(page);
				}
			}
			else
			{
				int k = 1;
				var page = new List<FieldData>();
				foreach (List<FieldData> formFields in data)
				{
					foreach (FieldData entry in formFields)
					{
						FieldData e = entry.Clone();
						if (e.Name.Contains("#"))
						{
							e.Name += k;
						}
						page.Add(e);
					}
					if (k >= numberOfFormsPerPage)
					{
						filledPages.Add(page);
						// Packing mode example with n = 2 and forms A, B, C: A gets suffix 1, B
						// gets 2 and closes page one, and k is reset to 0 so the k++ below makes
						// it 1. C then gets 1, and the final check adds its partly filled page. No
						// forms give an empty result.
						k = 0;
						page = new List<FieldData>();
					}
					k++;
				}
				if (page.Count > 0)
				{
					filledPages.Add(page);
				}
			}
			return filledPages;
		}
	}
}
