/*
 * Flattens this object's properties into a list of named field entries, each typed to match its
 * property: strings become FieldDataString, decimal? amounts become FieldDataDecimal, and bool?
 * flags become FieldDataBool. It reads whatever LoadFromBase or a caller has set, so it belongs
 * after loading, and any property never set is handed over as null. Only one entry is computed
 * rather than copied: the employer's city, state, country and code, joined into a single string.
 * The method keeps no state of its own and builds the list anew on every call.
 */
using System.Collections.Generic;

using PDFGenerate;
using iTextSharp.text;
using iTextSharp.text.pdf;


using System.Xml.Serialization;


namespace FireForm
{
    partial class W2cCorrectionOutput
    {
        /// <summary>
        /// Each call returns a fresh List, so a caller may add, remove or reorder entries without
        /// affecting this object or later results. Every name follows one rule: take the property
        /// name, drop a leading underscore if there is one, and append #. For example,
        /// _12_corr_amt_b_ gives 12_corr_amt_b_# and Wages_tips_prev_ gives Wages_tips_prev_#. A
        /// new property needs a matching entry here with the right FieldData kind, or the list will
        /// not contain it.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // Entries run in roughly alphabetical order by name, with the computed entry last;
            // nothing in this method depends on that order. In the pattern "{0}, {1} {3} {2}" the
            // indices follow the argument order city, state, country, code, so {3} {2} places the
            // code ahead of the country. With city Springfield, state IL, country US and code
            // 62701, the pattern lays out as Springfield, IL 62701 US.
            return new List<FieldData>
            {
                new FieldDataString { Name = "12_code_a_corr_#", Value = _12_code_a_corr_ },
                new FieldDataString { Name = "12_code_a_prev_#", Value = _12_code_a_prev_ },
                new FieldDataString { Name = "12_code_b_corr_#", Value = _12_code_b_corr_ },
                new FieldDataString { Name = "12_code_b_prev_#", Value = _12_code_b_prev_ },
                new FieldDataString { Name = "12_code_c_corr_#", Value = _12_code_c_corr_ },
                new FieldDataString { Name = "12_code_c_prev_#", Value = _12_code_c_prev_ },
                new FieldDataString { Name = "12_code_d_corr_#", Value = _12_code_d_corr_ },
                new FieldDataString { Name = "12_code_d_prev_#", Value = _12_code_d_prev_ },
                new FieldDataDecimal { Name = "12_corr_amt_a_#", Value = _12_corr_amt_a_ },
                new FieldDataDecimal { Name = "12_corr_amt_b_#", Value = _12_corr_amt_b_ },
                new FieldDataDecimal { Name = "12_corr_amt_c_#", Value = _12_corr_amt_c_ },
                new FieldDataDecimal { Name = "12_corr_amt_d_#", Value = _12_corr_amt_d_ },
                new FieldDataDecimal { Name = "12_prev_amt_a_#", Value = _12_prev_amt_a_ },
                new FieldDataDecimal { Name = "12_prev_amt_b_#", Value = _12_prev_amt_b_ },
                new FieldDataDecimal { Name = "12_prev_amt_c_#", Value = _12_prev_amt_c_ },
                new FieldDataDecimal { Name = "12_prev_amt_d_#", Value = _12_prev_amt_d_ },
                new FieldDataDecimal { Name = "Allocated_tips_corr_#", Value = Allocated_tips_corr_ },
                new FieldDataDecimal { Name = "Allocated_tips_prev_#", Value = Allocated_tips_prev_ },
                new FieldDataBool { Name = "Corrected_SSN_#", Value = Corrected_SSN_ },
                new FieldDataDecimal { Name = "Dependent_care_corr_#", Value = Dependent_care_corr_ },
                new FieldDataDecimal { Name = "Dependent_care_prev_#", Value = Dependent_care_prev_ },
                new FieldDataString { Name = "Employees_address_ZIP_#", Value = Employees_address_ZIP_ },
                new FieldDataString { Name = "Employees_last_#", Value = Employees_last_ },
                new FieldDataString { Name = "Employees_name_initial_#", Value = Employees_name_initial_ },
                new FieldDataString { Name = "Employees_prev_name_#", Value = Employees_prev_name_ },
                new FieldDataString { Name = "Employees_prev_SSN_#", Value = Employees_prev_SSN_ },
                new FieldDataString { Name = "Employees_SSN_#", Value = Employees_SSN_ },
                new FieldDataString { Name = "Employers_address_1_#", Value = Employers_address_1_ },
                new FieldDataString { Name = "Employers_address_2_#", Value = Employers_address_2_ },
                new FieldDataString { Name = "Employers_FED_EIN_#", Value = Employers_FED_EIN_ },
                new FieldDataString { Name = "Employers_name_#", Value = Employers_name_ },
                new FieldDataString { Name = "Employers_state_ID_corr_no_a_#", Value = Employers_state_ID_corr_no_a_ },
                new FieldDataString { Name = "Employers_state_ID_corr_no_b_#", Value = Employers_state_ID_corr_no_b_ },
                new FieldDataString { Name = "Employers_state_ID_prev_no_a_#", Value = Employers_state_ID_prev_no_a_ },
                new FieldDataString { Name = "Employers_state_ID_prev_no_b_#", Value = Employers_state_ID_prev_no_b_ },
                new FieldDataDecimal { Name = "Federal_tax_withheld_corr_#", Value = Federal_tax_withheld_corr_ },
                new FieldDataDecimal { Name = "Federal_tax_withheld_prev_#", Value = Federal_tax_withheld_prev_ },
                new FieldDataDecimal { Name = "Local_income_tax_corr_a_#", Value = Local_income_tax_corr_a_ },
                new FieldDataDecimal { Name = "Local_income_tax_corr_b_#", Value = Local_income_tax_corr_b_ },
                new FieldDataDecimal { Name = "Local_income_tax_prev_a_#", Value = Local_income_tax_prev_a_ },
                new FieldDataDecimal { Name = "Local_income_tax_prev_b_#", Value = Local_income_tax_prev_b_ },
                new FieldDataDecimal { Name = "Local_wages_tips_corr_a_#", Value = Local_wages_tips_corr_a_ },
                new FieldDataDecimal { Name = "Local_wages_tips_corr_b_#", Value = Local_wages_tips_corr_b_ },
                new FieldDataDecimal { Name = "Local_wages_tips_prev_a_#", Value = Local_wages_tips_prev_a_ },
                new FieldDataDecimal { Name = "Local_wages_tips_prev_b_#", Value = Local_wages_tips_prev_b_ },
                new FieldDataString { Name = "Locality_name_corr_a_#", Value = Locality_name_corr_a_ },
                new FieldDataString { Name = "Locality_name_corr_b_#", Value = Locality_name_corr_b_ },
                new FieldDataString { Name = "Locality_name_prev_a_#", Value = Locality_name_prev_a_ },
                new FieldDataString { Name = "Locality_name_prev_b_#", Value = Locality_name_prev_b_ },
                new FieldDataDecimal { Name = "Medicare_tax_withheld_corr_#", Value = Medicare_tax_withheld_corr_ },
                new FieldDataDecimal { Name = "Medicare_tax_withheld_prev_#", Value = Medicare_tax_withheld_prev_ },
                new FieldDataDecimal { Name = "Medicare_wages_corr_#", Value = Medicare_wages_corr_ },
                new FieldDataDecimal { Name = "Medicare_wages_prev_#", Value = Medicare_wages_prev_ },
                new FieldDataDecimal { Name = "Nonqualified_457_corr_#", Value = Nonqualified_457_corr_ },
                new FieldDataDecimal { Name = "Nonqualified_457_prev_#", Value = Nonqualified_457_prev_ },
                new FieldDataDecimal { Name = "Other_amt_corr_a_#", Value = Other_amt_corr_a_ },
                new FieldDataDecimal { Name = "Other_amt_corr_b_#", Value = Other_amt_corr_b_ },
                new FieldDataDecimal { Name = "Other_amt_corr_c_#", Value = Other_amt_corr_c_ },
                new FieldDataDecimal { Name = "Other_amt_prev_a_#", Value = Other_amt_prev_a_ },
                new FieldDataDecimal { Name = "Other_amt_prev_b_#", Value = Other_amt_prev_b_ },
                new FieldDataDecimal { Name = "Other_amt_prev_c_#", Value = Other_amt_prev_c_ },
                new FieldDataString { Name = "Other_corr_a_#", Value = Other_corr_a_ },
                new FieldDataString { Name = "Other_corr_b_#", Value = Other_corr_b_ },
                new FieldDataString { Name = "Other_corr_c_#", Value = Other_corr_c_ },
                new FieldDataString { Name = "Other_prev_a_#", Value = Other_prev_a_ },
                new FieldDataString { Name = "Other_prev_b_#", Value = Other_prev_b_ },
                new FieldDataString { Name = "Other_prev_c_#", Value = Other_prev_c_ },
                new FieldDataBool { Name = "Retirement_plan_corr_#", Value = Retirement_plan_corr_ },
                new FieldDataBool { Name = "Retirement_plan_prev_#", Value = Retirement_plan_prev_ },
                new FieldDataString { Name = "Select_State_corr_a_#", Value = Select_State_corr_a_ },
                new FieldDataString { Name = "Select_State_corr_b_#", Value = Select_State_corr_b_ },
                new FieldDataString { Name = "Select_State_prev_a_#", Value = Select_State_prev_a_ },
                new FieldDataString { Name = "Select_State_prev_b_#", Value = Select_State_prev_b_ },
                new FieldDataDecimal { Name = "Social_security_tips_corr_#", Value = Social_security_tips_corr_ },
                new FieldDataDecimal { Name = "Social_security_tips_prev_#", Value = Social_security_tips_prev_ },
                new FieldDataDecimal { Name = "Social_security_wages_corr_#", Value = Social_security_wages_corr_ },
                new FieldDataDecimal { Name = "Social_security_wages_prev_#", Value = Social_security_wages_prev_ },
                new FieldDataDecimal { Name = "Social_security_withheld_corr_#", Value = Social_security_withheld_corr_ },
                new FieldDataDecimal { Name = "Social_security_withheld_prev_#", Value = Social_security_withheld_prev_ },
                new FieldDataString { Name = "State_corr_a_#", Value = State_corr_a_ },
                new FieldDataString { Name = "State_corr_b_#", Value = State_corr_b_ },
                new FieldDataDecimal { Name = "State_income_tax_corr_a_#", Value = State_income_tax_corr_a_ },
                new FieldDataDecimal { Name = "State_income_tax_corr_b_#", Value = State_income_tax_corr_b_ },
                new FieldDataDecimal { Name = "State_income_tax_prev_a_#", Value = State_income_tax_prev_a_ },
                new FieldDataDecimal { Name = "State_income_tax_prev_b_#", Value = State_income_tax_prev_b_ },
                new FieldDataString { Name = "State_prev_a_#", Value = State_prev_a_ },
                new FieldDataString { Name = "State_prev_b_#", Value = State_prev_b_ },
                new FieldDataDecimal { Name = "State_wages_tips_corr_a_#", Value = State_wages_tips_corr_a_ },
                new FieldDataDecimal { Name = "State_wages_tips_corr_b_#", Value = State_wages_tips_corr_b_ },
                new FieldDataDecimal { Name = "State_wages_tips_prev_a_#", Value = State_wages_tips_prev_a_ },
                new FieldDataDecimal { Name = "State_wages_tips_prev_b_#", Value = State_wages_tips_prev_b_ },
                new FieldDataBool { Name = "Statutory_employee_corr_#", Value = Statutory_employee_corr_ },
                new FieldDataBool { Name = "Statutory_employee_prev_#", Value = Statutory_employee_prev_ },
                new FieldDataString { Name = "Suff_#", Value = Suff_ },
                new FieldDataString { Name = "Tax_year_#", Value = Tax_year_ },
                new FieldDataBool { Name = "Thirdparty_sick_pay_corr_#", Value = Thirdparty_sick_pay_corr_ },
                new FieldDataBool { Name = "Thirdparty_sick_pay_prev_#", Value = Thirdparty_sick_pay_prev_ },
                new FieldDataDecimal { Name = "Wages_tips_corr_#", Value = Wages_tips_corr_ },
                new FieldDataDecimal { Name = "Wages_tips_prev_#", Value = Wages_tips_prev_ },
                new FieldDataString { Name = "Employers_City_State_Zip_#", Value = "{0}, {1} {3} {2}".Format(Employers_city_,Employers_state_,Employers_country_,Employers_code_) },

            };
        }
    }
}
