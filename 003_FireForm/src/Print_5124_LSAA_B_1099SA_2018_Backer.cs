/*
 * Turns IForm1099HsaDistribution records into a PDF filled from an embedded template, then prints
 * it or returns it as a stream. Print and PrintToPDF share their steps: each record is copied into
 * a _5124_LSAA_B_1099SA_2018_Backer and converted to field values, FillFormsData groups those into
 * pages, and each page is applied to a PDFGenerate.Generate built on RESOURCE_NAME. Print then
 * saves files for PDFRender.Render, while PrintToPDF returns the bytes in memory.
 */
using FireForm;
using PDFRender;
using System;
using System.Collections.Generic;
using System.IO;

using System.Reflection;

using PDFGenerate;
namespace FireForm
{
    /// <summary>
    /// FillFormsData is given FORMS_PER_PAGE, not this attribute value.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5124_LSAA_B_1099SA_2018_Backer
    {
        public const string RESOURCE_NAME = @"5124_LSAA_B-1099SA-2018-Backer.pdf";
        /// <summary>
        /// At 0, each record still yields one page: the grouped path closes a page after every
        /// record, and the one-recipient path makes an empty page per record.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;

        public void Print(List<IForm1099HsaDistribution> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> formsData = new List<List<PDFGenerate.FieldData>>();
            foreach (IForm1099HsaDistribution form in forms)
            {
                _5124_LSAA_B_1099SA_2018_Backer oForm = new _5124_LSAA_B_1099SA_2018_Backer();
                oForm.LoadFromBase(form);
                // That ToFieldData returns a new empty list, so each record adds no field values.
                formsData.Add(oForm.ToFieldData());
            }


            // OneRecipientPerPage takes the copy-per-slot path; any other FormKind packs records
            // into shared pages.
            List<List<PDFGenerate.FieldData>> pagesData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);

            PDFGenerate.Generate pdfCreator = new PDFGenerate.Generate(
                resourceStream,
                parameters.IsDraft,
                parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (List<PDFGenerate.FieldData> pageData in pagesData)
            {
                pdfCreator.ApplyDataToPage(pageData);
            }
            List<string> outputFiles = pdfCreator.SaveToFiles();

            var renderer = new PDFRender.Render(outputFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            renderer.PrintPdf();
        }

        public List<string> GetListOfResources()
        {
            List<string> ret = new List<string>();
            string[] resources = GetType().Assembly.GetManifestResourceNames();
            foreach (string r in resources)
            {
                ret.Add(r);
                // Names are also echoed to the console; compare them with RESOURCE_NAME when the
                // template stream comes back null.
                Console.WriteLine(r);
            }
            return ret;
        }

        public Stream PrintToPDF(List<IForm1099HsaDistribution> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> formsData = new List<List<PDFGenerate.FieldData>>();
            foreach (IForm1099HsaDistribution form in forms)
            {
                _5124_LSAA_B_1099SA_2018_Backer oForm = new _5124_LSAA_B_1099SA_2018_Backer();
                oForm.LoadFromBase(form);
                formsData.Add(oForm.ToFieldData());
            }


            List<List<PDFGenerate.FieldData>> pagesData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);

            PDFGenerate.Generate pdfCreator = new PDFGenerate.Generate(
                resourceStream,
                parameters.IsDraft,
                parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (List<PDFGenerate.FieldData> pageData in pagesData)
            {
                pdfCreator.ApplyDataToPage(pageData);
            }
            string tempFile = Path.GetTempFileName();
            pdfCreator.Save(tempFile);

            // All bytes are read before the delete, so the returned stream does not depend on the
            // file; the caller owns it.
            MemoryStream ret = new MemoryStream(File.ReadAllBytes(tempFile));
            ret.Position = 0;
            File.Delete(tempFile);

            return ret;
        }

        #region Helper functions

        /// <summary>
        /// Builds one field list per page. Each field is cloned, and a name containing # gets the
        /// slot number appended, so PAYERS_TIN_# in slot 2 becomes PAYERS_TIN_#2 while the input
        /// lists stay unchanged.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<PDFGenerate.FieldData>> ret = new List<List<PDFGenerate.FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (List<PDFGenerate.FieldData> recipient in data)
                {
                    List<PDFGenerate.FieldData> list = new List<PDFGenerate.FieldData>();
                    // With 2 slots, one record fills slots 1 and 2 of its own page; with 0 slots
                    // this loop never runs and the page list is empty.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (PDFGenerate.FieldData field in recipient)
                        {
                            PDFGenerate.FieldData fCopy = field.Clone();
                            if (fCopy.Name.Contains("#"))
                            {
                                fCopy.Name = fCopy.Name + i.ToString();
                            }
                            list.Add(fCopy);
                        }
                    }
                    ret.Add(list);
                }
            }
            else
            {
                int counter = 1;
                List<PDFGenerate.FieldData> list = new List<PDFGenerate.FieldData>();
                foreach (List<PDFGenerate.FieldData> recipient in data)
                {

                    foreach (PDFGenerate.FieldData field in recipient)
                    {
                        PDFGenerate.FieldData fCopy = field.Clone();
                        if (fCopy.Name.Contains("#"))
                        {
                            fCopy.Name = fCopy.Name + counter.ToString();
                        }
                        list.Add(fCopy);
                    }

                    // With 2 slots and 3 records: records 1 and 2 take slots 1 and 2 and close
                    // page one, then record 3 takes slot 1 of page two.
                    if (counter >= numberOfFormsPerPage)
                    {
                        ret.Add(list);
                        // Set to 0 so the increment below restarts at slot 1.
                        counter = 0;
                        list = new List<PDFGenerate.FieldData>();
                    }
                    counter++;
                }

                // Keeps a partly filled last page; an empty list means the last page was already
                // closed.
                if (list.Count > 0)
                {
                    ret.Add(list);
                }
            }
            return ret;
        }

        #endregion
    }
}
