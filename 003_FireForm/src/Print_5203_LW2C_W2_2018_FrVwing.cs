/*
 * Fills one embedded PDF template with a list of IW2Form records, then either prints the pages or
 * returns them as an in-memory PDF. Print and PrintToPDF share the same pipeline. Each form is
 * copied into a W2cFormData and flattened by ToFieldData into named field values. FillFormsData
 * groups those values into pages, and each page is applied in turn to a Generate opened over the
 * template. Only the last step differs: Print hands the saved temp files to PDFRender.Render,
 * while PrintToPDF reads a single saved file back into a MemoryStream.
 */
using PDFGenerate;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// FormsPerPage in the attribute and the page grouping in both print methods read the same
    /// FORMS_PER_PAGE constant, so changing it keeps them in step.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5203_LW2C_W2_2018_FrVwing
    {
        public const string RESOURCE_NAME = "5203_LW2C_W2-2018_FrVwing.pdf";
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IW2Form> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            W2cFormData tmp_5203_LW2C_W2_2018_FrVwing;

            foreach (var form in forms)
            {
                tmp_5203_LW2C_W2_2018_FrVwing = new W2cFormData();

                tmp_5203_LW2C_W2_2018_FrVwing.LoadFromBase(form);

                data.Add(tmp_5203_LW2C_W2_2018_FrVwing.ToFieldData());
            }
            // With FORMS_PER_PAGE at 1, both branches of FillFormsData give one page per form,
            // with every "#" name suffixed 1. The FormKind test only changes the layout once more
            // than one form fits on a page.
            var tmpFormsFieldsList = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assembly = Assembly.GetExecutingAssembly();
            // The lookup needs the exact manifest name. GetManifestResourceStream returns null
            // when no embedded resource has that name; GetListOfResources prints the names that do
            // exist.
            var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);

            Generate pdfGenerate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var pageData in tmpFormsFieldsList)
            {
                pdfGenerate.ApplyDataToPage(pageData);
            }
            List<string> tempFilesList = pdfGenerate.SaveToFiles();

            PDFRender.Render pdfRender = new PDFRender.Render(tempFilesList, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            pdfRender.PrintPdf();
        }

        /// <summary>
        /// Все имена ресурсов, чтобы определить имя ресурса в FormVariation.cs
        /// </summary>
        public List<string> GetListOfResources()
        {
            // Echoes each name to the console as it is collected. If the assembly embeds no
            // resources, the list comes back empty.
            List<string> outList = new List<string>();
            var assembly = GetType().Assembly;
            string[] resourceNames = assembly.GetManifestResourceNames();
            foreach (string resourceName in resourceNames)
            {
                outList.Add(resourceName);
                System.Console.WriteLine(resourceName);
            }

            return outList;
        }

        /// <summary>
        /// Turns per-form field lists into per-page field lists and gives each field a slot number
        /// by appending it to any name containing "#". Fields without "#" keep their name. The
        /// suffix goes onto the object returned by Clone, and fieldItem itself is never renamed
        /// here.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> outData = new List<List<FieldData>>();
            List<FieldData> tmpPageList;
            int i;
            FieldData tmpFieldItem;
            // One page per recipient: the recipient's fields are repeated numberOfFormsPerPage
            // times, and copy i gets suffix i. For example, with 2 slots, "Control_number_#"
            // becomes "Control_number_#1" and "Control_number_#2" on the same page.
            if (sameRecipientPerPage)
            {
                foreach (List<FieldData> recipientItem in data)
                {
                    tmpPageList = new List<FieldData>();
                    for (i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (FieldData fieldItem in recipientItem)
                        {
                            tmpFieldItem = fieldItem.Clone();
                            if (tmpFieldItem.Name.Contains("#"))
                            {
                                tmpFieldItem.Name += i;
                            }
                            tmpPageList.Add(tmpFieldItem);
                        }
                    }

                    outData.Add(tmpPageList);
                }
            }
            else
            {
                // Packs consecutive forms onto pages, with counter holding the slot of the current
                // form. When counter reaches numberOfFormsPerPage, the page is closed and counter
                // goes to 0 and then 1. For example, 3 forms at 2 per page: forms 1 and 2 get #1
                // and #2 on page one, and form 3 gets #1 on page two.
                int counter = 1;
                List<FieldData> pageList = new List<FieldData>();

                foreach (List<FieldData> recipientItem in data)
                {
                    foreach (FieldData fieldItem in recipientItem)
                    {
                        tmpFieldItem = fieldItem.Clone();
                        if (tmpFieldItem.Name.Contains("#"))
                        {
                            tmpFieldItem.Name += counter;
                        }
                        pageList.Add(tmpFieldItem);
                    }

                    if (counter >= numberOfFormsPerPage)
                    {
                        outData.Add(pageList);
                        counter = 0;
                        pageList = new List<FieldData>();
                    }
                    counter++;
                }

                // Keeps a final, partly filled page. Empty data produces no pages in either
                // branch.
                if (pageList.Count > 0)
                {
                    outData.Add(pageList);
                }
            }

            return outData;
        }

        public Stream PrintToPDF(List<IW2Form> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();
            W2cFormData tmp_5203_LW2C_W2_2018_FrVwing;

            foreach (var form in forms)
            {
                tmp_5203_LW2C_W2_2018_FrVwing = new W2cFormData();

                tmp_5203_LW2C_W2_2018_FrVwing.LoadFromBase(form);

                data.Add(tmp_5203_LW2C_W2_2018_FrVwing.ToFieldData());
            }
            var tmpFormsFieldsList = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);

            Generate pdfGenerate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var pageData in tmpFormsFieldsList)
            {
                pdfGenerate.ApplyDataToPage(pageData);
            }
            // Generate.Save takes a path, so the PDF is first written to a fresh temp file.
            string tempFile = System.IO.Path.GetTempFileName();
            pdfGenerate.Save(tempFile);

            // ReadAllBytes copies the whole file into memory, which lets the temp file be deleted
            // before returning. The caller owns the returned stream.
            MemoryStream ms = new MemoryStream(File.ReadAllBytes(tempFile));
            ms.Position = 0;

            File.Delete(tempFile);

            return ms;
        }
    }
}
