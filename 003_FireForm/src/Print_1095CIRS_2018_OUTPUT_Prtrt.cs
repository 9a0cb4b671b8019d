/*
 * Fills an embedded 1095-C PDF template with one page of data per group of form records, then
 * either prints the pages or returns them as an in-memory PDF. Each record passes through
 * Form1095CReport to become a list of field values. FillFormsData then groups those lists into
 * pages, adding a slot number to field names that contain "#". Print and PrintToPDF share this
 * preparation and the template stream, and differ only in what they do with the generated PDF.
 */
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using PDFRender;
using PDFGenerate;
using FireForm;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_1095CIRS_2018_OUTPUT_Prtrt
    {
        /// <summary>
        /// Must match the manifest resource name exactly, because GetManifestResourceStream returns
        /// null when no resource has that name.
        /// </summary>
        public const string RESOURCE_NAME = "1095CIRS-2018-OUTPUT-Prtrt.pdf";
        /// <summary>
        /// FillFormsData reads this constant, not the attribute's FormsPerPage, so the two values
        /// must stay equal.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IForm1095C> forms, PrintParameters parameters)
        {
            List<List<FieldData>> dataList = new List<List<FieldData>>();
            foreach (IForm1095C form in forms)
            {
                Form1095CReport data = new Form1095CReport();
                data.LoadFromBase(form);
                dataList.Add(data.ToFieldData());
            }

            // OneRecipientPerPage puts each record on its own page and repeats it in every slot;
            // otherwise records fill the slots of a page one after another.
            List<List<FieldData>> sortedData = FillFormsData(dataList, FORMS_PER_PAGE, 
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The last argument is true only when printing onto pre-printed stock.
                Generate pdfGenerator = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (List<FieldData> data in sortedData)
                {
                    // Each inner list holds the fields for exactly one page.
                    pdfGenerator.ApplyDataToPage(data);
                }

                List<string> files = pdfGenerator.SaveToFiles();

                Render renderer = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                renderer.PrintPdf();
            }
        }

        public List<string> GetListOfResources()
        {
            List<string> resources = new List<string>();
            // Returns every embedded resource in the assembly, not only the PDF templates, and
            // also writes each name to the console.
            string[] all_resources = GetType().Assembly.GetManifestResourceNames();
            foreach (string id in all_resources)
            {
                resources.Add(id);
                System.Console.WriteLine(id);
            }
            return resources;
        }


       public Stream PrintToPDF(List<IForm1095C> forms, PrintParameters parameters)
        {
             
            List<List<FieldData>> dataList = new List<List<FieldData>>();
            foreach (IForm1095C form in forms)
            {
                Form1095CReport data = new Form1095CReport();
                data.LoadFromBase(form);
                dataList.Add(data.ToFieldData());
            }
            List<List<FieldData>> sortedData = FillFormsData(dataList, FORMS_PER_PAGE, 
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate pdfGenerator = new Generate(resourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (List<FieldData> data in sortedData)
                {
                    pdfGenerator.ApplyDataToPage(data);
                }
    
                // The PDF is saved to a temp file, read fully into memory and then deleted. This
                // lets the returned stream outlive both the file and the template stream.
                string filename = Path.GetTempFileName();
                pdfGenerator.Save(filename);
                var ms = new MemoryStream(System.IO.File.ReadAllBytes(filename));
	            ms.Position = 0;
                System.IO.File.Delete(filename);
                return ms;
            }
        }

        /// <summary>
        /// Clones every field so that renaming never changes the caller's lists. Each returned
        /// inner list is one page.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> sortedData = new List<List<FieldData>>();

            if (sameRecipientPerPage == true)
            {
                foreach (List<FieldData> formData in data)
                {
                    List<FieldData> combinedData = new List<FieldData>();
                    // With 2 forms per page, a field "Box#" appears as "Box#1" and "Box#2", and
                    // both carry the same record's value.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (FieldData field in formData)
                        {
                            FieldData newField = field.Clone();
                            if (newField.Name.Contains("#"))
                                newField.Name = newField.Name + i;

                            combinedData.Add(newField);
                        }
                    }
                    sortedData.Add(combinedData);
                }
            }
            else
            {
                // currentCount is the 1-based slot for the next record. With 2 per page and 3
                // records, records one and two go to page one as #1 and #2, and record three
                // becomes #1 on page two.
                int currentCount = 1;
                List<FieldData> combinedData = new List<FieldData>();
                foreach (List<FieldData> formData in data)
                {
                    foreach (FieldData field in formData)
                    {
                        FieldData newField = field.Clone();
                        if (newField.Name.Contains("#"))
                            newField.Name = newField.Name + currentCount;
                        combinedData.Add(newField);
                    }

                    if (currentCount >= numberOfFormsPerPage)
                    {
                        sortedData.Add(combinedData);
                        // The count is reset to 0 because the increment below brings it back to
                        // slot 1.
                        currentCount = 0;
                        combinedData = new List<FieldData>();
                    }

                    currentCount++;
                }

                // Adds a partly filled last page. Empty input produces no pages.
                if (combinedData.Count > 0)
                {
                    sortedData.Add(combinedData);
                }
            }

            return sortedData;
        }
    }
}
