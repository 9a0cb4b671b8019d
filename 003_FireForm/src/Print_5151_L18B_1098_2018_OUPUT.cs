/*
 * Prints or exports 1098 data on a PDF template that holds two forms per page. Print and
 * PrintToPDF share one path. Each I1098Form is loaded into a Form1098FrontFields and turned into a
 * field list. FillFormsData groups those lists into pages and numbers their field names by slot.
 * Generate, opened on the embedded template, then fills one page per group. Print saves to files
 * and hands them to Render for printing, while PrintToPDF returns the filled PDF as a
 * MemoryStream. GetListOfResources only reports the embedded resource names.
 */
using System;
using System.Reflection;
using System.IO;
using System.Collections.Generic;
using FireForm;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// FormsPerPage here repeats FORMS_PER_PAGE; the methods below read only the constant.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 2)]
    public class Print_5151_L18B_1098_2018_OUPUT
    {
        public const string RESOURCE_NAME = "5151_L18B-1098-2018-OUPUT.pdf";
        public const int FORMS_PER_PAGE = 2;
        
        public void Print(List<FireForm.I1098Form> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data_forms = new List<List<FieldData>>();
            
            foreach(var tmp_form in forms)
            {
                 var form = new Form1098FrontFields();
                 form.LoadFromBase(tmp_form);
                 data_forms.Add(form.ToFieldData());
            }

            // OneRecipientPerPage selects the repeat mode of FillFormsData; every other FormKind
            // packs different forms side by side.
            var list_data_forms = FillFormsData(data_forms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            
            Assembly assem = Assembly.GetExecutingAssembly();
            // GetManifestResourceStream returns null when no resource has exactly this name;
            // GetListOfResources shows the names actually embedded.
            using(Stream stream = assem.GetManifestResourceStream(RESOURCE_NAME))
            using(var pdfGenerate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
            {
                foreach(List<FieldData> data in list_data_forms)
                    pdfGenerate.ApplyDataToPage(data);
                    
                    
                // SaveToFiles has to come after every page is filled, because the file list it
                // returns is what Render prints.
                List<string> fileList = pdfGenerate.SaveToFiles();
                
                using(var outputPrint = new Render(fileList, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset))
                    outputPrint.PrintPdf();
            }       
        }

        public List<string> GetListOfResources()
        {
            var resources = new List<string>();
            var assembly = GetType().Assembly;
            var resArray = assembly.GetManifestResourceNames();
            
            foreach (string item in resArray)
            {
                resources.Add(item);
                System.Console.WriteLine(item);
            }
                        
            return resources;
        }
        /// <summary>
        /// Fills the template the same way as Print but returns the PDF instead of printing it; the
        /// caller owns the returned stream. Returning inside the using blocks still disposes
        /// Generate and the resource stream, after the bytes are already in memory.
        /// </summary>
        public Stream PrintToPDF(List<FireForm.I1098Form> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data_forms = new List<List<FieldData>>();
            
            foreach(var tmp_form in forms)
            {
                 var form = new Form1098FrontFields();
                 form.LoadFromBase(tmp_form);
                 data_forms.Add(form.ToFieldData());
            }

            var list_data_forms = FillFormsData(data_forms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            
            Assembly assem = Assembly.GetExecutingAssembly();
            using(Stream stream = assem.GetManifestResourceStream(RESOURCE_NAME))
            using(var pdfGenerate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
            {
                foreach(List<FieldData> data in list_data_forms)
                    pdfGenerate.ApplyDataToPage(data);
                    
                var tempFile = Path.GetTempFileName();
	            pdfGenerate.Save(tempFile);

	            // Reading the whole file into memory lets the temp file be deleted before the
	            // method returns.
	            var memoryStream = new MemoryStream(File.ReadAllBytes(tempFile));
	            memoryStream.Position = 0;
	            File.Delete(tempFile);
                
                return memoryStream;
            }   
        }
        
        /// <summary>
        /// Turns per-form field lists into per-page lists by cloning each entry and appending a
        /// slot number to names that contain "#". With sameRecipientPerPage, each form fills every
        /// slot of its own page. Otherwise forms fill slots in order, and a new page starts after
        /// numberOfFormsPerPage forms. An empty data list gives an empty result.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data,
            int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> result = new List<List<FieldData>>();
            
            if (sameRecipientPerPage)
            {
                foreach (List<FieldData> item in data)
                {
                    var form = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (FieldData field in item)
                        {
                            var tempField = field.Clone();
                            // The name is changed on the clone, not on the entry in item, which is
                            // read again for each slot.
                            if (tempField.Name.Contains("#"))
                                tempField.Name += i;
                                
                            form.Add(tempField);
                        }
                    }
                    result.Add(form);
                }
            }
            else
            {
                var index = 1;
                var form = new List<FieldData>();
                foreach (List<FieldData> item in data)
                {
                    foreach (FieldData field in item)
                    {
                        var tempField = field.Clone();
                        if (tempField.Name.Contains("#"))
                            tempField.Name += index;
                            
                        form.Add(tempField);
                    }
                    // With 2 per page and forms A, B, C: A gets #1, B gets #2 and closes the page.
                    // index goes to 0 and then 1, so C gets #1 on a page that stays half filled.
                    if (index >= numberOfFormsPerPage)
                    {
                        result.Add(form);
                        index = 0;
                        form = new List<FieldData>();
                    }
                        
                    index++;
                }
                if (form.Count > 0)
                    result.Add(form);
            }
            
            return result;     
        }
    }
}
