/*
 * Turns one I_1099_DIV record into the list of named field values for a single form on a PDF page.
 * LoadFromBase copies the source members one to one. ToFieldData then emits a typed FieldData for
 * each box, ending every field name with "#" so the printing code can append a slot number for
 * that form's place on the page. Payer and recipient city, state, country and postal code are kept
 * separately and only joined into one combined field each when ToFieldData runs. A fresh instance
 * has every property null, so LoadFromBase must run before ToFieldData.
 */
using PDFGenerate;
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// No access modifier, so the class is internal to its assembly; it is created inside the
    /// printing class, which reaches Generate only through the FieldData lists it returns.
    /// </summary>
    [Serializable]
    class Form1099DivCopyCBackerView
    {
        /// <summary>
        /// Named with a leading underscore because an identifier cannot start with a digit;
        /// ToFieldData emits it under "2nd_TIN_not_#", without that underscore.
        /// </summary>
        public Nullable<bool> _2nd_TIN_not_ { get; set; }
        public string Account_number_ { get; set; }
        /// <summary>
        /// Amounts stay Nullable&lt;decimal&gt; and are handed unchanged to FieldDataDecimal, so an
        /// empty box reaches the field object as null, not 0.
        /// </summary>
        public Nullable<decimal> bond_Interest_dividends_ { get; set; }
        public Nullable<decimal> capital_gain_distr_ { get; set; }
        public Nullable<decimal> Cash_liquidation_distributions_ { get; set; }
        public Nullable<decimal> Collectibles_gain_ { get; set; }
        /// <summary>
        /// CORRECTED_, VOID_, FATCA_filiing_requirement_ and _2nd_TIN_not_ go straight into
        /// FieldDataBool values, null included; how each state is drawn is left to that type.
        /// </summary>
        public Nullable<bool> CORRECTED_ { get; set; }
        public Nullable<decimal> Exempt_Interest_dividends_ { get; set; }
        public Nullable<bool> FATCA_filiing_requirement_ { get; set; }
        public Nullable<decimal> Federal_tax_withheld_ { get; set; }
        public string Foreign_country_USPossession_ { get; set; }
        public Nullable<decimal> Foreign_tax_paid_ { get; set; }
        public Nullable<decimal> Investment_expenses_ { get; set; }
        public Nullable<decimal> Noncash_liquidation_distributions_ { get; set; }
        public Nullable<decimal> Nondividend_distributions_ { get; set; }
        public string PAYERS_city_state_country_zip_ { get; set; }
        public string PAYERS_name_1_ { get; set; }
        public string PAYERS_name_2_ { get; set; }
        public string PAYERS_street_address_1_ { get; set; }
        public string PAYERS_street_address_2_ { get; set; }
        /// <summary>
        /// Passed to its field exactly as loaded; no formatting, trimming or validation happens in
        /// this class.
        /// </summary>
        public string PAYERS_telephone_no_ { get; set; }
        /// <summary>
        /// Identification numbers are kept as strings, which preserves leading zeros and any dashes
        /// exactly as the source supplied them.
        /// </summary>
        public string PAYERS_TIN_ { get; set; }
        public Nullable<decimal> Qualified_dividends_ { get; set; }
        public string RECIPIENTS_city_state_country_zip_ { get; set; }
        public string RECIPIENTS_first_name_ { get; set; }
        public string RECIPIENTS_last_name_ { get; set; }
        public string RECIPIENTS_street_address_1_ { get; set; }
        public string RECIPIENTS_street_address_2_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public Nullable<decimal> Section_1202_gain_ { get; set; }
        public Nullable<decimal> Section_199A_dividends_ { get; set; }
        /// <summary>
        /// State rows a and b map to their own "_a_"/"_b_" or "a1"/"b1" field names, so each row
        /// fills its own set of boxes regardless of whether the other is empty.
        /// </summary>
        public string State_a1_ { get; set; }
        public string State_b1_ { get; set; }
        public string State_identification_a_ { get; set; }
        public string State_identification_b_ { get; set; }
        public Nullable<decimal> State_tax_withheld_a_ { get; set; }
        public Nullable<decimal> State_tax_withheld_b_ { get; set; }
        /// <summary>
        /// Like every other box, this amount is not checked against the others; the view only
        /// carries values and does no arithmetic on them.
        /// </summary>
        public Nullable<decimal> Total_ordinary_dividends_ { get; set; }
        public Nullable<decimal> Urecap_Sec_1250_ { get; set; }
        public Nullable<bool> VOID_ { get; set; }
        /// <summary>
        /// The separate payer address parts; ToFieldData joins them into the single field
        /// "PAYERS_city_state_country_zip_#" in the order city, state, postal code, country.
        /// </summary>
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }
        /// <summary>
        /// The separate recipient address parts, joined the same way as the payer's into
        /// "RECIPIENTS_city_state_country_zip_#".
        /// </summary>
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_postal_code_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_ { get; set; }

        /// <summary>
        /// Builds a new list on each call from the current property values, so later changes to the
        /// properties do not reach a list that was already returned. Each entry's class matches its
        /// property type: FieldDataBool for Nullable&lt;bool&gt;, FieldDataDecimal for
        /// Nullable&lt;decimal&gt;, FieldDataString for strings. Every name ends in "#", the marker
        /// FillFormsData looks for before appending a slot number; a name without it would be sent
        /// unnumbered.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The last two entries call Extension.Format with "{0}, {1} {3} {2}" over city, state,
            // country and postal code, so index 3 (postal code) comes before index 2 (country). If
            // Extension.Format fills placeholders as string.Format does, city "Springfield", state
            // "IL", country "US" and postal code "62701" give "Springfield, IL 62701 US".
            return new List<FieldData>()
            {
                new FieldDataBool()
                {
                    // The emitted name is written out literally as the property name without its
                    // leading underscore, rather than derived through StripLeadingUnderscore.
                    Name = "2nd_TIN_not_#",
                    Value = _2nd_TIN_not_
                },
                new FieldDataString()
                {
                    Name = "Account_number_#",
                    Value = Account_number_
                },
                new FieldDataDecimal()
                {
                    Name = "bond_Interest_dividends_#",
                    Value = bond_Interest_dividends_
                },
                new FieldDataDecimal()
                {
                    Name = "capital_gain_distr_#",
                    Value = capital_gain_distr_
                },
                new FieldDataDecimal()
                {
                    Name = "Cash_liquidation_distributions_#",
                    Value = Cash_liquidation_distributions_
                },
                new FieldDataDecimal()
                {
                    Name = "Collectibles_gain_#",
                    Value = Collectibles_gain_
                },
                new FieldDataBool()
                {
                    Name = "CORRECTED_#",
                    Value = CORRECTED_
                },
                new FieldDataDecimal()
                {
                    Name = "Exempt_Interest_dividends_#",
                    Value = Exempt_Interest_dividends_
                },
                new FieldDataBool()
                {
                    Name = "FATCA_filiing_requirement_#",
                    Value = FATCA_filiing_requirement_
                },
                new FieldDataDecimal()
                {
                    Name = "Federal_tax_withheld_#",
                    Value = Federal_tax_withheld_
                },
                new FieldDataString()
                {
                    Name = "Foreign_country_USPossession_#",
                    Value = Foreign_country_USPossession_
                },
                new FieldDataDecimal()
                {
                    Name = "Foreign_tax_paid_#",
                    Value = Foreign_tax_paid_
                },
                new FieldDataDecimal()
                {
                    Name = "Investment_expenses_#",
                    Value = Investment_expenses_
                },
                new FieldDataDecimal()
                {
                    Name = "Noncash_liquidation_distributions_#",
                    Value = Noncash_liquidation_distributions_
                },
                new FieldDataDecimal()
                {
                    Name = "Nondividend_distributions_#",
                    Value = Nondividend_distributions_
                },
                new FieldDataString()
                {
                    Name = "PAYERS_name_1_#",
                    Value = PAYERS_name_1_
                },
                new FieldDataString()
                {
                    Name = "PAYERS_name_2_#",
                    Value = PAYERS_name_2_
                },
                new FieldDataString()
                {
                    Name = "PAYERS_street_address_1_#",
                    Value = PAYERS_street_address_1_
                },
                new FieldDataString()
                {
                    Name = "PAYERS_street_address_2_#",
                    Value = PAYERS_street_address_2_
                },
                new FieldDataString()
                {
                    Name = "PAYERS_telephone_no_#",
                    Value = PAYERS_telephone_no_
                },
                new FieldDataString()
                {
                    Name = "PAYERS_TIN_#",
                    Value = PAYERS_TIN_
                },
                new FieldDataDecimal()
                {
                    Name = "Qualified_dividends_#",
                    Value = Qualified_dividends_
                },
                new FieldDataString()
                {
                    Name = "RECIPIENTS_first_name_#",
                    Value = RECIPIENTS_first_name_
                },
                new FieldDataString()
                {
                    Name = "RECIPIENTS_last_name_#",
                    Value = RECIPIENTS_last_name_
                },
                new FieldDataString()
                {
                    Name = "RECIPIENTS_street_address_1_#",
                    Value = RECIPIENTS_street_address_1_
                },
                new FieldDataString()
                {
                    Name = "RECIPIENTS_street_address_2_#",
                    Value = RECIPIENTS_street_address_2_
                },
                new FieldDataString()
                {
                    Name = "RECIPIENTS_TIN_#",
                    Value = RECIPIENTS_TIN_
                },
                new FieldDataDecimal()
                {
                    Name = "Section_1202_gain_#",
                    Value = Section_1202_gain_
                },
                new FieldDataDecimal()
                {
                    Name = "Section_199A_dividends_#",
                    Value = Section_199A_dividends_
                },
                new FieldDataString()
                {
                    Name = "State_a1_#",
                    Value = State_a1_
                },
                new FieldDataString()
                {
                    Name = "State_b1_#",
                    Value = State_b1_
                },
                new FieldDataString()
                {
                    Name = "State_identification_a_#",
                    Value = State_identification_a_
                },
                new FieldDataString()
                {
                    Name = "State_identification_b_#",
                    Value = State_identification_b_
                },
                new FieldDataDecimal()
                {
                    Name = "State_tax_withheld_a_#",
                    Value = State_tax_withheld_a_
                },
                new FieldDataDecimal()
                {
                    Name = "State_tax_withheld_b_#",
                    Value = State_tax_withheld_b_
                },
                new FieldDataDecimal()
                {
                    Name = "Total_ordinary_dividends_#",
                    Value = Total_ordinary_dividends_
                },
                new FieldDataDecimal()
                {
                    Name = "Urecap_Sec_1250_#",
                    Value = Urecap_Sec_1250_
                },
                new FieldDataBool()
                {
                    Name = "VOID_#",
                    Value = VOID_
                },
                new FieldDataString()
                {
                    Name = "PAYERS_city_state_country_zip_#",
                    Value = Extension.Format("{0}, {1} {3} {2}", new object[] { PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_ })
                },
                new FieldDataString()
                {
                    Name = "RECIPIENTS_city_state_country_zip_#",
                    Value = Extension.Format("{0}, {1} {3} {2}", new object[] { RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_postal_code_ })
                }
            };
        }


        /// <summary>
        /// Same rule as in the record class: strip "_" only when a digit follows it, so "_2nd"
        /// becomes "2nd" while "_A" stays as it is.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // The && chain short-circuits left to right, so the length check runs first and
            // value[1] is never read on a one-character string such as "_".
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                // Substring(1) drops exactly one character. "__2" does not match at all, because
                // its value[1] is "_", not a digit.
                return value.Substring(1);
            }
            // Any string that fails one of the three tests is returned as the same reference,
            // unchanged.
            return value;
        }


        /// <summary>
        /// Copies the source record member by member into the view; no value is converted or
        /// combined here. Calling it again on the same instance overwrites each assigned property
        /// with the new form's value, so one instance can be reused between ToFieldData calls.
        /// </summary>
        public void LoadFromBase(I_1099_DIV form)
        {
            // Assignment order is free, since no line here reads a property that another line
            // sets.
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            PAYERS_name_1_ = form.PAYERS_name_1_;
            Total_ordinary_dividends_ = form.Total_ordinary_dividends_;
            PAYERS_name_2_ = form.PAYERS_name_2_;
            PAYERS_street_address_1_ = form.PAYERS_street_address_1_;
            PAYERS_street_address_2_ = form.PAYERS_street_address_2_;
            Qualified_dividends_ = form.Qualified_dividends_;
            PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            capital_gain_distr_ = form.capital_gain_distr_;
            Urecap_Sec_1250_ = form.Urecap_Sec_1250_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            Section_1202_gain_ = form.Section_1202_gain_;
            Collectibles_gain_ = form.Collectibles_gain_;
            RECIPIENTS_first_name_ = form.RECIPIENTS_first_name_;
            Nondividend_distributions_ = form.Nondividend_distributions_;
            Federal_tax_withheld_ = form.Federal_tax_withheld_;
            RECIPIENTS_last_name_ = form.RECIPIENTS_last_name_;
            RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_;
            RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_;
            Foreign_tax_paid_ = form.Foreign_tax_paid_;
            // Liquidation amounts, cash and noncash, are copied separately and stay independent
            // boxes.
            Cash_liquidation_distributions_ = form.Cash_liquidation_distributions_;
            Noncash_liquidation_distributions_ = form.Noncash_liquidation_distributions_;
            FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            Exempt_Interest_dividends_ = form.Exempt_Interest_dividends_;
            bond_Interest_dividends_ = form.bond_Interest_dividends_;
            Account_number_ = form.Account_number_;
            _2nd_TIN_not_ = form._2nd_TIN_not_;
            State_a1_ = form.State_a1_;
            State_identification_a_ = form.State_identification_a_;
            State_tax_withheld_a_ = form.State_tax_withheld_a_;
            State_b1_ = form.State_b1_;
            State_identification_b_ = form.State_identification_b_;
            State_tax_withheld_b_ = form.State_tax_withheld_b_;
            Investment_expenses_ = form.Investment_expenses_;
            Section_199A_dividends_ = form.Section_199A_dividends_;
            Foreign_country_USPossession_ = form.Foreign_country_USPossession_;
            // The address is copied as separate parts, not as a combined string, so the combined
            // field is always built from the current parts when ToFieldData runs.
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
