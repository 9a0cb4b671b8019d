/*
 * Fills an embedded landscape 1095-C PDF template with form data, then prints it or returns it as
 * a stream. Print and PrintToPDF each convert every form into field data, group that data into
 * pages with FillFormsData, and apply each page to a generator built from the embedded resource.
 * Print passes the saved files to a renderer along with the pre-printed offsets, while PrintToPDF
 * returns the finished PDF in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Drawing.Printing;
using System.IO;
using NReco.PdfRenderer;
using iTextSharp.text;
using iTextSharp.text.pdf;


namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_1095CIRS_2018_OUTPUT_Lndscp
	{
		public const string RESOURCE_NAME = "1095CIRS-2018-OUTPUT-Lndscp.pdf";
		public const int FORMS_PER_PAGE = 1;
		
		public void Print(List<IForm1095C> forms, PrintParameters parameters)
		{
			var convertedData = new List<List<PDFGenerate.FieldData>>();
			foreach (var form in forms)
			{
				var convertedForm = new Form1095CLandscapeOutput();
				convertedForm.LoadFromBase(form);
				convertedData.Add(convertedForm.ToFieldData());
			}
			
			var data = FillFormsData(convertedData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			Assembly _assembly;
			_assembly = System.Reflection.Assembly.GetExecutingAssembly();
			System.IO.Stream resourceStream = _assembly.GetManifestResourceStream(RESOURCE_NAME);

			var pdf = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var item in data)
				pdf.ApplyDataToPage(item);

			var filesToPrint = pdf.SaveToFiles();

			var printer = new PDFRender.Render(filesToPrint, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			printer.PrintPdf();
		}

		/// <summary>
		/// Returns every manifest resource name in this assembly and also writes each name to the
		/// console.
		/// </summary>
		public List<string> GetListOfResources()
		{
			var list = new List<string>();
			string[] resources = this.GetType().Assembly.GetManifestResourceNames();
			foreach (var res in resources)
			{
				list.Add(res);
				Console.WriteLine(res);
			}
			return list;
		}

		public System.IO.Stream PrintToPDF(List<IForm1095C> forms, PrintParameters parameters)
		{
			var convertedData = new List<List<PDFGenerate.FieldData>>();
			foreach (var form in forms)
			{
				var convertedForm = new Form1095CLandscapeOutput();
				convertedForm.LoadFromBase(form);
				convertedData.Add(convertedForm.ToFieldData());
			}
			
			var data = FillFormsData(convertedData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			Assembly _assembly;
			_assembly = System.Reflection.Assembly.GetExecutingAssembly();
			System.IO.Stream resourceStream = _assembly.GetManifestResourceStream(RESOURCE_NAME);
			
			var pdf = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var item in data)
				pdf.ApplyDataToPage(item);

			var path = Path.GetTempFileName();
			pdf.Save(path);
			
			// The bytes are read into memory before the temp file is deleted, so the returned
			// stream does not depend on the file.
			var memory = new MemoryStream(File.ReadAllBytes(path));
			// Rewinds the stream so the caller reads it from the first byte.
			memory.Position = 0;
			File.Delete(path);
			
			return memory;
		}
		
		/// <summary>
		/// Fields whose names contain '#' get their slot number on the page appended, so with one
		/// form per page "X#" becomes "X#1".
		/// </summary>
		private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var result = new List<List<PDFGenerate.FieldData>>();
			if (sameRecipientPerPage)
			{
				// In one-recipient mode, each form fills every slot of its own page.
				foreach (var item in data)
				{
					var list = new List<PDFGenerate.FieldData>();
					for (var i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (var itemDetail in item)
						{
							// Cloning keeps the source fields unchanged when the same form is
							// copied into several slots.
							var newItem = itemDetail.Clone();
							if (newItem.Name.Contains("#"))
								newItem.Name = newItem.Name + i.ToString();
							list.Add(newItem);
						}
					}
					result.Add(list);
				}
			}
			else
			{
				// Otherwise forms fill the slots in order; with 2 per page and 3 forms, the pages
				// hold forms 1–2 and form 3.
				var j = 1;
				var list = new List<PDFGenerate.FieldData>();
				foreach (var item in data)
				{
					foreach (var itemDetail in item)
					{
						var newItem = itemDetail.Clone();
						if (newItem.Name.Contains("#"))
							newItem.Name = newItem.Name + j.ToString();
						list.Add(newItem);
					}
					if (j >= numberOfFormsPerPage)
					{
						result.Add(list);
						// Set to 0 because the j++ below raises it to 1 for the next page.
						j = 0;
						list = new List<PDFGenerate.FieldData>();
					}
					j++;
				}
				// Adds the last, partly filled page.
				if (list.Count > 0)
					result.Add(list);
			}

			return result;
		}
	}
}
