/*
 * Fills an embedded PDF template with IForm1099Oid records, one recipient per page, and then
 * either prints the result or returns it as an in-memory PDF. Print and PrintToPDF follow the same
 * path. Each record is copied into a Form1099OidCopy2BackFields and turned into a field list.
 * FillFormsData groups those lists into pages, and each page is applied in order to a Generate
 * built from the RESOURCE_NAME resource. The two methods differ only at the end: Print renders the
 * saved files, while PrintToPDF reads one temporary file back into a stream.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Linq;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5165_LOC_1099OID_Copy2_2018_Backer_FrVwing
    {
        /// <summary>
        /// This must match a manifest resource name exactly, because GetManifestResourceStream
        /// returns null when no embedded resource matches, so renaming the embedded PDF means
        /// changing this string too.
        /// </summary>
        public const string RESOURCE_NAME = "5165_LOC-1099OID-Copy2-2018-Backer-FrVwing.pdf";
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IForm1099Oid> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> fieldDatas = new List<List<PDFGenerate.FieldData>>();

            foreach (IForm1099Oid form in forms)
            {
                Form1099OidCopy2BackFields _1099_OID = new Form1099OidCopy2BackFields();
                _1099_OID.LoadFromBase(form);
                fieldDatas.Add(_1099_OID.ToFieldData());
            }

            // OneRecipientPerPage selects the branch of FillFormsData that gives each recipient
            // its own page, and any other FormKind packs recipients in order; with one form per
            // page both branches produce the same pages.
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

                // The pre-printed offsets reach only the renderer and never the generator, so they
                // shift physical printing but leave the PDF from PrintToPDF unchanged.
                PDFRender.Render render = new PDFRender.Render(fileNames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Returns every manifest resource name in the assembly that holds this type and echoes
        /// each one to the console, which is where the exact spelling RESOURCE_NAME needs can be
        /// checked.
        /// </summary>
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
                Form1099OidCopy2BackFields _1099_OID = new Form1099OidCopy2BackFields();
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

                // The whole file is read into memory before it is deleted, so the returned stream
                // stays valid once the temporary file is gone; the caller owns the stream and must
                // dispose it.
                MemoryStream ms = new MemoryStream(File.ReadAllBytes(fileName));
                ms.Position = 0;
                File.Delete(fileName);
                return ms;
                
            }
        }

        /// <summary>
        /// Turns per-recipient field lists into per-page lists and appends a slot number to every
        /// field name that contains '#'; with one form per page, "VOID_#" becomes "VOID_#1" on each
        /// page, and empty data gives an empty list.
        /// </summary>
        List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<PDFGenerate.FieldData>> page_datas = new List<List<PDFGenerate.FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var recipient in data)
                {
                    List<PDFGenerate.FieldData> page = new List<PDFGenerate.FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var data_field in recipient)
                        {
                            // The suffix is appended to the clone, not to the source entry, so the
                            // source names stay unsuffixed for the next slot.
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

                    // With 2 forms per page and three recipients, the suffixes run 1, 2, 1: the
                    // page is flushed after the second recipient, and the third lands in the
                    // partial page added after the loop.
                    if (page_index >= numberOfFormsPerPage)
                    {
                        page_datas.Add(page);
                        // Reset to 0 because the increment below always runs, so the next
                        // recipient starts at slot 1.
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
