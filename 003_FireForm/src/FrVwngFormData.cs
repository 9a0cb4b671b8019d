/*
 * Loads one Form 5498 record and turns it into named PDF field entries. LoadFromBase copies the
 * values from an IForm5498IraContribution, and ToFieldData then emits a flat list of FieldData
 * objects whose names end in "#". The print classes' FillFormsData later appends a slot number to
 * those names, producing names such as "VOID_#1". Call LoadFromBase before ToFieldData, because a
 * new instance has every property at its default of null.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// Marked [Serializable] so instances can go through .NET runtime serialization as a whole.
    /// </summary>
    [Serializable]
    class FrVwngFormData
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
        /// <summary>
        /// ToFieldData does not read this property; it builds the
        /// PARTICIPANTS_city_state_country_zip# field from the four separate participant address
        /// parts below.
        /// </summary>
        public string PARTICIPANTS_city_state_country_zip { get; set; }
        public string PARTICIPANTS_name1_ { get; set; }
        public string PARTICIPANTS_name2_ { get; set; }
        public string PARTICIPANTS_TIN_ { get; set; }
        public decimal? Recharacterized_contrib_ { get; set; }
        public string Repayment_Code_ { get; set; }
        public decimal? Repayments_ { get; set; }
        public decimal? RMD_amount_ { get; set; }
        public DateTime? RMD_date_ { get; set; }
        public bool? RMD_for_2019_ { get; set; }
        public decimal? Rollover_contributions_ { get; set; }
        public decimal? Roth_IRA_contributions_ { get; set; }
        public decimal? Roth_IRA_conversion_amt_ { get; set; }
        public decimal? SEP_contributions_ { get; set; }
        public decimal? SIMPLE_contributions_ { get; set; }
        public string specified_asset_codes_ { get; set; }
        /// <summary>
        /// ToFieldData does not read this property; it builds the TRUSTEES_city_state_country_zip#
        /// field from the separate trustee city, state, country and postal code parts.
        /// </summary>
        public string TRUSTEES_city_state_country_zip { get; set; }
        public string TRUSTEES_name1_ { get; set; }
        public string TRUSTEES_name2_ { get; set; }
        public string TRUSTEES_street_address_ { get; set; }
        public string TRUSTEES_telephone_number_ { get; set; }
        public string TRUSTEES_TIN_ { get; set; }
        /// <summary>
        /// Nullable value written out by name through StripLeadingUnderscore. Null and NoSelection
        /// both become an empty field.
        /// </summary>
        public e_5498Type_of_account_? Type_of_account_ { get; set; }
        public bool? VOID_ { get; set; }
        public string Select_Trustee_Insurer_ { get; set; }
        public string Select_Participant_Recipient_ { get; set; }
        public string TRUSTEES_city_ { get; set; }
        public string TRUSTEES_state_ { get; set; }
        public string TRUSTEES_country_ { get; set; }
        public string TRUSTEES_postal_code_ { get; set; }
        public string PARTICIPANTS_city_ { get; set; }
        public string PARTICIPANTS_state_ { get; set; }
        public string PARTICIPANTS_country_ { get; set; }
        public string PARTICIPANTS_ZIP_ { get; set; }

        /// <summary>
        /// Builds a new list on each call, one entry per output field in a fixed order. The
        /// FieldData subtype is picked to match each property's type. Each name carries a "#" so
        /// that FillFormsData can append the form's slot index on the page.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            List<FieldData> result = new List<FieldData>();
            result.Add(new FieldDataString { Name = "Account_number_#", Value = Account_number_, });
            result.Add(new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_, });
            result.Add(new FieldDataDecimal { Name = "FMV_of_account_#", Value = FMV_of_account_, });
            result.Add(new FieldDataDecimal { Name = "FMV_specified_assets_#", Value = FMV_specified_assets_, });
            result.Add(new FieldDataDecimal { Name = "IRA_contributions_#", Value = IRA_contributions_, });
            result.Add(new FieldDataDecimal { Name = "Late_contrib_#", Value = Late_contrib_, });
            result.Add(new FieldDataString { Name = "Late_Contrib_Code_#", Value = Late_Contrib_Code_, });
            result.Add(new FieldDataInt { Name = "Late_Contrib_Year_#", Value = Late_Contrib_Year_, });
            result.Add(new FieldDataDecimal { Name = "Life_insurance_cost_#", Value = Life_insurance_cost_, });
            result.Add(new FieldDataString { Name = "PARTICIPANTS_address1_#", Value = PARTICIPANTS_address1_, });
            result.Add(new FieldDataString { Name = "PARTICIPANTS_address2_#", Value = PARTICIPANTS_address2_, });
            result.Add(new FieldDataString { Name = "PARTICIPANTS_name1_#", Value = PARTICIPANTS_name1_, });
            result.Add(new FieldDataString { Name = "PARTICIPANTS_name2_#", Value = PARTICIPANTS_name2_, });
            result.Add(new FieldDataString { Name = "PARTICIPANTS_TIN_#", Value = PARTICIPANTS_TIN_, });
            result.Add(new FieldDataDecimal { Name = "Recharacterized_contrib_#", Value = Recharacterized_contrib_, });
            result.Add(new FieldDataString { Name = "Repayment_Code_#", Value = Repayment_Code_, });
            result.Add(new FieldDataDecimal { Name = "Repayments_#", Value = Repayments_, });
            result.Add(new FieldDataDecimal { Name = "RMD_amount_#", Value = RMD_amount_, });
            result.Add(new FieldDataDate { Name = "RMD_date_#", Value = RMD_date_, });
            result.Add(new FieldDataBool { Name = "RMD_for_2019_#", Value = RMD_for_2019_, });
            result.Add(new FieldDataDecimal { Name = "Rollover_contributions_#", Value = Rollover_contributions_, });
            result.Add(new FieldDataDecimal { Name = "Roth_IRA_contributions_#", Value = Roth_IRA_contributions_, });
            result.Add(new FieldDataDecimal { Name = "Roth_IRA_conversion_amt_#", Value = Roth_IRA_conversion_amt_, });
            result.Add(new FieldDataDecimal { Name = "SEP_contributions_#", Value = SEP_contributions_, });
            result.Add(new FieldDataDecimal { Name = "SIMPLE_contributions_#", Value = SIMPLE_contributions_, });
            result.Add(new FieldDataString { Name = "specified_asset_codes_#", Value = specified_asset_codes_, });
            result.Add(new FieldDataString { Name = "TRUSTEES_name1_#", Value = TRUSTEES_name1_, });
            result.Add(new FieldDataString { Name = "TRUSTEES_name2_#", Value = TRUSTEES_name2_, });
            result.Add(new FieldDataString { Name = "TRUSTEES_street_address_#", Value = TRUSTEES_street_address_, });
            result.Add(new FieldDataString { Name = "TRUSTEES_telephone_number_#", Value = TRUSTEES_telephone_number_, });
            result.Add(new FieldDataString { Name = "TRUSTEES_TIN_#", Value = TRUSTEES_TIN_, });
            // A null Type_of_account_ gives "" from Nullable<T>.ToString(), which passes through
            // unchanged. A value named NoSelection is written as an empty field rather than as
            // that literal name. Any other name is written with a leading "_digit" reduced to the
            // digit, so "_5" becomes "5".
            if (StripLeadingUnderscore(Type_of_account_.ToString()).Equals("NoSelection")) { result.Add(new FieldDataString { Name = "Type_of_account_#", Value = "", }); } else { result.Add(new FieldDataString { Name = "Type_of_account_#", Value = StripLeadingUnderscore(Type_of_account_.ToString()), }); }
            result.Add(new FieldDataBool { Name = "VOID_#", Value = VOID_, });
            // The template takes argument 3 before argument 2, so the postal code comes before the
            // country. For city X, state Y, country Z and postal code P, the line reads "X, Y P
            // Z".
            result.Add(new FieldDataString { Name = "TRUSTEES_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(TRUSTEES_city_, TRUSTEES_state_, TRUSTEES_country_, TRUSTEES_postal_code_), });
            // Same layout as the trustee line: city, state, ZIP, then country.
            result.Add(new FieldDataString { Name = "PARTICIPANTS_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(PARTICIPANTS_city_, PARTICIPANTS_state_, PARTICIPANTS_country_, PARTICIPANTS_ZIP_), });

            return result;
        }

        /// <summary>
        /// C# identifiers cannot start with a digit, so numeric-looking enum names carry a leading
        /// underscore. This removes that one character only when a digit follows it: "_12" becomes
        /// "12", while "_AB", "A1" and "_" come back unchanged.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // The length test runs first, so value[1] is never read on a string of length 0 or 1.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }

            return value;
        }


        /// <summary>
        /// Copies each property one-to-one from the source form except the two combined
        /// city_state_country_zip properties, overwriting any earlier values. No validation or
        /// conversion is done, so nulls pass straight through to ToFieldData.
        /// </summary>
        public void LoadFromBase(IForm5498IraContribution form)
        {
            this.VOID_ = form.VOID_;
            this.CORRECTED_ = form.CORRECTED_;
            this.TRUSTEES_name1_ = form.TRUSTEES_name1_;
            this.TRUSTEES_name2_ = form.TRUSTEES_name2_;
            this.IRA_contributions_ = form.IRA_contributions_;
            this.TRUSTEES_street_address_ = form.TRUSTEES_street_address_;
            this.TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
            this.TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
            this.PARTICIPANTS_TIN_ = form.PARTICIPANTS_TIN_;
            this.PARTICIPANTS_name1_ = form.PARTICIPANTS_name1_;
            this.PARTICIPANTS_name2_ = form.PARTICIPANTS_name2_;
            this.PARTICIPANTS_address1_ = form.PARTICIPANTS_address1_;
            // This is the one value read from a differently named source member, RmdFor2019.
            this.RMD_for_2019_ = form.RmdFor2019;
            this.PARTICIPANTS_address2_ = form.PARTICIPANTS_address2_;
            this.Type_of_account_ = form.Type_of_account_;
            this.Rollover_contributions_ = form.Rollover_contributions_;
            this.Roth_IRA_conversion_amt_ = form.Roth_IRA_conversion_amt_;
            this.Recharacterized_contrib_ = form.Recharacterized_contrib_;
            this.FMV_of_account_ = form.FMV_of_account_;
            this.Life_insurance_cost_ = form.Life_insurance_cost_;
            this.SEP_contributions_ = form.SEP_contributions_;
            this.SIMPLE_contributions_ = form.SIMPLE_contributions_;
            this.Roth_IRA_contributions_ = form.Roth_IRA_contributions_;
            this.RMD_date_ = form.RMD_date_;
            this.RMD_amount_ = form.RMD_amount_;
            this.Late_contrib_ = form.Late_contrib_;
            this.Late_Contrib_Year_ = form.Late_Contrib_Year_;
            this.Late_Contrib_Code_ = form.Late_Contrib_Code_;
            this.Repayments_ = form.Repayments_;
            this.Repayment_Code_ = form.Repayment_Code_;
            this.Account_number_ = form.Account_number_;
            this.FMV_specified_assets_ = form.FMV_specified_assets_;
            this.specified_asset_codes_ = form.specified_asset_codes_;
            this.Select_Trustee_Insurer_ = form.Select_Trustee_Insurer_;
            this.Select_Participant_Recipient_ = form.Select_Participant_Recipient_;
            this.TRUSTEES_city_ = form.TRUSTEES_city_;
            this.TRUSTEES_state_ = form.TRUSTEES_state_;
            this.TRUSTEES_country_ = form.TRUSTEES_country_;
            this.TRUSTEES_postal_code_ = form.TRUSTEES_postal_code_;
            this.PARTICIPANTS_city_ = form.PARTICIPANTS_city_;
            this.PARTICIPANTS_state_ = form.PARTICIPANTS_state_;
            this.PARTICIPANTS_country_ = form.PARTICIPANTS_country_;
            this.PARTICIPANTS_ZIP_ = form.PARTICIPANTS_ZIP_;
        }
    }
}
