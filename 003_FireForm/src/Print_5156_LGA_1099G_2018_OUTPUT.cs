/*
 * Prints or exports records using an embedded template with three form slots per page. Each
 * I1099GForm becomes a field list through Form1099GOutput, and FillFormsData spreads the lists
 * over pages before Generate fills the template. Print sends the filled files to Render, while
 * PrintToPDF returns the filled PDF as an in-memory stream after deleting its temporary file.
 * FORMS_PER_PAGE feeds both the pagination and the FormVariation attribute, so the slot suffixes
 * run from 1 to 3.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5156_LGA_1099G_2018_OUTPUT
    {
        public const string RESOURCE_NAME = "5156_LGA-1099G-2018-OUTPUT.pdf";
        /// <summary>
        /// In the default mode, 7 records give pages holding 3, 3 and 1 records. In
        /// OneRecipientPerPage mode, each record fills all three slots of its own page.
        /// </summary>
        public const int FORMS_PER_PAGE = 3;
        public void Print(List<I1099GForm> forms, PrintParameters parameters)
        {
        	List<List<FieldData>> data = new List<List<FieldData>>();
			foreach(I1099GForm form in forms)
			{
				Form1099GOutput printForm = new Form1099GOutput();
				printForm.LoadFromBase(form);
				data.Add(printForm.ToFieldData());
			}
			var dataForPrinting = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			
            var assembly = Assembly.GetExecutingAssembly();
            using (Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var g = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach(var formData in dataForPrinting)
					g.ApplyDataToPage(formData);
				var filesToPrint = g.SaveToFiles();
                var render = new Render(filesToPrint, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				render.PrintPdf();
            }
        }
		
		public List<string> GetListOfResources()
		{
			var result = new List<string>();
			
			var manifestResourceNames = GetType().Assembly.GetManifestResourceNames();
			foreach(var m in manifestResourceNames)
			{
				result.Add(m);
				Console.WriteLine(m);
			}
			
			return result;
		}

        /// <summary>
        /// Returns the filled PDF as a MemoryStream read back from a temporary file that is deleted
        /// before returning; the caller owns and disposes the stream.
        /// </summary>
        public System.IO.Stream PrintToPDF(List<I1099GForm> forms, PrintParameters parameters)
        {
        	List<List<FieldData>> data = new List<List<FieldData>>();
			foreach(I1099GForm form in forms)
			{
				Form1099GOutput printForm = new Form1099GOutput();
				printForm.LoadFromBase(form);
				data.Add(printForm.ToFieldData());
			}
			var dataForPrinting = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			
            var assembly = Assembly.GetExecutingAssembly();
            using (Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var g = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach(var formData in dataForPrinting)
					g.ApplyDataToPage(formData);
				string filePath = Path.GetTempFileName();
				g.Save(filePath);
				var mem = new MemoryStream(File.ReadAllBytes(filePath));
				mem.Position = 0;
				File.Delete(filePath);
				return mem;
            }
        }

        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			List<List<FieldData>> dataForPrinting = new List<List<FieldData>>();
			if(sameRecipientPerPage)
			{
				foreach(var formData in data)
				{
					List<FieldData> formDataForPrinting = new List<FieldData>();
					// Each record is written three times on a page of its own, with its numbered
					// fields suffixed 1, 2 and 3.
					for(int i=1; i<=numberOfFormsPerPage; i++)
						foreach(var f in formData)
						{
							FieldData clone = f.Clone();
							if(clone.Name.Contains("#"))
								clone.Name = clone.Name + i.ToString();
							formDataForPrinting.Add(clone);
						}
					dataForPrinting.Add(formDataForPrinting);
				}
			}
			else
			{
				int nextToFill = 1;
				List<FieldData> formDataForPrinting = new List<FieldData>();
				foreach(var formData in data)
				{
					foreach(var f in formData)
					{
						FieldData clone = f.Clone();
						if(clone.Name.Contains("#"))
							clone.Name = clone.Name + nextToFill.ToString();
						formDataForPrinting.Add(clone);
					}
					// A page closes only after its third slot is filled, and the counter then
					// restarts at 1 for the next page.
					if(nextToFill >= numberOfFormsPerPage)
					{
						dataForPrinting.Add(formDataForPrinting);
						nextToFill = 0;
						formDataForPrinting = new List<FieldData>();
					}
					nextToFill++;
				}
				// A trailing page with one or two records is kept. With 6 records this list is
				// empty here, so no extra page is added.
				if(formDataForPrinting.Count > 0)
					dataForPrinting.Add(formDataForPrinting);
			}
			return dataForPrinting;
		}
    }
}
