/*
 * Prints or exports a 2018 1099-C layout with three forms per page, using a PDF template embedded
 * in this assembly. Print and PrintToPDF share one path. Each I1099CForm becomes a
 * Form1099COutputRecord, FillFormsData groups the field lists into pages, and each page is applied
 * to a Generate built from the template stream. Print then saves to files and prints them through
 * Render, while PrintToPDF returns the finished PDF as an in-memory stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// FormsPerPage reads the same constant the paging code uses, so the declared layout and the
    /// actual grouping stay in step.
    /// </summary>
    [FormVariation(
        Year = 2018,
        FormsPerPage = Print_5138_LCB_1099C_2018_OUTPUT.FORMS_PER_PAGE
    )]
    public class Print_5138_LCB_1099C_2018_OUTPUT
    {
        /// <summary>
        /// GetManifestResourceStream returns null when no embedded resource has exactly this name;
        /// GetListOfResources shows the names the assembly really holds.
        /// </summary>
        public const string RESOURCE_NAME = "5138_LCB-1099C-2018-OUTPUT.pdf";
        /// <summary>
        /// FillFormsData suffixes '#' names with slot numbers 1 to 3 because of this value.
        /// </summary>
        public const int FORMS_PER_PAGE = 3;

        /// <summary>
        /// With an empty forms list, FillFormsData yields no pages, so nothing is applied before
        /// saving.
        /// </summary>
        public void Print(List<I1099CForm> forms, PrintParameters parameters)
        {
            var dirtyFormsData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var form5138_LCB_1099C_2018_OUTPUT = new Form1099COutputRecord();
                form5138_LCB_1099C_2018_OUTPUT.LoadFromBase(form);
                dirtyFormsData.Add(form5138_LCB_1099C_2018_OUTPUT.ToFieldData());
            }

            // OneRecipientPerPage repeats each recipient in every slot of its own page; any other
            // FormKind packs different recipients into consecutive slots.
            var formsData = FillFormsData(dirtyFormsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            // The draft flag and the pre-printed-form choice are fixed when Generate is created,
            // before any page data is applied.
            var gen = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var pageData in formsData)
            {
                gen.ApplyDataToPage(pageData);
            }

            var resultFiles = gen.SaveToFiles();
            // The pre-printed offsets are applied only at render time, not when the field values
            // are written.
            var render = new Render(resultFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Writes each resource name to the console as well as returning it.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var result = new List<string>();
            string[] names = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var item in names)
            {
                result.Add(item);
                Console.WriteLine(item);
            }
            return result;
        }

        public Stream PrintToPDF(List<I1099CForm> forms, PrintParameters parameters)
        {
            var dirtyFormsData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var form5138_LCB_1099C_2018_OUTPUT = new Form1099COutputRecord();
                form5138_LCB_1099C_2018_OUTPUT.LoadFromBase(form);
                dirtyFormsData.Add(form5138_LCB_1099C_2018_OUTPUT.ToFieldData());
            }

            var formsData = FillFormsData(dirtyFormsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var gen = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var pageData in formsData)
            {
                gen.ApplyDataToPage(pageData);
            }

            // GetTempFileName creates an empty temporary file, and Save writes the PDF to that
            // path.
            var renderedTemporaryFilePath = Path.GetTempFileName();
            gen.Save(renderedTemporaryFilePath);

            // All bytes are loaded before the temporary file is deleted, so the returned stream
            // does not depend on the file; the caller owns the stream.
            var returnStream = new MemoryStream(File.ReadAllBytes(renderedTemporaryFilePath));
            returnStream.Position = 0;

            File.Delete(renderedTemporaryFilePath);

            return returnStream;
        }

        /// <summary>
        /// Turns one field list per recipient into one list per page, appending the slot number to
        /// every name containing '#'. With sameRecipientPerPage and three slots, "Account_number_#"
        /// appears as "#1", "#2" and "#3" copies. Otherwise seven recipients fill pages of 3, 3 and
        /// 1.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var resultData = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var dataRow in data)
                {
                    var resultDataRow = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var cell in dataRow)
                        {
                            // The suffix goes on the value Clone returns, so the source cell's
                            // name is unchanged when it is read again for the next slot.
                            var newCell = cell.Clone();
                            if (newCell.Name.Contains("#"))
                            {
                                newCell.Name = newCell.Name + i;
                            }
                            resultDataRow.Add(newCell);
                        }
                    }
                    resultData.Add(resultDataRow);
                }
            }
            else
            {
                var formPositionOnThePage = 1;
                var resultFormsPerPage = new List<FieldData>();
                foreach (var dataRecipient in data)
                {
                    foreach (var dataCell in dataRecipient)
                    {
                        var newCell = dataCell.Clone();
                        if (newCell.Name.Contains("#"))
                        {
                            newCell.Name = newCell.Name + formPositionOnThePage;
                        }
                        resultFormsPerPage.Add(newCell);
                    }

                    // After the last slot the position is set to 0, so the increment below makes
                    // the next recipient slot 1.
                    if (formPositionOnThePage >= numberOfFormsPerPage)
                    {
                        resultData.Add(resultFormsPerPage);
                        formPositionOnThePage = 0;
                        resultFormsPerPage = new List<FieldData>();
                    }
                    formPositionOnThePage++;
                }
                // A partly filled last page is still emitted. When the count divides evenly, the
                // list is empty here and no blank page is added.
                if (resultFormsPerPage.Count > 0)
                {
                    resultData.Add(resultFormsPerPage);
                }
            }
            return resultData;
        }
    }
}
