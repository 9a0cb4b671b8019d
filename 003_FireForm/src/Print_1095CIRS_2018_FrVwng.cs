/*
 * Turns a list of IForm1095C records into filled pages of a PDF template embedded in the assembly,
 * then either prints them or returns them as an in-memory PDF. Print and PrintToPDF share the same
 * pipeline. Each record is loaded into a Form1095C2018Data and flattened to a FieldData list.
 * FillFormsData groups those lists into pages, and each page is applied to a Generate built over
 * the template stream. Print saves to files that Render sends to the printer, while PrintToPDF
 * saves to a temp file, copies it into a MemoryStream and deletes the file.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// FormsPerPage here matches FORMS_PER_PAGE, but only the constant is passed to FillFormsData.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_1095CIRS_2018_FrVwng
    {
        /// <summary>
        /// The template is found by this exact manifest resource name, and
        /// GetManifestResourceStream returns null when no resource matches.
        /// </summary>
        public const String RESOURCE_NAME = "1095CIRS-2018-FrVwng.pdf";
        public const Int32 FORMS_PER_PAGE = 1;

        public void Print(List<IForm1095C> forms, PrintParameters parameters)
        {
            List<List<FieldData>> convertedForms = new List<List<FieldData>>();

            foreach (IForm1095C f in forms)
            {
                Form1095C2018Data form = new Form1095C2018Data();
                form.LoadFromBase(f);

                convertedForms.Add(form.ToFieldData());
            }

            // With FORMS_PER_PAGE at 1, both grouping modes give one record per page, with every
            // '#' field suffixed "1".
            var forms1095 = FillFormsData(convertedForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream template = _assembly.GetManifestResourceStream(RESOURCE_NAME);

            Generate generatorForms = new Generate(template, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> formData in forms1095)
                generatorForms.ApplyDataToPage(formData);

            List<String> form1095Files = generatorForms.SaveToFiles();

            Render render = new Render(form1095Files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Lists every manifest resource name in the assembly, echoing each to the console, so
        /// RESOURCE_NAME can be checked against the real names.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> ret = new List<string>();

            string[] resources = GetType().Assembly.GetManifestResourceNames();

            foreach (string s in resources)
            {
                ret.Add(s);

                System.Console.WriteLine(s);
            }

            return ret;
        }

        public Stream PrintToPDF(List<IForm1095C> forms, PrintParameters parameters)
        {
            List<List<FieldData>> convertedForms = new List<List<FieldData>>();

            foreach (IForm1095C f in forms)
            {
                Form1095C2018Data form = new Form1095C2018Data();
                form.LoadFromBase(f);

                convertedForms.Add(form.ToFieldData());
            }

            var forms1095 = FillFormsData(convertedForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream template = _assembly.GetManifestResourceStream(RESOURCE_NAME);

            Generate generatorForms = new Generate(template, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> formData in forms1095)
                generatorForms.ApplyDataToPage(formData);

            // GetTempFileName creates an empty file on disk that Save then writes into.
            string form1095FilesTmp = Path.GetTempFileName();

            generatorForms.Save(form1095FilesTmp);

            // The whole file is read into memory before it is deleted, so the returned stream no
            // longer needs the file.
            MemoryStream ms = new MemoryStream(File.ReadAllBytes(form1095FilesTmp));

            ms.Position = 0;

            File.Delete(form1095FilesTmp);

            return ms;
        }

        /// <summary>
        /// Groups per-record field lists into per-page lists, appending a slot number to names
        /// containing '#' so each slot on a page targets its own template field.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            // Empty input gives an empty result in both branches, so no pages are generated.
            var result = new List<List<FieldData>>();
            // Each record gets its own page, with its fields repeated once per slot; with 3 per
            // page, "A#" becomes "A#1", "A#2" and "A#3".
            if (sameRecipientPerPage)
            {
                foreach (var dt in data)
                {
                    List<FieldData> list = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                        foreach (var dtF in dt)
                        {
                            var dt2 = dtF.Clone();
                            if (dt2.Name.Contains("#"))
                            {
                                dt2.Name = dt2.Name + i.ToString();
                            }
                            list.Add(dt2);
                        }
                    result.Add(list);
                }
                return result;
            }
            else
            {
                // Records fill slots in turn; with 2 per page and 3 records, records one and two
                // get suffixes 1 and 2 on page one, and record three gets suffix 1 on page two.
                int iterationCount = 1;
                List<FieldData> list = new List<FieldData>();
                foreach (var dt in data)
                {
                    foreach (var dtF in dt)
                    {
                        var dt2 = dtF.Clone();
                        if (dt2.Name.Contains("#"))
                        {
                            dt2.Name = dt2.Name + iterationCount.ToString();
                        }
                        list.Add(dt2);
                    }
                    if (iterationCount >= numberOfFormsPerPage)
                    {
                        result.Add(list);
                        // Set to 0 because the increment below raises it to 1 for the next page's
                        // first slot.
                        iterationCount = 0;
                        list = new List<FieldData>();
                    }
                    iterationCount++;
                }
                //Adding the last one to the list only if it has form.
                if (list.Count > 0)
                    result.Add(list);
                return result;
            }
        }
    }
}
