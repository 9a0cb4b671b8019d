/*
 * Holds the same 1099-MISC values as Misc1099BackerFvWing, filled from an I_1099_MISC through
 * LoadFromBase, with the address kept only as separate city, state, country and postal code parts.
 * Its ToFieldData returns an empty list, so values loaded here produce no page fields when that
 * result is handed on as FieldData.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// Serializable like its FvWing counterpart. The properties are declared in exactly the order
    /// LoadFromBase assigns them, so the two lists can be compared line by line when a field is
    /// added.
    /// </summary>
    [Serializable]
    class Misc1099BackerRecord
    {
        public bool? VOID_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public string PAYERS_name_1_ { get; set; }
        public decimal? Rents_ { get; set; }
        public string PAYERS_name_2_ { get; set; }
        public decimal? Royalties_ { get; set; }
        public string PAYERS_street_address_ { get; set; }
        /// <summary>
        /// Unlike the FvWing class, there is no combined city/state/country/zip property; the
        /// address exists only in these four parts.
        /// </summary>
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }
        public string PAYERS_telephone_no_ { get; set; }
        public decimal? Other_income_ { get; set; }
        public decimal? Federal_tax_withheld_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public decimal? Fishing_boat_proceeds_ { get; set; }
        public decimal? Medical_and_health_ { get; set; }
        public string RECIPIENTS_name_1_ { get; set; }
        public string RECIPIENTS_name_2_ { get; set; }
        public string RECIPIENTS_street_address_1_ { get; set; }
        public decimal? Nonemployee_compensation_ { get; set; }
        public decimal? Substitute_payments_ { get; set; }
        public string RECIPIENTS_street_address_2_ { get; set; }
        public bool? Payer_made_direct_ { get; set; }
        /// <summary>
        /// Recipient state sits apart from the other recipient address parts; its position follows
        /// the assignment order in LoadFromBase and has no effect on behaviour.
        /// </summary>
        public string RECIPIENTS_state_ { get; set; }
        public decimal? Crop_insurance_proceeds_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_postal_code_ { get; set; }
        public string Account_number_ { get; set; }
        public bool? _2nd_TIN_not_ { get; set; }
        public decimal? Excess_golden_parachute_ { get; set; }
        public decimal? Gross_proceeds_paid_ { get; set; }
        /// <summary>
        /// State values come in lettered sets A to D, each pairing income, tax withheld and two
        /// state strings that share the letter. The sets are interleaved with the Section 409A
        /// amounts rather than grouped together.
        /// </summary>
        public decimal? State_tax_withheld_A_ { get; set; }
        public string StatePayers_state_a1_ { get; set; }
        public decimal? Section_409A_deferrals_ { get; set; }
        public decimal? Section_409A_income_ { get; set; }
        public decimal? State_tax_withheld_B_ { get; set; }
        public string StatePayers_state_no_A_ { get; set; }
        public string StatePayers_state_b1_ { get; set; }
        public string StatePayers_state_no_B_ { get; set; }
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
        public bool? FATCA_filing_requirement_ { get; set; }
        public decimal? State_income_A_ { get; set; }
        public decimal? State_income_B_ { get; set; }
        public decimal? State_income_C_ { get; set; }
        public decimal? State_income_D_ { get; set; }
        /// <summary>
        /// Returns a new, empty list on every call, whatever LoadFromBase stored, so each caller
        /// gets a distinct list it can add to without affecting other calls.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The collection initializer has no entries, so Count is 0. An entry added inside
            // these braces needs a name ending in '#' if it is to receive the slot number from
            // FillFormsData.
            var fields = new List<FieldData>
            {
            };

            return fields;
        }

        /// <summary>
        /// Same helper as in Misc1099BackerFvWing: it strips one underscore only when a digit
        /// follows, so '_2nd_TIN_not_' becomes '2nd_TIN_not_', while '__2' or 'x_2' are returned
        /// unchanged.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // Short-circuit order matters here: value[1] is only read once Length is at least 2,
            // and a null input fails on the Length read.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                // Substring(1) removes exactly one character, so '_12' yields '12'.
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies every property from the form, including all four lettered state sets and the
        /// separate address parts. A null form throws on first access, and null source values
        /// overwrite any earlier ones.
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
            this.PAYERS_city_ = form.PAYERS_city_;
            this.PAYERS_state_ = form.PAYERS_state_;
            this.PAYERS_country_ = form.PAYERS_country_;
            this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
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
            this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
            this.Crop_insurance_proceeds_ = form.Crop_insurance_proceeds_;
            this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
            this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
            this.RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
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
            this.FATCA_filing_requirement_ = form.FATCA_filing_requirement_;
            this.State_income_A_ = form.State_income_A_;
            this.State_income_B_ = form.State_income_B_;
            this.State_income_C_ = form.State_income_C_;
            this.State_income_D_ = form.State_income_D_;
        }

    }
}
