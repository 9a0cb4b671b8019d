/*
 * Fills an embedded one-form-per-page 1095-B PDF template with each supplied form's data, then
 * either prints the result or returns it as a stream. Both Print and PrintToPDF turn each
 * IForm1095B into a field list through Form1095BPrintOutput and group those lists into pages with
 * FillFormsData. They then apply each page to a Generate built over the template stream. Print
 * hands the saved files to Render, while PrintToPDF goes through a temporary file that it copies
 * into memory and deletes.
 */
using System;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Collections.Generic;
using PDFGenerate;
using PDFRender;

/// <summary>
/// Printing code for form: 1095-B booklet. 
/// </summary>

namespace FireForm
{
	[FormVariation(Year=2018, FormsPerPage=1)]
	public class Print_1095BIRS_2018_OUTPUT_Prtrt
    {
		/// <summary>
		/// Looked up with GetManifestResourceStream, so it must equal the manifest resource name
		/// exactly.
		/// </summary>
		public const String RESOURCE_NAME = "1095BIRS-2018-OUTPUT-Prtrt.pdf";
		public const int FORMS_PER_PAGE = 1;
		
		public void Print(List<IForm1095B> forms, PrintParameters parameters)
        {
			// Preload the data
			List<List<FieldData>> data = new List<List<FieldData>>();
			foreach(var q in forms)
			{
				var workingForm = new Form1095BPrintOutput();
				workingForm.LoadFromBase(q);
				data.Add(workingForm.ToFieldData());
			}

			// FormKind selects the grouping mode; with FORMS_PER_PAGE at 1, both modes give one
			// page per form.
			var completeData = this.FillFormsData(data, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));

			// Open the form
			Assembly assembly = Assembly.GetExecutingAssembly();
			Stream formStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
			// The draft flag and the pre-printed-form choice are fixed here for every page applied
			// below.
			Generate formGenerate = new Generate(formStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

			// Fill the form
			foreach (var p in completeData)
			{
                formGenerate.ApplyDataToPage(p);
			}

			// Get output files
			var completedOutput = formGenerate.SaveToFiles();

			// Print files
			Render r = new Render(completedOutput, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
			r.PrintPdf();
		}
		
		/// <summary>
		/// Returns every manifest resource name in this assembly and writes each one to the
		/// console.
		/// </summary>
		public List<string> GetListOfResources()
		{
			List<string> names= new List<string>();
			var query= this.GetType().Assembly.GetManifestResourceNames();
			foreach(var p in query){
				names.Add(p);
				Console.WriteLine(p);
			}
			
			return names;
		}
		
        /// <summary>
        /// Prints the supplied list of 1095-B forms to a PDF and returns it as a stream.
        /// </summary>
        public Stream PrintToPDF(List<IForm1095B> forms, PrintParameters parameters)
        {
            // Preload the data
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (var q in forms)
            {
                var workingForm = new Form1095BPrintOutput();
                workingForm.LoadFromBase(q);
                data.Add(workingForm.ToFieldData());
            }

            var completeData = this.FillFormsData(data, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));

            // Open the form
            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream formStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            Generate formGenerate = new Generate(formStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            // Fill the form
            foreach (var p in completeData)
            {
                formGenerate.ApplyDataToPage(p);
            }

            // Get output files
            string completedOutput = Path.GetTempFileName();
            formGenerate.Save(completedOutput);
            // The whole file is read into memory before deletion, so the returned stream no longer
            // depends on the temporary file.
            var returnStream = new MemoryStream(File.ReadAllBytes(completedOutput));
            returnStream.Position = 0;
            File.Delete(completedOutput);
            return returnStream;
        }

		/// <summary>
		/// Builds one field list per page, appending each form's position on the page to field
		/// names containing "#". In the same-recipient mode, each form fills a page by itself,
		/// repeated numberOfFormsPerPage times. Otherwise forms fill pages in order.
		/// </summary>
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			// Group the forms into pages, numbering the fields by their position on the page
			List<List<FieldData>> newData = new List<List<FieldData>>();

			if (sameRecipientPerPage)
			{
				foreach(var q in data)
				{
					List<FieldData> newList = new List<FieldData>();
					// With two per page, a field "Name#" is emitted as "Name#1" and "Name#2".
					for(int i=1; i<=numberOfFormsPerPage; i++)
					{
						foreach (var p in q)
						{
							FieldData newP = p.Clone();
							
							// Rename the field to have the correct number on it.
							if (newP.Name.Contains("#"))
							{
								newP.Name = newP.Name + i.ToString();
							}
							
							newList.Add(newP);
						}
					}
					newData.Add(newList);
				}
			}
			else
			{
				int counter = 1;
				List<FieldData> newList = new List<FieldData>();
				foreach(var q in data)
				{
					foreach (var p in q)
					{
						FieldData newP = p.Clone();

						// Rename the field to have the correct number on it.
						if (newP.Name.Contains("#"))
						{
							newP.Name = newP.Name + counter.ToString();
						}

						newList.Add(newP);
					}
					
					// With two per page and three forms, forms one and two get suffixes 1 and 2 on
					// page one, and form three gets suffix 1 on page two.
					if(counter>=numberOfFormsPerPage)
					{
						newData.Add(newList);
						// Set to 0 because the increment below brings it back to 1 for the next
						// page.
						counter=0;
						newList = new List<FieldData>();
					}
					
					counter+=1;
				}
				// Adds a partly filled last page; when there are no forms at all, no pages are
				// returned.
				if(newList.Count > 0)
				{
					newData.Add(newList);
				}
			}
			
			return newData;
		}
		
	}
}
