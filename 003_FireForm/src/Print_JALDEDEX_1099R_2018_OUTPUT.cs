/*
 * Fills an embedded PDF template with retirement-distribution records, laid out as several forms
 * per page. Print and PrintToPDF follow the same path: each IForm1099Retirement is loaded into an
 * Lrd1Form1099RRecord, turned into FieldData, grouped into pages by FillFormsData, and applied
 * page by page to a Generate built from the template stream. Print then hands the saved temporary
 * files to Render for printing. PrintToPDF instead returns the finished document as an in-memory
 * stream.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
	/// <summary>
	/// The attribute's FormsPerPage repeats FORMS_PER_PAGE; the methods read only the constant, so
	/// change both values together.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 2)]
	public class Print_JALDEDEX_1099R_2018_OUTPUT
	{
		/// <summary>
		/// Must equal the manifest resource name exactly; GetManifestResourceStream returns null
		/// when no resource matches.
		/// </summary>
		public const string RESOURCE_NAME = "JALDEDEX-1099R-2018-OUTPUT.pdf";
		public const int FORMS_PER_PAGE = 2;

		public void Print(List<IForm1099Retirement> forms, PrintParameters parameters)
		{
			var fieldDataCollection = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				var formClass = new Lrd1Form1099RRecord();
				formClass.LoadFromBase(form);

				fieldDataCollection.Add(formClass.ToFieldData());
			}

			// OneRecipientPerPage switches FillFormsData to repeating each record in every slot on
			// its own page instead of packing records together.
			var formsData = this.FillFormsData(fieldDataCollection, FORMS_PER_PAGE, parameters.FormKind== PrintParameters.FormKindEnum.OneRecipientPerPage);

			// PDF generation
			var assembly = System.Reflection.Assembly.GetExecutingAssembly();
			var pdf_form = assembly.GetManifestResourceStream(RESOURCE_NAME);
			var generate = new PDFGenerate.Generate(pdf_form, parameters.IsDraft, parameters.PrintType==PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var formData in formsData)
			{
				generate.ApplyDataToPage(formData);
			}
			var tmpFiles = generate.SaveToFiles();
			var render = new Render(tmpFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			render.PrintPdf();
		}

		public List<string> GetListOfResources()
		{
			var ret = new List<string>();
			var names = this.GetType().Assembly.GetManifestResourceNames();
			foreach (var item in names)
			{
				ret.Add(item);
				Console.WriteLine(item);
			}
			return ret;
		}
		
		public Stream PrintToPDF(List<IForm1099Retirement> forms, PrintParameters parameters)
		{
			var fieldDataCollection = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				var formClass = new Lrd1Form1099RRecord();
				formClass.LoadFromBase(form);

				fieldDataCollection.Add(formClass.ToFieldData());
			}

			var formsData = this.FillFormsData(fieldDataCollection, FORMS_PER_PAGE, parameters.FormKind== PrintParameters.FormKindEnum.OneRecipientPerPage);
			
			// PDF generation
			var assembly = System.Reflection.Assembly.GetExecutingAssembly();
			var pdf_form = assembly.GetManifestResourceStream(RESOURCE_NAME);
			var generate = new PDFGenerate.Generate(pdf_form, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var formData in formsData)
			{
				generate.ApplyDataToPage(formData);
			}

			// The result goes through a temporary file and is read fully into memory, so the file
			// can be deleted before the stream is returned.
			var tmpFileName = Path.GetTempFileName();
			generate.Save(tmpFileName);
			var file = new MemoryStream(File.ReadAllBytes(tmpFileName));
			file.Position = 0;
			File.Delete(tmpFileName);

			return file;
		}


		/// <summary>
		/// Numbers each field by its slot on the page. In same-recipient mode, each record becomes
		/// one page with its fields copied into slots 1 to numberOfFormsPerPage. Otherwise records
		/// are packed in order: with three records and two per page, records one and two get
		/// suffixes 1 and 2 and fill page one, and record three gets suffix 1 on page two. Empty
		/// input yields an empty list.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			List<List<FieldData>> result = new List<List<FieldData>>();
			if (sameRecipientPerPage)
			{
				foreach (var page in data)
				{
					List<FieldData> pageFormData = new List<FieldData>();
					for (int i = 1; i <= numberOfFormsPerPage ; i++)
					{
						foreach (var field in page)
						{
							FieldData clone = field.Clone();
							// Only names containing "#" get the suffix; any other name would stay
							// identical in every slot.
							if(clone.Name.Contains("#"))
								clone.Name += i;
							pageFormData.Add(clone);
						}
					}
					result.Add(pageFormData);
				}
			}
			else
			{
				int currentFormInd = 1;
				List<FieldData> pageFormData = new List<FieldData>();
				foreach (var page in data)
				{
					foreach (var field in page)
					{
						FieldData clone = field.Clone();
						if (clone.Name.Contains("#"))
							clone.Name += currentFormInd;
						pageFormData.Add(clone);
					}

					if (currentFormInd >= numberOfFormsPerPage)
					{
						result.Add(pageFormData);
						// Reset to zero rather than one because the increment below runs right
						// after.
						currentFormInd = 0;
						pageFormData = new List<FieldData>();
					}
					currentFormInd++;
				}
				// Keeps a partly filled last page; without this, trailing records would be
				// dropped.
				if (pageFormData.Count > 0)
				{
					result.Add(pageFormData);
				}
			}
			return result;
		}

		public Print_JALDEDEX_1099R_2018_OUTPUT()
		{		
		} 
		
	}
}
