/*
 * Fills an embedded PDF template with W-2c correction data, then either prints it or returns it as
 * an in-memory stream. Each form becomes a field list through W2cFormOutput2. FillFormsData groups
 * those lists into pages and numbers the fields whose names contain "#". PDFGenerate.Generate then
 * applies each page's data to the template. Print hands the saved output to PDFRender, while
 * PrintToPDF goes through a temporary file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
namespace FireForm
{
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_5314_LW2CB_2018_OUTPUT
	{
		/// <summary>
		/// Must match the embedded resource name exactly, or GetManifestResourceStream returns
		/// null.
		/// </summary>
		public const string RESOURCE_NAME = "5314_LW2CB-2018_OUTPUT.pdf";
		public const int FORMS_PER_PAGE = 1;

		public void Print(List<IW2CorrectionForm> forms, PrintParameters parameters)
		{
			var dataToFill = new List<List<PDFGenerate.FieldData>>();
			foreach (var form in forms)
			{
				var activeform = new W2cFormOutput2();
				activeform.LoadFromBase(form);
				dataToFill.Add(activeform.ToFieldData());
			}
			// The flag picks the paging mode in FillFormsData: repeat each form on its own page,
			// or pack consecutive forms onto a page.
			var formDataToFill = FillFormsData(dataToFill, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var assembly = Assembly.GetExecutingAssembly();
			var resource_stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
			// The last argument is true only when printing onto pre-printed paper.
			var pdfOutput = new PDFGenerate.Generate(resource_stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var pagedata in formDataToFill)
				pdfOutput.ApplyDataToPage(pagedata);
			var file = pdfOutput.SaveToFiles();
			var pdfRenderer = new PDFRender.Render(file, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			pdfRenderer.PrintPdf();
		}

		/// <summary>
		/// Gets the list of resources embedded in this assembly
		/// </summary>
		/// <returns>The list of resources.</returns>
		public List<string> GetListOfResources()
		{
			var list = new List<string>();

			foreach (string resource in GetType().Assembly.GetManifestResourceNames())
			{
				list.Add(resource);
				// Each name is also echoed to the console as it is collected.
				Console.WriteLine(resource);
			}
			return list;
		}
		/// <summary>
		/// Prints all the specified forms to one pdf file.
		/// </summary>
		/// <returns>A memory stream of the pdf output.</returns>
		/// <param name="forms">Forms data</param>
		/// <param name="parameters">Print parameters.</param>
		public Stream PrintToPDF(List<IW2CorrectionForm> forms, PrintParameters parameters)
		{
			var dataToFill = new List<List<PDFGenerate.FieldData>>();
			foreach (var form in forms)
			{
				var activeform = new W2cFormOutput2();
				activeform.LoadFromBase(form);
				dataToFill.Add(activeform.ToFieldData());
			}
			List<List<PDFGenerate.FieldData>> formDataToFill = FillFormsData(dataToFill, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var assembly = Assembly.GetExecutingAssembly();
			var resource_stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
			var pdfOutput = new PDFGenerate.Generate(resource_stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var pagedata in formDataToFill)
				pdfOutput.ApplyDataToPage(pagedata);
			var filename = System.IO.Path.GetTempFileName();
			pdfOutput.Save(filename);
			// The bytes are copied into memory before the file is deleted, so the returned stream
			// outlives the temporary file.
			var stream = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(filename));
			stream.Position = 0;
			System.IO.File.Delete(filename);
			return stream;
		}

		/// <summary>
		/// Returns one field list per output page; a "#" in a field name marks a per-slot field,
		/// which gets the slot number appended.
		/// </summary>
		private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var ret = new List<List<PDFGenerate.FieldData>>();
			if (sameRecipientPerPage)
			{
				foreach (var page in data)
				{
					var newData = new List<PDFGenerate.FieldData>();
					// With FORMS_PER_PAGE = 1, each form yields one page, and "Name#" becomes
					// "Name#1".
					for (int i = 1; i <= numberOfFormsPerPage; ++i)
					{
						foreach (var field in page)
						{
							var fieldClone = field.Clone();
							if (fieldClone.Name.Contains("#"))
								fieldClone.Name += (i.ToString());
							newData.Add(fieldClone);
						}
					}
					ret.Add(newData);
				}
				return ret;
			}
			else
			{
				var count = 1;
				var newData = new List<PDFGenerate.FieldData>();
				foreach (var page in data)
				{
					foreach (var field in page)
					{
						var fieldClone = field.Clone();
						if (fieldClone.Name.Contains("#"))
							fieldClone.Name += (count.ToString());

						newData.Add(fieldClone);
					}
					// With 2 per page, the first form's fields get suffix 1 and the second's
					// suffix 2, then the page is flushed; count resets to 0 and the increment
					// below makes it 1.
					if (count >= numberOfFormsPerPage)
					{
						ret.Add(newData);
						count = 0;
						newData = new List<PDFGenerate.FieldData>();
					}
					++count;
				}
				// Adds a trailing partly filled page; empty input yields no pages.
				if (newData.Count > 0)
					ret.Add(newData);
				return ret;
			}
		}
	}
}
