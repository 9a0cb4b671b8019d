/*
 * Prints or exports 2018 1099-MISC Copy A forms by filling a PDF template embedded in the assembly
 * with each form's field values. Print and PrintToPDF share one pipeline. Each I_1099_MISC is
 * loaded into the print model and turned into a field list. FillFormsData groups the lists into
 * pages, and each page is applied to a PDFGenerate.Generate built from the template. Print then
 * saves to files and passes the paths to PDFRender to print, while PrintToPDF returns the finished
 * PDF as an in-memory stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5110_LMA_1099MISC_2018_CopyA_IN
    {
        /// <summary>
        /// Must exactly match a manifest resource name, because GetManifestResourceStream returns
        /// null when no resource has that name. GetListOfResources lists the actual names.
        /// </summary>
        public const string RESOURCE_NAME = "5110_LMA-1099MISC-2018_CopyA_IN.pdf";

        public const int FORMS_PER_PAGE = 1;

        public void Print(List<I_1099_MISC> forms, PrintParameters parameters)
        {
            List<List<FieldData>> fieldDataList = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var form5110 = new _5110_LMA_1099MISC_2018_CopyA_IN();
                form5110.LoadFromBase(form);
                fieldDataList.Add(form5110.ToFieldData());
            }

            // FORMS_PER_PAGE is 1, so both grouping modes put one form on each page with slot
            // number 1. The FormKind flag only makes a difference if that constant changes.
            var filledFormsData = FillFormsData(fieldDataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();

            using (Stream inputPdfStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                PDFGenerate.Generate pdfGenerate = new PDFGenerate.Generate(inputPdfStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (List<FieldData> fieldData in filledFormsData)
                {
                    pdfGenerate.ApplyDataToPage(fieldData);
                }

                List<string> paths = pdfGenerate.SaveToFiles();

                PDFRender.Render pdfRender = new PDFRender.Render(paths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);

                pdfRender.PrintPdf();
            }
        }

        public List<string> GetListOfResources()
        {
            List<string> list = new List<string>();

            string[] items = GetType().Assembly.GetManifestResourceNames();

            foreach (string res in items)
            {
                list.Add(res);
                Console.WriteLine(res);
            }

            return list;
        }

        /// <summary>
        /// The caller owns the returned MemoryStream and should dispose it. The temporary file is
        /// deleted before the method returns, so a successful call leaves nothing on disk.
        /// </summary>
        public Stream PrintToPDF(List<I_1099_MISC> forms, PrintParameters parameters)
        {
            List<List<FieldData>> fieldDataList = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var form5110 = new _5110_LMA_1099MISC_2018_CopyA_IN();
                form5110.LoadFromBase(form);
                fieldDataList.Add(form5110.ToFieldData());
            }

            var filledFormsData = FillFormsData(fieldDataList, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();

            using (Stream inputPdfStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                PDFGenerate.Generate pdfGenerate = new PDFGenerate.Generate(inputPdfStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (List<FieldData> fieldData in filledFormsData)
                {
                    pdfGenerate.ApplyDataToPage(fieldData);
                }

                string path = System.IO.Path.GetTempFileName();

                pdfGenerate.Save(path);

                MemoryStream msFinal = new MemoryStream(File.ReadAllBytes(path));

                msFinal.Position = 0;

                File.Delete(path);
                
                return msFinal;
            }
        }

        /// <summary>
        /// Turns per-form field lists into per-page lists and appends the form's slot number on its
        /// page after the '#' in each name, so "Rents_#" becomes "Rents_#1" or "Rents_#2". Fields
        /// whose name has no '#' keep their name. Names are changed on the clones. An empty input
        /// gives an empty result.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> values = new List<List<FieldData>>();

            // Repeat mode gives each form its own page and writes its fields once for every slot.
            // With 2 forms per page, one form fills both slot 1 and slot 2.
            if (sameRecipientPerPage)
            {
                foreach (var item in data)
                {
                    List<FieldData> newItem = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in item)
                        {
                            FieldData newField = field.Clone();
                            if (newField.Name.Contains("#"))
                            {
                                newField.Name = newField.Name + i;
                            }

                            newItem.Add(newField);
                        }
                    }

                    values.Add(newItem);
                }
            }
            else
            {
                // Pack mode: items is the next slot number, counting from 1 up to
                // numberOfFormsPerPage. With 2 per page and three forms, forms one and two take
                // slots 1 and 2 and close the first page, and form three takes slot 1 on a second
                // page.
                int items = 1;
                List<FieldData> newItem = new List<FieldData>();
                foreach (var item in data)
                {
                    foreach (var field in item)
                    {
                        FieldData newField = field.Clone();
                        if (newField.Name.Contains("#"))
                        {
                            newField.Name = newField.Name + items;
                        }

                        newItem.Add(newField);
                    }

                    if (items >= numberOfFormsPerPage)
                    {
                        values.Add(newItem);
                        // Set to 0 rather than 1 because the items++ below runs on every pass,
                        // which brings it back to 1 for the next form.
                        items = 0;
                        newItem = new List<FieldData>();
                    }

                    items++;
                }

                // Adds the last, partly filled page. This is skipped when the final page was
                // already closed or there were no forms.
                if (newItem.Count > 0)
                {
                    values.Add(newItem);
                }
            }

            return values;
        }
    }
}
