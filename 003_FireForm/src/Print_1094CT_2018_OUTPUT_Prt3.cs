/*
 * Turns a list of IForm1094C records into filled PDF pages built from a template embedded in the
 * assembly, and either prints them or returns them as an in-memory PDF. Print and PrintToPDF
 * follow the same path: each record is loaded into a _1094CT_2018_OUTPUT_Prt3 and flattened to
 * field data, FillFormsData groups and renames those fields into one list per page, and a Generate
 * object applies each list to a template page. Print then saves to files and passes them to
 * Render, while PrintToPDF saves through a temporary file into a memory stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using iTextSharp.text.pdf;
using PDFGenerate;
using PDFRender;


namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_1094CT_2018_OUTPUT_Prt3
    {
        /// <summary>
        /// Must match the embedded resource name exactly, because GetManifestResourceStream returns
        /// null when no resource has that name.
        /// </summary>
        public const string RESOURCE_NAME = "1094CT-2018-OUTPUT-Prt3.pdf";
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IForm1094C> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsFData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var f = new _1094CT_2018_OUTPUT_Prt3();
                f.LoadFromBase(form);
                formsFData.Add(f.ToFieldData());
            }
            // With FORMS_PER_PAGE at 1, both modes give one record per page with "#" fields
            // suffixed "1", so the FormKind flag changes nothing here.
            List<List<FieldData>> forPrinting = FillFormsData(formsFData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream pdfTemplate = _assembly.GetManifestResourceStream(RESOURCE_NAME);
            // Draft and pre-printed-stock choices are fixed when the generator is created, before
            // any page data is applied.
            Generate generator = new Generate(pdfTemplate, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> form in forPrinting)
            {
                generator.ApplyDataToPage(form);
            }
            List < string > files = generator.SaveToFiles();
            // The pre-printed offsets are applied only at render time, not when the fields are
            // filled.
            Render render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();

        }

        /// <summary>
        /// Lists every manifest resource name and echoes each one to the console, so the spelling
        /// RESOURCE_NAME needs can be checked.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var resourcesList = new List<string>();
            var names = GetType().Assembly.GetManifestResourceNames();
            foreach (string resourceName in names)
            {
                resourcesList.Add(resourceName);
                Console.WriteLine(resourceName);
            }
            return resourcesList;
        }

        public System.IO.Stream PrintToPDF(List<IForm1094C> forms, PrintParameters parameters)
        {

            List<List<FieldData>> formsFData = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var f = new _1094CT_2018_OUTPUT_Prt3();
                f.LoadFromBase(form);
                formsFData.Add(f.ToFieldData());
            }
            List<List<FieldData>> forPrinting = FillFormsData(formsFData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly _assembly = Assembly.GetExecutingAssembly();
            Stream pdfTemplate = _assembly.GetManifestResourceStream(RESOURCE_NAME);
            Generate generator = new Generate(pdfTemplate, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (List<FieldData> form in forPrinting)
            {
                generator.ApplyDataToPage(form);
            }
            // Generate saves only to a path, so the PDF goes through a temp file that is read
            // fully into memory and deleted before the stream is returned.
            string output = Path.GetTempFileName();
            generator.Save(output);
            MemoryStream memoryStream = new MemoryStream(File.ReadAllBytes(output));
            memoryStream.Position = 0;
            File.Delete(output);
            return memoryStream;
        }



        /// <summary>
        /// Groups field lists into pages and adds a slot number to every field name containing "#".
        /// For example, with 3 per page and a field "Name#": in same-recipient mode each record
        /// gets its own page holding Name#1, Name#2 and Name#3. Otherwise records 1 to 3 share one
        /// page as Name#1 to Name#3, and record 4 starts the next page at Name#1.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var outputForms = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                //n - times one recipient
                foreach (var form in data)
                {
                    var outputForm = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var cell in form)
                        {
                            // Renaming works on the result of Clone rather than on cell itself,
                            // since here the same cell is reused for every slot.
                            var newCell = cell.Clone();
                            if (newCell.Name.Contains("#"))
                            {
                                newCell.Name = newCell.Name + i;
                            }
                            outputForm.Add(newCell);
                        }
                    }
                    outputForms.Add(outputForm);
                }
            }
            else
            {
                //n at same page
                int forPage = 1;
                var outputForm = new List<FieldData>();
                foreach (var form in data)
                {
                    foreach (var cell in form)
                    {
                        var newCell = cell.Clone();
                        if (newCell.Name.Contains("#"))
                        {
                            newCell.Name = newCell.Name + forPage;
                        }
                        outputForm.Add(newCell);
                    }
                    // A full page is closed. forPage resets to 0 so that the increment below makes
                    // it 1 again.
                    if (forPage >= numberOfFormsPerPage)
                    {
                        outputForms.Add(outputForm);
                        forPage = 0;
                        outputForm = new List<FieldData>();
                    }
                    forPage++;
                }
                // Keeps a final partly filled page. Empty input yields no pages at all.
                if (outputForm.Count > 0)
                {
                    outputForms.Add(outputForm);
                }

            }

            return outputForms;
        }

    }

}
