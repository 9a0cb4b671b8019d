/*
 * Declares the read-write fields that an implementing correction form must expose, beyond the
 * three base interfaces. Most figures appear twice, once with a _prev_ suffix and once with
 * _corr_, so each amount, code or flag keeps an earlier and a corrected value side by side.
 * Amounts are nullable decimal and flags are nullable bool, so an empty box stays distinct from
 * zero or false.
 */
#region USING

using iTextSharp.text;
using iTextSharp.text.pdf;
#endregion

namespace FireForm
{
    /// <summary>
    /// Implementers must also satisfy ITaxForm, IForm and ITaxYear2018, whose members add to the
    /// ones declared below.
    /// </summary>
    public interface IW2CorrectionForm : ITaxForm, IForm, ITaxYear2018
    {
        /// <summary>
        /// The _12_ members form four lettered slots, a through d. Each slot pairs a code with an
        /// amount, in both a prev and a corr form; slot b, for example, is _12_code_b_prev_ with
        /// _12_prev_amt_b_, and _12_code_b_corr_ with _12_corr_amt_b_.
        /// </summary>
        string _12_code_a_corr_ { get; set; }
        string _12_code_a_prev_ { get; set; }
        string _12_code_b_corr_ { get; set; }
        string _12_code_b_prev_ { get; set; }
        string _12_code_c_corr_ { get; set; }
        string _12_code_c_prev_ { get; set; }
        string _12_code_d_corr_ { get; set; }
        string _12_code_d_prev_ { get; set; }
        /// <summary>
        /// Amounts use decimal?, so a value such as 1234.56 keeps its cents exactly, which binary
        /// floating types would not guarantee.
        /// </summary>
        decimal? _12_corr_amt_a_ { get; set; }
        decimal? _12_corr_amt_b_ { get; set; }
        decimal? _12_corr_amt_c_ { get; set; }
        decimal? _12_corr_amt_d_ { get; set; }
        decimal? _12_prev_amt_a_ { get; set; }
        decimal? _12_prev_amt_b_ { get; set; }
        decimal? _12_prev_amt_c_ { get; set; }
        decimal? _12_prev_amt_d_ { get; set; }
        decimal? Allocated_tips_corr_ { get; set; }
        decimal? Allocated_tips_prev_ { get; set; }
        /// <summary>
        /// Corrected_SSN_ is a single flag with no prev/corr pair. It sits beside
        /// Employees_prev_SSN_ and Employees_SSN_, which hold the two identifiers as text.
        /// </summary>
        bool? Corrected_SSN_ { get; set; }
        decimal? Dependent_care_corr_ { get; set; }
        decimal? Dependent_care_prev_ { get; set; }
        string Employees_address_ZIP_ { get; set; }
        string Employees_last_ { get; set; }
        string Employees_name_initial_ { get; set; }
        string Employees_prev_name_ { get; set; }
        string Employees_prev_SSN_ { get; set; }
        string Employees_SSN_ { get; set; }
        string Employers_address_1_ { get; set; }
        string Employers_address_2_ { get; set; }
        string Employers_city_ { get; set; }
        string Employers_code_ { get; set; }
        string Employers_country_ { get; set; }
        string Employers_FED_EIN_ { get; set; }
        string Employers_name_ { get; set; }
        string Employers_state_ { get; set; }
        /// <summary>
        /// State and locality details come in two lettered sets, a and b, each with its own prev
        /// and corr versions. Members that share a letter belong to the same set, so keep the
        /// letter consistent across the state, ID, wage and tax members.
        /// </summary>
        string Employers_state_ID_corr_no_a_ { get; set; }
        string Employers_state_ID_corr_no_b_ { get; set; }
        string Employers_state_ID_prev_no_a_ { get; set; }
        string Employers_state_ID_prev_no_b_ { get; set; }
        decimal? Federal_tax_withheld_corr_ { get; set; }
        decimal? Federal_tax_withheld_prev_ { get; set; }
        string Kind_of_Employer_ { get; set; }
        string Kind_of_Payer_ { get; set; }
        decimal? Local_income_tax_corr_a_ { get; set; }
        decimal? Local_income_tax_corr_b_ { get; set; }
        decimal? Local_income_tax_prev_a_ { get; set; }
        decimal? Local_income_tax_prev_b_ { get; set; }
        decimal? Local_wages_tips_corr_a_ { get; set; }
        decimal? Local_wages_tips_corr_b_ { get; set; }
        decimal? Local_wages_tips_prev_a_ { get; set; }
        decimal? Local_wages_tips_prev_b_ { get; set; }
        string Locality_name_corr_a_ { get; set; }
        string Locality_name_corr_b_ { get; set; }
        string Locality_name_prev_a_ { get; set; }
        string Locality_name_prev_b_ { get; set; }
        decimal? Medicare_tax_withheld_corr_ { get; set; }
        decimal? Medicare_tax_withheld_prev_ { get; set; }
        decimal? Medicare_wages_corr_ { get; set; }
        decimal? Medicare_wages_prev_ { get; set; }
        decimal? Nonqualified_457_corr_ { get; set; }
        decimal? Nonqualified_457_prev_ { get; set; }
        /// <summary>
        /// The Other_ members run only from a to c, one fewer than the _12_ slots. Each set pairs a
        /// text label with an amount, again in prev and corr forms.
        /// </summary>
        decimal? Other_amt_corr_a_ { get; set; }
        decimal? Other_amt_corr_b_ { get; set; }
        decimal? Other_amt_corr_c_ { get; set; }
        decimal? Other_amt_prev_a_ { get; set; }
        decimal? Other_amt_prev_b_ { get; set; }
        decimal? Other_amt_prev_c_ { get; set; }
        string Other_corr_a_ { get; set; }
        string Other_corr_b_ { get; set; }
        string Other_corr_c_ { get; set; }
        string Other_prev_a_ { get; set; }
        string Other_prev_b_ { get; set; }
        string Other_prev_c_ { get; set; }
        /// <summary>
        /// The prev and corr sides of each flag pair are independent nullable bools, so a
        /// correction can leave either side null.
        /// </summary>
        bool? Retirement_plan_corr_ { get; set; }
        bool? Retirement_plan_prev_ { get; set; }
        string Select_Payer_ { get; set; }
        string Select_Recipient_Employee_ { get; set; }
        string Select_State_corr_a_ { get; set; }
        string Select_State_corr_b_ { get; set; }
        string Select_State_prev_a_ { get; set; }
        string Select_State_prev_b_ { get; set; }
        decimal? Social_security_tips_corr_ { get; set; }
        decimal? Social_security_tips_prev_ { get; set; }
        decimal? Social_security_wages_corr_ { get; set; }
        decimal? Social_security_wages_prev_ { get; set; }
        decimal? Social_security_withheld_corr_ { get; set; }
        decimal? Social_security_withheld_prev_ { get; set; }
        string State_corr_a_ { get; set; }
        string State_corr_b_ { get; set; }
        decimal? State_income_tax_corr_a_ { get; set; }
        decimal? State_income_tax_corr_b_ { get; set; }
        decimal? State_income_tax_prev_a_ { get; set; }
        decimal? State_income_tax_prev_b_ { get; set; }
        string State_prev_a_ { get; set; }
        string State_prev_b_ { get; set; }
        decimal? State_wages_tips_corr_a_ { get; set; }
        decimal? State_wages_tips_corr_b_ { get; set; }
        decimal? State_wages_tips_prev_a_ { get; set; }
        decimal? State_wages_tips_prev_b_ { get; set; }
        bool? Statutory_employee_corr_ { get; set; }
        bool? Statutory_employee_prev_ { get; set; }
        /// <summary>
        /// Suff_ and Tax_year_ are single strings with no prev/corr pair. The year is text, so its
        /// type does not range-check it.
        /// </summary>
        string Suff_ { get; set; }
        string Tax_year_ { get; set; }
        bool? Thirdparty_sick_pay_corr_ { get; set; }
        bool? Thirdparty_sick_pay_prev_ { get; set; }
        decimal? Wages_tips_corr_ { get; set; }
        decimal? Wages_tips_prev_ { get; set; }
    }
}
