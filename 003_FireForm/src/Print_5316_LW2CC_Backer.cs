/*
 * Prints or exports the backer page for W-2c corrections. Each input record is loaded into a
 * _5316_LW2CC_Backer and turned into a field list, and the lists are grouped into pages by
 * FillFormsData with a forms-per-page value of zero. The pages are applied to a Generate built
 * from the embedded template. Print then sends the saved files to Render, while PrintToPDF returns
 * the PDF as a MemoryStream built from a temporary file that it deletes.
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
	/// FormsPerPage = 0 here matches the FORMS_PER_PAGE constant below.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 0)]
	public class Print_5316_LW2CC_Backer
	{
		public const string RESOURCE_NAME = "5316_LW2CC-Backer.pdf";
		/// <summary>
		/// Zero changes how FillFormsData groups records. In one-recipient mode it adds an empty
		/// field list for each record, and in packing mode every record closes its own page.
		/// </summary>
		public const int FORMS_PER_PAGE = 0;
		public void Print(List<IW2CorrectionForm> forms, PrintParameters parameters)
		{
			var data = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				// Uses _5316_LW2CC_Backer rather than W2cCorrectionOutput, so the backer's own
				// field list is applied to the template.
				var frm = new _5316_LW2CC_Backer();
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
				var frm = new _5316_LW2CC_Backer();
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

			// The temp file receives the whole document, and its bytes are copied into memory
			// before the file is deleted.
			var filePath = Path.GetTempFileName();
			pdfGen.Save(filePath);

			var stream = new MemoryStream(File.ReadAllBytes(filePath));
			stream.Position = 0;
			File.Delete(filePath);

			return stream;
		}

		/// <summary>
		/// Traced with numberOfFormsPerPage = 0: the sameRecipientPerPage loop body never runs, so
		/// each page list stays empty. In the other branch, i starts at 1, and 1 &gt;= 0 closes the
		/// page after each record, with '#' names suffixed "1". The final Count check then finds an
		/// empty list and adds nothing.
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

					if (i >= numberOfFormsPerPage)
					{
						resultLst.Add(fieldDataLst);
						i = 0;
						fieldDataLst = new List<FieldData>();
					}

					i++;
				}

				if (fieldDataLst.Count > 0)
					resultLst.Add(fieldDataLst);
			}

			return resultLst;
		}
	}
}
