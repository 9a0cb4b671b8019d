/*
 * Fills the embedded backer PDF template with distribution records and either prints the result or
 * returns it as a PDF stream. Print and PrintToPDF share one path: each IForm1099HsaDistribution
 * is copied into a _5125_LSAC_1099SA_2018_Backer by LoadFromBase, turned into field entries by
 * ToFieldData, grouped into pages by FillFormsData, and applied page by page to a Generate opened
 * over the template resource. Only the last step differs: Print saves files and hands them to
 * Render, while PrintToPDF saves one temporary file and reads it back.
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
    /// FormsPerPage here repeats FORMS_PER_PAGE. With 0, FillFormsData's per-recipient branch runs
    /// its slot loop zero times, so each record yields an empty page. The packed branch instead
    /// closes a page after every record, because formNum 1 &gt;= 0, and adds the suffix 1 to '#'
    /// names.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
	public class Print_5125_LSAC_1099SA_2018_Backer
    {
        public const string RESOURCE_NAME = "5125_LSAC-1099SA-2018-Backer.pdf";
        public const int FORMS_PER_PAGE = 0;
        public void Print(List<IForm1099HsaDistribution> forms, PrintParameters parameters)
        {
            List<List<FieldData>> fields = new List<List<FieldData>>();
            _5125_LSAC_1099SA_2018_Backer form;
            foreach (IForm1099HsaDistribution formBase in forms) 
            {
                form = new _5125_LSAC_1099SA_2018_Backer();
                form.LoadFromBase(formBase);
                fields.Add(form.ToFieldData());
            }
            List<List<FieldData>> formsData = FillFormsData(fields, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream _file = _assembly.GetManifestResourceStream(RESOURCE_NAME);
            // The template stream, the draft flag and whether output targets pre-printed stock are
            // fixed here, before ApplyDataToPage is called once per grouped page, in order.
            Generate generate = new Generate(_file, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> pageData in formsData)
            {
                generate.ApplyDataToPage(pageData);
            }
            // The saved file paths go to Render together with the pre-printed position and size
            // offsets. PrintPdf is called only after every page has been applied and saved.
            List <string> outputFiles = generate.SaveToFiles();
            
            Render render = new Render(outputFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Lists every manifest resource name in the assembly holding this class and also writes
        /// each one to the console. RESOURCE_NAME has to match one of these names for the template
        /// stream to be found.
        /// </summary>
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
            _5125_LSAC_1099SA_2018_Backer form;
            foreach (IForm1099HsaDistribution formBase in forms)
            {
                form = new _5125_LSAC_1099SA_2018_Backer();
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
            // Path.GetTempFileName creates the file and Generate writes the PDF into it. Its bytes
            // are then copied into memory and the file is deleted, so the caller gets a stream
            // with no tie to disk, positioned at its first byte.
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
            List<List<FieldData>> result = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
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
                if (newList.Count > 0)
                {
                    result.Add(newList);
                }
            }
            return result;
        }
    }
}
