/*
 * Fills this output object from any IW2CorrectionForm by copying the form's values onto the
 * properties of the same name, one assignment per property. Data enters W2cCorrectionOutput here,
 * and ToFieldData can then turn the loaded values into named field entries. The method only reads
 * from the form and only writes to this instance. Nothing is validated or trimmed along the way,
 * so whatever the form holds, nulls included, is what ToFieldData later sees.
 */
using PDFGenerate;
using iTextSharp.text;
using iTextSharp.text.pdf;


using System.Xml.Serialization;


namespace FireForm
{
    partial class W2cCorrectionOutput
    {

        /// <summary>
        /// The form must not be null. The first read, form.Employers_name_, would throw a
        /// NullReferenceException before anything here is assigned. Each assignment overwrites its
        /// target, so loading a second form replaces every property in this list with the second
        /// form's values.
        /// </summary>
        public void LoadFromBase(IW2CorrectionForm form)
        {
            // The setters on this side are plain auto-properties with no side effects, so the
            // order of these assignments makes no difference to this object. If a getter on form
            // throws, the properties assigned above it keep their new values.
            this.Employers_name_ = form.Employers_name_;
            this.Employers_address_1_ = form.Employers_address_1_;
            this.Employers_address_2_ = form.Employers_address_2_;
            this.Employers_FED_EIN_ = form.Employers_FED_EIN_;
            this.Tax_year_ = form.Tax_year_;
            this.Employees_SSN_ = form.Employees_SSN_;
            this.Corrected_SSN_ = form.Corrected_SSN_;
            this.Employees_prev_SSN_ = form.Employees_prev_SSN_;
            this.Employees_prev_name_ = form.Employees_prev_name_;
            this.Employees_name_initial_ = form.Employees_name_initial_;
            this.Employees_last_ = form.Employees_last_;
            this.Suff_ = form.Suff_;
            this.Employees_address_ZIP_ = form.Employees_address_ZIP_;
            // From here on each amount comes as a _prev_ and _corr_ pair. Both halves must be
            // copied, because ToFieldData emits each half as its own entry.
            this.Wages_tips_prev_ = form.Wages_tips_prev_;
            this.Wages_tips_corr_ = form.Wages_tips_corr_;
            this.Federal_tax_withheld_prev_ = form.Federal_tax_withheld_prev_;
            this.Federal_tax_withheld_corr_ = form.Federal_tax_withheld_corr_;
            this.Social_security_wages_prev_ = form.Social_security_wages_prev_;
            this.Social_security_wages_corr_ = form.Social_security_wages_corr_;
            this.Social_security_withheld_prev_ = form.Social_security_withheld_prev_;
            this.Social_security_withheld_corr_ = form.Social_security_withheld_corr_;
            this.Medicare_wages_prev_ = form.Medicare_wages_prev_;
            this.Medicare_wages_corr_ = form.Medicare_wages_corr_;
            this.Medicare_tax_withheld_prev_ = form.Medicare_tax_withheld_prev_;
            this.Medicare_tax_withheld_corr_ = form.Medicare_tax_withheld_corr_;
            this.Social_security_tips_prev_ = form.Social_security_tips_prev_;
            this.Social_security_tips_corr_ = form.Social_security_tips_corr_;
            this.Allocated_tips_prev_ = form.Allocated_tips_prev_;
            this.Allocated_tips_corr_ = form.Allocated_tips_corr_;
            this.Dependent_care_prev_ = form.Dependent_care_prev_;
            this.Dependent_care_corr_ = form.Dependent_care_corr_;
            this.Nonqualified_457_prev_ = form.Nonqualified_457_prev_;
            this.Nonqualified_457_corr_ = form.Nonqualified_457_corr_;
            // The flags are bool?, so null, false and true each carry across as distinct states.
            this.Statutory_employee_prev_ = form.Statutory_employee_prev_;
            this.Retirement_plan_prev_ = form.Retirement_plan_prev_;
            this.Thirdparty_sick_pay_prev_ = form.Thirdparty_sick_pay_prev_;
            this.Statutory_employee_corr_ = form.Statutory_employee_corr_;
            this.Retirement_plan_corr_ = form.Retirement_plan_corr_;
            this.Thirdparty_sick_pay_corr_ = form.Thirdparty_sick_pay_corr_;
            // The _12_ members carry a leading underscore because a C# identifier cannot start
            // with a digit. Letters a to d mark four rows, and each row has a code string and a
            // decimal? amount on both the prev and corr sides.
            this._12_code_b_prev_ = form._12_code_b_prev_;
            this._12_code_c_prev_ = form._12_code_c_prev_;
            this._12_code_a_prev_ = form._12_code_a_prev_;
            this._12_code_d_prev_ = form._12_code_d_prev_;
            this._12_code_b_corr_ = form._12_code_b_corr_;
            this._12_code_c_corr_ = form._12_code_c_corr_;
            this._12_code_a_corr_ = form._12_code_a_corr_;
            this._12_code_d_corr_ = form._12_code_d_corr_;
            this._12_prev_amt_b_ = form._12_prev_amt_b_;
            this._12_prev_amt_c_ = form._12_prev_amt_c_;
            this._12_prev_amt_a_ = form._12_prev_amt_a_;
            this._12_prev_amt_d_ = form._12_prev_amt_d_;
            this._12_corr_amt_b_ = form._12_corr_amt_b_;
            this._12_corr_amt_c_ = form._12_corr_amt_c_;
            this._12_corr_amt_a_ = form._12_corr_amt_a_;
            this._12_corr_amt_d_ = form._12_corr_amt_d_;
            // The Other rows run a to c, one fewer than the _12_ rows. Each row is a string label
            // plus a decimal? amount per side.
            this.Other_prev_b_ = form.Other_prev_b_;
            this.Other_prev_a_ = form.Other_prev_a_;
            this.Other_prev_c_ = form.Other_prev_c_;
            this.Other_corr_b_ = form.Other_corr_b_;
            this.Other_corr_a_ = form.Other_corr_a_;
            this.Other_corr_c_ = form.Other_corr_c_;
            this.Other_amt_prev_b_ = form.Other_amt_prev_b_;
            this.Other_amt_prev_c_ = form.Other_amt_prev_c_;
            this.Other_amt_prev_a_ = form.Other_amt_prev_a_;
            this.Other_amt_corr_a_ = form.Other_amt_corr_a_;
            this.Other_amt_corr_b_ = form.Other_amt_corr_b_;
            this.Other_amt_corr_c_ = form.Other_amt_corr_c_;
            // Two state rows, a and b, each carry Select_State_, State_, employer state ID, wages
            // and income tax for both sides. The local rows further down reuse the same a/b
            // letters.
            this.Select_State_prev_a_ = form.Select_State_prev_a_;
            this.Select_State_prev_b_ = form.Select_State_prev_b_;
            this.Select_State_corr_a_ = form.Select_State_corr_a_;
            this.Select_State_corr_b_ = form.Select_State_corr_b_;
            this.State_prev_a_ = form.State_prev_a_;
            this.State_prev_b_ = form.State_prev_b_;
            this.State_corr_a_ = form.State_corr_a_;
            this.State_corr_b_ = form.State_corr_b_;
            this.Employers_state_ID_prev_no_a_ = form.Employers_state_ID_prev_no_a_;
            this.Employers_state_ID_prev_no_b_ = form.Employers_state_ID_prev_no_b_;
            this.Employers_state_ID_corr_no_a_ = form.Employers_state_ID_corr_no_a_;
            this.Employers_state_ID_corr_no_b_ = form.Employers_state_ID_corr_no_b_;
            this.State_wages_tips_corr_a_ = form.State_wages_tips_corr_a_;
            this.State_wages_tips_prev_a_ = form.State_wages_tips_prev_a_;
            this.State_wages_tips_prev_b_ = form.State_wages_tips_prev_b_;
            this.State_wages_tips_corr_b_ = form.State_wages_tips_corr_b_;
            this.State_income_tax_prev_b_ = form.State_income_tax_prev_b_;
            this.State_income_tax_corr_a_ = form.State_income_tax_corr_a_;
            this.State_income_tax_prev_a_ = form.State_income_tax_prev_a_;
            this.State_income_tax_corr_b_ = form.State_income_tax_corr_b_;
            this.Local_wages_tips_prev_b_ = form.Local_wages_tips_prev_b_;
            this.Local_wages_tips_prev_a_ = form.Local_wages_tips_prev_a_;
            this.Local_wages_tips_corr_a_ = form.Local_wages_tips_corr_a_;
            this.Local_wages_tips_corr_b_ = form.Local_wages_tips_corr_b_;
            this.Local_income_tax_prev_a_ = form.Local_income_tax_prev_a_;
            this.Locality_name_prev_a_ = form.Locality_name_prev_a_;
            this.Locality_name_prev_b_ = form.Locality_name_prev_b_;
            this.Locality_name_corr_a_ = form.Locality_name_corr_a_;
            this.Locality_name_corr_b_ = form.Locality_name_corr_b_;
            this.Local_income_tax_corr_a_ = form.Local_income_tax_corr_a_;
            this.Local_income_tax_prev_b_ = form.Local_income_tax_prev_b_;
            this.Local_income_tax_corr_b_ = form.Local_income_tax_corr_b_;
            // The four employer location parts are copied separately, and ToFieldData later joins
            // them into the single Employers_City_State_Zip_# entry.
            this.Employers_city_ = form.Employers_city_;
            this.Employers_state_ = form.Employers_state_;
            this.Employers_country_ = form.Employers_country_;
            this.Employers_code_ = form.Employers_code_;
            // These four selection strings are copied like the rest, and nothing in this method
            // checks their values.
            this.Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
            this.Select_Payer_ = form.Select_Payer_;
            this.Kind_of_Payer_ = form.Kind_of_Payer_;
            this.Kind_of_Employer_ = form.Kind_of_Employer_;
        }
    }
}
