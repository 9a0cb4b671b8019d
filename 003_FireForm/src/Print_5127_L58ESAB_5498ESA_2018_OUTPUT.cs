/*
 * Prints or streams 2018 Coverdell ESA 5498 output forms, three to a page, from an embedded PDF
 * template. Each input record goes through Form5498EsaOutput: LoadFromBase fills it and
 * ToFieldData yields its field list. FillFormsData then packs those lists into pages, either
 * repeating one recipient in every slot or filling slots with successive recipients. A Generate
 * worker applies each page to the template. Print sends the result to PDFRender, and PrintToPDF
 * returns it as an in-memory stream.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using PDFGenerate;

namespace FireForm
{
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5127_L58ESAB_5498ESA_2018_OUTPUT
    {
        public const string RESOURCE_NAME = "5127_L58ESAB-5498ESA-2018-OUTPUT.pdf";
        /// <summary>
        /// Three slots per page, so FillFormsData suffixes names with 1 to 3, as in
        /// "Account_number_#3" for the bottom form.
        /// </summary>
        public const int FORMS_PER_PAGE = 3;  // Number of forms per page

        /// <summary>
        /// Print forms into file
        /// </summary>
        public void Print(List<IForm5498CoverdellEsa> forms, PrintParameters parameters)
        {
            List<List<FieldData>> toPrint = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var generator = new Form5498EsaOutput();
                generator.LoadFromBase(form);
                toPrint.Add(generator.ToFieldData());
            }

            // For 7 forms, one recipient per page gives 7 pages with the same record in all three
            // slots. Otherwise the forms fill pages of 3, 3 and 1.
            List<List<FieldData>> fieldData = FillFormsData(toPrint, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            // Load resource of this form
            Assembly _assembly = Assembly.GetExecutingAssembly();
            // Every page must be applied and saved before the template stream is disposed at the
            // end of this block.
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

                // Printing works from the temporary files that SaveToFiles produced, using the
                // pre-printed position and size offsets from the parameters.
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
                // Echoes each embedded resource name to the console while collecting the list.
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
                var generator = new Form5498EsaOutput();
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
                // The whole file is already read into the array, so deleting it afterwards leaves
                // the returned MemoryStream intact for the caller.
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

            if (sameRecipientPerPage)
            {
                // Generate set of data per page
                foreach (var inRecord in data)
                {
                    var toAdd = new List<FieldData>();

                    // Slot numbers run from 1 to numberOfFormsPerPage, so one record fills "#1",
                    // "#2" and "#3" on its own page.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var f in inRecord)
                        {
                            // Renaming the clone rather than f keeps the '#' on the source
                            // entries, so the second copy gets "#2" instead of "#12".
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

                    // Tracing 4 records: they take slots 1, 2 and 3, the page closes after the
                    // third, and the fourth starts a new page at slot 1.
                    if (currentFormOnPage >= numberOfFormsPerPage)
                    {
                        res.Add(toAdd);
                        // Set to 0 rather than 1 because the increment just below runs on every
                        // record.
                        currentFormOnPage = 0;
                        toAdd = new List<FieldData>();
                    }

                    currentFormOnPage++;
                }

                // Adds the trailing page when the record count is not a multiple of three. If data
                // is empty, res stays empty.
                if (toAdd.Count > 0) res.Add(toAdd);
            }

            return res;
        }
    }
}
