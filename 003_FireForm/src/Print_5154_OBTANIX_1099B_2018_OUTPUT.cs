/*
 * Prints or exports 1099-B forms onto an embedded PDF template that holds two forms per page. Each
 * input form is loaded into a Form1099BRecord and turned into field data. FillFormsData then
 * groups the records into pages, appending a slot number to each name marked with "#". Print sends
 * the filled pages to the printer, and PrintToPDF returns them as a stream.
 */
using PDFGenerate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;

namespace FireForm
{
	[FormVariation(Year = 2018, FormsPerPage = 2)]
	public class Print_5154_OBTANIX_1099B_2018_OUTPUT
	{
		//Make sure to add the attached resource pdf file in the Resources folder and set the file Build Action to Embedded Resource
		public const string RESOURCE_NAME = "5154_OBTANIX-1099B-2018-OUTPUT.pdf";
		public const int FORMS_PER_PAGE = 2;

		/// <summary>
		/// The list and the parameters are read as is; an empty list yields no pages to apply.
		/// </summary>
		public void Print(List<I1099BForm> forms, PrintParameters parameters)
		{
		
			var data = new List<List<FieldData>>();
			foreach(var form in forms)
			{
				var record = new Form1099BRecord();
				record.LoadFromBase(form);
				data.Add(record.ToFieldData());
			}
			// OneRecipientPerPage repeats each record across every slot of its own page instead of
			// packing consecutive records together.
			var formsData = FillFormsData(data, Print_5154_OBTANIX_1099B_2018_OUTPUT.FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var assembly = Assembly.GetExecutingAssembly();
			using (var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				var generate = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach(var formData in formsData)
				{
					generate.ApplyDataToPage(formData);
				}
				var output = generate.SaveToFiles();
				var render = new PDFRender.Render(output, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				render.PrintPdf();
			}
		}
		
		/// <summary>
		/// Writes each embedded resource name to the console and returns them all, which shows the
		/// exact name RESOURCE_NAME must match.
		/// </summary>
		public List<string> GetListOfResources()
		{
			var list = new List<string>();
			var names = this.GetType().Assembly.GetManifestResourceNames();
			foreach(var name in names)
			{
				list.Add(name);
				Console.WriteLine(name);
			}
			return list;
		}

		/// <summary>
		/// Produces the same pages as Print but returns the PDF in memory.
		/// </summary>
		public Stream PrintToPDF(List<I1099BForm> forms, PrintParameters parameters)
		{
			var data = new List<List<FieldData>>();
			foreach(var form in forms)
			{
				var record = new Form1099BRecord();
				record.LoadFromBase(form);
				data.Add(record.ToFieldData());
			}
			var formsData = FillFormsData(data, Print_5154_OBTANIX_1099B_2018_OUTPUT.FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var assembly = Assembly.GetExecutingAssembly();
			using (var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				var generate = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach(var formData in formsData)
				{
					generate.ApplyDataToPage(formData);
				}
				// The PDF goes through a temporary file, is read fully into memory, and the file
				// is deleted before the stream is returned at position 0.
				var tmpPath = Path.GetTempFileName();
				generate.Save(tmpPath);
				var result =  new MemoryStream(File.ReadAllBytes(tmpPath));
				result.Position = 0;
				File.Delete(tmpPath);
				return result;
			}
		}

		/// <summary>
		/// Builds one field list per page, with field names numbered by slot, like "Proceeds_#2".
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var newData = new List<List<FieldData>>();
			// Each record gets its own page, cloned for slots 1 to N; renaming happens on the
			// clones because the same source entries are reused for every slot.
			if(sameRecipientPerPage)
			{
				foreach(var page in data)
				{
					var newPage1List = new List<FieldData>();
					for(int i = 1;i <= numberOfFormsPerPage;i++)
					{
						foreach(var fieldData in page)
						{
							var fieldDataClone = fieldData.Clone();
							if(fieldDataClone.Name.Contains("#"))
							{
								fieldDataClone.Name += i;
							}
							newPage1List.Add(fieldDataClone);
						}
					}
					newData.Add(newPage1List);
				}
			}
			else
			{
				// Packing mode: with 2 per page, records 1, 2 and 3 get slots 1, 2 and 1, giving
				// two pages.
				int count = 1;
				var newPageList = new List<FieldData>();
				foreach(var page in data)
				{
					foreach(var fieldData in page)
					{
						var fieldDataClone = fieldData.Clone();
						if(fieldDataClone.Name.Contains("#"))
						{
							fieldDataClone.Name += count;
						}
						newPageList.Add(fieldDataClone);
					}
					if(count >= numberOfFormsPerPage)
					{
						newData.Add(newPageList);
						// Reset to 0 because the count++ below brings it back to 1 for the next
						// page.
						count = 0;
						newPageList = new List<FieldData>();
					}
					count++;
				}
				// Flushes a partly filled last page, such as a single record in slot 1.
				if(newPageList.Count > 0)
				{
					newData.Add(newPageList);
				}
			}
			return newData;
		}
		
	}
}
