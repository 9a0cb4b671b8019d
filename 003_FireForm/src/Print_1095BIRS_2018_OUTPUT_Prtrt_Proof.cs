/*
 * Fills an embedded 1095-B proof PDF template with form data, then either prints it or returns it
 * as an in-memory PDF. Print and PrintToPDF share the same steps: each form is copied into a
 * Form1095BPrintProof, turned into field data and grouped into pages by FillFormsData before
 * Generate applies each page to the template. Print saves the output to files and hands them to
 * Render, while PrintToPDF returns a stream. GetListOfResources lists the assembly's embedded
 * resource names.
 */
using System.Collections.Generic;
using PDFGenerate;
using PDFRender;
using System.IO;
using System.Reflection;

namespace FireForm
{
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_1095BIRS_2018_OUTPUT_Prtrt_Proof
	{
		/// <summary>
		/// Must match the manifest resource name exactly; GetManifestResourceStream returns null
		/// for an unknown name.
		/// </summary>
		public const string RESOURCE_NAME = "1095BIRS-2018-OUTPUT-Prtrt-Proof.pdf";
		public const int FORMS_PER_PAGE = 1;

		public void Print(List<IForm1095B> forms, PrintParameters parameters)
		{
			List<List<FieldData>> data = new List<List<FieldData>>(); //actual data

			foreach (var form in forms)
			{
				Form1095BPrintProof copy = new Form1095BPrintProof();
                copy.LoadFromBase(form);
                data.Add(copy.ToFieldData());
			}
			// Turns the list of one field list per form into one field list per page.
			data = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

			Assembly assembly = Assembly.GetExecutingAssembly();
			var inputStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
			var pdf = new Generate(inputStream, parameters.IsDraft,  parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

			foreach (var item in data)
			{
				pdf.ApplyDataToPage(item); 
			}

			var outputFileNames = pdf.SaveToFiles();

			// The pre-printed offsets are passed on here so output can be shifted to line up with
			// pre-printed stock.
			PDFRender.Render render = new Render(outputFileNames,parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			render.PrintPdf();
		}
		



		public List<string> GetListOfResources()
		{
			List<string> resourceNames = new List<string>();
			var names = this.GetType().Assembly.GetManifestResourceNames();

			foreach (var name in names)
			{
				resourceNames.Add(name);
				// Also echoes each name to the console.
				System.Console.WriteLine(name);
			}

			return resourceNames;
		}

	/// <summary>
	/// Prints form into PDF file.
	/// </summary>
	/// <param name="forms">List of forms to be printed.</param>
	/// <param name="parameters">Print parameters (see PrintParameters class).</param>
	/// <returns>PDF file as Stream.</returns>
		public System.IO.Stream PrintToPDF(List<IForm1095B> forms, PrintParameters parameters)
		{
			List<List<FieldData>> data = new List<List<FieldData>>(); //actual data

			foreach (var form in forms)
			{
				Form1095BPrintProof copy = new Form1095BPrintProof();
                copy.LoadFromBase(form);
                data.Add(copy.ToFieldData());
            }
			data = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
			var inputStream = assembly.GetManifestResourceStream(RESOURCE_NAME);

			var pdf = new Generate(inputStream, parameters.IsDraft,  parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

			foreach (var item in data)
			{
				pdf.ApplyDataToPage(item); 
			}
			// The PDF goes through a temp file, is read fully into memory, and the file is deleted
			// before returning.
			string path = Path.GetTempFileName();
            pdf.Save(path);
			var contents = new MemoryStream(File.ReadAllBytes(path));
			// Rewinds so the caller reads from the first byte.
			contents.Position = 0;
			File.Delete(path);
			return contents;
		}

		/// <summary>
		/// Fields whose names contain "#" get the slot number appended; with two forms per page,
		/// "Name#" becomes "Name#1" and "Name#2". In the same-recipient mode each form's fields are
		/// repeated in every slot of its own page.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			List<List<FieldData>> ret = new List<List<FieldData>>();

			if (sameRecipientPerPage)
			{
				foreach (var item in data)
				{		
					List<FieldData> page = new List<FieldData>();
					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (var field in item)
						{
							FieldData newField = field.Clone();
							if (newField.Name.Contains("#"))  newField.Name = (newField.Name + i.ToString());		
							page.Add(newField);
						}
					}
					ret.Add(page);
				}   
			}
			else
			{
				// Slot number within the current page; it is reset to 0 after a page closes so the
				// increment below restarts it at 1. With 3 forms and 2 per page: page one holds
				// forms 1 and 2, page two holds form 3.
				int i = 1;      // part index
				List<FieldData> page = new List<FieldData>();
				foreach (var part in data)
				{
					foreach (var field in part)
					{
						FieldData newField = field.Clone();
						if (newField.Name.Contains("#")) newField.Name = (newField.Name + i.ToString());
						page.Add(newField);
					}

					if (i >= numberOfFormsPerPage)
					{
						ret.Add(page);              //Add parts to return
						i = 0;
						page = new List<FieldData>();
					}
					i++;
				}

				// Keeps a final, partly filled page; empty input yields no pages.
				if (page.Count > 0) ret.Add(page);
			}
			return ret;
		}
	}
}
