/*
 * Declares the 2018 5498-SA tax form as a data holder that has properties and no logic. It
 * implements IForm5498SA, which SaInputRecord.LoadFromBase reads when preparing the form for PDF
 * output. Its property names and types match that record one to one, except that FairMarketValue
 * feeds FMV_. Every property is nullable or a reference type, so a value that was never set stays
 * null all the way to the field list.
 */
namespace FireForm
{
    /// <summary>
    /// Tagged with year 2018 and the name "5498-SA", both as the form and for import, and it also
    /// implements ITaxYear2018.
    /// </summary>
    [Form(Year = 2018, Name = "5498-SA")]
    [ImportFieldName(Name = "5498-SA")]
    public class SaTaxForm : SerializableRoot, IForm5498SA, ITaxForm, IForm, ITaxYear2018

    {

        public string Account_number_ { get; set; }
        public decimal? Archer_MSA_made_2018_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        /// <summary>
        /// This value is read into SaInputRecord.FMV_ and printed under the field name "FMV_#".
        /// </summary>
        public decimal? FairMarketValue { get; set; }
        public string PARTICIPANTS_address_1_ { get; set; }
        public string PARTICIPANTS_city_ { get; set; }
        public string PARTICIPANTS_country_ { get; set; }
        public string PARTICIPANTS_Name1_ { get; set; }
        public string PARTICIPANTS_Name2_ { get; set; }
        public string PARTICIPANTS_state_ { get; set; }
        public string PARTICIPANTS_TIN_ { get; set; }
        public string PARTICIPANTS_ZIP_ { get; set; }
        public decimal? Rollover_contributions_ { get; set; }
        public string Select_Payer_Trustees_ { get; set; }
        public string Select_Recipient_Participant_ { get; set; }
        public decimal? Total_contrib_2019_ { get; set; }
        public decimal? Total_contributions_made_2018_ { get; set; }
        public string TRUSTEES_address_1_ { get; set; }
        public string TRUSTEES_address_2_ { get; set; }
        public string TRUSTEES_city_ { get; set; }
        public string TRUSTEES_country_code_ { get; set; }
        public string TRUSTEES_Name1_ { get; set; }
        public string TRUSTEES_Name2_ { get; set; }
        public string TRUSTEES_state_ { get; set; }
        public string TRUSTEES_telephone_number_ { get; set; }
        public string TRUSTEES_TIN_ { get; set; }
        public string TRUSTEES_ZIP_code_ { get; set; }
        /// <summary>
        /// Both a null account type and NoSelection end up as an empty value on the printed form.
        /// </summary>
        public e_5498_SAType_of_account_? Type_of_account_ { get; set; }
        public bool? VOID_ { get; set; }
    }
    

}
