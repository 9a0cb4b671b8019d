using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
	/// <summary>
	/// FormsPerPage here must match FORMS_PER_PAGE below, because that constant is what drives how
	/// records are split into pages.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 0)]
	public class Print_5161_LSB_1099S_2018_Backer
	{
		public const string RESOURCE_NAME = "5161_LSB-1099S-2018-Backer.pdf";
		/// <summary>
		/// With 0, a one-recipient-per-page run gives each record an empty field list. Otherwise
		/// each record still becomes its own page, since the count check 1 &gt;= 0 always passes.
		/// </summary>
		public const int FORMS_PER_PAGE = 0;
     
		public void Print(List<IForm1099RealEstateSale> forms, PrintParameters parameters)
		{
			var fieldDataList = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				var frm = new _5161_LSB_1099S_2018_Backer();
				frm.LoadFromBase(form);
				fieldDataList.Add(frm.ToFieldData());
			}
			// The result holds one field list per output page, not one per record. Each list is
			// applied to the next page in order.
			var fieldData = FillFormsData(fieldDataList, FORMS_PER_PAGE, 
			                              parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			//Get the resource stream for the pdf file from the embeded resource
			Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
			// The name must match the embedded resource name exactly. GetListOfResources shows
			// which names the assembly actually contains.
			var pdfTemplateStream = thisExe.GetManifestResourceStream(RESOURCE_NAME);
			//Create and print the generated PDF file using the template and the template data
			var pdf = new Generate(pdfTemplateStream, parameters.IsDraft, 
			                       parameters.PrintType ==  PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var data in fieldData)
			{
				pdf.ApplyDataToPage(data);
			}
			// Printing goes through temporary files rather than a stream, because Render takes the
			// saved files along with the pre-printed offsets.
			var tempFiles = pdf.SaveToFiles();
			var print = new Render(tempFiles, parameters.PrePrintedOffset, 
			                       parameters.PrePrintedSizeOffset);
			print.PrintPdf();
		}
		
		/// <summary>
		/// Gets the list of embedded resource names of the assembly
		/// and writes each of them to the console.
		/// </summary>
		/// <returns></returns>
		public List<string> GetListOfResources()
		{
			var res = new List<string>();
			var names = GetType().Assembly.GetManifestResourceNames();
			foreach (var name in names)
			{
				res.Add(name);
				Console.WriteLine(name);
			}
			return res;
		}
		
		/// <summary>
		/// Prints listed IRS 1099-S forms to PDF file. Returns an stream to the created PDF.
		/// You can save this stream to some file or manage another way.
		/// The template is the embedded resource named by RESOURCE_NAME.
		/// </summary>
		/// <param name="forms"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public Stream PrintToPDF(List<IForm1099RealEstateSale> forms, PrintParameters parameters)
		{
			var fieldDataList = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				var frm = new _5161_LSB_1099S_2018_Backer();
				frm.LoadFromBase(form);
				fieldDataList.Add(frm.ToFieldData());
			}
			var fieldData = FillFormsData(fieldDataList, FORMS_PER_PAGE, 
			                              parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			//Get the resource stream for the pdf file from the embeded resource
			
			Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
			var pdfTemplateStream = thisExe.GetManifestResourceStream(RESOURCE_NAME);
			//Create the PDF file using the template and the template data
			var pdf = new Generate(pdfTemplateStream, parameters.IsDraft, 
			                       parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
			foreach (var data in fieldData)
			{
				pdf.ApplyDataToPage(data);
			}
			// The PDF is saved to disk and read back into memory, so the caller gets a seekable
			// stream that does not depend on the temp file.
			var tempFile = Path.GetTempFileName();
			pdf.Save(tempFile);
			var res = new MemoryStream(File.ReadAllBytes(tempFile));
			// The position is reset so a caller reading the stream starts at the first byte.
			res.Position = 0;
			File.Delete(tempFile);
			return res; 
		}
		
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			var res = new List<List<FieldData>>();
			if (sameRecipientPerPage) // the number of forms must set the same recipient or payer per page
			{
				foreach (var item in data)
				{
					var frm = new List<FieldData>();
					// Each record is repeated once per form slot on its page. With a count of 2,
					// "Gross_proceeds_#" becomes "Gross_proceeds_#1" and "Gross_proceeds_#2".
					for (var i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (var f in item)
						{
							// Fields are cloned so renaming one slot never changes the caller's
							// field or another slot's copy.
							var newf = f.Clone();
							if (newf.Name.Contains("#"))
							{
								newf.Name += i;
								frm.Add(newf);
							}
							else
							{
								frm.Add(newf);
							}
						}
					}
					res.Add(frm);
				}
			}
			else // different recipients or payers, but number of forms is as defined
			{
				var i_form = 1;
				var frm = new List<FieldData>();
				foreach (var item in data)
				{
					foreach (var f in item)
					{
						var newf = f.Clone();
						if (newf.Name.Contains("#"))
						{
							newf.Name += i_form;
							frm.Add(newf);
						}
						else
						{
							frm.Add(newf);
						}
					}
					if (i_form >= numberOfFormsPerPage)
					{
						res.Add(frm);
						// The counter is reset to 0 and not 1, because the increment just below
						// brings it back to 1 for the first slot of the next page.
						i_form = 0;
						frm = new List<FieldData>();
					}
					i_form++;
				}
				// A page that is only partly filled is still emitted, so trailing records are not
				// dropped.
				if (frm.Count>0)
					res.Add(frm);
			}
			return res;
		}
	}
}
