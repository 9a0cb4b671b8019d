/*
 * Turns 1099-DIV records into filled pages of an embedded PDF template, then either sends them to
 * the printer or returns them as an in-memory PDF. Each record is copied into a
 * Form1099DivBackerView by LoadFromBase, and ToFieldData then flattens it into a list of named
 * field values whose names end in "#". FillFormsData groups those lists into pages and appends a
 * slot number to every "#" name, so one template can hold several forms per page. Generate fills
 * one template page per group. The calls must run in this order: LoadFromBase, then ToFieldData,
 * then FillFormsData, then ApplyDataToPage.
 */
namespace FireForm {
    using PDFGenerate;
    using System;
    using System.Reflection;
    using System.IO;
    using System.Collections.Generic;

    /// <summary>
    /// Flat, all-nullable copy of one 1099-DIV record, used only as the source for ToFieldData;
    /// every property stays null until LoadFromBase runs.
    /// </summary>
    [Serializable]
    class Form1099DivBackerView
    {

        public string Account_number_ { get; set; }

        public decimal? bond_Interest_dividends_ { get; set; }

        public decimal? capital_gain_distr_ { get; set; }

        public decimal? Cash_liquidation_distributions_ { get; set; }

        public decimal? Collectibles_gain_ { get; set; }

        public bool? CORRECTED_ { get; set; }

        public decimal? Exempt_Interest_dividends_ { get; set; }

        public bool? FATCA_filiing_requirement_ { get; set; }

        public decimal? Federal_tax_withheld_ { get; set; }

        public string Foreign_country_USPossession_ { get; set; }

        public decimal? Foreign_tax_paid_ { get; set; }

        public decimal? Investment_expenses_ { get; set; }

        public decimal? Noncash_liquidation_distributions_ { get; set; }

        public decimal? Nondividend_distributions_ { get; set; }

        /// <summary>
        /// Neither LoadFromBase nor ToFieldData touches this property; the PDF field with this name
        /// is built from the separate city, state, country and postal code properties.
        /// </summary>
        public string PAYERS_city_state_country_zip_ { get; set; }

        public string PAYERS_name_1_ { get; set; }

        public string PAYERS_name_2_ { get; set; }

        public string PAYERS_street_address_1_ { get; set; }

        public string PAYERS_street_address_2_ { get; set; }

        public string PAYERS_telephone_no_ { get; set; }

        public string PAYERS_TIN_ { get; set; }

        public decimal? Qualified_dividends_ { get; set; }

        /// <summary>
        /// Like the payer version, this property is never filled or read; ToFieldData composes the
        /// recipient address line from the four recipient part fields instead.
        /// </summary>
        public string RECIPIENTS_city_state_country_zip_ { get; set; }

        public string RECIPIENTS_first_name_ { get; set; }

        public string RECIPIENTS_last_name_ { get; set; }

        public string RECIPIENTS_street_address_1_ { get; set; }

        public string RECIPIENTS_street_address_2_ { get; set; }

        public string RECIPIENTS_TIN_ { get; set; }

        public decimal? Section_1202_gain_ { get; set; }

        public decimal? Section_199A_dividends_ { get; set; }

        public string State_a1_ { get; set; }

        public string State_b1_ { get; set; }

        public string State_identification_a_ { get; set; }

        public string State_identification_b_ { get; set; }

        public decimal? State_tax_withheld_a_ { get; set; }

        public decimal? State_tax_withheld_b_ { get; set; }

        public decimal? Total_ordinary_dividends_ { get; set; }

        public decimal? Urecap_Sec_1250_ { get; set; }

        /// <summary>
        /// LoadFromBase copies this flag, but ToFieldData does not emit it, so it never reaches the
        /// PDF; the same holds for _2nd_TIN_not_, Select_Payer_ and Select_Recipient_.
        /// </summary>
        public bool? VOID_ { get; set; }

        public string PAYERS_city_ { get; set; }

        public string PAYERS_state_ { get; set; }

        public string PAYERS_country_ { get; set; }

        public string PAYERS_postal_code_ { get; set; }

        public string RECIPIENTS_city_ { get; set; }

        public string RECIPIENTS_state_ { get; set; }

        public string RECIPIENTS_country_ { get; set; }

        public string RECIPIENTS_postal_code_ { get; set; }

        public bool? _2nd_TIN_not_ { get; set; }

        public string Select_Payer_ { get; set; }

        public string Select_Recipient_ { get; set; }

