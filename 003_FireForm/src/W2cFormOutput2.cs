/*
 * Holds a flat, serializable copy of a form's entries and turns it into named PDF field values.
 * LoadFromBase copies values from an IW2CorrectionForm onto the matching properties with no
 * conversion. ToFieldData then wraps each property in a FieldDataString, FieldDataDecimal or
 * FieldDataBool entry, keyed by the PDF field name. Call them in that order: until LoadFromBase
 * runs, every property holds its default null, so ToFieldData returns entries whose values are
 * null. The only derived value is the employer's city line, which ToFieldData builds from four
 * separate address parts.
 */
namespace FireForm
{
    using PDFGenerate;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Serializable lets runtime serializers store the compiler-generated backing field of every
    /// auto-property. A new member must therefore also be of a serializable type, or binary
    /// serialization of this class fails.
    /// </summary>
    [Serializable]
    internal class W2cFormOutput2
    {

/// <summary>
/// Most values come as a _prev_ and _corr_ pair, and a trailing letter tells repeated rows apart: a
/// to d for the 12 codes, a to c for Other, a and b for state and locality rows. Names starting
/// with a digit are not valid C# identifiers, so these carry a leading underscore that ToFieldData
/// leaves out of the PDF field name.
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
/// Amounts are decimal?, so an entry that was never filled stays null instead of becoming 0. That
/// null is passed unchanged into the FieldDataDecimal value.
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
/// Flags are bool?, so each has three states: true, false, and null when nothing was loaded.
/// ToFieldData passes the null through in FieldDataBool.
/// </summary>
public bool? Corrected_SSN_ { get; set; }
public decimal? Dependent_care_corr_ { get; set; }
public decimal? Dependent_care_prev_ { get; set; }
/// <summary>
/// Identifiers and address lines are plain strings copied verbatim. Leading zeros, dashes and
/// spaces in a ZIP, SSN or EIN value therefore reach the PDF exactly as the source form held them.
/// </summary>
public string Employees_address_ZIP_ { get; set; }
public string Employees_last_ { get; set; }
public string Employees_name_initial_ { get; set; }
public string Employees_prev_name_ { get; set; }
public string Employees_prev_SSN_ { get; set; }
public string Employees_SSN_ { get; set; }
public string Employers_address_1_ { get; set; }
public string Employers_address_2_ { get; set; }
/// <summary>
/// LoadFromBase never assigns this property. ToFieldData fills the PDF field of the same name from
/// Employers_city_, Employers_state_, Employers_country_ and Employers_code_ instead.
/// </summary>
public string Employers_City_State_Zip_ { get; set; }
public string Employers_FED_EIN_ { get; set; }
public string Employers_name_ { get; set; }
/// <summary>
/// State ID numbers stay strings for each row letter and variant, so their formatting is never
/// changed on the way to the PDF.
/// </summary>
public string Employers_state_ID_corr_no_a_ { get; set; }
public string Employers_state_ID_corr_no_b_ { get; set; }
public string Employers_state_ID_prev_no_a_ { get; set; }
public string Employers_state_ID_prev_no_b_ { get; set; }
public decimal? Federal_tax_withheld_corr_ { get; set; }
public decimal? Federal_tax_withheld_prev_ { get; set; }
public decimal? Local_income_tax_corr_a_ { get; set; }
public decimal? Local_income_tax_corr_b_ { get; set; }
public decimal? Local_income_tax_prev_a_ { get; set; }
public decimal? Local_income_tax_prev_b_ { get; set; }
public decimal? Local_wages_tips_corr_a_ { get; set; }
public decimal? Local_wages_tips_corr_b_ { get; set; }
public decimal? Local_wages_tips_prev_a_ { get; set; }
public decimal? Local_wages_tips_prev_b_ { get; set; }
/// <summary>
/// Locality names are kept separately from the local amounts for the same row. Each ends up in its
/// own PDF field.
/// </summary>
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
public decimal? Other_amt_corr_a_ { get; set; }
public decimal? Other_amt_corr_b_ { get; set; }
public decimal? Other_amt_corr_c_ { get; set; }
public decimal? Other_amt_prev_a_ { get; set; }
public decimal? Other_amt_prev_b_ { get; set; }
public decimal? Other_amt_prev_c_ { get; set; }
/// <summary>
/// Each Other_ label has an Other_amt_ amount with the same variant and letter. ToFieldData writes
/// the label and the amount as two independent fields.
/// </summary>
public string Other_corr_a_ { get; set; }
public string Other_corr_b_ { get; set; }
public string Other_corr_c_ { get; set; }
public string Other_prev_a_ { get; set; }
public string Other_prev_b_ { get; set; }
public string Other_prev_c_ { get; set; }
public bool? Retirement_plan_corr_ { get; set; }
public bool? Retirement_plan_prev_ { get; set; }
/// <summary>
/// Select_State_ and State_ are separate properties for each row. They are copied and written out
/// independently, and nothing here ties one value to the other.
/// </summary>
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
/// The tax year is held as a string and copied as is. Nothing here parses it or checks its range.
/// </summary>
public string Tax_year_ { get; set; }
public bool? Thirdparty_sick_pay_corr_ { get; set; }
public bool? Thirdparty_sick_pay_prev_ { get; set; }
public decimal? Wages_tips_corr_ { get; set; }
public decimal? Wages_tips_prev_ { get; set; }
/// <summary>
/// These four address parts are stored separately and joined only when ToFieldData builds the
/// Employers_City_State_Zip_# entry.
/// </summary>
public string Employers_city_ { get; set; }
public string Employers_state_ { get; set; }
public string Employers_country_ { get; set; }
public string Employers_code_ { get; set; }
public string Select_Recipient_Employee_ { get; set; }
public string Select_Payer_ { get; set; }
public string Kind_of_Payer_ { get; set; }
public string Kind_of_Employer_ { get; set; }

