/*
 * Holds one 1099-DIV recipient record as nullable properties and turns it into named PDF field
 * values for the one-form-per-page template. The printer Print_5131_LDB_1099DIV_2018_FrVwng
 * creates a new instance per input form and calls LoadFromBase to copy values from an I_1099_DIV.
 * It then calls ToFieldData and hands the list to FillFormsData, which clones each entry and
 * appends a copy index to every name containing "#". Values that are null in the source stay null
 * all the way to the page generator. No state is kept beyond the properties themselves.
 */
namespace FireForm {
    using PDFGenerate;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Amounts are decimal? and checkboxes are bool?, so an absent amount or box stays distinct
    /// from zero or false. Each property name, trailing underscore included, matches the I_1099_DIV
    /// member that LoadFromBase copies from.
    /// </summary>
    [Serializable] 
    internal class _5131_LDB_1099DIV_2018_FrVwng
    {
        public string Account_number_ {
            get; 
            set;
        }

        public decimal? bond_Interest_dividends_ {
            get; 
            set;
        }

        public decimal? capital_gain_distr_ {
            get; 
            set;
        }

        public decimal? Cash_liquidation_distributions_ {
            get; 
            set;
        }

        public decimal? Collectibles_gain_ {
            get; 
            set;
        }

        /// <summary>
        /// Because the type is nullable, an unset flag is passed to FieldDataBool as null rather
        /// than as false.
        /// </summary>
        public bool? CORRECTED_ {
            get; 
            set;
        }

        public decimal? Exempt_Interest_dividends_ {
            get; 
            set;
        }

        public bool? FATCA_filiing_requirement_ {
            get; 
            set;
        }

        public decimal? Federal_tax_withheld_ {
            get; 
            set;
        }

        public string Foreign_country_USPossession_ {
            get; 
            set;
        }

        public decimal? Foreign_tax_paid_ {
            get; 
            set;
        }

        public decimal? Investment_expenses_ {
            get; 
            set;
        }

        public decimal? Noncash_liquidation_distributions_ {
            get; 
            set;
        }

        public decimal? Nondividend_distributions_ {
            get; 
            set;
        }

        /// <summary>
        /// LoadFromBase does not set this and ToFieldData does not read it. The printed payer
        /// address line is built from PAYERS_city_, PAYERS_state_, PAYERS_country_ and
        /// PAYERS_postal_code_ instead.
        /// </summary>
        public string PAYERS_city_state_country_zip_ {
            get; 
            set;
        }

        public string PAYERS_name_1_ {
            get; 
            set;
        }

        public string PAYERS_name_2_ {
            get; 
            set;
        }

        public string PAYERS_street_address_1_ {
            get; 
            set;
        }

        public string PAYERS_street_address_2_ {
            get; 
            set;
        }

        public string PAYERS_telephone_no_ {
            get; 
            set;
        }

        public string PAYERS_TIN_ {
            get; 
            set;
        }

        public decimal? Qualified_dividends_ {
            get; 
            set;
        }

        /// <summary>
        /// Like the payer counterpart, this is neither loaded nor read. The recipient address line
        /// comes from the four RECIPIENTS_ city, state, country and postal code parts.
        /// </summary>
        public string RECIPIENTS_city_state_country_zip_ {
            get; 
            set;
        }

        public string RECIPIENTS_first_name_ {
            get; 
            set;
        }

        public string RECIPIENTS_last_name_ {
            get; 
            set;
        }

        public string RECIPIENTS_street_address_1_ {
            get; 
            set;
        }

        public string RECIPIENTS_street_address_2_ {
            get; 
            set;
        }

        public string RECIPIENTS_TIN_ {
            get; 
            set;
        }

        public decimal? Section_1202_gain_ {
            get; 
            set;
        }

        public decimal? Section_199A_dividends_ {
            get; 
            set;
        }

        public string State_a1_ {
            get; 
            set;
        }

        public string State_b1_ {
            get; 
            set;
        }

        public string State_identification_a_ {
            get; 
            set;
        }

        public string State_identification_b_ {
            get; 
            set;
        }

        public decimal? State_tax_withheld_a_ {
            get; 
            set;
        }

