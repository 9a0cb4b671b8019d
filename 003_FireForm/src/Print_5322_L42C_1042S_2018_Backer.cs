/*
 * Prints or exports backer pages for a list of forms. Each form is copied into a Form1042SBacker,
 * turned into a field list, grouped into pages by FillFormsData, then applied page by page to the
 * PDF template embedded under RESOURCE_NAME. Print sends the result to the printer through Render,
 * while PrintToPDF returns it as an in-memory stream.
 */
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
	/// Attribute arguments must be compile-time constants, which is why FORMS_PER_PAGE is declared
	/// const and used here.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = Print_5322_L42C_1042S_2018_Backer.FORMS_PER_PAGE)]
	public class Print_5322_L42C_1042S_2018_Backer
	{
		public const string RESOURCE_NAME = "5322_L42C-1042S-2018-Backer.pdf";
		public const int FORMS_PER_PAGE = 0;

		public void Print(List<I1042SForm> forms, PrintParameters parameters)
		{
			List<List<FieldData>> printData = new List<List<FieldData>>();
			foreach (I1042SForm form in forms)
			{
				Form1042SBacker f = new Form1042SBacker();
				f.LoadFromBase(form);
				printData.Add(f.ToFieldData());
			}
			
			List<List<FieldData>> data = FillFormsData(printData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			Assembly assem = Assembly.GetExecutingAssembly();
			// The template stream stays open until the using block ends, so generation and
			// rendering both finish before it is disposed; GetManifestResourceStream returns null
			// if no resource has exactly this name.
			using (Stream xfdfStream = assem.GetManifestResourceStream(RESOURCE_NAME))
			{
				Generate generate = new Generate(xfdfStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (List<FieldData> formData in data)
				{
					generate.ApplyDataToPage(formData);
				}
				
				List<string> tempFiles = generate.SaveToFiles();
				
				Render pdfRender = new Render(tempFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				pdfRender.PrintPdf();
			}
		}
		
		public List<string> GetListOfResources()
		{
			List<string> ret = new List<string>();
			// Also writes each embedded resource name to the console, which helps check the exact
			// string RESOURCE_NAME must match.
			foreach (string name in this.GetType().Assembly.GetManifestResourceNames())
			{
				ret.Add(name);
				Console.WriteLine(name);
			}
			return ret;
		}
		
		public Stream PrintToPDF(List<I1042SForm> forms, PrintParameters parameters)
		{
			List<List<FieldData>> printData = new List<List<FieldData>>();
			foreach (I1042SForm form in forms)
			{
				Form1042SBacker f = new Form1042SBacker();
				f.LoadFromBase(form);
				printData.Add(f.ToFieldData());
			}
			
			List<List<FieldData>> data = FillFormsData(printData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			Assembly assem = Assembly.GetExecutingAssembly();
			using (Stream xfdfStream = assem.GetManifestResourceStream(RESOURCE_NAME))
			{
				Generate generate = new Generate(xfdfStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (List<FieldData> formData in data)
				{
					generate.ApplyDataToPage(formData);
				}
				
				// Save the generated PDF to a temporary file
				string tempPdfPath = Path.GetTempFileName();
				generate.Save(tempPdfPath);
				
				// Read it into memory
				MemoryStream ret = new MemoryStream(File.ReadAllBytes(tempPdfPath));
				// The data now lives in memory, so the temp file can be deleted; the caller owns
				// the returned stream and must dispose it.
				ret.Position = 0;
				
				// Clean up
				File.Delete(tempPdfPath);
				
				return ret;
			}
		}
		
		/// <summary>
		/// Groups per-form field lists into pages and appends the form's slot number to each field
		/// name that contains '#'. With sameRecipientPerPage, each recipient fills one page with
		/// numberOfFormsPerPage copies in slots 1 to N. Otherwise forms are packed in order: three
		/// forms at two per page give forms one and two on the first page in slots 1 and 2, and
		/// form three on a second page in slot 1. With FORMS_PER_PAGE at 0, the packing branch puts
		/// each form on its own page in slot 1.
		/// </summary>
		private List<List<FieldData>> FillFormsData (List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			List<List<FieldData>> retData = new List<List<FieldData>>();
			if (sameRecipientPerPage)
			{
				foreach (List<FieldData> recipient in data)
				{
					List<FieldData> formDataList = new List<FieldData>();
					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (FieldData fd in recipient)
						{
							FieldData newFd = fd.Clone();
							if (newFd.Name.Contains("#"))
								newFd.Name += i;
							
							formDataList.Add(newFd);
						}
					}
					retData.Add(formDataList);
				}
			}
			else
			{
				int formCount = 1;
				List<FieldData> pageList = new List<FieldData>();
				foreach (List<FieldData> formData in data)
				{
					foreach (FieldData fd in formData)
					{
						FieldData newFd = fd.Clone();
						if (newFd.Name.Contains("#"))
							newFd.Name += formCount;
						
						pageList.Add(newFd);
					}
					
					if (formCount >= numberOfFormsPerPage)
					{
						retData.Add(pageList);
						// Resetting to 0 before the increment below starts the next page at slot
						// 1.
						formCount = 0;
						pageList = new List<FieldData>();
					}
					formCount++;
				}
				// Keeps a final page that was only partly filled.
				if (pageList.Count > 0)
				{
					retData.Add(pageList);
				}
			}
			return retData;
		}
	}
}
