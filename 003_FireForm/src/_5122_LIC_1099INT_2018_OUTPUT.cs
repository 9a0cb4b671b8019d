/*
 * Holds one recipient's record for the two-slot template as nullable properties. LoadFromBase
 * copies values from an I1099IntForm by plain assignment. ToFieldData turns them into 40 FieldData
 * entries, typed bool, decimal or string to match each property. Every entry name ends in '#',
 * which FillFormsData in the print class later extends with a slot number. The payer and recipient
 * address lines are built in ToFieldData from separate city, state, country and postal code parts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// Print and PrintToPDF create one instance per input form; it carries values from LoadFromBase
    /// into ToFieldData and holds no other state.
    /// </summary>
    [Serializable]
    internal class _5122_LIC_1099INT_2018_OUTPUT
    {

        /// <summary>
        /// Its field name drops the leading underscore, becoming '2nd_TIN_not_#', because a C#
        /// identifier cannot start with a digit.
        /// </summary>
        public bool? _2nd_TIN_not_ { get; set; }

        public String Account_number_ { get; set; }

        /// <summary>
        /// Amounts are decimal? throughout, and a null is passed to FieldDataDecimal as it is.
        /// </summary>
        public System.Decimal? bond_interest_ { get; set; }

        public System.Decimal? Bond_premium_ { get; set; }

        public System.Decimal? Bond_tax_exempt_bond_ { get; set; }

        public System.Decimal? Bond_treasury_obligations_ { get; set; }

        /// <summary>
        /// CORRECTED_ and VOID_ are bool? and reach FieldDataBool unchanged, so null, false and
        /// true stay distinct values at that point.
        /// </summary>
        public bool? CORRECTED_ { get; set; }

        public System.Decimal? Early_withdrawal_penalty_ { get; set; }

        public bool? FATCA_filiing_requirement_ { get; set; }

        public System.Decimal? Federal_tax_withheld_ { get; set; }

        public String Foreign_country_USPossession_ { get; set; }

        public System.Decimal? Foreign_tax_paid_ { get; set; }

        public System.Decimal? Interest_income_ { get; set; }

        /// <summary>
        /// It is written under the field name 'Interest_US Savings_#', with a space, so field names
        /// in ToFieldData cannot be generated from property names.
        /// </summary>
        public System.Decimal? Interest_US_Savings_ { get; set; }

        public System.Decimal? Investment_expenses_ { get; set; }

        public System.Decimal? Market_discount_ { get; set; }

        public String PAYERS_city_state_country_zip_ { get; set; }

        public String PAYERS_name_1_ { get; set; }

        public String PAYERS_name_2_ { get; set; }

        public String Payers_RTN_a_ { get; set; }

        public String Payers_RTN_b_ { get; set; }

        public String PAYERS_street_address_1_ { get; set; }

        public String PAYERS_street_address_2_ { get; set; }

        public String PAYERS_telephone_no_ { get; set; }

        public String PAYERS_TIN_ { get; set; }

        public String RECIPIENTS_city_state_country_zip_ { get; set; }

        public String RECIPIENTS_first_name_ { get; set; }

        public String RECIPIENTS_last_name_ { get; set; }

        public String RECIPIENTS_street_address_1_ { get; set; }

        public String RECIPIENTS_street_address_2_ { get; set; }

        public String RECIPIENTS_TIN_ { get; set; }

        /// <summary>
        /// The a and b state values form two parallel sets. Each set is a state, an identification
        /// number and a withheld amount, and each value goes to its own field.
        /// </summary>
        public String State_a1_ { get; set; }

        public String State_b1_ { get; set; }

        public String State_identification_a_ { get; set; }

        public String State_identification_b_ { get; set; }

        public System.Decimal? State_tax_withheld_a_ { get; set; }

        public System.Decimal? State_tax_withheld_b_ { get; set; }

        /// <summary>
        /// Written through FieldDataString, so letters and leading zeros are kept.
        /// </summary>
        public string Tax_exempt_credit_CUSIP_ { get; set; }

        public System.Decimal? Tax_exempt_interest_ { get; set; }

        public bool? VOID_ { get; set; }

        /// <summary>
        /// ToFieldData joins city, state, country and postal code with '{0}, {1} {3} {2}', whose
        /// indexes put the postal code before the country. With string.Format-style substitution,
        /// Springfield, IL, US and 62701 give 'Springfield, IL 62701 US'.
        /// </summary>
        public String PAYERS_city_ { get; set; }

        public String PAYERS_state_ { get; set; }

        public String PAYERS_country_ { get; set; }

        public String PAYERS_postal_code_ { get; set; }

        /// <summary>
        /// The recipient's four parts go through the same template as the payer's to produce
        /// 'RECIPIENTS_city_state_country_zip_#'.
        /// </summary>
        public String RECIPIENTS_city_ { get; set; }

        public String RECIPIENTS_state_ { get; set; }

        public String RECIPIENTS_country_ { get; set; }

        public String RECIPIENTS_postal_code_ { get; set; }

        public String Select_Payer_ { get; set; }

        public String Select_Recipient_ { get; set; }

        /// <summary>
        /// Transfer this instance to the list of fields
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // A new list is built on every call, so the clones renamed by FillFormsData never
            // affect another call's entries. The names here, not the property names, are the ones
            // applied to the template, as with the spaced US Savings field and the digit-led TIN
            // field.
            return new List<FieldData>
            {
                new FieldDataBool { Name = "2nd_TIN_not_#", Value = _2nd_TIN_not_ },
                new FieldDataString { Name = "Account_number_#", Value = Account_number_ },
                new FieldDataDecimal { Name = "bond_interest_#", Value = bond_interest_ },
                new FieldDataDecimal { Name = "Bond_premium_#", Value = Bond_premium_ },
                new FieldDataDecimal { Name = "Bond_tax_exempt_bond_#", Value = Bond_tax_exempt_bond_ },
                new FieldDataDecimal { Name = "Bond_treasury_obligations_#", Value = Bond_treasury_obligations_ },
                new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_ },
                new FieldDataDecimal { Name = "Early_withdrawal_penalty_#", Value = Early_withdrawal_penalty_ },
                new FieldDataBool { Name = "FATCA_filiing_requirement_#", Value = FATCA_filiing_requirement_ },
                new FieldDataDecimal { Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_ },
                new FieldDataString { Name = "Foreign_country_USPossession_#", Value = Foreign_country_USPossession_ },
                new FieldDataDecimal { Name = "Foreign_tax_paid_#", Value = Foreign_tax_paid_ },
                new FieldDataDecimal { Name = "Interest_income_#", Value = Interest_income_ },
                new FieldDataDecimal { Name = "Interest_US Savings_#", Value = Interest_US_Savings_ },
                new FieldDataDecimal { Name = "Investment_expenses_#", Value = Investment_expenses_ },
                new FieldDataDecimal { Name = "Market_discount_#", Value = Market_discount_ },
                //ignored field PAYERS_city_state_country_zip_
                new FieldDataString { Name = "PAYERS_name_1_#", Value = PAYERS_name_1_ },
                new FieldDataString { Name = "PAYERS_name_2_#", Value = PAYERS_name_2_ },
                new FieldDataString { Name = "Payers_RTN_a_#", Value = Payers_RTN_a_ },
                new FieldDataString { Name = "Payers_RTN_b_#", Value = Payers_RTN_b_ },
                new FieldDataString { Name = "PAYERS_street_address_1_#", Value = PAYERS_street_address_1_ },
                new FieldDataString { Name = "PAYERS_street_address_2_#", Value = PAYERS_street_address_2_ },
                new FieldDataString { Name = "PAYERS_telephone_no_#", Value = PAYERS_telephone_no_ },
                new FieldDataString { Name = "PAYERS_TIN_#", Value = PAYERS_TIN_ },
                //ignored field RECIPIENTS_city_state_country_zip_
                new FieldDataString { Name = "RECIPIENTS_first_name_#", Value = RECIPIENTS_first_name_ },
                new FieldDataString { Name = "RECIPIENTS_last_name_#", Value = RECIPIENTS_last_name_ },
                new FieldDataString { Name = "RECIPIENTS_street_address_1_#", Value = RECIPIENTS_street_address_1_ },
                new FieldDataString { Name = "RECIPIENTS_street_address_2_#", Value = RECIPIENTS_street_address_2_ },
                new FieldDataString { Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_ },
                new FieldDataString { Name = "State_a1_#", Value = State_a1_ },
                new FieldDataString { Name = "State_b1_#", Value = State_b1_ },
                new FieldDataString { Name = "State_identification_a_#", Value = State_identification_a_ },
                new FieldDataString { Name = "State_identification_b_#", Value = State_identification_b_ },
                new FieldDataDecimal { Name = "State_tax_withheld_a_#", Value = State_tax_withheld_a_ },
                new FieldDataDecimal { Name = "State_tax_withheld_b_#", Value = State_tax_withheld_b_ },
                new FieldDataString { Name = "Tax_exempt_credit_CUSIP_#", Value = Tax_exempt_credit_CUSIP_ },
                new FieldDataDecimal { Name = "Tax_exempt_interest_#", Value = Tax_exempt_interest_ },
                new FieldDataBool { Name = "VOID_#", Value = VOID_ },
                new FieldDataString { Name = "PAYERS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_) },
                new FieldDataString { Name = "RECIPIENTS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_postal_code_) },
            };
        }

        private String StripLeadingUnderscore(String value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }
        /// <summary>
        /// Copy all the fields from the I1099IntForm to this instance
        /// </summary>
        public void LoadFromBase(I1099IntForm form)
        {
            // Each assignment is independent of the others, so their order has no effect. A null
            // form throws NullReferenceException at the first member access.
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            PAYERS_name_1_ = form.PAYERS_name_1_;
            Payers_RTN_a_ = form.Payers_RTN_a_;
            Payers_RTN_b_ = form.Payers_RTN_b_;
            PAYERS_name_2_ = form.PAYERS_name_2_;
            PAYERS_street_address_1_ = form.PAYERS_street_address_1_;
            PAYERS_street_address_2_ = form.PAYERS_street_address_2_;
            Interest_income_ = form.Interest_income_;
            PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            Early_withdrawal_penalty_ = form.Early_withdrawal_penalty_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            Interest_US_Savings_ = form.Interest_US_Savings_;
            RECIPIENTS_first_name_ = form.RECIPIENTS_first_name_;
            Federal_tax_withheld_ = form.Federal_tax_withheld_;
            Investment_expenses_ = form.Investment_expenses_;
            RECIPIENTS_last_name_ = form.RECIPIENTS_last_name_;
            Foreign_tax_paid_ = form.Foreign_tax_paid_;
            Foreign_country_USPossession_ = form.Foreign_country_USPossession_;
            RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_;
            RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_;
            Tax_exempt_interest_ = form.Tax_exempt_interest_;
            bond_interest_ = form.bond_interest_;
            Market_discount_ = form.Market_discount_;
            Bond_premium_ = form.Bond_premium_;
            FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            Bond_treasury_obligations_ = form.Bond_treasury_obligations_;
            Bond_tax_exempt_bond_ = form.Bond_tax_exempt_bond_;
            Account_number_ = form.Account_number_;
            State_identification_a_ = form.State_identification_a_;
            State_tax_withheld_a_ = form.State_tax_withheld_a_;
            Tax_exempt_credit_CUSIP_ = form.Tax_exempt_credit_CUSIP_;
            State_a1_ = form.State_a1_;
            State_b1_ = form.State_b1_;
            State_identification_b_ = form.State_identification_b_;
            State_tax_withheld_b_ = form.State_tax_withheld_b_;
            _2nd_TIN_not_ = form._2nd_TIN_not_;
            // ToFieldData later combines these eight address parts into the two address lines.
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_ = form.PAYERS_country_;
            PAYERS_postal_code_ = form.PAYERS_postal_code_;
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
            Select_Payer_ = form.Select_Payer_;
            Select_Recipient_ = form.Select_Recipient_;
        }
    }
}
