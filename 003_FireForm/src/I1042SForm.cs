/*
 * Declares the read-write fields that an implementing form object must expose, on top of whatever
 * ITaxForm, IForm and ITaxYear2018 require. Text fields are plain strings, money amounts are
 * nullable long, and flags are nullable bool, so an implementer can keep an unentered value apart
 * from zero or false. Nothing here fixes an order of calls, so any property may be set or read at
 * any time.
 */
#region USING

using iTextSharp.text;
using iTextSharp.text.pdf;
#endregion

namespace FireForm
{
    /// <summary>
    /// A class implementing this must also implement every member of the three base interfaces, so
    /// a member added to one of them widens this contract too.
    /// </summary>
    public interface I1042SForm : ITaxForm, IForm, ITaxYear2018
    {
        /// <summary>
        /// Status and country codes are strings rather than numbers, so leading zeros survive and
        /// the type enforces no range.
        /// </summary>
        string _12b_Ch3_status_code_ { get; set; }
        string _12c_Ch4_status_code_ { get; set; }
        string _13f_Ch3_status_code_ { get; set; }
        string _13g_Ch4_status_code_ { get; set; }
        string _15b_Ch3_status_code_ { get; set; }
        string _15c_Ch4_status_code_ { get; set; }
        string _15f_Country_code_ { get; set; }
        string _16d_Ch3_status_code_ { get; set; }
        string _16e_Ch4_status_code_ { get; set; }
        /// <summary>
        /// The _3a_/_3b_ and _4a_/_4b_ members come in pairs, and the rate is a string too. A value
        /// such as 30.00 is stored exactly as typed, so any arithmetic needs a parse first.
        /// </summary>
        string _3a_Exemption_Code_ { get; set; }
        string _3b_Tax_rate_ { get; set; }
        string _4a_Exemption_Code_ { get; set; }
        string _4b_Tax_rate_ { get; set; }
        /// <summary>
        /// A nullable flag has three distinct states: null, true and false. Code reading it has to
        /// write if (Amended_ == true), because a plain if on a bool? does not compile.
        /// </summary>
        bool? Amended_ { get; set; }
        string Amendment_No_ { get; set; }
        string Chapter_indicator_ { get; set; }
        string Country_code_ { get; set; }
        /// <summary>
        /// Amounts here are whole numbers in long?, unlike the decimal? amounts of the W-2
        /// interfaces in this namespace, so the caller must round a figure such as 1234.56 before
        /// storing it.
        /// </summary>
        long? Federal_tax_withheld_ { get; set; }
        string Foreign_tax_ID_ { get; set; }
        string Foreign_taxpayer_ID_ { get; set; }
        long? Gross_income_ { get; set; }
        string Income_code_ { get; set; }
        string Intermediary_address1_ { get; set; }
        string Intermediary_address2_ { get; set; }
        string Intermediary_city_ { get; set; }
        string Intermediary_country_ { get; set; }
        string Intermediary_entitys_EIN_ { get; set; }
        string Intermediary_entitys_GIIN_ { get; set; }
        string Intermediary_entitys_name1_ { get; set; }
        string Intermediary_entitys_name2_ { get; set; }
        string Intermediary_state_ { get; set; }
        string Intermediary_zip_code_ { get; set; }
        string LOB_code_ { get; set; }
        string Name_of_state_ { get; set; }
        long? Net_income_ { get; set; }
        bool? Not_deposited_ { get; set; }
        long? Overwitheld_tax_repaid_ { get; set; }
        string Payers_entitys_GIIN_ { get; set; }
        string Payers_name_ { get; set; }
        string Payers_state_tax_no_ { get; set; }
        string Payers_TIN_ { get; set; }
        string Primary_Witholding_Agents_EIN_ { get; set; }
        string Primary_Witholding_Agents_name1_ { get; set; }
        string Primary_Witholding_Agents_name2_ { get; set; }
        bool? Pro_rata_basis_reporting_ { get; set; }
        string RECIPIENTS_account_number_ { get; set; }
        string Recipients_address1_ { get; set; }
        string Recipients_address2_ { get; set; }
        string Recipients_City_ { get; set; }
        string Recipients_country_ { get; set; }
        string Recipients_country_code_ { get; set; }
        /// <summary>
        /// The recipient's dates are split into separate day, month and year strings, with four
        /// year parts. The types carry no calendar rule, so a caller must keep the parts
        /// consistent.
        /// </summary>
        string RECIPIENTS_day1_ { get; set; }
        string RECIPIENTS_day2_ { get; set; }
        string RECIPIENTS_foreign_tax_ID_ { get; set; }
        string RECIPIENTS_GIIN_ { get; set; }
        string RECIPIENTS_month1_ { get; set; }
        string RECIPIENTS_month2_ { get; set; }
        string Recipients_name1_ { get; set; }
        string Recipients_name2_ { get; set; }
        string Recipients_name3_ { get; set; }
        string Recipients_state_ { get; set; }
        string RECIPIENTS_US_TIN_ { get; set; }
        string RECIPIENTS_year1_ { get; set; }
        string RECIPIENTS_year2_ { get; set; }
        string RECIPIENTS_year3_ { get; set; }
        string RECIPIENTS_year4_ { get; set; }
        string Recipients_zip_code_ { get; set; }
        string Select_Payer_ { get; set; }
        string Select_Recipient_ { get; set; }
        long? State_income_tax_withheld_ { get; set; }
        long? Tax_paid_withholding_agent_ { get; set; }
        long? Tax_withheld_other_agents_ { get; set; }
        long? Total_witholding_credit_ { get; set; }
        string Unique_Identifier_ { get; set; }
        string Withhodling_agents_GIIN_ { get; set; }
        string Withholding_Address1_ { get; set; }
        string Withholding_Address2_ { get; set; }
        string Withholding_agents_EIN_ { get; set; }
        string Withholding_agents_name1_ { get; set; }
        string Withholding_agents_name2_ { get; set; }
        long? Withholding_allowance_ { get; set; }
        string Withholding_City_ { get; set; }
        string Withholding_country_ { get; set; }
        string Withholding_state_ { get; set; }
        string Withholding_zip_code_ { get; set; }
    }
}
