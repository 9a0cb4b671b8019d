/*
 * Fills the 1042-S PDF template embedded in the assembly with one or more records, then either
 * sends the result to a printer or returns it as a stream. Print and PrintToPDF both pass each
 * I1042SForm through Form1042SData5 (LoadFromBase, then ToFieldData), group the field lists into
 * pages with FillFormsData, and apply each page to a Generate built on the template. They differ
 * only at the end: Print renders saved files to a printer, while PrintToPDF saves to a temporary
 * file and reads it back into memory.
 */
using PDFGenerate;
using System;
using System.Linq;
using System.IO;
using System.Collections.Generic;
using System.Reflection;

namespace FireForm
{
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_5324_L42E_1042S_2018_OUTPUT
	{
		/// <summary>
		/// GetManifestResourceStream finds the template only by this exact manifest name and
		/// returns null if no resource has it; GetListOfResources lists the names that exist.
		/// </summary>
		public const string RESOURCE_NAME = "5324_L42E-1042S-2018-OUTPUT.pdf";
		public const int FORMS_PER_PAGE = 1;

		public void Print(List<I1042SForm> forms, PrintParameters parameters)
		{
			List<List<FieldData>> data = new List<List<FieldData>>();

			foreach (I1042SForm form in forms)
			{
				Form1042SData5 instance = new Form1042SData5();
				instance.LoadFromBase(form);
				data.Add(instance.ToFieldData());
			}

			List<List<FieldData>> resultData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var assembly = Assembly.GetExecutingAssembly();
			var stream = assembly.GetManifestResourceStream(RESOURCE_NAME);

			Generate generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

			foreach (List<FieldData> formData in resultData)
			{
				generate.ApplyDataToPage(formData);
			}

			var paths = generate.SaveToFiles();
			PDFRender.Render render = new PDFRender.Render(paths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			render.PrintPdf();
		}

		public List<String> GetListOfResources()
		{
			List<string> result = new List<string>();
			var resources = GetType().Assembly.GetManifestResourceNames();
			foreach (var res in resources)
			{
				result.Add(res);
				Console.WriteLine(res);
			}
			return result;
		}

		public Stream PrintToPDF(List<I1042SForm> forms, PrintParameters parameters)
		{
			List<List<FieldData>> data = new List<List<FieldData>>();

			foreach (I1042SForm form in forms)
			{
				Form1042SData5 instance = new Form1042SData5();
				instance.LoadFromBase(form);
				data.Add(instance.ToFieldData());
			}

			List<List<FieldData>> resultData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var assembly = Assembly.GetExecutingAssembly();
			var stream = assembly.GetManifestResourceStream(RESOURCE_NAME);

			Generate generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

			foreach (List<FieldData> formData in resultData)
			{
				generate.ApplyDataToPage(formData);
			}

			// Once the bytes are in memory the temporary file is deleted, so the returned stream
			// does not depend on that file.
			string tmp = Path.GetTempFileName();
			generate.Save(tmp);
			MemoryStream result = new MemoryStream(File.ReadAllBytes(tmp));
			result.Position = 0;
			File.Delete(tmp);
			return result;
		}

		/// <summary>
		/// Appends the form's slot on the page (1 to numberOfFormsPerPage) to each field name
		/// containing "#". When sameRecipientPerPage is set, each record fills every slot of its
		/// own page. Otherwise records take the slots in turn: with 3 per page, 4 records give one
		/// page with slots 1 to 3 and a last page holding record 4 in slot 1.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			List<List<FieldData>> result = new List<List<FieldData>>();

			if (sameRecipientPerPage)
			{
				foreach (List<FieldData> formData in data)
				{
					List<FieldData> page = new List<FieldData>();
					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (var data1 in formData)
						{
							var data2 = data1.Clone();
							if (data2.Name.Contains("#"))
								data2.Name += i;
							page.Add(data2);
						}
					}
					result.Add(page);
				}
			}
			else
			{
				int i = 1;
				List<FieldData> page = new List<FieldData>();
				foreach (List<FieldData> formData in data)
				{
					foreach (var data1 in formData)
					{
						var data2 = data1.Clone();
						if (data2.Name.Contains("#"))
							data2.Name += i;
						page.Add(data2);
					}

					if (i >= numberOfFormsPerPage)
					{
						result.Add(page);
						// Set to 0 because the increment below brings it back to 1 for the next
						// record.
						i = 0;
						page = new List<FieldData>();
					}

					i++;
				}

				// Adds the last, partly filled page when the number of records is not a multiple
				// of numberOfFormsPerPage.
				if(page.Count > 0)
				{
					result.Add(page);
				}
			}

			return result;
		}
	}
}
