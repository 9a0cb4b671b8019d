/*
 * Holds one IForm1099Oid record and turns it into named field values for a template page.
 * LoadFromBase copies the record's members into same-named properties. ToFieldData then emits one
 * typed FieldData entry per template field, each name ending in "#", the marker after which
 * FillFormsData in the print classes appends a slot number. The payer and recipient city, state,
 * country and postal code are not emitted separately; each set is joined into one line through
 * Extension.Format. ToFieldData reads the properties at the moment it runs, so LoadFromBase has to
 * be called first, or every value is null.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// Unlike the backer converter, whose ToFieldData returns an empty list, this class emits a
    /// populated field list for each record.
    /// </summary>
    [Serializable]
    class _5164_LOB_1099OID_2018_FrVwng
    {
        public string @Account_number_ { get; set; }
        public decimal? @Acquisition_premium_ { get; set; }
        public decimal? @Bond_premium_ { get; set; }
        public bool? @CORRECTED_ { get; set; }
        public string @Description_ { get; set; }
        public decimal? @Discount_USTreasury_obligations_ { get; set; }
        public decimal? @early_withdrawal_penalty_ { get; set; }
        public bool? @FATCA_filiing_requirement_ { get; set; }
        public decimal? @Fed_incometax_withheld_ { get; set; }
        public decimal? @Investment_expenses_ { get; set; }
        public decimal? @Issue_discount_ { get; set; }
        public decimal? @Market_discount_ { get; set; }
        public string @PAYERS_city_state_country_zip { get; set; }
        public string @PAYERS_name1_ { get; set; }
        public string @PAYERS_name2_ { get; set; }
        public string @PAYERS_street_address_ { get; set; }
        public string @PAYERS_telephone_number_ { get; set; }
        public string @PAYERS_TIN_ { get; set; }
        public decimal? @periodic_interest_ { get; set; }
        public string @RECIPIENTS_address1_ { get; set; }
        public string @RECIPIENTS_address2_ { get; set; }
        public string @RECIPIENTS_city_state_country_zip { get; set; }
        public string @RECIPIENTS_name1_ { get; set; }
        public string @RECIPIENTS_name2_ { get; set; }
        public string @RECIPIENTS_TIN_ { get; set; }
        public string @State_a2_ { get; set; }
        public string @State_b2_ { get; set; }
        public string @State_identification_a_ { get; set; }
        public string @State_identification_b_ { get; set; }
        public decimal? @State_tax_withheld_a_ { get; set; }
        public decimal? @State_tax_withheld_b_ { get; set; }
        public decimal? @Tax_exempt_OID_ { get; set; }
        public bool? @VOID_ { get; set; }
        /// <summary>
        /// These parts feed the combined address lines in ToFieldData as argument 0 city, 1 state,
        /// 2 country and 3 postal code or ZIP.
        /// </summary>
        public string @PAYERS_city_ { get; set; }
        public string @PAYERS_state_ { get; set; }
        public string @PAYERS_country_ { get; set; }
        public string @PAYERS_postal_code_ { get; set; }
        public string @RECIPIENTS_city_ { get; set; }
        public string @RECIPIENTS_state_ { get; set; }
        public string @RECIPIENTS_country_ { get; set; }
        public string @RECIPIENTS_ZIP_ { get; set; }
        /// <summary>
        /// The @ is only the verbatim-identifier marker; the leading underscore is what allows a
        /// name that begins with "2nd".
        /// </summary>
        public bool? @_2nd_TIN_not_ { get; set; }
        public string @Select_Recipient_ { get; set; }
        public string @Select_Payer_ { get; set; }
        public string @Select_State_a1_ { get; set; }
        public string @Select_State_b1_ { get; set; }
        /// <summary>
        /// Builds a new list with one entry per template field. The FieldData type matches the
        /// property type: FieldDataString for strings, FieldDataDecimal for decimal? and
        /// FieldDataBool for bool?. Null values are passed through as they are. FillFormsData
        /// appends the slot number after the trailing "#", so "Bond_premium_#" becomes
        /// "Bond_premium_#1" in the first slot of a page.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The two address-line entries at the end use names ending in "zip#", with no
            // underscore before the "#", unlike every other entry. Their format string refers to
            // index 3 before index 2, which places the postal code or ZIP argument ahead of the
            // country argument.
            List<FieldData> data = new List<FieldData>()
            {
                new FieldDataString() { Name = "Account_number_#", Value = this.@Account_number_ },
                new FieldDataDecimal() { Name = "Acquisition_premium_#", Value = this.@Acquisition_premium_ },
                new FieldDataDecimal() { Name = "Bond_premium_#", Value = this.@Bond_premium_ },
                new FieldDataBool() { Name = "CORRECTED_#", Value = this.@CORRECTED_ },
                new FieldDataString() { Name = "Description_#", Value = this.@Description_ },
                new FieldDataDecimal() { Name = "Discount_USTreasury_obligations_#", Value = this.@Discount_USTreasury_obligations_ },
                new FieldDataDecimal() { Name = "early_withdrawal_penalty_#", Value = this.@early_withdrawal_penalty_ },
                new FieldDataBool() { Name = "FATCA_filiing_requirement_#", Value = this.@FATCA_filiing_requirement_ },
                new FieldDataDecimal() { Name = "Fed_incometax_withheld_#", Value = this.@Fed_incometax_withheld_ },
                new FieldDataDecimal() { Name = "Investment_expenses_#", Value = this.@Investment_expenses_ },
                new FieldDataDecimal() { Name = "Issue_discount_#", Value = this.@Issue_discount_ },
                new FieldDataDecimal() { Name = "Market_discount_#", Value = this.@Market_discount_ },
                new FieldDataString() { Name = "PAYERS_name1_#", Value = this.@PAYERS_name1_ },
                new FieldDataString() { Name = "PAYERS_name2_#", Value = this.@PAYERS_name2_ },
                new FieldDataString() { Name = "PAYERS_street_address_#", Value = this.@PAYERS_street_address_ },
                new FieldDataString() { Name = "PAYERS_telephone_number_#", Value = this.@PAYERS_telephone_number_ },
                new FieldDataString() { Name = "PAYERS_TIN_#", Value = this.@PAYERS_TIN_ },
                new FieldDataDecimal() { Name = "periodic_interest_#", Value = this.@periodic_interest_ },
                new FieldDataString() { Name = "RECIPIENTS_address1_#", Value = this.@RECIPIENTS_address1_ },
                new FieldDataString() { Name = "RECIPIENTS_address2_#", Value = this.@RECIPIENTS_address2_ },
                new FieldDataString() { Name = "RECIPIENTS_name1_#", Value = this.@RECIPIENTS_name1_ },
                new FieldDataString() { Name = "RECIPIENTS_name2_#", Value = this.@RECIPIENTS_name2_ },
                new FieldDataString() { Name = "RECIPIENTS_TIN_#", Value = this.@RECIPIENTS_TIN_ },
                new FieldDataString() { Name = "State_a2_#", Value = this.@State_a2_ },
                new FieldDataString() { Name = "State_b2_#", Value = this.@State_b2_ },
                new FieldDataString() { Name = "State_identification_a_#", Value = this.@State_identification_a_ },
                new FieldDataString() { Name = "State_identification_b_#", Value = this.@State_identification_b_ },
                new FieldDataDecimal() { Name = "State_tax_withheld_a_#", Value = this.@State_tax_withheld_a_ },
                new FieldDataDecimal() { Name = "State_tax_withheld_b_#", Value = this.@State_tax_withheld_b_ },
                new FieldDataDecimal() { Name = "Tax_exempt_OID_#", Value = this.@Tax_exempt_OID_ },
                new FieldDataString() { Name = "PAYERS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.@PAYERS_city_, this.@PAYERS_state_, this.@PAYERS_country_, this.@PAYERS_postal_code_ }) },
                new FieldDataString() { Name = "RECIPIENTS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.@RECIPIENTS_city_, this.@RECIPIENTS_state_, this.@RECIPIENTS_country_, this.@RECIPIENTS_ZIP_ }) }
            };
            // The entries hold the values read during this call, so later changes to the
            // properties do not reach a list that has already been returned.
            return data;
        }

        /// <summary>
        /// Same rule as the backer converter's helper: "_1st" becomes "1st". A value shorter than
        /// two characters, or whose second character is not a digit, is returned as given, and null
        /// throws at the Length check.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies each IForm1099Oid member into the same-named property and overwrites earlier
        /// values, with null wherever the record has null. The assignments do not depend on each
        /// other, so the order here, which differs from the property declarations, has no effect. A
        /// null form throws NullReferenceException on the first read.
        /// </summary>
        public void LoadFromBase(IForm1099Oid form)
        {
            this.CORRECTED_ = form.CORRECTED_;
            this.PAYERS_name1_ = form.PAYERS_name1_;
            this.Issue_discount_ = form.Issue_discount_;
            this.PAYERS_name2_ = form.PAYERS_name2_;
            this.PAYERS_street_address_ = form.PAYERS_street_address_;
            this.PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
            this.PAYERS_TIN_ = form.PAYERS_TIN_;
            this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            this.early_withdrawal_penalty_ = form.early_withdrawal_penalty_;
            this.RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
            this.RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
            this.RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
            this.RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
            this.Description_ = form.Description_;
            this.FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            this.Bond_premium_ = form.Bond_premium_;
            this.Account_number_ = form.Account_number_;
            this.State_a2_ = form.State_a2_;
            this.State_identification_a_ = form.State_identification_a_;
            this.State_tax_withheld_a_ = form.State_tax_withheld_a_;
            this.State_b2_ = form.State_b2_;
            this.State_identification_b_ = form.State_identification_b_;
            this.State_tax_withheld_b_ = form.State_tax_withheld_b_;
            this.periodic_interest_ = form.periodic_interest_;
            this.Fed_incometax_withheld_ = form.Fed_incometax_withheld_;
            this.Market_discount_ = form.Market_discount_;
            this.Acquisition_premium_ = form.Acquisition_premium_;
            this.Discount_USTreasury_obligations_ = form.Discount_USTreasury_obligations_;
            this.Investment_expenses_ = form.Investment_expenses_;
            this.Tax_exempt_OID_ = form.Tax_exempt_OID_;
            this.VOID_ = form.VOID_;
            // The separate address parts are stored so ToFieldData can join them.
            // PAYERS_city_state_country_zip and RECIPIENTS_city_state_country_zip are not assigned
            // here.
            this.PAYERS_city_ = form.PAYERS_city_;
            this.PAYERS_state_ = form.PAYERS_state_;
            this.PAYERS_country_ = form.PAYERS_country_;
            this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
            this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
            this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
            this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
            this.RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
            this._2nd_TIN_not_ = form._2nd_TIN_not_;
            this.Select_Recipient_ = form.Select_Recipient_;
            this.Select_Payer_ = form.Select_Payer_;
            this.Select_State_a1_ = form.Select_State_a1_;
            this.Select_State_b1_ = form.Select_State_b1_;
        }
    }
}
