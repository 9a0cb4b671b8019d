/*
 * Holds the entries of a 2018 W-2C correction form as auto-properties, with no methods and no
 * checks of its own. Most amounts, codes and flags come in pairs, told apart by the _prev_ and
 * _corr_ suffixes. Repeated boxes use lettered slots: four for box 12 (a to d), three for the
 * other entries (a to c), and two each for the state and local rows (a and b). Every property
 * starts as null and stays null until it is set.
 */
namespace FireForm
{
   /// <summary>
   /// These attributes carry the form's name and its year, 2018, as metadata. The year also appears
   /// in the ITaxYear2018 interface, so both places encode the same year.
   /// </summary>
   [Form(Name = "W-2C", Year = 2018)]
   [ImportFieldName(Name = "W-2C")]
   public class W_2C : SerializableRoot, IW2CorrectionForm, ITaxForm, IForm, ITaxYear2018
   {
      /// <summary>
      /// The box 12 codes take four slots, a to d, each with a prev and a corr string. The matching
      /// amounts at _12_prev_amt_ and _12_corr_amt_ are separate properties, and only the shared
      /// letter links a code to its amount.
      /// </summary>
      public string _12_code_a_corr_ { get; set; }

      public string _12_code_a_prev_ { get; set; }

      public string _12_code_b_corr_ { get; set; }

      public string _12_code_b_prev_ { get; set; }

      public string _12_code_c_corr_ { get; set; }

      public string _12_code_c_prev_ { get; set; }

      public string _12_code_d_corr_ { get; set; }

      public string _12_code_d_prev_ { get; set; }

      /// <summary>
      /// The amounts are nullable decimals, so null and 0 are distinct values. A blank amount and
      /// an entered zero can stay apart through any code that keeps the null.
      /// </summary>
      public decimal? _12_corr_amt_a_ { get; set; }

      public decimal? _12_corr_amt_b_ { get; set; }

      public decimal? _12_corr_amt_c_ { get; set; }

      public decimal? _12_corr_amt_d_ { get; set; }

      public decimal? _12_prev_amt_a_ { get; set; }

      public decimal? _12_prev_amt_b_ { get; set; }

      public decimal? _12_prev_amt_c_ { get; set; }

      public decimal? _12_prev_amt_d_ { get; set; }

      public decimal? Allocated_tips_corr_ { get; set; }

      public decimal? Allocated_tips_prev_ { get; set; }

      /// <summary>
      /// A bool? has three states (true, false and null), so an unset box is not the same as an
      /// unchecked one.
      /// </summary>
      public bool? Corrected_SSN_ { get; set; }

      public decimal? Dependent_care_corr_ { get; set; }

      public decimal? Dependent_care_prev_ { get; set; }

      public string Employees_address_ZIP_ { get; set; }

      public string Employees_last_ { get; set; }

      public string Employees_name_initial_ { get; set; }

      public string Employees_prev_name_ { get; set; }

      /// <summary>
      /// SSNs are kept as plain strings. Nothing here checks their length or format, so any text is
      /// stored as given.
      /// </summary>
      public string Employees_prev_SSN_ { get; set; }

      public string Employees_SSN_ { get; set; }

      public string Employers_address_1_ { get; set; }

      public string Employers_address_2_ { get; set; }

      public string Employers_city_ { get; set; }

      public string Employers_code_ { get; set; }

      public string Employers_country_ { get; set; }

      public string Employers_FED_EIN_ { get; set; }

      public string Employers_name_ { get; set; }

      public string Employers_state_ { get; set; }

      /// <summary>
      /// State rows use two slots, a and b. The state ID, State_, Select_State_, state wages and
      /// state income tax properties with the same letter and suffix describe one row.
      /// </summary>
      public string Employers_state_ID_corr_no_a_ { get; set; }

      public string Employers_state_ID_corr_no_b_ { get; set; }

      public string Employers_state_ID_prev_no_a_ { get; set; }

      public string Employers_state_ID_prev_no_b_ { get; set; }

      public decimal? Federal_tax_withheld_corr_ { get; set; }

      public decimal? Federal_tax_withheld_prev_ { get; set; }

      public string Kind_of_Employer_ { get; set; }

      public string Kind_of_Payer_ { get; set; }

      /// <summary>
      /// Local rows follow the same a/b pattern. Locality_name_, Local_wages_tips_ and
      /// Local_income_tax_ are matched only by letter and suffix.
      /// </summary>
      public decimal? Local_income_tax_corr_a_ { get; set; }

