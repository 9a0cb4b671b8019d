/*
 * Prints or exports 1099-Q records on the embedded 2018 template named by RESOURCE_NAME, three
 * forms to a page. Print and PrintToPDF share one path. Each record goes through
 * Form5195Data.LoadFromBase and ToFieldData, and FillFormsData groups the resulting lists into
 * pages and numbers the fields by slot. PDFGenerate.Generate then fills one page per group from
 * the template stream. Print saves the pages to files and sends them to PDFRender.Render, while
 * PrintToPDF returns the filled document as an in-memory stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FireForm
{
    /// <summary>
    /// FORMS_PER_PAGE feeds both this attribute and every FillFormsData call, so the declared
    /// layout and the actual grouping stay equal.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = Print_5195_LQB_1099Q_2018_OUTPUT.FORMS_PER_PAGE)]
    public class Print_5195_LQB_1099Q_2018_OUTPUT
    {
        /// <summary>
        /// Passed straight to GetManifestResourceStream, which returns null when no embedded
        /// resource has exactly this name; GetListOfResources shows the names that do exist.
        /// </summary>
        public const string RESOURCE_NAME = "5195_LQB-1099Q-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 3;

        public void Print(List<IForm1099Qualified> forms, PrintParameters parameters)
        {
            List<List<PDFGenerate.FieldData>> allFormsFieldData = new List<List<PDFGenerate.FieldData>>();
            foreach (var form in forms)
            {
                Form5195Data formVariation1 = new Form5195Data();
                formVariation1.LoadFromBase(form);
                allFormsFieldData.Add(formVariation1.ToFieldData());
            }
            // OneRecipientPerPage selects the branch of FillFormsData that repeats one record in
            // all three slots of its own page, instead of packing different records three to a
            // page.
            var formsToBeFilled = FillFormsData(allFormsFieldData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			Assembly assembly = Assembly.GetExecutingAssembly();
			Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
			PDFGenerate.Generate filler = new PDFGenerate.Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var formFieldsData in formsToBeFilled)
            {
                filler.ApplyDataToPage(formFieldsData);
            }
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
                Form5195Data formVariation = new Form5195Data();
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

            // The filled document is saved to a temporary file and read fully into a MemoryStream,
            // and then the file is deleted. The caller therefore gets a stream that holds its own
            // bytes. Position is set to 0 so that reading starts at the beginning.
            var tmp = Path.GetTempFileName();
            filler.Save(tmp);

			MemoryStream buffer = new MemoryStream(File.ReadAllBytes(tmp));
			buffer.Position = 0;
			File.Delete(tmp);

			return buffer;
		}
        /// <summary>
        /// Returns one field list per page. Only names that contain "#" get the slot suffix; other
        /// names are copied unsuffixed and so repeat on the page. An empty data list gives an empty
        /// result in both branches.
        /// </summary>
        private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<PDFGenerate.FieldData>> formsToBeFilled = new List<List<PDFGenerate.FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var i in data)
                {
                    List<PDFGenerate.FieldData> dataForThisPage = new List<PDFGenerate.FieldData>();
                    // In the same-recipient branch, one record is copied three times, with
                    // suffixes 1, 2 and 3, filling every slot of a page of its own.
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

                    // counter is the slot of the record just added. When it reaches the per-page
                    // count, the page is closed and counter is reset to 0, which the increment
                    // turns into 1. With 5 records: records 1 to 3 get suffixes 1, 2 and 3 on page
                    // one. Records 4 and 5 get 1 and 2, and the check after the loop adds them as
                    // a partial second page.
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
