/*
 * Declares the read-write fields that an implementing correction transmittal object must expose
 * beyond the three base interfaces. Most totals come as _prev_ and _corr_ pairs of nullable
 * decimal, which hold an earlier and a corrected figure side by side. The three choice members are
 * nullable enums rather than strings, which sets them apart from the string kind members in
 * IW2CorrectionForm.
 */
#region USING
using System;

using iTextSharp.text;
using iTextSharp.text.pdf;
#endregion

namespace FireForm
{
    public interface IW3CorrectionTransmittal : ITaxForm, IForm, ITaxYear2018
    {
        decimal? Allocated_tips_corr_ { get; set; }
        decimal? Allocated_tips_prev_ { get; set; }
        /// <summary>
        /// The one date member is a nullable DateTime, so null leaves it unset rather than forcing
        /// a default date.
        /// </summary>
        DateTime? Date_return_filed_ { get; set; }
        decimal? Deferred_compensation_corr_ { get; set; }
        decimal? Deferred_compensation_prev_ { get; set; }
        decimal? Dependent_care_benefits_corr_ { get; set; }
        decimal? Dependent_care_benefits_prev_ { get; set; }
        string Employer_Federal_EIN_ { get; set; }
        string Employers_address_1_ { get; set; }
        string Employers_address_2_ { get; set; }
        string Employers_city_ { get; set; }
        string Employers_contact_person_ { get; set; }
        string Employers_country_code_ { get; set; }
        string Employers_email_address_ { get; set; }
        string Employers_fax_number_ { get; set; }
        string Employers_incorrect_StID_ { get; set; }
        string Employers_Name_ { get; set; }
        /// <summary>
        /// Employers_originally_FedEIN_ sits beside Employer_Federal_EIN_, and
        /// Employers_incorrect_StID_ beside Employers_state_ID_, following the same
        /// earlier-versus-current split as the amount pairs; all of them are plain strings.
        /// </summary>
        string Employers_originally_FedEIN_ { get; set; }
        string Employers_state_ { get; set; }
        string Employers_state_ID_ { get; set; }
        string Employers_telephone_number_ { get; set; }
        string Employers_ZIP_code_ { get; set; }
        string Establishment_number_ { get; set; }
        /// <summary>
        /// The explanation text is split across two string members, so the caller has to divide a
        /// long explanation between them.
        /// </summary>
        string Explain_decreases_1_ { get; set; }
        string Explain_decreases_2_ { get; set; }
        decimal? Federal_tax_withheld_corr_ { get; set; }
        decimal? Federal_tax_withheld_prev_ { get; set; }
        string Form_corrected_ { get; set; }
        decimal? Income_tax_withheld_corr_ { get; set; }
        decimal? Income_tax_withheld_prev_ { get; set; }
        string Incorrect_establishment_number_ { get; set; }
        /// <summary>
        /// Because they are nullable, these enum members can be null as well as hold a named value.
        /// A C# enum also accepts an undefined numeric value through a cast, so a reader should not
        /// assume the value is always a named member.
        /// </summary>
        eW_3CIRS_Choice_? IRS_Choice_ { get; set; }
        eW_3CKind_of_Employer_? Kind_of_Employer_ { get; set; }
        eW_3CKind_of_Payer_? Kind_of_Payer_ { get; set; }
        decimal? Local_income_tax_corr_ { get; set; }
        decimal? Local_income_tax_prev_ { get; set; }
        decimal? Local_wages_tips_corr_ { get; set; }
        decimal? Local_wages_tips_prev_ { get; set; }
        decimal? Medicare_tax_withheld_corr_ { get; set; }
        decimal? Medicare_tax_withheld_prev_ { get; set; }
        decimal? Medicare_wages_tips_corr_ { get; set; }
        decimal? Medicare_wages_tips_prev_ { get; set; }
        decimal? Nonqualified_457_corr_ { get; set; }
        decimal? Nonqualified_457_prev_ { get; set; }
        string Number_Forms_W2c_ { get; set; }
        string Select_Payer_ { get; set; }
        decimal? Social_security_tips_corr_ { get; set; }
        decimal? Social_security_tips_prev_ { get; set; }
        decimal? Social_security_wages_corr_ { get; set; }
        decimal? Social_security_wages_prev_ { get; set; }
        decimal? Social_security_withheld_corr_ { get; set; }
        decimal? Social_security_withheld_prev_ { get; set; }
        decimal? State_income_tax_corr_ { get; set; }
        decimal? State_income_tax_prev_ { get; set; }
        decimal? State_wages_tips_corr_ { get; set; }
        decimal? State_wages_tips_prev_ { get; set; }
        string Tax_year_ { get; set; }
        /// <summary>
        /// ThirdParty_sick_pay_ is a single flag with no prev/corr pair.
        /// </summary>
        bool? ThirdParty_sick_pay_ { get; set; }
        decimal? Wages_tips_other_corr_ { get; set; }
        decimal? Wages_tips_other_prev_ { get; set; }
    }
}
