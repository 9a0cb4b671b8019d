/*
 * Prints 1042-S records onto a PDF template embedded in the assembly, either straight to a printer
 * or into an in-memory PDF. Print and PrintToPDF follow the same path: each I1042SForm is copied
 * into _5322_L42C_1042S_2018_OUTPUT, flattened to named FieldData, grouped into pages by
 * FillFormsData, and written onto the template by Generate. Print then hands the files that
 * Generate saves to Render for printing, while PrintToPDF returns the bytes of one saved file.
 * FillFormsData appends a copy number to every field name containing '#', so each copy on a page
 * gets its own field name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
	/// <summary>
	/// Registers this class as the 2018 variation; FormsPerPage reuses FORMS_PER_PAGE, so the
	/// attribute and the paging done by FillFormsData always report the same count.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
	public class Print_5322_L42C_1042S_2018_OUTPUT
	{
        /// <summary>
        /// Exact manifest resource name given to GetManifestResourceStream, which returns null when
        /// no resource has this name; GetListOfResources prints the names that are really embedded.
        /// </summary>
        public const string RESOURCE_NAME = "5322_L42C-1042S-2018-OUTPUT.pdf";
        /// <summary>
        /// Number of form copies on one template page; FillFormsData numbers the '#' fields 1
        /// through this value, so with 1 every name gets the suffix 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Sends the forms to a printer. The steps must run in order: pages are filled before
        /// Generate saves them, and Render only sees the temporary files that SaveToFiles returns.
        /// </summary>
        public void Print(List<I1042SForm> forms, PrintParameters parameters)
        {
            // ================== //
            // MODIFY BELLOW THIS //
            // ================== //

            // Convert each form from its base type to its variant type
            List<List<FieldData>> data = new List<List<FieldData>>();

            // Each record gets a fresh converted object, and its field list is added in input
            // order, so pages come out in the same order as the forms.
            foreach (I1042SForm form in forms)
            {
                _5322_L42C_1042S_2018_OUTPUT converted = new _5322_L42C_1042S_2018_OUTPUT();
                converted.LoadFromBase(form);

                data.Add(converted.ToFieldData());
            }

            // Apply data to template
            List<List<FieldData>> filledForms = FillFormsData(data, FORMS_PER_PAGE, 
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            // ================= //
            // MODIFY ABOVE THIS //
            // ================= //

            Assembly assembly = Assembly.GetExecutingAssembly();

            // The template stream is handed to Generate and is disposed only when this block ends,
            // after printing has finished.
            using (Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                // The last flag is true only for PrintTypeEnum.PrePrintedForm; IsDraft is passed
                // through unchanged.
                Generate generate = new Generate(stream, parameters.IsDraft, 
                    parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (List<FieldData> fdata in filledForms)
                {
                    // Each inner list becomes one page, so the page count equals the number of
                    // lists that FillFormsData returned.
                    generate.ApplyDataToPage(fdata);
                }

                // Every path that SaveToFiles returns goes to Render, together with the
                // pre-printed position and size offsets from the parameters.
                List<String> tempFiles = generate.SaveToFiles();

                Render render = new Render(tempFiles,
                    parameters.PrePrintedOffset,
                    parameters.PrePrintedSizeOffset);

                render.PrintPdf();
            }
        }

        /// <summary>
        /// Returns every manifest resource name in this assembly and also writes each one to the
        /// console, which helps check RESOURCE_NAME against what is actually embedded.
        /// </summary>
        public List<String> GetListOfResources()
        {
            List<String> ans = new List<string>();

            String[] names = this.GetType().Assembly.GetManifestResourceNames();

            foreach (String name in names)
            {
                ans.Add(name);
                Console.WriteLine(name);
            }

            return ans;
        }

        /// <summary>
        /// Used for UI
        /// </summary>
        public Stream PrintToPDF(List<I1042SForm> forms, PrintParameters parameters)
        {
            // Convert each form from its base type to its variant type
            List<List<FieldData>> data = new List<List<FieldData>>();

            // Same conversion and paging as Print, so the UI preview and the printed output get
            // the same field data.
            foreach (I1042SForm form in forms)
            {
                _5322_L42C_1042S_2018_OUTPUT converted = new _5322_L42C_1042S_2018_OUTPUT();
                converted.LoadFromBase(form);

                data.Add(converted.ToFieldData());
            }

            // Apply data to template
            List<List<FieldData>> filledForms = FillFormsData(data, FORMS_PER_PAGE, 
                parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();

            using (Stream stream = assembly.GetManifestResourceStream(RESOURCE_NAME))
            {
                Generate generate = new Generate(stream, parameters.IsDraft,
                    parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

                foreach (List<FieldData> fdata in filledForms)
                {
                    generate.ApplyDataToPage(fdata);
                }

                // GetTempFileName creates an empty file on disk; Save writes the PDF into it, the
                // bytes are copied into memory, and the file is deleted before returning.
                String tempFileName = Path.GetTempFileName();

                generate.Save(tempFileName);

                MemoryStream ms = new MemoryStream(File.ReadAllBytes(tempFileName));

                // Rewinds the stream so that a caller can read it from the start.
                ms.Position = 0;

                File.Delete(tempFileName);

                // The caller owns the returned MemoryStream and must dispose it; the stream does
                // not depend on the deleted temp file.
                return ms;
            }
        }

        /// <summary>
        /// Makes all forms in single page to have same payee or same recipients
        /// </summary>
        /// <param name="data">Base forms</param>
        /// <param name="numberOfFormsPerPage">Number of forms per page in printing template</param>
        /// <param name="sameRecipientPerPage">Same recipient for all forms in page or same payee for all forms</param>
        /// <returns>Filled form list in variation form type</returns>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, Boolean sameRecipientPerPage)
        {
            // Result is one FieldData list per printed page; empty input gives an empty list in
            // both modes.
            List<List<FieldData>> ans = new List<List<FieldData>>();

            // True means one record per page, repeated in every slot; false means consecutive
            // records share a page.
            if (sameRecipientPerPage)
            {
                foreach (List<FieldData> form in data)
                {
                    List<FieldData> singlePage = new List<FieldData>();

                    // Repeats the whole record once for each slot; with three slots,
                    // "Payers_name_#" would become "Payers_name_#1", "#2" and "#3" on the same
                    // page.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (FieldData field in form)
                        {
                            // Cloning keeps the renamed field apart from the object in data, so
                            // the same source field can be renamed again for the next slot.
                            FieldData newField = field.Clone();

                            if (newField.Name.Contains("#"))
                            {
                                newField.Name += i;
                            }

                            singlePage.Add(newField);
                        }
                    }

                    ans.Add(singlePage);
                }
            }
            else
            {
                // Slot counter for the page being built; it runs from 1 to numberOfFormsPerPage.
                int i = 1;

                List<FieldData> singlePage = new List<FieldData>();

                foreach (List<FieldData> form in data)
                {
                    foreach (FieldData field in form)
                    {
                        FieldData newField = field.Clone();

                        if (newField.Name.Contains("#"))
                        {
                            newField.Name += i;
                        }

                        singlePage.Add(newField);
                    }

                    // A page is closed once its last slot is filled; with 3 slots and 7 records,
                    // pages hold records 1–3, 4–6 and then 7.
                    if (i >= numberOfFormsPerPage)
                    {
                        ans.Add(singlePage);
                        // Reset to 0 because the i++ below brings it back to 1 for the first slot
                        // of the next page.
                        i = 0;
                        singlePage = new List<FieldData>();
                    }

                    i++;
                }

                // Add remainder page
                if (singlePage.Count > 0)
                {
                    // Adds a page that was not full, for example the single record left when 7
                    // records are split into pages of 3.
                    ans.Add(singlePage);
                }
            }

            return ans;
        }
    }
}
