using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing.Printing;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// Turns correction-form records into field lists, lays them onto pages of an embedded PDF
    /// template, then either prints the result or returns it as an in-memory stream; FormsPerPage
    /// in the attribute matches FORMS_PER_PAGE.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5315_Copy1_2018_FrVwng
    {
        
        /// <summary>
        /// Used verbatim as a manifest resource name, so it must match the embedded resource's full
        /// name exactly.
        /// </summary>
        public const string RESOURCE_NAME = @"5315_Copy1-2018-FrVwng.pdf";

        
        /// <summary>
        /// With a value of 1, both branches of FillFormsData put one form on each page and append 1
        /// to every "#" field name.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

      
        /// <summary>
        /// Each form goes through W2cFormData4 to become field data, then is grouped into pages,
        /// applied to the template, saved to files and handed to the renderer.
        /// </summary>
        public void Print(List<IW2CorrectionForm> forms, PrintParameters parameters)
        {
            var formData = new List<List<FieldData>>();
            foreach (var fData in forms)
            {
                
                W2cFormData4 form = new W2cFormData4();
                
                form.LoadFromBase(fData);

                formData.Add(form.ToFieldData());
            }

            //Filling Data
            var templateData = FillFormsData(formData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            //GEnerating PDF
            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            // The draft flag and whether the output targets pre-printed stock are set here, before
            // any page data is applied.
            Generate generate = new Generate(stream, parameters.IsDraft, 
                parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var page in templateData)
            {
                // Pages are applied in the order FillFormsData produced them.
                generate.ApplyDataToPage(page);
            }

            //Printing PDF
            var l = generate.SaveToFiles();
            // The pre-printed offsets travel with the saved files, so alignment on pre-printed
            // stock is adjusted at render time.
            PDFRender.Render render = new PDFRender.Render(l,
                parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Returns every manifest resource name in this assembly and also writes each one to the
        /// console, which helps check RESOURCE_NAME.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> names = new List<string>();
            string[] l = this.GetType().Assembly.GetManifestResourceNames();
            foreach (string s in l)
            {
                names.Add(s);
                System.Console.WriteLine(s);
            }

            return names;
        }

     
        /// <summary>
        /// Builds pages the same way as Print, but saves them to a temporary file and returns its
        /// bytes instead of printing.
        /// </summary>
        public Stream PrintToPDF(List<IW2CorrectionForm> forms, PrintParameters parameters)
        {
            var formData = new List<List<FieldData>>();
            foreach (var fData in forms)
            {
               
                W2cFormData4 form = new W2cFormData4();
                
                form.LoadFromBase(fData);

                formData.Add(form.ToFieldData());
            }

           
            //Filling Data
            var templateData = FillFormsData(formData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            //GEnerating PDF
            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            Generate generate = new Generate(stream, parameters.IsDraft,
                parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var page in templateData)
            {
                generate.ApplyDataToPage(page);
            }

            //Printing PDF
            string file = Path.GetTempFileName();
            generate.Save(file);
            // All bytes are read before the file is deleted, so the returned stream does not
            // depend on the temporary file.
            MemoryStream memStream = new MemoryStream(File.ReadAllBytes(file));
            memStream.Position = 0;
            File.Delete(file);
            // The caller receives the stream and is responsible for disposing it.
            return memStream;
        }


        /// <summary>
        /// Builds one FieldData list per page; any field whose name contains "#" gets its slot
        /// number appended, so each form copy lands in its own template fields.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> templateData = new List<List<FieldData>>();
            // Each record gets its own page, and the same data is copied into every slot on that
            // page.
            if (sameRecipientPerPage)
            {
               
                foreach (var taskData in data)
                {
                    List<FieldData> page = new List<FieldData>();
                    // For example, with 3 forms per page, "Name#" becomes "Name#1", "Name#2" and
                    // "Name#3", all holding the same value.
                    for (int i = 1; i <= numberOfFormsPerPage; ++i)
                    {
                        foreach (var fieldData in taskData)
                        {
                            // Cloning means renaming never alters the source lists, and each slot
                            // gets its own object.
                            var fd = fieldData.Clone();
                            if (fd.Name.Contains("#"))
                            {
                                fd.Name = fd.Name + i;
                            }
                            page.Add(fd);
                        }
                    }
                    templateData.Add(page);
                }
            }
            else
            {
               
                // k is the 1-based slot that the next record fills on the current page.
                int k = 1;
                List<FieldData> page = new List<FieldData>();
                foreach (var task in data)
                {
                    foreach (var field in task)
                    {
                        var fd = field.Clone();
                        if (fd.Name.Contains("#"))
                        {
                            fd.Name = fd.Name + k;
                        }
                        page.Add(fd);
                    }
                    // A full page is closed; k is reset to 0 and then incremented to 1. With 5
                    // records and 2 per page, the slots are 1,2 / 1,2 / 1.
                    if (k >= numberOfFormsPerPage)
                    {
                        templateData.Add(page);
                        k = 0;
                        page = new List<FieldData>();
                    }
                    ++k;
                }
                // Keeps a partly filled last page; empty input adds no page at all.
                if (page.Count > 0)
                {
                    templateData.Add(page);
                }
            }
            return templateData;
        }
        
    }

}
