/*
 * Prints or exports Form W-2c backer pages by filling an embedded PDF template. Each input form is
 * copied into a W2cBackerPage and turned into a list of named fields. FillFormsData then groups
 * those lists into pages, appending a slot number to every field name that contains "#". Print
 * applies the pages to a Generate instance, saves them to files and hands those files to Render
 * for printing. PrintToPDF saves to one file instead and returns its bytes as a stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using iTextSharp.text.pdf;
using System.Reflection;

using PDFGenerate;
using PDFRender;

namespace FireForm
{
    [FormVariation(Year=2018, FormsPerPage = 1)]
    public class Print_5203_LW2C_W2_2018_Backer_FrVwing
    {
        /// <summary>
        /// Must match a manifest resource name in this assembly exactly; GetListOfResources can be
        /// used to print the available names.
        /// </summary>
        public const string RESOURCE_NAME = "5203_LW2C_W2-2018_Backer_FrVwing.pdf";
        /// <summary>
        /// Passed to FillFormsData as the number of slots per page; with 1, every page holds one
        /// form and every "#" field name ends in "1".
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IW2Form> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                W2cBackerPage data = new W2cBackerPage();
                data.LoadFromBase(form);
                formsData.Add(data.ToFieldData());
            }
            // OneRecipientPerPage selects the branch that gives each form its own page, repeating
            // it in every slot.
            var originatorData = FillFormsData(formsData, FORMS_PER_PAGE,parameters.FormKind==PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();

            using (Stream pdfTemplateStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            using (Generate gen = new Generate(pdfTemplateStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
            {

                foreach (var page in originatorData)
                {
                    gen.ApplyDataToPage(page);
                }

                // All pages are applied before saving, and the saved file paths are what Render
                // prints from.
                List<string> files = gen.SaveToFiles();
                using (Render render = new Render(files,parameters.PrePrintedOffset,parameters.PrePrintedSizeOffset))
                {
                    render.PrintPdf();
                }
            }




        }


        public List<string> GetListOfResources()
        {
            List<string> lsResources = new List<string>();
            string[] names = this.GetType().Assembly.GetManifestResourceNames();
            foreach (string name in names)
            {
                lsResources.Add(name);
                // Each name is written to the console as well as collected.
                Console.WriteLine(name);
            }
            return lsResources;
        }

        public Stream PrintToPDF(List<IW2Form> forms, PrintParameters parameters)
        {
            // Convert header values to fields dict/list

            List<List<FieldData>> formsData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                W2cBackerPage data = new W2cBackerPage();
                data.LoadFromBase(form);
                formsData.Add(data.ToFieldData());
            }
            var originatorData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);


            Assembly assembly = Assembly.GetExecutingAssembly();
            // Generate template


            using (Stream pdfTemplateStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            using (Generate gen = new Generate(pdfTemplateStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
            {

                foreach (var page in originatorData)
                {
                    gen.ApplyDataToPage(page);
                }

                // Generate saves to a path, so a temp file is written, read back into memory and
                // then deleted. The caller owns the returned MemoryStream, which is rewound to 0
                // so it reads from the start.
                string file = Path.GetTempFileName();
                gen.Save(file);
                MemoryStream mb = new MemoryStream(System.IO.File.ReadAllBytes(file));
                mb.Position = 0;
                System.IO.File.Delete(file);
                return mb;



            }
        }

        /// <summary>
        /// Returns one field list per page. A field whose name contains "#" gets its slot number
        /// appended, e.g. "Wages_tips_other_#" in slot 2 becomes "Wages_tips_other_#2"; other names
        /// stay as they are. Empty data yields no pages.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data,int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> o_data = new List<List<FieldData>>();
            if (sameRecipientPerPage )
            {
                foreach (var d in data)
                {
                    List<FieldData> fd = new List<FieldData>();
                    // In same-recipient mode each form fills every slot of its own page, so with 3
                    // slots one form adds three copies numbered 1 to 3.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var f in d)
                        {
                            // Names are changed on the clone, not on the items in data.
                            var clone = f.Clone();
                            if (clone.Name.Contains("#"))
                            {
                                clone.Name += $"{i}";
                            }
                            fd.Add(clone);                            
                        }
                    }
                    o_data.Add(fd);

                }

            }
            else
            {
                // In packing mode the counter is the slot for the next form. With 2 per page and 3
                // forms, form 1 goes to slot 1 and form 2 to slot 2, then the page is flushed.
                // Form 3 starts a new page at slot 1.
                int i_FormNumber = 1;
                List<FieldData> curPage = new List<FieldData>();

                foreach (var d in data)
                {
                    foreach (var f in d)
                    {
                        var clone = f.Clone();
                        if (clone.Name.Contains("#"))
                        {
                            clone.Name += $"{i_FormNumber}";
                        }
                        curPage.Add(clone);
                    }
                    if (i_FormNumber >= numberOfFormsPerPage)
                    {
                        o_data.Add(curPage);
                        // Reset to 0 because the increment below runs on every pass, giving slot 1
                        // for the next form.
                        i_FormNumber =0;
                        curPage = new List<FieldData>();
                    }
                    i_FormNumber++;
                }
                // Adds a partly filled last page, e.g. the single form left over in the example
                // above.
                if (curPage.Count > 0) o_data.Add(curPage);
            }
        
            

            return o_data;
        }
    }
}
