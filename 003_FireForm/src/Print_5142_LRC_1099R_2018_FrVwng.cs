/*
 * Fills the embedded 2018 1099-R template from IForm1099Retirement records and then either prints
 * the result or returns it as an in-memory PDF. Print and PrintToPDF both load each record into a
 * Form1099RPrintModel and take its field list. They then pass all the lists through FillFormsData,
 * which groups them into pages and numbers the field names by slot. The template stream goes to
 * Generate, which gets one ApplyDataToPage call per page before the output is saved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using FireForm;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// FormsPerPage here and FORMS_PER_PAGE below are both 1; only the constant is passed to
    /// FillFormsData.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5142_LRC_1099R_2018_FrVwng
    {
        public const string RESOURCE_NAME = "5142_LRC-1099R-2018-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IForm1099Retirement> forms, PrintParameters parameters)
        {
            var formDatas = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var form_5142_LRC_1099R_2018_FrVwng = new Form1099RPrintModel();

                form_5142_LRC_1099R_2018_FrVwng.LoadFromBase(form);
                formDatas.Add(form_5142_LRC_1099R_2018_FrVwng.ToFieldData());
            }

            var multiFormDatas = FillFormsData(formDatas, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var file = Assembly.GetExecutingAssembly();
            // GetManifestResourceStream needs the exact resource name and returns null when no
            // resource has that name.
            using (Stream source = file.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate pdfGenerate = new Generate(source, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var formData in multiFormDatas)
                    pdfGenerate.ApplyDataToPage(formData);
                var savedFiles = pdfGenerate.SaveToFiles();

                var pdfRender = new Render(savedFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                pdfRender.PrintPdf();
            }
        }

        /// <summary>
        /// Returns every manifest resource name in this assembly and writes each one to the
        /// console, which shows the exact string that RESOURCE_NAME must equal.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var list = new List<string>();

            string[] names = GetType().Assembly.GetManifestResourceNames();
            foreach (var name in names)
            {
                list.Add(name);
                Console.WriteLine(name);
            }

            return list;
        }

        public Stream PrintToPDF(List<IForm1099Retirement> forms, PrintParameters parameters)
        {
            var formDatas = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var form_5142_LRC_1099R_2018_FrVwng = new Form1099RPrintModel();

                form_5142_LRC_1099R_2018_FrVwng.LoadFromBase(form);
                formDatas.Add(form_5142_LRC_1099R_2018_FrVwng.ToFieldData());
            }

            var multiFormDatas = FillFormsData(formDatas, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var file = Assembly.GetExecutingAssembly();
            using (Stream source = file.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate pdfGenerate = new Generate(source, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var formData in multiFormDatas)
                    pdfGenerate.ApplyDataToPage(formData);
                // GetTempFileName creates the empty file that Save then writes. The whole file is
                // read into memory before it is deleted, so the returned stream does not depend on
                // the temp file.
                string tempFile = Path.GetTempFileName();
                pdfGenerate.Save(tempFile);
                var memoryStream = new MemoryStream(File.ReadAllBytes(tempFile));
                memoryStream.Position = 0;
                File.Delete(tempFile);
                return memoryStream;
            }

        }

        /// <summary>
        /// Groups the per-record field lists into per-page lists, adding a slot number to each name
        /// that contains "#". With sameRecipientPerPage, each record fills every slot of its own
        /// page, so two slots give one page with "Name_#1" and "Name_#2". Otherwise records take
        /// slots in turn: with two slots and three records, the first page holds records 1 and 2 as
        /// slots 1 and 2, and the second holds record 3 as slot 1. No records gives no pages.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var resultData = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var record in data)
                {
                    var list = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in record)
                        {
                            // Cloning keeps the record's own FieldData names unchanged. This
                            // matters here because the same record is copied once per slot, and
                            // renaming the originals would stack suffixes such as "#12".
                            var fieldClone = field.Clone();
                            if (fieldClone.Name.Contains("#"))
                                fieldClone.Name += i;
                            list.Add(fieldClone);
                        }
                    }
                    resultData.Add(list);
                }
            }
            else
            {
                int counter = 1;
                var list = new List<FieldData>();
                foreach (var record in data)
                {
                    foreach (var field in record)
                    {
                        var fieldClone = field.Clone();
                        if (fieldClone.Name.Contains("#"))
                            fieldClone.Name += counter;
                        list.Add(fieldClone);
                    }

                    if (counter >= numberOfFormsPerPage)
                    {
                        resultData.Add(list);
                        // Set to 0 because the counter++ below runs next, so the following record
                        // starts at slot 1.
                        counter = 0;
                        list = new List<FieldData>();
                    }

                    counter++;
                }

                // Adds the last page when it holds fewer records than the slot count.
                if (list.Count > 0)
                    resultData.Add(list);
            }

            return resultData;
        }
    }
}
