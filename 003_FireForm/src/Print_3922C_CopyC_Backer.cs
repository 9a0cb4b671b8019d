/*
 * Fills the copy C backer PDF template embedded in the assembly for a batch of Form 3922 records,
 * then either prints the result or returns it as a stream. Print and PrintToPDF share the same
 * path: load each record into Form3922CCopyCBacker, turn it into FieldData, and group the lists
 * into pages with FillFormsData. Each page is then applied to a Generate built from the template
 * resource. FORMS_PER_PAGE controls the grouping and is also the value published in the class
 * attribute.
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
	public class Print_3922C_CopyC_Backer
	{
		public const string RESOURCE_NAME = "3922C_CopyC-Backer.pdf";
		/// <summary>
		/// With zero slots per page, FillFormsData emits empty page lists in one-recipient mode and
		/// closes a page after every form otherwise.
		/// </summary>
		public const int FORMS_PER_PAGE = 0; 
		
				/// <summary>
				/// Pages are applied in the order FillFormsData returns them. The file list from
				/// SaveToFiles is then handed to Render along with the pre-printed offsets.
				/// </summary>
				public void Print(List<IForm3922TransferOfStock> forms, PrintParameters parameters)
				{
					List<List<FieldData>> convertData = new List<List<FieldData>>();
					foreach (var form in forms)
					{
						var data = new Form3922CCopyCBacker();
						data.LoadFromBase(form);
						convertData.Add(data.ToFieldData());
					}
					var data2 = FillFormsData(convertData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
					var assembly = Assembly.GetExecutingAssembly();
					// GetManifestResourceStream matches the full manifest name and returns null
					// when no resource matches; GetListOfResources prints the available names for
					// comparison.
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
				
				/// <summary>
				/// Returns every manifest resource name in this assembly and also writes each one
				/// to the console.
				/// </summary>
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
				
				public Stream PrintToPDF(List<IForm3922TransferOfStock> forms, PrintParameters parameters)
				{
					List<List<FieldData>> convertData = new List<List<FieldData>>();
					foreach (var form in forms)
					{
						var data = new Form3922CCopyCBacker();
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
					// GetTempFileName creates an empty temp file, which Save then writes. Its
					// bytes are copied into memory so the file can be deleted before returning.
					// The caller owns the returned stream, which is positioned at the start.
					var p = Path.GetTempFileName();
					generate.Save(p);
					var p1 = new MemoryStream(File.ReadAllBytes(p));
					p1.Position = 0;
					File.Delete(p);
					return p1;
				}
				/// <summary>
				/// Turns one field list per form into one field list per page, appending a slot
				/// number to each name that contains "#". In one-recipient mode, each form is
				/// repeated numberOfFormsPerPage times on its own page. Otherwise, forms are packed
				/// in order and a final partial page is kept. An empty data list gives no pages.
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
                					// The suffix goes on the clone, so the field held in page
                					// keeps its name for the next pass.
                					var newField = field.Clone();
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
            				if (k >= numberOfFormsPerPage)
            				{
            					result.Add(onePage);
            					// Resetting k to 0 before the k++ below makes the next page start
            					// at slot 1.
            					k = 0;
            					onePage = new List<FieldData>();
            				}
            				k++;
        				}
        				if (onePage.Count > 0)
        					result.Add(onePage);
        					
    				}
    				return result;
				}
				
	}
}
