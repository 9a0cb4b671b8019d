/** Generated form Model **/
using System;

namespace FireForm
{
    /// <summary>
    /// Form 5498 external model
    /// </summary>
    [Form(Year=2018, Name="5498")]
    [ImportFieldName(Name="5498")]
    public class Form5498Record2 : SerializableRoot, IForm5498IraContribution, ITaxForm, IForm, ITaxYear2018
    {
        /// <summary>
        /// Plain auto-properties with no checks; any string may be null, and the nullable amounts,
        /// flags and dates use null for a value that was not supplied, distinct from zero or false.
        /// </summary>
        public string Account_number_ { get; set; }
        /// <summary>
        /// CORRECTED_ and VOID_ have three states: true, false, or null when not given.
        /// </summary>
        public bool? CORRECTED_ { get; set; }
        /// <summary>
        /// The two fair market value amounts are separate nullable values; neither is derived from
        /// the other.
        /// </summary>
        public decimal? FMV_of_account_ { get; set; }
        public decimal? FMV_specified_assets_ { get; set; }
        public decimal? IRA_contributions_ { get; set; }
        public decimal? Late_contrib_ { get; set; }
        public string Late_Contrib_Code_ { get; set; }
        /// <summary>
        /// The late-contribution year is held as a whole number (long?), while its code is free
        /// text.
        /// </summary>
        public long? Late_Contrib_Year_ { get; set; }
        public decimal? Life_insurance_cost_ { get; set; }
        public string PARTICIPANTS_address1_ { get; set; }
        public string PARTICIPANTS_address2_ { get; set; }
        public string PARTICIPANTS_city_ { get; set; }
        public string PARTICIPANTS_country_ { get; set; }
        public string PARTICIPANTS_name1_ { get; set; }
        public string PARTICIPANTS_name2_ { get; set; }
        public string PARTICIPANTS_state_ { get; set; }
        public string PARTICIPANTS_TIN_ { get; set; }
        public string PARTICIPANTS_ZIP_ { get; set; }
        public decimal? Recharacterized_contrib_ { get; set; }
        public string Repayment_Code_ { get; set; }
        public decimal? Repayments_ { get; set; }
        public decimal? RMD_amount_ { get; set; }
        public DateTime? RMD_date_ { get; set; }
        public bool? RmdFor2019 { get; set; }
        public decimal? Rollover_contributions_ { get; set; }
        public decimal? Roth_IRA_contributions_ { get; set; }
        public decimal? Roth_IRA_conversion_amt_ { get; set; }
        public string Select_Participant_Recipient_ { get; set; }
        public string Select_Trustee_Insurer_ { get; set; }
        public decimal? SEP_contributions_ { get; set; }
        public decimal? SIMPLE_contributions_ { get; set; }
        /// <summary>
        /// The specified asset codes are one string; nothing here splits it into separate codes.
        /// </summary>
        public string specified_asset_codes_ { get; set; }
        public string TRUSTEES_city_ { get; set; }
        public string TRUSTEES_country_ { get; set; }
        public string TRUSTEES_name1_ { get; set; }
        public string TRUSTEES_name2_ { get; set; }
        public string TRUSTEES_postal_code_ { get; set; }
        public string TRUSTEES_state_ { get; set; }
        public string TRUSTEES_street_address_ { get; set; }
        public string TRUSTEES_telephone_number_ { get; set; }
        public string TRUSTEES_TIN_ { get; set; }
        /// <summary>
        /// Typed with e_5498Type_of_account_, an enum separate from the e_5498_SAType_of_account_
        /// used by OutputForm, so a value cannot be assigned between the two without an explicit
        /// conversion.
        /// </summary>
        public e_5498Type_of_account_? Type_of_account_ { get; set; }
        public bool? VOID_ { get; set; }
    }
}
