/*
 * Prints or exports 1099-Q records on the embedded 2018 backer template, one form per page. Print
 * and PrintToPDF turn every record into a Form5196BackerData through LoadFromBase and ToFieldData,
 * pass the lists to FillFormsData, and fill one page per returned list with PDFGenerate.Generate.
 * Print saves the pages to files and hands them to PDFRender.Render; PrintToPDF returns them as an
 * in-memory stream. Because FORMS_PER_PAGE is 1, both grouping modes give one page per record,
 * with every "#" name ending in 1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = Print_5196_LQC_1099Q_2018_Backer.FORMS_PER_PAGE)]
    public class Print_5196_LQC_1099Q_2018_Backer
    {
        /// <summary>
        /// Must match the embedded resource name exactly, since GetManifestResourceStream returns
        /// null for an unknown name; GetListOfResources lists the available names.
        /// </summary>
        public const string RESOURCE_NAME = "5196_LQC-1099Q-2018-Backer.pdf";
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IForm1099Qualified> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> allFormsFieldData = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                Form5196BackerData formVariation1 = new Form5196BackerData();
                formVariation1.LoadFromBase(form);
                allFormsFieldData.Add(formVariation1.ToFieldData());
            }
            // The flag still picks the branch, but with one form per page both branches produce
            // the same pages here.
            var formsToBeFilled = FillFormsData(allFormsFieldData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			Assembly assembly = Assembly.GetExecutingAssembly();
			Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
			PDFGenerate.Generate filler = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var formFieldsData in formsToBeFilled)
            {
                filler.ApplyDataToPage(formFieldsData);
            }
            // SaveToFiles returns paths, which go to the renderer together with the pre-printed
            // position and size offsets before PrintPdf runs.
            List<string> files = filler.SaveToFiles();
            PDFRender.Render render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);

            render.PrintPdf();
        }
        /// <summary>
        /// Returns every manifest resource name in this assembly and also writes each one to the
        /// console, which helps check RESOURCE_NAME against what is embedded.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> resourcesList = new List<string>();
            var res = GetType().Assembly.GetManifestResourceNames();
            foreach (var r in res)
            {
                resourcesList.Add(r);
                Console.WriteLine(r);
            }
            return resourcesList;
        }
        public Stream PrintToPDF(List<IForm1099Qualified> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> allFormsFieldData = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                Form5196BackerData formVariation = new Form5196BackerData();
                formVariation.LoadFromBase(form);
                allFormsFieldData.Add(formVariation.ToFieldData());
            }
            var formsToBeFilled = FillFormsData(allFormsFieldData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            PDFGenerate.Generate filler = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var formFieldsData in formsToBeFilled)
            {
                filler.ApplyDataToPage(formFieldsData);
            }

            // The output goes through a temporary file that is read into memory and then deleted
            // before returning. The returned stream holds its own copy of the bytes and starts at
            // position 0.
            var tmp = Path.GetTempFileName();
            filler.Save(tmp);

			MemoryStream buffer = new MemoryStream(File.ReadAllBytes(tmp));
			buffer.Position = 0;
			File.Delete(tmp);

			return buffer;
		}
        /// <summary>
        /// Builds one field list per page and appends the slot number to each name that contains
        /// "#"; names without "#" are copied unchanged.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<PDFGenerate.FieldData>> formsToBeFilled = new List<List<PDFGenerate.FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var i in data)
                {
                    List<PDFGenerate.FieldData> dataForThisPage = new List<PDFGenerate.FieldData>();
                    for (int k = 1; k <= numberOfFormsPerPage; k++)
                    {
                        foreach (var j in i)
                        {
                            var newData = j.Clone();
                            if (newData.Name.
Contains("#"))
                            {
                                newData.Name += k;
                            }
                            dataForThisPage.Add(newData);
                        }
                    }
                    formsToBeFilled.Add(dataForThisPage);
                }
            }
            else
            {
                int counter = 1;
                var dataForThisPage = new List<PDFGenerate.FieldData>();
                foreach (var i in data)
                {
                    foreach (PDFGenerate.FieldData j in i)
                    {
                        var newData = j.Clone();
                        if (newData.Name.Contains("#"))
                        {
                            newData.Name += counter;
                        }
                        dataForThisPage.Add(newData);
                    }

                    // With numberOfFormsPerPage equal to 1, counter is 1 for every record, so each
                    // record closes its page at once. The check after the loop then finds an empty
                    // list and adds nothing. With zero records, no pages are returned and
                    // ApplyDataToPage is never called.
                    if (counter >= numberOfFormsPerPage)
                    {
                        formsToBeFilled.Add(dataForThisPage);
                        counter = 0;
                        dataForThisPage = new List<PDFGenerate.FieldData>();
                    }
                    counter++;
                }
                if (dataForThisPage.Count > 0)
                {
                    formsToBeFilled.Add(dataForThisPage);
                }
            }
            return formsToBeFilled;
        }
    }
}
