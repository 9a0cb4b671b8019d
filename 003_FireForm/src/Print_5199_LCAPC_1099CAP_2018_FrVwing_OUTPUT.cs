/*
 * Fills 1099-CAP PDF templates embedded in the assembly in two layouts: one holds a single form
 * per page and the other holds three. For each layout, a data class copies an I_1099_CAP record
 * through LoadFromBase and turns it into a list of named FieldData values through ToFieldData, and
 * each name ends in '#'. The matching print class builds that list for every record. FillFormsData
 * then groups the lists into pages and appends a slot number to each '#' name, and Generate writes
 * each page's data onto the template. Print saves the result to files and passes them to Render
 * for printing, while PrintToPDF returns the finished PDF as an in-memory stream.
 */
using System;
using System.Collections.Generic;
using iTextSharp.text.pdf;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using FireForm;
using System.Xml.Serialization;
using System.Linq;
using PDFRender;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// Holds one record's values for the single-form-per-page template. ToFieldData writes each
    /// AcroField-commented value under the property name followed by '#'.
    /// </summary>
    [Serializable]
    class _5199_LCAPC_1099CAP_2018_FrVwing
    {
        // AcroField: Account_number_
        public string Account_number_ /*AutoProperty*/ { get; set; }
        // AcroField: Aggregate_amount_
        public decimal? Aggregate_amount_ /*AutoProperty*/ { get; set; }
        // AcroField: Box5_
        public string Box5_ /*AutoProperty*/ { get; set; }
        // AcroField: Classes_stock_exchange_
        public string Classes_stock_exchange_ /*AutoProperty*/ { get; set; }
        // AcroField: CORPORATIONS_address1_
        public string CORPORATIONS_address1_ /*AutoProperty*/ { get; set; }
        // AcroField: CORPORATIONS_address2_
        public string CORPORATIONS_address2_ /*AutoProperty*/ { get; set; }
        // AcroField: CORPORATIONS_city_state_country_zip_
        public string CORPORATIONS_city_state_country_zip_ /*AutoProperty*/ { get; set; }
        // AcroField: CORPORATIONS_Name1_
        public string CORPORATIONS_Name1_ /*AutoProperty*/ { get; set; }
        // AcroField: CORPORATIONS_Name2_
        public string CORPORATIONS_Name2_ /*AutoProperty*/ { get; set; }
        // AcroField: CORPORATIONS_TIN_
        public string CORPORATIONS_TIN_ /*AutoProperty*/ { get; set; }
        // AcroField: CORRECTED_
        public bool? CORRECTED_ /*AutoProperty*/ { get; set; }
        // AcroField: CREDITORS_telephone_number_
        public string CREDITORS_telephone_number_ /*AutoProperty*/ { get; set; }
        // AcroField: Date_sale_exchange_
        public DateTime? Date_sale_exchange_ /*AutoProperty*/ { get; set; }
        // AcroField: No_shares_exchange_
        public long? No_shares_exchange_ /*AutoProperty*/ { get; set; }
        // AcroField: SHAREHOLDERS_address1_
        public string SHAREHOLDERS_address1_ /*AutoProperty*/ { get; set; }
        // AcroField: SHAREHOLDERS_address2_
        public string SHAREHOLDERS_address2_ /*AutoProperty*/ { get; set; }
        // AcroField: SHAREHOLDERS_city_state_country_zip_
        public string SHAREHOLDERS_city_state_country_zip_ /*AutoProperty*/ { get; set; }
        // AcroField: SHAREHOLDERS_Name1_
        public string SHAREHOLDERS_Name1_ /*AutoProperty*/ { get; set; }
        // AcroField: SHAREHOLDERS_Name2_
        public string SHAREHOLDERS_Name2_ /*AutoProperty*/ { get; set; }
        // AcroField: SHAREHOLDERS_TIN_
        public string SHAREHOLDERS_TIN_ /*AutoProperty*/ { get; set; }
        // AcroField: VOID_
        public bool? VOID_ /*AutoProperty*/ { get; set; }

        /// <summary>
        /// Holds the separate address parts and selector values copied from the source record.
        /// ToFieldData joins the city, state, country and ZIP parts into the two combined
        /// city_state_country_zip fields, so the combined properties above are not where those
        /// output values come from.
        /// </summary>
        public string CORPORATIONS_state_ { get; set; }
        public string CORPORATIONS_country_code_ { get; set; }
        public string CORPORATIONS_ZIP_code_ { get; set; }
        public string SHAREHOLDERS_city_ { get; set; }
        public string SHAREHOLDERS_state_ { get; set; }
        public string SHAREHOLDERS_country_ { get; set; }
        public string SHAREHOLDERS_ZIP_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Shareholder_ { get; set; }
        public string CORPORATIONS_city_ { get; set; }

        /// <summary>
        /// Builds the 21 field entries for one form in a fixed order. Each name ends in '#' so that
        /// FillFormsData can append the slot number of this copy on the page. The two combined
        /// address lines are formatted from the separate parts as city, state, ZIP, country: city
        /// Austin, state TX, country code US and ZIP 78701 give 'Austin, TX 78701 US'. Format
        /// treats null parts as empty, so a record with no address parts still yields a comma
        /// followed by spaces.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            return new List<FieldData>
            {
                new FieldDataString(){ Name = "Account_number_#", Value = Account_number_ },
                new FieldDataDecimal(){ Name = "Aggregate_amount_#", Value = Aggregate_amount_ },
                new FieldDataString(){ Name = "Box5_#", Value = Box5_ },
                new FieldDataString(){ Name = "Classes_stock_exchange_#", Value = Classes_stock_exchange_ },
                new FieldDataString(){ Name = "CORPORATIONS_address1_#", Value = CORPORATIONS_address1_ },
                new FieldDataString(){ Name = "CORPORATIONS_address2_#", Value = CORPORATIONS_address2_ },
                new FieldDataString(){ Name = "CORPORATIONS_Name1_#", Value = CORPORATIONS_Name1_ },
                new FieldDataString(){ Name = "CORPORATIONS_Name2_#", Value = CORPORATIONS_Name2_ },
                new FieldDataString(){ Name = "CORPORATIONS_TIN_#", Value = CORPORATIONS_TIN_ },
                new FieldDataBool(){ Name = "CORRECTED_#", Value = CORRECTED_ },
                new FieldDataString(){ Name = "CREDITORS_telephone_number_#", Value = CREDITORS_telephone_number_ },
                new FieldDataDate(){ Name = "Date_sale_exchange_#", Value = Date_sale_exchange_ },
                new FieldDataInt(){ Name = "No_shares_exchange_#", Value = No_shares_exchange_ },
                new FieldDataString(){ Name = "SHAREHOLDERS_address1_#", Value = SHAREHOLDERS_address1_ },
                new FieldDataString(){ Name = "SHAREHOLDERS_address2_#", Value = SHAREHOLDERS_address2_ },
                new FieldDataString(){ Name = "SHAREHOLDERS_Name1_#", Value = SHAREHOLDERS_Name1_ },
                new FieldDataString(){ Name = "SHAREHOLDERS_Name2_#", Value = SHAREHOLDERS_Name2_ },
                new FieldDataString(){ Name = "SHAREHOLDERS_TIN_#", Value = SHAREHOLDERS_TIN_ },
                new FieldDataBool(){ Name = "VOID_#", Value = VOID_ },
                new FieldDataString(){ Name = "CORPORATIONS_city_state_country_zip_#", Value = string.Format("{0}, {1} {3} {2}", CORPORATIONS_city_,CORPORATIONS_state_,CORPORATIONS_country_code_,CORPORATIONS_ZIP_code_) },
                new FieldDataString(){ Name = "SHAREHOLDERS_city_state_country_zip_#", Value = string.Format("{0}, {1} {3} {2}", SHAREHOLDERS_city_,SHAREHOLDERS_state_,SHAREHOLDERS_country_,SHAREHOLDERS_ZIP_) }
            };
        }

        /// <summary>
        /// Removes a leading underscore only when a digit follows it. '_5199' becomes '5199', while
        /// '_abc' and the single character '_' come back unchanged. A null argument throws on the
        /// Length access.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Copies each value from the source record by plain assignment, so the order of the
        /// statements does not matter and nulls pass through unchanged. The combined
        /// city_state_country_zip properties are not copied, because ToFieldData rebuilds those
        /// lines from the separate parts loaded at the end.
        /// </summary>
        public void LoadFromBase(I_1099_CAP form)
        {
            CORRECTED_ = form.CORRECTED_;
            CORPORATIONS_Name1_ = form.CORPORATIONS_Name1_;
            Date_sale_exchange_ = form.Date_sale_exchange_;
            CORPORATIONS_address2_ = form.CORPORATIONS_address2_;
            Aggregate_amount_ = form.Aggregate_amount_;
            CREDITORS_telephone_number_ = form.CREDITORS_telephone_number_;
            No_shares_exchange_ = form.No_shares_exchange_;
            Classes_stock_exchange_ = form.Classes_stock_exchange_;
            CORPORATIONS_TIN_ = form.CORPORATIONS_TIN_;
            SHAREHOLDERS_TIN_ = form.SHAREHOLDERS_TIN_;
            SHAREHOLDERS_Name1_ = form.SHAREHOLDERS_Name1_;
            SHAREHOLDERS_Name2_ = form.SHAREHOLDERS_Name2_;
            Box5_ = form.Box5_;
            Account_number_ = form.Account_number_;
            CORPORATIONS_Name2_ = form.CORPORATIONS_Name2_;
            CORPORATIONS_address1_ = form.CORPORATIONS_address1_;
            VOID_ = form.VOID_;
            SHAREHOLDERS_address2_ = form.SHAREHOLDERS_address2_;
            SHAREHOLDERS_address1_ = form.SHAREHOLDERS_address1_;
            CORPORATIONS_state_ = form.CORPORATIONS_state_;
            CORPORATIONS_country_code_ = form.CORPORATIONS_country_code_;
            CORPORATIONS_ZIP_code_ = form.CORPORATIONS_ZIP_code_;
            SHAREHOLDERS_city_ = form.SHAREHOLDERS_city_;
            SHAREHOLDERS_state_ = form.SHAREHOLDERS_state_;
            SHAREHOLDERS_country_ = form.SHAREHOLDERS_country_;
            SHAREHOLDERS_ZIP_ = form.SHAREHOLDERS_ZIP_;
            Select_Payer_ = form.Select_Payer_;
            Select_Shareholder_ = form.Select_Shareholder_;
            CORPORATIONS_city_ = form.CORPORATIONS_city_;
        }
    }

    /// <summary>
    /// Print driver for the single-form template. The attribute declares the same per-page count as
    /// FORMS_PER_PAGE, but the paging in this class reads only the constant.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5199_LCAPC_1099CAP_2018_FrVwing
    {
        /// <summary>
        /// Must match a manifest resource name exactly, including the extension.
        /// GetManifestResourceStream returns null when no resource has that name.
        /// </summary>
        public const string RESOURCE_NAME = "5199_LCAPC-1099CAP-2018-FrVwing.pdf";
        /// <summary>
        /// With one form per page, both paging modes in FillFormsData produce one page per record,
        /// and every '#' name ends in 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;
        /// <summary>
        /// Sends the records to a printer. It builds one field list per record, groups the lists
        /// into pages, fills the template page by page, saves the filled pages to files, and hands
        /// those file paths to Render along with the pre-printed offsets from the parameters.
        /// </summary>
        public void Print(List<I_1099_CAP> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();

            // Each record gets a fresh data object, so no value from one record can carry over
            // into the next.
            foreach (var form in forms)
            {
                var x = new _5199_LCAPC_1099CAP_2018_FrVwing();
                x.LoadFromBase(form);
                formsData.Add(x.ToFieldData());
            }

            // OneRecipientPerPage selects the mode that repeats each record in every slot of its
            // own page. Any other FormKind packs consecutive records into the slots.
            List<List<FieldData>> fillData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            // Create PDF
            var thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();

            // The template stream and the generator are both disposed when the block ends, after
            // PrintPdf has been called. By then Render is working from the saved file paths rather
            // than from the generator.
            using (Stream template = thisAssembly.GetManifestResourceStream(RESOURCE_NAME))
            using (Generate pdfForm = new Generate(template, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
            {
                // Each element of fillData holds one page's fields, and the pages are applied in
                // the order FillFormsData produced them.
                foreach (var item in fillData)
                {
                    pdfForm.ApplyDataToPage(item);
                }
                // SaveToFiles returns the paths of the written output, and those paths are all
                // that Render receives.
                List<string> outputFiles = pdfForm.SaveToFiles();
                var toPrint = new Render(outputFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);

                toPrint.PrintPdf();
            }
        }

        /// <summary>
        /// Returns every manifest resource name in this assembly and writes each one to the
        /// console. RESOURCE_NAME must appear in this list for the template stream to open.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> listOfResources = new List<string>();

            string[] ms = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var item in ms)
            {
                listOfResources.Add(item);
                Console.WriteLine(item);
            }

            return listOfResources;
        }

        /// <summary>
        /// Builds the same pages as Print but returns the finished PDF instead of printing it. The
        /// result is a MemoryStream holding the whole file, so it stays readable after the using
        /// block disposes the template and generator. The caller owns the stream.
        /// </summary>
        public Stream PrintToPDF(List<I_1099_CAP> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var x = new _5199_LCAPC_1099CAP_2018_FrVwing();
                x.LoadFromBase(form);
                formsData.Add(x.ToFieldData());
            }

            List<List<FieldData>> fillData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            // Create PDF
            var thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            using (Stream template = thisAssembly.GetManifestResourceStream(RESOURCE_NAME))
            using (Generate pdfForm = new Generate(template, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
            {
                foreach (var item in fillData)
                {
                    pdfForm.ApplyDataToPage(item);
                }
                // Generate the file to a temp file. Then collect the stream... Then delete file...
                string outputFile = Path.GetTempFileName();
                // Path.GetTempFileName has already created an empty file at this path, and Save
                // writes the filled PDF to it.
                pdfForm.Save(outputFile);

                // Delete the temp file
                MemoryStream ms = new MemoryStream(File.ReadAllBytes(outputFile));
                ms.Position = 0;
                // The file can be deleted here because ReadAllBytes has already copied its whole
                // content into memory. The returned stream does not refer to the file.
                File.Delete(outputFile);
                return ms;
            }
        }

        /// <summary>
        /// Turns the per-record field lists into per-page lists. It clones each entry and appends a
        /// slot number to every name that contains '#', so 'VOID_#' in slot 2 becomes 'VOID_#2'.
        /// Cloning leaves the entries in data unchanged, which matters when one record goes into
        /// several slots: renaming a shared entry would stack suffixes such as 'VOID_#12'.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<FieldData>>();
            // Repeat mode: each record fills every slot of its own page, so the page count equals
            // the record count.
            if (sameRecipientPerPage)
            {
                foreach (var x in data)
                {
                    var currData = new List<FieldData>();
                    // Slots run from 1 up to and including numberOfFormsPerPage. With the value 1
                    // used in this class, the loop runs once and each name ends in 1.
                    for (var i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var fd in x)
                        {
                            var newFd = fd.Clone();
                            if (newFd.Name.Contains('#'))
                                newFd.Name = newFd.Name + i;
                            currData.Add(newFd);
                        }
                    }
                    result.Add(currData);
                }
            }
            else
            {
                // Packed mode: i is the slot the next record goes into, starting at 1.
                var i = 1;
                var currData = new List<FieldData>();
                foreach (var x in data)
                {
                    foreach (var fd in x)
                    {
                        var newFd = fd.Clone();
                        if (newFd.Name.Contains('#'))
                            newFd.Name = newFd.Name + i;
                        currData.Add(newFd);
                    }
                    // A page is closed once the record just added has filled the last slot.
                    if (i >= numberOfFormsPerPage)
                    {
                        result.Add(currData);
                        // Reset to 0 rather than 1 because the increment below runs for every
                        // record, which brings the next record to slot 1.
                        i = 0;
                        currData = new List<FieldData>();
                    }
                    i = i + 1;
                }
                // Keeps the last page when the records do not fill it. An empty record list leaves
                // result empty in both modes.
                if (currData.Count > 0)
                    result.Add(currData);
            }

            return result;
        }
    }
    /// <summary>
    /// Holds one record's values for the three-forms-per-page template. Its properties, loading and
    /// field list follow the same layout as the single-form data class.
    /// </summary>
    [Serializable]
    class _5199_LCAPC_1099CAP_2018_OUTPUT
    {
        // AcroField: Account_number_
        public string Account_number_ /*AutoProperty*/ { get; set; }
        // AcroField: Aggregate_amount_
        public decimal? Aggregate_amount_ /*AutoProperty*/ { get; set; }
        // AcroField: Box5_
        public string Box5_ /*AutoProperty*/ { get; set; }
        // AcroField: Classes_stock_exchange_
        public string Classes_stock_exchange_ /*AutoProperty*/ { get; set; }
        // AcroField: CORPORATIONS_address1_
        public string CORPORATIONS_address1_ /*AutoProperty*/ { get; set; }
        // AcroField: CORPORATIONS_address2_
        public string CORPORATIONS_address2_ /*AutoProperty*/ { get; set; }
        // AcroField: CORPORATIONS_city_state_country_zip_
        public string CORPORATIONS_city_state_country_zip_ /*AutoProperty*/ { get; set; }
        // AcroField: CORPORATIONS_Name1_
        public string CORPORATIONS_Name1_ /*AutoProperty*/ { get; set; }
        // AcroField: CORPORATIONS_Name2_
        public string CORPORATIONS_Name2_ /*AutoProperty*/ { get; set; }
        // AcroField: CORPORATIONS_TIN_
        public string CORPORATIONS_TIN_ /*AutoProperty*/ { get; set; }
        // AcroField: CORRECTED_
        public bool? CORRECTED_ /*AutoProperty*/ { get; set; }
        // AcroField: CREDITORS_telephone_number_
        public string CREDITORS_telephone_number_ /*AutoProperty*/ { get; set; }
        // AcroField: Date_sale_exchange_
        public DateTime? Date_sale_exchange_ /*AutoProperty*/ { get; set; }
        // AcroField: No_shares_exchange_
        public long? No_shares_exchange_ /*AutoProperty*/ { get; set; }
        // AcroField: SHAREHOLDERS_address1_
        public string SHAREHOLDERS_address1_ /*AutoProperty*/ { get; set; }
        // AcroField: SHAREHOLDERS_address2_
        public string SHAREHOLDERS_address2_ /*AutoProperty*/ { get; set; }
        // AcroField: SHAREHOLDERS_city_state_country_zip_
        public string SHAREHOLDERS_city_state_country_zip_ /*AutoProperty*/ { get; set; }
        // AcroField: SHAREHOLDERS_Name1_
        public string SHAREHOLDERS_Name1_ /*AutoProperty*/ { get; set; }
        // AcroField: SHAREHOLDERS_Name2_
        public string SHAREHOLDERS_Name2_ /*AutoProperty*/ { get; set; }
        // AcroField: SHAREHOLDERS_TIN_
        public string SHAREHOLDERS_TIN_ /*AutoProperty*/ { get; set; }
        // AcroField: VOID_
        public bool? VOID_ /*AutoProperty*/ { get; set; }

        /// <summary>
        /// Holds the address parts and selector values copied by LoadFromBase. Only the city,
        /// state, country and ZIP parts reach the output, joined into the two combined address
        /// fields.
        /// </summary>
        public string CORPORATIONS_state_ { get; set; }
        public string CORPORATIONS_country_code_ { get; set; }
        public string CORPORATIONS_ZIP_code_ { get; set; }
        public string SHAREHOLDERS_city_ { get; set; }
        public string SHAREHOLDERS_state_ { get; set; }
        public string SHAREHOLDERS_country_ { get; set; }
        public string SHAREHOLDERS_ZIP_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Shareholder_ { get; set; }
        public string CORPORATIONS_city_ { get; set; }

        /// <summary>
        /// Produces 21 entries whose names end in '#', the marker that FillFormsData extends with
        /// the slot number 1, 2 or 3 of this form's copy on the page. Both combined address lines
        /// put the ZIP before the country because format index 3 precedes index 2. For example,
        /// city Dayton, state OH, country code US and ZIP 45402 give 'Dayton, OH 45402 US'.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            return new List<FieldData>
            {
                new FieldDataString(){ Name = "Account_number_#", Value = Account_number_ },
                new FieldDataDecimal(){ Name = "Aggregate_amount_#", Value = Aggregate_amount_ },
                new FieldDataString(){ Name = "Box5_#", Value = Box5_ },
                new FieldDataString(){ Name = "Classes_stock_exchange_#", Value = Classes_stock_exchange_ },
                new FieldDataString(){ Name = "CORPORATIONS_address1_#", Value = CORPORATIONS_address1_ },
                new FieldDataString(){ Name = "CORPORATIONS_address2_#", Value = CORPORATIONS_address2_ },
                new FieldDataString(){ Name = "CORPORATIONS_Name1_#", Value = CORPORATIONS_Name1_ },
                new FieldDataString(){ Name = "CORPORATIONS_Name2_#", Value = CORPORATIONS_Name2_ },
                new FieldDataString(){ Name = "CORPORATIONS_TIN_#", Value = CORPORATIONS_TIN_ },
                new FieldDataBool(){ Name = "CORRECTED_#", Value = CORRECTED_ },
                new FieldDataString(){ Name = "CREDITORS_telephone_number_#", Value = CREDITORS_telephone_number_ },
                new FieldDataDate(){ Name = "Date_sale_exchange_#", Value = Date_sale_exchange_ },
                new FieldDataInt(){ Name = "No_shares_exchange_#", Value = No_shares_exchange_ },
                new FieldDataString(){ Name = "SHAREHOLDERS_address1_#", Value = SHAREHOLDERS_address1_ },
                new FieldDataString(){ Name = "SHAREHOLDERS_address2_#", Value = SHAREHOLDERS_address2_ },
                new FieldDataString(){ Name = "SHAREHOLDERS_Name1_#", Value = SHAREHOLDERS_Name1_ },
                new FieldDataString(){ Name = "SHAREHOLDERS_Name2_#", Value = SHAREHOLDERS_Name2_ },
                new FieldDataString(){ Name = "SHAREHOLDERS_TIN_#", Value = SHAREHOLDERS_TIN_ },
                new FieldDataBool(){ Name = "VOID_#", Value = VOID_ },
                new FieldDataString(){ Name = "CORPORATIONS_city_state_country_zip_#", Value = string.Format("{0}, {1} {3} {2}", CORPORATIONS_city_,CORPORATIONS_state_,CORPORATIONS_country_code_,CORPORATIONS_ZIP_code_) },
                new FieldDataString(){ Name = "SHAREHOLDERS_city_state_country_zip_#", Value = string.Format("{0}, {1} {3} {2}", SHAREHOLDERS_city_,SHAREHOLDERS_state_,SHAREHOLDERS_country_,SHAREHOLDERS_ZIP_) }
            };
        }

        /// <summary>
        /// Drops the first character only when it is '_' and the next one is a digit. '_2018' gives
        /// '2018', while 'A_1' and '_' are returned as given.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Assigns each property of the source record directly, nulls included. The two combined
        /// address properties stay unset because ToFieldData builds those lines itself.
        /// </summary>
        public void LoadFromBase(I_1099_CAP form)
        {
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            CORPORATIONS_Name1_ = form.CORPORATIONS_Name1_;
            CORPORATIONS_Name2_ = form.CORPORATIONS_Name2_;
            Date_sale_exchange_ = form.Date_sale_exchange_;
            CORPORATIONS_address2_ = form.CORPORATIONS_address2_;
            Aggregate_amount_ = form.Aggregate_amount_;
            CREDITORS_telephone_number_ = form.CREDITORS_telephone_number_;
            No_shares_exchange_ = form.No_shares_exchange_;
            Classes_stock_exchange_ = form.Classes_stock_exchange_;
            CORPORATIONS_TIN_ = form.CORPORATIONS_TIN_;
            SHAREHOLDERS_TIN_ = form.SHAREHOLDERS_TIN_;
            SHAREHOLDERS_Name1_ = form.SHAREHOLDERS_Name1_;
            SHAREHOLDERS_Name2_ = form.SHAREHOLDERS_Name2_;
            Box5_ = form.Box5_;
            Account_number_ = form.Account_number_;
            CORPORATIONS_address1_ = form.CORPORATIONS_address1_;
            SHAREHOLDERS_address2_ = form.SHAREHOLDERS_address2_;
            SHAREHOLDERS_address1_ = form.SHAREHOLDERS_address1_;
            CORPORATIONS_state_ = form.CORPORATIONS_state_;
            CORPORATIONS_country_code_ = form.CORPORATIONS_country_code_;
            CORPORATIONS_ZIP_code_ = form.CORPORATIONS_ZIP_code_;
            SHAREHOLDERS_city_ = form.SHAREHOLDERS_city_;
            SHAREHOLDERS_state_ = form.SHAREHOLDERS_state_;
            SHAREHOLDERS_country_ = form.SHAREHOLDERS_country_;
            SHAREHOLDERS_ZIP_ = form.SHAREHOLDERS_ZIP_;
            Select_Payer_ = form.Select_Payer_;
            Select_Shareholder_ = form.Select_Shareholder_;
            CORPORATIONS_city_ = form.CORPORATIONS_city_;
        }
    }

    /// <summary>
    /// Print driver for the three-forms-per-page template. Its paging uses FORMS_PER_PAGE, which
    /// carries the same count the attribute declares.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 3)]
    public class Print_5199_LCAPC_1099CAP_2018_OUTPUT
    {
        /// <summary>
        /// Looked up as an exact manifest resource name. If no resource has this name, the template
        /// stream is null.
        /// </summary>
        public const string RESOURCE_NAME = "5199_LCAPC-1099CAP-2018-OUTPUT.pdf";
        /// <summary>
        /// Three slots per page: seven records give three pages in packed mode and seven pages in
        /// repeat mode.
        /// </summary>
        public const int FORMS_PER_PAGE = 3;
        /// <summary>
        /// Fills and prints through the same steps as the single-form driver, differing only in the
        /// template and the slot count.
        /// </summary>
        public void Print(List<I_1099_CAP> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var x = new _5199_LCAPC_1099CAP_2018_OUTPUT();
                x.LoadFromBase(form);
                formsData.Add(x.ToFieldData());
            }

            // With OneRecipientPerPage, every page carries one record three times. Otherwise up to
            // three different records share a page.
            List<List<FieldData>> fillData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            // Create PDF
            var thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();

            // The template stream and the generator are released when the block exits, after the
            // saved files have been passed to Render and printing has been requested.
            using (Stream template = thisAssembly.GetManifestResourceStream(RESOURCE_NAME))
            using (Generate pdfForm = new Generate(template, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
            {
                foreach (var item in fillData)
                {
                    pdfForm.ApplyDataToPage(item);
                }
                // The generator writes its pages to files here, and only their paths go on to
                // Render together with the pre-printed offsets.
                List<string> outputFiles = pdfForm.SaveToFiles();
                var toPrint = new Render(outputFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);

                toPrint.PrintPdf();
            }
        }

        /// <summary>
        /// Writes each manifest resource name to the console and returns all of them, which shows
        /// the exact names RESOURCE_NAME can take.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> listOfResources = new List<string>();

            string[] ms = GetType().Assembly.GetManifestResourceNames();
            foreach (var item in ms)
            {
                listOfResources.Add(item);
                Console.WriteLine(item);
            }

            return listOfResources;
        }

        /// <summary>
        /// Returns the filled PDF as a MemoryStream instead of printing it. The bytes are read into
        /// memory before the temp file is removed, so the stream stays usable after the using block
        /// disposes the template and generator. The caller owns the stream.
        /// </summary>
        public Stream PrintToPDF(List<I_1099_CAP> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var x = new _5199_LCAPC_1099CAP_2018_OUTPUT();
                x.LoadFromBase(form);
                formsData.Add(x.ToFieldData());
            }

            List<List<FieldData>> fillData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            // Create PDF
            var thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            using (Stream template = thisAssembly.GetManifestResourceStream(RESOURCE_NAME))
            using (Generate pdfForm = new Generate(template, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm))
            {
                foreach (var item in fillData)
                {
                    pdfForm.ApplyDataToPage(item);
                }
                // Generate the file to a temp file. Then collect the stream... Then delete file...
                string outputFile = Path.GetTempFileName();
                // Writes the filled document to the temp file that GetTempFileName created.
                pdfForm.Save(outputFile);

                // Delete the temp file
                MemoryStream ms = new MemoryStream(File.ReadAllBytes(outputFile));
                // Places the stream at its first byte so a caller reads the PDF from the
                // beginning.
                ms.Position = 0;
                // The content is already in memory at this point, so removing the file does not
                // affect the returned stream.
                File.Delete(outputFile);
                return ms;
            }
        }

        /// <summary>
        /// Groups the per-record lists into pages of numberOfFormsPerPage slots and renames the
        /// cloned entries by slot. In packed mode with 7 records and 3 slots, the records go to
        /// slots 1, 2, 3, 1, 2, 3, 1, giving pages of 3, 3 and 1 records. In repeat mode, each of
        /// the 7 pages holds one record three times: 63 entries with suffixes 1, 2 and 3.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var result = new List<List<FieldData>>();
            // Repeat mode, chosen for OneRecipientPerPage.
            if (sameRecipientPerPage)
            {
                foreach (var x in data)
                {
                    var currData = new List<FieldData>();
                    // Each pass adds a full cloned copy of the record under slot i, so a page
                    // holds numberOfFormsPerPage times as many entries as one record.
                    for (var i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var fd in x)
                        {
                            // A fresh clone for each slot keeps the three copies distinct.
                            // Renaming one object three times would give names such as
                            // 'VOID_#123'.
                            var newFd = fd.Clone();
                            if (newFd.Name.Contains('#'))
                                newFd.Name = newFd.Name + i;
                            currData.Add(newFd);
                        }
                    }
                    result.Add(currData);
                }
            }
            else
            {
                // Packed mode: the slot counter for the next record, running from 1 to
                // numberOfFormsPerPage.
                var i = 1;
                var currData = new List<FieldData>();
                foreach (var x in data)
                {
                    foreach (var fd in x)
                    {
                        var newFd = fd.Clone();
                        if (newFd.Name.Contains('#'))
                            newFd.Name = newFd.Name + i;
                        currData.Add(newFd);
                    }
                    // After the third record on a page, the page is added to result and a new page
                    // list starts.
                    if (i >= numberOfFormsPerPage)
                    {
                        result.Add(currData);
                        // Set to 0 so that the increment after this block, which runs for every
                        // record, moves the next record to slot 1.
                        i = 0;
                        currData = new List<FieldData>();
                    }
                    i = i + 1;
                }
                // Adds a trailing page holding one or two records. With no records nothing is
                // added, and result stays empty.
                if (currData.Count > 0)
                    result.Add(currData);
            }

            return result;
        }
    }
}
