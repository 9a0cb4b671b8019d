/*
 * Prints or exports a batch of IW2Form records on a two-per-page PDF template. Each record is
 * loaded into an Lw2bOutputForm and turned into field data. FillFormsData groups that data into
 * pages and gives each field its slot number. Generate then fills the embedded template one page
 * at a time. Print sends the result to PDFRender, while PrintToPDF returns it as an in-memory
 * stream.
 */
using PDFGenerate;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 2)]
    public class Print_5202_LW2B_2018_Output
    {
        /// <summary>
        /// Must name a manifest resource in this assembly. GetManifestResourceStream returns null
        /// if no resource has this name.
        /// </summary>
        public const string RESOURCE_NAME = "5202_LW2B-2018_Output.pdf";
        /// <summary>
        /// Must agree with FormsPerPage in the attribute above and with the number of slots the
        /// template has per page.
        /// </summary>
        public const int FORMS_PER_PAGE = 2;

        public void Print(List<IW2Form> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();

            foreach (var frm in forms)
            {
                Lw2bOutputForm form = new Lw2bOutputForm();
                form.LoadFromBase(frm);
                data.Add(form.ToFieldData());
            }

            // In OneRecipientPerPage mode each record fills every slot of its own page. Otherwise
            // records are packed two to a page.
            var fData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();

            Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME);

            Generate generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var rec in fData)
            {
                generate.ApplyDataToPage(rec);
            }

            // SaveToFiles produces temporary files, and the renderer receives those file paths
            // together with the pre-printed offsets.
            var listOfTempFiles = generate.SaveToFiles();

            PDFRender.Render render = new PDFRender.Render(listOfTempFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);

            render.PrintPdf();
        }
        /// <summary>
        /// Lists every manifest resource name, writing each to the console, which helps confirm
        /// that RESOURCE_NAME matches.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> result = new List<string>();
            string[] manifestResourceNames = this.GetType().Assembly.GetManifestResourceNames();
            foreach(string ch in manifestResourceNames)
            {
                result.Add(ch);
                Console.WriteLine(ch);
            }
            return result;
        }

        public System.IO.Stream PrintToPDF(List<IW2Form> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();

            foreach (var frm in forms)
            {
                Lw2bOutputForm form = new Lw2bOutputForm();
                form.LoadFromBase(frm);
                data.Add(form.ToFieldData());
            }

            var fData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();

            Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME);

            Generate generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach(var rec in fData)
            {
                generate.ApplyDataToPage(rec);
            }

            // Saves through a temporary file, copies its bytes into memory and deletes the file.
            // The caller owns the returned stream, which does not depend on the file.
            var tempFileName = Path.GetTempFileName();

            generate.Save(tempFileName);

            var ms = new MemoryStream(File.ReadAllBytes(tempFileName));

            ms.Position = 0;

            File.Delete(tempFileName);

            return ms;
        }
        /// <summary>
        /// Returns one field list per page, with every "#" name given its slot number. An empty
        /// data list yields no pages.
        /// </summary>
        private List<List<FieldData>> FillFormsData(
            List<List<FieldData>> data,
            int numberOfFormsPerPage, 
            bool sameRecipientPerPage)
        {
            var result = new List<List<FieldData>>();
            if (sameRecipientPerPage == true)
            {
                foreach (List<FieldData> f in data)
                {
                    List<FieldData> pageData = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (FieldData fd in f)
                        {
                            // Each field is cloned before renaming, so the source lists stay
                            // unchanged. Without cloning, repeating a record would stack suffixes
                            // such as "#1" then "#12".
                            FieldData clone = fd.Clone();
                            if(clone.Name.Contains("#"))
                            {
                                clone.Name = clone.Name + i.ToString();
                            }
                            pageData.Add(clone);
                        }
                    }
                    result.Add(pageData);
                }
            }
            else
            {
                // cnt is the slot for the next record. With 3 records and 2 slots, records 1 and 2
                // get "#1" and "#2" on page one, and record 3 gets "#1" on page two.
                int cnt = 1;
                List<FieldData> pageData = new List<FieldData>();
                foreach (List<FieldData> f in data)
                {
                    foreach (FieldData fd in f)
                    {
                        FieldData clone = fd.Clone();
                        if (clone.Name.Contains("#"))
                        {
                            clone.Name = clone.Name + cnt.ToString();
                        }
                        pageData.Add(clone);
                    }
                    if(cnt >= numberOfFormsPerPage)
                    {
                        result.Add(pageData);
                        // Setting cnt to 0 and letting the cnt++ below run makes the next page
                        // start at slot 1.
                        cnt = 0;
                        pageData = new List<FieldData>();
                    }
                    cnt++;
                }
                // Adds a final page that is only partly filled.
                if(pageData.Count > 0)
                {
                    result.Add(pageData);
                }
            }
            return result;
        }
    }
}
