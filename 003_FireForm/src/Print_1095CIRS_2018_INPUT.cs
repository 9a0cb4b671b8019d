/*
 * Turns a list of 1095-C form records into filled PDF pages from a template embedded in the
 * assembly. Each public print method first converts each record into a list of field values
 * through _1095CIRS_2018_INPUT. It then groups those lists into pages with FillFormsData and
 * applies each page to a PDFGenerate.Generate built from the template stream. Print hands the
 * saved files to a renderer for printing, while PrintToPDF returns the result as an in-memory
 * stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using iTextSharp.text;

namespace FireForm
{
    /// <summary>
    /// The attribute and FORMS_PER_PAGE both give one form per page, but the print methods read
    /// only the constant.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_1095CIRS_2018_INPUT
    {
        /// <summary>
        /// Looked up as a manifest resource name; GetListOfResources shows which names the assembly
        /// actually holds.
        /// </summary>
        public const string RESOURCE_NAME = "1095CIRS-2018-INPUT.pdf";
        public const int FORMS_PER_PAGE = 1;

        //Print forms in form a list
        public void Print(List<IForm1095C> forms, PrintParameters parameters)
        {
            var printData = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                var irsForm = new _1095CIRS_2018_INPUT();
                irsForm.LoadFromBase(form);
                printData.Add(irsForm.ToFieldData());
            }
            var forms_per_page = FORMS_PER_PAGE;
            // OneRecipientPerPage selects the branch that fills every slot of a page with copies
            // of one form; otherwise forms are packed consecutively into slots.
            var formsData = FillFormsData(printData, forms_per_page, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            // GetManifestResourceStream returns null when no embedded resource has this exact
            // name.
            var resources = assembly.GetManifestResourceStream(RESOURCE_NAME);

            var generate = new PDFGenerate.Generate(resources, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var data in formsData)
                generate.ApplyDataToPage(data);
            // The generator writes its output to temporary files, and the renderer prints from
            // those files.
            var tempFiles = generate.SaveToFiles();
            var renderer = new PDFRender.Render(tempFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            renderer.PrintPdf();
        }

        public List<string> GetListOfResources()
        {
            List<string> resources = new List<string>();
            var assembly = GetType().Assembly.GetManifestResourceNames();
            foreach (var assemblyItem in assembly)
            {
                resources.Add(assemblyItem);
                // Every name is also echoed to the console as it is collected.
                System.Console.WriteLine(assemblyItem);
            }
            return resources;
        }

        //Print forms in form a list
        public Stream PrintToPDF(List<IForm1095C> forms, PrintParameters parameters)
        {
            var printData = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                var irsForm = new _1095CIRS_2018_INPUT();
                irsForm.LoadFromBase(form);
                printData.Add(irsForm.ToFieldData());
            }
            var forms_per_page = FORMS_PER_PAGE; 
            var formsData = FillFormsData(printData, forms_per_page, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            var resources = assembly.GetManifestResourceStream(RESOURCE_NAME);

            var generate = new PDFGenerate.Generate(resources, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var data in formsData)
                generate.ApplyDataToPage(data);
            // GetTempFileName creates an empty file whose path Save then writes to.
            var tempFile = System.IO.Path.GetTempFileName();
            generate.Save(tempFile);
            // The bytes are copied into memory so the temp file can be deleted before returning;
            // the position is reset so the caller reads from the start.
            var ms = new MemoryStream(File.ReadAllBytes(tempFile));
            ms.Position = 0;
            File.Delete(tempFile);
            return ms;

        }

        //send form data to match form fields on each page
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var ret = new List<List<PDFGenerate.FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var form in data)
                {
                    var data_ = new List<PDFGenerate.FieldData>();
                    // Each form is repeated once per slot, and any field name containing "#" gets
                    // the slot number appended; with two slots, "Name#" becomes "Name#1" and
                    // "Name#2". With FORMS_PER_PAGE at 1, only "#1" is produced.
                    for (var i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in form)
                        {
                            var dataItem = field.Clone();
                            if (dataItem.Name.Contains("#"))
                                dataItem.Name = dataItem.Name + i.ToString();
                            data_.Add(dataItem);
                        }
                    }
                    ret.Add(data_);
                }
            }
            else
            {
                // index is the slot (1-based) for the next form. Example with 3 forms and 2 per
                // page: forms 1 and 2 get suffixes 1 and 2 and close a page; form 3 gets suffix 1
                // and is left in a partial page.
                var index = 1;
                var data_ = new List<PDFGenerate.FieldData>();
                foreach (var form in data)
                {
                    foreach (var field in form)
                    {
                        var dataItem = field.Clone();
                        if (dataItem.Name.Contains("#"))
                            dataItem.Name = dataItem.Name + index.ToString();
                        data_.Add(dataItem);
                    }
                    if (index >= numberOfFormsPerPage)
                    {
                        ret.Add(data_);
                        // Set to 0 rather than 1 because the increment below runs right after and
                        // brings it to 1.
                        index = 0;
                        data_ = new List<PDFGenerate.FieldData>();
                    }
                    index += 1;
                }
                // Adds the last partial page, if any; an empty input list yields no pages.
                if (data_.Count > 0)
                    ret.Add(data_);
            }
            return ret;
        }
    }
}
