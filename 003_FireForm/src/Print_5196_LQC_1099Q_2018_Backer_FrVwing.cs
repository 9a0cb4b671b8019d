/*
 * Prints or exports 1099-Q records on the embedded 2018 front-viewing backer template, one form
 * per page. For each record, Print and PrintToPDF fill a Form5196FrViewData through LoadFromBase
 * and collect its ToFieldData list. They pass those lists to FillFormsData and apply each
 * resulting page list to PDFGenerate.Generate. Print then saves to files and sends them to
 * PDFRender.Render, while PrintToPDF returns the document as a MemoryStream. FORMS_PER_PAGE is 1,
 * so each record gets a page of its own and every "#" field name ends in 1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// The same FORMS_PER_PAGE constant drives both this attribute and the grouping, so the
    /// declared layout matches the pages produced.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = Print_5196_LQC_1099Q_2018_Backer_FrVwing.FORMS_PER_PAGE)]
    public class Print_5196_LQC_1099Q_2018_Backer_FrVwing
    {
        /// <summary>
        /// Resolved with GetManifestResourceStream, which returns null if no embedded resource has
        /// this exact name.
        /// </summary>
        public const string RESOURCE_NAME = "5196_LQC-1099Q-2018-Backer-FrVwing.pdf";
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IForm1099Qualified> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> allFormsFieldData = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                Form5196FrViewData formVariation1 = new Form5196FrViewData();
                formVariation1.LoadFromBase(form);
                allFormsFieldData.Add(formVariation1.ToFieldData());
            }
            // OneRecipientPerPage only chooses between the two FillFormsData branches; with one
            // slot per page they yield the same pages, for example "VOID_#" becoming "VOID_#1" for
            // every record.
            var formsToBeFilled = FillFormsData(allFormsFieldData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			Assembly assembly = Assembly.GetExecutingAssembly();
			Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
			// The draft flag and whether the target is a pre-printed form are fixed here for every
			// page filled in this run.
			PDFGenerate.Generate filler = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var formFieldsData in formsToBeFilled)
            {
                filler.ApplyDataToPage(formFieldsData);
            }
            // The saved file paths are passed to the renderer along with the pre-printed position
            // and size offsets.
            List<string> files = filler.SaveToFiles();
            PDFRender.Render render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);

            render.PrintPdf();
        }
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
                Form5196FrViewData formVariation = new Form5196FrViewData();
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

            // Saving to a temporary file, reading it fully into memory and deleting it leaves the
            // caller a stream that holds its own bytes, positioned at 0.
            var tmp = Path.GetTempFileName();
            filler.Save(tmp);

			MemoryStream buffer = new MemoryStream(File.ReadAllBytes(tmp));
			buffer.Position = 0;
			File.Delete(tmp);

			return buffer;
		}
        /// <summary>
        /// Returns one field list per page. Only names containing "#" receive the slot suffix, and
        /// an empty data list yields no pages in either branch.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<PDFGenerate.FieldData>> formsToBeFilled = new List<List<PDFGenerate.FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var i in data)
                {
                    List<PDFGenerate.FieldData> dataForThisPage = new List<PDFGenerate.FieldData>();
                    // numberOfFormsPerPage is 1 here, so this loop runs once per record and adds a
                    // single copy with suffix 1.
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

                    // Each record reaches the per-page count at once, so every page is closed
                    // right after its record. counter goes back to 0 and then to 1, and the final
                    // check after the loop sees an empty list.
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
