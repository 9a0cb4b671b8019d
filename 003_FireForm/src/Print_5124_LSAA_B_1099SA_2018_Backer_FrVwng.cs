/*
 * Fills the template named by RESOURCE_NAME with one IForm1099HsaDistribution record per page,
 * then prints it or returns it as a stream. Each record goes through
 * _5124_LSAA_B_1099SA_2018_Backer_FrVwng: LoadFromBase copies it, and ToFieldData returns fields
 * whose names end in #. FillFormsData then clones those fields into pages, appending slot number
 * 1. Print writes the result to files for PDFRender.Render; PrintToPDF saves to a temporary file
 * and returns its bytes.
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
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5124_LSAA_B_1099SA_2018_Backer_FrVwng
    {
        public const string RESOURCE_NAME = @"5124_LSAA_B-1099SA-2018-Backer-FrVwng.pdf";
        /// <summary>
        /// With 1 slot, both paging modes give the same result: one page per record, with every #
        /// name ending in 1, such as Account_number_#1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IForm1099HsaDistribution> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> formsData = new List<List<PDFGenerate.FieldData>>();
            foreach (IForm1099HsaDistribution form in forms)
            {
                _5124_LSAA_B_1099SA_2018_Backer_FrVwng oForm = new _5124_LSAA_B_1099SA_2018_Backer_FrVwng();
                // Reads every value from form; a null entry in forms throws here.
                oForm.LoadFromBase(form);
                formsData.Add(oForm.ToFieldData());
            }


            List<List<PDFGenerate.FieldData>> pagesData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            // Returns null if RESOURCE_NAME is not among the assembly's manifest resources; the
            // null goes to the generator as is.
            Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);

            // The draft and pre-printed settings are fixed here for every page of this call.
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
                // Each name is also echoed to the console, which helps when comparing against
                // RESOURCE_NAME.
                Console.WriteLine(r);
            }
            return ret;
        }

        /// <summary>
        /// Returns a MemoryStream at position 0 holding the whole PDF; the caller owns and disposes
        /// it.
        /// </summary>
        public Stream PrintToPDF(List<IForm1099HsaDistribution> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> formsData = new List<List<PDFGenerate.FieldData>>();
            foreach (IForm1099HsaDistribution form in forms)
            {
                _5124_LSAA_B_1099SA_2018_Backer_FrVwng oForm = new _5124_LSAA_B_1099SA_2018_Backer_FrVwng();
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
            // GetTempFileName creates an empty file, which Save then fills; the file is deleted
            // once its bytes are in memory.
            string tempFile = Path.GetTempFileName();
            pdfCreator.Save(tempFile);

            MemoryStream ret = new MemoryStream(File.ReadAllBytes(tempFile));
            ret.Position = 0;
            File.Delete(tempFile);

            return ret;
        }

        #region Helper functions

        /// <summary>
        /// Clone matters: in the one-recipient path the same input fields can go into several
        /// slots, and renaming the originals would change the caller's lists.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<PDFGenerate.FieldData>> ret = new List<List<PDFGenerate.FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (List<PDFGenerate.FieldData> recipient in data)
                {
                    List<PDFGenerate.FieldData> list = new List<PDFGenerate.FieldData>();
                    // One-recipient path: the record is repeated once per slot, so here it appears
                    // once, named with suffix 1.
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
                // Grouped path: counter is the slot the next record fills.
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

                    // With 1 slot this is true after every record, so each record closes its own
                    // page and counter returns to 1.
                    if (counter >= numberOfFormsPerPage)
                    {
                        ret.Add(list);
                        counter = 0;
                        list = new List<PDFGenerate.FieldData>();
                    }
                    counter++;
                }

                // Adds a partly filled last page; with 1 slot the list is always empty here.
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
