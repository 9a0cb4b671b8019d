/*
 * Fills the embedded 5182_L18TC-1098T-2018-OUTPUT.pdf template with 1098-T records, three form
 * slots per page. Each record is converted by _5182_L18TC_1098T_2018_OUTPUT into "#"-named fields,
 * and FillFormsData spreads them over pages as slots 1 to 3. Print renders the generated files to
 * a printer, and PrintToPDF returns the PDF in memory. Here the generator and renderer sit in
 * using blocks, so they are disposed when each method finishes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
	[FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
	public class Print_5182_L18TC_1098T_2018_OUTPUT
	{
		public const string RESOURCE_NAME = "5182_L18TC-1098T-2018-OUTPUT.pdf";
		/// <summary>
		/// Three slots per page; FillFormsData suffixes the fields of the three forms with 1, 2 and
		/// 3.
		/// </summary>
		public const int FORMS_PER_PAGE = 3;

		public void Print(List<I1098TForm> forms, PrintParameters parameters)
		{
			var list = new List<List<PDFGenerate.FieldData>>();
            foreach(var item in forms)
			{
				var h = new _5182_L18TC_1098T_2018_OUTPUT();
				h.LoadFromBase(item);
				list.Add(h.ToFieldData());
			}

			// The FormKind choice matters here: OneRecipientPerPage repeats each record across all
			// three slots, while the other kind packs three different records per page.
			var newData = FillFormsData(list, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var assembly = System.Reflection.Assembly.GetExecutingAssembly();
			using(Stream inputPDF = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				using(PDFGenerate.Generate generate = new PDFGenerate.Generate(inputPDF, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
				{
				foreach(var item in newData) { generate.ApplyDataToPage(item); }

				var outputs = generate.SaveToFiles();

				// The renderer is disposed right after PrintPdf, and generate after it when the
				// outer using ends.
				using(var renderer = new PDFRender.Render(outputs, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset))
				{
				renderer.PrintPdf();
				}
				}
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

		public Stream PrintToPDF(List<I1098TForm> forms, PrintParameters parameters)
		{
			var list = new List<List<PDFGenerate.FieldData>>();
            foreach(var item in forms)
			{
				var h = new _5182_L18TC_1098T_2018_OUTPUT();
				h.LoadFromBase(item);
				list.Add(h.ToFieldData());
			}

			var newData = FillFormsData(list, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var assembly = System.Reflection.Assembly.GetExecutingAssembly();
			using(Stream inputPDF = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				// Disposing generate on return does not affect s, which holds its own byte array
				// read from the temp file.
				using(PDFGenerate.Generate generate = new PDFGenerate.Generate(inputPDF, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
				{
				foreach(var item in newData) { generate.ApplyDataToPage(item); }

				var tempPath = Path.GetTempFileName();
				generate.Save(tempPath);

				var s = new MemoryStream(File.ReadAllBytes(tempPath));
				s.Position = 0;
				File.Delete(tempPath);
				return s;
				}
			}
		}

		/// <summary>
		/// Turns per-record field lists into per-page lists by appending a slot number to every
		/// field name that contains "#". Data with no records gives no pages.
		/// </summary>
		List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var response = new List<List<PDFGenerate.FieldData>>();
			if(sameRecipientPerPage)
			{
				foreach(var item in data)
				{
					var newPage = new List<PDFGenerate.FieldData>();
					// Example for three slots: one record with "VOID_#" produces a page holding
					// "VOID_#1", "VOID_#2" and "VOID_#3", all with the same value.
					for(int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach(var field in item)
						{
							var t = field.Clone();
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
					// Example with four records: records 1 to 3 take slots 1 to 3, and the page
					// closes after the third. Record 4 takes slot 1 of a new page, which is added
					// below as a partly filled last page.
					if (i >= numberOfFormsPerPage)
					{
						response.Add( newPage);
						i = 0;
						newPage = new List<PDFGenerate.FieldData>();
					}
					i++;
				}
				// Without this check, any records left after the last full page would be dropped.
				if (newPage.Count > 0) { response.Add( newPage); }
			}
            return response;
		}


	}



}
