/*
 * Fills the embedded backer PDF template from a list of I_1099_CAP records, then either prints the
 * result or returns it as a stream. Each record is loaded into a _5199_LCAPC_1099CAP_2018_Backer
 * and turned into a list of FieldData. FillFormsData groups those lists into pages and numbers
 * every field whose name contains "#". Print applies the pages to a Generate and hands the list of
 * strings from SaveToFiles to Render. PrintToPDF saves into a temp file and returns that file's
 * bytes. With FORMS_PER_PAGE at 0, both grouping modes give one page list per record.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;

using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// A strongly typed implementation of the 5199_LCAPC-1099CAP-2018-Backer.pdf Pdf document.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5199_LCAPC_1099CAP_2018_Backer
    {
        #region Public Constants

        /// <summary>
        /// Used as the manifest resource name, so it must match the embedded PDF's name exactly;
        /// GetManifestResourceStream returns null when no resource has that name, and
        /// GetListOfResources shows the names that exist.
        /// </summary>
        public const string RESOURCE_NAME = "5199_LCAPC-1099CAP-2018-Backer.pdf";

        /// <summary>
        /// Passed to FillFormsData as the slot count per page. At 0 the one-recipient loop adds no
        /// copies, and the other mode closes a page after every record because any index is at
        /// least 0.
        /// </summary>
        public const int FORMS_PER_PAGE = 0;
        #endregion

        #region Public Instance Methods

        /// <summary>
        /// Prints the 5199_LCAPC-1099CAP-2018-Backer.pdf form(s)
        /// </summary>
        /// <param name="forms">List of objects containing the data to be used</param>
        public void Print(List<I_1099_CAP> forms, PrintParameters parameters)
        {
            // Holds one field list per input record, in input order; that order decides which page
            // and slot each record gets.
            List<List<FieldData>> allForms = new List<List<FieldData>>();
            foreach (I_1099_CAP form in forms)
            {
                _5199_LCAPC_1099CAP_2018_Backer fields = new _5199_LCAPC_1099CAP_2018_Backer();
                fields.LoadFromBase(form);
                allForms.Add(fields.ToFieldData());
            }

            // FormKind picks the grouping mode: OneRecipientPerPage repeats each record across the
            // page's slots, and any other kind packs consecutive records into slots.
            List<List<FieldData>> formsData = FillFormsData(allForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly assembly = Assembly.GetExecutingAssembly();
            // Both the template stream and the Generate are disposed when this block ends, after
            // printing has been started from the saved files.
            using (Stream resFilestream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            using (Generate generate = new Generate(resFilestream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
            {
                // Pages are applied in the order FillFormsData produced them.
                foreach (List<FieldData> data in formsData)
                    generate.ApplyDataToPage(data);
                List<string> files = generate.SaveToFiles();
                // The offsets come straight from parameters, so pre-printed alignment is set by
                // the caller.
                Render render = new Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Provides the fully qualified names of all the Embedded Resources in the assembly
        /// </summary>
        /// <returns>List of available resource names</returns>
        /// <remarks>
        /// Use this method to find out the exact name of the form you intend to create
        /// </remarks>
        public List<string> GetListOfResources()
        {
            List<string> arrResources = new List<string>();

            // The assembly that holds this class is the same one Print and PrintToPDF read the
            // template from through GetExecutingAssembly.
            string[] resourceNames = this.GetType().Assembly.GetManifestResourceNames();

            foreach (string resourceName in resourceNames)
            {
                arrResources.Add(resourceName);
                // Each name is also echoed to the console as it is collected.
                Console.WriteLine(resourceName);
            }
            return arrResources;
        }

        /// <summary>
        /// Prints the 5199_LCAPC-1099CAP-2018-Backer.pdf form(s) to a memory stream
        /// </summary>
        /// <param name="forms">List of objects containing the data to be used</param>
        /// <returns>Stream containing the generated pdf document</returns>
        public Stream PrintToPDF(List<I_1099_CAP> forms, PrintParameters parameters)
        {
            List<List<FieldData>> allForms = new List<List<FieldData>>();
            foreach (I_1099_CAP form in forms)
            {
                _5199_LCAPC_1099CAP_2018_Backer fields = new _5199_LCAPC_1099CAP_2018_Backer();
                fields.LoadFromBase(form);
                allForms.Add(fields.ToFieldData());
            }

            List<List<FieldData>> formsData = FillFormsData(allForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream resFilestream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            using (Generate generate = new Generate(resFilestream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
            {
                foreach (var data in formsData)
                    generate.ApplyDataToPage(data);
                // GetTempFileName creates an empty file with a unique name and returns its path;
                // Save then writes the finished document to that path.
                var tempFile = System.IO.Path.GetTempFileName();
                generate.Save(tempFile);
                // All bytes are read into memory before the file is deleted, so the returned
                // stream stays readable after the file is gone and after generate is disposed; the
                // caller owns the stream and should dispose it.
                var memoryStream = new MemoryStream(File.ReadAllBytes(tempFile));
                memoryStream.Position = 0;
                File.Delete(tempFile);
                return memoryStream;
            }
        }
        #endregion

        #region Private Instance Methods
        /// <summary>
        /// Will set all index to fields with their repeating tags
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            // Returns one FieldData list per page; each entry is taken from Clone, and only the
            // clone is renamed, never the entry in the input list.
            List<List<FieldData>> results = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var recipient in data)
                {
                    List<FieldData> pageData = new List<FieldData>();
                    // Repeats the whole record once per slot. With 2 slots, "VOID_#" is added as
                    // "VOID_#1" and again as "VOID_#2"; with 0 slots the page list stays empty.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in recipient)
                        {
                            FieldData fieldData = field.Clone();

                            if (fieldData.Name.Contains("#"))
                            {
                                fieldData.Name = fieldData.Name + i.ToString();
                            }
                            pageData.Add(fieldData);
                        }
                    }
                    results.Add(pageData);
                }
            }
            else
            {
                // 1-based slot number of the next record on the current page.
                int currentFormIdx = 1;
                List<FieldData> pageData = new List<FieldData>();
                foreach (var recipient in data)
                {
                    foreach (var field in recipient)
                    {
                        FieldData fieldData = field.Clone();

                        if (fieldData.Name.Contains("#"))
                        {
                            fieldData.Name = fieldData.Name + currentFormIdx.ToString();
                        }
                        pageData.Add(fieldData);
                    }

                    // Closes the page once its last slot is filled. With 2 slots and records A, B,
                    // C: A gets suffix 1 and B gets 2, which closes page 1; C gets 1 and is added
                    // after the loop.
                    if (currentFormIdx >= numberOfFormsPerPage)
                    {
                        results.Add(pageData);
                        // Set to 0 so that the increment below starts the new page at slot 1.
                        currentFormIdx = 0;
                        pageData = new List<FieldData>();
                    }

                    currentFormIdx++;
                }

                // Adds the last page when it holds fewer records than numberOfFormsPerPage; an
                // empty list is never added here.
                if (pageData.Count > 0)
                    results.Add(pageData);
            }
            return results;
        }
        #endregion
    }
}
