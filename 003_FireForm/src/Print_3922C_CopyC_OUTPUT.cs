/*
 * Produces copy C output pages for Form 3922 records from the embedded 3922C_CopyC-OUTPUT.pdf
 * template, three forms to a sheet. Each record is loaded into Form3922CCopyCOutput, whose
 * ToFieldData names carry a "#" marker. FillFormsData numbers those names 1 to 3 by position on
 * the page, and Generate applies the result page by page. Print passes the saved files to Render,
 * while PrintToPDF returns the filled document in memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
	[FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
	public class Print_3922C_CopyC_OUTPUT
	{
		public const string RESOURCE_NAME = "3922C_CopyC-OUTPUT.pdf";
		/// <summary>
		/// Three slots per sheet, so field names get the suffixes 1, 2 and 3. This value is also
		/// published through the FormVariation attribute.
		/// </summary>
		public const int FORMS_PER_PAGE = 3; 
		
				public void Print(List<IForm3922TransferOfStock> forms, PrintParameters parameters)
				{
					List<List<FieldData>> convertData = new List<List<FieldData>>();
					foreach (var form in forms)
					{
						var data = new Form3922CCopyCOutput();
						data.LoadFromBase(form);
						convertData.Add(data.ToFieldData());
					}
					// OneRecipientPerPage selects the branch that repeats a single record across
					// all three slots.
					var data2 = FillFormsData(convertData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
					var assembly = Assembly.GetExecutingAssembly();
					Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
					Generate generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
					foreach (var page in data2)
					{
						generate.ApplyDataToPage(page);
					}
					List<string> pages = generate.SaveToFiles();
					Render render = new Render(pages, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
					render.PrintPdf();
				}
				
				public List<string> GetListOfResources()
				{
					List<string> resourceNamesList = new List<string>();
					string[] resourceNames = GetType().Assembly.GetManifestResourceNames();
					foreach (string str in resourceNames)
					{
						resourceNamesList.Add(str);
						Console.WriteLine(str);
					}
					return resourceNamesList;
				}
				
				/// <summary>
				/// Follows the same steps as Print up to filling. The document is then saved to a
				/// temp file, read back into a MemoryStream, and the file is deleted. The caller
				/// gets a stream at position 0 and is responsible for disposing it.
				/// </summary>
				public Stream PrintToPDF(List<IForm3922TransferOfStock> forms, PrintParameters parameters)
				{
					List<List<FieldData>> convertData = new List<List<FieldData>>();
					foreach (var form in forms)
					{
						var data = new Form3922CCopyCOutput();
						data.LoadFromBase(form);
						convertData.Add(data.ToFieldData());
					}
					var data2 = FillFormsData(convertData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
					var assembly = Assembly.GetExecutingAssembly();
					Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
					Generate generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
					foreach (var page in data2)
					{
						generate.ApplyDataToPage(page);
					}
					var p = Path.GetTempFileName();
					generate.Save(p);
					var p1 = new MemoryStream(File.ReadAllBytes(p));
					p1.Position = 0;
					File.Delete(p);
					return p1;
				}
				/// <summary>
				/// With three per page and five records in packed mode, records 1 to 3 take
				/// suffixes 1, 2 and 3 and fill the first page. Records 4 and 5 then take 1 and 2
				/// on a second page, which the leftover check adds. So "Account_number_#" becomes
				/// "Account_number_#1", and so on. In one-recipient mode, each record fills its own
				/// page three times with suffixes 1 to 3.
				/// </summary>
				private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
				{
    				var result = new List<List<FieldData>>();
    				if (sameRecipientPerPage)
    				{
        				foreach (var page in data)
        				{
            				var onePage = new List<FieldData>();
            				for (int k = 1; k <= numberOfFormsPerPage; k++)
            					foreach (var field in page)
            					{
                					var newField = field.Clone();
            						// Names without "#" are copied unchanged, so they repeat
            						// identically for every slot.
            						if (newField.Name.Contains("#"))
            							newField.Name += k;
                				    onePage.Add(newField);
            					}
            				result.Add(onePage);
        				}
    				}
    				else
    				{
        				var k = 1;
        				var onePage = new List<FieldData>();
        				foreach (var page in data)
        				{
            				foreach (var field in page)
            				{
            					var newField = field.Clone();
            					if (newField.Name.Contains("#"))
            						newField.Name += k;
                				onePage.Add(newField);
            				}
            				// The page closes as soon as the third form is added, rather than when
            				// the next form arrives.
            				if (k >= numberOfFormsPerPage)
            				{
            					result.Add(onePage);
            					k = 0;
            					onePage = new List<FieldData>();
            				}
            				k++;
        				}
        				// Skips adding an empty page when the record count is an exact multiple of
        				// three; for example, six records give exactly two pages.
        				if (onePage.Count > 0)
        					result.Add(onePage);
        					
    				}
    				return result;
				}
				
	}
}
