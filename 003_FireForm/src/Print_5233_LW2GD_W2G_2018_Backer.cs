  /*
   * Fills an embedded blank PDF from W2-G wager records and either prints it or returns it as an
   * in-memory PDF, along the same path as the other print class. Each IW2GWagerForm is loaded into
   * a _5233_LW2GD_W2G_2018_Backer record, whose ToFieldData returns an empty list. FillFormsData
   * turns the lists into pages, and a Generate object over the resource stream applies them. With
   * FORMS_PER_PAGE at 0 and no fields, every input form yields one empty page in either FormKind.
   */
  using System;
using System.IO;
using System.Collections.Generic;
using PDFGenerate;
using PDFRender;
using System.Reflection;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5233_LW2GD_W2G_2018_Backer
    {
        /// <summary>
        /// IsDraft and the pre-printed choice go to Generate, and the two offsets go to Render,
        /// which prints the temporary files that SaveToFiles writes.
        /// </summary>
        public void Print(List<IW2GWagerForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> forms_data = new List<List<FieldData>>();
            foreach(var form in forms)
            {
                _5233_LW2GD_W2G_2018_Backer single_form = new _5233_LW2GD_W2G_2018_Backer() ;
                single_form.LoadFromBase(form);
                forms_data.Add(single_form.ToFieldData());
            }
            var f_data = FillFormsData(forms_data,FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly assembly = Assembly.GetExecutingAssembly();
            
            using (Stream blank_pdf = assembly.GetManifestResourceStream(RESOURCE_NAME) )
            { 
                Generate gen = new Generate(blank_pdf,parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var form_data in f_data)
                {
                    gen.ApplyDataToPage(form_data);
                }
                var tmp_files = gen.SaveToFiles();
                
                Render render = new Render(tmp_files,parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }
        /// <summary>
        /// Returns every manifest resource name in this class's assembly and echoes each one to the
        /// console; RESOURCE_NAME must match one of them exactly.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> lst = new List<string>();
            string[] resourceNames = this.GetType()
                         .Assembly.GetManifestResourceNames();
            foreach (string resourceName in resourceNames)
            {
                lst.Add(resourceName);
                System.Console.WriteLine(resourceName);
            }

            return lst;
        }

        /// <summary>
        /// Same fill as Print, but the PDF is saved to a temporary file and handed back as a
        /// MemoryStream instead of being printed.
        /// </summary>
        public Stream PrintToPDF(List<IW2GWagerForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> forms_data = new List<List<FieldData>>();
            foreach(var form in forms)
            {
                _5233_LW2GD_W2G_2018_Backer single_form = new _5233_LW2GD_W2G_2018_Backer() ;
                single_form.LoadFromBase(form);
                forms_data.Add(single_form.ToFieldData());
            }
            var f_data = FillFormsData(forms_data,FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly assembly = Assembly.GetExecutingAssembly();
            
            using (Stream blank_pdf = assembly.GetManifestResourceStream(RESOURCE_NAME) )
            { 
                Generate gen = new Generate(blank_pdf,parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var form_data in f_data)
                {
                    gen.ApplyDataToPage(form_data);
                }
                
                string filename = Path.GetTempFileName();
                gen.Save(filename);
                // The bytes are read into memory so the temp file can be deleted before return;
                // Position 0 lets the caller read from the start.
                MemoryStream stream = new MemoryStream(File.ReadAllBytes(filename));
                stream.Position =0;
                File.Delete(filename);
                return stream;
            }
        }

        public const string RESOURCE_NAME = "5233_LW2GD-W2G-2018-Backer.pdf";
        public const int FORMS_PER_PAGE = 0;
        /// <summary>
        /// Groups the per-form field lists into page lists, appending the slot number to every
        /// field name that contains "#".
        /// </summary>
        List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage,bool sameRecipientPerPage)
        {
            var pages = new List<List<FieldData>>();
            if(sameRecipientPerPage)
            {

                foreach(var f_data in data)
                {
                    var page = new List<FieldData>();
                    // With numberOfFormsPerPage 0 this loop runs no times, so in
                    // OneRecipientPerPage mode each form yields an empty page.
                    for (int i=1;i<=numberOfFormsPerPage;i++)
                    {
                        foreach(var el in f_data)
                        {
                            var clon = el.Clone();
                            if(clon.Name.Contains("#"))
                                clon.Name+=i.ToString();
                            page.Add(clon);
                
                        }
                    }
                    pages.Add(page);
                }

            }else{
                int k =1;
                var page = new List<FieldData>();
                foreach(var f_data in data)
                {
                    foreach(var el in f_data)
                    {
                        var clon = el.Clone();
                        if(clon.Name.Contains("#"))
                            clon.Name+=k.ToString();
                        page.Add(clon);
                
                    }
                    // With numberOfFormsPerPage 0 and k starting at 1 this always holds, so each
                    // form closes its own page and any "#" field gets suffix 1.
                    if(k>=numberOfFormsPerPage)
                    {
                        pages.Add(page);
                        k=0;
                        page = new List<FieldData>();
                    }
                    k++;
                }
                 // Adds a trailing partial page only if it holds at least one field.
                 if(page.Count>0)
                        pages.Add(page);
                
            }
            return pages;
        }
    }
}
