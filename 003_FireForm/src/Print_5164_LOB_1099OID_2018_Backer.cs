/*
 * Turns IForm1099Oid records into pages of named PDF field values, stamps them onto the template
 * embedded under RESOURCE_NAME, and then either prints the result through PDFRender or returns it
 * as an in-memory PDF. Print and PrintToPDF share the same first steps. Each record is loaded into
 * a _5164_LOB_1099OID_2018_Backer and converted with ToFieldData, and FillFormsData groups the
 * per-record lists into pages using FORMS_PER_PAGE. That converter's ToFieldData returns an empty
 * list, so the pages handed to the generator carry no fields.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5164_LOB_1099OID_2018_Backer
    {
        public const string RESOURCE_NAME = "5164_LOB-1099OID-2018-Backer.pdf";
        /// <summary>
        /// Zero slots per page: in one-recipient mode the slot loop in FillFormsData never runs, so
        /// each record gives one empty page. In the other mode formCount &gt;= 0 holds after every
        /// record, so each record again gets its own page.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;

        public void Print(List<IForm1099Oid> forms, PrintParameters parameters)
        {
            List<List<FieldData>> convertedForms = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                _5164_LOB_1099OID_2018_Backer _frm = new _5164_LOB_1099OID_2018_Backer();
                _frm.LoadFromBase(form);
                convertedForms.Add(_frm.ToFieldData());
            }
            // The FormKind test picks the FillFormsData mode, and the result holds one field list
            // per output page, in record order.
            List<List<FieldData>> formsData = FillFormsData(convertedForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly assembly = Assembly.GetExecutingAssembly();
            // GetManifestResourceStream matches the full manifest name exactly and returns null
            // when nothing matches. GetListOfResources lists the names the assembly actually
            // holds.
            Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            PDFGenerate.Generate generate = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> page in formsData)
            {
                generate.ApplyDataToPage(page);
            }
            // All pages have been applied in list order before saving, and the saved file paths go
            // to the renderer together with the pre-printed offsets from the parameters.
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
                _5164_LOB_1099OID_2018_Backer _frm = new _5164_LOB_1099OID_2018_Backer();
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
            // GetTempFileName creates an empty file, Save writes the PDF into it, its bytes are
            // copied into the MemoryStream, and then the file is deleted. The returned stream
            // keeps its own copy of the bytes, stays readable after the delete, starts at position
            // 0 and belongs to the caller.
            string path = Path.GetTempFileName();
            generate.Save(path);
            MemoryStream stream = new MemoryStream(File.ReadAllBytes(path));
            stream.Position = 0;
            File.Delete(path);
            return stream;
        }
        /// <summary>
        /// Groups per-record field lists into pages. In one-recipient mode each record becomes its
        /// own page, repeated numberOfFormsPerPage times. Otherwise records are packed
        /// numberOfFormsPerPage to a page. Every field is cloned, and a name containing "#" gets
        /// its slot number appended: "Account_number_#" in slot 2 becomes "Account_number_#2".
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> outData = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var page in data)
                {
                    List<FieldData> fieldData = new List<FieldData>();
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
                // Packing example with 2 per page and 3 records: record 1 gets suffix 1, record 2
                // gets suffix 2 and the page is flushed, and record 3 starts a new page with
                // suffix 1 and is added by the final check.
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
                if (fieldData.Count > 0)
                {
                    outData.Add(fieldData);
                }
            }
            return outData;
        }
    }
}
