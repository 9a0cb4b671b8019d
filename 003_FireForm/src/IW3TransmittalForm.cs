/*
 * Declares the read-write fields that an implementing transmittal object must expose beyond the
 * three base interfaces. It holds single totals as nullable decimal, not the prev/corr pairs of
 * IW3CorrectionTransmittal.
 */
#region USING

using iTextSharp.text;
using iTextSharp.text.pdf;
#endregion

namespace FireForm
{
    public interface IW3TransmittalForm : ITaxForm, IForm, ITaxYear2018
    {
        decimal? Allocated_tips_ { get; set; }
        string Control_number_ { get; set; }
        decimal? Deferred_compensation_ { get; set; }
        decimal? Dependent_care_benefits_ { get; set; }
        string Employer_ID_number_ { get; set; }
        string Employers_address_1_ { get; set; }
        string Employers_address_2_ { get; set; }
        string Employers_city_ { get; set; }
        string Employers_code_ { get; set; }
        string Employers_contact_person_ { get; set; }
        string Employers_country_ { get; set; }
        string Employers_email_address_ { get; set; }
        string Employers_fax_number_ { get; set; }
        string Employers_name_1_ { get; set; }
        string Employers_name_2_ { get; set; }
        string Employers_state_ { get; set; }
        string Employers_state_ID_ { get; set; }
        string Employers_telephone_ { get; set; }
        string Establishment_number_ { get; set; }
        decimal? Federal_tax_withheld_ { get; set; }
        decimal? Income_tax_withheld_ { get; set; }
        /// <summary>
        /// Kind_Of_Employer_ and Kind_Of_Payer_ use different enum types from the correction
        /// transmittal's kind members, so a value cannot be copied between the two without
        /// conversion.
        /// </summary>
        eW_3Kind_Of_Employer_? Kind_Of_Employer_ { get; set; }
        eW_3Kind_Of_Payer_? Kind_Of_Payer_ { get; set; }
        decimal? Local_income_tips_ { get; set; }
        decimal? Local_wages_tips_ { get; set; }
        decimal? Medicare_tax_withheld_ { get; set; }
        decimal? Medicare_wages_tips_ { get; set; }
        decimal? Nonqualified_457_ { get; set; }
        string Other_EIN_ { get; set; }
        string Select_Payer_ { get; set; }
        decimal? Social_security_tips_ { get; set; }
        decimal? Social_security_wages_ { get; set; }
        decimal? Social_security_withheld_ { get; set; }
        string State_ { get; set; }
        decimal? State_income_tax_ { get; set; }
        decimal? State_wages_tips_ { get; set; }
        /// <summary>
        /// Third_party_sickpay_ (bool?) and thirdparty_sick_pay_ (string) differ in spelling, case
        /// and type, so they are two separate members and an implementer must supply both. Setting
        /// one through this interface does not set the other.
        /// </summary>
        bool? Third_party_sickpay_ { get; set; }
        string thirdparty_sick_pay_ { get; set; }
        /// <summary>
        /// The W-2 count is text, so its type neither parses nor checks it.
        /// </summary>
        string Total_number_W2_ { get; set; }
        decimal? Wages_tips_other_ { get; set; }
    }
}
