/*
 * Prints 1099-B records, or returns them as a PDF stream, by filling a PDF template embedded in
 * the assembly. Each record is loaded into a Form5153Lba1099B2018In and turned into named field
 * values. FillFormsData then groups those lists into one list per page and numbers each field's
 * slot, and Generate applies each page's list to the template. Print hands the saved files to
 * Render with the pre-printed offsets, while PrintToPDF saves to a temporary file and returns its
 * bytes.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using NReco.PdfRenderer;
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;

namespace FireForm
{
	/// <summary>
	/// FormsPerPage here and the grouping in both print paths read the same FORMS_PER_PAGE
	/// constant, so the value is stated once.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
	public class Print_5153_LBA_1099B_2018_IN
    {
        public const String RESOURCE_NAME = "5153_LBA-1099B-2018-IN.pdf";
        public const int FORMS_PER_PAGE = 1;
        public void Print(List<I1099BForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var x = new Form5153Lba1099B2018In();
                x.LoadFromBase(form);
                data.Add(x.ToFieldData());

            }
            var fillData = FillFormsData(data, FORMS_PER_PAGE,parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly thisExe;
            thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            Stream file = thisExe.GetManifestResourceStream(RESOURCE_NAME);
            Generate generatePDF = new Generate(file, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var dataChunk in fillData)
            {
                generatePDF.ApplyDataToPage(dataChunk);
            }
            List<String> files = generatePDF.SaveToFiles();
            Render render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf(); 
        }

        public List<String> GetListOfResources()
        {
            var names = new List<String>();
            var asm = this.GetType().Assembly;
            string[] resourceManifest = asm.GetManifestResourceNames();

            foreach (var resource in resourceManifest)
            {
                names.Add(resource);
                // Each name is also written to the console, which shows the exact names available
                // for RESOURCE_NAME.
                Console.WriteLine(resource);
            }


            return names;
        }

        public System.IO.Stream PrintToPDF(List<I1099BForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var x = new Form5153Lba1099B2018In();
                x.LoadFromBase(form);
                data.Add(x.ToFieldData());

            }
            var fillData = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly thisExe;
            thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            Stream file = thisExe.GetManifestResourceStream(RESOURCE_NAME);
            Generate generatePDF = new Generate(file, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm); 
            foreach (var dataChunk in fillData)
            {
                generatePDF.ApplyDataToPage(dataChunk);
            }
            // The PDF passes through a temporary file that is deleted once its bytes are in
            // memory. The caller owns the returned MemoryStream, which is already rewound to
            // position 0.
            String file_path = Path.GetTempFileName();
            generatePDF.Save(file_path);
            System.IO.MemoryStream stream = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(file_path));
            stream.Position = 0;
            System.IO.File.Delete(file_path);
            return stream;
        }

        /// <summary>
        /// Returns one field list per page. In same-recipient mode, each record fills every slot of
        /// its own page: its fields are cloned once for each slot from 1 to numberOfFormsPerPage,
        /// and any name containing "#" gets that number appended, so "Proceeds_#" becomes
        /// "Proceeds_#1". Otherwise records are packed in order, and the counter gives each one the
        /// next slot. With two per page, records A to E become pages [A1,B2], [C1,D2] and [E1].
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, Boolean sameRecipientPerPage)
        {  
            List<List<FieldData>> ret = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var dd in data)
                {
                    List<FieldData> os = new List<FieldData>();
                    for (int iForm = 1; iForm <= numberOfFormsPerPage; iForm++)
                    {
                        foreach (var d in dd)
                        {
                            var copy = d.Clone();
                            if (copy.Name.Contains("#"))
                                copy.Name = copy.Name + iForm;
                            os.Add(copy);
                        }
                    }
                    ret.Add(os);
                }
            }
            else
            {
                int iCounter = 1;
                List<FieldData> os = new List<FieldData>();
                foreach (var dd in data)
                {
                    foreach (var d in dd)
                    {
                        var copy = d.Clone();
                        if (copy.Name.Contains("#"))
                            copy.Name = copy.Name + iCounter;
                        os.Add(copy);
                    }
                    if (iCounter >= numberOfFormsPerPage)
                    {
                        ret.Add(os);
                        // Reset to 0 because the increment below brings it back to 1 for the first
                        // record of the next page.
                        iCounter = 0;
                        os = new List<FieldData>();
                    }
                    iCounter++;
                }
                // Adds the last, partly filled page. With no records at all, nothing is added and
                // an empty list is returned, so no page is filled.
                if (os.Count > 0)
                    ret.Add(os);
            }
            return ret;
        }
    }
}
