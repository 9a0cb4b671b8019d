/*
 * Holds one Form 5498 record as flat nullable properties and turns it into the named field list
 * that the print classes fill into a PDF template. LoadFromBase copies values from an
 * IForm5498IraContribution and must run before ToFieldData, because ToFieldData reads only this
 * object's properties and anything not loaded stays null. ToFieldData emits one entry per form
 * box, each named with a trailing '#' that the page layout step later suffixes with a slot number.
 * It then appends the account type and two combined address lines that it builds from the separate
 * city, state, country and postal code parts.
 */
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    using System;

    [Serializable()]
    class Form5498Record
    {

        public string Account_number_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public decimal? FMV_of_account_ { get; set; }
        public decimal? FMV_specified_assets_ { get; set; }
        public decimal? IRA_contributions_ { get; set; }
        public decimal? Late_contrib_ { get; set; }
        public string Late_Contrib_Code_ { get; set; }

        public long? Late_Contrib_Year_ { get; set; }
        public decimal? Life_insurance_cost_ { get; set; }
        public string PARTICIPANTS_address1_ { get; set; }
        public string PARTICIPANTS_address2_ { get; set; }
        public string PARTICIPANTS_city_state_country_zip { get; set; }
        public string PARTICIPANTS_name1_ { get; set; }
        public string PARTICIPANTS_name2_ { get; set; }
        public string PARTICIPANTS_TIN_ { get; set; }
        public decimal? Recharacterized_contrib_ { get; set; }
        public string Repayment_Code_ { get; set; }
        public decimal? Repayments_ { get; set; }
        public decimal? RMD_amount_ { get; set; }
        public DateTime? RMD_date_ { get; set; }
        /// <summary>
        /// Filled from the source's RmdFor2019 member, which is the only copied value whose source
        /// name differs from the property name.
        /// </summary>
        public bool? RMD_for_2019_ { get; set; }
        public decimal? Rollover_contributions_ { get; set; }
        public decimal? Roth_IRA_contributions_ { get; set; }
        public decimal? Roth_IRA_conversion_amt_ { get; set; }
        public decimal? SEP_contributions_ { get; set; }
        public decimal? SIMPLE_contributions_ { get; set; }
        public string specified_asset_codes_ { get; set; }
        public string TRUSTEES_city_state_country_zip { get; set; }
        public string TRUSTEES_name1_ { get; set; }
        public string TRUSTEES_name2_ { get; set; }
        public string TRUSTEES_street_address_ { get; set; }
        public string TRUSTEES_telephone_number_ { get; set; }
        public string TRUSTEES_TIN_ { get; set; }
        /// <summary>
        /// A nullable enum; ToFieldData prints the member name rather than the numeric value.
        /// </summary>
        public e_5498Type_of_account_? Type_of_account_ { get; set; }
        public bool? VOID_ { get; set; }
        public string Select_Trustee_Insurer_ { get; set; }
        public string Select_Participant_Recipient_ { get; set; }
        /// <summary>
        /// These separate trustee address parts, and the participant parts below, are joined into
        /// the combined *_city_state_country_zip# fields inside ToFieldData.
        /// </summary>
        public string TRUSTEES_city_ { get; set; }
        public string TRUSTEES_state_ { get; set; }
        public string TRUSTEES_country_ { get; set; }
        public string TRUSTEES_postal_code_ { get; set; }

        public string PARTICIPANTS_city_ { get; set; }
        public string PARTICIPANTS_state_ { get; set; }
        public string PARTICIPANTS_country_ { get; set; }
        public string PARTICIPANTS_ZIP_ { get; set; }

        /// <summary>
        /// Builds a new list on every call from the current property values, so reloading the
        /// record and calling again gives fresh output. Nothing is validated, and null values go
        /// into the FieldData entries as they are.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // Every name ends in '#' so that FillFormsData in the print classes can append a slot
            // number; for example "Account_number_#" becomes "Account_number_#1" for the first
            // form on a page. The FieldData subtype chosen for each entry matches the property's
            // type (string, bool, decimal, whole number or date).
            var fields = new List<FieldData> {
                    new FieldDataString {Name = "Account_number_#", Value = this.Account_number_},
                    new FieldDataBool {Name = "CORRECTED_#", Value = this.CORRECTED_},
                    new FieldDataDecimal {Name = "FMV_of_account_#", Value = this.FMV_of_account_},
                    new FieldDataDecimal {Name = "FMV_specified_assets_#", Value = this.FMV_specified_assets_},
                    new FieldDataDecimal {Name = "IRA_contributions_#", Value = this.IRA_contributions_},
                    new FieldDataDecimal {Name = "Late_contrib_#", Value = this.Late_contrib_},
                    new FieldDataString {Name = "Late_Contrib_Code_#", Value = this.Late_Contrib_Code_},
                    new FieldDataInt {Name = "Late_Contrib_Year_#", Value = this.Late_Contrib_Year_},
                    new FieldDataDecimal {Name = "Life_insurance_cost_#", Value = this.Life_insurance_cost_},
                    new FieldDataString {Name = "PARTICIPANTS_address1_#", Value = this.PARTICIPANTS_address1_},
                    new FieldDataString {Name = "PARTICIPANTS_address2_#", Value = this.PARTICIPANTS_address2_},
                    new FieldDataString {Name = "PARTICIPANTS_name1_#", Value = this.PARTICIPANTS_name1_},
                    new FieldDataString {Name = "PARTICIPANTS_name2_#", Value = this.PARTICIPANTS_name2_},
                    new FieldDataString {Name = "PARTICIPANTS_TIN_#", Value = this.PARTICIPANTS_TIN_},
                    new FieldDataDecimal {Name = "Recharacterized_contrib_#", Value = this.Recharacterized_contrib_},
                    new FieldDataString {Name = "Repayment_Code_#", Value = this.Repayment_Code_},
                    new FieldDataDecimal {Name = "Repayments_#", Value = this.Repayments_},
                    new FieldDataDecimal {Name = "RMD_amount_#", Value = this.RMD_amount_},
                    new FieldDataDate {Name = "RMD_date_#", Value = this.RMD_date_},
                    new FieldDataBool {Name = "RMD_for_2019_#", Value = this.RMD_for_2019_},
                    new FieldDataDecimal {Name = "Rollover_contributions_#", Value = this.Rollover_contributions_},
                    new FieldDataDecimal {Name = "Roth_IRA_contributions_#", Value = this.Roth_IRA_contributions_},
                    new FieldDataDecimal {Name = "Roth_IRA_conversion_amt_#", Value = this.Roth_IRA_conversion_amt_},
                    new FieldDataDecimal {Name = "SEP_contributions_#", Value = this.SEP_contributions_},
                    new FieldDataDecimal {Name = "SIMPLE_contributions_#", Value = this.SIMPLE_contributions_},
                    new FieldDataString {Name = "specified_asset_codes_#", Value = this.specified_asset_codes_},
                    new FieldDataString {Name = "TRUSTEES_name1_#", Value = this.TRUSTEES_name1_},
                    new FieldDataString {Name = "TRUSTEES_name2_#", Value = this.TRUSTEES_name2_},
                    new FieldDataString {Name = "TRUSTEES_street_address_#", Value = this.TRUSTEES_street_address_},
                    new FieldDataString {Name = "TRUSTEES_telephone_number_#", Value = this.TRUSTEES_telephone_number_},
                    new FieldDataString {Name = "TRUSTEES_TIN_#", Value = this.TRUSTEES_TIN_},
                };

            // Enum ToString gives the member name. A null Type_of_account_ gives an empty string
            // from Nullable ToString, and StripLeadingUnderscore returns that unchanged because it
            // is shorter than two characters.
            string typeOfAccount = StripLeadingUnderscore(this.Type_of_account_.ToString());
            // The NoSelection member prints as a blank box rather than its name; any other member
            // prints its name, with a leading underscore removed when a digit follows it.
            if (typeOfAccount.Equals("NoSelection"))
                fields.Add(new FieldDataString {Name = "Type_of_account_#", Value = ""});
            else
                fields.Add(new FieldDataString {Name = "Type_of_account_#", Value = typeOfAccount});

            // Placeholder 3 (postal code) comes before placeholder 2 (country), so the parts print
            // in the order city, state, postal code, country. The participant line below uses the
            // same pattern.
            fields.Add(new FieldDataString {Name = "TRUSTEES_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", this.TRUSTEES_city_, this.TRUSTEES_state_, this.TRUSTEES_country_, this.TRUSTEES_postal_code_)});
            fields.Add(new FieldDataString {Name = "PARTICIPANTS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", this.PARTICIPANTS_city_, this.PARTICIPANTS_state_, this.PARTICIPANTS_country_, this.PARTICIPANTS_ZIP_)});

            return fields;
        }

        /// <summary>
        /// Removes the underscore only when a digit follows it, since C# member names cannot begin
        /// with a digit. For example "_1A" becomes "1A", while "_AB" and "A" come back unchanged.
        /// The only caller passes a ToString result, which is never null.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Copies each value from the source record and overwrites anything loaded earlier. The
        /// form argument must not be null, because the first member access would throw
        /// NullReferenceException. References are assigned directly, so the record holds whatever
        /// the source returns at the time of the call.
        /// </summary>
        public void LoadFromBase(IForm5498IraContribution form)
        {
            this.Account_number_ = form.Account_number_;
            this.CORRECTED_ = form.CORRECTED_;
            this.FMV_of_account_ = form.FMV_of_account_;
            this.FMV_specified_assets_ = form.FMV_specified_assets_;
            this.IRA_contributions_ = form.IRA_contributions_;
            this.Late_contrib_ = form.Late_contrib_;
            this.Late_Contrib_Code_ = form.Late_Contrib_Code_;
            this.Late_Contrib_Year_ = form.Late_Contrib_Year_;
            this.Life_insurance_cost_ = form.Life_insurance_cost_;
            this.PARTICIPANTS_address1_ = form.PARTICIPANTS_address1_;
            this.PARTICIPANTS_address2_ = form.PARTICIPANTS_address2_;
            this.PARTICIPANTS_name1_ = form.PARTICIPANTS_name1_;
            this.PARTICIPANTS_name2_ = form.PARTICIPANTS_name2_;
            this.PARTICIPANTS_TIN_ = form.PARTICIPANTS_TIN_;
            this.Recharacterized_contrib_ = form.Recharacterized_contrib_;
            this.Repayment_Code_ = form.Repayment_Code_;
            this.Repayments_ = form.Repayments_;
            this.RMD_amount_ = form.RMD_amount_;
            this.RMD_date_ = form.RMD_date_;
            this.RMD_for_2019_ = form.RmdFor2019;
            this.Roth_IRA_contributions_ = form.Roth_IRA_contributions_;
            this.Roth_IRA_conversion_amt_ = form.Roth_IRA_conversion_amt_;
            this.Rollover_contributions_ = form.Rollover_contributions_;
            this.SEP_contributions_ = form.SEP_contributions_;
            this.SIMPLE_contributions_ = form.SIMPLE_contributions_;
            this.specified_asset_codes_ = form.specified_asset_codes_;
            this.TRUSTEES_name1_ = form.TRUSTEES_name1_;
            this.TRUSTEES_name2_ = form.TRUSTEES_name2_;
            this.TRUSTEES_street_address_ = form.TRUSTEES_street_address_;
            this.TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
            this.TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
            // The address parts are kept separate here and are only combined when ToFieldData
            // formats them.
            this.TRUSTEES_city_ = form.TRUSTEES_city_;
            this.TRUSTEES_state_ = form.TRUSTEES_state_;
            this.TRUSTEES_country_ = form.TRUSTEES_country_;
            this.TRUSTEES_postal_code_ = form.TRUSTEES_postal_code_;
            this.PARTICIPANTS_city_ = form.PARTICIPANTS_city_;
            this.PARTICIPANTS_state_ = form.PARTICIPANTS_state_;
            this.PARTICIPANTS_country_ = form.PARTICIPANTS_country_;
            this.PARTICIPANTS_ZIP_ = form.PARTICIPANTS_ZIP_;
            // Copied as a nullable enum; if it is null, ToFieldData later writes a blank account
            // type.
            this.Type_of_account_ = form.Type_of_account_;
            this.VOID_ = form.VOID_;
            this.Select_Trustee_Insurer_ = form.Select_Trustee_Insurer_;
            this.Select_Participant_Recipient_ = form.Select_Participant_Recipient_;
        }
    }
}
