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
		/// The attribute's FormsPerPage comes from the constant used for grouping, so the attribute
		/// and the actual paging agree.
		/// </summary>
		[FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
		public class Print_5167_LPB_1099PATR_2018_Backer_FrVwing
		{
			/// <summary>
			/// Print and PrintToPDF open the embedded PDF under this name, and
			/// GetManifestResourceStream needs the exact manifest name.
			/// </summary>
			public const string RESOURCE_NAME = "5167_LPB-1099PATR-2018-Backer-FrVwing.pdf";
			/// <summary>
			/// With one slot per page, both FillFormsData modes produce one page per input form,
			/// and every '#' field name gets the suffix 1.
			/// </summary>
			public const int FORMS_PER_PAGE = 1;

			/// <summary>
			/// Each form is converted by _5167_LPB_1099PATR_2018_Backer_FrVwing, whose ToFieldData
			/// gives every field name a trailing '#'. The forms are then paged, applied to the
			/// embedded PDF, and printed through Render.
			/// </summary>
			public void Print(List<FireForm.I_1099_PATR> forms, PrintParameters parameters)
			{
				List<List<FieldData>> dataForms=new List<List<FieldData>>();
				foreach (var form in forms)
				{
					var convertedForm=new  _5167_LPB_1099PATR_2018_Backer_FrVwing();
					convertedForm.LoadFromBase(form);
					dataForms.Add(convertedForm.ToFieldData());
				}

				
				// With FORMS_PER_PAGE at 1, the FormKind choice does not change the layout, since
				// both branches give one group per form.
				List<List<FieldData>> groupedData = FillFormsData(dataForms, FORMS_PER_PAGE,parameters.FormKind==PrintParameters.FormKindEnum.OneRecipientPerPage);
			
				Assembly assembly = Assembly.GetExecutingAssembly();
				using (Stream resFilestream = assembly.GetManifestResourceStream(RESOURCE_NAME))
				{
					// The second and third arguments are the draft flag and whether printing
					// targets pre-printed paper.
					Generate PDFGen = new Generate(resFilestream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

					foreach (var list in groupedData)
					{

						PDFGen.ApplyDataToPage(list);
					}

					// SaveToFiles returns a list of file paths, which Render receives together
					// with the pre-printed offsets before PrintPdf runs.
					List<string> tempfiles = PDFGen.SaveToFiles();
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

				// Besides returning the names, this writes each one to the console in the order
				// GetManifestResourceNames gives them.
				var resourceStreamNames = GetType().Assembly.GetManifestResourceNames();
				foreach (string resName in resourceStreamNames)
				{
					resources.Add(resName);
					Console.WriteLine(resName);
				}
				return resources;
			}


			/// <summary>
			/// Instead of printing, this returns the filled PDF as an in-memory stream. The temp
			/// file written by Save is removed before the method returns.
			/// </summary>
			public Stream PrintToPDF(List<FireForm.I_1099_PATR> forms, PrintParameters parameters)
			{
				List<List<FieldData>> dataForms = new List<List<FieldData>>();
				foreach (var form in forms)
				{
					var convertedForm = new _5167_LPB_1099PATR_2018_Backer_FrVwing();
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
					
					string tempfile = Path.GetTempFileName();
					PDFGen.Save(tempfile);
					var memoryStream = new MemoryStream(File.ReadAllBytes(tempfile));
					// Position 0 lets callers read from the start without seeking first.
					memoryStream.Position = 0;
					File.Delete(tempfile);
					return memoryStream;
				}
			}


			/// <summary>
			/// Trace with one per page in packing mode: i starts at 1, the first form fills the
			/// page, and i goes to 0 and back to 1. Each form therefore becomes its own page with
			/// suffix 1, and the repeat mode's inner loop also runs once per form.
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
								var clone=item.Clone();
								// Only names containing '#' are numbered; fields without it keep
								// the same name in every slot.
								if (clone.Name.Contains('#'))
								{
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
						// This check runs after the form's fields are added, so a page closes once
						// it holds numberOfFormsPerPage forms.
						if(i >= numberOfFormsPerPage)
						{
							result.Add(newlist);
							i = 0;
							newlist = new List<FieldData>();
						}
						i++;
					}
					// Only a non-empty leftover page is added. With FORMS_PER_PAGE at 1, newlist
					// is already empty here, because every form closes its own page.
					if (newlist.Count > 0)
					result.Add(newlist);

				}

				return result;
			}
		}
}