        /// <summary>
        /// Null values are passed on unchanged, so how an empty box is drawn is left to the
        /// FieldData subclasses and the generator.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The trailing "#" on every name marks it for FillFormsData, which appends the slot
            // number, so "PAYERS_TIN_#" becomes "PAYERS_TIN_#1" on a one-form page. In the two
            // address entries at the end, read as composite-format placeholders, index 3 (postal
            // code) comes before index 2 (country).
            return new List<FieldData>
            {
                new FieldDataString { Name = "Account_number_#", Value = this.Account_number_ },
                new FieldDataDecimal { Name = "bond_Interest_dividends_#", Value = this.bond_Interest_dividends_ },
                new FieldDataDecimal { Name = "capital_gain_distr_#", Value = this.capital_gain_distr_ },
                new FieldDataDecimal { Name = "Cash_liquidation_distributions_#", Value = this.Cash_liquidation_distributions_ },
                new FieldDataDecimal { Name = "Collectibles_gain_#", Value = this.Collectibles_gain_ },
                new FieldDataBool { Name = "CORRECTED_#", Value = this.CORRECTED_ },
                new FieldDataDecimal { Name = "Exempt_Interest_dividends_#", Value = this.Exempt_Interest_dividends_ },
                new FieldDataBool { Name = "FATCA_filiing_requirement_#", Value = this.FATCA_filiing_requirement_ },
                new FieldDataDecimal { Name = "Federal_tax_withheld_#", Value = this.Federal_tax_withheld_ },
                new FieldDataString { Name = "Foreign_country_USPossession_#", Value = this.Foreign_country_USPossession_ },
                new FieldDataDecimal { Name = "Foreign_tax_paid_#", Value = this.Foreign_tax_paid_ },
                new FieldDataDecimal { Name = "Investment_expenses_#", Value = this.Investment_expenses_ },
                new FieldDataDecimal { Name = "Noncash_liquidation_distributions_#", Value = this.Noncash_liquidation_distributions_ },
                new FieldDataDecimal { Name = "Nondividend_distributions_#", Value = this.Nondividend_distributions_ },

                new FieldDataString { Name = "PAYERS_name_1_#", Value = this.PAYERS_name_1_ },
                new FieldDataString { Name = "PAYERS_name_2_#", Value = this.PAYERS_name_2_ },
                new FieldDataString { Name = "PAYERS_street_address_1_#", Value = this.PAYERS_street_address_1_ },
                new FieldDataString { Name = "PAYERS_street_address_2_#", Value = this.PAYERS_street_address_2_ },
                new FieldDataString { Name = "PAYERS_telephone_no_#", Value = this.PAYERS_telephone_no_ },
                new FieldDataString { Name = "PAYERS_TIN_#", Value = this.PAYERS_TIN_ },
                new FieldDataDecimal { Name = "Qualified_dividends_#", Value = this.Qualified_dividends_ },

                new FieldDataString { Name = "RECIPIENTS_first_name_#", Value = this.RECIPIENTS_first_name_ },
                new FieldDataString { Name = "RECIPIENTS_last_name_#", Value = this.RECIPIENTS_last_name_ },
                new FieldDataString { Name = "RECIPIENTS_street_address_1_#", Value = this.RECIPIENTS_street_address_1_ },
                new FieldDataString { Name = "RECIPIENTS_street_address_2_#", Value = this.RECIPIENTS_street_address_2_ },
                new FieldDataString { Name = "RECIPIENTS_TIN_#", Value = this.RECIPIENTS_TIN_ },

                new FieldDataDecimal { Name = "Section_1202_gain_#", Value = this.Section_1202_gain_ },
                new FieldDataDecimal { Name = "Section_199A_dividends_#", Value = this.Section_199A_dividends_ },
                new FieldDataString { Name = "State_a1_#", Value = this.State_a1_ },
                new FieldDataString { Name = "State_b1_#", Value = this.State_b1_ },
                new FieldDataString { Name = "State_identification_a_#", Value = this.State_identification_a_ },
                new FieldDataString { Name = "State_identification_b_#", Value = this.State_identification_b_ },
                new FieldDataDecimal { Name = "State_tax_withheld_a_#", Value = this.State_tax_withheld_a_ },
                new FieldDataDecimal { Name = "State_tax_withheld_b_#", Value = this.State_tax_withheld_b_ },


                new FieldDataDecimal { Name = "Total_ordinary_dividends_#", Value = this.Total_ordinary_dividends_ },
                new FieldDataDecimal { Name = "Urecap_Sec_1250_#", Value = this.Urecap_Sec_1250_ },



                new FieldDataString {Name = "PAYERS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_ }) },
                new FieldDataString {Name = "RECIPIENTS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_postal_code_ }) },
            };
        }

        /// <summary>
        /// Drops a leading underscore only when a digit follows it, so "_2nd" becomes "2nd" while
        /// "_a" and "_" come back unchanged; value must not be null, because Length is read first.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' &&
                (char.IsDigit(value[1])))
            {
                return value.Substring(1);
            }

