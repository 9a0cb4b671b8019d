  /*
   * Fills an embedded blank PDF with W2-G wager records and either prints it or returns it as an
   * in-memory PDF. Print and PrintToPDF each load every IW2GWagerForm into a W2GD1WinningsRecord,
   * take its field list, and let FillFormsData group the lists into pages, with field names
   * numbered by slot. The page lists are applied in order to a Generate object built over the
   * resource stream, and saving happens before that stream is disposed.
   */
  using System;
using System.IO;
using System.Collections.Generic;
using PDFGenerate;
using PDFRender;
using System.Reflection;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 2)]
    public class Print_5233_LW2GD1_2018_Copy1
    {
        public void Print(List<IW2GWagerForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> forms_data = new List<List<FieldData>>();
            foreach(var form in forms)
            {
                W2GD1WinningsRecord single_form = new W2GD1WinningsRecord() ;
                single_form.LoadFromBase(form);
                forms_data.Add(single_form.ToFieldData());
            }
            // OneRecipientPerPage fills every slot of a page with copies of one form; any other
            // FormKind packs consecutive forms two to a page.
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
                
                // SaveToFiles passes the generated pages to Render as temporary files; the two
                // pre-printed offsets go only to Render, while Generate gets the draft and
                // pre-printed flags.
                Render render = new Render(tmp_files,parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }
        /// <summary>
        /// Returns every manifest resource name in this class's assembly and also writes each one
        /// to the console; RESOURCE_NAME must match one of these names exactly for
        /// GetManifestResourceStream to find it.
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

        public Stream PrintToPDF(List<IW2GWagerForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> forms_data = new List<List<FieldData>>();
            foreach(var form in forms)
            {
                W2GD1WinningsRecord single_form = new W2GD1WinningsRecord() ;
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
                // Copying the bytes into memory lets the temp file be deleted before return; the
                // caller gets a stream at position 0 and is responsible for disposing it.
                MemoryStream stream = new MemoryStream(File.ReadAllBytes(filename));
                stream.Position =0;
                File.Delete(filename);
                return stream;
            }
        }

        public const string RESOURCE_NAME = "5233_LW2GD1-2018-Copy1.pdf";
        public const int FORMS_PER_PAGE = 2;
        /// <summary>
        /// Returns one field list per page. A field whose name contains "#" gets its slot number
        /// appended, so "Cashier_#" becomes "Cashier_#1" or "Cashier_#2"; other names stay as they
        /// are. Empty data gives no pages.
        /// </summary>
        List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage,bool sameRecipientPerPage)
        {
            var pages = new List<List<FieldData>>();
            if(sameRecipientPerPage)
            {

                foreach(var f_data in data)
                {
                    var page = new List<FieldData>();
                    for (int i=1;i<=numberOfFormsPerPage;i++)
                    {
                        foreach(var el in f_data)
                        {
                            // The suffix goes on the value Clone returns, not on the element in
                            // data, which is read again for the next slot.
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
                    // Trace for 3 forms at 2 per page: forms one and two get suffixes 1 and 2 and
                    // close the first page, k resets to 0 then 1, and form three gets suffix 1 in
                    // the final partial page.
                    if(k>=numberOfFormsPerPage)
                    {
                        pages.Add(page);
                        k=0;
                        page = new List<FieldData>();
                    }
                    k++;
                }
                 if(page.Count>0)
                        pages.Add(page);
                
            }
            return pages;
        }
    }
}
