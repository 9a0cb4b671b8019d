/*
 * Holds one W-2c correction record as a flat set of nullable properties and turns it into a list
 * of named PDF field values. Data comes in through LoadFromBase, which copies each value it reads
 * from an IW2CorrectionForm. It goes out through ToFieldData, which wraps each property in a
 * FieldDataString, FieldDataDecimal or FieldDataBool according to the property's type. Most
 * properties come in pairs ending in _prev_ and _corr_, and several groups repeat with a, b, c or
 * d suffixes. The property set is the only shared state, so ToFieldData reflects whatever was
 * loaded or set before it was called. The employer city/state/zip output field is composed from
 * four separate properties rather than read from one.
 */
using PDFGenerate;
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// [Serializable] marks the type for runtime serializers that require the attribute; these
    /// serializers store the hidden backing fields of the auto-properties below, whose names follow
    /// the property names, so renaming a property changes the stored shape.
    /// </summary>
    [Serializable]
    class W2cFormBacker
    {
        /// <summary>
        /// The _12_ group has four slots, a to d, and each slot has a code string and an amount in
        /// both _prev_ and _corr_ form. The leading underscore is needed because a C# identifier
        /// cannot begin with a digit, and ToFieldData drops it again when naming the PDF field
        /// (_12_code_a_corr_ becomes 12_code_a_corr_#).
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
        /// Amounts are decimal? rather than decimal, so null can stand for "nothing entered" as
        /// distinct from 0. ToFieldData hands that null to FieldDataDecimal without substituting a
        /// default.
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
        /// Flags are bool?, so each one has three states: true, false, and null for not set. Like
        /// the amounts, a null is passed through unchanged to FieldDataBool.
        /// </summary>
        public bool? Corrected_SSN_ { get; set; }
        public decimal? Dependent_care_corr_ { get; set; }
        public decimal? Dependent_care_prev_ { get; set; }
        /// <summary>
        /// The ZIP is kept as a string, so leading zeros survive; a value such as "02134" stored as
        /// a number would lose its first digit.
        /// </summary>
        public string Employees_address_ZIP_ { get; set; }
        public string Employees_last_ { get; set; }
        public string Employees_name_initial_ { get; set; }
        public string Employees_prev_name_ { get; set; }
        /// <summary>
        /// Both SSNs are plain strings with no format or length check anywhere in this class;
        /// whatever text is loaded is emitted as is.
        /// </summary>
        public string Employees_prev_SSN_ { get; set; }
        public string Employees_SSN_ { get; set; }
        public string Employers_address_1_ { get; set; }
        public string Employers_address_2_ { get; set; }
        public string Employers_City_State_Zip_ { get; set; }
        public string Employers_FED_EIN_ { get; set; }
        public string Employers_name_ { get; set; }
        /// <summary>
        /// In the state and local groups, properties that share an _a_ or _b_ suffix are meant to
        /// be read together. Each one is still copied and emitted independently, and nothing checks
        /// that a row is complete.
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
        /// Locality names are free text and emitted unchanged, like the other string properties.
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
        /// <summary>
        /// The Other_ group has three slots, a to c, pairing a label string (Other_*) with an
        /// amount (Other_amt_*) in both _prev_ and _corr_ form.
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
        /// <summary>
        /// Select_State_* and State_* are separate string properties with separate PDF fields. No
        /// code here keeps them consistent with each other.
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
        /// <summary>
        /// Tax_year_ is a string, not a number, so no parsing or range check is applied before it
        /// reaches the PDF field.
        /// </summary>
        public string Suff_ { get; set; }
        public string Tax_year_ { get; set; }
        public bool? Thirdparty_sick_pay_corr_ { get; set; }
        public bool? Thirdparty_sick_pay_prev_ { get; set; }
        public decimal? Wages_tips_corr_ { get; set; }
        public decimal? Wages_tips_prev_ { get; set; }
        /// <summary>
        /// These four employer address parts feed the single Employers_City_State_Zip_# PDF field
        /// that ToFieldData composes. Changing how any of them is set changes that combined line.
        /// </summary>
        public string Employers_city_ { get; set; }
        public string Employers_state_ { get; set; }
        public string Employers_country_ { get; set; }
        public string Employers_code_ { get; set; }
        /// <summary>
        /// These four selection strings are copied from the form in LoadFromBase like every other
        /// property.
        /// </summary>
        public string Select_Recipient_Employee_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Kind_of_Payer_ { get; set; }
        public string Kind_of_Employer_ { get; set; }

        /// <summary>
        /// Builds a new list on every call from the current property values, so a caller may
        /// reorder or change the list without affecting this instance. Properties that were never
        /// set come out as null values inside their FieldData entries. No entry is left out for
        /// being empty.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // Each entry's Name is the property name with any leading underscore removed and #
            // appended, and its FieldData subclass matches the property type. The last entry calls
            // the Format extension on the template "{0}, {1} {3} {2}": city, then state, then
            // index 3 (Employers_code_) before index 2 (Employers_country_). Read as
            // composite-format indices, city Springfield, state IL, country US and code 62701 give
            // "Springfield, IL 62701 US".
            return new List<FieldData>()
            {
                new FieldDataString() { Name = "12_code_a_corr_#", Value = _12_code_a_corr_},
                new FieldDataString() { Name = "12_code_a_prev_#", Value = _12_code_a_prev_},
                new FieldDataString() { Name = "12_code_b_corr_#", Value = _12_code_b_corr_},
                new FieldDataString() { Name = "12_code_b_prev_#", Value = _12_code_b_prev_},
                new FieldDataString() { Name = "12_code_c_corr_#", Value = _12_code_c_corr_},
                new FieldDataString() { Name = "12_code_c_prev_#", Value = _12_code_c_prev_},
                new FieldDataString() { Name = "12_code_d_corr_#", Value = _12_code_d_corr_},
                new FieldDataString() { Name = "12_code_d_prev_#", Value = _12_code_d_prev_},
                new FieldDataDecimal() { Name = "12_corr_amt_a_#", Value = _12_corr_amt_a_},
                new FieldDataDecimal() { Name = "12_corr_amt_b_#", Value = _12_corr_amt_b_},
                new FieldDataDecimal() { Name = "12_corr_amt_c_#", Value = _12_corr_amt_c_},
                new FieldDataDecimal() { Name = "12_corr_amt_d_#", Value = _12_corr_amt_d_},
                new FieldDataDecimal() { Name = "12_prev_amt_a_#", Value = _12_prev_amt_a_},
                new FieldDataDecimal() { Name = "12_prev_amt_b_#", Value = _12_prev_amt_b_},
                new FieldDataDecimal() { Name = "12_prev_amt_c_#", Value = _12_prev_amt_c_},
                new FieldDataDecimal() { Name = "12_prev_amt_d_#", Value = _12_prev_amt_d_},
                new FieldDataDecimal() { Name = "Allocated_tips_corr_#", Value = Allocated_tips_corr_},
                new FieldDataDecimal() { Name = "Allocated_tips_prev_#", Value = Allocated_tips_prev_},
                new FieldDataBool() { Name = "Corrected_SSN_#", Value = Corrected_SSN_},
                new FieldDataDecimal() { Name = "Dependent_care_corr_#", Value = Dependent_care_corr_},
                new FieldDataDecimal() { Name = "Dependent_care_prev_#", Value = Dependent_care_prev_},
                new FieldDataString() { Name = "Employees_address_ZIP_#", Value = Employees_address_ZIP_},
                new FieldDataString() { Name = "Employees_last_#", Value = Employees_last_},
                new FieldDataString() { Name = "Employees_name_initial_#", Value = Employees_name_initial_},
                new FieldDataString() { Name = "Employees_prev_name_#", Value = Employees_prev_name_},
                new FieldDataString() { Name = "Employees_prev_SSN_#", Value = Employees_prev_SSN_},
                new FieldDataString() { Name = "Employees_SSN_#", Value = Employees_SSN_},
                new FieldDataString() { Name = "Employers_address_1_#", Value = Employers_address_1_},
                new FieldDataString() { Name = "Employers_address_2_#", Value = Employers_address_2_},
                new FieldDataString() { Name = "Employers_FED_EIN_#", Value = Employers_FED_EIN_},
                new FieldDataString() { Name = "Employers_name_#", Value = Employers_name_},
                new FieldDataString() { Name = "Employers_state_ID_corr_no_a_#", Value = Employers_state_ID_corr_no_a_},
                new FieldDataString() { Name = "Employers_state_ID_corr_no_b_#", Value = Employers_state_ID_corr_no_b_},
                new FieldDataString() { Name = "Employers_state_ID_prev_no_a_#", Value = Employers_state_ID_prev_no_a_},
                new FieldDataString() { Name = "Employers_state_ID_prev_no_b_#", Value = Employers_state_ID_prev_no_b_},
                new FieldDataDecimal() { Name = "Federal_tax_withheld_corr_#", Value = Federal_tax_withheld_corr_},
                new FieldDataDecimal() { Name = "Federal_tax_withheld_prev_#", Value = Federal_tax_withheld_prev_},
                new FieldDataDecimal() { Name = "Local_income_tax_corr_a_#", Value = Local_income_tax_corr_a_},
                new FieldDataDecimal() { Name = "Local_income_tax_corr_b_#", Value = Local_income_tax_corr_b_},
                new FieldDataDecimal() { Name = "Local_income_tax_prev_a_#", Value = Local_income_tax_prev_a_},
                new FieldDataDecimal() { Name = "Local_income_tax_prev_b_#", Value = Local_income_tax_prev_b_},
                new FieldDataDecimal() { Name = "Local_wages_tips_corr_a_#", Value = Local_wages_tips_corr_a_},
                new FieldDataDecimal() { Name = "Local_wages_tips_corr_b_#", Value = Local_wages_tips_corr_b_},
                new FieldDataDecimal() { Name = "Local_wages_tips_prev_a_#", Value = Local_wages_tips_prev_a_},
                new FieldDataDecimal() { Name = "Local_wages_tips_prev_b_#", Value = Local_wages_tips_prev_b_},
                new FieldDataString() { Name = "Locality_name_corr_a_#", Value = Locality_name_corr_a_},
                new FieldDataString() { Name = "Locality_name_corr_b_#", Value = Locality_name_corr_b_},
                new FieldDataString() { Name = "Locality_name_prev_a_#", Value = Locality_name_prev_a_},
                new FieldDataString() { Name = "Locality_name_prev_b_#", Value = Locality_name_prev_b_},
                new FieldDataDecimal() { Name = "Medicare_tax_withheld_corr_#", Value = Medicare_tax_withheld_corr_},
                new FieldDataDecimal() { Name = "Medicare_tax_withheld_prev_#", Value = Medicare_tax_withheld_prev_},
                new FieldDataDecimal() { Name = "Medicare_wages_corr_#", Value = Medicare_wages_corr_},
                new FieldDataDecimal() { Name = "Medicare_wages_prev_#", Value = Medicare_wages_prev_},
                new FieldDataDecimal() { Name = "Nonqualified_457_corr_#", Value = Nonqualified_457_corr_},
                new FieldDataDecimal() { Name = "Nonqualified_457_prev_#", Value = Nonqualified_457_prev_},
                new FieldDataDecimal() { Name = "Other_amt_corr_a_#", Value = Other_amt_corr_a_},
                new FieldDataDecimal() { Name = "Other_amt_corr_b_#", Value = Other_amt_corr_b_},
                new FieldDataDecimal() { Name = "Other_amt_corr_c_#", Value = Other_amt_corr_c_},
                new FieldDataDecimal() { Name = "Other_amt_prev_a_#", Value = Other_amt_prev_a_},
                new FieldDataDecimal() { Name = "Other_amt_prev_b_#", Value = Other_amt_prev_b_},
                new FieldDataDecimal() { Name = "Other_amt_prev_c_#", Value = Other_amt_prev_c_},
                new FieldDataString() { Name = "Other_corr_a_#", Value = Other_corr_a_},
                new FieldDataString() { Name = "Other_corr_b_#", Value = Other_corr_b_},
                new FieldDataString() { Name = "Other_corr_c_#", Value = Other_corr_c_},
                new FieldDataString() { Name = "Other_prev_a_#", Value = Other_prev_a_},
                new FieldDataString() { Name = "Other_prev_b_#", Value = Other_prev_b_},
                new FieldDataString() { Name = "Other_prev_c_#", Value = Other_prev_c_},
                new FieldDataBool() { Name = "Retirement_plan_corr_#", Value = Retirement_plan_corr_},
                new FieldDataBool() { Name = "Retirement_plan_prev_#", Value = Retirement_plan_prev_},
                new FieldDataString() { Name = "Select_State_corr_a_#", Value = Select_State_corr_a_},
                new FieldDataString() { Name = "Select_State_corr_b_#", Value = Select_State_corr_b_},
                new FieldDataString() { Name = "Select_State_prev_a_#", Value = Select_State_prev_a_},
                new FieldDataString() { Name = "Select_State_prev_b_#", Value = Select_State_prev_b_},
                new FieldDataDecimal() { Name = "Social_security_tips_corr_#", Value = Social_security_tips_corr_},
                new FieldDataDecimal() { Name = "Social_security_tips_prev_#", Value = Social_security_tips_prev_},
                new FieldDataDecimal() { Name = "Social_security_wages_corr_#", Value = Social_security_wages_corr_},
                new FieldDataDecimal() { Name = "Social_security_wages_prev_#", Value = Social_security_wages_prev_},
                new FieldDataDecimal() { Name = "Social_security_withheld_corr_#", Value = Social_security_withheld_corr_},
                new FieldDataDecimal() { Name = "Social_security_withheld_prev_#", Value = Social_security_withheld_prev_},
                new FieldDataString() { Name = "State_corr_a_#", Value = State_corr_a_},
                new FieldDataString() { Name = "State_corr_b_#", Value = State_corr_b_},
                new FieldDataDecimal() { Name = "State_income_tax_corr_a_#", Value = State_income_tax_corr_a_},
                new FieldDataDecimal() { Name = "State_income_tax_corr_b_#", Value = State_income_tax_corr_b_},
                new FieldDataDecimal() { Name = "State_income_tax_prev_a_#", Value = State_income_tax_prev_a_},
                new FieldDataDecimal() { Name = "State_income_tax_prev_b_#", Value = State_income_tax_prev_b_},
                new FieldDataString() { Name = "State_prev_a_#", Value = State_prev_a_},
                new FieldDataString() { Name = "State_prev_b_#", Value = State_prev_b_},
                new FieldDataDecimal() { Name = "State_wages_tips_corr_a_#", Value = State_wages_tips_corr_a_},
                new FieldDataDecimal() { Name = "State_wages_tips_corr_b_#", Value = State_wages_tips_corr_b_},
                new FieldDataDecimal() { Name = "State_wages_tips_prev_a_#", Value = State_wages_tips_prev_a_},
                new FieldDataDecimal() { Name = "State_wages_tips_prev_b_#", Value = State_wages_tips_prev_b_},
                new FieldDataBool() { Name = "Statutory_employee_corr_#", Value = Statutory_employee_corr_},
                new FieldDataBool() { Name = "Statutory_employee_prev_#", Value = Statutory_employee_prev_},
                new FieldDataString() { Name = "Suff_#", Value = Suff_},
                new FieldDataString() { Name = "Tax_year_#", Value = Tax_year_},
                new FieldDataBool() { Name = "Thirdparty_sick_pay_corr_#", Value = Thirdparty_sick_pay_corr_},
                new FieldDataBool() { Name = "Thirdparty_sick_pay_prev_#", Value = Thirdparty_sick_pay_prev_},
                new FieldDataDecimal() { Name = "Wages_tips_corr_#", Value = Wages_tips_corr_},
                new FieldDataDecimal() { Name = "Wages_tips_prev_#", Value = Wages_tips_prev_},
                new FieldDataString() { Name = "Employers_City_State_Zip_#", Value = "{0}, {1} {3} {2}".Format(Employers_city_, Employers_state_, Employers_country_, Employers_code_) }

            };
        }

        /// <summary>
        /// Produces the same mapping the field names in ToFieldData follow: it removes one leading
        /// underscore only when a digit comes right after it. A null value throws
        /// NullReferenceException at the Length check.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // Length is tested first so that value[1] is never read out of range. An empty string
            // or a lone "_" falls through unchanged. "__12" also fails, because its second
            // character is an underscore, not a digit.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                // Substring(1) drops exactly one character. For example, "_12_prev_amt_d_" returns
                // "12_prev_amt_d_".
                return value.Substring(1);
            }
            // Every other input comes back as the same string. For example, "Tax_year_" has no
            // leading underscore and "_abc" has no digit after it, so both are returned unchanged.
            return value;
        }

        /// <summary>
        /// Overwrites each property named below with the matching value read from form, taking a
        /// snapshot. Later changes on form do not show up here unless this runs again. A null form
        /// throws NullReferenceException at the first read. Nothing is validated, trimmed or
        /// defaulted, so null values on the form become null values here.
        /// </summary>
        public void LoadFromBase(IW2CorrectionForm form)
        {
            // Each assignment is independent of the others, so the order of the statements below
            // has no effect on the result. The corr groups copied in reverse letter order end up
            // the same as if they were copied a to d.
            Employers_name_ = form.Employers_name_;
            Employers_address_1_ = form.Employers_address_1_;
            Employers_address_2_ = form.Employers_address_2_;
            Tax_year_ = form.Tax_year_;
            Employees_SSN_ = form.Employees_SSN_;
            Employees_prev_SSN_ = form.Employees_prev_SSN_;
            Employees_prev_name_ = form.Employees_prev_name_;
            Employees_name_initial_ = form.Employees_name_initial_;
            Employees_last_ = form.Employees_last_;
            Suff_ = form.Suff_;
            Employers_FED_EIN_ = form.Employers_FED_EIN_;
            // Prev and corr values are copied as given; no difference or total between them is
            // computed here.
            Wages_tips_prev_ = form.Wages_tips_prev_;
            Wages_tips_corr_ = form.Wages_tips_corr_;
            Federal_tax_withheld_prev_ = form.Federal_tax_withheld_prev_;
            Federal_tax_withheld_corr_ = form.Federal_tax_withheld_corr_;
            Social_security_wages_prev_ = form.Social_security_wages_prev_;
            Social_security_wages_corr_ = form.Social_security_wages_corr_;
            Social_security_withheld_prev_ = form.Social_security_withheld_prev_;
            Social_security_withheld_corr_ = form.Social_security_withheld_corr_;
            Medicare_wages_prev_ = form.Medicare_wages_prev_;
            Medicare_wages_corr_ = form.Medicare_wages_corr_;
            Medicare_tax_withheld_prev_ = form.Medicare_tax_withheld_prev_;
            Medicare_tax_withheld_corr_ = form.Medicare_tax_withheld_corr_;
            Social_security_tips_prev_ = form.Social_security_tips_prev_;
            Social_security_tips_corr_ = form.Social_security_tips_corr_;
            Allocated_tips_prev_ = form.Allocated_tips_prev_;
            Allocated_tips_corr_ = form.Allocated_tips_corr_;
            Dependent_care_prev_ = form.Dependent_care_prev_;
            Dependent_care_corr_ = form.Dependent_care_corr_;
            Nonqualified_457_prev_ = form.Nonqualified_457_prev_;
            Nonqualified_457_corr_ = form.Nonqualified_457_corr_;
            // Flags keep their three-state value: a null on the form stays null rather than
            // becoming false.
            Corrected_SSN_ = form.Corrected_SSN_;
            Statutory_employee_prev_ = form.Statutory_employee_prev_;
            Retirement_plan_prev_ = form.Retirement_plan_prev_;
            Thirdparty_sick_pay_prev_ = form.Thirdparty_sick_pay_prev_;
            Statutory_employee_corr_ = form.Statutory_employee_corr_;
            Retirement_plan_corr_ = form.Retirement_plan_corr_;
            Thirdparty_sick_pay_corr_ = form.Thirdparty_sick_pay_corr_;
            Other_prev_a_ = form.Other_prev_a_;
            Other_prev_b_ = form.Other_prev_b_;
            Other_prev_c_ = form.Other_prev_c_;
            Other_corr_a_ = form.Other_corr_a_;
            Other_corr_b_ = form.Other_corr_b_;
            Other_corr_c_ = form.Other_corr_c_;
            Other_amt_prev_a_ = form.Other_amt_prev_a_;
            Other_amt_prev_b_ = form.Other_amt_prev_b_;
            Other_amt_prev_c_ = form.Other_amt_prev_c_;
            Other_amt_corr_c_ = form.Other_amt_corr_c_;
            Other_amt_corr_b_ = form.Other_amt_corr_b_;
            Other_amt_corr_a_ = form.Other_amt_corr_a_;
            // The _12_ properties on both sides use the same underscore-prefixed names, so this
            // copy needs no renaming. The underscore is only stripped later, when field names are
            // built.
            _12_code_a_prev_ = form._12_code_a_prev_;
            _12_code_b_prev_ = form._12_code_b_prev_;
            _12_code_c_prev_ = form._12_code_c_prev_;
            _12_code_d_prev_ = form._12_code_d_prev_;
            _12_code_a_corr_ = form._12_code_a_corr_;
            _12_code_b_corr_ = form._12_code_b_corr_;
            _12_code_c_corr_ = form._12_code_c_corr_;
            _12_code_d_corr_ = form._12_code_d_corr_;
            _12_prev_amt_a_ = form._12_prev_amt_a_;
            _12_prev_amt_b_ = form._12_prev_amt_b_;
            _12_prev_amt_c_ = form._12_prev_amt_c_;
            _12_prev_amt_d_ = form._12_prev_amt_d_;
            _12_corr_amt_d_ = form._12_corr_amt_d_;
            _12_corr_amt_c_ = form._12_corr_amt_c_;
            _12_corr_amt_b_ = form._12_corr_amt_b_;
            _12_corr_amt_a_ = form._12_corr_amt_a_;
            // Both Select_State_* and State_* are copied here, each from its own form property.
            // Neither is derived from the other.
            Select_State_prev_a_ = form.Select_State_prev_a_;
            Select_State_corr_a_ = form.Select_State_corr_a_;
            Select_State_prev_b_ = form.Select_State_prev_b_;
            Select_State_corr_b_ = form.Select_State_corr_b_;
            State_prev_a_ = form.State_prev_a_;
            State_prev_b_ = form.State_prev_b_;
            State_corr_a_ = form.State_corr_a_;
            State_corr_b_ = form.State_corr_b_;
            // The state ID numbers, state wages and state and local taxes are copied slot by slot.
            // An _a_ value on the form lands in the _a_ property here, and _b_ in _b_.
            Employers_state_ID_prev_no_a_ = form.Employers_state_ID_prev_no_a_;
            Employers_state_ID_prev_no_b_ = form.Employers_state_ID_prev_no_b_;
            Employers_state_ID_corr_no_a_ = form.Employers_state_ID_corr_no_a_;
            Employers_state_ID_corr_no_b_ = form.Employers_state_ID_corr_no_b_;
            State_wages_tips_prev_a_ = form.State_wages_tips_prev_a_;
            State_wages_tips_prev_b_ = form.State_wages_tips_prev_b_;
            State_wages_tips_corr_a_ = form.State_wages_tips_corr_a_;
            State_wages_tips_corr_b_ = form.State_wages_tips_corr_b_;
            State_income_tax_prev_a_ = form.State_income_tax_prev_a_;
            State_income_tax_prev_b_ = form.State_income_tax_prev_b_;
            State_income_tax_corr_a_ = form.State_income_tax_corr_a_;
            State_income_tax_corr_b_ = form.State_income_tax_corr_b_;
            Local_wages_tips_prev_a_ = form.Local_wages_tips_prev_a_;
            Local_wages_tips_prev_b_ = form.Local_wages_tips_prev_b_;
            Local_wages_tips_corr_a_ = form.Local_wages_tips_corr_a_;
            Local_wages_tips_corr_b_ = form.Local_wages_tips_corr_b_;
            Local_income_tax_prev_a_ = form.Local_income_tax_prev_a_;
            Local_income_tax_prev_b_ = form.Local_income_tax_prev_b_;
            Local_income_tax_corr_a_ = form.Local_income_tax_corr_a_;
            Local_income_tax_corr_b_ = form.Local_income_tax_corr_b_;
            Locality_name_prev_a_ = form.Locality_name_prev_a_;
            Locality_name_corr_a_ = form.Locality_name_corr_a_;
            Locality_name_corr_b_ = form.Locality_name_corr_b_;
            Locality_name_prev_b_ = form.Locality_name_prev_b_;
            // The employee ZIP is copied as a string, so any formatting on the form, such as
            // leading zeros or a ZIP+4 suffix, is preserved.
            Employees_address_ZIP_ = form.Employees_address_ZIP_;
            // Only the four separate employer address parts are copied, and
            // Employers_City_State_Zip_ is not assigned here. ToFieldData builds the combined
            // city/state/zip field from these four parts, so they must be loaded for that field to
            // have content.
            Employers_city_ = form.Employers_city_;
            Employers_state_ = form.Employers_state_;
            Employers_country_ = form.Employers_country_;
            Employers_code_ = form.Employers_code_;
            // The selection and kind strings are copied last, after the address parts.
            Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
            Select_Payer_ = form.Select_Payer_;
            Kind_of_Payer_ = form.Kind_of_Payer_;
            Kind_of_Employer_ = form.Kind_of_Employer_;
        }
    }
}
