/*
 * Prints or exports 1099-R records on a two-forms-per-page PDF template embedded in the assembly.
 * Each record goes through Lra1099ROutput.LoadFromBase and then ToFieldData. FillFormsData lays
 * the field lists out two slots to a page and adds each field's slot number after its '#'.
 * Generate fills the template from the resource stream one page at a time. Print then hands the
 * saved files to Render for printing, while PrintToPDF returns the filled PDF as a MemoryStream.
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
    /// FormsPerPage reuses FORMS_PER_PAGE, the constant that also drives paging in FillFormsData.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5140_LRA_1099R_2018_OUTPUT
    {
        /// <summary>
        /// Must match an embedded resource name exactly; GetListOfResources shows the available
        /// names.
        /// </summary>
        public const string RESOURCE_NAME = "5140_LRA-1099R-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 2;

        /// <summary>
        /// With OneRecipientPerPage, each record fills both slots of its own page; otherwise two
        /// different records share a page.
        /// </summary>
        public void Print(List<IForm1099Retirement> forms, PrintParameters parameters)
        {
            var listData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var oFormData = new Lra1099ROutput();
                oFormData.LoadFromBase(form);
                listData.Add(oFormData.ToFieldData());
            }

            var finalForms = FillFormsData(listData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var myAssembly = Assembly.GetExecutingAssembly();
            var oResourceStream = myAssembly.GetManifestResourceStream(RESOURCE_NAME);
           
            Generate generate = new Generate(oResourceStream, parameters.IsDraft,parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var formData in finalForms)
            {
                generate.ApplyDataToPage(formData);
            }

            var printFiles = generate.SaveToFiles();

            // PrePrintedOffset and PrePrintedSizeOffset reach only Render, so they change printing
            // but not the stream returned by PrintToPDF.
            Render render = new Render(printFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }


        public List<string> GetListOfResources()
        {
            var lResult = new List<string>();
            string[] resource_names = GetType().Assembly.GetManifestResourceNames();
            foreach (var x in resource_names)
            {

                lResult.Add(x);
                Console.WriteLine(x);
            }
            return lResult;
        }


        public System.IO.Stream PrintToPDF(List<IForm1099Retirement> forms, PrintParameters parameters)
        {
            var listData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var oFormData = new Lra1099ROutput();
                oFormData.LoadFromBase(form);
                listData.Add(oFormData.ToFieldData());
            }

            var finalForms = FillFormsData(listData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var myAssembly = Assembly.GetExecutingAssembly();
            var oResourceStream = myAssembly.GetManifestResourceStream(RESOURCE_NAME);
           
            Generate generate = new Generate(oResourceStream, parameters.IsDraft,parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var formData in finalForms)
            {
                generate.ApplyDataToPage(formData);
            }

            
            // The temporary file lives only long enough to be read into memory and is deleted
            // before the stream is returned, leaving the caller as the stream's owner.
            var fileName1 = System.IO.Path.GetTempFileName();

            generate.Save(fileName1);

            var pdfStream = new MemoryStream(File.ReadAllBytes(fileName1));
            pdfStream.Position = 0;

            File.Delete(fileName1);
            return pdfStream;
        }

        /// <summary>
        /// Example in packed mode with records A, B and C: A takes slot 1, and B takes slot 2 and
        /// closes page one. C takes slot 1 and ends up alone on page two. So Capital_gain_# becomes
        /// Capital_gain_#1 for A and C and Capital_gain_#2 for B. In same-recipient mode, each
        /// record's fields appear twice on its page, once ending in 1 and once in 2.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var formData in data)
                {
                    var pageForm = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var fieldData in formData)
                        {
                            var fd = fieldData.Clone();
                            if (fd.Name.Contains("#"))
                            {
                                fd.Name = fd.Name + i;
                            }
                            pageForm.Add(fd);
                        }

                    }
                    result.Add(pageForm);
                }
            }
            else
            {
                int counter = 1;
                var pageForm = new List<FieldData>();
                foreach (var formData in data)
                {
                    foreach (var fieldData in formData)
                    {
                        var fd = fieldData.Clone();
                        if (fd.Name.Contains("#"))
                        {
                            fd.Name = fd.Name + counter;
                        }
                        pageForm.Add(fd);
                    }
                    // A page is closed as soon as its last slot is filled.
                    if (counter >= numberOfFormsPerPage)
                    {
                        result.Add(pageForm);
                        counter = 0;
                        pageForm = new List<FieldData>();
                    }
                    counter++;
                }
                // Keeps an odd last record on a page of its own, with only the slot-1 fields
                // present.
                if (pageForm.Count > 0)
                {
                    result.Add(pageForm);
                }
            }

            return result;
        }
    }

}
