/*
 * Prints or exports the 2018 1099-C backer layout, one form per page, from a PDF template embedded
 * in this assembly. Both public output methods turn each I1099CForm into a Form1099CBackerRecord,
 * group the field lists into pages with FillFormsData, and apply each page to a Generate built on
 * the template stream. Print saves the result to files and prints them through Render. PrintToPDF
 * instead returns the PDF as an in-memory stream.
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
    /// The attribute and the paging code both read FORMS_PER_PAGE, so the declared page capacity
    /// matches what FillFormsData produces.
    /// </summary>
    [FormVariation(
        Year = 2018,
        FormsPerPage = Print_5138_LCB_1099C_Backer_2018_FrVwng.FORMS_PER_PAGE
    )]
    public class Print_5138_LCB_1099C_Backer_2018_FrVwng
    {
        /// <summary>
        /// This exact name is looked up with GetManifestResourceStream, which returns null if
        /// nothing embedded matches it; GetListOfResources can show the real names.
        /// </summary>
        public const string RESOURCE_NAME = "5138_LCB-1099C-Backer-2018-FrVwng.pdf";
        /// <summary>
        /// With one slot per page, both paging modes produce one page per recipient, and every '#'
        /// name gets the suffix 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// An empty forms list gives no pages, so Generate receives no data before SaveToFiles.
        /// </summary>
        public void Print(List<I1099CForm> forms, PrintParameters parameters)
        {
            var dirtyFormsData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var form5138_LCB_1099C_Backer_2018_FrVwng = new Form1099CBackerRecord();
                form5138_LCB_1099C_Backer_2018_FrVwng.LoadFromBase(form);
                dirtyFormsData.Add(form5138_LCB_1099C_Backer_2018_FrVwng.ToFieldData());
            }

            // The repeat mode is chosen only for OneRecipientPerPage. With a single slot, its copy
            // loop runs once, so both modes give the same pages here.
            var formsData = FillFormsData(dirtyFormsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            // The draft flag and the pre-printed-form flag are set when Generate is constructed,
            // before ApplyDataToPage runs.
            var gen = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var pageData in formsData)
            {
                gen.ApplyDataToPage(pageData);
            }

            var resultFiles = gen.SaveToFiles();
            // The pre-printed position and size offsets are used only when rendering for print.
            var render = new Render(resultFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Also echoes every manifest resource name to the console.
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
                var form5138_LCB_1099C_Backer_2018_FrVwng = new Form1099CBackerRecord();
                form5138_LCB_1099C_Backer_2018_FrVwng.LoadFromBase(form);
                dirtyFormsData.Add(form5138_LCB_1099C_Backer_2018_FrVwng.ToFieldData());
            }

            var formsData = FillFormsData(dirtyFormsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            var gen = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var pageData in formsData)
            {
                gen.ApplyDataToPage(pageData);
            }

            // GetTempFileName creates a zero-length file, which Save then fills with the generated
            // PDF.
            var renderedTemporaryFilePath = Path.GetTempFileName();
            gen.Save(renderedTemporaryFilePath);

            // The whole file is read into memory first, so deleting it next leaves the returned
            // stream usable; the caller owns the stream.
            var returnStream = new MemoryStream(File.ReadAllBytes(renderedTemporaryFilePath));
            returnStream.Position = 0;

            File.Delete(renderedTemporaryFilePath);

            return returnStream;
        }

        /// <summary>
        /// Converts per-recipient field lists into per-page lists and appends the slot number to
        /// names containing '#'. In repeat mode each recipient's fields are copied once per slot.
        /// In packing mode recipients take slots in order, and a page closes when its last slot is
        /// filled. For this layout, "DEBTORS_TIN_#" always becomes "DEBTORS_TIN_#1".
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
                            // The new name is set on the value Clone returns, leaving the source
                            // cell as it was for any later slot.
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

                    // With one slot this check passes for every recipient, so each recipient's
                    // page is added at once and the position resets to 0 before the increment.
                    if (formPositionOnThePage >= numberOfFormsPerPage)
                    {
                        resultData.Add(resultFormsPerPage);
                        formPositionOnThePage = 0;
                        resultFormsPerPage = new List<FieldData>();
                    }
                    formPositionOnThePage++;
                }
                // A trailing partial page is added if any cells remain. With one slot per page the
                // list is always empty here, so no extra page appears.
                if (resultFormsPerPage.Count > 0)
                {
                    resultData.Add(resultFormsPerPage);
                }
            }
            return resultData;
        }
    }
}