        /// <summary>
        /// Transforms the form data into simple list of key:value pair to simplify PDF operations
        /// </summary>
        /// <returns></returns>
        public List<FieldData> ToFieldData()
        {
            // Each entry pairs one PDF field name with one property. The name is the property name
            // without any leading underscore, plus a trailing '#'; for example, _12_code_a_corr_
            // becomes 12_code_a_corr_#. The FieldData subtype follows the property's type, so
            // strings, nullable decimals and nullable booleans keep their own types. A new
            // property needs both an assignment in LoadFromBase and an entry here, or its value
            // never reaches the PDF.
            List<FieldData> data = new List<FieldData>()
            {
new FieldDataString() { Name = "12_code_a_corr_#", Value = _12_code_a_corr_ },
new FieldDataString() { Name = "12_code_a_prev_#", Value = _12_code_a_prev_ },
new FieldDataString() { Name = "12_code_b_corr_#", Value = _12_code_b_corr_ },
new FieldDataString() { Name = "12_code_b_prev_#", Value = _12_code_b_prev_ },
new FieldDataString() { Name = "12_code_c_corr_#", Value = _12_code_c_corr_ },
new FieldDataString() { Name = "12_code_c_prev_#", Value = _12_code_c_prev_ },
new FieldDataString() { Name = "12_code_d_corr_#", Value = _12_code_d_corr_ },
new FieldDataString() { Name = "12_code_d_prev_#", Value = _12_code_d_prev_ },
new FieldDataDecimal() { Name = "12_corr_amt_a_#", Value = _12_corr_amt_a_ },
new FieldDataDecimal() { Name = "12_corr_amt_b_#", Value = _12_corr_amt_b_ },
new FieldDataDecimal() { Name = "12_corr_amt_c_#", Value = _12_corr_amt_c_ },
new FieldDataDecimal() { Name = "12_corr_amt_d_#", Value = _12_corr_amt_d_ },
new FieldDataDecimal() { Name = "12_prev_amt_a_#", Value = _12_prev_amt_a_ },
new FieldDataDecimal() { Name = "12_prev_amt_b_#", Value = _12_prev_amt_b_ },
new FieldDataDecimal() { Name = "12_prev_amt_c_#", Value = _12_prev_amt_c_ },
new FieldDataDecimal() { Name = "12_prev_amt_d_#", Value = _12_prev_amt_d_ },
new FieldDataDecimal() { Name = "Allocated_tips_corr_#", Value = Allocated_tips_corr_ },
new FieldDataDecimal() { Name = "Allocated_tips_prev_#", Value = Allocated_tips_prev_ },
new FieldDataBool() { Name = "Corrected_SSN_#", Value = Corrected_SSN_ },
new FieldDataDecimal() { Name = "Dependent_care_corr_#", Value = Dependent_care_corr_ },
new FieldDataDecimal() { Name = "Dependent_care_prev_#", Value = Dependent_care_prev_ },
new FieldDataString() { Name = "Employees_address_ZIP_#", Value = Employees_address_ZIP_ },
new FieldDataString() { Name = "Employees_last_#", Value = Employees_last_ },
new FieldDataString() { Name = "Employees_name_initial_#", Value = Employees_name_initial_ },
new FieldDataString() { Name = "Employees_prev_name_#", Value = Employees_prev_name_ },
new FieldDataString() { Name = "Employees_prev_SSN_#", Value = Employees_prev_SSN_ },
new FieldDataString() { Name = "Employees_SSN_#", Value = Employees_SSN_ },
new FieldDataString() { Name = "Employers_address_1_#", Value = Employers_address_1_ },
new FieldDataString() { Name = "Employers_address_2_#", Value = Employers_address_2_ },
new FieldDataString() { Name = "Employers_FED_EIN_#", Value = Employers_FED_EIN_ },
new FieldDataString() { Name = "Employers_name_#", Value = Employers_name_ },
new FieldDataString() { Name = "Employers_state_ID_corr_no_a_#", Value = Employers_state_ID_corr_no_a_ },
new FieldDataString() { Name = "Employers_state_ID_corr_no_b_#", Value = Employers_state_ID_corr_no_b_ },
new FieldDataString() { Name = "Employers_state_ID_prev_no_a_#", Value = Employers_state_ID_prev_no_a_ },
new FieldDataString() { Name = "Employers_state_ID_prev_no_b_#", Value = Employers_state_ID_prev_no_b_ },
new FieldDataDecimal() { Name = "Federal_tax_withheld_corr_#", Value = Federal_tax_withheld_corr_ },
new FieldDataDecimal() { Name = "Federal_tax_withheld_prev_#", Value = Federal_tax_withheld_prev_ },
new FieldDataDecimal() { Name = "Local_income_tax_corr_a_#", Value = Local_income_tax_corr_a_ },
new FieldDataDecimal() { Name = "Local_income_tax_corr_b_#", Value = Local_income_tax_corr_b_ },
new FieldDataDecimal() { Name = "Local_income_tax_prev_a_#", Value = Local_income_tax_prev_a_ },
new FieldDataDecimal() { Name = "Local_income_tax_prev_b_#", Value = Local_income_tax_prev_b_ },
new FieldDataDecimal() { Name = "Local_wages_tips_corr_a_#", Value = Local_wages_tips_corr_a_ },
new FieldDataDecimal() { Name = "Local_wages_tips_corr_b_#", Value = Local_wages_tips_corr_b_ },
new FieldDataDecimal() { Name = "Local_wages_tips_prev_a_#", Value = Local_wages_tips_prev_a_ },
new FieldDataDecimal() { Name = "Local_wages_tips_prev_b_#", Value = Local_wages_tips_prev_b_ },
new FieldDataString() { Name = "Locality_name_corr_a_#", Value = Locality_name_corr_a_ },
new FieldDataString() { Name = "Locality_name_corr_b_#", Value = Locality_name_corr_b_ },
new FieldDataString() { Name = "Locality_name_prev_a_#", Value = Locality_name_prev_a_ },
new FieldDataString() { Name = "Locality_name_prev_b_#", Value = Locality_name_prev_b_ },
new FieldDataDecimal() { Name = "Medicare_tax_withheld_corr_#", Value = Medicare_tax_withheld_corr_ },
new FieldDataDecimal() { Name = "Medicare_tax_withheld_prev_#", Value = Medicare_tax_withheld_prev_ },
new FieldDataDecimal() { Name = "Medicare_wages_corr_#", Value = Medicare_wages_corr_ },
new FieldDataDecimal() { Name = "Medicare_wages_prev_#", Value = Medicare_wages_prev_ },
new FieldDataDecimal() { Name = "Nonqualified_457_corr_#", Value = Nonqualified_457_corr_ },
new FieldDataDecimal() { Name = "Nonqualified_457_prev_#", Value = Nonqualified_457_prev_ },
new FieldDataDecimal() { Name = "Other_amt_corr_a_#", Value = Other_amt_corr_a_ },
new FieldDataDecimal() { Name = "Other_amt_corr_b_#", Value = Other_amt_corr_b_ },
new FieldDataDecimal() { Name = "Other_amt_corr_c_#", Value = Other_amt_corr_c_ },
new FieldDataDecimal() { Name = "Other_amt_prev_a_#", Value = Other_amt_prev_a_ },
new FieldDataDecimal() { Name = "Other_amt_prev_b_#", Value = Other_amt_prev_b_ },
new FieldDataDecimal() { Name = "Other_amt_prev_c_#", Value = Other_amt_prev_c_ },
new FieldDataString() { Name = "Other_corr_a_#", Value = Other_corr_a_ },
new FieldDataString() { Name = "Other_corr_b_#", Value = Other_corr_b_ },
new FieldDataString() { Name = "Other_corr_c_#", Value = Other_corr_c_ },
new FieldDataString() { Name = "Other_prev_a_#", Value = Other_prev_a_ },
new FieldDataString() { Name = "Other_prev_b_#", Value = Other_prev_b_ },
new FieldDataString() { Name = "Other_prev_c_#", Value = Other_prev_c_ },
new FieldDataBool() { Name = "Retirement_plan_corr_#", Value = Retirement_plan_corr_ },
new FieldDataBool() { Name = "Retirement_plan_prev_#", Value = Retirement_plan_prev_ },
new FieldDataString() { Name = "Select_State_corr_a_#", Value = Select_State_corr_a_ },
new FieldDataString() { Name = "Select_State_corr_b_#", Value = Select_State_corr_b_ },
new FieldDataString() { Name = "Select_State_prev_a_#", Value = Select_State_prev_a_ },
new FieldDataString() { Name = "Select_State_prev_b_#", Value = Select_State_prev_b_ },
new FieldDataDecimal() { Name = "Social_security_tips_corr_#", Value = Social_security_tips_corr_ },
new FieldDataDecimal() { Name = "Social_security_tips_prev_#", Value = Social_security_tips_prev_ },
new FieldDataDecimal() { Name = "Social_security_wages_corr_#", Value = Social_security_wages_corr_ },
new FieldDataDecimal() { Name = "Social_security_wages_prev_#", Value = Social_security_wages_prev_ },
new FieldDataDecimal() { Name = "Social_security_withheld_corr_#", Value = Social_security_withheld_corr_ },
new FieldDataDecimal() { Name = "Social_security_withheld_prev_#", Value = Social_security_withheld_prev_ },
new FieldDataString() { Name = "State_corr_a_#", Value = State_corr_a_ },
new FieldDataString() { Name = "State_corr_b_#", Value = State_corr_b_ },
new FieldDataDecimal() { Name = "State_income_tax_corr_a_#", Value = State_income_tax_corr_a_ },
new FieldDataDecimal() { Name = "State_income_tax_corr_b_#", Value = State_income_tax_corr_b_ },
new FieldDataDecimal() { Name = "State_income_tax_prev_a_#", Value = State_income_tax_prev_a_ },
new FieldDataDecimal() { Name = "State_income_tax_prev_b_#", Value = State_income_tax_prev_b_ },
new FieldDataString() { Name = "State_prev_a_#", Value = State_prev_a_ },
new FieldDataString() { Name = "State_prev_b_#", Value = State_prev_b_ },
new FieldDataDecimal() { Name = "State_wages_tips_corr_a_#", Value = State_wages_tips_corr_a_ },
new FieldDataDecimal() { Name = "State_wages_tips_corr_b_#", Value = State_wages_tips_corr_b_ },
new FieldDataDecimal() { Name = "State_wages_tips_prev_a_#", Value = State_wages_tips_prev_a_ },
new FieldDataDecimal() { Name = "State_wages_tips_prev_b_#", Value = State_wages_tips_prev_b_ },
new FieldDataBool() { Name = "Statutory_employee_corr_#", Value = Statutory_employee_corr_ },
new FieldDataBool() { Name = "Statutory_employee_prev_#", Value = Statutory_employee_prev_ },
new FieldDataString() { Name = "Suff_#", Value = Suff_ },
new FieldDataString() { Name = "Tax_year_#", Value = Tax_year_ },
new FieldDataBool() { Name = "Thirdparty_sick_pay_corr_#", Value = Thirdparty_sick_pay_corr_ },
new FieldDataBool() { Name = "Thirdparty_sick_pay_prev_#", Value = Thirdparty_sick_pay_prev_ },
new FieldDataDecimal() { Name = "Wages_tips_corr_#", Value = Wages_tips_corr_ },
new FieldDataDecimal() { Name = "Wages_tips_prev_#", Value = Wages_tips_prev_ },
 new FieldDataString() { Name = "Employers_City_State_Zip_#", Value = Extension.Format("{0}, {1} {3} {2}", Employers_city_, Employers_state_, Employers_country_,Employers_code_) },
            };
            // The list is built fresh on each call, so a caller can add to it or reorder it
            // without affecting this object. Its last entry is the only derived one: the
            // placeholders pick argument 0 (city), 1 (state), 3 (code) and then 2 (country). If
            // placeholders are filled by index as in string.Format, city Springfield, state IL,
            // country US and code 62701 give "Springfield, IL 62701 US".
            return data;
        }

