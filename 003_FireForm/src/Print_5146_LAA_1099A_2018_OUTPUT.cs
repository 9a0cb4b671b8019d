/*
 * Fills the embedded 5146_LAA-1099A-2018-OUTPUT.pdf template with 1099-A records, one record per
 * page. Each record is loaded into a _5146_LAA_1099A_2018_OUTPUT, whose ToFieldData merges city,
 * state, country and ZIP into combined fields. FillFormsData numbers the fields by page slot, and
 * PDFGenerate.Generate applies each page to the template. Print then renders the saved files to
 * the printer, and PrintToPDF returns the result as a MemoryStream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
	[FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
	public class Print_5146_LAA_1099A_2018_OUTPUT
	{
		public const string RESOURCE_NAME = "5146_LAA-1099A-2018-OUTPUT.pdf";
		/// <summary>
		/// One form per page, so every "#" field gets the suffix 1.
		/// </summary>
		public const int FORMS_PER_PAGE = 1;

		public void Print(List<I1099AForm> forms, PrintParameters parameters)
		{
			var list = new List<List<PDFGenerate.FieldData>>();
            foreach (var item in forms)
			{
				var h = new _5146_LAA_1099A_2018_OUTPUT();
				h.LoadFromBase(item);
				list.Add(h.ToFieldData());
			}

			// The converted field lists keep the input record order, and the pages follow that
			// same order.
			var newData = FillFormsData(list, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var assembly = System.Reflection.Assembly.GetExecutingAssembly();
			using(Stream inputPDF = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				PDFGenerate.Generate generate = new PDFGenerate.Generate(inputPDF, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach(var item in newData) { generate.ApplyDataToPage(item); }

				// SaveToFiles hands its result straight to PDFRender.Render, which takes the
				// pre-printed position and size offsets from the parameters.
				var outputs = generate.SaveToFiles();

				var Render = new PDFRender.Render(outputs, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				Render.PrintPdf();
			}
		}

		public List<string> GetListOfResources()
		{
			var list = new List<string>();
			var n = this.GetType().Assembly.GetManifestResourceNames();
			foreach(var item in n)
			{
				list.Add(item);
				Console.WriteLine(item);
			}
			return list;
		}

		public Stream PrintToPDF(List<I1099AForm> forms, PrintParameters parameters)
		{
			var list = new List<List<PDFGenerate.FieldData>>();
            foreach (var item in forms)
			{
				var h = new _5146_LAA_1099A_2018_OUTPUT();
				h.LoadFromBase(item);
				list.Add(h.ToFieldData());
			}

			var newData = FillFormsData(list, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var assembly = System.Reflection.Assembly.GetExecutingAssembly();
			using(Stream inputPDF = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				PDFGenerate.Generate generate = new PDFGenerate.Generate(inputPDF, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach(var item in newData) { generate.ApplyDataToPage(item); }

				// The temp file exists only between Save and the read; deleting it before
				// returning leaves the caller holding only the in-memory copy.
				var tempPath = Path.GetTempFileName();
				generate.Save(tempPath);

				var s = new MemoryStream(File.ReadAllBytes(tempPath));
				s.Position = 0;
				File.Delete(tempPath);
				return s;
			}
		}

		/// <summary>
		/// Same paging rules as the other Print classes: each field name containing "#" gets its
		/// slot number appended, and a partly filled last page is still emitted.
		/// </summary>
		List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var response = new List<List<PDFGenerate.FieldData>>();
			if(sameRecipientPerPage)
			{
				foreach(var item in data)
				{
					var newPage = new List<PDFGenerate.FieldData>();
					for(int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach(var field in item)
						{
							var t = field.Clone();
							// In this branch a record's fields are repeated for every slot on its
							// page; with one slot per page each record appears once.
							if (t.Name.Contains("#")) { t.Name = t.Name + i; }
							newPage.Add(t);
						}
					}
					response.Add( newPage);
				}
			}
			else
			{
				var i = 1;
				var newPage = new List<PDFGenerate.FieldData>();
				foreach(var item in data)
				{
					foreach(var field in item)
					{
						var t = field.Clone();
						if (t.Name.Contains("#")) { t.Name = t.Name + i; }
						newPage.Add(t);
					}
					// With numberOfFormsPerPage at 1 this is true after every record, so each
					// record closes its own page.
					if (i >= numberOfFormsPerPage)
					{
						response.Add( newPage);
						i = 0;
						newPage = new List<PDFGenerate.FieldData>();
					}
					i++;
				}
				if (newPage.Count > 0) { response.Add( newPage); }
			}
            return response;
		}
	}
}
