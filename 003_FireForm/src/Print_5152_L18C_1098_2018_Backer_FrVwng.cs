/*
 * Prints or exports 1098 data on a PDF template with one form per page, using Form1098BackFields,
 * whose lists include the VOID_# entry. Each I1098Form becomes a field list. FillFormsData turns
 * the lists into pages and numbers the field names. Generate, opened on the embedded template,
 * fills the pages in order. Print saves the result to files and passes them to Render.PrintPdf,
 * while PrintToPDF returns the PDF bytes in a MemoryStream by way of a temp file that it deletes.
 * GetListOfResources lists the embedded resource names and echoes each one to the console.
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
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5152_L18C_1098_2018_Backer_FrVwng
    {
        public const string RESOURCE_NAME = "5152_L18C-1098-2018-Backer-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;
        
        public void Print(List<FireForm.I1098Form> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data_forms = new List<List<FieldData>>();
            
            foreach(var tmp_form in forms)
            {
                 var form = new Form1098BackFields();
                 form.LoadFromBase(tmp_form);
                 data_forms.Add(form.ToFieldData());
            }

            // With one form per page both modes give the same result: three forms become three
            // pages, each with names ending in "#1".
            var list_data_forms = FillFormsData(data_forms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            
            Assembly assem = Assembly.GetExecutingAssembly();
            // The template is read from this assembly's manifest; a name mismatch makes
            // GetManifestResourceStream return null.
            using(Stream stream = assem.GetManifestResourceStream(RESOURCE_NAME))
            using(var pdfGenerate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
            {
                // One ApplyDataToPage call per page list, in the order of the input forms.
                foreach(List<FieldData> data in list_data_forms)
                    pdfGenerate.ApplyDataToPage(data);
                    
                    
                List<string> fileList = pdfGenerate.SaveToFiles();
                
                // PrePrintedOffset and PrePrintedSizeOffset are passed straight to Render; this
                // class does not use them itself.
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
        /// Fills the template like Print but returns the PDF instead of printing it; the caller
        /// owns and must dispose the returned stream. The using blocks dispose Generate and the
        /// resource stream when the return leaves them.
        /// </summary>
        public Stream PrintToPDF(List<FireForm.I1098Form> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data_forms = new List<List<FieldData>>();
            
            foreach(var tmp_form in forms)
            {
                 var form = new Form1098BackFields();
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
                    
                // GetTempFileName creates an empty, uniquely named file for Save to write into;
                // the file is deleted once its bytes are read.
                var tempFile = Path.GetTempFileName();
	            pdfGenerate.Save(tempFile);

	            var memoryStream = new MemoryStream(File.ReadAllBytes(tempFile));
	            memoryStream.Position = 0;
	            File.Delete(tempFile);
                
                return memoryStream;
            }   
        }
        
        /// <summary>
        /// Builds page lists by cloning each field and appending a slot number to names that
        /// contain "#", so one template page can hold several forms. In the repeat mode every slot
        /// on a page gets the same form. In the packing mode forms take slots in turn, with index
        /// wrapping from numberOfFormsPerPage back to 1.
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
                    // Resetting to 0 before the increment below makes the next form start at slot
                    // 1. With one form per page, every form closes its own page, so the leftover
                    // check after the loop finds an empty list.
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
