/*
 * Holds the data of a 2018 W-3 transmittal as one nullable property per form box, with no logic of
 * its own. The ImportFieldName and Form attributes tie the class to the name "W-3" and the year
 * 2018.
 */
using System;

namespace FireForm
{
  [ImportFieldName(Name = "W-3")]
  [Form(Name = "W-3", Year = 2018)]
  public class W_3 : SerializableRoot, IW3TransmittalForm, ITaxForm, IForm, ITaxYear2018
  {
    public decimal? Allocated_tips_ { get; set; }
    public string Control_number_ { get; set; }
    public decimal? Deferred_compensation_ { get; set; }
    public decimal? Dependent_care_benefits_ { get; set; }
    public string Employer_ID_number_ { get; set; }
    public string Employers_address_1_ { get; set; }
    public string Employers_address_2_ { get; set; }
    public string Employers_city_ { get; set; }
    public string Employers_code_ { get; set; }
    public string Employers_contact_person_ { get; set; }
    public string Employers_country_ { get; set; }
    public string Employers_email_address_ { get; set; }
    public string Employers_fax_number_ { get; set; }
    public string Employers_name_1_ { get; set; }
    public string Employers_name_2_ { get; set; }
    public string Employers_state_ { get; set; }
    public string Employers_state_ID_ { get; set; }
    public string Employers_telephone_ { get; set; }
    public string Establishment_number_ { get; set; }
    public decimal? Federal_tax_withheld_ { get; set; }
    public decimal? Income_tax_withheld_ { get; set; }
    /// <summary>
    /// Nullable enums leave the employer kind and payer kind unset until one is chosen, where a
    /// plain enum would default to the value 0.
    /// </summary>
    public Nullable<eW_3Kind_Of_Employer_> Kind_Of_Employer_ { get; set; }
    public Nullable<eW_3Kind_Of_Payer_> Kind_Of_Payer_ { get; set; }
    public decimal? Local_income_tips_ { get; set; }
    public decimal? Local_wages_tips_ { get; set; }
    public decimal? Medicare_tax_withheld_ { get; set; }
    public decimal? Medicare_wages_tips_ { get; set; }
    public decimal? Nonqualified_457_ { get; set; }
    public string Other_EIN_ { get; set; }
    public string Select_Payer_ { get; set; }
    public decimal? Social_security_tips_ { get; set; }
    public decimal? Social_security_wages_ { get; set; }
    public decimal? Social_security_withheld_ { get; set; }
    public string State_ { get; set; }
    public decimal? State_income_tax_ { get; set; }
    public decimal? State_wages_tips_ { get; set; }
    /// <summary>
    /// Third-party sick pay appears twice: as a nullable flag here and as text in
    /// thirdparty_sick_pay_. Nothing in this class keeps the two consistent.
    /// </summary>
    public bool? Third_party_sickpay_ { get; set; }
    public string thirdparty_sick_pay_ { get; set; }
    /// <summary>
    /// The W-2 count is stored as text, not as a number, so any numeric check or formatting happens
    /// outside this class.
    /// </summary>
    public string Total_number_W2_ { get; set; }
    public decimal? Wages_tips_other_ { get; set; }


  }
}
