/*
 * Prints or exports the OUTPUT variant of the 2018 W-3 transmittal through its own embedded
 * template. Each IW3TransmittalForm is loaded into a _5200_LW3_W3_2018_OUTPUT and turned into a
 * field list; FillFormsData arranges those lists into pages with slot-numbered field names;
 * Generate writes one page per list. Print ends by rendering saved files to the printer, while
 * PrintToPDF ends by returning the document in memory.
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
    /// FormsPerPage here matches FORMS_PER_PAGE; only the constant feeds FillFormsData.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5200_LW3_W3_2018_OUTPUT
    {
        /// <summary>
        /// Must equal an embedded resource name exactly, or GetManifestResourceStream returns null
        /// and no template reaches Generate.
        /// </summary>
        public const string RESOURCE_NAME = "5200_LW3-W3-2018_OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 1;
        public void Print(List<IW3TransmittalForm> forms, PrintParameters parameters)
        {
            var convertedForms = new List<List<FieldData>>();
            foreach (var item in forms)
            {
                var convertedForm = new _5200_LW3_W3_2018_OUTPUT();
                convertedForm.LoadFromBase(item);
                convertedForms.Add(convertedForm.ToFieldData());
            }

            // True only for OneRecipientPerPage, where each record fills all slots of its own
            // page; otherwise records are spread over slots in order.
            var generateFormsData = FillFormsData(convertedForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            using (Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The draft flag and the pre-printed flag are fixed here for every page this
                // Generate later receives.
                var generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var item in generateFormsData)
                {
                    generate.ApplyDataToPage(item);
                }
                // The saved files are then printed by Render, using the pre-printed position and
                // size offsets.
                List<String> files = generate.SaveToFiles();
                var renderer = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                renderer.PrintPdf();
            }
        }
        /// <summary>
        /// Lists and prints to the console every embedded resource name in this class's assembly,
        /// for matching against RESOURCE_NAME.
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
                var convertedForm = new _5200_LW3_W3_2018_OUTPUT();
                convertedForm.LoadFromBase(item);
                convertedForms.Add(convertedForm.ToFieldData());
            }

            var generateFormsData = FillFormsData(convertedForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            using (Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                var generate = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var item in generateFormsData)
                {
                    generate.ApplyDataToPage(item);
                }
                // The document is saved to a fresh temporary file, copied into a MemoryStream, and
                // the file is removed, so only the returned stream holds the result; the caller
                // disposes it.
                var tempFilePath = Path.GetTempFileName();
                generate.Save(tempFilePath);

                var result = new MemoryStream(File.ReadAllBytes(tempFilePath));
                result.Position = 0;
                File.Delete(tempFilePath);
                return result;
            }
        }

        /// <summary>
        /// Each field whose name contains '#' is cloned and gets its slot number appended, which
        /// ties it to one copy of the form on the page. With one form per page, every name ends in
        /// '#1'.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var fillData = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var item in data)
                {
                    var newFillData = new List<FieldData>();
                    // Repeats the same record once per slot, so with 2 per page a field appears as
                    // 'State_#1' and 'State_#2' on one page.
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
                    // After the last slot, the page is stored and a new list begins; the counter
                    // drops to 0 and the increment below brings it back to 1. A partly filled last
                    // page is added after the loop.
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
