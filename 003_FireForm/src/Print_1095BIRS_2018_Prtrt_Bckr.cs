/*
 * Turns each form record into backer field data, groups the field lists into pages, and fills the
 * embedded PDF template page by page. Print and PrintToPDF share the same path through
 * Form1095BPrintBacker, FillFormsData and a Generate built from the template stream. They differ
 * only in output: Print sends the files to Render for printing, while PrintToPDF returns the
 * filled PDF as a stream. GetListOfResources reports the assembly's embedded resource names.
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
    public class Print_1095BIRS_2018_Prtrt_Bckr
    {
        /// <summary>
        /// Looked up in the executing assembly's manifest resources by this exact name, so it must
        /// match how the template is embedded.
        /// </summary>
        public const string RESOURCE_NAME = "1095BIRS-2018-Prtrt-Bckr.pdf";
        /// <summary>
        /// Passed to FillFormsData as the slot count per page; it matches the FormsPerPage value in
        /// the attribute above.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;

        /// <summary>
        /// Renders the filled template to files and prints them, applying the pre-printed position
        /// and size offsets from the parameters.
        /// </summary>
        public void Print(List<IForm1095B> forms, PrintParameters parameters)
        {
            var dataToPrint = new List<List<FieldData>>();
            foreach (var item in forms)
            {
                var form = new Form1095BPrintBacker();
                form.LoadFromBase(item);
                dataToPrint.Add(form.ToFieldData());
            }

            // The OneRecipientPerPage form kind selects the branch that repeats one recipient's
            // fields across a page instead of packing consecutive records together.
            var processedData = FillFormsData(dataToPrint,
                FORMS_PER_PAGE,
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly _assembly = Assembly.GetExecutingAssembly();
            using (var inStream = _assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The draft flag and the pre-printed-form flag are fixed when the generator is
                // created, before any page data is applied.
                var generator = new Generate(inStream, 
                    parameters.IsDraft, 
                    parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var item in processedData)
                {
                    generator.ApplyDataToPage(item);
                }

                var files = generator.SaveToFiles();
                var renderer = new Render(files, 
                    parameters.PrePrintedOffset, 
                    parameters.PrePrintedSizeOffset);
                renderer.PrintPdf();                
            }
        }

        /// <summary>
        /// Besides returning the embedded resource names, writes each one to the console.
        /// </summary>
        public List<string>GetListOfResources()
        {
            var result = new List<string>();
            var test = GetType().Assembly.GetManifestResourceNames();
            foreach (var item in test)
            {
                result.Add(item);
                Console.WriteLine(item);
            }
            return result;
        }

        public Stream PrintToPDF(List<IForm1095B> forms, PrintParameters parameters)
        {
            var dataToPrint = new List<List<FieldData>>();
            foreach (var item in forms)
            {
                var form = new Form1095BPrintBacker();
                form.LoadFromBase(item);
                dataToPrint.Add(form.ToFieldData());
            }

            var processedData = FillFormsData(dataToPrint,
                FORMS_PER_PAGE,
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly _assembly = Assembly.GetExecutingAssembly();
            using (var inStream = _assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generator = new Generate(inStream,
                    parameters.IsDraft,
                    parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (var item in processedData)
                {
                    generator.ApplyDataToPage(item);
                }

                // The filled PDF goes to a temp file first; reading all its bytes into memory lets
                // the file be deleted before returning.
                var memoryStream = default(MemoryStream);
                var filePath = Path.GetTempFileName();
                generator.Save(filePath);                
                memoryStream = new MemoryStream(File.ReadAllBytes(filePath));
                // Rewinds the stream so callers read the PDF from its first byte.
                memoryStream.Position = 0;
                File.Delete(filePath);
                return memoryStream;
            }
        }

        /// <summary>
        /// Clones every field so the input lists stay unchanged, and appends the slot number to any
        /// name containing "#" so repeated field sets map to distinct template fields; for example,
        /// "Name#" placed in slot 2 becomes "Name#2".
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var retVal = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var item in data)
                {
                    var pageData = new List<FieldData>();
                    // Copies the same record into every slot on the page, using slot numbers 1
                    // through numberOfFormsPerPage.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var dataItem in item)
                        {
                            var fieldData = dataItem.Clone();
                            if (fieldData.Name.Contains("#"))
                            {
                                fieldData.Name = $"{fieldData.Name}{i}";
                            }
                            pageData.Add(fieldData);
                        }
                    }
                    retVal.Add(pageData);
                }
            }
            else
            {
                // index is the slot of the current record, counted from 1.
                int index = 1;
                var pageData = new List<FieldData>();
                foreach (var item in data)
                {
                    foreach (var dataItem in item)
                    {
                        var fieldData = dataItem.Clone();
                        if (fieldData.Name.Contains("#"))
                        {
                            fieldData.Name = $"{fieldData.Name}{index}";
                        }
                        pageData.Add(fieldData);
                    }
                    // A full page is closed when the slot reaches the limit. For example, with 3
                    // slots and 7 records the pages hold 3, 3 and 1 records. With 0 slots every
                    // record closes its own page, and its names get suffix 1.
                    if (index >= numberOfFormsPerPage)
                    {
                        retVal.Add(pageData);
                        index = 0;
                        pageData = new List<FieldData>();
                    }
                    index++;
                }
                // Adds the last page when it is only partly filled, and skips it when it is empty.
                if (pageData.Count > 0)
                {
                    retVal.Add(pageData);
                }
            }
            return retVal;
        }

    }
}
