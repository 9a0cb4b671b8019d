/*
 * Prints or exports IForm1099Oid records on the embedded FrVwng template, one recipient per page.
 * Each record is copied into a _5165_LOC_1099OID_Copy2_2018_FrVwng, whose field names all end in
 * '#'. FillFormsData then groups the lists into pages and suffixes those names with a slot number,
 * and Generate fills the template page by page in input order. Print saves the pages to files and
 * passes them to Render with the pre-printed offsets, while PrintToPDF saves one temporary file
 * and returns its bytes as a stream.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Linq;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5165_LOC_1099OID_Copy2_2018_FrVwng
    {
        /// <summary>
        /// Must equal an embedded resource name exactly, or the resource stream handed to Generate
        /// is null.
        /// </summary>
        public const string RESOURCE_NAME = "5165_LOC-1099OID-Copy2-2018-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IForm1099Oid> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> fieldDatas = new List<List<PDFGenerate.FieldData>>();

            foreach (IForm1099Oid form in forms)
            {
                // A new mapping object is made for each record, so no value from one recipient
                // carries over into the next.
                _5165_LOC_1099OID_Copy2_2018_FrVwng _1099_OID = new _5165_LOC_1099OID_Copy2_2018_FrVwng();
                _1099_OID.LoadFromBase(form);
                fieldDatas.Add(_1099_OID.ToFieldData());
            }

            // With FORMS_PER_PAGE at 1 both grouping modes give one page per record; the FormKind
            // flag only changes the output if the constant grows.
            var fieldDataInChunks = FillFormsData(fieldDatas, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            using (var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                PDFGenerate.Generate generate = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (List<PDFGenerate.FieldData> form in fieldDataInChunks)
                {
                    generate.ApplyDataToPage(form);
                }

                List<string> fileNames = generate.SaveToFiles();

                // The offsets are applied only here, so they move physical printing but do not
                // affect the PDF returned by PrintToPDF.
                PDFRender.Render render = new PDFRender.Render(fileNames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        public List<string> GetListOfResources()
        {
            List<string> resources = new List<string>();
            string[] s = this.GetType().Assembly.GetManifestResourceNames();

            foreach (string item in s)
            {
                resources.Add(item);
                Console.WriteLine(item);
            }
            return resources;
        }

        public Stream PrintToPDF(List<IForm1099Oid> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> fieldDatas = new List<List<PDFGenerate.FieldData>>();

            foreach (IForm1099Oid form in forms)
            {
                _5165_LOC_1099OID_Copy2_2018_FrVwng _1099_OID = new _5165_LOC_1099OID_Copy2_2018_FrVwng();
                _1099_OID.LoadFromBase(form);
                fieldDatas.Add(_1099_OID.ToFieldData());
            }

            var fieldDataInChunks = FillFormsData(fieldDatas, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            using (var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                PDFGenerate.Generate generate = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (List<PDFGenerate.FieldData> form in fieldDataInChunks)
                {
                    generate.ApplyDataToPage(form);
                }

                string fileName = System.IO.Path.GetTempFileName();

                generate.Save(fileName);

                // The bytes are copied into memory first because the temporary file is deleted
                // before returning; the stream starts at position 0 and belongs to the caller.
                MemoryStream ms = new MemoryStream(File.ReadAllBytes(fileName));
                ms.Position = 0;
                File.Delete(fileName);
                return ms;

            }
        }

        /// <summary>
        /// Each input list fills one or more form slots: in slot 1, a name such as
        /// "Tax_exempt_OID_#" is cloned as "Tax_exempt_OID_#1", while names without '#' are copied
        /// unchanged.
        /// </summary>
        List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<PDFGenerate.FieldData>> page_datas = new List<List<PDFGenerate.FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var recipient in data)
                {
                    List<PDFGenerate.FieldData> page = new List<PDFGenerate.FieldData>();
                    // In one-recipient mode the same recipient fills every slot of its page, so
                    // with 3 slots its fields appear three times with suffixes 1, 2 and 3.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var data_field in recipient)
                        {
                            PDFGenerate.FieldData clone = data_field.Clone();
                            if (clone.Name.Contains("#"))
                                clone.Name += i;
                            page.Add(clone);
                        }
                    }
                    page_datas.Add(page);
                }
            }
            else
            {
                int page_index = 1;
                List<PDFGenerate.FieldData> page = new List<PDFGenerate.FieldData>();
                foreach (var recipient in data)
                {
                    
                    foreach (var data_field in recipient)
                    {
                        PDFGenerate.FieldData clone = data_field.Clone();
                        if (clone.Name.Contains("#"))
                            clone.Name += page_index;
                        page.Add(clone);
                    }

                    // A page is flushed once its last slot is used; recipients left over at the
                    // end stay in page and are added after the loop.
                    if (page_index >= numberOfFormsPerPage)
                    {
                        page_datas.Add(page);
                        page_index = 0;
                        page = new List<PDFGenerate.FieldData>();
                    }
                    page_index++;
                }
                if (page.Count > 0)
                {
                    page_datas.Add(page);
                }
            }
            return page_datas;
        }
    }
}
