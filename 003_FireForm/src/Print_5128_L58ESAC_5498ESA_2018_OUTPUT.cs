/*
 * Prints or exports 2018 Coverdell ESA forms by filling an embedded PDF template with three forms
 * to a page. Print and PrintToPDF run the same pipeline: each input form is copied into a
 * CoverdellEsaOutputRecord and turned into a field list, FillFormsData groups those lists into
 * per-page lists, and each page list is applied to a Generate built from the template resource.
 * Print then saves to files and hands them to Render with the pre-printed offsets, while
 * PrintToPDF saves to a temporary file and returns its bytes in memory. Page grouping works by
 * renaming fields per slot, so each name containing "#" gets a suffix from 1 to 3.
 */
using System;
using PDFGenerate;
using System.IO;
using System.Collections.Generic;
using PDFRender;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// The attribute's FormsPerPage and the FORMS_PER_PAGE constant both state 3. The methods below
    /// read only the constant.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 3)]
    public class Print_5128_L58ESAC_5498ESA_2018_OUTPUT

    {
        /// <summary>
        /// This name is passed to GetManifestResourceStream, which returns null when no embedded
        /// resource has that exact manifest name.
        /// </summary>
        public const string RESOURCE_NAME = "5128_L58ESAC-5498ESA-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE =  3;

        /// <summary>
        /// The order of the input list decides which page and slot each form lands in.
        /// </summary>
        public void Print(List<IForm5498CoverdellEsa> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();
            CoverdellEsaOutputRecord data;

            foreach (var frm in forms)
            {
                data = new CoverdellEsaOutputRecord();
                data.LoadFromBase(frm);
                formsData.Add(data.ToFieldData());
            }

            // OneRecipientPerPage repeats each form in every slot of its own page. Any other kind
            // packs consecutive forms into the slots.
            var fullFormsData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream resource = assembly.GetManifestResourceStream(RESOURCE_NAME);
            // The last argument is true only for PrintTypeEnum.PrePrintedForm, and IsDraft is
            // passed through unchanged.
            Generate generate = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            // Each list from FillFormsData fills exactly one page.
            foreach (var data1 in fullFormsData)
            {
                generate.ApplyDataToPage(data1);
            }

            var files = generate.SaveToFiles();
            // The saved files go straight to Render together with both pre-printed offsets taken
            // from the parameters.
            PDFRender.Render render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Returns every manifest resource name in this assembly and also writes each name to the
        /// console.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> resources = new List<string>();
            string[] coll = this.GetType().Assembly.GetManifestResourceNames();
            foreach (string name in coll)
            {
                resources.Add(name);
                Console.WriteLine(name);
            }

            return resources;
        }

        /// <summary>
        /// Follows the same steps as Print up to filling the pages, but returns the finished PDF as
        /// a MemoryStream instead of printing it. The caller owns the returned stream.
        /// </summary>
        public Stream PrintToPDF(List<IForm5498CoverdellEsa> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();
            CoverdellEsaOutputRecord data;

            foreach (var frm in forms)
            {
                data = new CoverdellEsaOutputRecord();
                data.LoadFromBase(frm);
                formsData.Add(data.ToFieldData());
            }

            var fullFormsData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream resource = assembly.GetManifestResourceStream(RESOURCE_NAME);
            Generate generate = new Generate(resource, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var data1 in fullFormsData)
            {
                generate.ApplyDataToPage(data1);
            }

            {
                // Generate is saved to a fresh temporary file, and the returned stream is built
                // from that file's bytes. The file is deleted once its contents are in memory.
                var file = Path.GetTempFileName();
                generate.Save(file);
                {
                    // ReadAllBytes loads the whole PDF, so memory use grows with the page count.
                    // The position is set to 0 so the caller reads from the first byte.
                    MemoryStream stream = new MemoryStream(File.ReadAllBytes(file));
                    stream.Position = 0;
                    File.Delete(file);
                    return stream;
                }
            }
        }

        /// <summary>
        /// Groups per-form field lists into per-page lists and renames fields so that each slot on
        /// a page has its own names. Every field is cloned before it is renamed, so the input lists
        /// keep their "#" names and the same record can be copied into several slots.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> result = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var item in data)
                {
                    List<FieldData> sameFormPerPage = new List<FieldData>();
                    // In the same-recipient case with 3 per page, one record yields a page that
                    // holds its fields three times, with the suffixes 1, 2 and 3. The page count
                    // equals the record count.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in item)
                        {
                            var newField = field.Clone();
                            // Only names containing "#" get a suffix. Any other field keeps its
                            // name, and every copy of it on the page shares that name.
                            if (newField.Name.Contains("#"))
                            {
                                newField.Name = $"{newField.Name}{i}";
                            }
                            sameFormPerPage.Add(newField);
                        }
                    }
                    result.Add(sameFormPerPage);
                }
            }
            else
            {
                // fnum is the 1-based slot for the next record on the current page.
                int fnum = 1;
                List<FieldData> fullPage = new List<FieldData>();
                foreach (var item in data)
                {
                    foreach (var field in item)
                    {
                        var newField = field.Clone();
                        if (newField.Name.Contains("#"))
                        {
                            newField.Name = $"{newField.Name}{fnum}";
                        }

                        fullPage.Add(newField);
                    }

                    // Trace with 3 per page and 5 records: records 1 to 3 take slots 1, 2 and 3
                    // and close page one. fnum then resets to 0 and the increment below makes it
                    // 1, so records 4 and 5 take slots 1 and 2.
                    if (fnum >= numberOfFormsPerPage)
                    {
                        result.Add(fullPage);
                        fnum = 0;
                        fullPage = new List<FieldData>();
                    }

                    fnum++;
                }
                // A partly filled last page is still emitted, holding fields only for the slots it
                // uses. Empty input produces no pages at all.
                if (fullPage.Count > 0)
                {
                    result.Add(fullPage);
                }
            }

            return result;
        }
    }
}
