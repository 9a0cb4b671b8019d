/*
 * Turns W-2c correction forms into filled pages of an embedded PDF template, then either prints
 * them or returns them as an in-memory stream. Each form becomes field data through a backer
 * object, and FillFormsData groups those field lists into pages before they are applied to the
 * template. Print and PrintToPDF share this pipeline and differ only in output.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;

namespace FireForm
{
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_5315_LW2CD1_Backer_FrVwing
	{
		public const string RESOURCE_NAME = "5315-LW2CD1-Backer-FrVwing.pdf";
		public const int FORMS_PER_PAGE = 1;

		public void Print(List<IW2CorrectionForm> forms, PrintParameters parameters)
		{
			var formsData = new List<List<PDFGenerate.FieldData>>();
			foreach (var form in forms)
			{
				var backer = new W2cFormBacker();
				backer.LoadFromBase(form);
				formsData.Add(backer.ToFieldData());
			}
			// When the kind is OneRecipientPerPage, every form gets its own page; otherwise forms
			// are packed FORMS_PER_PAGE to a page.
			var output = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var executingAssembly = Assembly.GetExecutingAssembly();
			var stream = executingAssembly.GetManifestResourceStream(RESOURCE_NAME);
			var pdf = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach(var data in output)
				pdf.ApplyDataToPage(data);
			var files = pdf.SaveToFiles();
			var render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			render.PrintPdf(); 
		}

		/// <summary>
		/// Returns every manifest resource name in this assembly and also writes each one to the
		/// console.
		/// </summary>
		public List<string> GetListOfResources()
		{
			var name = new List<string>();
			var manifestResourceNames = this.GetType().Assembly.GetManifestResourceNames();
			foreach (var value in manifestResourceNames)
			{
				name.Add(value);
				Console.WriteLine(value);
			}
			return name;
		}

		public Stream PrintToPDF(List<IW2CorrectionForm> forms, PrintParameters parameters)
		{
			var formsData = new List<List<PDFGenerate.FieldData>>();
			foreach (var form in forms)
			{
				var backer = new W2cFormBacker();
				backer.LoadFromBase(form);
				formsData.Add(backer.ToFieldData());
			}
			var output = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			
			var executingAssembly = Assembly.GetExecutingAssembly();
			var stream = executingAssembly.GetManifestResourceStream(RESOURCE_NAME);
			var pdf = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var data in output)
				pdf.ApplyDataToPage(data);

			// The PDF is saved to a temporary file and its bytes are copied into memory, so the
			// file can be deleted while the returned stream stays readable.
			var temporaryFileName = Path.GetTempFileName();
			pdf.Save(temporaryFileName);
			var streamResult = new MemoryStream(File.ReadAllBytes(temporaryFileName));
			streamResult.Position = 0;
			File.Delete(temporaryFileName);

			return streamResult;
		}

		/// <summary>
		/// Builds one field list per page: a field whose name contains "#" gets its slot number on
		/// the page appended, so "Box#" in slot 1 becomes "Box#1". An empty input gives no pages.
		/// </summary>
		private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var output = new List<List<PDFGenerate.FieldData>>();
			if (sameRecipientPerPage)
			{
				foreach (var form in data)
				{
					var formData = new List<PDFGenerate.FieldData>();
					// Repeats the same form in every slot of its page.
					for (var i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (var field in form)
						{
							var fieldClone = field.Clone();
							if (fieldClone.Name.Contains("#"))
								fieldClone.Name += i;
							formData.Add(fieldClone);
						}
					}
					output.Add(formData);
				}
			}
			else
			{
				var idx = 1;
				var formData = new List<PDFGenerate.FieldData>();
				foreach (var form in data)
				{
					foreach (var field in form)
					{
						var fieldClone = field.Clone();
						if (fieldClone.Name.Contains("#"))
							fieldClone.Name += idx;
						formData.Add(fieldClone);
					}

					// With two forms per page and three forms, idx runs 1, 2, then resets, giving
					// pages [form1 #1, form2 #2] and [form3 #1].
					if(idx >= numberOfFormsPerPage)
					{
						output.Add(formData);
						idx = 0;
						formData = new List<PDFGenerate.FieldData>();
					}

					idx++;
				}

				// Adds the last page even if it is only partly filled.
				if (formData.Count > 0)
					output.Add(formData);
			}
			
			return output;
		}
	}
}
