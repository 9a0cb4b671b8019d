/*
 * Fills a three-forms-per-page PDF template embedded in the assembly with 5498-SA data, then
 * either prints it or returns it as a stream. OutputFormRecord turns each IForm5498SA into field
 * values, and FillFormsData groups them into pages with slot numbers 1 to 3 on the '#' fields.
 * Generate applies the pages one at a time in order; then Render prints the saved files, or
 * PrintToPDF reads the saved PDF back into memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
	[FormVariation(Year = 2018, FormsPerPage = 3)]
	public class Print_5133_L58SAA_5498SA_2018_OUTPUT
	{
		public const string RESOURCE_NAME = "5133_L58SAA-5498SA-2018-OUTPUT.pdf";
		/// <summary>
		/// With 3 per page in packed mode, 5 forms give two pages: forms 1 to 3 in slots 1, 2 and
		/// 3, then forms 4 and 5 in slots 1 and 2. In OneRecipientPerPage mode, 2 forms give two
		/// pages, each showing its form in all three slots.
		/// </summary>
		public const int FORMS_PER_PAGE = 3;

		public void Print(List<IForm5498SA> forms, PrintParameters parameters)
		{
			var fieldDataForAllForms = new List<List<FieldData>>();

			foreach (var form in forms)
			{
				var f = new OutputFormRecord();
				f.LoadFromBase(form);
				fieldDataForAllForms.Add(f.ToFieldData());
			}

			// OneRecipientPerPage repeats each form across all three slots of its own page; any
			// other FormKind packs forms three to a page.
			var fieldDataForAllPages = FillFormsData(fieldDataForAllForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var assembly = System.Reflection.Assembly.GetExecutingAssembly();
			Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);

			// Generate modified PDF(s)
			var pdf = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var forms_on_page in fieldDataForAllPages)
			{
				pdf.ApplyDataToPage(forms_on_page);
			}

			// Print/View PDFs
			var outputPDFs = pdf.SaveToFiles();
			var render = new Render(outputPDFs, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			render.PrintPdf();
		}

		public List<string> GetListOfResources()
		{
			var resourceNames = new List<string>();
			var assembly = GetType().Assembly;
			string[] resources = assembly.GetManifestResourceNames();
			foreach (string resourceName in resources)
			{
				resourceNames.Add(resourceName);
				Console.WriteLine(resourceName);
			}

			return resourceNames;
		}

		public System.IO.Stream PrintToPDF(List<IForm5498SA> forms, PrintParameters parameters)
		{
			var fieldDataForAllForms = new List<List<FieldData>>();

			foreach (var form in forms)
			{
				var f = new OutputFormRecord();
				f.LoadFromBase(form);
				fieldDataForAllForms.Add(f.ToFieldData());
			}

			var fieldDataForAllPages = FillFormsData(fieldDataForAllForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var assembly = System.Reflection.Assembly.GetExecutingAssembly();
			Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);

			// Generate modified PDF(s)
			var pdf = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var forms_on_page in fieldDataForAllPages)
			{
				pdf.ApplyDataToPage(forms_on_page);
			}

			// Save PDF to byte[]
			var tempFile = System.IO.Path.GetTempFileName();
			// The temporary file is deleted once its bytes are read, so the returned stream holds
			// the only copy of the PDF.
			pdf.Save(tempFile);
			var ms = new MemoryStream(System.IO.File.ReadAllBytes(tempFile));
			ms.Position = 0;
			System.IO.File.Delete(tempFile);
			return ms;
		}

		/// <summary>
		/// In packed mode, counter is reset after slot 3 so each new page starts again at suffix 1;
		/// a leftover page with one or two forms is still added.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var cloned = new List<List<FieldData>>();

			if (sameRecipientPerPage)
			{
				foreach (var rg in data)
				{
					var row_group = new List<FieldData>();
					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (var r in rg)
						{
							var fd = r.Clone();
							if (fd.Name.Contains("#"))
								fd.Name = fd.Name + i;
							row_group.Add(fd);
						}
					}
					cloned.Add(row_group);
				}
			}
			else
			{
				var counter = 1;
				var row_group = new List<FieldData>();
				foreach (var rg in data)
				{
					foreach (var r in rg)
					{
						var fd = r.Clone();
						if (fd.Name.Contains("#"))
							fd.Name = fd.Name + counter;
						row_group.Add(fd);
					}
					if (counter >= numberOfFormsPerPage)
					{
						cloned.Add(row_group);
						counter = 0;
						row_group = new List<FieldData>();
					}
					counter++;
				}
				if (row_group.Count > 0)
					cloned.Add(row_group);
			}
			return cloned;
		}
	}
}
