/*
 * Prints or streams 2018 Coverdell ESA 5498 forms from an embedded PDF template that holds one
 * form per page. Print and PrintToPDF both turn each IForm5498CoverdellEsa into a FieldData list
 * through Form5498EsaFront, group those lists into pages with FillFormsData, and feed each page to
 * a Generate worker built on the template stream. Print passes the generated files to PDFRender
 * for printing with the pre-printed offsets. PrintToPDF instead saves one temporary file, copies
 * it into memory and returns that stream.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// FORMS_PER_PAGE is a const so it can serve as the attribute argument. It also sets how many
    /// '#' slots FillFormsData numbers on each page.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5127_L58ESAB_5498ESA_2018_FrVwng
    {
        /// <summary>
        /// The manifest resource name looked up in the executing assembly.
        /// GetManifestResourceStream returns null when no embedded resource has exactly this name,
        /// and GetListOfResources shows the names that do exist.
        /// </summary>
        public const string RESOURCE_NAME = "5127_L58ESAB-5498ESA-2018-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;  // Number of forms per page

        /// <summary>
        /// Print forms into file
        /// </summary>
        public void Print(List<IForm5498CoverdellEsa> forms, PrintParameters parameters)
        {
            List<List<FieldData>> toPrint = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var generator = new Form5498EsaFront();
                generator.LoadFromBase(form);
                toPrint.Add(generator.ToFieldData());
            }

            // With one form per page, both modes give one page per form, with every '#' name
            // suffixed "1". The recipient flag only changes the layout when FORMS_PER_PAGE is
            // larger.
            List<List<FieldData>> fieldData = FillFormsData(toPrint, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            // Load resource of this form
            Assembly _assembly = Assembly.GetExecutingAssembly();
            // The template stream stays open only inside this block, so every ApplyDataToPage call
            // and the save must happen before it closes.
            using (Stream str = _assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // Initialize "Generate" worker
                Generate gen = new Generate(str, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                // Fill data
                foreach (var formData in fieldData)
                {
                    gen.ApplyDataToPage(formData);
                }

                // Save form to PDF
                var tmpPdfFiles = gen.SaveToFiles();

                // The renderer prints the temporary files returned by SaveToFiles, shifted by the
                // pre-printed position and size offsets.
                PDFRender.Render render = new PDFRender.Render(tmpPdfFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Get list of all resources available in DLL
        /// </summary>
        public List<string> GetListOfResources()
        {
            var result = new List<string>();
            var resources = GetType().Assembly.GetManifestResourceNames();
            foreach (var resource in resources)
            {
                result.Add(resource);
                // Each name is also written to the console as it is collected.
                Console.WriteLine(resource);
            }
            return result;
        }


        /// <summary>
        /// Print forms to output stream
        /// </summary>

        public Stream PrintToPDF(List<IForm5498CoverdellEsa> forms, PrintParameters parameters)
        {
            List<List<FieldData>> toPrint = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var generator = new Form5498EsaFront();
                generator.LoadFromBase(form);
                toPrint.Add(generator.ToFieldData());
            }

            List<List<FieldData>> fieldData = FillFormsData(toPrint, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            // Load resource of this form
            Assembly _assembly = Assembly.GetExecutingAssembly();
            using (Stream str = _assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // Initialize "Generate" worker
                Generate gen = new Generate(str, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                // Fill data
                foreach (var formData in fieldData)
                {
                    gen.ApplyDataToPage(formData);
                }

                // Save to single file
                String filePath = Path.GetTempFileName();
                gen.Save(filePath);

                // Open file to read
                var s = new MemoryStream(File.ReadAllBytes(filePath));
                s.Position = 0;

                File.Delete(filePath);

                return s;
            }
        }

        /// <summary>
        /// Fill forms data according to print settings
        /// </summary>
        /// <param name="data">Forms date to print</param>
        /// <param name="numberOfFormsPerPage">Number of forms per page</param>
        /// <param name="sameRecipientPerPage">Print multiple forms per page for every recipient</param>
        /// <returns></returns>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> res = new List<List<FieldData>>();

            // Each record becomes its own page holding numberOfFormsPerPage copies. With 2 per
            // page, "TRUSTEES_TIN_#" would appear as "TRUSTEES_TIN_#1" and "TRUSTEES_TIN_#2", both
            // with the same value.
            if (sameRecipientPerPage)
            {
                // Generate set of data per page
                foreach (var inRecord in data)
                {
                    var toAdd = new List<FieldData>();

                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var f in inRecord)
                        {
                            // The suffix is added to the clone rather than to f, so the record's
                            // own entries keep their bare '#' for the next copy and the next pass
                            // of i.
                            var newF = f.Clone();
                            if (newF.Name.Contains("#")) newF.Name += i;

                            toAdd.Add(newF);
                        }
                    }

                    res.Add(toAdd);
                }
            }
            else
            {
                // Mix recipients. Each page can contain forms for different recipients
                int currentFormOnPage = 1;
                var toAdd = new List<FieldData>();

                foreach (var inRecord in data)
                {
                    foreach (var f in inRecord)
                    {
                        var newF = f.Clone();
                        if (newF.Name.Contains("#")) newF.Name += currentFormOnPage;

                        toAdd.Add(newF);
                    }

                    // Once the last slot is used, the page is closed. Resetting to 0 lets the
                    // increment below bring the next record back to slot 1.
                    if (currentFormOnPage >= numberOfFormsPerPage)
                    {
                        res.Add(toAdd);
                        currentFormOnPage = 0;
                        toAdd = new List<FieldData>();
                    }

                    currentFormOnPage++;
                }

                // Flushes a final page that is only partly filled. An empty data list adds
                // nothing, so no pages are produced.
                if (toAdd.Count > 0) res.Add(toAdd);
            }

            return res;
        }
    }
}
