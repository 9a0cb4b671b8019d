/*
 * Holds one 1099-MISC record for the backer form layout and turns it into named field values for
 * the PDF filler. A caller first copies the values out of an I_1099_MISC with LoadFromBase, then
 * calls ToFieldData. The print code in Print_5112_LMC_1099MISC_2018_Backer_FvVwing does exactly
 * this once per form, so calling ToFieldData on a fresh instance yields entries whose values are
 * all null. Each emitted field name ends in '#', which FillFormsData later extends with the form's
 * slot number on the page. The separate city, state, country and postal code parts are joined into
 * a single address line during that conversion.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// Marked serializable so an instance, including the auto-property backing fields, can go
    /// through the runtime's serialization. Every member is a plain settable property with no
    /// validation, so any value, null included, is accepted.
    /// </summary>
    [Serializable]
    class Misc1099BackerFvWing
    {
        /// <summary>
        /// The leading underscore is there because a C# identifier can't start with a digit;
        /// ToFieldData writes the page field name without it, as '2nd_TIN_not_#'.
        /// </summary>
        public bool? _2nd_TIN_not_ { get; set; }
        public string Account_number_ { get; set; }
        /// <summary>
        /// Check boxes are bool? and money boxes are decimal?, so null stays distinct from false or
        /// zero right into the FieldDataBool and FieldDataDecimal values.
        /// </summary>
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
        /// Each letter groups one state row: income, tax withheld, and the StatePayers_state_ and
        /// StatePayers_state_no_ strings carrying the same letter (A and B here, C and D further
        /// down).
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
        /// Separate payer address parts; ToFieldData joins them into
        /// 'PAYERS_city_state_country_zip_#' with the pattern '{0}, {1} {3} {2}', which places
        /// city, a comma, state, postal code, and country last.
        /// </summary>
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }

        /// <summary>
        /// Recipient address parts, joined the same way as the payer's; state is declared before
        /// city here, but the format arguments are passed city first.
        /// </summary>
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_postal_code_ { get; set; }
        public decimal? State_tax_withheld_C_ { get; set; }
        public decimal? State_tax_withheld_D_ { get; set; }
        public string StatePayers_state_c1_ { get; set; }
        public string StatePayers_state_d1_ { get; set; }
        public string StatePayers_state_no_C_ { get; set; }
        public string StatePayers_state_no_D_ { get; set; }
        public bool? File_Direct_c3_ { get; set; }
        public bool? File_Direct_d3_ { get; set; }
        /// <summary>
        /// Plain strings copied straight from the form; nothing in this class interprets them.
        /// </summary>
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public decimal? State_income_C_ { get; set; }
        public decimal? State_income_D_ { get; set; }

        /// <summary>
        /// Builds a new list on every call, with one FieldData per page field, each named after its
        /// property plus the trailing '#' marker. The entries follow the property listing above
        /// rather than the order of LoadFromBase, with the two combined address lines appended at
        /// the end.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The '#' suffix is a placeholder that FillFormsData expands: with FORMS_PER_PAGE = 1
            // the only form on each page gets slot 1, so 'Rents_#' becomes 'Rents_#1'. For the
            // address lines, city 'Springfield', state 'IL', postal code '62701' and country 'US'
            // yield 'Springfield, IL 62701 US' if Extension.Format fills placeholders in
            // string.Format style.
            return new List<FieldData>
            {
                new FieldDataBool          { Name = "2nd_TIN_not_#", Value = _2nd_TIN_not_ },
                new FieldDataString          { Name = "Account_number_#", Value = Account_number_ },
                new FieldDataBool          { Name = "CORRECTED_#", Value = CORRECTED_ },
                new FieldDataDecimal          { Name = "Crop_insurance_proceeds_#", Value = Crop_insurance_proceeds_ },
                new FieldDataDecimal          { Name = "Excess_golden_parachute_#", Value = Excess_golden_parachute_ },
                new FieldDataBool          { Name = "FATCA_filing_requirement_#", Value = FATCA_filing_requirement_ },
                new FieldDataDecimal          { Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_ },
                new FieldDataDecimal          { Name = "Fishing_boat_proceeds_#", Value = Fishing_boat_proceeds_ },
                new FieldDataDecimal          { Name = "Gross_proceeds_paid_#", Value = Gross_proceeds_paid_ },
                new FieldDataDecimal          { Name = "Medical_and_health_#", Value = Medical_and_health_ },
                new FieldDataDecimal          { Name = "Nonemployee_compensation_#", Value = Nonemployee_compensation_ },
                new FieldDataDecimal          { Name = "Other_income_#", Value = Other_income_ },
                new FieldDataBool          { Name = "Payer_made_direct_#", Value = Payer_made_direct_ },
                new FieldDataString          { Name = "PAYERS_name_1_#", Value = PAYERS_name_1_ },
                new FieldDataString          { Name = "PAYERS_name_2_#", Value = PAYERS_name_2_ },
                new FieldDataString          { Name = "PAYERS_street_address_#", Value = PAYERS_street_address_ },
                new FieldDataString          { Name = "PAYERS_telephone_no_#", Value = PAYERS_telephone_no_ },
                new FieldDataString          { Name = "PAYERS_TIN_#", Value = PAYERS_TIN_ },
                new FieldDataString          { Name = "RECIPIENTS_name_1_#", Value = RECIPIENTS_name_1_ },
                new FieldDataString          { Name = "RECIPIENTS_name_2_#", Value = RECIPIENTS_name_2_ },
                new FieldDataString          { Name = "RECIPIENTS_street_address_1_#", Value = RECIPIENTS_street_address_1_ },
                new FieldDataString          { Name = "RECIPIENTS_street_address_2_#", Value = RECIPIENTS_street_address_2_ },
                new FieldDataString          { Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_ },
                new FieldDataDecimal          { Name = "Rents_#", Value = Rents_ },
                new FieldDataDecimal          { Name = "Royalties_#", Value = Royalties_ },
                new FieldDataDecimal          { Name = "Section_409A_deferrals_#", Value = Section_409A_deferrals_ },
                new FieldDataDecimal          { Name = "Section_409A_income_#", Value = Section_409A_income_ },
                new FieldDataDecimal          { Name = "State_income_A_#", Value = State_income_A_ },
                new FieldDataDecimal          { Name = "State_income_B_#", Value = State_income_B_ },
                new FieldDataDecimal          { Name = "State_tax_withheld_A_#", Value = State_tax_withheld_A_ },
                new FieldDataDecimal          { Name = "State_tax_withheld_B_#", Value = State_tax_withheld_B_ },
                new FieldDataString          { Name = "StatePayers_state_a1_#", Value = StatePayers_state_a1_ },
                new FieldDataString          { Name = "StatePayers_state_b1_#", Value = StatePayers_state_b1_ },
                new FieldDataString          { Name = "StatePayers_state_no_A_#", Value = StatePayers_state_no_A_ },
                new FieldDataString          { Name = "StatePayers_state_no_B_#", Value = StatePayers_state_no_B_ },
                new FieldDataDecimal          { Name = "Substitute_payments_#", Value = Substitute_payments_ },
                new FieldDataBool          { Name = "VOID_#", Value = VOID_ },

                new FieldDataString          { Name = "PAYERS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_ }) },
                new FieldDataString          { Name = "RECIPIENTS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_postal_code_ }) },

            };
        }

        /// <summary>
        /// Drops a leading underscore only when a digit follows it, turning '_2nd_TIN_not_' into
        /// '2nd_TIN_not_'. Strings such as '_Rents', or a lone '_', come back unchanged.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // The Length test comes first so value[1] can't run past the end of a one-character
            // string. A null value throws NullReferenceException here, since Length is read before
            // anything else.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies the values from the form one property at a time; a null form throws on the first
        /// read. Each assignment overwrites whatever the instance held, null included, so a second
        /// load keeps nothing from the first.
        /// </summary>
        public void LoadFromBase(I_1099_MISC form)
        {
            this.VOID_ = form.VOID_;
            this.CORRECTED_ = form.CORRECTED_;
            this.PAYERS_name_1_ = form.PAYERS_name_1_;
            this.Rents_ = form.Rents_;
            this.PAYERS_name_2_ = form.PAYERS_name_2_;
            this.Royalties_ = form.Royalties_;
            this.PAYERS_street_address_ = form.PAYERS_street_address_;
            this.PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            this.Other_income_ = form.Other_income_;
            this.Federal_tax_withheld_ = form.Federal_tax_withheld_;
            this.PAYERS_TIN_ = form.PAYERS_TIN_;
            this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            this.Fishing_boat_proceeds_ = form.Fishing_boat_proceeds_;
            this.Medical_and_health_ = form.Medical_and_health_;
            this.RECIPIENTS_name_1_ = form.RECIPIENTS_name_1_;
            this.RECIPIENTS_name_2_ = form.RECIPIENTS_name_2_;
            this.RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_;
            this.Nonemployee_compensation_ = form.Nonemployee_compensation_;
            this.Substitute_payments_ = form.Substitute_payments_;
            this.RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_;
            this.Payer_made_direct_ = form.Payer_made_direct_;
            this.Crop_insurance_proceeds_ = form.Crop_insurance_proceeds_;
            this.Account_number_ = form.Account_number_;
            this._2nd_TIN_not_ = form._2nd_TIN_not_;
            this.Excess_golden_parachute_ = form.Excess_golden_parachute_;
            this.Gross_proceeds_paid_ = form.Gross_proceeds_paid_;
            this.State_tax_withheld_A_ = form.State_tax_withheld_A_;
            this.StatePayers_state_a1_ = form.StatePayers_state_a1_;
            this.Section_409A_deferrals_ = form.Section_409A_deferrals_;
            this.Section_409A_income_ = form.Section_409A_income_;
            this.State_tax_withheld_B_ = form.State_tax_withheld_B_;
            this.StatePayers_state_no_A_ = form.StatePayers_state_no_A_;
            this.StatePayers_state_b1_ = form.StatePayers_state_b1_;
            this.StatePayers_state_no_B_ = form.StatePayers_state_no_B_;
            this.FATCA_filing_requirement_ = form.FATCA_filing_requirement_;
            this.State_income_A_ = form.State_income_A_;
            this.State_income_B_ = form.State_income_B_;
            // The address parts loaded here are the inputs ToFieldData formats into the combined
            // city, state, country and postal code lines.
            this.PAYERS_city_ = form.PAYERS_city_;
            this.PAYERS_state_ = form.PAYERS_state_;
            this.PAYERS_country_ = form.PAYERS_country_;
            this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
            this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
            this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
            this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
            this.RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
            this.State_tax_withheld_C_ = form.State_tax_withheld_C_;
            this.State_tax_withheld_D_ = form.State_tax_withheld_D_;
            this.StatePayers_state_c1_ = form.StatePayers_state_c1_;
            this.StatePayers_state_d1_ = form.StatePayers_state_d1_;
            this.StatePayers_state_no_C_ = form.StatePayers_state_no_C_;
            this.StatePayers_state_no_D_ = form.StatePayers_state_no_D_;
            this.File_Direct_c3_ = form.File_Direct_c3_;
            this.File_Direct_d3_ = form.File_Direct_d3_;
            this.Select_Payer_ = form.Select_Payer_;
            this.Select_Recipient_ = form.Select_Recipient_;
            this.State_income_C_ = form.State_income_C_;
            this.State_income_D_ = form.State_income_D_;
        }

    }
}