            return value;
        }

        /// <summary>
        /// Copies each property of the source record one by one, with no conversion or checks, so a
        /// null form throws on the first access.
        /// </summary>
        public void LoadFromBase(I_1099_DIV form)
        {
            this.CORRECTED_ = form.CORRECTED_;
            this.Total_ordinary_dividends_ = form.Total_ordinary_dividends_;
            this.Qualified_dividends_ = form.Qualified_dividends_;
            this.capital_gain_distr_ = form.capital_gain_distr_;
            this.Urecap_Sec_1250_ = form.Urecap_Sec_1250_;
            this.Section_1202_gain_ = form.Section_1202_gain_;
            this.Collectibles_gain_ = form.Collectibles_gain_;
            this.Nondividend_distributions_ = form.Nondividend_distributions_;
            this.Federal_tax_withheld_ = form.Federal_tax_withheld_;
            this.Cash_liquidation_distributions_ = form.Cash_liquidation_distributions_;
            this.Noncash_liquidation_distributions_ = form.Noncash_liquidation_distributions_;
            this.FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            this.Exempt_Interest_dividends_ = form.Exempt_Interest_dividends_;
            this.bond_Interest_dividends_ = form.bond_Interest_dividends_;
            this.Account_number_ = form.Account_number_;
            this.State_a1_ = form.State_a1_;
            this.State_identification_a_ = form.State_identification_a_;
            this.State_tax_withheld_a_ = form.State_tax_withheld_a_;
            this.State_b1_ = form.State_b1_;
            this.State_identification_b_ = form.State_identification_b_;
            this.State_tax_withheld_b_ = form.State_tax_withheld_b_;
            this.Investment_expenses_ = form.Investment_expenses_;
            this.Section_199A_dividends_ = form.Section_199A_dividends_;
            this.PAYERS_name_1_ = form.PAYERS_name_1_;
            this.PAYERS_name_2_ = form.PAYERS_name_2_;
            this.PAYERS_street_address_1_ = form.PAYERS_street_address_1_;
            this.PAYERS_street_address_2_ = form.PAYERS_street_address_2_;
            this.PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            this.PAYERS_TIN_ = form.PAYERS_TIN_;
            this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            this.RECIPIENTS_first_name_ = form.RECIPIENTS_first_name_;
            this.RECIPIENTS_last_name_ = form.RECIPIENTS_last_name_;
            this.RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_;
            this.RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_;
            this.Foreign_tax_paid_ = form.Foreign_tax_paid_;
            this.Foreign_country_USPossession_ = form.Foreign_country_USPossession_;
            this.VOID_ = form.VOID_;
            this.PAYERS_city_ = form.PAYERS_city_;
            this.PAYERS_state_ = form.PAYERS_state_;
            this.PAYERS_country_ = form.PAYERS_country_;
            this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
            this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
            this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
            this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
            this.RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
            this._2nd_TIN_not_ = form._2nd_TIN_not_;
            this.Select_Payer_ = form.Select_Payer_;
            this.Select_Recipient_ = form.Select_Recipient_;
        }
    }

    /// <summary>
    /// Main form printing
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = FORMS_PER_PAGE)]
    public class Print_5131_L1099DIV_2018_Backer_FrVwing
    {
        /// <summary>
        /// Resource which represents this form
        /// </summary>
        public const string RESOURCE_NAME = "5131_L1099DIV-2018-Backer-FrVwing.pdf";

        /// <summary>
        /// How many forms of this type do we put on one page?
        /// </summary>
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Same pipeline as PrintToPDF, except that the filled document goes to the printer through
        /// temporary files rather than back to the caller.
        /// </summary>
        public void Print(List<I_1099_DIV> forms, PrintParameters parameters)
        {
            var fillFormData = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var fillForm = new Form1099DivBackerView();
                // LoadFromBase has to run before ToFieldData, or every emitted value would be
                // null.
                fillForm.LoadFromBase(form);
                fillFormData.Add(fillForm.ToFieldData());
            }

            // The OneRecipientPerPage kind repeats each record in every slot of its own page; any
            // other kind packs consecutive records into the slots.
            fillFormData = FillFormsData(fillFormData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            // GetManifestResourceStream returns null when no embedded resource has exactly this
            // name, and that null is what Generate then receives.
            var stream = assembly.GetManifestResourceStream(RESOURCE_NAME);

            // Draft mode and the pre-printed-form switch are fixed here for the whole run, before
            // any page data is applied.
            var gen = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var data in fillFormData)
            {
                // Each grouped list is applied as one page, so the page count equals the number of
                // groups FillFormsData returned.
                gen.ApplyDataToPage(data);
            }

            var tempFiles = gen.SaveToFiles();

            // The pre-printed offsets are given only to the renderer, after the PDF is saved, so
            // they shift the printed output and not the field values.
            var render = new PDFRender.Render(tempFiles, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Lists every manifest resource name in this assembly, echoing each one to the console;
        /// useful for checking the exact string RESOURCE_NAME must match.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var result = new List<String>();

            var assembly = GetType().Assembly;
            var resources = assembly.GetManifestResourceNames();

            foreach (var r in resources)
            {
                result.Add(r);
                Console.WriteLine(r);
            }

            return result;
        }

        /// <summary>
        /// Builds the same pages as Print, but saves them to a single temporary file and hands back
        /// its contents as a stream.
        /// </summary>
        public Stream PrintToPDF(List<I_1099_DIV> forms, PrintParameters parameters)
        {
            var fillFormData = new List<List<FieldData>>();

            foreach (var form in forms)
            {
                var fillForm = new Form1099DivBackerView();
                fillForm.LoadFromBase(form);
                fillFormData.Add(fillForm.ToFieldData());
            }

            fillFormData = FillFormsData(fillFormData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            var stream = assembly.GetManifestResourceStream(RESOURCE_NAME);

            var gen = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var data in fillFormData)
            {
                gen.ApplyDataToPage(data);
            }

            var tempFile = Path.GetTempFileName();
            gen.Save(tempFile);

            // The bytes are fully read into memory first, so the temporary file can be deleted
            // before the stream is returned.
            MemoryStream result = new MemoryStream(File.ReadAllBytes(tempFile));
            // The position is reset so the caller reads the PDF from its first byte.
            result.Position = 0;

            File.Delete(tempFile);

            return result;
        }

        /// <summary>
        /// Returns one field list per output page. Only names that contain "#" get the slot number
        /// appended; others are copied into the page without a suffix. Empty input gives an empty
        /// list in both branches.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var newData = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                // Each input record becomes exactly one page, with its fields repeated once per
                // slot; with three slots, "Account_number_#" appears as "Account_number_#1", "#2"
                // and "#3".
                foreach (var page in data)
                {
                    var pageData = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in page)
                        {
                            // Renaming is done on the object returned by Clone, so the lists
                            // produced by ToFieldData are left unchanged.
                            var newField = field.Clone();
                            if (newField.Name.Contains("#"))
                            {
                                newField.Name = newField.Name + i;
                            }
                            pageData.Add(newField);
                        }
                    }
                    newData.Add(pageData);
                }
            }
            else
            {
                // j is the 1-based slot that the current record fills on the page being built.
                int j = 1;
                var pageData = new List<FieldData>();
                foreach (var page in data)
                {
                    foreach (var field in page)
                    {
                        var newField = field.Clone();
                        if (newField.Name.Contains("#"))
                        {
                            newField.Name = newField.Name + j;
                        }
                        pageData.Add(newField);
                    }
                    // Once the last slot is filled, the page is closed. For example, with three
                    // slots and four records, records one to three fill slots 1 to 3, and the
                    // fourth starts a new page in slot 1.
                    if (j >= numberOfFormsPerPage)
                    {
                        newData.Add(pageData);
                        // j is set to zero because the j++ below moves it back to slot 1 for the
                        // next record.
                        j = 0;
                        pageData = new List<FieldData>();
                    }
                    j++;
                }
                // Flushes a partly filled last page; when the record count is an exact multiple of
                // the slot count, this list is empty and is skipped.
                if (pageData.Count > 0)
                {
                    newData.Add(pageData);
                }
            }

            return newData;
        }
    }
}
