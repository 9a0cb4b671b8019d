/*
 * Prints or exports 2018 1042-S backer pages using a PDF template embedded in the assembly. Print
 * and PrintToPDF share one path: each form is loaded into a Form1042SBacker2, the field lists are
 * grouped into pages by FillFormsData, and each page is applied through Generate. Print then
 * renders the saved files, while PrintToPDF returns an in-memory stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PDFGenerate;
using System.Reflection;
using PDFRender;

namespace FireForm
{
	[FormVariation(Year = 2018, FormsPerPage = Print_5323_L42D_1042S_2018_Backer.FORMS_PER_PAGE)]
	public class Print_5323_L42D_1042S_2018_Backer
	{
		public const string RESOURCE_NAME = "5323_L42D-1042S-2018-Backer.pdf";
		/// <summary>
		/// With zero, FillFormsData's one-recipient branch copies no fields, because its slot loop
		/// runs from 1 to 0. The other branch closes a page after every form, since 1 &gt;= 0 holds
		/// at once.
		/// </summary>
		public const int FORMS_PER_PAGE = 0;

		public void Print(List<I1042SForm> forms, PrintParameters parameters)
		{
			List<List<FieldData>> fieldDataList = new List<List<FieldData>>();
			foreach (I1042SForm form in forms)
			{
				var backerForm = new Form1042SBacker2();
				backerForm.LoadFromBase(form);
				fieldDataList.Add(backerForm.ToFieldData());
			}
			var fieldData = FillFormsData(fieldDataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var assembly = Assembly.GetExecutingAssembly();
			using (Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				Generate generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach(var data in fieldData)
				{
					generate.ApplyDataToPage(data);
				}
				var filenames = generate.SaveToFiles();
				Render renderer = new Render(filenames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				renderer.PrintPdf();
			}
		}

		/// <summary>
		/// Echoes each manifest resource name to the console, which shows the exact name
		/// GetManifestResourceStream must be given.
		/// </summary>
		public List<string> GetListOfResources()
		{
			List<string> resources = new List<string>();
			var names = this.GetType().Assembly.GetManifestResourceNames();
			foreach(var name in names)
			{
				resources.Add(name);
				Console.WriteLine(name);
			}
			return resources;
		}

		public Stream PrintToPDF(List<I1042SForm> forms, PrintParameters parameters)
		{
			List<List<FieldData>> fieldDataList = new List<List<FieldData>>();
			foreach(I1042SForm form in forms)
			{
				var variationForm = new Form1042SBacker2();
				variationForm.LoadFromBase(form);
				fieldDataList.Add(variationForm.ToFieldData());
			}
			var fieldData = FillFormsData(fieldDataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var assembly = Assembly.GetExecutingAssembly();
			using (var stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				Generate generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var data in fieldData)
				{
					generate.ApplyDataToPage(data);
				}
				// The result goes through a temporary file so the file can be deleted before
				// returning; the caller owns the MemoryStream.
				string filename = Path.GetTempFileName();
				generate.Save(filename);
				byte[] bytes = File.ReadAllBytes(filename);
				MemoryStream memoryStream = new MemoryStream(bytes);
				memoryStream.Position = 0;
				File.Delete(filename);
				return memoryStream;

			}
		}

		/// <summary>
		/// Clones each field so that renaming never changes the caller's lists, and appends the
		/// slot number to any name containing "#", so "Name#" in slot 2 becomes "Name#2".
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			List<List<FieldData>> fieldData = new List<List<FieldData>>();

			// Each form gets its own page, with its fields repeated in every slot from 1 to
			// numberOfFormsPerPage.
			if(sameRecipientPerPage)
			{
				foreach(var datum in data)
				{
					List<FieldData> singleData = new List<FieldData>();
					for(int index = 1; index <= numberOfFormsPerPage; index++)
					{
						foreach(var field in datum)
						{
							var copy = field.Clone();
							if(copy.Name.Contains("#"))
							{
								copy.Name = copy.Name + index;
							}
							singleData.Add(copy);
						}
					}
					fieldData.Add(singleData);
				}
			}
			else
			{
				// With 2 per page and 3 forms, forms one and two fill page one; form three fills
				// slot 1 of a partial page that is added after the loop.
				int index = 1;
				List<FieldData> singleData = new List<FieldData>();
				foreach(var datum in data)
				{
					foreach(var field in datum)
					{
						var copy = field.Clone();
						if(copy.Name.Contains("#"))
						{
							copy.Name = copy.Name + index;
						}
						singleData.Add(copy);
					}
					if(index >= numberOfFormsPerPage)
					{
						fieldData.Add(singleData);
						// Reset to 0 so that the increment below starts the next page at slot 1.
						index = 0;
						singleData = new List<FieldData>();
					}
					index++;
				}
				if(singleData.Count > 0)
				{
					fieldData.Add(singleData);
				}
			}

			return fieldData;
		}
	}

}
