/*
 * Fills a PDF form template embedded in the assembly with one set of values per I1042SForm. Print
 * and PrintToPDF share the same path: each form is copied into a _5320_L42A_1042S_2018_OUTPUT and
 * turned into FieldData whose names end in "#". FillFormsData groups these into pages and appends
 * a slot number after each "#". Each page is then applied to a Generate built from the resource
 * stream. Print sends the saved files to Render, while PrintToPDF returns the PDF as a stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

using PDFGenerate;
using PDFRender;

using FireForm;



namespace FireForm
{
	[FormVariation(Year=2018,FormsPerPage=1)]
	public class Print_5320_L42A_1042S_2018_OUTPUT
	{
		public const string RESOURCE_NAME = "5320_L42A-1042S-2018-OUTPUT.pdf";
		public const int FORMS_PER_PAGE = 1;
		public void Print(List<I1042SForm> forms, PrintParameters parameters)
		{
			var data = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				var r = new _5320_L42A_1042S_2018_OUTPUT();
				r.LoadFromBase(form);
				data.Add(r.ToFieldData());
			}
			var numberOfFormsPerPage = FORMS_PER_PAGE;
			
			
			// With FormKind OneRecipientPerPage, each form gets its own page, repeated in every
			// slot; otherwise forms are packed FORMS_PER_PAGE to a page.
			var dataWithAllRecipientsOnEveryPage = FillFormsData(data, numberOfFormsPerPage,parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			
			Assembly assembly = Assembly.GetExecutingAssembly();
			using (var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				var pdf = new Generate(resourceStream , parameters.IsDraft , parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm );
				foreach (var pageData in dataWithAllRecipientsOnEveryPage)
				{
					pdf.ApplyDataToPage(pageData);
				}
				var fileNames = pdf.SaveToFiles();
				
				var printer = new Render(fileNames , parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				printer.PrintPdf();
			}
		}

		/// <summary>
		/// Also writes each name to the console. GetManifestResourceStream returns null unless
		/// RESOURCE_NAME matches one of these names exactly.
		/// </summary>
		public List<string> GetListOfResources()
		{
			var res = new List<string>();
			var list = GetType().Assembly.GetManifestResourceNames();
			foreach (var i in list)
			{
				res.Add(i);
				Console.WriteLine(i);
			}
			return res;
		}
		public Stream PrintToPDF(List<I1042SForm> forms, PrintParameters parameters)
		{
			var data = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				var r = new _5320_L42A_1042S_2018_OUTPUT();
				r.LoadFromBase(form);
				data.Add(r.ToFieldData());
			}
			var numberOfFormsPerPage = FORMS_PER_PAGE;
			
			
			var dataWithAllRecipientsOnEveryPage = FillFormsData(data, numberOfFormsPerPage,parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			
			Assembly assembly = Assembly.GetExecutingAssembly();
			using (var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				var pdf = new Generate(resourceStream, parameters.IsDraft , parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm );
				foreach (var pageData in dataWithAllRecipientsOnEveryPage)
				{
					pdf.ApplyDataToPage(pageData);
				}
				// The PDF is saved to a temporary file, read back into memory and the file
				// deleted, so the returned stream does not depend on the file.
				var fileName = Path.GetTempFileName();

				pdf.Save(fileName);

				MemoryStream res = new MemoryStream(System.IO.File.ReadAllBytes(fileName));
				res.Position = 0;

				System.IO.File.Delete(fileName);


				return res;
			}
		}
		/// <summary>
		/// Returns one FieldData list per page and renames the element returned by Clone, not x.
		/// For example, "Gross_income_#" becomes "Gross_income_#1"; names without "#" keep their
		/// name. Empty data gives an empty result.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage,bool sameRecipientPerPage)
		{
			var result = new List<List<FieldData>>();

			if (sameRecipientPerPage)
			{
				foreach (var page in data)
				{
					var res = new List<FieldData>();
					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						
						foreach (var x in page)
						{
							var elem = x.Clone();
							if (elem.Name.Contains("#"))
								elem.Name = elem.Name + i;
							res.Add(elem);
						}
						
					}
					result.Add(res);
				}
			}
			else
			{
				int formIndex = 1;
				var res = new List<FieldData>();;
				foreach (var page in data)
				{
					
						
						foreach (var x in page)
						{
						var elem = x.Clone();
						if (elem.Name.Contains("#"))
							elem.Name = elem.Name + formIndex;
						res.Add(elem);
						}

					// Closes a page once its last slot is filled. Setting formIndex to 0 lets the
					// increment below start the next page at slot 1. With 2 per page and 3 forms,
					// page one holds slots 1 and 2, and form 3 is slot 1 of a page added after the
					// loop.
					if (formIndex>=numberOfFormsPerPage)
					{ 
						result.Add(res);
						formIndex = 0;
						res = new List<FieldData>();
					}


					formIndex++;
					
					
					
				}
				if (res.Count>0){
					result.Add(res);
				}

			}

			return result;
		}
	}
}
