/*
 * Holds one 5498 record as flat, mostly nullable properties and turns it into the named, typed
 * field values that the print code writes into the PDF template. The print code calls LoadFromBase
 * first to copy the values from an IForm5498IraContribution, then calls ToFieldData to build the
 * list. If ToFieldData runs on a fresh instance, it sees only default values. Every field name
 * ends in '#', a placeholder that the page-grouping step later replaces with a slot number. The
 * two address lines are not taken from the composite properties; they are assembled from the
 * separate city, state, country and postal code values.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    [Serializable]
    class Form5498FieldSet
    {
        /// <summary>
        /// Most property names match their PDF field name with the '#' removed. IsRmdFor2019 is the
        /// exception and feeds RMD_for_2019_#.
        /// </summary>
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
        public bool? IsRmdFor2019 { get; set; }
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
        /// Builds a new list on each call, with entries in the order of the statements below. Null
        /// values are passed to the field objects unchanged, and the field type chosen for each
        /// entry (string, bool, decimal, int, date) decides how the value is written.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            var result = new List<PDFGenerate.FieldData>();
            result.Add(new PDFGenerate.FieldDataString() { Name = "Account_number_#", Value = Account_number_ });
            result.Add(new PDFGenerate.FieldDataBool() { Name = "CORRECTED_#", Value = CORRECTED_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "FMV_of_account_#", Value = FMV_of_account_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "FMV_specified_assets_#", Value = FMV_specified_assets_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "IRA_contributions_#", Value = IRA_contributions_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Late_contrib_#", Value = Late_contrib_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "Late_Contrib_Code_#", Value = Late_Contrib_Code_ });
            // The year is held as a long? but is written through the integer field type.
            result.Add(new PDFGenerate.FieldDataInt() { Name = "Late_Contrib_Year_#", Value = Late_Contrib_Year_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Life_insurance_cost_#", Value = Life_insurance_cost_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "PARTICIPANTS_address1_#", Value = PARTICIPANTS_address1_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "PARTICIPANTS_address2_#", Value = PARTICIPANTS_address2_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "PARTICIPANTS_name1_#", Value = PARTICIPANTS_name1_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "PARTICIPANTS_name2_#", Value = PARTICIPANTS_name2_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "PARTICIPANTS_TIN_#", Value = PARTICIPANTS_TIN_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Recharacterized_contrib_#", Value = Recharacterized_contrib_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "Repayment_Code_#", Value = Repayment_Code_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Repayments_#", Value = Repayments_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "RMD_amount_#", Value = RMD_amount_ });
            result.Add(new PDFGenerate.FieldDataDate() { Name = "RMD_date_#", Value = RMD_date_ });
            // The property name and the field name differ here, so a rename on either side must
            // keep this mapping in step.
            result.Add(new PDFGenerate.FieldDataBool() { Name = "RMD_for_2019_#", Value = IsRmdFor2019 });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Rollover_contributions_#", Value = Rollover_contributions_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Roth_IRA_contributions_#", Value = Roth_IRA_contributions_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Roth_IRA_conversion_amt_#", Value = Roth_IRA_conversion_amt_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "SEP_contributions_#", Value = SEP_contributions_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "SIMPLE_contributions_#", Value = SIMPLE_contributions_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "specified_asset_codes_#", Value = specified_asset_codes_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "TRUSTEES_name1_#", Value = TRUSTEES_name1_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "TRUSTEES_name2_#", Value = TRUSTEES_name2_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "TRUSTEES_street_address_#", Value = TRUSTEES_street_address_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "TRUSTEES_telephone_number_#", Value = TRUSTEES_telephone_number_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "TRUSTEES_TIN_#", Value = TRUSTEES_TIN_ });
            // The account type is written as its enum member name, after StripLeadingUnderscore
            // has been applied. A NoSelection value produces an empty string, so the field is
            // still present in the list but holds nothing.
            if (StripLeadingUnderscore(Type_of_account_.ToString()).Equals("NoSelection"))
                result.Add(new PDFGenerate.FieldDataString() { Name = "Type_of_account_#", Value = "" });
            else
                result.Add(new PDFGenerate.FieldDataString() { Name = "Type_of_account_#", Value = StripLeadingUnderscore(Type_of_account_.ToString()) });

            // The placeholders put the postal code before the country. For example, city
            // Springfield, state IL, country US and postal code 62701 give 'Springfield, IL 62701
            // US'. The comma and spaces stay even when parts are missing.
            result.Add(new PDFGenerate.FieldDataString() { Name = "TRUSTEES_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(TRUSTEES_city_, TRUSTEES_state_, TRUSTEES_country_, TRUSTEES_postal_code_) });
            result.Add(new PDFGenerate.FieldDataString() { Name = "PARTICIPANTS_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(PARTICIPANTS_city_, PARTICIPANTS_state_, PARTICIPANTS_country_, PARTICIPANTS_ZIP_) });

            return result;
        }
        /// <summary>
        /// Lets an enum member written as an underscore plus digits print as just the digits, since
        /// C# identifiers cannot begin with a digit. For example, '_7' becomes '7', while '_A', '_'
        /// and 'NoSelection' come back unchanged. The length check keeps value[1] in range for
        /// one-character input.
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
        /// Overwrites the listed properties from the source record, so form must not be null. The
        /// composite TRUSTEES_city_state_country_zip and PARTICIPANTS_city_state_country_zip
        /// properties are not assigned here, because ToFieldData builds those lines from their
        /// parts.
        /// </summary>
        public void LoadFromBase(IForm5498IraContribution form)
        {
            Type_of_account_ = form.Type_of_account_;
            CORRECTED_ = form.CORRECTED_;
            TRUSTEES_name1_ = form.TRUSTEES_name1_;
            TRUSTEES_name2_ = form.TRUSTEES_name2_;
            TRUSTEES_street_address_ = form.TRUSTEES_street_address_;
            Rollover_contributions_ = form.Rollover_contributions_;
            TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
            Roth_IRA_conversion_amt_ = form.Roth_IRA_conversion_amt_;
            Recharacterized_contrib_ = form.Recharacterized_contrib_;
            TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
            PARTICIPANTS_TIN_ = form.PARTICIPANTS_TIN_;
            FMV_of_account_ = form.FMV_of_account_;
            Life_insurance_cost_ = form.Life_insurance_cost_;
            PARTICIPANTS_name1_ = form.PARTICIPANTS_name1_;
            PARTICIPANTS_name2_ = form.PARTICIPANTS_name2_;
            SEP_contributions_ = form.SEP_contributions_;
            SIMPLE_contributions_ = form.SIMPLE_contributions_;
            PARTICIPANTS_address1_ = form.PARTICIPANTS_address1_;
            Roth_IRA_contributions_ = form.Roth_IRA_contributions_;
            // The source calls this value RmdFor2019. It is stored in IsRmdFor2019 and written out
            // as RMD_for_2019_#.
            IsRmdFor2019 = form.RmdFor2019;
            PARTICIPANTS_address2_ = form.PARTICIPANTS_address2_;
            RMD_date_ = form.RMD_date_;
            RMD_amount_ = form.RMD_amount_;
            Late_contrib_ = form.Late_contrib_;
            Late_Contrib_Year_ = form.Late_Contrib_Year_;
            Late_Contrib_Code_ = form.Late_Contrib_Code_;
            Repayment_Code_ = form.Repayment_Code_;
            Account_number_ = form.Account_number_;
            FMV_specified_assets_ = form.FMV_specified_assets_;
            specified_asset_codes_ = form.specified_asset_codes_;
            IRA_contributions_ = form.IRA_contributions_;
            Repayments_ = form.Repayments_;
            VOID_ = form.VOID_;
            Select_Trustee_Insurer_ = form.Select_Trustee_Insurer_;
            Select_Participant_Recipient_ = form.Select_Participant_Recipient_;
            // These separate address parts are what ToFieldData joins into the two
            // city/state/country/zip lines.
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
