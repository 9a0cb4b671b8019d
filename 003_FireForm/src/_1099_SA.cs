/*
 * Holds the values of one 1099-SA form, with one property per box or party detail. Money and flags
 * use nullable types, so a box left blank stays null instead of becoming zero or false. The class
 * has no methods of its own.
 */
namespace FireForm
{
    /// <summary>
    /// Both attributes name the form "1099-SA", and the Form attribute also sets the year to 2018,
    /// in line with ITaxYear2018.
    /// </summary>
    [Form(Year = 2018, Name = "1099-SA")]
    [ImportFieldName(Name = "1099-SA")]
    public class _1099_SA : SerializableRoot, IForm1099HsaDistribution, ITaxForm, IForm, ITaxYear2018
    {
        public string Account_number_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public string Distribution_code_ { get; set; }
        public decimal? Earnings_on_excess_cont_ { get; set; }
        public decimal? FMV_date_of_death_ { get; set; }
        public decimal? Gross_distribution_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public string RECIPIENTS_address_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_Name1_ { get; set; }
        public string RECIPIENTS_Name2_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public string RECIPIENTS_ZIP_ { get; set; }
        public string Select_Payer_Trustee_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public string TRUSTEES_address_1_ { get; set; }
        public string TRUSTEES_address_2_ { get; set; }
        public string TRUSTEES_city_ { get; set; }
        public string TRUSTEES_country_code_ { get; set; }
        public string TRUSTEES_Name1_ { get; set; }
        public string TRUSTEES_Name2_ { get; set; }
        public string TRUSTEES_state_ { get; set; }
        public string TRUSTEES_telephone_number_ { get; set; }
        public string TRUSTEES_ZIP_code_ { get; set; }
        /// <summary>
        /// Nullable enum: when no account type is chosen, the value stays null.
        /// </summary>
        public e_1099_SAType_of_account_? Type_of_account_ { get; set; }
        public bool? VOID_ { get; set; }
    }
}
