/*
 * Fills the embedded front-view backer PDF template from a list of I_1099_CAP records and either
 * prints it or returns it as a stream. Each record is loaded into a
 * _5199_LCAPC_1099CAP_2018_Backer_FrVwing, whose ToFieldData yields fields whose names end in "#".
 * FillFormsData groups the lists into pages and replaces nothing but appends the slot number after
 * the "#". Print sends the pages through Generate to Render, and PrintToPDF returns the saved
 * document's bytes. Because FORMS_PER_PAGE is 1, both grouping modes put each record on its own
 * page, and every "#" field gets suffix 1; for example, "Account_number_#" becomes
 * "Account_number_#1".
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
    /// A strongly typed implementation of the 5199_LCAPC-1099CAP-2018-Backer-FrVwing.pdf Pdf document.
    /// </summary>
    [FormVariation(Year=2018, FormsPerPage=1)]
    public class Print_5199_LCAPC_1099CAP_2018_Backer_FrVwing
    {
        #region Public Constants

        /// <summary>
        /// Must match the manifest name of the embedded template exactly; GetManifestResourceStream
        /// returns null if no resource has this name.
        /// </summary>
        public const string RESOURCE_NAME = "5199_LCAPC-1099CAP-2018-Backer-FrVwing.pdf";
        
        /// <summary>
        /// One slot per page, so FillFormsData numbers every field with 1 and starts a new page for
        /// each record.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;
        #endregion
        
        #region Public Instance Methods

        /// <summary>
        /// Prints the 5199_LCAPC-1099CAP-2018-Backer-FrVwing.pdf form(s)
        /// </summary>
        /// <param name="forms">List of objects containing the data to be used</param>
        public void Print(List<I_1099_CAP> forms, PrintParameters parameters)
        {
            // One field list per input record, kept in input order so pages come out in the same
            // order as forms.
            List<List<FieldData>> allForms = new List<List<FieldData>>();
            foreach (I_1099_CAP form in forms)
            {
                _5199_LCAPC_1099CAP_2018_Backer_FrVwing fields = new _5199_LCAPC_1099CAP_2018_Backer_FrVwing();
                fields.LoadFromBase(form);
                allForms.Add(fields.ToFieldData());
            }
            
            // FormKind selects the grouping mode; with one slot per page, both modes produce the
            // same page lists.
            List<List<FieldData>> formsData = FillFormsData(allForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly assembly = Assembly.GetExecutingAssembly();
            // The template stream and the Generate live only inside this block and are disposed
            // after Render has been started from the saved files.
            using(Stream resFilestream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            using (Generate generate = new Generate(resFilestream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
            {
                // Each inner list is applied as one page, in order.
                foreach(List<FieldData> data in formsData)
                    generate.ApplyDataToPage(data);
                List<string> files = generate.SaveToFiles ();
                // Pre-printed offsets are taken from parameters without change.
                Render render = new Render (files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                render.PrintPdf ();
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
            
            // This reads the assembly that defines the class, the same assembly that holds the
            // template read by Print.
            string[] resourceNames = this.GetType().Assembly.GetManifestResourceNames();
            
            foreach (string resourceName in resourceNames)
            {
                arrResources.Add(resourceName);
                // Names are also written to the console while they are collected.
                Console.WriteLine(resourceName);
            }
            return arrResources;
        }

        /// <summary>
        /// Prints the 5199_LCAPC-1099CAP-2018-Backer-FrVwing.pdf form(s) to a memory stream
        /// </summary>
        /// <param name="forms">List of objects containing the data to be used</param>
        /// <returns>Stream containing the generated pdf document</returns>
        public Stream PrintToPDF(List<I_1099_CAP> forms, PrintParameters parameters)
        {
            List<List<FieldData>> allForms = new List<List<FieldData>>();
            foreach (I_1099_CAP form in forms)
            {
                _5199_LCAPC_1099CAP_2018_Backer_FrVwing fields = new _5199_LCAPC_1099CAP_2018_Backer_FrVwing();
                fields.LoadFromBase(form);
                allForms.Add(fields.ToFieldData());
            }
            
            List<List<FieldData>> formsData = FillFormsData(allForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            Assembly assembly = Assembly.GetExecutingAssembly();
            using(Stream resFilestream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            using (Generate generate = new Generate(resFilestream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
            {
                foreach(var data in formsData)
                    generate.ApplyDataToPage(data);
                // GetTempFileName creates an empty, uniquely named file and returns its path,
                // which Save then writes to.
                var tempFile = System.IO.Path.GetTempFileName();
                generate.Save(tempFile);
                // The bytes are loaded into memory before the temp file is deleted and before
                // generate is disposed, so the returned stream does not depend on either; the
                // caller must dispose it.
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
            // Builds one FieldData list per page. It renames the objects returned by Clone, and
            // the lists built by ToFieldData keep their original "#" names.
            List<List<FieldData>> results = new List<List<FieldData>>();
            if(sameRecipientPerPage)
            {
                foreach (var recipient in data)
                {
                    List<FieldData> pageData = new List<FieldData>();
                    // Adds the record once per slot. With one slot, "VOID_#" is added once as
                    // "VOID_#1"; with three slots it would appear as "VOID_#1", "VOID_#2" and
                    // "VOID_#3".
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in recipient)
                        {
                            FieldData fieldData = field.Clone();
                            
                            if(fieldData.Name.Contains("#"))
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
                // 1-based slot for the next record on the page being built.
                int currentFormIdx = 1;
                List<FieldData> pageData = new List<FieldData>();
                foreach (var recipient in data)
                {
                    foreach (var field in recipient)
                    {
                        FieldData fieldData = field.Clone();
                        
                        if(fieldData.Name.Contains("#"))
                        {
                            fieldData.Name = fieldData.Name + currentFormIdx.ToString();
                        }
                        pageData.Add(fieldData);
                    }
                    
                    // With one slot this is true after every record, so each record's fields
                    // become one page list.
                    if(currentFormIdx >= numberOfFormsPerPage)
                    {
                        results.Add(pageData);
                        // Reset to 0 because the increment below moves it to 1 for the next page.
                        currentFormIdx = 0;
                        pageData = new List<FieldData>();
                    }

                    currentFormIdx++;
                }
                
                // Adds a trailing page that has fewer records than the slot count; with one slot
                // it is always empty at this point and is skipped.
                if(pageData.Count > 0)
                    results.Add(pageData);
            }
            return results;
        }
        #endregion
    }
}
