/*
 * Prints the embedded 2018 1099-MISC backer template, or returns it as a PDF stream, with one set
 * of fields per I_1099_MISC record. It follows the same path as the front-page printer:
 * Form1099MiscBackerData's LoadFromBase and ToFieldData produce each record's field list, and
 * FillFormsData groups those lists into pages. Generate then fills the template, after which
 * Render prints the result or it is read back from a temporary file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using FireForm;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
	[FormVariation(Year = 2018, FormsPerPage = 0)]
	public class Print_5111_LMB_1099MISC_2018_Backer
	{
		public const string RESOURCE_NAME = ("5111_LMB-1099MISC-2018-Backer" + ".pdf");
		
		/// <summary>
		/// With 0, OneRecipientPerPage mode adds one empty field list per record, because the slot
		/// loop never runs. The other mode closes a page after every record and numbers each '#'
		/// name with 1.
		/// </summary>
		public const int FORMS_PER_PAGE = 0;
		
		/// <summary>
		/// Prints the backer pages the same way the front-page Print does, with
		/// Form1099MiscBackerData supplying each record's fields.
		/// </summary>
		public void Print(List<I_1099_MISC> forms, PrintParameters parameters)
		{
			List<List<FieldData>> fields = new List<List<FieldData>>();
			foreach (I_1099_MISC form in forms)
			{
				Form1099MiscBackerData lmb_1099_misc_backer = new Form1099MiscBackerData();
				
				lmb_1099_misc_backer.LoadFromBase(form);
				fields.Add(lmb_1099_misc_backer.ToFieldData());
			}
			// The FORMS_PER_PAGE passed here is 0. FillFormsData's paging and its "#"
			// suffixes both follow from this number.
			List<List<FieldData>> fieldsFormatted = this.FillFormsData(fields, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			Assembly a = Assembly.GetExecutingAssembly();
			// This literal must match the value of RESOURCE_NAME, because the constant itself is
			// not read here.
			using (Stream stream = a.GetManifestResourceStream("5111_LMB-1099MISC-2018-Backer.pdf"))
			{
				Generate g = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (List<FieldData> data in fieldsFormatted)
				{
					g.ApplyDataToPage(data);
				}
				List<string> files = g.SaveToFiles();
					
				Render render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				render.PrintPdf();
			}
		}
		
		public List<string> GetListOfResources()
		{
			List<string> result = new List<string>();
			string[] manifestResourceNames = this.GetType().Assembly.GetManifestResourceNames();
			foreach (string fileName in manifestResourceNames)
			{
				result.Add(fileName);
				Console.WriteLine(fileName);
			}
			return result;
		}
		
		public Stream PrintToPDF(List<I_1099_MISC> forms, PrintParameters parameters)
		{
			List<List<FieldData>> fields = new List<List<FieldData>>();
			foreach (I_1099_MISC form in forms)
			{
				Form1099MiscBackerData lmb_1099_misc_backer = new Form1099MiscBackerData();
				
				lmb_1099_misc_backer.LoadFromBase(form);
				fields.Add(lmb_1099_misc_backer.ToFieldData());
			}
			List<List<FieldData>> fieldsFormatted = this.FillFormsData(fields, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			Assembly a = Assembly.GetExecutingAssembly();
			using (Stream stream = a.GetManifestResourceStream("5111_LMB-1099MISC-2018-Backer.pdf"))
			{
				Generate g = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (List<FieldData> data in fieldsFormatted)
				{
					g.ApplyDataToPage(data);
				}
				// As in the front-page class, the saved PDF is read into a MemoryStream that the
				// caller owns, and the temporary file is deleted.
				string tmp = Path.GetTempFileName();
				g.Save(tmp);
				MemoryStream memoryStream = new MemoryStream(File.ReadAllBytes(tmp));
				memoryStream.Position = 0L;
				File.Delete(tmp);
				return memoryStream;
			}
		}
		
		/// <summary>
		/// Groups pages the same way as the front-page FillFormsData; what it does with a count of
		/// 0 is traced at FORMS_PER_PAGE.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			List<List<FieldData>> fieldsFormatted = new List<List<FieldData>>();
			if (sameRecipientPerPage)
			{
				foreach (List<FieldData> recepientData in data)
				{
					List<FieldData> currentList = new List<FieldData>();
					for (int j = 1; j <= numberOfFormsPerPage; j++)
					{
						foreach (FieldData field in recepientData)
						{
							FieldData newField = field.Clone();
							if (newField.Name.Contains("#"))
							{
								newField.Name += j;
							}
							currentList.Add(newField);
						}
					}
					fieldsFormatted.Add(currentList);
				}
				return fieldsFormatted;
			}
			int i2 = 1;
			List<FieldData> current2 = new List<FieldData>();
			foreach (List<FieldData> recepientData2 in data)
			{
				foreach (FieldData field2 in recepientData2)
				{
					FieldData newField2 = field2.Clone();
					if (newField2.Name.Contains("#"))
					{
						newField2.Name += i2;
					}
					current2.Add(newField2);
				}
				// When numberOfFormsPerPage is 0 or 1, this is true after every record, so each
				// record becomes its own page.
				if (i2 >= numberOfFormsPerPage)
				{
					fieldsFormatted.Add(current2);
					i2 = 0;
					current2 = new List<FieldData>();
				}
				i2++;
			}
			if (current2.Count > 0)
			{
				fieldsFormatted.Add(current2);
			}
			return fieldsFormatted;
		}
	}
}
