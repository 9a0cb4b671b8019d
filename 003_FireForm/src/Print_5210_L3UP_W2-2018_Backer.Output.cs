/*
 * Holds one W-2 record as flat nullable properties, fills them from an IW2Form with LoadFromBase,
 * and turns them into a list of named, typed PDF field values with ToFieldData. The expected order
 * is to create an instance, call LoadFromBase, then call ToFieldData; nothing else is kept between
 * those calls. Each field name that ToFieldData produces ends in '#', and FillFormsData in the
 * printer class appends a slot number after it so several records can share one page. The city,
 * state and ZIP lines are assembled during conversion from separate parts rather than copied
 * whole.
 */
using PDFGenerate;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FireForm
{
/// <summary>
/// Every member is a public read-write auto-property, so an instance can start empty and be filled
/// one property at a time, as LoadFromBase does.
/// </summary>
[Serializable]
    class _5210_L3UP_W2_2018_Output
    {
/// <summary>
/// The leading underscore is needed because a C# identifier cannot begin with a digit; ToFieldData
/// leaves it out of the field name, so this property goes out as "12_amt_a_#". Amounts are nullable
/// so that an empty box stays null on its way to FieldDataDecimal instead of turning into 0.
/// </summary>
public System.Nullable<decimal> _12_amt_a_ {get; set;}
public System.Nullable<decimal> _12_amt_b_ {get; set;}
public System.Nullable<decimal> _12_amt_c_ {get; set;}
public System.Nullable<decimal> _12_amt_d_ {get; set;}
/// <summary>
/// Codes pair with the amounts above by letter, so _12_code_a_ goes with _12_amt_a_ and so on
/// through d; the a–d letters have to stay matched, or a code would print beside the wrong amount.
/// </summary>
public string _12_code_a_ {get; set;}
public string _12_code_b_ {get; set;}
public string _12_code_c_ {get; set;}
public string _12_code_d_ {get; set;}
public System.Nullable<decimal> Allocated_tips_ {get; set;}
public string Control_number_ {get; set;}
public System.Nullable<decimal> Dependent_care_benefits_ {get; set;}
public string Employee_social_number_ {get; set;}
public string Employees_address_1_ {get; set;}
public string Employees_address_2_ {get; set;}
public string Employees_City_State_Zip_ {get; set;}
public string Employees_first_name_ {get; set;}
public string Employees_initial_ {get; set;}
public string Employees_last_name_ {get; set;}
public string Employees_suffix_ {get; set;}
public string Employer_ID_number_ {get; set;}
public string Employers_address_1_ {get; set;}
public string Employers_address_2_ {get; set;}
public string Employers_City_State_Zip_ {get; set;}
public string Employers_Name_ {get; set;}
public string Employers_state_ID_no_a_ {get; set;}
public string Employers_state_ID_no_b_ {get; set;}
public System.Nullable<decimal> Federal_tax_withheld_ {get; set;}
public System.Nullable<decimal> Local_income_tax_a_ {get; set;}
public System.Nullable<decimal> Local_income_tax_b_ {get; set;}
public System.Nullable<decimal> Local_wages_tips_a_ {get; set;}
public System.Nullable<decimal> Local_wages_tips_b_ {get; set;}
public string Locality_name_a_ {get; set;}
public string Locality_name_b_ {get; set;}
public System.Nullable<decimal> Medicare_tax_withheld_ {get; set;}
public System.Nullable<decimal> Medicare_wages_tips_ {get; set;}
public System.Nullable<decimal> Nonqualified_457_ {get; set;}
public string Other_a_ {get; set;}
public System.Nullable<decimal> Other_amt_a_ {get; set;}
public System.Nullable<decimal> Other_amt_b_ {get; set;}
public System.Nullable<decimal> Other_amt_c_ {get; set;}
public string Other_b_ {get; set;}
public string Other_c_ {get; set;}
/// <summary>
/// Flags are nullable bools sent out as FieldDataBool, so null, false and true reach the field
/// writer as three separate values.
/// </summary>
public System.Nullable<bool> Retirement_plan_ {get; set;}
public System.Nullable<decimal> Social_security_tips_ {get; set;}
public System.Nullable<decimal> Social_security_wages_ {get; set;}
public System.Nullable<decimal> Social_security_withheld_ {get; set;}
public string State_a_ {get; set;}
public string State_b_ {get; set;}
public System.Nullable<decimal> State_income_tax_a_ {get; set;}
public System.Nullable<decimal> State_income_tax_b_ {get; set;}
public System.Nullable<decimal> State_wages_tips_a_ {get; set;}
public System.Nullable<decimal> State_wages_tips_b_ {get; set;}
public System.Nullable<bool> Statutory_employee_ {get; set;}
public System.Nullable<bool> Thirdparty_sick_pay_ {get; set;}
public string Verification_code_ {get; set;}
public System.Nullable<decimal> Wages_tips_other_ {get; set;}
public System.Nullable<bool> Void_ {get; set;}
/// <summary>
/// ToFieldData joins these four employer parts into the single "Employers_City_State_Zip_#" field.
/// </summary>
public string Employers_city_ {get; set;}
public string Employers_state_ {get; set;}
public string Employers_country_code_ {get; set;}
public string Employers_ZIP_code_ {get; set;}
/// <summary>
/// ToFieldData joins these four employee parts into the single "Employees_City_State_Zip_#" field,
/// in the same pattern as the employer parts.
/// </summary>
public string Employees_city_ {get; set;}
public string Employees_state_ {get; set;}
public string Employees_country_ {get; set;}
public string Employees_ZIP_code_ {get; set;}
/// <summary>
/// The c and d state and locality rows use the same types as the a and b rows, and LoadFromBase
/// copies them the same way.
/// </summary>
public System.Nullable<decimal> State_wages_tips_c_ {get; set;}
public System.Nullable<decimal> State_wages_tips_d_ {get; set;}
public System.Nullable<decimal> State_income_tax_c_ {get; set;}
public System.Nullable<decimal> State_income_tax_d_ {get; set;}
public System.Nullable<decimal> Local_wages_tips_c_ {get; set;}
public System.Nullable<decimal> Local_wages_tips_d_ {get; set;}
public System.Nullable<decimal> Local_income_tax_c_ {get; set;}
public System.Nullable<decimal> Local_income_tax_d_ {get; set;}
public string Locality_name_c_ {get; set;}
public string Locality_name_d_ {get; set;}
public string Select_Payer_ {get; set;}
public string Select_Recipient_Employee_ {get; set;}
public string Kind_of_Payer_ {get; set;}
public string Kind_of_Employer_ {get; set;}
public System.Nullable<bool> Terminating_Business_ {get; set;}
public string Select_State_a_ {get; set;}
public string Select_State_b_ {get; set;}
public string State_c_ {get; set;}
public string State_d_ {get; set;}
public string Select_State_c_ {get; set;}
public string Select_State_d_ {get; set;}
public string Employers_state_ID_no_c_ {get; set;}
public string Employers_state_ID_no_d_ {get; set;}
public System.Nullable<bool> File_Direct_a_ {get; set;}
public System.Nullable<bool> File_Direct_b_ {get; set;}
public System.Nullable<bool> File_Direct_c_ {get; set;}
public System.Nullable<bool> File_Direct_d_ {get; set;}
        /// <summary>
        /// Builds a new list on every call, with one entry per printed box, and picks
        /// FieldDataDecimal, FieldDataString or FieldDataBool to match each property's type. A
        /// field name is the property name without any digit-guarding underscore, plus '#', so
        /// _12_amt_a_ becomes "12_amt_a_#" and later "12_amt_a_#1" in slot 1. The two address lines
        /// come from Extension.Format with the placeholders "{0}, {1} {3} {2}", which take the
        /// arguments in the order city, state, ZIP and then country. Values are read when the
        /// method runs, so LoadFromBase has to come first or every value is still null.
        /// </summary>
        public List<FieldData> ToFieldData()
        {

            return new List<FieldData>
            {
new FieldDataDecimal() { Name = "12_amt_a_#", Value = _12_amt_a_ },
new FieldDataDecimal() { Name = "12_amt_b_#", Value = _12_amt_b_ },
new FieldDataDecimal() { Name = "12_amt_c_#", Value = _12_amt_c_ },
new FieldDataDecimal() { Name = "12_amt_d_#", Value = _12_amt_d_ },
new FieldDataString() { Name = "12_code_a_#", Value = _12_code_a_ },
new FieldDataString() { Name = "12_code_b_#", Value = _12_code_b_ },
new FieldDataString() { Name = "12_code_c_#", Value = _12_code_c_ },
new FieldDataString() { Name = "12_code_d_#", Value = _12_code_d_ },
new FieldDataDecimal() { Name = "Allocated_tips_#", Value = Allocated_tips_ },
new FieldDataString() { Name = "Control_number_#", Value = Control_number_ },
new FieldDataDecimal() { Name = "Dependent_care_benefits_#", Value = Dependent_care_benefits_ },
new FieldDataString() { Name = "Employee_social_number_#", Value = Employee_social_number_ },
new FieldDataString() { Name = "Employees_address_1_#", Value = Employees_address_1_ },
new FieldDataString() { Name = "Employees_address_2_#", Value = Employees_address_2_ },
new FieldDataString() { Name = "Employees_first_name_#", Value = Employees_first_name_ },
new FieldDataString() { Name = "Employees_initial_#", Value = Employees_initial_ },
new FieldDataString() { Name = "Employees_last_name_#", Value = Employees_last_name_ },
new FieldDataString() { Name = "Employees_suffix_#", Value = Employees_suffix_ },
new FieldDataString() { Name = "Employer_ID_number_#", Value = Employer_ID_number_ },
new FieldDataString() { Name = "Employers_address_1_#", Value = Employers_address_1_ },
new FieldDataString() { Name = "Employers_address_2_#", Value = Employers_address_2_ },
new FieldDataString() { Name = "Employers_Name_#", Value = Employers_Name_ },
new FieldDataString() { Name = "Employers_state_ID_no_a_#", Value = Employers_state_ID_no_a_ },
new FieldDataString() { Name = "Employers_state_ID_no_b_#", Value = Employers_state_ID_no_b_ },
new FieldDataDecimal() { Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_ },
new FieldDataDecimal() { Name = "Local_income_tax_a_#", Value = Local_income_tax_a_ },
new FieldDataDecimal() { Name = "Local_income_tax_b_#", Value = Local_income_tax_b_ },
new FieldDataDecimal() { Name = "Local_wages_tips_a_#", Value = Local_wages_tips_a_ },
new FieldDataDecimal() { Name = "Local_wages_tips_b_#", Value = Local_wages_tips_b_ },
new FieldDataString() { Name = "Locality_name_a_#", Value = Locality_name_a_ },
new FieldDataString() { Name = "Locality_name_b_#", Value = Locality_name_b_ },
new FieldDataDecimal() { Name = "Medicare_tax_withheld_#", Value = Medicare_tax_withheld_ },
new FieldDataDecimal() { Name = "Medicare_wages_tips_#", Value = Medicare_wages_tips_ },
new FieldDataDecimal() { Name = "Nonqualified_457_#", Value = Nonqualified_457_ },
new FieldDataString() { Name = "Other_a_#", Value = Other_a_ },
new FieldDataDecimal() { Name = "Other_amt_a_#", Value = Other_amt_a_ },
new FieldDataDecimal() { Name = "Other_amt_b_#", Value = Other_amt_b_ },
new FieldDataDecimal() { Name = "Other_amt_c_#", Value = Other_amt_c_ },
new FieldDataString() { Name = "Other_b_#", Value = Other_b_ },
new FieldDataString() { Name = "Other_c_#", Value = Other_c_ },
new FieldDataBool() { Name = "Retirement_plan_#", Value = Retirement_plan_ },
new FieldDataDecimal() { Name = "Social_security_tips_#", Value = Social_security_tips_ },
new FieldDataDecimal() { Name = "Social_security_wages_#", Value = Social_security_wages_ },
new FieldDataDecimal() { Name = "Social_security_withheld_#", Value = Social_security_withheld_ },
new FieldDataString() { Name = "State_a_#", Value = State_a_ },
new FieldDataString() { Name = "State_b_#", Value = State_b_ },
new FieldDataDecimal() { Name = "State_income_tax_a_#", Value = State_income_tax_a_ },
new FieldDataDecimal() { Name = "State_income_tax_b_#", Value = State_income_tax_b_ },
new FieldDataDecimal() { Name = "State_wages_tips_a_#", Value = State_wages_tips_a_ },
new FieldDataDecimal() { Name = "State_wages_tips_b_#", Value = State_wages_tips_b_ },
new FieldDataBool() { Name = "Statutory_employee_#", Value = Statutory_employee_ },
new FieldDataBool() { Name = "Thirdparty_sick_pay_#", Value = Thirdparty_sick_pay_ },
new FieldDataString() { Name = "Verification_code_#", Value = Verification_code_ },
new FieldDataDecimal() { Name = "Wages_tips_other_#", Value = Wages_tips_other_ },
new FieldDataString() { Name = "Employers_City_State_Zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { Employers_city_, Employers_state_, Employers_country_code_, Employers_ZIP_code_ }) },
new FieldDataString() { Name = "Employees_City_State_Zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { Employees_city_, Employees_state_, Employees_country_, Employees_ZIP_code_ }) },
            };
        }

        /// <summary>
        /// Removes one leading underscore only when a digit follows it. "_12_amt_a_" becomes
        /// "12_amt_a_", while "_a" and "Name_" come back unchanged. A null value throws
        /// NullReferenceException when Length is read.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // Length is tested first so that value[1] is never read on an empty or one-character
            // string; strings like that are returned as they are.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies each value from the IW2Form onto the matching property and overwrites what was
        /// there before. A null form throws NullReferenceException on the first read. Nullable
        /// values are copied and strings are shared, but strings are immutable, so later changes to
        /// the form's properties do not reach this object.
        /// </summary>
        public void LoadFromBase(IW2Form form)
        {
this.Employee_social_number_ = form.Employee_social_number_;
this.Employer_ID_number_ = form.Employer_ID_number_;
this.Employers_address_1_ = form.Employers_address_1_;
this.Employers_address_2_ = form.Employers_address_2_;
this.Control_number_ = form.Control_number_;
this.Employees_first_name_ = form.Employees_first_name_;
this.Employees_initial_ = form.Employees_initial_;
this.Employees_last_name_ = form.Employees_last_name_;
this.Employees_suffix_ = form.Employees_suffix_;
this.Employees_address_1_ = form.Employees_address_1_;
this.Employees_address_2_ = form.Employees_address_2_;
this.State_wages_tips_a_ = form.State_wages_tips_a_;
this.State_wages_tips_b_ = form.State_wages_tips_b_;
this.State_income_tax_a_ = form.State_income_tax_a_;
this.State_income_tax_b_ = form.State_income_tax_b_;
this.Local_wages_tips_a_ = form.Local_wages_tips_a_;
this.Local_wages_tips_b_ = form.Local_wages_tips_b_;
this.Local_income_tax_a_ = form.Local_income_tax_a_;
this.Local_income_tax_b_ = form.Local_income_tax_b_;
this.Locality_name_a_ = form.Locality_name_a_;
this.Locality_name_b_ = form.Locality_name_b_;
this.Wages_tips_other_ = form.Wages_tips_other_;
this.Federal_tax_withheld_ = form.Federal_tax_withheld_;
this.Social_security_wages_ = form.Social_security_wages_;
this.Medicare_wages_tips_ = form.Medicare_wages_tips_;
this.Medicare_tax_withheld_ = form.Medicare_tax_withheld_;
this.Social_security_tips_ = form.Social_security_tips_;
this.Allocated_tips_ = form.Allocated_tips_;
this.Verification_code_ = form.Verification_code_;
this.Dependent_care_benefits_ = form.Dependent_care_benefits_;
this.Nonqualified_457_ = form.Nonqualified_457_;
this.Statutory_employee_ = form.Statutory_employee_;
this.Retirement_plan_ = form.Retirement_plan_;
this.Thirdparty_sick_pay_ = form.Thirdparty_sick_pay_;
this.Other_a_ = form.Other_a_;
this.Other_b_ = form.Other_b_;
this.Other_c_ = form.Other_c_;
this.Other_amt_a_ = form.Other_amt_a_;
this.Other_amt_b_ = form.Other_amt_b_;
this.Other_amt_c_ = form.Other_amt_c_;
this.Employers_Name_ = form.Employers_Name_;
this.Social_security_withheld_ = form.Social_security_withheld_;
// Box 12 amounts are read from Box12AmountA through Box12AmountD, while the codes are read from
// the _12_code_* members; keep the letters aligned so each amount lands beside its own code.
this._12_amt_a_ = form.Box12AmountA;
this._12_code_a_ = form._12_code_a_;
this._12_code_b_ = form._12_code_b_;
this._12_code_c_ = form._12_code_c_;
this._12_code_d_ = form._12_code_d_;
this._12_amt_b_ = form.Box12AmountB;
this._12_amt_c_ = form.Box12AmountC;
this._12_amt_d_ = form.Box12AmountD;
this.State_a_ = form.State_a_;
this.State_b_ = form.State_b_;
this.Employers_state_ID_no_a_ = form.Employers_state_ID_no_a_;
this.Employers_state_ID_no_b_ = form.Employers_state_ID_no_b_;
this.Void_ = form.Void_;
this.Employers_city_ = form.Employers_city_;
this.Employers_state_ = form.Employers_state_;
this.Employers_country_code_ = form.Employers_country_code_;
this.Employers_ZIP_code_ = form.Employers_ZIP_code_;
this.Employees_city_ = form.Employees_city_;
this.Employees_state_ = form.Employees_state_;
this.Employees_country_ = form.Employees_country_;
this.Employees_ZIP_code_ = form.Employees_ZIP_code_;
this.State_wages_tips_c_ = form.State_wages_tips_c_;
this.State_wages_tips_d_ = form.State_wages_tips_d_;
this.State_income_tax_c_ = form.State_income_tax_c_;
this.State_income_tax_d_ = form.State_income_tax_d_;
this.Local_wages_tips_c_ = form.Local_wages_tips_c_;
this.Local_wages_tips_d_ = form.Local_wages_tips_d_;
this.Local_income_tax_c_ = form.Local_income_tax_c_;
this.Local_income_tax_d_ = form.Local_income_tax_d_;
this.Locality_name_c_ = form.Locality_name_c_;
this.Locality_name_d_ = form.Locality_name_d_;
this.Select_Payer_ = form.Select_Payer_;
this.Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
this.Kind_of_Payer_ = form.Kind_of_Payer_;
this.Kind_of_Employer_ = form.Kind_of_Employer_;
this.Terminating_Business_ = form.Terminating_Business_;
this.Select_State_a_ = form.Select_State_a_;
this.Select_State_b_ = form.Select_State_b_;
this.State_c_ = form.State_c_;
this.State_d_ = form.State_d_;
this.Select_State_c_ = form.Select_State_c_;
this.Select_State_d_ = form.Select_State_d_;
this.Employers_state_ID_no_c_ = form.Employers_state_ID_no_c_;
this.Employers_state_ID_no_d_ = form.Employers_state_ID_no_d_;
this.File_Direct_a_ = form.File_Direct_a_;
this.File_Direct_b_ = form.File_Direct_b_;
this.File_Direct_c_ = form.File_Direct_c_;
this.File_Direct_d_ = form.File_Direct_d_;

        }

    }
}
