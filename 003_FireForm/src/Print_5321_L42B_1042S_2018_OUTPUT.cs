using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;

namespace FireForm
{
	/// <summary>
	/// Class implements support of the 5321_L42B-1042S-2018-OUTPUT.pdf form printing capabilities.
	/// </summary>
	[FormVariation(Year=2018,FormsPerPage=1)]
	public class Print_5321_L42B_1042S_2018_OUTPUT
	{
		public const string RESOURCE_NAME = "5321_L42B-1042S-2018-OUTPUT.pdf";
		public const int FORMS_PER_PAGE = 1;

		/// <summary>
		/// Method fills the form template with the passed data (forms), saves the result to PDF files and prints them.
		/// </summary>
		/// <param name="forms">List of forms.</param>
		/// <param name="parameters">Printing parameters.</param>
		public void Print(List<I1042SForm> forms, PrintParameters parameters)
		{
			var data = new List<List<PDFGenerate.FieldData>>();
			foreach (var item in forms)
			{
				var onePage = new Form1042SRecord();
				onePage.LoadFromBase(item);
				data.Add(onePage.ToFieldData());
			}

			// Numbers the field names per page slot and groups the records into pages before any
			// PDF work starts. With FORMS_PER_PAGE at 1, each record becomes its own page in both
			// modes.
			var fixedData = this.FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			

			Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
			// The template is read from an embedded resource. GetManifestResourceStream returns
			// null when RESOURCE_NAME does not exactly match an embedded name.
			using (Stream resource = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				var gen = new PDFGenerate.Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var item in fixedData)
				{
					gen.ApplyDataToPage(item);
				}

				// Each page is saved to its own file, and Render prints those files using the
				// preprinted-stock offsets.
				var fileNames = gen.SaveToFiles();

				var render = new PDFRender.Render(fileNames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				
				render.PrintPdf();
			}
		}

		/// <summary>
		/// Lists the embedded resource names and echoes them to the console. This helps check that
		/// RESOURCE_NAME matches an embedded resource.
		/// </summary>
		public List<string> GetListOfResources()
		{
			var result = new List<string>();
			string[] names = this.GetType().Assembly.GetManifestResourceNames();
			foreach (string name in names)
			{
				result.Add(name);
				Console.WriteLine(name);
			}
			return result;
		}

		public Stream PrintToPDF(List<I1042SForm> forms, PrintParameters parameters)
		{
			var data = new List<List<PDFGenerate.FieldData>>();
			foreach (var item in forms)
			{
				var onePage = new Form1042SRecord();
				onePage.LoadFromBase(item);
				data.Add(onePage.ToFieldData());
			}

			var fixedData = this.FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			

			Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
			using (Stream resource = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				var gen = new PDFGenerate.Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var item in fixedData)
				{
					gen.ApplyDataToPage(item);
				}

				// Saves to a temporary file, then loads the bytes into memory and deletes the
				// file. The returned stream therefore does not depend on the file and starts at
				// position 0. The caller owns the stream.
				var tempfile = System.IO.Path.GetTempFileName();
				gen.Save(tempfile);


				var ms = new MemoryStream(File.ReadAllBytes(tempfile));
				ms.Position = 0; 	
				System.IO.File.Delete(tempfile);
				
				return ms;
			}
		}

		/// <summary>
		/// Groups field lists into pages and appends each form's slot number (1 to
		/// numberOfFormsPerPage) to every name containing "#". Items are cloned, so the input lists
		/// keep their unnumbered names and can be reused. An empty data list gives an empty result.
		/// </summary>
		private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var result = new List<List<PDFGenerate.FieldData>>();

				// In this mode each record fills every slot on its own page. With 3 slots, one
				// record yields "X_#1", "X_#2" and "X_#3" on one page.
				if (sameRecipientPerPage)
				{
					// copy the recipient data to each form
					foreach (var onePersonData in data)
					{
						var formData = new List<PDFGenerate.FieldData>();
						// create copy of the data for each form
						// each form requires form number
						// name ends with #
						for (int i = 1; i <= numberOfFormsPerPage; i++)
						{
							foreach (var item  in onePersonData)
							{
								var itemCopy = item.Clone();
								if (itemCopy.Name.Contains("#"))
								{
									itemCopy.Name += i;
								}
								formData.Add(itemCopy);
							}
						}
						result.Add(formData);
					}
				}
				else
				{
					// formNo counts slots from 1. Once it reaches numberOfFormsPerPage, the page
					// is closed and formNo is reset to 0, and the increment below brings it back
					// to 1. With 2 slots, records A, B and C give pages [A#1, B#2] and [C#1].
					int formNo = 1;
					var pageData = new List<PDFGenerate.FieldData>();
					// process all the data
					foreach (var onePersonData in data)
					{
						// create copy of the data for each form
						// each form requires form number
						foreach (var item in onePersonData)
						{
							var itemCopy = item.Clone();
							if (itemCopy.Name.Contains("#"))
							{
								itemCopy.Name += formNo;
							}
							pageData.Add(itemCopy);
						}
						
						// save page
						if (formNo >= numberOfFormsPerPage)
						{
							result.Add(pageData);
							formNo = 0; // will be incremented later
							pageData = new List<PDFGenerate.FieldData>();
						}
						formNo++;
					}
					// save the last form 
					if (pageData.Count > 0)
					{
						result.Add(pageData);
					}
				}

			return result;
		}
	}
}
