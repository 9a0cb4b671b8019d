/*
 * Holds one record copied from an I_1099_DIV as a serializable set of properties, one for each
 * form box and each name or address part. LoadFromBase fills every property by copying the
 * matching member of the source, so an instance carries no meaningful values until it has been
 * loaded. Flags and amounts are Nullable, so a box left unset in the source stays null here rather
 * than turning into false or zero.
 */
using PDFGenerate;
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// [Serializable] lets runtime serializers that honour the attribute persist or copy an
    /// instance; since all state lives in auto-properties, every property is included.
    /// </summary>
    [Serializable]
    class Form1099Div2018Backer
    {
        /// <summary>
        /// Flags use Nullable&lt;bool&gt;, giving three states: true, false, and null when the
        /// source had no value.
        /// </summary>
        public Nullable<bool> VOID_ { get; set; }
        public Nullable<bool> CORRECTED_ { get; set; }
        public string PAYERS_name_1_ { get; set; }
        /// <summary>
        /// Amounts are Nullable&lt;decimal&gt;: decimal keeps cents exact, and null marks an empty
        /// box as distinct from 0.
        /// </summary>
        public Nullable<decimal> Total_ordinary_dividends_ { get; set; }
        public string PAYERS_name_2_ { get; set; }
        public string PAYERS_street_address_1_ { get; set; }
        public string PAYERS_street_address_2_ { get; set; }
        public Nullable<decimal> Qualified_dividends_ { get; set; }
        /// <summary>
        /// City, state, country and postal code are separate strings here; nothing in this class
        /// joins them into one line.
        /// </summary>
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }
        public string PAYERS_telephone_no_ { get; set; }
        public Nullable<decimal> capital_gain_distr_ { get; set; }
        public Nullable<decimal> Urecap_Sec_1250_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public Nullable<decimal> Section_1202_gain_ { get; set; }
        public Nullable<decimal> Collectibles_gain_ { get; set; }
        public string RECIPIENTS_first_name_ { get; set; }
        public Nullable<decimal> Nondividend_distributions_ { get; set; }
        public Nullable<decimal> Federal_tax_withheld_ { get; set; }
        public string RECIPIENTS_last_name_ { get; set; }
        public string RECIPIENTS_street_address_1_ { get; set; }
        public string RECIPIENTS_street_address_2_ { get; set; }
        public Nullable<decimal> Foreign_tax_paid_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_postal_code_ { get; set; }
        public Nullable<decimal> Cash_liquidation_distributions_ { get; set; }
        public Nullable<decimal> Noncash_liquidation_distributions_ { get; set; }
        public Nullable<bool> FATCA_filiing_requirement_ { get; set; }
        public Nullable<decimal> Exempt_Interest_dividends_ { get; set; }
        public Nullable<decimal> bond_Interest_dividends_ { get; set; }
        public string Account_number_ { get; set; }
        /// <summary>
        /// The leading underscore is there because a C# identifier cannot begin with a digit;
        /// StripLeadingUnderscore removes exactly this shape of prefix.
        /// </summary>
        public Nullable<bool> _2nd_TIN_not_ { get; set; }
        /// <summary>
        /// Two state rows, a and b, each hold a state, an identification string and a withheld
        /// amount; the rows are independent and either may be null.
        /// </summary>
        public string State_a1_ { get; set; }
        public string State_identification_a_ { get; set; }
        public Nullable<decimal> State_tax_withheld_a_ { get; set; }
        public string State_b1_ { get; set; }
        public string State_identification_b_ { get; set; }
        public Nullable<decimal> State_tax_withheld_b_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public Nullable<decimal> Investment_expenses_ { get; set; }
        public Nullable<decimal> Section_199A_dividends_ { get; set; }
        public string Foreign_country_USPossession_ { get; set; }

        public List<FieldData> ToFieldData()
        {
            var result = new List<FieldData>();

            return result;
        }


        /// <summary>
        /// Drops a leading underscore only when a digit follows it. So "_2nd_TIN_not_" becomes
        /// "2nd_TIN_not_", while "_x" and the one-character "_" come back unchanged. The Length
        /// &gt;= 2 test guards the value[1] read, but value itself must not be null, because
        /// value.Length is read first.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }


        /// <summary>
        /// Copies every property from form by plain assignment, in no required order, since no line
        /// reads another property of this object. Nullable values stay null and strings are copied
        /// by reference. form must not be null, or the first read throws NullReferenceException.
        /// </summary>
        public void LoadFromBase(I_1099_DIV form)
        {
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            PAYERS_name_1_ = form.PAYERS_name_1_;
            Total_ordinary_dividends_ = form.Total_ordinary_dividends_;
            PAYERS_name_2_ = form.PAYERS_name_2_;
            PAYERS_street_address_1_ = form.PAYERS_street_address_1_;
            PAYERS_street_address_2_ = form.PAYERS_street_address_2_;
            Qualified_dividends_ = form.Qualified_dividends_;
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_ = form.PAYERS_country_;
            PAYERS_postal_code_ = form.PAYERS_postal_code_;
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
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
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
            Select_Payer_ = form.Select_Payer_;
            Select_Recipient_ = form.Select_Recipient_;
            Investment_expenses_ = form.Investment_expenses_;
            Section_199A_dividends_ = form.Section_199A_dividends_;
            Foreign_country_USPossession_ = form.Foreign_country_USPossession_;
        }
    }
}