      public decimal? Local_income_tax_corr_b_ { get; set; }

      public decimal? Local_income_tax_prev_a_ { get; set; }

      public decimal? Local_income_tax_prev_b_ { get; set; }

      public decimal? Local_wages_tips_corr_a_ { get; set; }

      public decimal? Local_wages_tips_corr_b_ { get; set; }

      public decimal? Local_wages_tips_prev_a_ { get; set; }

      public decimal? Local_wages_tips_prev_b_ { get; set; }

      public string Locality_name_corr_a_ { get; set; }

      public string Locality_name_corr_b_ { get; set; }

      public string Locality_name_prev_a_ { get; set; }

      public string Locality_name_prev_b_ { get; set; }

      public decimal? Medicare_tax_withheld_corr_ { get; set; }

      public decimal? Medicare_tax_withheld_prev_ { get; set; }

      public decimal? Medicare_wages_corr_ { get; set; }

      public decimal? Medicare_wages_prev_ { get; set; }

      public decimal? Nonqualified_457_corr_ { get; set; }

      public decimal? Nonqualified_457_prev_ { get; set; }

      /// <summary>
      /// The three Other amounts pair by letter with the Other_ label strings at 142 to 152. For
      /// example, Other_amt_corr_b_ goes with Other_corr_b_.
      /// </summary>
      public decimal? Other_amt_corr_a_ { get; set; }

      public decimal? Other_amt_corr_b_ { get; set; }

      public decimal? Other_amt_corr_c_ { get; set; }

      public decimal? Other_amt_prev_a_ { get; set; }

      public decimal? Other_amt_prev_b_ { get; set; }

      public decimal? Other_amt_prev_c_ { get; set; }

      public string Other_corr_a_ { get; set; }

      public string Other_corr_b_ { get; set; }

      public string Other_corr_c_ { get; set; }

      public string Other_prev_a_ { get; set; }

      public string Other_prev_b_ { get; set; }

      public string Other_prev_c_ { get; set; }

      public bool? Retirement_plan_corr_ { get; set; }

      public bool? Retirement_plan_prev_ { get; set; }

      public string Select_Payer_ { get; set; }

      public string Select_Recipient_Employee_ { get; set; }

      public string Select_State_corr_a_ { get; set; }

      public string Select_State_corr_b_ { get; set; }

      public string Select_State_prev_a_ { get; set; }

      public string Select_State_prev_b_ { get; set; }

      public decimal? Social_security_tips_corr_ { get; set; }

      public decimal? Social_security_tips_prev_ { get; set; }

      public decimal? Social_security_wages_corr_ { get; set; }

      public decimal? Social_security_wages_prev_ { get; set; }

      public decimal? Social_security_withheld_corr_ { get; set; }

      public decimal? Social_security_withheld_prev_ { get; set; }

      public string State_corr_a_ { get; set; }

      public string State_corr_b_ { get; set; }

      public decimal? State_income_tax_corr_a_ { get; set; }

      public decimal? State_income_tax_corr_b_ { get; set; }

      public decimal? State_income_tax_prev_a_ { get; set; }

      public decimal? State_income_tax_prev_b_ { get; set; }

      public string State_prev_a_ { get; set; }

      public string State_prev_b_ { get; set; }

      public decimal? State_wages_tips_corr_a_ { get; set; }

      public decimal? State_wages_tips_corr_b_ { get; set; }

      public decimal? State_wages_tips_prev_a_ { get; set; }

      public decimal? State_wages_tips_prev_b_ { get; set; }

      public bool? Statutory_employee_corr_ { get; set; }

      public bool? Statutory_employee_prev_ { get; set; }

      public string Suff_ { get; set; }

      /// <summary>
      /// Tax_year_ is a free string. Nothing in the class ties it to the Year = 2018 in the Form
      /// attribute, so the two can differ.
      /// </summary>
      public string Tax_year_ { get; set; }

      public bool? Thirdparty_sick_pay_corr_ { get; set; }

      public bool? Thirdparty_sick_pay_prev_ { get; set; }

      /// <summary>
      /// No property compares a prev value with its corr value. Equal, missing or one-sided pairs
      /// are all accepted.
      /// </summary>
      public decimal? Wages_tips_corr_ { get; set; }

      public decimal? Wages_tips_prev_ { get; set; }
   }
}
