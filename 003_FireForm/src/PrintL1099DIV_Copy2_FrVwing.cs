/*
 * Prints or exports 2018 1099-DIV copies from an embedded PDF template. Print and PrintToPDF share
 * one path: each I_1099_DIV is loaded into an L1099DIV_Copy2_FrVwing and turned into field data.
 * FillFormsData then groups that data into pages, which are applied one by one to a Generate built
 * over the template stream. Print then sends the saved files to Render, while PrintToPDF returns
 * the document as a memory stream.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Linq;
using System.Reflection;
using System.Drawing.Printing;
using System.IO;
using System.Collections.Generic;

namespace FireForm
{
	[FormVariation(Year=2018,FormsPerPage=1)]
	public class PrintL1099DIV_Copy2_FrVwing
	{
		public const string RESOURCE_NAME = "L1099DIV-Copy2-FrVwing.pdf";
		public const int FORMS_PER_PAGE = 1;

		public void Print(List<I_1099_DIV> forms, PrintParameters parameters)
		{
			var formData = new List<List<FieldData>>();
			foreach(var form in forms)
			{
				var singleForm = new L1099DIV_Copy2_FrVwing();
				singleForm.LoadFromBase(form);
				formData.Add(singleForm.ToFieldData());
			}
			var filledFormsData = FillFormsData(formData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var assembly = Assembly.GetExecutingAssembly();
			// GetManifestResourceStream returns null when no resource matches RESOURCE_NAME
			// exactly. The stream stays open until all pages are applied and saved.
			using(Stream resource = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				Generate generator = new Generate(resource, parameters.IsDraft,
					parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var pageData in filledFormsData)
				{
					generator.ApplyDataToPage(pageData);
				}

				List<string> fileNames = generator.SaveToFiles();
				Render render = new Render(fileNames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				render.PrintPdf();
			}
		}


		public List<string> GetListOfResources()
		{
			List<string> names = new List<string>();
			var resourceNames = this.GetType().Assembly.GetManifestResourceNames();
			foreach (var resourceName in resourceNames)
			{
				names.Add(resourceName);
				Console.WriteLine(resourceName);
			}
			return names;
		}

		public System.IO.Stream PrintToPDF(List<I_1099_DIV> forms, PrintParameters parameters)
		{
			var formData = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				var singleForm = new L1099DIV_Copy2_FrVwing();
				singleForm.LoadFromBase(form);
				formData.Add(singleForm.ToFieldData());
			}
			var filledFormsData = FillFormsData(formData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			var assembly = Assembly.GetExecutingAssembly();
			using (Stream resource = assembly.GetManifestResourceStream(RESOURCE_NAME))
			{
				Generate generator = new Generate(resource, parameters.IsDraft,
					parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var pageData in filledFormsData)
				{
					generator.ApplyDataToPage(pageData);
				}

				// The document passes through a temporary file. It is read fully into memory, the
				// file is deleted, and the stream is rewound to 0. The caller owns the returned
				// MemoryStream.
				var tempFilePath = System.IO.Path.GetTempFileName();
					generator.Save(tempFilePath);
					var stream = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(tempFilePath));
					stream.Position = 0;
					System.IO.File.Delete(tempFilePath);
					return stream;
			}
		}

		/// <summary>Fill (or create if not exists) same data on all form on page. </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data,
			int numberOfFormsPerPage,
			bool sameRecipientPerPage)
		{
			var filledData = new List<List<FieldData>>();
			// Gives each form its own page holding numberOfFormsPerPage copies of it. Fields
			// marked '#' get the copy number appended, for example "VOID_#1" and "VOID_#2".
			if (sameRecipientPerPage)
			{
				foreach (var forms in data)
				{
					var pageData = new List<PDFGenerate.FieldData>();
					for (int copy = 1; copy <= numberOfFormsPerPage; copy++)
					{
						foreach (var field in forms)
						{
							var newField = field.Clone();
							if (newField.Name.Contains("#"))
								newField.Name = $"{newField.Name}{copy}";
							pageData.Add(newField);
						}
					}
					filledData.Add(pageData);
				}
			}
			else
			{
				// Packs forms in sequence, with copy as the slot on the current page. For example,
				// with 2 per page and 3 forms, slots 1 and 2 close page one. copy then resets to 0
				// and increments to 1, so the third form lands in slot 1.
				var copy = 1;
				var pageData = new List<PDFGenerate.FieldData>();
				foreach (var forms in data)
				{
					foreach (var field in forms)
					{
						var newField = field.Clone();
						if (newField.Name.Contains("#"))
							newField.Name = $"{newField.Name}{copy}";
						pageData.Add(newField);
					}
					if (copy >= numberOfFormsPerPage)
					{
						filledData.Add(pageData);
						copy = 0;
						pageData = new List<PDFGenerate.FieldData>();
					}
					copy++;
				}
				// Adds the last, partly filled page; empty input yields an empty list.
				if (pageData.Count > 0)
					filledData.Add(pageData);
			}
			return filledData;
		}
	}
}