        /// <summary>
        /// Strips leading underscore from TextBox and ComboBox values
        /// </summary>
        /// <param name="value">Value ot clean</param>
        /// <returns></returns>
        private string StripLeadingUnderscore(string value)
        {
            // The digit test limits stripping to values that carry an underscore only because a
            // name cannot start with a digit. "_12" becomes "12", while "_a", a lone "_" and "12"
            // come back unchanged. The length test runs first so value[1] is never read on a
            // one-character string. value itself must not be null, because Length is read without
            // a check.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                // Only the first character is removed, so "_1_2" becomes "1_2" and the underscores
                // inside the value are kept.
                return value.Substring(1);
            }
            // Any other input, including an empty string, is returned as the same instance without
            // copying.
            return value;
        }


        /// <summary>
        /// Loads necessary data from the entry form
        /// </summary>
        /// <param name="form">Form loaded from data</param>
        public void LoadFromBase(IW2CorrectionForm form)
        {
            // Every assignment reads a member of form, so form must not be null. A null form
            // throws a NullReferenceException here, before any property has changed. If a getter
            // on form throws later, the properties already assigned keep their new values and the
            // rest keep their old ones.
            this.Employers_name_ = form.Employers_name_;
            this.Employers_address_1_ = form.Employers_address_1_;
            this.Employers_address_2_ = form.Employers_address_2_;
            this.Employers_FED_EIN_ = form.Employers_FED_EIN_;
            this.Tax_year_ = form.Tax_year_;
            this.Employees_SSN_ = form.Employees_SSN_;
            this.Employees_prev_SSN_ = form.Employees_prev_SSN_;
            this.Employees_prev_name_ = form.Employees_prev_name_;
            this.Employees_name_initial_ = form.Employees_name_initial_;
            this.Employees_last_ = form.Employees_last_;
            this.Suff_ = form.Suff_;
            this.Employees_address_ZIP_ = form.Employees_address_ZIP_;
            // Values are copied as is, with no trimming, rounding or validation. A null on the
            // source stays null here, and whatever the source holds reaches ToFieldData unchanged.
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
            // The assignments do not depend on one another. Their order, which differs from the
            // declaration order, has no effect on the result.
            this.Statutory_employee_prev_ = form.Statutory_employee_prev_;
            this.Retirement_plan_prev_ = form.Retirement_plan_prev_;
            this.Thirdparty_sick_pay_prev_ = form.Thirdparty_sick_pay_prev_;
            this.Statutory_employee_corr_ = form.Statutory_employee_corr_;
            this.Retirement_plan_corr_ = form.Retirement_plan_corr_;
            this.Thirdparty_sick_pay_corr_ = form.Thirdparty_sick_pay_corr_;
            // Each 12 code and its amount are copied as separate members. Nothing here checks that
            // a code has an amount or that an amount has a code.
            this._12_code_a_prev_ = form._12_code_a_prev_;
            this._12_code_b_prev_ = form._12_code_b_prev_;
            this._12_code_c_prev_ = form._12_code_c_prev_;
            this._12_code_d_prev_ = form._12_code_d_prev_;
            this._12_prev_amt_a_ = form._12_prev_amt_a_;
            this._12_prev_amt_b_ = form._12_prev_amt_b_;
            this._12_prev_amt_c_ = form._12_prev_amt_c_;
            this._12_prev_amt_d_ = form._12_prev_amt_d_;
            this.Other_prev_a_ = form.Other_prev_a_;
            this.Other_prev_b_ = form.Other_prev_b_;
            this.Other_prev_c_ = form.Other_prev_c_;
            this.Other_corr_a_ = form.Other_corr_a_;
            this.Other_corr_b_ = form.Other_corr_b_;
            this.Other_corr_c_ = form.Other_corr_c_;
            this.Other_amt_prev_a_ = form.Other_amt_prev_a_;
            this.Other_amt_prev_c_ = form.Other_amt_prev_c_;
            this.Other_amt_corr_a_ = form.Other_amt_corr_a_;
            this.Other_amt_corr_b_ = form.Other_amt_corr_b_;
            this.Other_amt_corr_c_ = form.Other_amt_corr_c_;
            this.Select_State_prev_a_ = form.Select_State_prev_a_;
            this.Select_State_corr_a_ = form.Select_State_corr_a_;
            this.Select_State_prev_b_ = form.Select_State_prev_b_;
            this.Select_State_corr_b_ = form.Select_State_corr_b_;
            this.State_prev_a_ = form.State_prev_a_;
            this.State_prev_b_ = form.State_prev_b_;
            this.State_corr_a_ = form.State_corr_a_;
            this.State_corr_b_ = form.State_corr_b_;
            this.Employers_state_ID_prev_no_a_ = form.Employers_state_ID_prev_no_a_;
            this.Employers_state_ID_prev_no_b_ = form.Employers_state_ID_prev_no_b_;
            this.Employers_state_ID_corr_no_a_ = form.Employers_state_ID_corr_no_a_;
            this.Employers_state_ID_corr_no_b_ = form.Employers_state_ID_corr_no_b_;
            this.State_wages_tips_prev_a_ = form.State_wages_tips_prev_a_;
            this.State_wages_tips_prev_b_ = form.State_wages_tips_prev_b_;
            this.State_wages_tips_corr_a_ = form.State_wages_tips_corr_a_;
            this.State_wages_tips_corr_b_ = form.State_wages_tips_corr_b_;
            this.State_income_tax_prev_a_ = form.State_income_tax_prev_a_;
            this.State_income_tax_prev_b_ = form.State_income_tax_prev_b_;
            this.State_income_tax_corr_a_ = form.State_income_tax_corr_a_;
            this.State_income_tax_corr_b_ = form.State_income_tax_corr_b_;
            this.Local_wages_tips_prev_a_ = form.Local_wages_tips_prev_a_;
            this.Local_wages_tips_prev_b_ = form.Local_wages_tips_prev_b_;
            this.Local_wages_tips_corr_a_ = form.Local_wages_tips_corr_a_;
            this.Local_wages_tips_corr_b_ = form.Local_wages_tips_corr_b_;
            this.Local_income_tax_prev_a_ = form.Local_income_tax_prev_a_;
            this.Local_income_tax_prev_b_ = form.Local_income_tax_prev_b_;
            this.Local_income_tax_corr_b_ = form.Local_income_tax_corr_b_;
            this.Local_income_tax_corr_a_ = form.Local_income_tax_corr_a_;
            this.Locality_name_prev_a_ = form.Locality_name_prev_a_;
            this.Locality_name_prev_b_ = form.Locality_name_prev_b_;
            this.Locality_name_corr_a_ = form.Locality_name_corr_a_;
            this.Locality_name_corr_b_ = form.Locality_name_corr_b_;
            // Calling LoadFromBase again overwrites every property it assigns. Values from an
            // earlier form do not survive in those members.
            this.Corrected_SSN_ = form.Corrected_SSN_;
            this.Other_amt_prev_b_ = form.Other_amt_prev_b_;
            this._12_corr_amt_b_ = form._12_corr_amt_b_;
            this._12_corr_amt_c_ = form._12_corr_amt_c_;
            this._12_corr_amt_a_ = form._12_corr_amt_a_;
            this._12_corr_amt_d_ = form._12_corr_amt_d_;
            this._12_code_b_corr_ = form._12_code_b_corr_;
            this._12_code_c_corr_ = form._12_code_c_corr_;
            this._12_code_a_corr_ = form._12_code_a_corr_;
            this._12_code_d_corr_ = form._12_code_d_corr_;
            // The four address parts are copied separately and combined only when ToFieldData
            // runs. Changing one of them after loading still changes the composed city line in the
            // output.
            this.Employers_city_ = form.Employers_city_;
            this.Employers_state_ = form.Employers_state_;
            this.Employers_country_ = form.Employers_country_;
            this.Employers_code_ = form.Employers_code_;
            this.Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
            this.Select_Payer_ = form.Select_Payer_;
            this.Kind_of_Payer_ = form.Kind_of_Payer_;
            this.Kind_of_Employer_ = form.Kind_of_Employer_;
        }
    }
}
