/*
 * Prints Form 3922 copy B records on the embedded template named by RESOURCE_NAME, or returns the
 * filled PDF as a stream. Both entry points load each IForm3922TransferOfStock into a
 * Form3922BCopyB2018Data and take its field values. FillFormsData then splits those values into
 * pages with numbered field names, and PDFGenerate.Generate writes each page onto the template.
 * Print hands the saved pages to PDFRender.Render for printing, and PrintToPDF copies one saved
 * file into memory.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using FireForm;
namespace WelmeTix
{
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_3922B_CopyB_2018_FrVwng
	{
		/// <summary>
		/// GetManifestResourceStream needs this exact manifest name and returns null if no resource
		/// matches; GetListOfResources lists the embedded names.
		/// </summary>
		public const string RESOURCE_NAME = "3922B_CopyB-2018-FrVwng.pdf";
		/// <summary>
		/// One slot per page, so every record becomes its own page with field suffix 1, whatever
		/// FormKind is.
		/// </summary>
		public const int FORMS_PER_PAGE = 1;

		public void Print(List<IForm3922TransferOfStock> forms, PrintParameters parameters)
		{
			List<List<FieldData>> convertedForms = new List<List<FieldData>>();
			foreach (IForm3922TransferOfStock form in forms)
			{
				var ff = new Form3922BCopyB2018Data();
				ff.LoadFromBase(form);
				convertedForms.Add(ff.ToFieldData());
			}
			// The flag is true only for OneRecipientPerPage, which selects the per-record page
			// mode of FillFormsData.
			var AllFormsData = FillFormsData(convertedForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var a = Assembly.GetExecutingAssembly();
			var tmpResource = a.GetManifestResourceStream(RESOURCE_NAME);
			var generator = new PDFGenerate.Generate(tmpResource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var page in AllFormsData)
			{
				generator.ApplyDataToPage(page);
			}
			List<string> pages = generator.SaveToFiles();
			var render = new PDFRender.Render(pages, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			render.PrintPdf();
		}

		/// <summary>
		/// Collects all manifest resource names of the assembly holding this type and echoes each
		/// one to the console.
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
				var ff = new Form3922BCopyB2018Data();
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
			// The PDF is saved to a temp file, read fully into a MemoryStream and then deleted, so
			// the caller gets a stream that outlives the file. Position 0 makes reading start at
			// the first byte.
			string tmpFile = Path.GetTempFileName();
			generator.Save(tmpFile);
			var output = new MemoryStream(File.ReadAllBytes(tmpFile));
			output.Position = 0;
			File.Delete(tmpFile);
			return output;
		}

		/// <summary>
		/// Groups field lists into pages and appends the slot number to every name containing '#'.
		/// When sameRecipientPerPage is true, each input list fills a whole page on its own, copied
		/// into slots 1 to n.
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
						// k drops to 0 here because k++ follows, so the first form on the next
						// page gets slot 1. For example, with n = 3 and four forms, the last one
						// gets slot 1 and is added by the trailing Count check.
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
