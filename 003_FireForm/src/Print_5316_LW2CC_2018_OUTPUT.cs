/*
 * Fills a one-form-per-page PDF template with W-2c correction data, then either prints it or
 * returns it as an in-memory PDF. Each input record is loaded into a W2cCorrectionOutput and
 * turned into a field list. FillFormsData groups those lists into pages, and each page is applied
 * to a Generate built from the embedded template. Print and PrintToPDF share this pipeline and
 * differ only at the end: Print saves to files and hands them to Render, while PrintToPDF saves
 * one temporary file, reads it into memory and deletes it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
	/// <summary>
	/// The attribute repeats the year and FORMS_PER_PAGE, so change both together.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_5316_LW2CC_2018_OUTPUT
	{
		/// <summary>
		/// Must match the manifest resource name exactly; GetManifestResourceStream returns null
		/// for a name it does not find.
		/// </summary>
		public const string RESOURCE_NAME = "5316_LW2CC-2018_OUTPUT.pdf";
		public const int FORMS_PER_PAGE = 1;
		public void Print(List<IW2CorrectionForm> forms, PrintParameters parameters)
		{
			var data = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				var frm = new W2cCorrectionOutput();
				frm.LoadFromBase(form);
				data.Add(frm.ToFieldData());
			}

			// With OneRecipientPerPage, each record fills every slot on its own page; otherwise
			// records are packed onto pages in input order.
			var formsFilledData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var asm = Assembly.GetExecutingAssembly();

			var template = asm.GetManifestResourceStream(RESOURCE_NAME);
			// The draft and pre-printed flags go to Generate here, while the offsets are applied
			// later by Render.
			var pdfGen = new Generate(template, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var formData in formsFilledData)
			{
				pdfGen.ApplyDataToPage(formData);
			}

			var lstFiles = pdfGen.SaveToFiles();

			var pdfRender = new Render(lstFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			pdfRender.PrintPdf();
		}

		public List<string> GetListOfResources()
		{
			var retVal = new List<String>();
			var resources = GetType().Assembly.GetManifestResourceNames();

			foreach (var item in resources)
			{
				retVal.Add(item);
				Console.WriteLine(item);
			}

			return retVal;
		}

		public Stream PrintToPDF(List<IW2CorrectionForm> forms, PrintParameters parameters)
		{
			var data = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				var frm = new W2cCorrectionOutput();
				frm.LoadFromBase(form);
				data.Add(frm.ToFieldData());
			}

			var formsFilledData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			var asm = Assembly.GetExecutingAssembly();

			var template = asm.GetManifestResourceStream(RESOURCE_NAME);
			var pdfGen = new Generate(template, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var formData in formsFilledData)
			{
				pdfGen.ApplyDataToPage(formData);
			}

			// GetTempFileName creates an empty file, and Save then writes the generated PDF into
			// it.
			var filePath = Path.GetTempFileName();
			pdfGen.Save(filePath);

			// Loading the bytes into a MemoryStream lets the temp file be deleted before
			// returning; the caller owns the returned stream.
			var stream = new MemoryStream(File.ReadAllBytes(filePath));
			stream.Position = 0;
			File.Delete(filePath);

			return stream;
		}

		/// <summary>
		/// A field whose name contains '#' gets its slot number appended. For example, with 2 forms
		/// per page and 3 records in packing mode, "Box#" becomes "Box#1" and "Box#2" on page one,
		/// and the third record becomes "Box#1" alone on page two.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var resultLst = new List<List<FieldData>>();
			if (sameRecipientPerPage)
				foreach (var subData in data)
				{
					var fieldDataLst = new List<FieldData>();
					for (var i = 1; i <= numberOfFormsPerPage; i++)
						foreach (var field in subData)
						{
							var newField = field.Clone();
							if (newField.Name.Contains("#")) newField.Name += i;

							fieldDataLst.Add(newField);
						}
					resultLst.Add(fieldDataLst);
				}
			else
			{
				var i = 1;
				var fieldDataLst = new List<FieldData>();
				foreach (var subData in data)
				{
					foreach (var field in subData)
					{
						var newField = field.Clone();
						if (newField.Name.Contains("#")) newField.Name += i;

						fieldDataLst.Add(newField);
					}

					// Setting i to 0 here lets the i++ below restart the next page at slot 1.
					if (i >= numberOfFormsPerPage)
					{
						resultLst.Add(fieldDataLst);
						i = 0;
						fieldDataLst = new List<FieldData>();
					}

					i++;
				}

				// Adds the last page when it holds fewer records than numberOfFormsPerPage; with
				// no records, no page is added.
				if (fieldDataLst.Count > 0)
					resultLst.Add(fieldDataLst);
			}

			return resultLst;
		}
	}
}