        public decimal? State_tax_withheld_b_ {
            get; 
            set;
        }

        public decimal? Total_ordinary_dividends_ {
            get; 
            set;
        }

        public decimal? Urecap_Sec_1250_ {
            get; 
            set;
        }

        /// <summary>
        /// LoadFromBase copies this, but ToFieldData has no entry for it, so it never reaches the
        /// page. The same holds for _2nd_TIN_not_, Select_Payer_ and Select_Recipient_.
        /// </summary>
        public bool? VOID_ {
            get; 
            set;
        }

        /// <summary>
        /// This is the first of the four payer parts joined into the
        /// PAYERS_city_state_country_zip_# field. They are passed to the format call in the order
        /// city, state, country, postal code.
        /// </summary>
        public string PAYERS_city_ {
            get; 
            set;
        }

        public string PAYERS_state_ {
            get; 
            set;
        }

        public string PAYERS_country_ {
            get; 
            set;
        }

        public string PAYERS_postal_code_ {
            get; 
            set;
        }

        /// <summary>
        /// This is the first of the four recipient parts joined into the
        /// RECIPIENTS_city_state_country_zip_# field, in the same argument order as the payer
        /// parts.
        /// </summary>
        public string RECIPIENTS_city_ {
            get; 
            set;
        }

        public string RECIPIENTS_state_ {
            get; 
            set;
        }

        public string RECIPIENTS_country_ {
            get; 
            set;
        }

        public string RECIPIENTS_postal_code_ {
            get; 
            set;
        }

        public bool? _2nd_TIN_not_ {
            get; 
            set;
        }

        public string Select_Payer_ {
            get; 
            set;
        }

        public string Select_Recipient_ {
            get; 
            set;
        }

        /// <summary>
        /// Builds one entry per printed box, each named with a trailing "#" so FillFormsData can
        /// add a copy index. With FORMS_PER_PAGE set to 1, both paging branches use index 1, so
        /// "Account_number_#" becomes "Account_number_#1". The FieldData subtype (String, Decimal
        /// or Bool) follows the property's type, and the value is assigned as held, null included.
        /// A fresh list is built on each call.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The last two entries build the address lines with the pattern "{0}, {1} {3} {2}"
            // over the array city, state, country, postal code. Placeholder {3}, the postal code,
            // therefore comes before {2}, the country. With String.Format-style substitution,
            // Toronto, ON, Canada and M5V would give "Toronto, ON M5V Canada".
            return new List<FieldData>
            {
                new FieldDataString{Name = "Account_number_#",Value = this.Account_number_},

                new FieldDataDecimal{Name = "bond_Interest_dividends_#",Value = this.bond_Interest_dividends_},

                new FieldDataDecimal{Name = "capital_gain_distr_#",Value = this.capital_gain_distr_},

                new FieldDataDecimal{Name = "Cash_liquidation_distributions_#",Value = this.Cash_liquidation_distributions_},

                new FieldDataDecimal{Name = "Collectibles_gain_#",Value = this.Collectibles_gain_},

                new FieldDataBool{Name = "CORRECTED_#",Value = this.CORRECTED_},

                new FieldDataDecimal{Name = "Exempt_Interest_dividends_#",Value = this.Exempt_Interest_dividends_},

                new FieldDataBool{Name = "FATCA_filiing_requirement_#",Value = this.FATCA_filiing_requirement_},

                new FieldDataDecimal{Name = "Federal_tax_withheld_#",Value = this.Federal_tax_withheld_},

                new FieldDataString{Name = "Foreign_country_USPossession_#",Value = this.Foreign_country_USPossession_},

                new FieldDataDecimal{Name = "Foreign_tax_paid_#",Value = this.Foreign_tax_paid_},

                new FieldDataDecimal{Name = "Investment_expenses_#",Value = this.Investment_expenses_},

                new FieldDataDecimal{Name = "Noncash_liquidation_distributions_#",Value = this.Noncash_liquidation_distributions_},

                new FieldDataDecimal{Name = "Nondividend_distributions_#",Value = this.Nondividend_distributions_},

                new FieldDataString{Name = "PAYERS_name_1_#",Value = this.PAYERS_name_1_},

                new FieldDataString{Name = "PAYERS_name_2_#",Value = this.PAYERS_name_2_},

                new FieldDataString{Name = "PAYERS_street_address_1_#",Value = this.PAYERS_street_address_1_},

                new FieldDataString{Name = "PAYERS_street_address_2_#",Value = this.PAYERS_street_address_2_},

                new FieldDataString{Name = "PAYERS_telephone_no_#",Value = this.PAYERS_telephone_no_},

                new FieldDataString{Name = "PAYERS_TIN_#",Value = this.PAYERS_TIN_},

                new FieldDataDecimal{Name = "Qualified_dividends_#",Value = this.Qualified_dividends_},

                new FieldDataString{Name = "RECIPIENTS_first_name_#",Value = this.RECIPIENTS_first_name_},

                new FieldDataString{Name = "RECIPIENTS_last_name_#",Value = this.RECIPIENTS_last_name_},

                new FieldDataString{Name = "RECIPIENTS_street_address_1_#",Value = this.RECIPIENTS_street_address_1_},

                new FieldDataString{Name = "RECIPIENTS_street_address_2_#",Value = this.RECIPIENTS_street_address_2_},

                new FieldDataString{Name = "RECIPIENTS_TIN_#",Value = this.RECIPIENTS_TIN_},

                new FieldDataDecimal{Name = "Section_1202_gain_#",Value = this.Section_1202_gain_},

                new FieldDataDecimal{Name = "Section_199A_dividends_#",Value = this.Section_199A_dividends_},

                new FieldDataString{Name = "State_a1_#",Value = this.State_a1_},

                new FieldDataString{Name = "State_b1_#",Value = this.State_b1_},

                new FieldDataString{Name = "State_identification_a_#",Value = this.State_identification_a_},

                new FieldDataString{Name = "State_identification_b_#",Value = this.State_identification_b_},

                new FieldDataDecimal{Name = "State_tax_withheld_a_#",Value = this.State_tax_withheld_a_},

                new FieldDataDecimal{Name = "State_tax_withheld_b_#",Value = this.State_tax_withheld_b_},

                new FieldDataDecimal{Name = "Total_ordinary_dividends_#",Value = this.Total_ordinary_dividends_},

                new FieldDataDecimal{Name = "Urecap_Sec_1250_#",Value = this.Urecap_Sec_1250_},

                new FieldDataString{Name = "PAYERS_city_state_country_zip_#",Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.PAYERS_city_, this.PAYERS_state_, this.PAYERS_country_, this.PAYERS_postal_code_ })},

