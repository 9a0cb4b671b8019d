/*
 * Holds one 1099-MISC record in the shape of the 2018 output template and turns it into the field
 * list the PDF generator fills. LoadFromBase copies values from an I_1099_MISC into the
 * properties, and ToFieldData then builds FieldDataString, FieldDataBool and FieldDataDecimal
 * entries from a subset of them. Each entry name ends in "#", the slot placeholder that the
 * printing class later numbers. The payer and recipient city lines are composed from the separate
 * city, state, country and postal code parts rather than read from the combined properties. Both
 * printing paths call LoadFromBase before ToFieldData, since a fresh instance holds only nulls.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    [Serializable]
    internal class _1099_MISC_Copy1_OUPUT_2018
    {
        /// <summary>
        /// Every property is a string or a nullable bool or decimal, so a null from the source
        /// passes through rather than being replaced by 0 or false.
        /// </summary>
        public string Account_number_ { get; set; }
        public bool? CORRECTED_ { get; set; }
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
        /// LoadFromBase never sets these two combined properties and ToFieldData does not read
        /// them; the combined template fields are built from the split parts declared further down.
        /// </summary>
        public string PAYERS_city_state_country_zip_ { get; set; }
        public string PAYERS_name_1_ { get; set; }
        public string PAYERS_name_2_ { get; set; }
        public string PAYERS_street_address_ { get; set; }
        public string PAYERS_telephone_no_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public string RECIPIENTS_city_state_country_zip_ { get; set; }
        public string RECIPIENTS_name_1_ { get; set; }
        public string RECIPIENTS_name_2_ { get; set; }
        public string RECIPIENTS_street_address_1_ { get; set; }
        public string RECIPIENTS_street_address_2_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public decimal? Rents_ { get; set; }
        public decimal? Royalties_ { get; set; }
        public decimal? Section_409A_deferrals_ { get; set; }
        public decimal? Section_409A_income_ { get; set; }
        /// <summary>
        /// The A and B state rows are the ones emitted as fields, while the C and D rows declared
        /// later are only copied in by LoadFromBase.
        /// </summary>
        public decimal? State_income_A_ { get; set; }
        public decimal? State_income_B_ { get; set; }
        public decimal? State_tax_withheld_A_ { get; set; }
        public decimal? State_tax_withheld_B_ { get; set; }
        public string StatePayers_state_a1_ { get; set; }
        public string StatePayers_state_b1_ { get; set; }
        public string StatePayers_state_no_A_ { get; set; }
        public string StatePayers_state_no_B_ { get; set; }
        public decimal? Substitute_payments_ { get; set; }
        public bool? VOID_ { get; set; }
        /// <summary>
        /// These parts feed the two combined city, state, country and zip fields in ToFieldData and
        /// have no fields of their own.
        /// </summary>
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_postal_code_ { get; set; }
        /// <summary>
        /// LoadFromBase copies the properties from here down, but ToFieldData emits no field for
        /// any of them. Putting one on the page needs a new entry there whose name ends in "#".
        /// </summary>
        public bool? _2nd_TIN_not_ { get; set; }
        public decimal? State_tax_withheld_C_ { get; set; }
        public decimal? State_tax_withheld_D_ { get; set; }
        public string StatePayers_state_c1_ { get; set; }
        public string StatePayers_state_d1_ { get; set; }
        public string StatePayers_state_no_C_ { get; set; }
        public string StatePayers_state_no_D_ { get; set; }
        public bool? File_Direct_c3_ { get; set; }
        public bool? File_Direct_d3_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public decimal? State_income_C_ { get; set; }
        public decimal? State_income_D_ { get; set; }

        /// <summary>
        /// Builds a new list on each call, with one entry per emitted property, each named after
        /// its property plus "#" so FillFormsData can append the slot number. Values are passed
        /// through without rounding or formatting. How null and decimal values appear is left to
        /// the FieldData types and the generator.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The two address lines use the template "{0}, {1} {3} {2}", which places argument 3,
            // the postal code, before argument 2, the country. If Format follows string.Format
            // rules, city "Springfield", state "IL", country "US" and postal code "62701" read
            // "Springfield, IL 62701 US".
            return new List<FieldData>
            {
                new FieldDataString {Name = "Account_number_#", Value = Account_number_},
                new FieldDataBool {Name = "CORRECTED_#", Value = CORRECTED_},
                new FieldDataDecimal {Name = "Crop_insurance_proceeds_#", Value = Crop_insurance_proceeds_},
                new FieldDataDecimal {Name = "Excess_golden_parachute_#", Value = Excess_golden_parachute_},
                new FieldDataBool {Name = "FATCA_filing_requirement_#", Value = FATCA_filing_requirement_},
                new FieldDataDecimal {Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_},
                new FieldDataDecimal {Name = "Fishing_boat_proceeds_#", Value = Fishing_boat_proceeds_},
                new FieldDataDecimal {Name = "Gross_proceeds_paid_#", Value = Gross_proceeds_paid_},
                new FieldDataDecimal {Name = "Medical_and_health_#", Value = Medical_and_health_},
                new FieldDataDecimal {Name = "Nonemployee_compensation_#", Value = Nonemployee_compensation_},
                new FieldDataDecimal {Name = "Other_income_#", Value = Other_income_},
                new FieldDataBool {Name = "Payer_made_direct_#", Value = Payer_made_direct_},
                new FieldDataString {Name = "PAYERS_name_1_#", Value = PAYERS_name_1_},
                new FieldDataString {Name = "PAYERS_name_2_#", Value = PAYERS_name_2_},
                new FieldDataString {Name = "PAYERS_street_address_#", Value = PAYERS_street_address_},
                new FieldDataString {Name = "PAYERS_telephone_no_#", Value = PAYERS_telephone_no_},
                new FieldDataString {Name = "PAYERS_TIN_#", Value = PAYERS_TIN_},
                new FieldDataString {Name = "RECIPIENTS_name_1_#", Value = RECIPIENTS_name_1_},
                new FieldDataString {Name = "RECIPIENTS_name_2_#", Value = RECIPIENTS_name_2_},
                new FieldDataString {Name = "RECIPIENTS_street_address_1_#", Value = RECIPIENTS_street_address_1_},
                new FieldDataString {Name = "RECIPIENTS_street_address_2_#", Value = RECIPIENTS_street_address_2_},
                new FieldDataString {Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_},
                new FieldDataDecimal {Name = "Rents_#", Value = Rents_},
                new FieldDataDecimal {Name = "Royalties_#", Value = Royalties_},
                new FieldDataDecimal {Name = "Section_409A_deferrals_#", Value = Section_409A_deferrals_},
                new FieldDataDecimal {Name = "Section_409A_income_#", Value = Section_409A_income_},
                new FieldDataDecimal {Name = "State_income_A_#", Value = State_income_A_},
                new FieldDataDecimal {Name = "State_income_B_#", Value = State_income_B_},
                new FieldDataDecimal {Name = "State_tax_withheld_A_#", Value = State_tax_withheld_A_},
                new FieldDataDecimal {Name = "State_tax_withheld_B_#", Value = State_tax_withheld_B_},
                new FieldDataString {Name = "StatePayers_state_a1_#", Value = StatePayers_state_a1_},
                new FieldDataString {Name = "StatePayers_state_b1_#", Value = StatePayers_state_b1_},
                new FieldDataString {Name = "StatePayers_state_no_A_#", Value = StatePayers_state_no_A_},
                new FieldDataString {Name = "StatePayers_state_no_B_#", Value = StatePayers_state_no_B_},
                new FieldDataDecimal {Name = "Substitute_payments_#", Value = Substitute_payments_},
                new FieldDataBool {Name = "VOID_#", Value = VOID_},
                new FieldDataString {Name = "PAYERS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(PAYERS_city_,PAYERS_state_,PAYERS_country_,PAYERS_postal_code_)},
                new FieldDataString {Name = "RECIPIENTS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(RECIPIENTS_city_,RECIPIENTS_state_,RECIPIENTS_country_,RECIPIENTS_postal_code_)},
            };
        }

        /// <summary>
        /// Drops a leading underscore only when a digit follows it, so "_2nd_TIN_not_" becomes
        /// "2nd_TIN_not_" while "_x" and "_" come back unchanged. value must not be null, since its
        /// Length is read first.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }
        /// <summary>
        /// Overwrites every property except the two combined city_state_country_zip strings with
        /// the matching member of form, nulls included, so an instance reused for a second form
        /// keeps nothing from the first. form must not be null. Each assignment stands alone, so
        /// their order has no effect.
        /// </summary>
        public void LoadFromBase(I_1099_MISC form)
        {
            VOID_=form.VOID_;
            CORRECTED_=form.CORRECTED_;
            PAYERS_name_1_=form.PAYERS_name_1_;
            Rents_=form.Rents_;
            PAYERS_name_2_=form.PAYERS_name_2_;
            Royalties_=form.Royalties_;
            PAYERS_street_address_=form.PAYERS_street_address_;
            PAYERS_telephone_no_=form.PAYERS_telephone_no_;
            Other_income_=form.Other_income_;
            Federal_tax_withheld_=form.Federal_tax_withheld_;
            PAYERS_TIN_=form.PAYERS_TIN_;
            RECIPIENTS_TIN_=form.RECIPIENTS_TIN_;
            Fishing_boat_proceeds_=form.Fishing_boat_proceeds_;
            Medical_and_health_=form.Medical_and_health_;
            RECIPIENTS_name_1_=form.RECIPIENTS_name_1_;
            RECIPIENTS_name_2_=form.RECIPIENTS_name_2_;
            RECIPIENTS_street_address_1_=form.RECIPIENTS_street_address_1_;
            Nonemployee_compensation_=form.Nonemployee_compensation_;
            RECIPIENTS_street_address_2_=form.RECIPIENTS_street_address_2_;
            Payer_made_direct_=form.Payer_made_direct_;
            Crop_insurance_proceeds_=form.Crop_insurance_proceeds_;
            Account_number_=form.Account_number_;
            Excess_golden_parachute_=form.Excess_golden_parachute_;
            Gross_proceeds_paid_=form.Gross_proceeds_paid_;
            State_tax_withheld_A_=form.State_tax_withheld_A_;
            StatePayers_state_a1_=form.StatePayers_state_a1_;
            Section_409A_deferrals_=form.Section_409A_deferrals_;
            Section_409A_income_=form.Section_409A_income_;
            State_tax_withheld_B_=form.State_tax_withheld_B_;
            StatePayers_state_no_A_=form.StatePayers_state_no_A_;
            StatePayers_state_b1_=form.StatePayers_state_b1_;
            StatePayers_state_no_B_=form.StatePayers_state_no_B_;
            Substitute_payments_=form.Substitute_payments_;
            FATCA_filing_requirement_=form.FATCA_filing_requirement_;
            State_income_A_=form.State_income_A_;
            State_income_B_=form.State_income_B_;
            PAYERS_city_=form.PAYERS_city_;
            PAYERS_state_=form.PAYERS_state_;
            PAYERS_country_=form.PAYERS_country_;
            PAYERS_postal_code_=form.PAYERS_postal_code_;
            RECIPIENTS_state_=form.RECIPIENTS_state_;
            RECIPIENTS_city_=form.RECIPIENTS_city_;
            RECIPIENTS_country_=form.RECIPIENTS_country_;
            RECIPIENTS_postal_code_=form.RECIPIENTS_postal_code_;
            _2nd_TIN_not_=form._2nd_TIN_not_;
            State_tax_withheld_C_=form.State_tax_withheld_C_;
            State_tax_withheld_D_=form.State_tax_withheld_D_;
            StatePayers_state_c1_=form.StatePayers_state_c1_;
            StatePayers_state_d1_=form.StatePayers_state_d1_;
            StatePayers_state_no_C_=form.StatePayers_state_no_C_;
            StatePayers_state_no_D_=form.StatePayers_state_no_D_;
            File_Direct_c3_=form.File_Direct_c3_;
            File_Direct_d3_=form.File_Direct_d3_;
            Select_Payer_=form.Select_Payer_;
            Select_Recipient_=form.Select_Recipient_;
            State_income_C_=form.State_income_C_;
            State_income_D_=form.State_income_D_;
        }
    }
}
