/*
 * Holds the entered values of a 2018 W-3C correction transmittal as plain settable properties with
 * no logic of its own. Most money amounts come in pairs, with a '_prev_' value and a '_corr_'
 * value for the same box, alongside employer identity and contact details and a few choices stored
 * as nullable enums and flags.
 */
using System;

namespace FireForm
{
    /// <summary>
    /// Both attributes name the form 'W-3C' with year 2018; the attributes and the listed
    /// interfaces are how other code can find and treat this type.
    /// </summary>
    [Form(Year = 2018, Name = "W-3C")]
    [ImportFieldName(Name = "W-3C")]
    public class W_3C : SerializableRoot, IW3CorrectionTransmittal, ITaxForm, IForm, ITaxYear2018
    {
        /// <summary>
        /// Amounts are decimal? so a box can be left without a value instead of being forced to
        /// zero.
        /// </summary>
        public decimal? Allocated_tips_corr_ { get; set; }
        public decimal? Allocated_tips_prev_ { get; set; }
        /// <summary>
        /// Nullable, so a return date can be absent.
        /// </summary>
        public DateTime? Date_return_filed_ { get; set; }
        public decimal? Deferred_compensation_corr_ { get; set; }
        public decimal? Deferred_compensation_prev_ { get; set; }
        public decimal? Dependent_care_benefits_corr_ { get; set; }
        public decimal? Dependent_care_benefits_prev_ { get; set; }
        public string Employer_Federal_EIN_ { get; set; }
        public string Employers_address_1_ { get; set; }
        public string Employers_address_2_ { get; set; }
        public string Employers_city_ { get; set; }
        public string Employers_contact_person_ { get; set; }
        public string Employers_country_code_ { get; set; }
        public string Employers_email_address_ { get; set; }
        public string Employers_fax_number_ { get; set; }
        public string Employers_incorrect_StID_ { get; set; }
        public string Employers_Name_ { get; set; }
        /// <summary>
        /// Held apart from Employer_Federal_EIN_, so an earlier EIN and the current one can both be
        /// kept.
        /// </summary>
        public string Employers_originally_FedEIN_ { get; set; }
        public string Employers_state_ { get; set; }
        public string Employers_state_ID_ { get; set; }
        public string Employers_telephone_number_ { get; set; }
        public string Employers_ZIP_code_ { get; set; }
        public string Establishment_number_ { get; set; }
        public string Explain_decreases_1_ { get; set; }
        public string Explain_decreases_2_ { get; set; }
        public decimal? Federal_tax_withheld_corr_ { get; set; }
        public decimal? Federal_tax_withheld_prev_ { get; set; }
        /// <summary>
        /// Plain text, with no fixed set of allowed values in this class.
        /// </summary>
        public string Form_corrected_ { get; set; }
        public decimal? Income_tax_withheld_corr_ { get; set; }
        public decimal? Income_tax_withheld_prev_ { get; set; }
        public string Incorrect_establishment_number_ { get; set; }
        /// <summary>
        /// The three choices are nullable enums, so each can be unset as well as set to one of its
        /// members.
        /// </summary>
        public eW_3CIRS_Choice_? IRS_Choice_ { get; set; }
        public eW_3CKind_of_Employer_? Kind_of_Employer_ { get; set; }
        public eW_3CKind_of_Payer_? Kind_of_Payer_ { get; set; }
        public decimal? Local_income_tax_corr_ { get; set; }
        public decimal? Local_income_tax_prev_ { get; set; }
        public decimal? Local_wages_tips_corr_ { get; set; }
        public decimal? Local_wages_tips_prev_ { get; set; }
        public decimal? Medicare_tax_withheld_corr_ { get; set; }
        public decimal? Medicare_tax_withheld_prev_ { get; set; }
        public decimal? Medicare_wages_tips_corr_ { get; set; }
        public decimal? Medicare_wages_tips_prev_ { get; set; }
        public decimal? Nonqualified_457_corr_ { get; set; }
        public decimal? Nonqualified_457_prev_ { get; set; }
        /// <summary>
        /// Stored as text, not as a number, so any check on the count has to parse it.
        /// </summary>
        public string Number_Forms_W2c_ { get; set; }
        public string Select_Payer_ { get; set; }
        public decimal? Social_security_tips_corr_ { get; set; }
        public decimal? Social_security_tips_prev_ { get; set; }
        public decimal? Social_security_wages_corr_ { get; set; }
        public decimal? Social_security_wages_prev_ { get; set; }
        public decimal? Social_security_withheld_corr_ { get; set; }
        public decimal? Social_security_withheld_prev_ { get; set; }
        public decimal? State_income_tax_corr_ { get; set; }
        public decimal? State_income_tax_prev_ { get; set; }
        public decimal? State_wages_tips_corr_ { get; set; }
        public decimal? State_wages_tips_prev_ { get; set; }
        public string Tax_year_ { get; set; }
        /// <summary>
        /// A three-state flag: true, false, or not given.
        /// </summary>
        public bool? ThirdParty_sick_pay_ { get; set; }
        public decimal? Wages_tips_other_corr_ { get; set; }
        public decimal? Wages_tips_other_prev_ { get; set; }
    }
}
