using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// Template layout with three copies of the form on each page. FORMS_PER_PAGE must match this
    /// attribute and the number of "#"-suffixed field sets in the embedded PDF.
    /// </summary>
    [FormVariation(Year=2018,FormsPerPage=3)]
    /// <summary>
    /// Form 1099-LTC LongTerm Care Gov-issued-1099-LTC-2018-OUTPUT 5190_LLTCA records
    /// </summary>
    public class Print_5190_LLTCA_1099LTC_2018_OUTPUT
    {
        /// <summary>
        /// Looked up by this exact manifest resource name. Renaming the PDF or changing its default
        /// namespace makes the lookup below return null.
        /// </summary>
        public const string RESOURCE_NAME = "5190_LLTCA-1099LTC-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 3;

        /// <summary>
        /// Main entry method to print out PDF's from the list of forms
        /// </summary>
        /// <param name="forms">Set of forms to fill data for</param>
        /// <param name="parameters">Instance of printer params</param>
        public void Print(List<I1099LtcForm> forms, PrintParameters parameters)
        {
            // Data set to be inserted in the PDF doc
            List<List<FieldData>> data = new List<List<FieldData>>();

            foreach (var f in forms)
            {
                var data1099_LTC = new LongTermCareOutputForm();
                data1099_LTC.LoadFromBase(f);
                
                data.Add(data1099_LTC.ToFieldData());
            }

            // Turns one field list per record into one field list per page. Each "#" in a field
            // name gets the slot number of that page, 1 to FORMS_PER_PAGE.
            data = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            // Get input PDF doc from the DLL resource
            var resourceLocation = Assembly.GetExecutingAssembly();

            // Returns null when no resource has this exact name. The template must be embedded
            // with this name.
            Stream sourcePdf = resourceLocation.GetManifestResourceStream(RESOURCE_NAME);

            // Pages are filled in the order of the data list, so record order in forms sets the
            // output order.
            PDFGenerate.Generate generate = new PDFGenerate.Generate( sourcePdf, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var d in data)
                generate.ApplyDataToPage(d);

            var files = generate.SaveToFiles();

            PDFRender.Render render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();   // Print to default locations
        }

        /// <summary>
        /// Benchmark utility, use to trace what resource / stream names are defined and accessible in the DLL
        /// </summary>
        /// <returns>List of file paths within the DLL to be used in PDF forms generation</returns>
        public List<string> GetListOfResources()
        {
            List<string> ret = new List<string>();

            foreach (var res in this.GetType().Assembly.GetManifestResourceNames())
            {
                ret.Add(res);
                Console.WriteLine(res);
            }

            return ret;
        }

        /// <summary>
        /// Main entry method to print out PDF's from the list of forms
        /// </summary>
        /// <param name="forms">Set of forms to fill data for</param>
        /// <param name="parameters">Instance of printer params</param>
        public Stream PrintToPDF(List<I1099LtcForm> forms, PrintParameters parameters)
        {
            // Data set to be inserted in the PDF doc
            List<List<FieldData>> data = new List<List<FieldData>>();

            foreach (var f in forms)
            {
                var data1099_LTC = new LongTermCareOutputForm();
                data1099_LTC.LoadFromBase(f);
                
                data.Add(data1099_LTC.ToFieldData());
            }

            data = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);


            // Get input PDF doc from the DLL resource
            var resourceLocation = Assembly.GetExecutingAssembly();

            Stream sourcePdf = resourceLocation.GetManifestResourceStream(RESOURCE_NAME);

            PDFGenerate.Generate generate = new PDFGenerate.Generate(sourcePdf, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
            foreach (var d in data)
                generate.ApplyDataToPage(d);

            // Use a temporary disk file
            var tempFile = Path.GetTempFileName();
            // Generate is only shown writing to a path, so the PDF goes through a temporary file
            // before it reaches memory.
            generate.Save(tempFile);

            // Read the entire file into memory
            var bytes = File.ReadAllBytes(tempFile);
            var memStream = new MemoryStream(bytes);
            memStream.Position = 0; // Rewind the stream just in case

            // The bytes are already copied into memStream, so the file can be deleted before
            // returning. The caller owns and disposes the returned stream.
            File.Delete(tempFile);

            return memStream;
        }

        /// <summary>
        /// Example with 3 forms per page and 7 records in shared mode: pages hold records 1-3, 4-6
        /// and 7, and the last page fills only slot 1. In one-recipient mode, each record makes its
        /// own page with the same values repeated in slots 1, 2 and 3. An empty input gives no
        /// pages in either mode.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> result = new List<List<FieldData>>();

            if (sameRecipientPerPage == true)
            {
                foreach (var d in data)
                {
                    List<FieldData> formData = new List<FieldData>();

                    for (int n = 1; n <= numberOfFormsPerPage; n++)
                    {
                        foreach (var fd in d)
                        {
                            var workingfd = fd.Clone();
                            // Only names with "#" are per-slot. Other names are added unchanged,
                            // and they are repeated once per slot.
                            if (workingfd.Name.Contains("#"))
                            {
                                workingfd.Name = workingfd.Name + n;
                            }

                            formData.Add(workingfd);
                        }
                    }

                    result.Add(formData);
                }
            }
            else
            {
                // n is the slot number on the current page, from 1 to numberOfFormsPerPage.
                int n = 1;
                List<FieldData> formData = new List<FieldData>();
                
                foreach (var d in data)
                {
                        foreach (var fd in d)
                        {
                            var workingfd = fd.Clone();
                            if (workingfd.Name.Contains("#"))
                            {
                                workingfd.Name = workingfd.Name + n;
                            }

                            formData.Add(workingfd);
                        }
                        // The page is closed only when its last slot is filled. Any leftover
                        // records are flushed after the loop.
                        if (n >= numberOfFormsPerPage)
                        {
                            result.Add(formData);

                            n = 0;  // Next round will set to 1

                            formData = new List<FieldData>();   // Current one added, start a new array for the next page
                        }

                        n++;    // For each record
                }
                // Adds the final partly filled page, for example the single record when 7 records
                // fill 3 per page.
                if (formData.Count > 0)
                    result.Add(formData);
            }
            return result;
        }
    }
}
