/*
 * Holds the values of one 1099-B backer form and turns them into the named field list that the PDF
 * filling code consumes. LoadFromBase first copies values from an I1099BForm. ToFieldData then
 * emits one FieldData per printed field, typed as bool, string, decimal or date to match the
 * property. Every emitted name ends in "#", and the printing code appends a slot number after it.
 * Two enum-valued properties are written as text, cleaned by StripLeadingUnderscore, and the payer
 * and recipient city lines are assembled from split address parts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// Property bag for one form. A property that neither LoadFromBase nor a caller sets stays null
    /// and passes into ToFieldData unchanged. The exceptions are the two enum choices and the two
    /// city lines, which ToFieldData converts to text.
    /// </summary>
    [Serializable]
    class Form1099BBacker
    {
        /// <summary>
        /// Second TIN not.
        /// </summary>
        public Nullable<bool> _2nd_TIN_not_ { get; set; }
        /// <summary>
        /// Account number (see instructions).
        /// </summary>
        public String Account_number_ { get; set; }
        /// <summary>
        /// Accrued market discount.
        /// </summary>
        public Nullable<decimal> Accrued_market_discount_ { get; set; }
        /// <summary>
        /// Aggregate profit loss on contracts.
        /// </summary>
        public Nullable<decimal> Aggregate_profit_loss_contracts_ { get; set; }
        /// <summary>
        /// Applicable Check Box.
        /// </summary>
        public String Applicable_Check_Box_ { get; set; }
        /// <summary>
        /// Bartering.
        /// </summary>
        public Nullable<decimal> Bartering_ { get; set; }
        /// <summary>
        /// Basis reported to the IRS.
        /// </summary>
        public Nullable<bool> basis_reported_IRS_ { get; set; }
        /// <summary>
        /// CORRECTED.
        /// </summary>
        public Nullable<bool> CORRECTED_ { get; set; }
        /// <summary>
        /// Cost other basis.
        /// </summary>
        public Nullable<decimal> Cost_other_basis_ { get; set; }
        /// <summary>
        /// CUSIP Number.
        /// </summary>
        public String CUSIP_number_ { get; set; }
        /// <summary>
        /// Date Acquired.
        /// </summary>
        public Nullable<DateTime> Date_acquired_ { get; set; }
        /// <summary>
        /// Date sold.
        /// </summary>
        public Nullable<DateTime> Date_sold_ { get; set; }
        /// <summary>
        /// Description of property.
        /// </summary>
        public String Description_property_ { get; set; }
        /// <summary>
        /// FATCA filing requirement.
        /// </summary>
        public Nullable<bool> FATCA_filiing_requirement_ { get; set; }
        /// <summary>
        /// Federal income tax withheld.
        /// </summary>
        public Nullable<decimal> Federal_tax_withheld_ { get; set; }
        /// <summary>
        /// Loss not allowed based on amount in 1d.
        /// </summary>
        public Nullable<bool> loss_not_allowed_1d_ { get; set; }
        /// <summary>
        /// Loss on open contracts—12312017.
        /// </summary>
        public Nullable<decimal> loss_open_contracts_17_ { get; set; }
        /// <summary>
        /// Loss on open contracts—12312018.
        /// </summary>
        public Nullable<decimal> loss_open_contracts_18_ { get; set; }
        /// <summary>
        /// Noncovered Security.
        /// </summary>
        public Nullable<bool> noncovered_security_ { get; set; }
        /// <summary>
        /// Ordinary.
        /// </summary>
        public Nullable<bool> Ordinary_ { get; set; }
        /// <summary>
        /// PAYERS’ city, state, country, and ZIP or foreign postal code.
        /// </summary>
        public String PAYERS_city_state_country_zip_ { get; set; }
        /// <summary>
        /// Name of PAYERS name1.
        /// </summary>
        public String PAYERS_name1_ { get; set; }
        /// <summary>
        /// Name of PAYERS name2.
        /// </summary>
        public String PAYERS_name2_ { get; set; }
        /// <summary>
        /// PAYERS’ number, and street address (including apt. no.).
        /// </summary>
        public String PAYERS_street_address_ { get; set; }
        /// <summary>
        /// Payers telephone number.
        /// </summary>
        public String PAYERS_telephone_number_ { get; set; }
        /// <summary>
        /// PAYERS’ TIN.
        /// </summary>
        public String PAYERS_TIN_ { get; set; }
        /// <summary>
        /// Proceeds.
        /// </summary>
        public Nullable<decimal> Proceeds_ { get; set; }
        /// <summary>
        /// Proceeds from collectibles.
        /// </summary>
        public Nullable<bool> proceeds_collectibles_ { get; set; }
        /// <summary>
        /// Profit loss on closed contracts.
        /// </summary>
        public Nullable<decimal> Profit_loss_closed_contracts_ { get; set; }
        /// <summary>
        /// RECIPIENTS address 1.
        /// </summary>
        public String RECIPIENTS_address1_ { get; set; }
        /// <summary>
        /// RECIPIENTS address 2.
        /// </summary>
        public String RECIPIENTS_address2_ { get; set; }
        /// <summary>
        /// RECIPIENTS’ city, state, country, and ZIP or foreign postal code.
        /// </summary>
        public String RECIPIENTS_city_state_country_zip_ { get; set; }
        /// <summary>
        /// Name of RECIPIENTS name1.
        /// </summary>
        public String RECIPIENTS_name1_ { get; set; }
        /// <summary>
        /// RECIPIENTS name 2.
        /// </summary>
        public String RECIPIENTS_name2_ { get; set; }
        /// <summary>
        /// RECIPIENTS TIN.
        /// </summary>
        public String RECIPIENTS_TIN_ { get; set; }
        /// <summary>
        /// Reported to IRS.
        /// </summary>
        public Nullable<e_1099_BReported_IRS_> Reported_IRS_ { get; set; }
        /// <summary>
        /// State identification a.
        /// </summary>
        public String State_identification_a_ { get; set; }
        /// <summary>
        /// State identification b.
        /// </summary>
        public String State_identification_b_ { get; set; }
        /// <summary>
        /// State name1.
        /// </summary>
        public String State_name1_ { get; set; }
        /// <summary>
        /// State name2.
        /// </summary>
        public String State_name2_ { get; set; }
        /// <summary>
        /// State tax withheld a.
        /// </summary>
        public Nullable<decimal> State_tax_withheld_a_ { get; set; }
        /// <summary>
        /// State tax withheld b.
        /// </summary>
        public Nullable<decimal> State_tax_withheld_b_ { get; set; }
        /// <summary>
        /// Nullable enum choice. ToFieldData prints its member name as text, and prints an empty
        /// value for the NoSelection member.
        /// </summary>
        public Nullable<e_1099_BType_of_gain_> Type_of_gain_ { get; set; }
        /// <summary>
        /// Emitted as a FieldDataBool under "VOID_#", like the other check-box flags.
        /// </summary>
        public Nullable<bool> VOID_ { get; set; }
        /// <summary>
        /// Wash sale loss disallowed.
        /// </summary>
        public Nullable<decimal> Wash_loss_disallowed_ { get; set; }

        #region additional fields
        public String Select_Payer_ { get; set; }
        public String Select_Recipient_ { get; set; }
        /// <summary>
        /// ToFieldData joins these four payer parts, and the four recipient parts below, into the
        /// single city/state/country/ZIP line; LoadFromBase fills them from the source form.
        /// </summary>
        public String PAYERS_city_ { get; set; }
        public String PAYERS_state_ { get; set; }
        public String PAYERS_country_ { get; set; }
        public String PAYERS_postal_code_ { get; set; }
        public String RECIPIENTS_city_ { get; set; }
        public String RECIPIENTS_state_ { get; set; }
        public String RECIPIENTS_country_ { get; set; }
        public String RECIPIENTS_ZIP_ { get; set; }
        public String State_a1_ { get; set; }
        public String State_b1_ { get; set; }
        #endregion

        /// <summary>
        /// Builds a new list on every call, in a fixed order. Each name ends in "#" so the printing
        /// code can append a slot number when several forms share a page.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            var data = new List<FieldData>();

            // Nullable values pass through as they are, so an unset flag reaches the typed
            // FieldData as a null Value rather than false.
            data.Add(new FieldDataBool { Name = "2nd_TIN_not_#", Value = _2nd_TIN_not_ });
            data.Add(new FieldDataString { Name = "Account_number_#", Value = Account_number_ });
            // Money amounts go in as FieldDataDecimal; no rounding or formatting is applied here.
            data.Add(new FieldDataDecimal { Name = "Accrued_market_discount_#", Value = Accrued_market_discount_ });
            data.Add(new FieldDataDecimal { Name = "Aggregate_profit_loss_contracts_#", Value = Aggregate_profit_loss_contracts_ });
            // This check-box entry is a string, not a bool, so its text goes to the field exactly
            // as given.
            data.Add(new FieldDataString { Name = "Applicable_Check_Box_#", Value = Applicable_Check_Box_ });
            data.Add(new FieldDataDecimal { Name = "Bartering_#", Value = Bartering_ });
            data.Add(new FieldDataBool { Name = "basis_reported_IRS_#", Value = basis_reported_IRS_ });
            data.Add(new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_ });
            data.Add(new FieldDataDecimal { Name = "Cost_other_basis_#", Value = Cost_other_basis_ });
            data.Add(new FieldDataString { Name = "CUSIP_number_#", Value = CUSIP_number_ });
            // Dates go in as FieldDataDate with no formatting done here.
            data.Add(new FieldDataDate { Name = "Date_acquired_#", Value = Date_acquired_ });
            data.Add(new FieldDataDate { Name = "Date_sold_#", Value = Date_sold_ });
            data.Add(new FieldDataString { Name = "Description_property_#", Value = Description_property_ });
            data.Add(new FieldDataBool { Name = "FATCA_filiing_requirement_#", Value = FATCA_filiing_requirement_ });
            data.Add(new FieldDataDecimal { Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_ });
            data.Add(new FieldDataBool { Name = "loss_not_allowed_1d_#", Value = loss_not_allowed_1d_ });
            data.Add(new FieldDataDecimal { Name = "loss_open_contracts_17_#", Value = loss_open_contracts_17_ });
            data.Add(new FieldDataDecimal { Name = "loss_open_contracts_18_#", Value = loss_open_contracts_18_ });
            data.Add(new FieldDataBool { Name = "noncovered_security_#", Value = noncovered_security_ });
            data.Add(new FieldDataBool { Name = "Ordinary_#", Value = Ordinary_ });
            data.Add(new FieldDataString { Name = "PAYERS_name1_#", Value = PAYERS_name1_ });
            data.Add(new FieldDataString { Name = "PAYERS_name2_#", Value = PAYERS_name2_ });
            data.Add(new FieldDataString { Name = "PAYERS_street_address_#", Value = PAYERS_street_address_ });
            data.Add(new FieldDataString { Name = "PAYERS_telephone_number_#", Value = PAYERS_telephone_number_ });
            data.Add(new FieldDataString { Name = "PAYERS_TIN_#", Value = PAYERS_TIN_ });
            data.Add(new FieldDataDecimal { Name = "Proceeds_#", Value = Proceeds_ });
            data.Add(new FieldDataBool { Name = "proceeds_collectibles_#", Value = proceeds_collectibles_ });
            data.Add(new FieldDataDecimal { Name = "Profit_loss_closed_contracts_#", Value = Profit_loss_closed_contracts_ });
            data.Add(new FieldDataString { Name = "RECIPIENTS_address1_#", Value = RECIPIENTS_address1_ });
            data.Add(new FieldDataString { Name = "RECIPIENTS_address2_#", Value = RECIPIENTS_address2_ });
            data.Add(new FieldDataString { Name = "RECIPIENTS_name1_#", Value = RECIPIENTS_name1_ });
            data.Add(new FieldDataString { Name = "RECIPIENTS_name2_#", Value = RECIPIENTS_name2_ });
            data.Add(new FieldDataString { Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_ });
            // Reported_IRS_ is an enum, so it is sent as text. Its member name is cleaned by
            // StripLeadingUnderscore, and the NoSelection member is mapped to an empty string
            // value instead of its own name.
            if (StripLeadingUnderscore(Reported_IRS_.ToString()).Equals("NoSelection"))
            {
                data.Add(new FieldDataString { Name = "Reported_IRS_#", Value = "" });
            }
            else
            {
                data.Add(new FieldDataString { Name = "Reported_IRS_#", Value = StripLeadingUnderscore(Reported_IRS_.ToString()) });
            }
            data.Add(new FieldDataString { Name = "State_identification_a_#", Value = State_identification_a_ });
            data.Add(new FieldDataString { Name = "State_identification_b_#", Value = State_identification_b_ });
            data.Add(new FieldDataString { Name = "State_name1_#", Value = State_name1_ });
            data.Add(new FieldDataString { Name = "State_name2_#", Value = State_name2_ });
            data.Add(new FieldDataDecimal { Name = "State_tax_withheld_a_#", Value = State_tax_withheld_a_ });
            data.Add(new FieldDataDecimal { Name = "State_tax_withheld_b_#", Value = State_tax_withheld_b_ });
            // Type_of_gain_ gets the same name cleaning and NoSelection mapping as Reported_IRS_.
            if (StripLeadingUnderscore(Type_of_gain_.ToString()).Equals("NoSelection"))
            {
                data.Add(new FieldDataString { Name = "Type_of_gain_#", Value = "" });
            }
            else
            {
                data.Add(new FieldDataString { Name = "Type_of_gain_#", Value = StripLeadingUnderscore(Type_of_gain_.ToString()) });
            }
            data.Add(new FieldDataBool { Name = "VOID_#", Value = VOID_ });
            data.Add(new FieldDataDecimal { Name = "Wash_loss_disallowed_#", Value = Wash_loss_disallowed_ });
            // The payer line is built from the four split parts, not from
            // PAYERS_city_state_country_zip_. The pattern puts argument 3, the postal code, ahead
            // of argument 2, the country. So city Austin, state TX, country US and code 78701 fill
            // it as "Austin, TX 78701 US".
            data.Add(new FieldDataString { Name = "PAYERS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_) });
            // Same pattern and argument order for the recipient, with RECIPIENTS_ZIP_ in the
            // postal code slot.
            data.Add(new FieldDataString { Name = "RECIPIENTS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_ZIP_) });

            // The printer clones every entry before renaming it, so the names in this returned
            // list keep their trailing "#".
            return data;
        }

        /// <summary>
        /// A C# identifier cannot begin with a digit, so a name meant to start with one needs a
        /// prefix such as "_". This removes that single underscore only when a digit follows it:
        /// "_5X" becomes "5X", while "_X" and "NoSelection" come back unchanged.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // The length check keeps value[1] in range for strings shorter than two characters,
            // such as a lone "_".
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            else
            {
                return value;
            }
        }


        /// <summary>
        /// Copies the source form's values property by property; each assignment is independent, so
        /// their order does not matter. The two combined city/state/country/ZIP properties are not
        /// assigned here, because ToFieldData builds those lines from the split parts copied below.
        /// Call this before ToFieldData, or the field list carries whatever the properties already
        /// held.
        /// </summary>
        public void LoadFromBase(I1099BForm form)
        {

            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            PAYERS_name1_ = form.PAYERS_name1_;
            PAYERS_name2_ = form.PAYERS_name2_;
            Applicable_Check_Box_ = form.Applicable_Check_Box_;
            PAYERS_street_address_ = form.PAYERS_street_address_;
            Description_property_ = form.Description_property_;
            PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
            Date_acquired_ = form.Date_acquired_;
            Date_sold_ = form.Date_sold_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            Proceeds_ = form.Proceeds_;
            Cost_other_basis_ = form.Cost_other_basis_;
            Accrued_market_discount_ = form.Accrued_market_discount_;
            Wash_loss_disallowed_ = form.Wash_loss_disallowed_;
            RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
            RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
            basis_reported_IRS_ = form.basis_reported_IRS_;
            RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
            RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
            Federal_tax_withheld_ = form.Federal_tax_withheld_;
            noncovered_security_ = form.noncovered_security_;
            loss_not_allowed_1d_ = form.loss_not_allowed_1d_;
            Account_number_ = form.Account_number_;
            _2nd_TIN_not_ = form._2nd_TIN_not_;
            Profit_loss_closed_contracts_ = form.Profit_loss_closed_contracts_;
            loss_open_contracts_17_ = form.loss_open_contracts_17_;
            CUSIP_number_ = form.CUSIP_number_;
            FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            loss_open_contracts_18_ = form.loss_open_contracts_18_;
            Aggregate_profit_loss_contracts_ = form.Aggregate_profit_loss_contracts_;
            State_name1_ = form.State_name1_;
            State_identification_a_ = form.State_identification_a_;
            State_tax_withheld_a_ = form.State_tax_withheld_a_;
            State_name2_ = form.State_name2_;
            State_identification_b_ = form.State_identification_b_;
            State_tax_withheld_b_ = form.State_tax_withheld_b_;
            proceeds_collectibles_ = form.proceeds_collectibles_;
            Bartering_ = form.Bartering_;
            // Enum values are copied as enums; conversion to printed text happens only in
            // ToFieldData.
            Type_of_gain_ = form.Type_of_gain_;
            Ordinary_ = form.Ordinary_;
            Reported_IRS_ = form.Reported_IRS_;
            Select_Payer_ = form.Select_Payer_;
            Select_Recipient_ = form.Select_Recipient_;
            // Split address parts; ToFieldData joins them into the payer and recipient city lines.
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_ = form.PAYERS_country_;
            PAYERS_postal_code_ = form.PAYERS_postal_code_;
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
            State_a1_ = form.State_a1_;
            State_b1_ = form.State_b1_;
        }

    }
}
