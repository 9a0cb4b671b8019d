/*
 * Turns W-3 transmittal records into filled pages of an embedded PDF template, then either prints
 * them or returns the PDF as a stream. Each record is copied into a _5200_LW3_W3_2018_FrVwng
 * through LoadFromBase and flattened by ToFieldData into a list of named fields. FillFormsData
 * then groups those lists into pages and numbers each field name by its slot. Print and PrintToPDF
 * share these steps and differ only at the end: Print hands saved files to Render, while
 * PrintToPDF returns the bytes of one temporary file.
 */
using FireForm;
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
    /// The attribute and FORMS_PER_PAGE both state one form per page, but FillFormsData reads only
    /// the constant, so the two have to be changed together.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5200_LW3_W3_2018_FrVwng
    {
        /// <summary>
        /// Passed to GetManifestResourceStream, which returns null when no embedded resource has
        /// exactly this name; GetListOfResources prints the names that do exist.
        /// </summary>
        public const string RESOURCE_NAME = "5200_LW3-W3-2018_FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;
        public void Print(List<IW3TransmittalForm> forms, PrintParameters parameters)
        {
            var convertedForms = new List<List<FieldData>>();
            foreach (var item in forms)
            {
                var convertedForm = new _5200_LW3_W3_2018_FrVwng();
                convertedForm.LoadFromBase(item);
                convertedForms.Add(convertedForm.ToFieldData());
            }

            // Only the OneRecipientPerPage kind takes the branch that repeats one record across
            // every slot of its page; any other kind packs consecutive records onto a page.
            var generateFormsData = FillFormsData(convertedForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            using (Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                using (var generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
                {
                    foreach (var item in generateFormsData)
                    {
                        generate.ApplyDataToPage(item);
                    }
                    // SaveToFiles yields file paths that Render prints, shifted by the pre-printed
                    // offset and size offset from the parameters.
                    List<String> files = generate.SaveToFiles();
                    var renderer = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                    renderer.PrintPdf();
                }
            }
        }
        /// <summary>
        /// Writes every manifest resource name of this class's assembly to the console and returns
        /// them, which shows the exact names RESOURCE_NAME can match.
        /// </summary>
        public List<String> GetListOfResources()
        {
            var returnList = new List<string>();
            string[] lista = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var item in lista)
            {
                returnList.Add(item);
                System.Console.WriteLine(item);
            }
            return returnList;
        }
        public Stream PrintToPDF(List<IW3TransmittalForm> forms, PrintParameters parameters)
        {
            var convertedForms = new List<List<FieldData>>();
            foreach (var item in forms)
            {
                var convertedForm = new _5200_LW3_W3_2018_FrVwng();
                convertedForm.LoadFromBase(item);
                convertedForms.Add(convertedForm.ToFieldData());
            }

            var generateFormsData = FillFormsData(convertedForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            using (Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                using (var generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
                {
                    foreach (var item in generateFormsData)
                    {
                        generate.ApplyDataToPage(item);
                    }
                    // The PDF goes through a temporary file and is read fully into memory so that
                    // the file can be deleted before returning; the caller owns the MemoryStream
                    // and disposes it.
                    var tempFilePath = Path.GetTempFileName();
                    generate.Save(tempFilePath);
                    var result = new MemoryStream(File.ReadAllBytes(tempFilePath));
                    result.Position = 0;
                    File.Delete(tempFilePath);
                    return result;
                }
            }
        }

        /// <summary>
        /// Builds one field list per page; each cloned field whose name contains '#' gets the slot
        /// number appended, so 'Allocated_tips_#' becomes 'Allocated_tips_#1'. The rename is made
        /// on the clone, not on the entries in data. An empty data list yields no pages.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var fillData = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var item in data)
                {
                    var newFillData = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var itemField in item)
                        {
                            var fieldData = itemField.Clone();
                            if (fieldData.Name.Contains("#"))
                                fieldData.Name += i;
                            newFillData.Add(fieldData);
                        }
                    }
                    fillData.Add(newFillData);
                }
            }
            else
            {
                // Slots run from 1 to numberOfFormsPerPage; when a page fills, the counter is set
                // to 0 and the increment below brings it back to 1. With 2 per page and 3 records,
                // page one gets slots 1 and 2, and the third record opens page two in slot 1; that
                // page is added after the loop.
                int fornNumber = 1;
                var newFillData = new List<FieldData>();
                foreach (var item in data)
                {
                    foreach (var itemField in item)
                    {
                        var fieldData = itemField.Clone();
                        if (fieldData.Name.Contains("#"))
                            fieldData.Name += fornNumber;
                        newFillData.Add(fieldData);
                    }
                    if (fornNumber >= numberOfFormsPerPage)
                    {
                        fillData.Add(newFillData);
                        fornNumber = 0;
                        newFillData = new List<FieldData>();
                    }
                    fornNumber++;
                }
                if (newFillData.Count > 0)
                    fillData.Add(newFillData);
            }
            return fillData;
        }
    }
}
