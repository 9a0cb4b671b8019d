/*
 * Prints distribution records onto the embedded front-view backer PDF template, or returns the
 * filled PDF as a stream. Each record passes through _5125_LSAC_1099SA_2018_Backer_FrVwng
 * (LoadFromBase, then ToFieldData), and FillFormsData groups the resulting entries by page. A
 * Generate over the template applies each page, and the output is then either printed through
 * Render or read back from a temporary file.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using FireForm;
using iTextSharp.text;
using iTextSharp.text.pdf;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// With FORMS_PER_PAGE 1, both FillFormsData modes give the same result: every record becomes
    /// one page and every '#' name gets the suffix 1, so 'VOID_#' is sent as 'VOID_#1'.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_5125_LSAC_1099SA_2018_Backer_FrVwng
    {
        public const string RESOURCE_NAME = "5125_LSAC-1099SA-2018-Backer-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;
        public void Print(List<IForm1099HsaDistribution> forms, PrintParameters parameters)
        {
            List<List<FieldData>> fields = new List<List<FieldData>>();
            _5125_LSAC_1099SA_2018_Backer_FrVwng form;
            foreach (IForm1099HsaDistribution formBase in forms) 
            {
                form = new _5125_LSAC_1099SA_2018_Backer_FrVwng();
                form.LoadFromBase(formBase);
                fields.Add(form.ToFieldData());
            }
            // The per-recipient flag only chooses the branch inside FillFormsData; the number of
            // slots per page always comes from FORMS_PER_PAGE.
            List<List<FieldData>> formsData = FillFormsData(fields, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream _file = _assembly.GetManifestResourceStream(RESOURCE_NAME);
            Generate generate = new Generate(_file, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> pageData in formsData)
            {
                generate.ApplyDataToPage(pageData);
            }
            List <string> outputFiles = generate.SaveToFiles();
            
            Render render = new Render(outputFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        public List<string> GetListOfResources()
        {
            List<string> resources = new List<string>();
            var assembly = this.GetType().Assembly;
            string[] resourceNames = assembly.GetManifestResourceNames();
            foreach (var item in resourceNames)
            {
                resources.Add(item);
                Console.WriteLine(item);
            }
            return resources;
        }
        /// <summary>
        /// Returns MemoryStream that contains PDF file with printing data
        /// </summary>
        public Stream PrintToPDF(List<IForm1099HsaDistribution> forms, PrintParameters parameters)
        {
            List<List<FieldData>> fields = new List<List<FieldData>>();
            _5125_LSAC_1099SA_2018_Backer_FrVwng form;
            foreach (IForm1099HsaDistribution formBase in forms)
            {
                form = new _5125_LSAC_1099SA_2018_Backer_FrVwng();
                form.LoadFromBase(formBase);
                fields.Add(form.ToFieldData());
            }
            List<List<FieldData>> formsData = FillFormsData(fields, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream _file = _assembly.GetManifestResourceStream(RESOURCE_NAME);
            Generate generate = new Generate(_file, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> pageData in formsData)
            {
                generate.ApplyDataToPage(pageData);
            }
            string tempFile = Path.GetTempFileName();
            generate.Save(tempFile);
            MemoryStream result = new MemoryStream(File.ReadAllBytes(tempFile));
            result.Position = 0;
            File.Delete(tempFile);
            return result;
        }

        /// <summary>
        /// Returns copied list of input data, set according to each print options
        /// </summary>
        List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            // Returns one list of field entries per output page. Each entry is cloned and, if its
            // name contains '#', the slot number is appended to the name, so 'PAYERS_TIN_#' in
            // slot 2 becomes 'PAYERS_TIN_#2'. Only the clone is renamed, not the input entry.
            List<List<FieldData>> result = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                // Per-recipient mode: each record becomes its own page, and its entries are
                // repeated for slots 1 through numberOfFormsPerPage. With 3 slots, a record's
                // fields appear as #1, #2 and #3.
                foreach (List<FieldData> pageData in data)
                {
                    List<FieldData> newList = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (FieldData field in pageData)
                        {
                            FieldData f = field.Clone();
                            if (f.Name.Contains("#"))
                            {
                                f.Name = f.Name + i;
                            }
                            newList.Add(f);
                        }
                    }
                    result.Add(newList);
                }
            }
            else 
            {
                // Packed mode: records take slots in order. Once the slot number reaches
                // numberOfFormsPerPage, the page is closed and formNum is set to 0 so the
                // increment below restarts it at 1. With 3 slots, records A, B, C, D give pages
                // [A1 B2 C3] and [D1].
                int formNum = 1;
                List<FieldData> newList = new List<FieldData>();
                foreach (List<FieldData> pageData in data)
                {
                    foreach (FieldData field in pageData)
                    {
                        FieldData f = field.Clone();
                        if (f.Name.Contains("#"))
                        {
                            f.Name = f.Name + formNum;
                        }
                        newList.Add(f);
                    }
                    if (formNum >= numberOfFormsPerPage)
                    {
                        result.Add(newList);
                        formNum = 0;
                        newList = new List<FieldData>();
                    }
                    formNum++;
                }
                // Adds the last, partly filled page. A trailing page whose records produced no
                // entries fails this check and is not added.
                if (newList.Count > 0)
                {
                    result.Add(newList);
                }
            }
            return result;
        }
    }
}
