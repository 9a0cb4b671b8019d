/*
 * Prints or exports a PDF for IForm1099Oid records using the template embedded as RESOURCE_NAME.
 * Each record passes through Form5164BackerRecord.LoadFromBase and ToFieldData, FillFormsData
 * groups the field lists into pages, and PDFGenerate.Generate applies each page to the template.
 * Print then hands the saved files to PDFRender for printing, while PrintToPDF returns the PDF as
 * a MemoryStream. With FORMS_PER_PAGE at 1, both grouping modes give one page per record, and
 * every field name containing "#" gains a trailing 1.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// The attribute's FormsPerPage and FORMS_PER_PAGE both say 1. FillFormsData is driven by the
    /// constant.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5164_LOB_1099OID_2018_Backer_FrVwing
    {
        public const string RESOURCE_NAME = "5164_LOB-1099OID-2018-Backer-FrVwing.pdf";
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IForm1099Oid> forms, PrintParameters parameters)
        {
            List<List<FieldData>> convertedForms = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                Form5164BackerRecord _frm = new Form5164BackerRecord();
                _frm.LoadFromBase(form);
                convertedForms.Add(_frm.ToFieldData());
            }
            List<List<FieldData>> formsData = FillFormsData(convertedForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly assembly = Assembly.GetExecutingAssembly();
            // This returns null if no embedded resource carries exactly this manifest name.
            Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            PDFGenerate.Generate generate = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> page in formsData)
            {
                generate.ApplyDataToPage(page);
            }
            // SaveToFiles runs only after every page has been applied, and the paths it returns
            // are what the renderer prints.
            List<String> paths = generate.SaveToFiles();
            PDFRender.Render render = new PDFRender.Render(paths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }
        public List<string> GetListOfResources()
        {
            List<string> lst = new List<string>();
            string[] resources = GetType().Assembly.GetManifestResourceNames();
            foreach (var item in resources)
            {
                lst.Add(item);
                Console.WriteLine(item);
            }
            return lst;
        }
        public Stream PrintToPDF(List<IForm1099Oid> forms, PrintParameters parameters)
        {
            List<List<FieldData>> convertedForms = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                Form5164BackerRecord _frm = new Form5164BackerRecord();
                _frm.LoadFromBase(form);
                convertedForms.Add(_frm.ToFieldData());
            }
            List<List<FieldData>> formsData = FillFormsData(convertedForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            PDFGenerate.Generate generate = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> page in formsData)
            {
                generate.ApplyDataToPage(page);
            }
            // The PDF makes a round trip through a temporary file and is then held only in memory.
            // The returned stream does not depend on the deleted file.
            string path = Path.GetTempFileName();
            generate.Save(path);
            MemoryStream stream = new MemoryStream(File.ReadAllBytes(path));
            stream.Position = 0;
            File.Delete(path);
            return stream;
        }
        /// <summary>
        /// Same grouping rule as the other print classes. In one-recipient mode each record is
        /// repeated numberOfFormsPerPage times on its own page; otherwise records are packed that
        /// many to a page. A "#" name gets its slot number appended, so with 1 per page
        /// "PAYERS_TIN_#" becomes "PAYERS_TIN_#1" in both modes.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> outData = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var page in data)
                {
                    List<FieldData> fieldData = new List<FieldData>();
                    // The slot loop runs numberOfFormsPerPage times. With 1 it runs once, so each
                    // record's fields appear once, suffixed 1.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in page)
                        {
                            FieldData clone = field.Clone();
                            if (clone.Name.Contains("#"))
                            {
                                clone.Name += i;
                            }
                            fieldData.Add(clone);
                        }
                    }
                    outData.Add(fieldData);
                }
            }
            else
            {
                // formCount is the slot the current record fills. After a page is flushed it is
                // set to 0 and then incremented back to 1.
                int formCount = 1;
                List<FieldData> fieldData = new List<FieldData>();
                foreach (var page in data)
                {
                    foreach (var field in page)
                    {
                        FieldData clone = field.Clone();
                        if (clone.Name.Contains("#"))
                        {
                            clone.Name += formCount;
                        }
                        fieldData.Add(clone);
                    }
                    if (formCount >= numberOfFormsPerPage)
                    {
                        outData.Add(fieldData);
                        formCount = 0;
                        fieldData = new List<FieldData>();
                    }
                    formCount++;
                }
                // A last page with fewer than numberOfFormsPerPage records is still emitted. With
                // 1 per page, fieldData is always empty by this point.
                if (fieldData.Count > 0)
                {
                    outData.Add(fieldData);
                }
            }
            return outData;
        }
    }
}
