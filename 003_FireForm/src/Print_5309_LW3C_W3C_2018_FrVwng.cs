/*
 * Fills the embedded 2018 PDF template with one page of field values per group of correction
 * records, then either prints the pages or returns them as an in-memory PDF. Each input form is
 * copied into a W2cCorrectionRecord and turned into named FieldData values. FillFormsData then
 * numbers the "#" field names by slot and groups them into pages. Generate applies each page to
 * the template stream; Print hands the saved files to Render, while PrintToPDF saves to a temp
 * file.
 */
using PDFGenerate;
using System.Collections.Generic;
using PDFRender;
using System.IO;
using System.Reflection;

namespace FireForm
{
	using System;
	using System.Linq;
	using Microsoft.Win32;
	
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_5309_LW3C_W3C_2018_FrVwng
	{
		public const string RESOURCE_NAME = "5309_LW3C_W3C-2018_FrVwng.pdf";
		public const int FORMS_PER_PAGE = 1;
		public void Print(List<IW3CorrectionTransmittal> forms, PrintParameters parameters) 
		{
			var answers = new List<List<FieldData>>();
			foreach (var form in forms)
{
				var answerObject = new W2cCorrectionRecord();
				answerObject.LoadFromBase(form);
				answers.Add(answerObject.ToFieldData());
			}
			// With FORMS_PER_PAGE at 1, both branches of FillFormsData give one page per record,
			// each "#" name ending in "1".
			answers = FillFormsData(answers, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			Assembly myAssembly  = Assembly.GetExecutingAssembly();
			// The resource name must match the embedded file name exactly; GetListOfResources
			// prints the names that exist.
			Stream stream = myAssembly.GetManifestResourceStream(RESOURCE_NAME);

			Generate gen = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

			foreach (var answer in answers)
			{
				gen.ApplyDataToPage(answer);
			}
			var filenames = gen.SaveToFiles();
			var renderer = new Render(filenames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			renderer.PrintPdf();
		}
		public List<string> GetListOfResources()
		{
			var result = new List<string>();
			var myAssembly  = GetType().Assembly;
			string[] resources = myAssembly.GetManifestResourceNames ();
			foreach (string name in resources) 
			{
				result.Add(name);
				Console.WriteLine(name);
			}
			return result;
		}
		public Stream PrintToPDF(List<IW3CorrectionTransmittal> forms, PrintParameters parameters) 
		{
			var answers = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				var answerObject = new W2cCorrectionRecord();
				answerObject.LoadFromBase(form);
				answers.Add(answerObject.ToFieldData());
			}
			answers = FillFormsData(answers, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			Assembly myAssembly  = Assembly.GetExecutingAssembly();
			Stream stream = myAssembly.GetManifestResourceStream(RESOURCE_NAME);

			Generate gen = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			
			foreach (var answer in answers)
			{
				gen.ApplyDataToPage(answer);
			}
			var filename = Path.GetTempFileName();
			gen.Save(filename);
		
			// The bytes are read into memory first so the temp file can be deleted before the
			// stream is returned.
			MemoryStream ms = new MemoryStream(File.ReadAllBytes(filename));
			ms.Position = 0;
			File.Delete(filename);
			return ms;
		}
		/// <summary>
		/// Each record's "#" fields get a slot number from 1 to numberOfFormsPerPage appended, and
		/// each result entry is one page. In one-recipient mode every record fills all slots of its
		/// own page. Otherwise records fill slots in turn: with 2 per page and 3 records, records
		/// one and two become a page with slots 1 and 2, and record three starts a second page with
		/// slot 1. Empty input gives an empty list.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var result = new List<List<FieldData>>();
			if (sameRecipientPerPage)
			{
				foreach(var answer in data)
				{
					var answers = new List<FieldData>();
					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach(var field in answer)
						{
							var newField = field.Clone();
							if (newField.Name.Contains("#"))
							{
								newField.Name += "" + i;
							}
							answers.Add(newField);
						}
					}
					result.Add(answers);
				}
			}
			else
			{
				int current = 1;
				var answers = new List<FieldData>();
				foreach(var answer in data)
				{
					foreach(var field in answer)
					{
						var newField = field.Clone();
						if (newField.Name.Contains("#"))
						{
							newField.Name += "" + current;
						}
						answers.Add(newField);
					}
					// Setting current to 0 means the increment below restarts the next page at
					// slot 1.
					if (current >= numberOfFormsPerPage)
					{
						result.Add(answers);
						current = 0;
						answers = new List<FieldData>();
					}
					current ++;
				}
				// A partly filled last page is kept.
				if (answers.Count > 0)
					result.Add(answers);
			}
			return result;
		}
	}
}
#pragma warning restore 108
