/*
 * Holds one Form 5498 IRA contribution entry as nullable, serializable properties and turns it
 * into named, typed values for PDF filling. LoadFromBase copies values from an
 * IForm5498IraContribution onto the record. ToFieldData then reads those properties and emits one
 * PDFGenerate.FieldData per output field, picking the string, bool, decimal, int or date variant
 * to match the value. The account type passes through StripLeadingUnderscore before output. The
 * trustee and participant address lines are assembled from separate city, state, postal code and
 * country parts. Values that are never set stay null and are handed to the field data as null.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// Every value-type property is nullable, so an unset amount, flag, year or date stays null
    /// rather than becoming zero, false or a default date.
    /// </summary>
    [Serializable]
    internal class Form5498BackerRecord
    {
        public string Account_number_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        /// <summary>
        /// Amounts use decimal? so money values keep exact decimal digits instead of binary
        /// floating-point rounding.
        /// </summary>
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
        /// Nullable enum; ToFieldData writes the member's name as text, never its numeric value.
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
        /// Each emitted field is named after its property with a '#' suffix. VOID_ and the two
        /// Select_ properties get no entry, and the two address lines are composed from parts
        /// rather than read from the combined properties.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // A new list is built on every call, so changes a caller makes to one result do not
            // reach later results.
            List<PDFGenerate.FieldData> result = new List<PDFGenerate.FieldData>();
            result.Add(new PDFGenerate.FieldDataString { Name = "Account_number_#", Value = Account_number_ });
            result.Add(new PDFGenerate.FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_ });
            result.Add(new PDFGenerate.FieldDataDecimal { Name = "FMV_of_account_#", Value = FMV_of_account_ });
            result.Add(new PDFGenerate.FieldDataDecimal { Name = "FMV_specified_assets_#", Value = FMV_specified_assets_ });
            result.Add(new PDFGenerate.FieldDataDecimal { Name = "IRA_contributions_#", Value = IRA_contributions_ });
            result.Add(new PDFGenerate.FieldDataDecimal { Name = "Late_contrib_#", Value = Late_contrib_ });
            result.Add(new PDFGenerate.FieldDataString { Name = "Late_Contrib_Code_#", Value = Late_Contrib_Code_ });
            result.Add(new PDFGenerate.FieldDataInt { Name = "Late_Contrib_Year_#", Value = Late_Contrib_Year_ });
            result.Add(new PDFGenerate.FieldDataDecimal { Name = "Life_insurance_cost_#", Value = Life_insurance_cost_ });
            result.Add(new PDFGenerate.FieldDataString { Name = "PARTICIPANTS_address1_#", Value = PARTICIPANTS_address1_ });
            result.Add(new PDFGenerate.FieldDataString { Name = "PARTICIPANTS_address2_#", Value = PARTICIPANTS_address2_ });
            result.Add(new PDFGenerate.FieldDataString { Name = "PARTICIPANTS_name1_#", Value = PARTICIPANTS_name1_ });
            result.Add(new PDFGenerate.FieldDataString { Name = "PARTICIPANTS_name2_#", Value = PARTICIPANTS_name2_ });
            result.Add(new PDFGenerate.FieldDataString { Name = "PARTICIPANTS_TIN_#", Value = PARTICIPANTS_TIN_ });
            result.Add(new PDFGenerate.FieldDataDecimal { Name = "Recharacterized_contrib_#", Value = Recharacterized_contrib_ });
            result.Add(new PDFGenerate.FieldDataString { Name = "Repayment_Code_#", Value = Repayment_Code_ });
            result.Add(new PDFGenerate.FieldDataDecimal { Name = "Repayments_#", Value = Repayments_ });
            result.Add(new PDFGenerate.FieldDataDecimal { Name = "RMD_amount_#", Value = RMD_amount_ });
            result.Add(new PDFGenerate.FieldDataDate { Name = "RMD_date_#", Value = RMD_date_ });
            result.Add(new PDFGenerate.FieldDataBool { Name = "RMD_for_2019_#", Value = RMD_for_2019_ });
            result.Add(new PDFGenerate.FieldDataDecimal { Name = "Rollover_contributions_#", Value = Rollover_contributions_ });
            result.Add(new PDFGenerate.FieldDataDecimal { Name = "Roth_IRA_contributions_#", Value = Roth_IRA_contributions_ });
            result.Add(new PDFGenerate.FieldDataDecimal { Name = "Roth_IRA_conversion_amt_#", Value = Roth_IRA_conversion_amt_ });
            result.Add(new PDFGenerate.FieldDataDecimal { Name = "SEP_contributions_#", Value = SEP_contributions_ });
            result.Add(new PDFGenerate.FieldDataDecimal { Name = "SIMPLE_contributions_#", Value = SIMPLE_contributions_ });
            result.Add(new PDFGenerate.FieldDataString { Name = "specified_asset_codes_#", Value = specified_asset_codes_ });
            result.Add(new PDFGenerate.FieldDataString { Name = "TRUSTEES_name1_#", Value = TRUSTEES_name1_ });
            result.Add(new PDFGenerate.FieldDataString { Name = "TRUSTEES_name2_#", Value = TRUSTEES_name2_ });
            result.Add(new PDFGenerate.FieldDataString { Name = "TRUSTEES_street_address_#", Value = TRUSTEES_street_address_ });
            result.Add(new PDFGenerate.FieldDataString { Name = "TRUSTEES_telephone_number_#", Value = TRUSTEES_telephone_number_ });
            result.Add(new PDFGenerate.FieldDataString { Name = "TRUSTEES_TIN_#", Value = TRUSTEES_TIN_ });
            // A NoSelection member prints as an empty string so no account type appears. A null
            // Type_of_account_ also ends up blank, because Nullable.ToString gives an empty
            // string, which StripLeadingUnderscore returns unchanged since it is shorter than two
            // characters.
            if(StripLeadingUnderscore(Type_of_account_.ToString()).Equals("NoSelection"))
                result.Add(new PDFGenerate.FieldDataString { Name = "Type_of_account_#", Value = "" });
            else
                result.Add(new PDFGenerate.FieldDataString { Name = "Type_of_account_#", Value = StripLeadingUnderscore(Type_of_account_.ToString()) } );

            // Example: city Springfield, state IL, postal code 62701, country US gives
            // "Springfield, IL 62701 US". Null parts interpolate as empty strings, so the comma
            // and the separating spaces are still written when parts are missing.
            result.Add(new PDFGenerate.FieldDataString { Name = "TRUSTEES_city_state_country_zip#", Value = $"{ TRUSTEES_city_ }, { TRUSTEES_state_ } { TRUSTEES_postal_code_ } { TRUSTEES_country_ }" });
            // Same layout as the trustee line, with the participant ZIP in the postal code
            // position.
            result.Add(new PDFGenerate.FieldDataString { Name = "PARTICIPANTS_city_state_country_zip#", Value = $"{ PARTICIPANTS_city_ }, { PARTICIPANTS_state_ } { PARTICIPANTS_ZIP_ } { PARTICIPANTS_country_ }" });
            
            
            return result;

        }


        /// <summary>
        /// Removes a single leading underscore only when a digit follows it. For example, "_5"
        /// becomes "5", while "_A" and "NoSelection" come back unchanged. This lets enum names that
        /// need an underscore before a leading digit print in their digit form. Callers here pass
        /// ToString() results, which are not null.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // The length test runs first, so value[1] is only read when the string has at least
            // two characters.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies each matching member of the source form onto this record one to one, overwriting
        /// earlier values without conversion or validation. The form must not be null, because the
        /// first member access would throw. The combined city/state/country/zip properties are not
        /// assigned here, since ToFieldData builds those lines from the separate parts copied at
        /// the end.
        /// </summary>
        public void LoadFromBase(IForm5498IraContribution form)
        {
            CORRECTED_ = form.CORRECTED_;
            TRUSTEES_name1_ = form.TRUSTEES_name1_;
            TRUSTEES_name2_ = form.TRUSTEES_name2_;
            IRA_contributions_ = form.IRA_contributions_;
            TRUSTEES_street_address_ = form.TRUSTEES_street_address_;
            TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
            TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
            PARTICIPANTS_TIN_ = form.PARTICIPANTS_TIN_;
            PARTICIPANTS_name1_ = form.PARTICIPANTS_name1_;
            PARTICIPANTS_name2_ = form.PARTICIPANTS_name2_;
            PARTICIPANTS_address1_ = form.PARTICIPANTS_address1_;
            // The source exposes this flag as RmdFor2019, unlike the underscore-suffixed names of
            // the other members.
            RMD_for_2019_ = form.RmdFor2019;
            PARTICIPANTS_address2_ = form.PARTICIPANTS_address2_;
            Type_of_account_ = form.Type_of_account_;
            Rollover_contributions_ = form.Rollover_contributions_;
            Roth_IRA_conversion_amt_ = form.Roth_IRA_conversion_amt_;
            Recharacterized_contrib_ = form.Recharacterized_contrib_;
            FMV_of_account_ = form.FMV_of_account_;
            Life_insurance_cost_ = form.Life_insurance_cost_;
            SEP_contributions_ = form.SEP_contributions_;
            SIMPLE_contributions_ = form.SIMPLE_contributions_;
            Roth_IRA_contributions_ = form.Roth_IRA_contributions_;
            RMD_date_ = form.RMD_date_;
            RMD_amount_ = form.RMD_amount_;
            Late_contrib_ = form.Late_contrib_;
            Late_Contrib_Code_ = form.Late_Contrib_Code_;
            Repayments_ = form.Repayments_;
            Repayment_Code_ = form.Repayment_Code_;
            Account_number_ = form.Account_number_;
            FMV_specified_assets_ = form.FMV_specified_assets_;
            specified_asset_codes_ = form.specified_asset_codes_;
            Late_Contrib_Year_ = form.Late_Contrib_Year_;
            VOID_ = form.VOID_;
            Select_Trustee_Insurer_ = form.Select_Trustee_Insurer_;
            Select_Participant_Recipient_ = form.Select_Participant_Recipient_;
            TRUSTEES_city_ = form.TRUSTEES_city_;
            TRUSTEES_state_ = form.TRUSTEES_state_;
            TRUSTEES_country_ = form.TRUSTEES_country_;
            TRUSTEES_postal_code_ = form.TRUSTEES_postal_code_;
            PARTICIPANTS_city_ = form.PARTICIPANTS_city_;
            PARTICIPANTS_state_ = form.PARTICIPANTS_state_;
            PARTICIPANTS_country_ = form.PARTICIPANTS_country_;
            PARTICIPANTS_ZIP_ = form.PARTICIPANTS_ZIP_;
        }
    }
}
