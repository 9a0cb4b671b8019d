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
	/// FormsPerPage = 1 agrees with FORMS_PER_PAGE, so every record gets a page of its own and the
	/// slot suffix is always 1.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_5161_LSB_1099S_2018_FrVwng
	{
		public const string RESOURCE_NAME = "5161_LSB-1099S-2018-FrVwng.pdf";
		public const int FORMS_PER_PAGE = 1;
     
		public void Print(List<IForm1099RealEstateSale> forms, PrintParameters parameters)
		{
			var fieldDataList = new List<List<FieldData>>();
			foreach (var form in forms)
			{
				var frm = new _5161_LSB_1099S_2018_FrVwng();
				frm.LoadFromBase(form);
				fieldDataList.Add(frm.ToFieldData());
			}
			var fieldData = FillFormsData(fieldDataList, FORMS_PER_PAGE, 
			                              parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			//Get the resource stream for the pdf file from the embeded resource
			Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
			// The name must match the embedded resource name exactly. GetListOfResources lists the
			// names that are available.
			var pdfTemplateStream = thisExe.GetManifestResourceStream(RESOURCE_NAME);
			//Create and print the generated PDF file using the template and the template data
			var pdf = new Generate(pdfTemplateStream, parameters.IsDraft, 
			                       parameters.PrintType ==  PrintParameters.PrintTypeEnum.PrePrintedForm);
			// Pages are filled in the order of the lists returned by FillFormsData, one list per
			// page.
			foreach (var data in fieldData)
			{
				pdf.ApplyDataToPage(data);
			}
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
				var frm = new _5161_LSB_1099S_2018_FrVwng();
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
			// The PDF round-trips through a temp file so a self-contained MemoryStream can be
			// returned.
			var tempFile = Path.GetTempFileName();
			pdf.Save(tempFile);
			var res = new MemoryStream(File.ReadAllBytes(tempFile));
			// The position is rewound so readers start at the beginning of the PDF.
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
					// The record is copied into every slot on the page. Template fields ending in
					// "#" get the slot number appended, for example "TRANSFERORS_TIN_#1".
					for (var i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (var f in item)
						{
							// Cloning keeps the slot renames from reaching the source field
							// objects.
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
						// The counter is set to 0, and the increment below makes it 1 for the next
						// page's first slot.
						i_form = 0;
						frm = new List<FieldData>();
					}
					i_form++;
				}
				// A last page that is not full is still added, so no records are lost.
				if (frm.Count>0)
					res.Add(frm);
			}
			return res;
		}
	}
}
