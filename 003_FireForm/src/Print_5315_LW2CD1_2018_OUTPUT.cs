/*
 * Lays a list of IW2CorrectionForm records onto the embedded 5315_LW2CD1-2018_OUTPUT.pdf template,
 * one form per page, then prints the result or returns it as a PDF stream. Each record is copied
 * into a W2cFormOutput3 through LoadFromBase and turned into a field list. FillFormsData groups
 * those lists into pages before Generate fills the template. Apart from the record class, the
 * resource name and the per-page count of 1, the steps match Print_5315_LW2CD1_Backer.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using PDFGenerate;
using PDFRender;
using System.Linq;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5315_LW2CD1_2018_OUTPUT
    {
        public const string RESOURCE_NAME = "5315_LW2CD1-2018_OUTPUT.pdf";
		/// <summary>
		/// With 1 slot per page, FillFormsData puts each record on its own page in both modes, and
		/// every field name containing '#' ends in 1.
		/// </summary>
		public const int FORMS_PER_PAGE = 1;

        public void Print(List<IW2CorrectionForm> forms, PrintParameters parameters)
        {
			List<List<FieldData>> listOfData = new List<List<FieldData>>();
			foreach(var form in forms)
			{
				// W2cFormOutput3 both takes the copy from the record and supplies the field list
				// for the page.
				var data = new W2cFormOutput3();
				data.LoadFromBase(form);
				listOfData.Add(data.ToFieldData());
			}

            List<List<FieldData>> data2 = FillFormsData(listOfData,FORMS_PER_PAGE,parameters.FormKind==PrintParameters.FormKindEnum.OneRecipientPerPage);
			

			var assembly = Assembly.GetExecutingAssembly();
            using (Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var pdfGenerate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var formData in data2)
				{
					pdfGenerate.ApplyDataToPage(formData);
				}
                var formTempFiles = pdfGenerate.SaveToFiles();
                var pdfRender = new Render(formTempFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                pdfRender.PrintPdf();
            }
        }

		public List<string> GetListOfResources()
		{
			var resources = new List<string>();
			var names = this.GetType().Assembly.GetManifestResourceNames();
			
			foreach (var name in names)
			{
				resources.Add(name);
				Console.WriteLine(name);
			}
				
			return resources;
		}
		
		/// <summary>
		/// The returned MemoryStream holds the complete PDF and belongs to the caller to dispose;
		/// the temp file is deleted before the method returns.
		/// </summary>
		public Stream PrintToPDF(List<IW2CorrectionForm> forms, PrintParameters parameters)
        {
			List<List<FieldData>> listOfData = new List<List<FieldData>>();
			foreach(var form in forms)
			{
				var data = new W2cFormOutput3();
				data.LoadFromBase(form);
				listOfData.Add(data.ToFieldData());
			}

            List<List<FieldData>> data2 = FillFormsData(listOfData,FORMS_PER_PAGE,parameters.FormKind==PrintParameters.FormKindEnum.OneRecipientPerPage);
			

			var assembly = Assembly.GetExecutingAssembly();
            using (Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var pdfGenerate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				foreach (var formData in data2)
				{
					pdfGenerate.ApplyDataToPage(formData);
				}
				
				string tempPath = System.IO.Path.GetTempFileName();
                pdfGenerate.Save(tempPath);
				
				var memoryStream = new MemoryStream(System.IO.File.ReadAllBytes(tempPath));
				memoryStream.Position = 0;
				File.Delete(tempPath);
				return memoryStream;
            }
        }
		
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage) 
        {
            var result = new List<List<FieldData>>();
			// one recipient per page
            if (sameRecipientPerPage)
            {
				foreach (var fields in data)
				{
					var pageData = new List<FieldData>();
					for(int iForm = 1; iForm<=numberOfFormsPerPage; iForm ++)
					{
						foreach(var field in fields)
						{
							var newData = field.Clone();
							if (newData.Name.Contains('#'))
								newData.Name = newData.Name + iForm;
							pageData.Add(newData);
						}
					}
					result.Add(pageData);
				}
            }
            else  // fill forms
            {
                var formIndex = 1;
				var pageData = new List<FieldData>();
				
				foreach (var fields in data)
				{
					foreach(var field in fields)
					{
						var newData = field.Clone();
						if (newData.Name.Contains('#'))
							newData.Name = newData.Name + formIndex;
						pageData.Add(newData);
					}
                    // With numberOfFormsPerPage at 1 this test is true for every record, so
                    // pageData is emptied after each one and the final check finds nothing left to
                    // add.
                    if (formIndex >= numberOfFormsPerPage)
                    {
						result.Add(pageData);
						formIndex = 0;
						pageData = new List<FieldData>();
                    }
                    formIndex++;
                }
				if (pageData.Count > 0)
				{
					result.Add(pageData);
				}
            }

            return result;
        }
    }
}
