/*
 * Fills an embedded PDF template with Part IV output data for a list of IForm1094C objects, then
 * either sends the pages to a renderer for printing or returns them as an in-memory PDF stream.
 * Both paths turn each form into a list of field data, group those lists into per-page lists with
 * FillFormsData, and apply each page list to the template in order. Field names containing "#" get
 * the form's slot number on its page appended, so several forms could share one template page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using System.Reflection;
using System.IO;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_1094CT_2018_OUTPUT_Prt4
    {
        public const string RESOURCE_NAME = "1094CT-2018-OUTPUT-Prt4.pdf";
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IForm1094C> forms, PrintParameters parameters)
        {
            //Print options: FireForm.PrintParameters.FormKindEnum.OneRecipientPerForm, FireForm.PrintParameters.FormKindEnum.OneRecipientPerPage

            List<List<PDFGenerate.FieldData>> fieldDataList = new List<List<PDFGenerate.FieldData>>();

            foreach (var frm in forms)
            {
                Form1094CPartIVOutput form = new Form1094CPartIVOutput();
                form.LoadFromBase(frm);
                fieldDataList.Add(form.ToFieldData());
            }

            // When the kind is OneRecipientPerPage, each form gets a page of its own; otherwise
            // forms are packed FORMS_PER_PAGE to a page.
            var fillFormData = FillFormsData(fieldDataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly _assembly = Assembly.GetExecutingAssembly();
            // The name must match a manifest resource name exactly, and GetListOfResources lists
            // the names that exist.
            Stream _pdfTemplate = _assembly.GetManifestResourceStream(RESOURCE_NAME);

            PDFGenerate.Generate pdf = new PDFGenerate.Generate(_pdfTemplate, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var fld in fillFormData)
            {
                pdf.ApplyDataToPage(fld);
            }

            // The filled pages are written out as files, and the renderer prints them with the
            // pre-printed offsets from the parameters.
            var tempFiles = pdf.SaveToFiles();

            var render = new PDFRender.Render(tempFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Returns every manifest resource name in this class's assembly and also writes each one
        /// to the console.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> resourcesName = new List<string>();
            string[] _assemblyResources = GetType().Assembly.GetManifestResourceNames();
            foreach (var _assemblyResource in _assemblyResources)
            {
                resourcesName.Add(_assemblyResource);
                Console.WriteLine(_assemblyResource);
            }

            return resourcesName;
        }

        public Stream PrintToPDF(List<IForm1094C> forms, PrintParameters parameters)
        {
            //Print options: FireForm.PrintParameters.FormKindEnum.OneRecipientPerForm, FireForm.PrintParameters.FormKindEnum.OneRecipientPerPage

            List<List<PDFGenerate.FieldData>> fieldDataList = new List<List<PDFGenerate.FieldData>>();

            foreach (var frm in forms)
            {
                Form1094CPartIVOutput form = new Form1094CPartIVOutput();
                form.LoadFromBase(frm);
                fieldDataList.Add(form.ToFieldData());
            }

            var fillFormData = FillFormsData(fieldDataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream _pdfTemplate = _assembly.GetManifestResourceStream(RESOURCE_NAME);

            PDFGenerate.Generate pdf = new PDFGenerate.Generate(_pdfTemplate, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var fld in fillFormData)
            {
                pdf.ApplyDataToPage(fld);
            }

            // The PDF is saved to a temporary file and read fully into memory, so the file can be
            // deleted before the stream is returned.
            string tempFilePath = Path.GetTempFileName();

            pdf.Save(tempFilePath);
            MemoryStream finalPDF = new MemoryStream(File.ReadAllBytes(tempFilePath));
            finalPDF.Position = 0;

            File.Delete(tempFilePath);
            return finalPDF;
        }

        /// <summary>
        /// Builds one list of field data per output page, cloning each field so that only the
        /// copy's name gets a suffix. For a field "Name#" as the first form on a page, the copy is
        /// named "Name#1". An empty input yields no pages.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<PDFGenerate.FieldData>> results = new List<List<PDFGenerate.FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var fieldDataList in data)
                {
                    List<PDFGenerate.FieldData> perPageFormatData = new List<PDFGenerate.FieldData>();

                    // In this mode each form's fields are repeated once per slot, with suffixes 1
                    // to numberOfFormsPerPage. With one form per page, that is a single copy with
                    // suffix 1.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var fieldData in fieldDataList)
                        {
                            PDFGenerate.FieldData fieldDataCopy = fieldData.Clone();
                            if (fieldDataCopy.Name.Contains("#"))
                            {
                                fieldDataCopy.Name += i;
                            }
                            perPageFormatData.Add(fieldDataCopy);
                        }
                    }

                    results.Add(perPageFormatData);
                }
            }
            else
            {
                // Holds the 1-based slot of the current form on the page being built.
                int iCount = 1;

                var perPageFormatData = new List<PDFGenerate.FieldData>();

                //foreach recepient, add one for form page.
                foreach (var fieldDataList in data)
                {
                    //foreach form in recepient, add per go round
                    foreach (var fieldData in fieldDataList)
                    {
                        PDFGenerate.FieldData fieldDataCopy = fieldData.Clone();
                        if (fieldDataCopy.Name.Contains("#"))
                        {
                            fieldDataCopy.Name += iCount;
                        }
                        perPageFormatData.Add(fieldDataCopy);
                    }

                    //if final page or collection count is equal to number of forms, save page and reset.
                    if (iCount >= numberOfFormsPerPage)
                    {
                        results.Add(perPageFormatData);
                        iCount = 0;
                        perPageFormatData = new List<PDFGenerate.FieldData>();
                    }

                    //inc form.
                    iCount++;
                }

                //fill in reset if form existed.
                if (perPageFormatData.Count > 0)
                {
                    results.Add(perPageFormatData);
                }
            }

            return results;
        }

    }
}
