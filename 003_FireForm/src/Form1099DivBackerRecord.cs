/*
 * Holds a flat copy of one 1099-DIV record, with the same nullable properties as the backer view,
 * filled field by field from an I_1099_DIV by LoadFromBase. Unlike the view, its ToFieldData
 * produces no fields, so nothing held here reaches a generated PDF through that method. It also
 * keeps the separate city, state, country and postal code parts for payer and recipient, but no
 * combined address line.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// Record-shaped holder for one 1099-DIV; every property is null until LoadFromBase copies
    /// values in.
    /// </summary>
    [Serializable]
    class Form1099DivBackerRecord
    {
        /// <summary>
        /// The properties are declared in the same order LoadFromBase assigns them, which makes a
        /// missed copy easy to spot when a property is added.
        /// </summary>
        public bool? VOID_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public string PAYERS_name_1_ { get; set; }
        public decimal? Total_ordinary_dividends_ { get; set; }
        public string PAYERS_name_2_ { get; set; }
        public string PAYERS_street_address_1_ { get; set; }
        public string PAYERS_street_address_2_ { get; set; }
        public decimal? Qualified_dividends_ { get; set; }
        /// <summary>
        /// Address parts are stored separately here; no combined city, state, country and postal
        /// code property exists on this type.
        /// </summary>
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }
        public string PAYERS_telephone_no_ { get; set; }
        public decimal? capital_gain_distr_ { get; set; }
        public decimal? Urecap_Sec_1250_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public decimal? Section_1202_gain_ { get; set; }
        public decimal? Collectibles_gain_ { get; set; }
        public string RECIPIENTS_first_name_ { get; set; }
        public decimal? Nondividend_distributions_ { get; set; }
        public decimal? Federal_tax_withheld_ { get; set; }
        public string RECIPIENTS_last_name_ { get; set; }
        public string RECIPIENTS_street_address_1_ { get; set; }
        public string RECIPIENTS_street_address_2_ { get; set; }
        public decimal? Foreign_tax_paid_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_postal_code_ { get; set; }
        public decimal? Cash_liquidation_distributions_ { get; set; }
        public decimal? Noncash_liquidation_distributions_ { get; set; }
        public bool? FATCA_filiing_requirement_ { get; set; }
        public decimal? Exempt_Interest_dividends_ { get; set; }
        public decimal? bond_Interest_dividends_ { get; set; }
        public string Account_number_ { get; set; }
        /// <summary>
        /// Holds the second TIN notice flag exactly as given by the source record, with null kept
        /// as null.
        /// </summary>
        public bool? _2nd_TIN_not_ { get; set; }
        public string State_a1_ { get; set; }
        public string State_identification_a_ { get; set; }
        public decimal? State_tax_withheld_a_ { get; set; }
        public string State_b1_ { get; set; }
        public string State_identification_b_ { get; set; }
        public decimal? State_tax_withheld_b_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public decimal? Investment_expenses_ { get; set; }
        public decimal? Section_199A_dividends_ { get; set; }
        public string Foreign_country_USPossession_ { get; set; }

        /// <summary>
        /// Always returns a new, empty list, so callers that add its output to a page get no fields
        /// at all from this type.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            var result = new List<FieldData>
            {
            };

            return result;
        }

        /// <summary>
        /// Removes a leading underscore only when a digit comes next, for example "_2nd" becomes
        /// "2nd" while "_x" stays "_x"; strings shorter than two characters come back unchanged,
        /// and a null value throws on Length.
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
        /// Copies every property from the source record with plain assignment and no validation or
        /// formatting; a null form throws on the first property read.
        /// </summary>
        public void LoadFromBase(I_1099_DIV form)
        {
            this.VOID_ = form.VOID_;
            this.CORRECTED_ = form.CORRECTED_;
            this.PAYERS_name_1_ = form.PAYERS_name_1_;
            this.Total_ordinary_dividends_ = form.Total_ordinary_dividends_;
            this.PAYERS_name_2_ = form.PAYERS_name_2_;
            this.PAYERS_street_address_1_ = form.PAYERS_street_address_1_;
            this.PAYERS_street_address_2_ = form.PAYERS_street_address_2_;
            this.Qualified_dividends_ = form.Qualified_dividends_;
            this.PAYERS_city_ = form.PAYERS_city_;
            this.PAYERS_state_ = form.PAYERS_state_;
            this.PAYERS_country_ = form.PAYERS_country_;
            this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
            this.PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            this.capital_gain_distr_ = form.capital_gain_distr_;
            this.Urecap_Sec_1250_ = form.Urecap_Sec_1250_;
            this.PAYERS_TIN_ = form.PAYERS_TIN_;
            this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            this.Section_1202_gain_ = form.Section_1202_gain_;
            this.Collectibles_gain_ = form.Collectibles_gain_;
            this.RECIPIENTS_first_name_ = form.RECIPIENTS_first_name_;
            this.Nondividend_distributions_ = form.Nondividend_distributions_;
            this.Federal_tax_withheld_ = form.Federal_tax_withheld_;
            this.RECIPIENTS_last_name_ = form.RECIPIENTS_last_name_;
            this.RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_;
            this.RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_;
            this.Foreign_tax_paid_ = form.Foreign_tax_paid_;
            this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
            this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
            this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
            this.RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
            this.Cash_liquidation_distributions_ = form.Cash_liquidation_distributions_;
            this.Noncash_liquidation_distributions_ = form.Noncash_liquidation_distributions_;
            this.FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            this.Exempt_Interest_dividends_ = form.Exempt_Interest_dividends_;
            this.bond_Interest_dividends_ = form.bond_Interest_dividends_;
            this.Account_number_ = form.Account_number_;
            this._2nd_TIN_not_ = form._2nd_TIN_not_;
            this.State_a1_ = form.State_a1_;
            this.State_identification_a_ = form.State_identification_a_;
            this.State_tax_withheld_a_ = form.State_tax_withheld_a_;
            this.State_b1_ = form.State_b1_;
            this.State_identification_b_ = form.State_identification_b_;
            this.State_tax_withheld_b_ = form.State_tax_withheld_b_;
            this.Select_Payer_ = form.Select_Payer_;
            this.Select_Recipient_ = form.Select_Recipient_;
            this.Investment_expenses_ = form.Investment_expenses_;
            this.Section_199A_dividends_ = form.Section_199A_dividends_;
            this.Foreign_country_USPossession_ = form.Foreign_country_USPossession_;
        }
    }
}
