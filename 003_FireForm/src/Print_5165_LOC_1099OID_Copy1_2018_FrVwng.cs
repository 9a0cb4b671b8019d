/*
 * Prints or exports a batch of 1099-OID records on a one-form-per-page PDF template embedded in
 * the assembly. Print and PrintToPDF both map each IForm1099Oid through Form1099OidCopy1Fields and
 * group the lists into pages with FillFormsData. They then apply each page to a
 * PDFGenerate.Generate built from the resource. Print sends the generated files to PDFRender,
 * while PrintToPDF returns the PDF as a stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace FireForm
{
	/// <summary>
	/// The attribute reads FORMS_PER_PAGE, so changing that constant also changes the declared page
	/// capacity.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = Print_5165_LOC_1099OID_Copy1_2018_FrVwng.FORMS_PER_PAGE)]
	public class Print_5165_LOC_1099OID_Copy1_2018_FrVwng
	{
		/// <summary>
		/// Must match a manifest resource name exactly. GetManifestResourceStream returns null for
		/// an unknown name.
		/// </summary>
		public const string RESOURCE_NAME = "5165_LOC-1099OID-Copy1-2018-FrVwng.pdf";
		public const int FORMS_PER_PAGE = 1;

		public void Print (List<IForm1099Oid> forms, PrintParameters parameters)
		{
			var resultForm = new List<List<PDFGenerate.FieldData>>();
			foreach (var form in forms)
			{
				var form2018 = new Form1099OidCopy1Fields();
				form2018.LoadFromBase(form);
				resultForm.Add(form2018.ToFieldData());
			}
			var filledForms = FillFormsData(resultForm, Print_5165_LOC_1099OID_Copy1_2018_FrVwng.FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var assembly = Assembly.GetExecutingAssembly();
			{
				var resource = assembly.GetManifestResourceStream(RESOURCE_NAME);
				{
					var generator = new PDFGenerate.Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
					foreach (var page in filledForms)
					{
						generator.ApplyDataToPage(page);
					}
					var files = generator.SaveToFiles();
					{
						var ps = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
						ps.PrintPdf();
					}
				}
			}
		}

		public List<String> GetListOfResources()
		{
			var result = new List<string>();
			var names = this.GetType().Assembly.GetManifestResourceNames();
			foreach (var name in names)
			{
				result.Add(name);
				System.Console.WriteLine(name);
			}
			return result;
		}

		public Stream PrintToPDF(List<IForm1099Oid> forms, PrintParameters parameters)
		{
			var resultForm = new List<List<PDFGenerate.FieldData>>();
			foreach (var form in forms)
			{
				var form2018 = new Form1099OidCopy1Fields();
				form2018.LoadFromBase(form);
				resultForm.Add(form2018.ToFieldData());
			}
			var filledForms = FillFormsData(resultForm, Print_5165_LOC_1099OID_Copy1_2018_FrVwng.FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var assembly = Assembly.GetExecutingAssembly();
			{
				var resource = assembly.GetManifestResourceStream(RESOURCE_NAME);
				{
					var generator = new PDFGenerate.Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
					foreach (var page in filledForms)
					{
						generator.ApplyDataToPage(page);
					}
					// The generator saves to a path, so the PDF goes through a temporary file.
					// That file is read into memory and deleted before the rewound stream is
					// returned.
					var path = System.IO.Path.GetTempFileName();
					generator.Save(path);
					{
						var res = new MemoryStream(File.ReadAllBytes(path));
						res.Position = 0;
						File.Delete(path);
						return res;
					}
				}
			}
		}

		/// <summary>
		/// With sameRecipientPerPage, each form fills a whole page, repeated numberOfFormsPerPage
		/// times with suffixes 1..n. Otherwise, forms are packed in order: with 2 per page, forms
		/// A, B, C give pages [A#1, B#2] and [C#1]. Names are changed on Clone results, never on
		/// entries in data.
		/// </summary>
		private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var result = new List<List<PDFGenerate.FieldData>>();
			if (sameRecipientPerPage)
			{
				foreach (var form in data)
				{
					var page = new List<PDFGenerate.FieldData>();
					for (var i = 1; i <= numberOfFormsPerPage; ++i)
					{
						foreach (var oldData in form)
						{
							var newData = oldData.Clone();
							if (newData.Name.Contains("#"))
							{
								newData.Name = newData.Name + i;
							}
							page.Add(newData);
						}
					}
					result.Add(page);
				}
			}
			else
			{
				var formsCount = 1;
				var page = new List<PDFGenerate.FieldData>();
				foreach (var form in data)
				{
					foreach (var oldData in form)
					{
						var newData = oldData.Clone();
						if (newData.Name.Contains("#"))
						{
							newData.Name = newData.Name + formsCount;
						}
						page.Add(newData);
					}
					if (formsCount >= numberOfFormsPerPage)
					{
						result.Add(page);
						// Reset to 0 because the increment below brings the counter back to 1 for
						// the next page's first form.
						formsCount = 0;
						page = new List<PDFGenerate.FieldData>();
					}
					++formsCount;
				}
				// Keeps a final, partly filled page. With no forms at all, nothing is added and
				// the result is empty.
				if (page.Count > 0)
				{
					result.Add(page);
				}
			}
			return result;
		}

	}
}
