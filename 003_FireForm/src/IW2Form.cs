/*
 * Declares the read-write fields that an implementing wage statement object must expose, in
 * addition to the three base interfaces. Amounts are nullable decimal, flags are nullable bool and
 * everything else is text, so any member can be left unset. Repeated parts are spread across
 * lettered members rather than collections: four _12_ slots, four state and locality sets, and
 * three Other_ slots.
 */
#region USING

using iTextSharp.text;
using iTextSharp.text.pdf;
#endregion

namespace FireForm
{
    public interface IW2Form : ITaxForm, IForm, ITaxYear2018
    {
        /// <summary>
        /// Box12AmountA to Box12AmountD hold the amounts whose codes sit in _12_code_a_ to
        /// _12_code_d_. The two naming styles join only by letter, so slot c is _12_code_c_ with
        /// Box12AmountC.
        /// </summary>
        decimal? Box12AmountA { get; set; }
        decimal? Box12AmountB { get; set; }
        decimal? Box12AmountC { get; set; }
        decimal? Box12AmountD { get; set; }
        string _12_code_a_ { get; set; }
        string _12_code_b_ { get; set; }
        string _12_code_c_ { get; set; }
        string _12_code_d_ { get; set; }
        decimal? Allocated_tips_ { get; set; }
        string Control_number_ { get; set; }
        decimal? Dependent_care_benefits_ { get; set; }
        /// <summary>
        /// Identifiers such as this one are strings, so leading zeros and separators are kept
        /// exactly as set.
        /// </summary>
        string Employee_social_number_ { get; set; }
        string Employees_address_1_ { get; set; }
        string Employees_address_2_ { get; set; }
        string Employees_city_ { get; set; }
        string Employees_country_ { get; set; }
        string Employees_first_name_ { get; set; }
        string Employees_initial_ { get; set; }
        string Employees_last_name_ { get; set; }
        string Employees_state_ { get; set; }
        string Employees_suffix_ { get; set; }
        string Employees_ZIP_code_ { get; set; }
        string Employer_ID_number_ { get; set; }
        string Employers_address_1_ { get; set; }
        string Employers_address_2_ { get; set; }
        string Employers_city_ { get; set; }
        string Employers_country_code_ { get; set; }
        string Employers_Name_ { get; set; }
        string Employers_state_ { get; set; }
        /// <summary>
        /// The four state sets run from a to d, and each letter ties together a Select_State_,
        /// State_, state ID, File_Direct_ flag, wage member and tax member. This follows the same
        /// pattern as IW2CorrectionForm, which has only two sets.
        /// </summary>
        string Employers_state_ID_no_a_ { get; set; }
        string Employers_state_ID_no_b_ { get; set; }
        string Employers_state_ID_no_c_ { get; set; }
        string Employers_state_ID_no_d_ { get; set; }
        string Employers_ZIP_code_ { get; set; }
        decimal? Federal_tax_withheld_ { get; set; }
        bool? File_Direct_a_ { get; set; }
        bool? File_Direct_b_ { get; set; }
        bool? File_Direct_c_ { get; set; }
        bool? File_Direct_d_ { get; set; }
        string Kind_of_Employer_ { get; set; }
        string Kind_of_Payer_ { get; set; }
        decimal? Local_income_tax_a_ { get; set; }
        decimal? Local_income_tax_b_ { get; set; }
        decimal? Local_income_tax_c_ { get; set; }
        decimal? Local_income_tax_d_ { get; set; }
        decimal? Local_wages_tips_a_ { get; set; }
        decimal? Local_wages_tips_b_ { get; set; }
        decimal? Local_wages_tips_c_ { get; set; }
        decimal? Local_wages_tips_d_ { get; set; }
        string Locality_name_a_ { get; set; }
        string Locality_name_b_ { get; set; }
        string Locality_name_c_ { get; set; }
        string Locality_name_d_ { get; set; }
        decimal? Medicare_tax_withheld_ { get; set; }
        decimal? Medicare_wages_tips_ { get; set; }
        decimal? Nonqualified_457_ { get; set; }
        /// <summary>
        /// The Other_ slots stop at c, so a fourth label and amount has no member here.
        /// </summary>
        string Other_a_ { get; set; }
        decimal? Other_amt_a_ { get; set; }
        decimal? Other_amt_b_ { get; set; }
        decimal? Other_amt_c_ { get; set; }
        string Other_b_ { get; set; }
        string Other_c_ { get; set; }
        bool? Retirement_plan_ { get; set; }
        string Select_Payer_ { get; set; }
        string Select_Recipient_Employee_ { get; set; }
        string Select_State_a_ { get; set; }
        string Select_State_b_ { get; set; }
        string Select_State_c_ { get; set; }
        string Select_State_d_ { get; set; }
        decimal? Social_security_tips_ { get; set; }
        decimal? Social_security_wages_ { get; set; }
        decimal? Social_security_withheld_ { get; set; }
        string State_a_ { get; set; }
        string State_b_ { get; set; }
        string State_c_ { get; set; }
        string State_d_ { get; set; }
        decimal? State_income_tax_a_ { get; set; }
        decimal? State_income_tax_b_ { get; set; }
        decimal? State_income_tax_c_ { get; set; }
        decimal? State_income_tax_d_ { get; set; }
        decimal? State_wages_tips_a_ { get; set; }
        decimal? State_wages_tips_b_ { get; set; }
        decimal? State_wages_tips_c_ { get; set; }
        decimal? State_wages_tips_d_ { get; set; }
        /// <summary>
        /// The checkbox members, including Void_ and Terminating_Business_, are bool?, so a reader
        /// must treat null as its own case. A plain if on one of them does not compile unless it is
        /// compared to true.
        /// </summary>
        bool? Statutory_employee_ { get; set; }
        bool? Terminating_Business_ { get; set; }
        bool? Thirdparty_sick_pay_ { get; set; }
        string Verification_code_ { get; set; }
        bool? Void_ { get; set; }
        decimal? Wages_tips_other_ { get; set; }
    }
}
