/*
 * Turns a list of W-2 records into filled pages of one embedded PDF template, then either prints
 * them or returns them as an in-memory PDF. Both public entry points run the same pipeline. Each
 * IW2Form is copied into a W2FormData and flattened to FieldData whose names end in "#".
 * FillFormsData then groups those lists into one list per page. Each page list is applied to a
 * Generate built over the template stream. All page work happens inside the using block, while the
 * stream is open.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// Reuses FORMS_PER_PAGE so the attribute and the grouping in FillFormsData always agree on how
    /// many slots a page has.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5202_LW2B_W2_2018_FrVwng
    {
        /// <summary>
        /// Passed unchanged to GetManifestResourceStream, which returns null when no embedded
        /// resource has exactly this name; GetListOfResources shows the names actually present.
        /// </summary>
        public const string RESOURCE_NAME = "5202_LW2B_W2_2018_FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;


        
        public void Print(List<IW2Form> forms, PrintParameters parameters)
        {
            List<List<FieldData>> dataFF = new List<List<FieldData>>();
            W2FormData ff;
            foreach (IW2Form form in forms)
            {
                ff = new W2FormData();
                ff.LoadFromBase(form);
                dataFF.Add(ff.ToFieldData());
            }

            // OneRecipientPerPage selects the duplicating branch of FillFormsData; any other
            // FormKind packs different records onto a page.
            List<List<FieldData>> data = FillFormsData(dataFF, FORMS_PER_PAGE,
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream resource = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The last flag is true only when PrintType is PrePrintedForm.
                Generate generate = new Generate(resource, parameters.IsDraft,
                    parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (List<FieldData> item in data)
                {
                    generate.ApplyDataToPage(item);
                }

                List<string> files = generate.SaveToFiles();
                PDFRender.Render render = new PDFRender.Render(files, 
                    parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Returns every manifest resource name of the assembly that declares this type, in the
        /// order the runtime reports them, and writes each one to the console as well.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> Resources = new List<string>();

            string[] resources = GetType().Assembly.GetManifestResourceNames();
            foreach (string r in resources)
            {
                Resources.Add(r);
                System.Console.WriteLine(r);
            }

            return Resources;
        }

        public Stream PrintToPDF(List<IW2Form> forms, PrintParameters parameters)
        {
            List<List<FieldData>> dataFF = new List<List<FieldData>>();
            W2FormData ff;
            foreach (IW2Form form in forms)
            {
                ff = new W2FormData();
                ff.LoadFromBase(form);
                dataFF.Add(ff.ToFieldData());
            }

            List<List<FieldData>> data = FillFormsData(dataFF, FORMS_PER_PAGE,
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream resource = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate generate = new Generate(resource, parameters.IsDraft,
                    parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (List<FieldData> item in data)
                {
                    generate.ApplyDataToPage(item);
                }

                // GetTempFileName creates an empty file on disk. Save writes the filled document
                // there, the bytes are copied into a MemoryStream, and the file is deleted. The
                // caller owns the returned stream, which is already rewound to position 0.
                string file = Path.GetTempFileName();
                generate.Save(file);

                MemoryStream ms = new MemoryStream(File.ReadAllBytes(file));
                ms.Position = 0;
                File.Delete(file);

                return ms;
            }
        }

        /// <summary>
        /// Returns one FieldData list per page. With sameRecipientPerPage, each record fills every
        /// slot of its own page; otherwise records are packed numberOfFormsPerPage to a page in
        /// input order. Names containing "#" get the slot number appended, so "Wages_tips_other_#"
        /// becomes "Wages_tips_other_#1"; other names stay as they are. Empty input gives an empty
        /// list.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, 
            int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> dataFF = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (List<FieldData> item in data)
                {
                    List<FieldData> tmp = new List<FieldData>();

                    // With FORMS_PER_PAGE at 1, this loop runs once, and the page holds only "#1"
                    // names.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (FieldData field in item)
                        {
                            FieldData clone = field.Clone();
                            if (clone.Name.Contains("#"))
                                clone.Name = clone.Name + i;

                            tmp.Add(clone);
                        }
                    }

                    dataFF.Add(tmp);
                }
            }
            else
            {
                // Trace with 2 forms per page and 3 records: records 1 and 2 get suffixes 1 and 2,
                // which closes a page. index then goes to 0 and back to 1, and record 3 gets
                // suffix 1 and stays in tmp.
                int index = 1;
                List<FieldData> tmp = new List<FieldData>();
                foreach (List<FieldData> item in data)
                {
                    foreach (FieldData field in item)
                    {
                        FieldData clone = field.Clone();
                        if (clone.Name.Contains("#"))
                            clone.Name = clone.Name + index;

                        tmp.Add(clone);
                    }

                    // With numberOfFormsPerPage at 1, this is true after every record, so each
                    // record gets its own page. index is set to 0 because the increment below
                    // brings it back to 1.
                    if (index >= numberOfFormsPerPage)
                    {
                        dataFF.Add(tmp);
                        index = 0;
                        tmp = new List<FieldData>();
                    }
                    index++;
                }

                // Flushes a partly filled last page, such as record 3 in the trace above. When
                // records divide evenly, tmp is empty, so no blank page is added.
                if (tmp.Count > 0)
                {
                    dataFF.Add(tmp);
                }
            }


            return dataFF;
        }
    }
}
