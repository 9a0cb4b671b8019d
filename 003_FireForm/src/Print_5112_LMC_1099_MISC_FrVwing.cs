/*
 * Prints or exports 1099-MISC forms onto a template PDF embedded in this assembly, one form per
 * page. Print and PrintToPDF share one pipeline. Each I_1099_MISC is copied into a
 * Misc1099FormData and flattened with ToFieldData, then grouped into pages by FillFormsData. Each
 * page is then applied to a PDFGenerate.Generate built over the template stream. The two methods
 * differ only at the end: Print saves files and sends them to PDFRender for printing, while
 * PrintToPDF returns the finished PDF as an in-memory stream.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// FillFormsData is driven by the FORMS_PER_PAGE constant, not by this attribute's FormsPerPage
    /// value.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5112_LMC_1099_MISC_FrVwing
    {
        /// <summary>
        /// Looked up with GetManifestResourceStream, which returns null when no embedded resource
        /// has exactly this name; GetListOfResources prints the names that are actually present.
        /// </summary>
        public const string RESOURCE_NAME = "5112_LMC-1099-MISC-FrVwing.pdf";
        public const int FORMS_PER_PAGE = 1;


        /// <summary>
        /// Pages are applied in the order FillFormsData returns them. SaveToFiles then writes the
        /// output, and Render prints those files using the pre-printed offsets from parameters. The
        /// template stream is disposed only after printing returns, because the whole pipeline runs
        /// inside the using block.
        /// </summary>
        public void Print(List<I_1099_MISC> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (var x in forms)
            {
                var item = new Misc1099FormData();
                item.LoadFromBase(x);
                data.Add(item.ToFieldData());
            }
            // OneRecipientPerPage selects the mode that repeats one form's data in every slot of
            // its page; any other FormKind packs consecutive forms into slots.
            List<List<FieldData>> fixedData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var asm = System.Reflection.Assembly.GetExecutingAssembly();
            using (var origDocStream = asm.GetManifestResourceStream(RESOURCE_NAME))
            {
                PDFGenerate.Generate pdfGenerator = new PDFGenerate.Generate(
                    origDocStream,
                    parameters.IsDraft,
                    parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var item in fixedData)
                {
                    pdfGenerator.ApplyDataToPage(item);
                }

                List<String> filesSaved = pdfGenerator.SaveToFiles();
                PDFRender.Render printer = new Render(filesSaved, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                printer.PrintPdf();
            }
        }

        /// <summary>
        /// This function makes it easier to find the Form's resource name.
        /// 
        /// It should not be used in production -- it is only for assistance in writing this.
        /// </summary>
        public List<String> GetListOfResources()
        {
            List<String> resources = new List<string>();
            var names = this.GetType().Assembly.GetManifestResourceNames();
            foreach (String s in names)
            {
                resources.Add(s);
                Console.WriteLine(s);
            }
            return resources;
        }

        /// <summary>
        ///  Takes the forms passed in and returns a PDF version of the forms (as a stream)
        /// </summary>
        public Stream PrintToPDF(List<I_1099_MISC> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (var x in forms)
            {
                var item = new Misc1099FormData();
                item.LoadFromBase(x);
                data.Add(item.ToFieldData());
            }
            List<List<FieldData>> fixedData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var asm = System.Reflection.Assembly.GetExecutingAssembly();
            using (var origDocStream = asm.GetManifestResourceStream(RESOURCE_NAME))
            {
                PDFGenerate.Generate pdfGenerator = new PDFGenerate.Generate(
                    origDocStream,
                    parameters.IsDraft,
                    parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var item in fixedData)
                {
                    pdfGenerator.ApplyDataToPage(item);
                }
                // GetTempFileName creates an empty file with a unique name, and Save then writes
                // the PDF to it. The bytes are read back into memory and the file is deleted
                // before returning, so the caller owns and must dispose the returned MemoryStream.
                string pdfName = Path.GetTempFileName();
                pdfGenerator.Save(pdfName);
                var r = new MemoryStream(File.ReadAllBytes(pdfName));
                // Rewinds so that a reader of the returned stream starts from the first byte of
                // the PDF.
                r.Position = 0;
                File.Delete(pdfName);
                return r;
            }
        }

        /// <summary>
        /// Transforms fields data so that their names have correct numbers.
        /// </summary>
        /// <param name="data">data, where there is no any numbers in fields names (ie "name" instead of "name1"</param>
        /// <param name="sameRecipientPerPage">if this variable is true then returns all field data for each the same recipient (ie Jon Doe), otherwise different recipients are returned (ie Jon Doe, Foo Bar)</param>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> result = new List<List<FieldData>>();
            // Same-recipient mode makes one page per form, cloning that form's fields
            // numberOfFormsPerPage times with suffixes 1 to n. With two slots, "Rents_#" appears
            // as "Rents_#1" and "Rents_#2" carrying the same value; with FORMS_PER_PAGE set to 1,
            // each page gets only "Rents_#1".
            if (sameRecipientPerPage)
            {
                foreach (var oldItem in data)
                {
                    List<FieldData> pageFiles = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in oldItem)
                        {
                            FieldData newField = field.Clone();
                            // Only names containing "#" get the slot number; every name
                            // ToFieldData produces has one.
                            if (newField.Name.Contains("#"))
                            {
                                newField.Name = newField.Name + i;
                            }
                            pageFiles.Add(newField);
                        }
                    }
                    result.Add(pageFiles);
                }
            }
            else
            {
                // Packing mode uses i as the 1-based slot that the current form fills. When i
                // reaches numberOfFormsPerPage, the page is closed and i is set to 0, so the
                // increment makes it 1 for the next form. With two slots and three forms, forms
                // one and two go on page one as #1 and #2, and form three starts page two as #1.
                int i = 1;
                List<FieldData> pageFiles = new List<FieldData>();
                foreach (var oldItem in data)
                {
                    foreach (var field in oldItem)
                    {
                        FieldData newField = field.Clone();
                        if (newField.Name.Contains("#"))
                        {
                            newField.Name = newField.Name + i;
                        }
                        pageFiles.Add(newField);
                    }
                    if (i >= numberOfFormsPerPage)
                    {
                        result.Add(pageFiles);
                        i = 0;
                        pageFiles = new List<FieldData>();
                    }
                    i++;
                }
                // Adds the last, partly filled page, which the loop never closes. With one slot
                // per page, or with no input forms, pageFiles is empty here and nothing is added.
                if (pageFiles.Count > 0)
                {
                    result.Add(pageFiles);
                }
            }

            return result;
        }

    }
}