                new FieldDataString{Name = "RECIPIENTS_city_state_country_zip_#",Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.RECIPIENTS_city_, this.RECIPIENTS_state_, this.RECIPIENTS_country_, this.RECIPIENTS_postal_code_ })},
            };
        }

        /// <summary>
        /// Copies each listed value from the I_1099_DIV source into the property of the same name,
        /// with no conversion or validation, so nulls pass through unchanged. A null form throws
        /// NullReferenceException at the first read. A second call overwrites every property copied
        /// here; the printer still creates a new instance per form. ToFieldData must run after this
        /// call, or it emits only nulls.
        /// </summary>
        public void LoadFromBase(I_1099_DIV form)
        {
            // Each assignment targets a different property, so the order of these lines does not
            // change the result.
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

            // The address arrives as separate parts rather than one combined line; ToFieldData
            // joins them when building the page fields.
            this.PAYERS_city_ = form.PAYERS_city_;

            this.PAYERS_state_ = form.PAYERS_state_;

            this.PAYERS_country_ = form.PAYERS_country_;

            this.PAYERS_postal_code_ = form.PAYERS_postal_code_;

            this.RECIPIENTS_city_ = form.RECIPIENTS_city_;

            this.RECIPIENTS_state_ = form.RECIPIENTS_state_;

            this.RECIPIENTS_country_ = form.RECIPIENTS_country_;

            this.RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;

            // This value and the two Select_ values below are kept on the record, but no field in
            // ToFieldData is built from them.
            this._2nd_TIN_not_ = form._2nd_TIN_not_;

            this.Select_Payer_ = form.Select_Payer_;

            this.Select_Recipient_ = form.Select_Recipient_;

        }
    }
}
