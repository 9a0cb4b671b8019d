using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_5313_LW2CA_2018_IN
	{
		public const string RESOURCE_NAME = "5313_LW2CA-2018_IN.pdf";

		public const int FORMS_PER_PAGE = 1;

		public void Print(List<IW2CorrectionForm> forms, PrintParameters parameters)
		{
			// convert from abstract PDF to lists of FieldData
			List<List<PDFGenerate.FieldData>> pages = new List<List<PDFGenerate.FieldData>>();
			foreach (var form in forms)
			{
				W2cCorrectionRecord3 formPDF = new W2cCorrectionRecord3();
				formPDF.LoadFromBase(form);
				pages.Add(formPDF.ToFieldData());
			}

			// The slot count passed here matches FORMS_PER_PAGE; the template holds one form per
			// page.
			var listOfPages = FillFormsData(pages, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			// load pdf from resources
			Assembly asm = Assembly.GetExecutingAssembly();
			Stream resourceStream = asm.GetManifestResourceStream(RESOURCE_NAME);

			// get Generate class
			PDFGenerate.Generate generate = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			// run ApplyDataToPage for each list of data
			foreach (var page in listOfPages)
			{
				generate.ApplyDataToPage(page);
			}

			List<string> pdfFiles = generate.SaveToFiles();

			// get Render class
			PDFRender.Render render = new PDFRender.Render(pdfFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			// call PrintPdf
			render.PrintPdf();
		}

		public List<string> GetListOfResources()
		{
			List<string> list = new List<string>();
			foreach (var name in GetType().Assembly.GetManifestResourceNames())
			{
				list.Add(name);
				// Names are also echoed to the console.
				Console.WriteLine(name);
			}
			return list;
		}

		public Stream PrintToPDF(List<IW2CorrectionForm> forms, PrintParameters parameters)
		{
			// convert from abstract PDF to lists of FieldData
			List<List<PDFGenerate.FieldData>> pages = new List<List<PDFGenerate.FieldData>>();
			foreach (var form in forms)
			{
				W2cCorrectionRecord3 formPDF = new W2cCorrectionRecord3();
				formPDF.LoadFromBase(form);
				pages.Add(formPDF.ToFieldData());
			}

			var listOfPages = FillFormsData(pages, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			// load pdf from resources
			Assembly asm = Assembly.GetExecutingAssembly();
			Stream resourceStream = asm.GetManifestResourceStream(RESOURCE_NAME);

			// get Generate class
			PDFGenerate.Generate generate = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			// run ApplyDataToPage for each list of data
			foreach (var page in listOfPages)
			{
				generate.ApplyDataToPage(page);
			}

			// Generate writes only to a file path, so the PDF goes through a temp file that is
			// read into memory and deleted before return.
			string tempPath = Path.GetTempFileName();
			generate.Save(tempPath);

			MemoryStream stream = new MemoryStream(File.ReadAllBytes(tempPath));
			stream.Position = 0;
			File.Delete(tempPath);

			return stream;
		}

		/// <summary>
		/// <para>Method is used to handle count of recipients for 1 page.</para>
		/// <para>If form had 3 recipents and we pass <paramref name="numberOfFormsPerPage"/> = 2, then PDF will have 2 pages (one with 2 recipients, other with 1 recipient)</para>
		/// </summary>
		private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			List<List<PDFGenerate.FieldData>> _data = new List<List<PDFGenerate.FieldData>>();

			// check should we print same recipientd data for all forms on page (for taxpayers) or not (for state)
			if (sameRecipientPerPage)
			{
				foreach (var item in data)
				{
					List<PDFGenerate.FieldData> v = new List<PDFGenerate.FieldData>();
					// In this mode each record is repeated into every slot of its own page, so the
					// page count always equals the record count.
					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (var field in item)
						{
							// Fields are cloned so renaming never alters the caller's FieldData,
							// which would otherwise get a suffix per copy.
							var clone = field.Clone();
							// Only names holding "#" are per-slot template fields; other fields
							// keep their name and appear once per copy.
							if (clone.Name.Contains("#"))
							{
								clone.Name += i;
							}
							v.Add(clone);
						}
					}

					_data.Add(v);
				}
			}
			else
			{
				// Starts at 1 because the current form's fields get this slot number as a "#"
				// suffix; the reset to 0 below is followed by the increment, so each new page
				// restarts at slot 1.
				int numberOfFormsLeft = 1;
				List<PDFGenerate.FieldData> filedList = new List<PDFGenerate.FieldData>();

				foreach (var item in data)
				{
					foreach (var field in item)
					{
						var clone = field.Clone();
						if (clone.Name.Contains("#"))
						{
							clone.Name += numberOfFormsLeft;
						}
						filedList.Add(clone);
					}

					// With 1 form per page, every record closes its own page, so 3 records give 3
					// pages with slots "#1" each.
					if (numberOfFormsLeft >= numberOfFormsPerPage)
					{
						_data.Add(filedList);
						numberOfFormsLeft = 0;
						filedList = new List<PDFGenerate.FieldData>();
					}
					numberOfFormsLeft++;
				}

				// A partly filled last page is kept; e.g. 3 records at 2 per page gives a second
				// page with only slot "#1".
				if (filedList.Count > 0)
				{
					_data.Add(filedList);
				}
			}
			return _data;
		}
	}
}
