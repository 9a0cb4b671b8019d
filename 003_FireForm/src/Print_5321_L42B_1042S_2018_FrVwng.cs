/*
 * Fills an embedded PDF template with I1042SForm records and either prints the result or returns
 * it as a stream. Each record goes through Form1042SData2 to become a field list. FillFormsData
 * numbers the "#" keys by slot and groups them into pages, then Generate applies each page to the
 * template. Print saves through SaveToFiles and hands the files to Render, while PrintToPDF saves
 * to a temporary file and returns its bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PDFGenerate;
using PDFRender;
using System.Reflection;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5321_L42B_1042S_2018_FrVwng
    {
        /// <summary>
        /// This must equal the manifest resource name exactly, because GetManifestResourceStream
        /// returns null for a name it does not find.
        /// </summary>
        public const string RESOURCE_NAME = "5321_L42B-1042S-2018-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<I1042SForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (I1042SForm frm in forms)
            {
                Form1042SData2 x = new Form1042SData2();
                x.LoadFromBase(frm);
                data.Add(x.ToFieldData());
            }

            // The OneRecipientPerPage kind gives each record its own page, and any other kind
            // packs records into consecutive slots. With FORMS_PER_PAGE at 1, both give one page
            // per record, with every key ending in "#1".
            List<List<FieldData>> dataToPrint = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream resourceStream = _assembly.GetManifestResourceStream(RESOURCE_NAME);
            Generate generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> data_ in dataToPrint)
            {
                generate.ApplyDataToPage(data_);
            }

            List<string> files = generate.SaveToFiles();
            Render render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        public List<string> GetListOfResources()
        {
            List<string> list = new List<string>();
            string[] resourse_names = GetType().Assembly.GetManifestResourceNames();
            foreach (string name in resourse_names)
            {
                list.Add(name);
                System.Console.WriteLine(name);
            }
            return list;
        }

        public Stream PrintToPDF(List<I1042SForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (I1042SForm frm in forms)
            {
                var x = new Form1042SData2();
                x.LoadFromBase(frm);
                data.Add(x.ToFieldData());
            }

            List<List<FieldData>> dataToPrint = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream resourceStream = _assembly.GetManifestResourceStream(RESOURCE_NAME);
            Generate generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> data_ in dataToPrint)
            {
                generate.ApplyDataToPage(data_);
            }
            // GetTempFileName creates an empty file on disk. On the normal path that file is read
            // fully into memory and deleted, so the caller gets a MemoryStream at position 0 and
            // owns it.
            string outPath = Path.GetTempFileName();
            generate.Save(outPath);

            MemoryStream MS = new MemoryStream(File.ReadAllBytes(outPath));
            MS.Position = 0;
            File.Delete(outPath);
            return MS;
        }

        /// <summary>
        /// Fields are cloned so that adding suffixes leaves the input lists untouched. In the
        /// one-recipient mode the same record fills every slot of its page, so without clones the
        /// same object would be suffixed again for each slot. Empty input gives an empty list.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> withCount = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var formData in data)
                {
                    List<FieldData> tmp = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (FieldData d in formData)
                        {
                            FieldData clone = d.Clone();
                            if (clone.Name.Contains("#"))
                                clone.Name += i;
                            tmp.Add(clone);
                        }
                    }
                    withCount.Add(tmp);
                }
            }
            else
            {
                // The slot counter runs from 1 to numberOfFormsPerPage. After a full page it is
                // set to 0, and the i++ below brings it back to 1. Example: with 3 per page and 4
                // records, the pages hold slots 1, 2, 3 and then 1, and the check after the loop
                // adds that last partial page.
                int i = 1;
                List<FieldData> tmp = new List<FieldData>();
                foreach (var formData in data)
                {
                    foreach (FieldData d in formData)
                    {
                        FieldData clone = d.Clone();
                        if (clone.Name.Contains("#"))
                            clone.Name += i;
                        tmp.Add(clone);
                    }
                    if (i >= numberOfFormsPerPage)
                    {
                        withCount.Add(tmp);
                        i = 0;
                        tmp = new List<FieldData>();
                    }
                    i++;
                }
                if (tmp.Count > 0) withCount.Add(tmp);
            }
            return withCount;
        }
    }
}
