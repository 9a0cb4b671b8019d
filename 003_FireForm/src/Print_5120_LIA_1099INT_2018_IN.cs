using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// This class allows you to print (generate) a single form onto a PDF file.
    /// You can specify document level offsets a well as form level offsets. But if you 
    /// find that some or form need to be larger or smaller then others you may want to look at the 
    /// Generate class
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = Print_5120_LIA_1099INT_2018_IN.FORMS_PER_PAGE)]
    public class Print_5120_LIA_1099INT_2018_IN
    {
        /// <summary>
        /// This must equal a manifest resource name in this assembly exactly. Any mismatch makes
        /// GetManifestResourceStream return null, which is then handed to Generate.
        /// </summary>
        public const string RESOURCE_NAME = "5120_LIA-1099INT-2018_IN.pdf";
        /// <summary>
        /// The FormVariation attribute reads this same constant. A value of 1 means every page
        /// carries a single slot, so all names get the suffix "1".
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Prints 1 or more forms to 1 or more output files depending on the length of the FORMS_PER_PAGE constant
        /// </summary>
        public void Print(List<I1099IntForm> forms, PrintParameters parameters){

            // This holds one field list per input form, in input order. An empty forms list yields
            // no pages.
            List<List<FieldData>> formsData = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var typed_form = new _5120_LIA_1099INT_2018_IN();
                typed_form.LoadFromBase(form);
                formsData.Add(typed_form.ToFieldData());
            }    
            
            // OneRecipientPerPage repeats each recipient across every slot of its own page.
            // Otherwise, different recipients are packed into consecutive slots.
            var form_data = FillFormsData(formsData, FORMS_PER_PAGE, 
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream resource_stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            // The last argument is true only for pre-printed stock.
            Generate gen = new Generate(resource_stream, parameters.IsDraft, 
                parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            
            foreach (var page in form_data)
            {
                gen.ApplyDataToPage(page);
            }
            
            List<string> output_paths = gen.SaveToFiles();
            // The pre-printed position and size offsets are applied here at render time, not while
            // the fields are filled.
            Render renderer = new Render(output_paths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            renderer.PrintPdf();
        }

        public List<string> GetListOfResources()
        {
            List<string> list = new List<string>();
            string[] resources = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var item in resources)
            {
                list.Add(item);
                // Each name is also echoed to the console while the list is built.
                Console.WriteLine(item);
            }

            return list;
        }

        /// <summary>
        /// Unlike the `out parameter version that saves output files to files, this version retruns 1 Stream
        /// which represents the in memory version of the pdf.  It will have all Forms applied and will
        /// be flattened
        /// </summary>
        public Stream PrintToPDF(List<I1099IntForm> forms, PrintParameters parameters){

            List<List<FieldData>> formsData = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var typed_form = new _5120_LIA_1099INT_2018_IN();
                typed_form.LoadFromBase(form);
                formsData.Add(typed_form.ToFieldData());
            }    
            
            var form_data = FillFormsData(formsData, FORMS_PER_PAGE, 
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream resource_stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            Generate gen = new Generate(resource_stream, parameters.IsDraft, 
                parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            
            foreach (var page in form_data)
            {
                gen.ApplyDataToPage(page);
            }

            // The generator saves to a path, so a temporary file is used and then read back into
            // memory.
            var out_file_name = System.IO.Path.GetTempFileName();
            gen.Save(out_file_name);
           
            // The whole file is copied into memory before deletion, so the returned stream no
            // longer depends on the file. The caller owns and disposes it.
            var ms = new MemoryStream(File.ReadAllBytes(out_file_name));
            ms.Position = 0;
            System.IO.File.Delete(out_file_name);
            return ms;
        }

        /// <summary>
        /// This method is used to fill the data object to be input into the PDFGenerate Library; 
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage){
        
            var finalPages = new List<List<FieldData>>();
            /* this code handles rendering each recipient on the same file */
            if (sameRecipientPerPage){
    
                foreach (var fieldList in data)
                {
                    var page = new List<FieldData>();
                    // With 3 slots per page, one recipient yields "X_#1", "X_#2" and "X_#3" on a
                    // single page.
                    for (var i = 1; i <= numberOfFormsPerPage; i++){
                        foreach (var item in fieldList){
                            var newCopy = item.Clone();
                            if (newCopy.Name.Contains("#")){
                                newCopy.Name = newCopy.Name + i;
                            }
                            page.Add(newCopy);
                        }
                    }
                    finalPages.Add(page);
                }

            }else{
                //this method is used when putting multiple forms from
                //different users on one page. More efficient.

                var count = 1;
                var page = new List<FieldData>();
                foreach (var fields in data){
                    foreach (var item in fields){
                        var newCopy = item.Clone();
                        
                        if (newCopy.Name.Contains("#")){
                            newCopy.Name = newCopy.Name + count;
                        }
                        page.Add(newCopy);
                    }

                    // The count is reset to 0 and then incremented to 1 below, so the next form
                    // starts at slot 1. For example, 5 forms at 2 per page give pages with slots
                    // 1,2 | 1,2 | 1.
                    if (count >= numberOfFormsPerPage){
                        finalPages.Add(page);
                        count = 0;
                        page = new List<FieldData>();
                    }
                    count++;
                }

                // This keeps a final page that was only partly filled. Slots with no data are
                // simply left unnamed in its list.
                if (page.Count > 0){
                    finalPages.Add(page);
                }
            }

            return finalPages;
        }
    }
}
