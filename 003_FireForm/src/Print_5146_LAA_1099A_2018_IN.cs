/*
 * Fills the embedded 5146_LAA-1099A-2018-IN.pdf template with 1099-A records, either to print them
 * or to return a PDF. Print and PrintToPDF run the same pipeline. Each record is copied into a
 * _5146_LAA_1099A_2018_IN and flattened by ToFieldData into fields whose names end in "#".
 * FillFormsData then groups these fields into per-page lists, and each list is applied to a
 * PDFGenerate.Generate built over the template stream. Print saves the pages to files and hands
 * them to PDFRender.Render to print, while PrintToPDF returns the finished PDF as an in-memory
 * stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
	/// <summary>
	/// Attribute arguments must be compile-time constants, which is why FORMS_PER_PAGE is a const
	/// rather than a property.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
	public class Print_5146_LAA_1099A_2018_IN
	{
		public const string RESOURCE_NAME = "5146_LAA-1099A-2018-IN.pdf";
		public const int FORMS_PER_PAGE = 1;

		public void Print(List<I1099AForm> forms, PrintParameters parameters)
		{
			var list = new List<List<PDFGenerate.FieldData>>();
            foreach (var item in forms)
			{
				var convertedForm = new _5146_LAA_1099A_2018_IN();
				convertedForm.LoadFromBase(item);
				list.Add(convertedForm.ToFieldData());
			}

			// OneRecipientPerPage picks the FillFormsData branch; with FORMS_PER_PAGE at 1 both
			// branches yield one page per record, each "#" field suffixed with 1.
			var newData = FillFormsData(list, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var assembly = System.Reflection.Assembly.GetExecutingAssembly();
			// GetManifestResourceStream returns null when no embedded resource has exactly this
			// name; GetListOfResources prints the names that do exist.
			using(Stream inputPDF = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				// The third argument is true only when PrintType is PrePrintedForm; IsDraft is
				// passed through as given.
				PDFGenerate.Generate generate = new PDFGenerate.Generate(inputPDF, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach(var item in newData) { generate.ApplyDataToPage(item); }

				var outputs = generate.SaveToFiles();

				var renderer = new PDFRender.Render(outputs, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				renderer.PrintPdf();
			}
		}

		/// <summary>
		/// Returns every manifest resource name in this assembly and also writes each one to the
		/// console, which helps match RESOURCE_NAME to an actual resource.
		/// </summary>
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
				var convertedForm = new _5146_LAA_1099A_2018_IN();
				convertedForm.LoadFromBase(item);
				list.Add(convertedForm.ToFieldData());
			}

			var newData = FillFormsData(list, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var assembly = System.Reflection.Assembly.GetExecutingAssembly();
			using(Stream inputPDF = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				PDFGenerate.Generate generate = new PDFGenerate.Generate(inputPDF, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach(var item in newData) { generate.ApplyDataToPage(item); }

				// Save writes to a path, so the PDF goes through a temp file that is read fully
				// into memory and deleted; the returned MemoryStream therefore outlives the
				// disposed template stream.
				var tempPath = Path.GetTempFileName();
				generate.Save(tempPath);

				var s = new MemoryStream(File.ReadAllBytes(tempPath));
				s.Position = 0;
				File.Delete(tempPath);
				return s;
			}
		}

		/// <summary>
		/// Builds one field list per output page, appending a slot number from 1 to
		/// numberOfFormsPerPage to each field name that contains "#". An empty data list gives an
		/// empty result.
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
							// The suffix is appended and the "#" is kept, so "VOID_#" in slot 1
							// becomes "VOID_#1".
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
					if (i >= numberOfFormsPerPage)
					{
						response.Add( newPage);
						// Resetting to 0 lets the i++ below start the next page at slot 1.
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
