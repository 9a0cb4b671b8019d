/*
 * Turns one 1099-MISC record into the named field values that the PDF generator writes onto a form
 * template. LoadFromBase first copies each value from an I_1099_MISC instance into this class's
 * nullable properties. ToFieldData then builds a list of typed FieldData entries whose names all
 * end in '#'. Print_5112_LMC_1099MISC_2018_Ouput calls the two in that order for each form, and
 * later appends a slot number after the '#' so several forms can share one page. Amounts and check
 * boxes are nullable, so a value the source never set stays null all the way into the field list.
 */
namespace FireForm
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Marked serializable so runtime serializers accept instances; every member is an
    /// auto-property holding a nullable value or a string.
    /// </summary>
    [Serializable]
    internal class Misc1099OutputRecord
    {
        /// <summary>
        /// Builds a new list on each call, with one entry per form field: FieldDataBool for check
        /// boxes, FieldDataString for text and FieldDataDecimal for amounts. Each entry carries the
        /// property's current value, including null. Every name ends in '#' because FillFormsData
        /// in the print classes appends the slot number to any name containing '#'. A field added
        /// here needs that suffix, or it keeps one fixed name in every copy on a multi-form page.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // The two city/state/country/zip fields are composed rather than copied. The format
            // places argument 3 (postal code) before argument 2 (country). With city Springfield,
            // state IL, country US and postal code 62701, the placeholders give 'Springfield, IL
            // 62701 US'.
            return new List<PDFGenerate.FieldData> { new PDFGenerate.FieldDataBool { Name = "2nd_TIN_not_#", Value = this._2nd_TIN_not_ }, new PDFGenerate.FieldDataString { Name = "Account_number_#", Value = this.Account_number_ }, new PDFGenerate.FieldDataBool { Name = "CORRECTED_#", Value = this.CORRECTED_ }, new PDFGenerate.FieldDataDecimal { Name = "Crop_insurance_proceeds_#", Value = this.Crop_insurance_proceeds_ }, new PDFGenerate.FieldDataDecimal { Name = "Excess_golden_parachute_#", Value = this.Excess_golden_parachute_ }, new PDFGenerate.FieldDataBool { Name = "FATCA_filing_requirement_#", Value = this.FATCA_filing_requirement_ }, new PDFGenerate.FieldDataDecimal { Name = "Federal_tax_withheld_#", Value = this.Federal_tax_withheld_ }, new PDFGenerate.FieldDataDecimal { Name = "Fishing_boat_proceeds_#", Value = this.Fishing_boat_proceeds_ }, new PDFGenerate.FieldDataDecimal { Name = "Gross_proceeds_paid_#", Value = this.Gross_proceeds_paid_ }, new PDFGenerate.FieldDataDecimal { Name = "Medical_and_health_#", Value = this.Medical_and_health_ }, new PDFGenerate.FieldDataDecimal { Name = "Nonemployee_compensation_#", Value = this.Nonemployee_compensation_ }, new PDFGenerate.FieldDataDecimal { Name = "Other_income_#", Value = this.Other_income_ }, new PDFGenerate.FieldDataBool { Name = "Payer_made_direct_#", Value = this.Payer_made_direct_ }, new PDFGenerate.FieldDataString { Name = "PAYERS_name_1_#", Value = this.PAYERS_name_1_ }, new PDFGenerate.FieldDataString { Name = "PAYERS_name_2_#", Value = this.PAYERS_name_2_ }, new PDFGenerate.FieldDataString { Name = "PAYERS_street_address_#", Value = this.PAYERS_street_address_ }, new PDFGenerate.FieldDataString { Name = "PAYERS_telephone_no_#", Value = this.PAYERS_telephone_no_ }, new PDFGenerate.FieldDataString { Name = "PAYERS_TIN_#", Value = this.PAYERS_TIN_ }, new PDFGenerate.FieldDataString { Name = "RECIPIENTS_name_1_#", Value = this.RECIPIENTS_name_1_ }, new PDFGenerate.FieldDataString { Name = "RECIPIENTS_name_2_#", Value = this.RECIPIENTS_name_2_ }, new PDFGenerate.FieldDataString { Name = "RECIPIENTS_street_address_1_#", Value = this.RECIPIENTS_street_address_1_ }, new PDFGenerate.FieldDataString { Name = "RECIPIENTS_street_address_2_#", Value = this.RECIPIENTS_street_address_2_ }, new PDFGenerate.FieldDataString { Name = "RECIPIENTS_TIN_#", Value = this.RECIPIENTS_TIN_ }, new PDFGenerate.FieldDataDecimal { Name = "Rents_#", Value = this.Rents_ }, new PDFGenerate.FieldDataDecimal { Name = "Royalties_#", Value = this.Royalties_ }, new PDFGenerate.FieldDataDecimal { Name = "Section_409A_deferrals_#", Value = this.Section_409A_deferrals_ }, new PDFGenerate.FieldDataDecimal { Name = "Section_409A_income_#", Value = this.Section_409A_income_ }, new PDFGenerate.FieldDataDecimal { Name = "State_income_A_#", Value = this.State_income_A_ }, new PDFGenerate.FieldDataDecimal { Name = "State_income_B_#", Value = this.State_income_B_ }, new PDFGenerate.FieldDataDecimal { Name = "State_tax_withheld_A_#", Value = this.State_tax_withheld_A_ }, new PDFGenerate.FieldDataDecimal { Name = "State_tax_withheld_B_#", Value = this.State_tax_withheld_B_ }, new PDFGenerate.FieldDataString { Name = "StatePayers_state_a1_#", Value = this.StatePayers_state_a1_ }, new PDFGenerate.FieldDataString { Name = "StatePayers_state_b1_#", Value = this.StatePayers_state_b1_ }, new PDFGenerate.FieldDataString { Name = "StatePayers_state_no_A_#", Value = this.StatePayers_state_no_A_ }, new PDFGenerate.FieldDataString { Name = "StatePayers_state_no_B_#", Value = this.StatePayers_state_no_B_ }, new PDFGenerate.FieldDataDecimal { Name = "Substitute_payments_#", Value = this.Substitute_payments_ }, new PDFGenerate.FieldDataBool { Name = "VOID_#", Value = this.VOID_ }, new PDFGenerate.FieldDataString { Name = "PAYERS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.PAYERS_city_, this.PAYERS_state_, this.PAYERS_country_, this.PAYERS_postal_code_ }) }, new PDFGenerate.FieldDataString { Name = "RECIPIENTS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.RECIPIENTS_city_, this.RECIPIENTS_state_, this.RECIPIENTS_country_, this.RECIPIENTS_postal_code_ }) } };
        }

        /// <summary>
        /// Removes a leading underscore only when a digit follows it. '_2nd' becomes '2nd', while
        /// '_abc', '_' and 'abc' come back unchanged. An empty string fails the length test and is
        /// returned as is. A null argument throws NullReferenceException at the Length read.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // The && operands are evaluated left to right and stop early, so value[0] and value[1]
            // are read only after the length of at least 2 is confirmed, which keeps short strings
            // from throwing IndexOutOfRangeException.
            if (((value.Length >= 2) && (value[0] == '_')) && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies each value from the source form into the property of the same name, one
        /// assignment per member, and overwrites whatever this record held before. Values are taken
        /// as they are, with no trimming or defaulting, so nulls stay null. A null form throws
        /// NullReferenceException at the first read. The record keeps no reference to the form
        /// itself, so it can be filled once and then handed to ToFieldData.
        /// </summary>
        public void LoadFromBase(I_1099_MISC form)
        {
            this.VOID_ = form.VOID_;
            this.CORRECTED_ = form.CORRECTED_;
            this.PAYERS_name_1_ = form.PAYERS_name_1_;
            this.PAYERS_name_2_ = form.PAYERS_name_2_;
            this.PAYERS_street_address_ = form.PAYERS_street_address_;
            this.PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            this.PAYERS_TIN_ = form.PAYERS_TIN_;
            this.PAYERS_city_ = form.PAYERS_city_;
            this.PAYERS_state_ = form.PAYERS_state_;
            this.PAYERS_country_ = form.PAYERS_country_;
            this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
            this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            this.RECIPIENTS_name_1_ = form.RECIPIENTS_name_1_;
            this.RECIPIENTS_name_2_ = form.RECIPIENTS_name_2_;
            this.RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_;
            this.RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_;
            this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
            this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
            this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
            this.RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
            this.Rents_ = form.Rents_;
            this.Royalties_ = form.Royalties_;
            this.Other_income_ = form.Other_income_;
            this.Federal_tax_withheld_ = form.Federal_tax_withheld_;
            this.Fishing_boat_proceeds_ = form.Fishing_boat_proceeds_;
            this.Medical_and_health_ = form.Medical_and_health_;
            this.Nonemployee_compensation_ = form.Nonemployee_compensation_;
            this.Substitute_payments_ = form.Substitute_payments_;
            this.Payer_made_direct_ = form.Payer_made_direct_;
            this.Crop_insurance_proceeds_ = form.Crop_insurance_proceeds_;
            this.Account_number_ = form.Account_number_;
            this._2nd_TIN_not_ = form._2nd_TIN_not_;
            this.Excess_golden_parachute_ = form.Excess_golden_parachute_;
            this.Gross_proceeds_paid_ = form.Gross_proceeds_paid_;
            this.Section_409A_deferrals_ = form.Section_409A_deferrals_;
            this.Section_409A_income_ = form.Section_409A_income_;
            this.FATCA_filing_requirement_ = form.FATCA_filing_requirement_;
            this.State_tax_withheld_A_ = form.State_tax_withheld_A_;
            this.State_tax_withheld_B_ = form.State_tax_withheld_B_;
            this.State_tax_withheld_C_ = form.State_tax_withheld_C_;
            this.State_tax_withheld_D_ = form.State_tax_withheld_D_;
            this.StatePayers_state_a1_ = form.StatePayers_state_a1_;
            this.StatePayers_state_b1_ = form.StatePayers_state_b1_;
            this.StatePayers_state_c1_ = form.StatePayers_state_c1_;
            this.StatePayers_state_d1_ = form.StatePayers_state_d1_;
            this.StatePayers_state_no_A_ = form.StatePayers_state_no_A_;
            this.StatePayers_state_no_B_ = form.StatePayers_state_no_B_;
            this.StatePayers_state_no_C_ = form.StatePayers_state_no_C_;
            this.StatePayers_state_no_D_ = form.StatePayers_state_no_D_;
            this.State_income_A_ = form.State_income_A_;
            this.State_income_B_ = form.State_income_B_;
            this.State_income_C_ = form.State_income_C_;
            this.State_income_D_ = form.State_income_D_;
            this.File_Direct_c3_ = form.File_Direct_c3_;
            this.File_Direct_d3_ = form.File_Direct_d3_;
            this.Select_Payer_ = form.Select_Payer_;
            this.Select_Recipient_ = form.Select_Recipient_;
        }

        /// <summary>
        /// Check-box value that is true, false, or null when the source left it unset; it is passed
        /// unchanged into a FieldDataBool.
        /// </summary>
        public bool? _2nd_TIN_not_ { get; set; }

        public string Account_number_ { get; set; }

        public bool? CORRECTED_ { get; set; }

        /// <summary>
        /// Amounts are nullable decimals, so an empty box stays distinct from an entered 0 when it
        /// reaches FieldDataDecimal.
        /// </summary>
        public decimal? Crop_insurance_proceeds_ { get; set; }

        public decimal? Excess_golden_parachute_ { get; set; }

        public bool? FATCA_filing_requirement_ { get; set; }

        public decimal? Federal_tax_withheld_ { get; set; }

        public decimal? Fishing_boat_proceeds_ { get; set; }

        public decimal? Gross_proceeds_paid_ { get; set; }

        public decimal? Medical_and_health_ { get; set; }

        public decimal? Nonemployee_compensation_ { get; set; }

        public decimal? Other_income_ { get; set; }

        public bool? Payer_made_direct_ { get; set; }

        /// <summary>
        /// The payer's city, country, postal code and state are stored separately and joined only
        /// inside ToFieldData.
        /// </summary>
        public string PAYERS_city_ { get; set; }

        public string PAYERS_city_state_country_zip_ { get; set; }

        public string PAYERS_country_ { get; set; }

        public string PAYERS_name_1_ { get; set; }

        public string PAYERS_name_2_ { get; set; }

        public string PAYERS_postal_code_ { get; set; }

        public string PAYERS_state_ { get; set; }

        public string PAYERS_street_address_ { get; set; }

        public string PAYERS_telephone_no_ { get; set; }

        public string PAYERS_TIN_ { get; set; }

        public string RECIPIENTS_city_ { get; set; }

        public string RECIPIENTS_city_state_country_zip_ { get; set; }

        public string RECIPIENTS_country_ { get; set; }

        public string RECIPIENTS_name_1_ { get; set; }

        public string RECIPIENTS_name_2_ { get; set; }

        public string RECIPIENTS_postal_code_ { get; set; }

        public string RECIPIENTS_state_ { get; set; }

        public string RECIPIENTS_street_address_1_ { get; set; }

        public string RECIPIENTS_street_address_2_ { get; set; }

        public string RECIPIENTS_TIN_ { get; set; }

        public decimal? Rents_ { get; set; }

        public decimal? Royalties_ { get; set; }

        public decimal? Section_409A_deferrals_ { get; set; }

        public decimal? Section_409A_income_ { get; set; }

        /// <summary>
        /// State values come in sets lettered A to D. Each set pairs an income, a tax withheld, a
        /// state code and a state number that share the letter in their names.
        /// </summary>
        public decimal? State_income_A_ { get; set; }

        public decimal? State_income_B_ { get; set; }

        public decimal? State_income_C_ { get; set; }

        public decimal? State_income_D_ { get; set; }

        public decimal? State_tax_withheld_A_ { get; set; }

        public decimal? State_tax_withheld_B_ { get; set; }

        public decimal? State_tax_withheld_C_ { get; set; }

        public decimal? State_tax_withheld_D_ { get; set; }

        public string StatePayers_state_a1_ { get; set; }

        public string StatePayers_state_b1_ { get; set; }

        public string StatePayers_state_c1_ { get; set; }

        public string StatePayers_state_d1_ { get; set; }

        public string StatePayers_state_no_A_ { get; set; }

        public string StatePayers_state_no_B_ { get; set; }

        public string StatePayers_state_no_C_ { get; set; }

        public string StatePayers_state_no_D_ { get; set; }

        public decimal? Substitute_payments_ { get; set; }

        public bool? VOID_ { get; set; }

        public bool? File_Direct_c3_ { get; set; }

        public bool? File_Direct_d3_ { get; set; }

        public string Select_Payer_ { get; set; }

        public string Select_Recipient_ { get; set; }
    }
}
