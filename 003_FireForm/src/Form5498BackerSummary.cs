/*
 * Holds the same Form 5498 values as Form5498BackerRecord in nullable, serializable properties,
 * filled from an IForm5498IraContribution. LoadFromBase is how values arrive: it reads the same
 * source members as the record's LoadFromBase and copies each onto the matching property. Unlike
 * the record, there are no combined city/state/country/zip properties here; addresses are kept
 * only as separate parts.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// Every value-type property is nullable, so an unset flag, amount, year or date stays null
    /// instead of taking zero, false or a default value.
    /// </summary>
    [Serializable]
    internal class Form5498BackerSummary
    {
        public bool? VOID_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public string Select_Trustee_Insurer_ { get; set; }
        public string Select_Participant_Recipient_ { get; set; }
        /// <summary>
        /// Nullable enum of the same type as the record's; it is copied as the enum value, with no
        /// name cleanup applied.
        /// </summary>
        public e_5498Type_of_account_? Type_of_account_ { get; set; }
        public bool? RMD_for_2019_ { get; set; }
        public decimal? IRA_contributions_ { get; set; }
        public decimal? Rollover_contributions_ { get; set; }
        public decimal? FMV_of_account_ { get; set; }
        public decimal? Life_insurance_cost_ { get; set; }
        public decimal? Roth_IRA_conversion_amt_ { get; set; }
        public decimal? Recharacterized_contrib_ { get; set; }
        public decimal? SEP_contributions_ { get; set; }
        public decimal? SIMPLE_contributions_ { get; set; }
        public decimal? RMD_amount_ { get; set; }
        public decimal? Roth_IRA_contributions_ { get; set; }
        /// <summary>
        /// DateTime? so an absent date stays null rather than defaulting to DateTime.MinValue.
        /// </summary>
        public DateTime? RMD_date_ { get; set; }
        public decimal? Late_contrib_ { get; set; }
        public decimal? Repayments_ { get; set; }
        public decimal? FMV_specified_assets_ { get; set; }
        public long? Late_Contrib_Year_ { get; set; }
        public string Late_Contrib_Code_ { get; set; }
        public string Repayment_Code_ { get; set; }
        public string specified_asset_codes_ { get; set; }
        public string TRUSTEES_name1_ { get; set; }
        public string TRUSTEES_name2_ { get; set; }
        public string TRUSTEES_street_address_ { get; set; }
        /// <summary>
        /// Trustee and participant addresses are stored as separate city, state, country and postal
        /// parts, matching the parts the record combines when it emits field data.
        /// </summary>
        public string TRUSTEES_city_ { get; set; }
        public string TRUSTEES_state_ { get; set; }
        public string TRUSTEES_country_ { get; set; }
        public string TRUSTEES_postal_code_ { get; set; }
        public string TRUSTEES_telephone_number_ { get; set; }
        public string TRUSTEES_TIN_ { get; set; }
        public string PARTICIPANTS_TIN_ { get; set; }
        public string PARTICIPANTS_name1_ { get; set; }
        public string PARTICIPANTS_name2_ { get; set; }
        public string PARTICIPANTS_address1_ { get; set; }
        public string PARTICIPANTS_address2_ { get; set; }
        public string PARTICIPANTS_city_ { get; set; }
        public string PARTICIPANTS_state_ { get; set; }
        public string PARTICIPANTS_country_ { get; set; }
        public string PARTICIPANTS_ZIP_ { get; set; }
        public string Account_number_ { get; set; }

        public List<PDFGenerate.FieldData> ToFieldData()
        {
            List<PDFGenerate.FieldData> result = new List<PDFGenerate.FieldData>();
            return result;

        }


          private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies every source member onto this summary in one pass, overwriting previous values
        /// with no conversion or validation. The form must not be null, because the first member
        /// access would throw. The assignments follow the property declaration order, so all 43
        /// properties are set and each one takes exactly the value the record would hold after
        /// loading the same form.
        /// </summary>
        public void LoadFromBase(IForm5498IraContribution form)
        {
            this.VOID_ = form.VOID_;
            this.CORRECTED_ = form.CORRECTED_;
            this.Select_Trustee_Insurer_ = form.Select_Trustee_Insurer_;
            this.Select_Participant_Recipient_ = form.Select_Participant_Recipient_;
            this.Type_of_account_ = form.Type_of_account_;
            // The source exposes this flag as RmdFor2019, so this is the one property whose source
            // name differs from its own.
            this.RMD_for_2019_ = form.RmdFor2019;
            this.IRA_contributions_ = form.IRA_contributions_;
            this.Rollover_contributions_ = form.Rollover_contributions_;
            this.FMV_of_account_ = form.FMV_of_account_;
            this.Life_insurance_cost_ = form.Life_insurance_cost_;
            this.Roth_IRA_conversion_amt_ = form.Roth_IRA_conversion_amt_;
            this.Recharacterized_contrib_ = form.Recharacterized_contrib_;
            this.SEP_contributions_ = form.SEP_contributions_;
            this.SIMPLE_contributions_ = form.SIMPLE_contributions_;
            this.RMD_amount_ = form.RMD_amount_;
            this.Roth_IRA_contributions_ = form.Roth_IRA_contributions_;
            this.RMD_date_ = form.RMD_date_;
            this.Late_contrib_ = form.Late_contrib_;
            this.Repayments_ = form.Repayments_;
            this.FMV_specified_assets_ = form.FMV_specified_assets_;
            this.Late_Contrib_Year_ = form.Late_Contrib_Year_;
            this.Late_Contrib_Code_ = form.Late_Contrib_Code_;
            this.Repayment_Code_ = form.Repayment_Code_;
            this.specified_asset_codes_ = form.specified_asset_codes_;
            this.TRUSTEES_name1_ = form.TRUSTEES_name1_;
            this.TRUSTEES_name2_ = form.TRUSTEES_name2_;
            this.TRUSTEES_street_address_ = form.TRUSTEES_street_address_;
            this.TRUSTEES_city_ = form.TRUSTEES_city_;
            this.TRUSTEES_state_ = form.TRUSTEES_state_;
            this.TRUSTEES_country_ = form.TRUSTEES_country_;
            this.TRUSTEES_postal_code_ = form.TRUSTEES_postal_code_;
            this.TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
            this.TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
            this.PARTICIPANTS_TIN_ = form.PARTICIPANTS_TIN_;
            this.PARTICIPANTS_name1_ = form.PARTICIPANTS_name1_;
            this.PARTICIPANTS_name2_ = form.PARTICIPANTS_name2_;
            this.PARTICIPANTS_address1_ = form.PARTICIPANTS_address1_;
            this.PARTICIPANTS_address2_ = form.PARTICIPANTS_address2_;
            this.PARTICIPANTS_city_ = form.PARTICIPANTS_city_;
            this.PARTICIPANTS_state_ = form.PARTICIPANTS_state_;
            this.PARTICIPANTS_country_ = form.PARTICIPANTS_country_;
            this.PARTICIPANTS_ZIP_ = form.PARTICIPANTS_ZIP_;
            this.Account_number_ = form.Account_number_;
        }
    }
}
