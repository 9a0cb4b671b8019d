//##########################################################
//this code is generated and should never be changet manualy
//##########################################################

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using PDFRender;
using PDFGenerate;
using FireForm;

namespace FireForm
{
 
		/// <summary>
		/// The attribute takes its FormsPerPage from the same constant that Print and PrintToPDF
		/// use for grouping, so the two always agree.
		/// </summary>
		[FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
		public class Print_5166_LPA_1099PATR_2018_OUTPUT
		{
			/// <summary>
			/// GetManifestResourceStream looks the resource up by this exact name, and the stream
			/// it returns is given to Generate for every page.
			/// </summary>
			public const string RESOURCE_NAME = "5166_LPA-1099PATR-2018-OUTPUT.pdf";
			/// <summary>
			/// There are three slots per page. FillFormsData numbers the '#' fields 1 to 3, using
			/// either three copies of one recipient or three consecutive recipients.
			/// </summary>
			public const int FORMS_PER_PAGE = 3;

			/// <summary>
			/// Each input form becomes a field list, the lists are grouped into pages, and the
			/// pages are applied to the embedded PDF. The saved files then go to Render for
			/// printing, so an empty forms list applies no pages.
			/// </summary>
			public void Print(List<FireForm.I_1099_PATR> forms, PrintParameters parameters)
			{
				List<List<FieldData>> dataForms=new List<List<FieldData>>();
				foreach (var form in forms)
				{
					var convertedForm=new  _5166_LPA_1099PATR_2018_OUTPUT();
					convertedForm.LoadFromBase(form);
					dataForms.Add(convertedForm.ToFieldData());
				}

				
				// OneRecipientPerPage selects the mode that repeats each recipient in all three
				// slots. Any other FormKind packs recipients three to a page.
				List<List<FieldData>> groupedData = FillFormsData(dataForms, FORMS_PER_PAGE,parameters.FormKind==PrintParameters.FormKindEnum.OneRecipientPerPage);
			
				Assembly assembly = Assembly.GetExecutingAssembly();
				using (Stream resFilestream = assembly.GetManifestResourceStream(RESOURCE_NAME))
				{
					// Generate receives the embedded PDF stream, the draft flag, and a flag that
					// is true only for PrePrintedForm printing.
					Generate PDFGen = new Generate(resFilestream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

					foreach (var list in groupedData)
					{

						// Each group from FillFormsData is applied as one page, in input order.
						PDFGen.ApplyDataToPage(list);
					}

					List<string> tempfiles = PDFGen.SaveToFiles();
					// The pre-printed position and size offsets are used only on this printing
					// path; PrintToPDF does not read them.
					Render render = new Render(tempfiles, parameters.PrePrintedOffset,parameters.PrePrintedSizeOffset);
					render.PrintPdf();
				}

			}

			/// <summary>
			/// Retrieves a list of resource names embedded within this assembly
			/// </summary>        
			public List<string> GetListOfResources()
			{
				var resources = new List<string>();

				var resourceStreamNames = GetType().Assembly.GetManifestResourceNames();
				foreach (string resName in resourceStreamNames)
				{
					resources.Add(resName);
					Console.WriteLine(resName);
				}
				return resources;
			}


			/// <summary>
			/// This follows the same conversion and paging as Print, but returns the PDF as a
			/// stream instead of printing it. The caller owns the returned MemoryStream.
			/// </summary>
			public Stream PrintToPDF(List<I_1099_PATR> forms, PrintParameters parameters)
			{
				List<List<FieldData>> dataForms = new List<List<FieldData>>();
				foreach (var form in forms)
				{
					var convertedForm = new _5166_LPA_1099PATR_2018_OUTPUT();
					convertedForm.LoadFromBase(form);
					dataForms.Add(convertedForm.ToFieldData());
				}


				List<List<FieldData>> groupedData = FillFormsData(dataForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

				Assembly assembly = Assembly.GetExecutingAssembly();
				using (Stream resFilestream = assembly.GetManifestResourceStream(RESOURCE_NAME))
				{
					Generate PDFGen = new Generate(resFilestream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

					foreach (var list in groupedData)
					{

						PDFGen.ApplyDataToPage(list);
					}
					
					// GetTempFileName creates an empty file with a unique name, and that path is
					// handed to Save.
					string tempfile = Path.GetTempFileName();
					PDFGen.Save(tempfile);
					// The bytes are copied into memory before the temp file is deleted, so the
					// returned stream no longer depends on the file.
					var memoryStream = new MemoryStream(File.ReadAllBytes(tempfile));
					memoryStream.Position = 0;
					File.Delete(tempfile);
					return memoryStream;
				}
			}


			/// <summary>
			/// Per-form field lists become per-page lists by appending each form's slot number to
			/// every field name that contains '#'. For example, in packing mode with three per
			/// page, seven forms give pages of 3, 3 and 1 forms, with suffixes 1,2,3 then 1,2,3
			/// then 1.
			/// </summary>
			private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
			{

				List<List<FieldData>> result = new List<List<FieldData>>();


				if (sameRecipientPerPage == true)
				{
					foreach (var form in data)
					{
						//same recipient per one page
						List<FieldData> newlist = new List<FieldData>();
						for (int i = 1; i <= numberOfFormsPerPage; i++)
						{
							foreach (var item in form)
							{
								// The suffix is set on the clone, not on item, and the same item
								// is read again for each slot i.
								var clone=item.Clone();
								if (clone.Name.Contains('#'))
								{
									// The number goes after the '#', so 'PAYERS_TIN_#' becomes
									// 'PAYERS_TIN_#2' in the second slot.
									clone.Name = clone.Name + i.ToString();
								}
								newlist.Add(clone);
							}
						}

						result.Add(newlist);
					}
				}
				else
				{
					int i = 1;
					List<FieldData> newlist = new List<FieldData>();
					foreach (var form in data)
					{
						foreach (var item in form)
						{
							var clone = item.Clone();
							if (clone.Name.Contains('#'))
							{
								clone.Name = clone.Name + i.ToString();
							}
							newlist.Add(clone);
						}
						// When the page is full it is closed and numbering restarts; i is set to 0
						// because the i++ below brings it back to 1.
						if(i >= numberOfFormsPerPage)
						{
							result.Add(newlist);
							i = 0;
							newlist = new List<FieldData>();
						}
						i++;
					}
					// This adds the last, partly filled page. With no input forms nothing is added
					// and the result is empty.
					if (newlist.Count > 0)
					result.Add(newlist);

				}

				return result;
			}
		}
}
