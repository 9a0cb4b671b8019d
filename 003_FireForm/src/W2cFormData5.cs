/*
 * Holds the values of one wage and tax correction record as flat nullable properties. Most of them
 * come in pairs, ending in _prev_ for the value reported before and _corr_ for the corrected
 * value, and letter suffixes a to d mark repeated rows. LoadFromBase fills the properties by
 * copying each one from an IW2CorrectionForm, and ToFieldData then reads the current values and
 * turns them into a list of named FieldData entries. The entry type follows the property type:
 * string properties become FieldDataString, decimal? properties become FieldDataDecimal and bool?
 * properties become FieldDataBool. The only state is the properties themselves, so ToFieldData
 * reflects whatever was last loaded or set, and calling it on a fresh instance yields entries
 * whose values are null.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// Marked Serializable so runtime serialization can persist an instance through the hidden
    /// backing fields of its auto-properties. There is no constructor logic, and every property is
    /// a string, decimal? or bool?, so a new instance starts with every property null.
    /// </summary>
    [Serializable]
    internal class W2cFormData5
    {
        /// <summary>
        /// A C# identifier cannot begin with a digit, so properties for field names that start with
        /// 12 carry a leading underscore. ToFieldData writes these names without it, so
        /// _12_code_a_corr_ becomes "12_code_a_corr_#". Letters a to d are four separate code rows,
        /// and each row has a previous code and a corrected code.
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
        /// These are the amounts for the same a to d rows. decimal? holds cents exactly, and null
        /// means nothing was entered; ToFieldData passes a null on to FieldDataDecimal unchanged
        /// rather than turning it into zero.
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
        /// bool? has three states, true, false and null, and ToFieldData hands each of them to
        /// FieldDataBool as it is, without turning null into false first.
        /// </summary>
        public bool? Corrected_SSN_ { get; set; }
        public decimal? Dependent_care_corr_ { get; set; }
        public decimal? Dependent_care_prev_ { get; set; }
        public string Employees_address_ZIP_ { get; set; }
        public string Employees_last_ { get; set; }
        public string Employees_name_initial_ { get; set; }
        public string Employees_prev_name_ { get; set; }
        /// <summary>
        /// The SSNs, the EIN and the ZIP are strings, so leading zeros and any separators are kept
        /// exactly as entered, and nothing in this class checks their format.
        /// </summary>
        public string Employees_prev_SSN_ { get; set; }
        public string Employees_SSN_ { get; set; }
        public string Employers_address_1_ { get; set; }
        public string Employers_address_2_ { get; set; }
        /// <summary>
        /// The field named Employers_City_State_Zip_# is not filled from this property. ToFieldData
        /// builds it from Employers_city_, Employers_state_, Employers_code_ and
        /// Employers_country_, and LoadFromBase does not assign this property.
        /// </summary>
        public string Employers_City_State_Zip_ { get; set; }
        public string Employers_FED_EIN_ { get; set; }
        public string Employers_name_ { get; set; }
        /// <summary>
        /// Suffixes a and b mark two parallel state and local rows. Each row has its own previous
        /// and corrected state ID, wages, tax, locality and state selection, all held in separate
        /// properties.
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
        /// Each locality name goes with the Local_ wage and tax amounts that carry the same letter
        /// and the same prev or corr direction.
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
        /// The Other_ strings are text entries for up to three rows, a to c, and each one matches
        /// by letter the Other_amt_ amount of the same direction.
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
        /// Each row and direction has both a Select_State_ string and a State_ string. ToFieldData
        /// emits each under its own field name, so setting one does not fill the other.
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
        public string Tax_year_ { get; set; }
        public bool? Thirdparty_sick_pay_corr_ { get; set; }
        public bool? Thirdparty_sick_pay_prev_ { get; set; }
        public decimal? Wages_tips_corr_ { get; set; }
        public decimal? Wages_tips_prev_ { get; set; }
        /// <summary>
        /// These are the four parts of the employer's location that ToFieldData joins into the
        /// single Employers_City_State_Zip_# value. LoadFromBase copies each part from the base
        /// form.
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
        /// Builds a new list on every call, with one entry per form field. Each entry's Name is the
        /// property name with any leading underscore removed and a '#' added at the end. Apart from
        /// the last entry, each Value is that property's current value. Nothing is filtered out, so
        /// null properties still produce entries with null values. The entries appear in the order
        /// written here, and all three entry types must be assignable to FieldData for the list to
        /// compile.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // Nothing ties a Name string to its property except the line itself, so editing a
            // string changes which field receives the value. The last entry is built differently:
            // its value is one string made from four properties with the pattern "{0}, {1} {3}
            // {2}". That pattern puts index 3, Employers_code_, before index 2,
            // Employers_country_. For example, city Springfield, state IL, country US and code
            // 62701 produce "Springfield, IL 62701 US".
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
                new FieldDataString { Name = "Employers_City_State_Zip_#", 
                    Value = "{0}, {1} {3} {2}".Format(Employers_city_, Employers_state_, Employers_country_, Employers_code_) },
            };
        }

        /// <summary>
        /// Removes one leading underscore, but only when a digit comes right after it, which undoes
        /// the prefix that digit-initial C# identifiers need. For example, "_12_code_a_" gives
        /// "12_code_a_", while "_Suff" and "Suff_" come back unchanged. The value must not be null,
        /// because reading Length on null throws NullReferenceException.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // Length >= 2 is checked first so that value[1] is never read past the end of the
            // string, which means an empty string or a lone "_" falls through unchanged. Only the
            // first two characters are examined, so "__12" keeps both of its underscores.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            // Any input that does not match the underscore-then-digit rule is returned as the same
            // string, unchanged.
            return value;
        }

        /// <summary>
        /// Overwrites properties of this instance with the matching properties of form, one plain
        /// assignment each, so an existing value is replaced even when the form's value is null.
        /// form must not be null; otherwise reading form.Employers_name_ throws
        /// NullReferenceException before any assignment has run. No assignment reads another
        /// property of this object, so the order of the lines does not affect the result.
        /// </summary>
        public void LoadFromBase(IW2CorrectionForm form)
        {
            // Copy all fields from base form (IW2CorrectionForm)
            Employers_name_ = form.Employers_name_;
            // Strings are assigned by reference, but .NET strings are immutable. If the form later
            // sets one of its properties to a new string, the value held here does not change.
            Employers_address_1_ = form.Employers_address_1_;
            Employers_address_2_ = form.Employers_address_2_;
            Employers_FED_EIN_ = form.Employers_FED_EIN_;
            Tax_year_ = form.Tax_year_;
            Employees_SSN_ = form.Employees_SSN_;
            // bool? and decimal? are value types, so each assignment copies the value, null
            // included, and a null on the form clears any earlier value here.
            Corrected_SSN_ = form.Corrected_SSN_;
            Employees_prev_SSN_ = form.Employees_prev_SSN_;
            Employees_prev_name_ = form.Employees_prev_name_;
            Employees_name_initial_ = form.Employees_name_initial_;
            Employees_last_ = form.Employees_last_;
            Suff_ = form.Suff_;
            Employees_address_ZIP_ = form.Employees_address_ZIP_;
            // The prev and corr values are copied separately, and nothing here compares them or
            // checks that a corrected amount differs from the previous one.
            Wages_tips_prev_ = form.Wages_tips_prev_;
            Social_security_wages_prev_ = form.Social_security_wages_prev_;
            Medicare_wages_prev_ = form.Medicare_wages_prev_;
            Social_security_tips_prev_ = form.Social_security_tips_prev_;
            Wages_tips_corr_ = form.Wages_tips_corr_;
            Social_security_wages_corr_ = form.Social_security_wages_corr_;
            Medicare_wages_corr_ = form.Medicare_wages_corr_;
            Social_security_tips_corr_ = form.Social_security_tips_corr_;
            Federal_tax_withheld_prev_ = form.Federal_tax_withheld_prev_;
            Social_security_withheld_prev_ = form.Social_security_withheld_prev_;
            Medicare_tax_withheld_prev_ = form.Medicare_tax_withheld_prev_;
            Allocated_tips_prev_ = form.Allocated_tips_prev_;
            Dependent_care_prev_ = form.Dependent_care_prev_;
            Federal_tax_withheld_corr_ = form.Federal_tax_withheld_corr_;
            Social_security_withheld_corr_ = form.Social_security_withheld_corr_;
            Medicare_tax_withheld_corr_ = form.Medicare_tax_withheld_corr_;
            Allocated_tips_corr_ = form.Allocated_tips_corr_;
            Dependent_care_corr_ = form.Dependent_care_corr_;
            Nonqualified_457_prev_ = form.Nonqualified_457_prev_;
            Nonqualified_457_corr_ = form.Nonqualified_457_corr_;
            Statutory_employee_prev_ = form.Statutory_employee_prev_;
            Retirement_plan_prev_ = form.Retirement_plan_prev_;
            Thirdparty_sick_pay_prev_ = form.Thirdparty_sick_pay_prev_;
            Statutory_employee_corr_ = form.Statutory_employee_corr_;
            Retirement_plan_corr_ = form.Retirement_plan_corr_;
            Thirdparty_sick_pay_corr_ = form.Thirdparty_sick_pay_corr_;
            // The _12_ codes and amounts are assigned in mixed letter order, such as b, a, c. Each
            // line stands alone, so regrouping these lines is harmless as long as none is dropped.
            _12_code_b_prev_ = form._12_code_b_prev_;
            _12_code_a_prev_ = form._12_code_a_prev_;
            _12_code_c_prev_ = form._12_code_c_prev_;
            _12_code_b_corr_ = form._12_code_b_corr_;
            _12_code_a_corr_ = form._12_code_a_corr_;
            _12_code_c_corr_ = form._12_code_c_corr_;
            _12_prev_amt_b_ = form._12_prev_amt_b_;
            _12_prev_amt_a_ = form._12_prev_amt_a_;
            _12_prev_amt_c_ = form._12_prev_amt_c_;
            _12_corr_amt_b_ = form._12_corr_amt_b_;
            _12_corr_amt_c_ = form._12_corr_amt_c_;
            _12_corr_amt_a_ = form._12_corr_amt_a_;
            _12_corr_amt_d_ = form._12_corr_amt_d_;
            _12_prev_amt_d_ = form._12_prev_amt_d_;
            Other_prev_b_ = form.Other_prev_b_;
            Other_prev_a_ = form.Other_prev_a_;
            Other_prev_c_ = form.Other_prev_c_;
            Other_corr_b_ = form.Other_corr_b_;
            Other_corr_a_ = form.Other_corr_a_;
            Other_corr_c_ = form.Other_corr_c_;
            Other_amt_prev_b_ = form.Other_amt_prev_b_;
            Other_amt_prev_a_ = form.Other_amt_prev_a_;
            Other_amt_prev_c_ = form.Other_amt_prev_c_;
            // For each row, both the Select_State_ string and the State_ string are copied, and
            // ToFieldData emits each of them under its own field name.
            Select_State_prev_a_ = form.Select_State_prev_a_;
            Select_State_prev_b_ = form.Select_State_prev_b_;
            State_prev_a_ = form.State_prev_a_;
            State_prev_b_ = form.State_prev_b_;
            Select_State_corr_a_ = form.Select_State_corr_a_;
            Select_State_corr_b_ = form.Select_State_corr_b_;
            State_corr_a_ = form.State_corr_a_;
            State_corr_b_ = form.State_corr_b_;
            Employers_state_ID_prev_no_a_ = form.Employers_state_ID_prev_no_a_;
            Employers_state_ID_prev_no_b_ = form.Employers_state_ID_prev_no_b_;
            Employers_state_ID_corr_no_a_ = form.Employers_state_ID_corr_no_a_;
            Employers_state_ID_corr_no_b_ = form.Employers_state_ID_corr_no_b_;
            State_wages_tips_prev_a_ = form.State_wages_tips_prev_a_;
            State_income_tax_prev_a_ = form.State_income_tax_prev_a_;
            State_wages_tips_corr_a_ = form.State_wages_tips_corr_a_;
            State_income_tax_corr_a_ = form.State_income_tax_corr_a_;
            Local_wages_tips_prev_a_ = form.Local_wages_tips_prev_a_;
            Local_wages_tips_corr_a_ = form.Local_wages_tips_corr_a_;
            Local_income_tax_prev_a_ = form.Local_income_tax_prev_a_;
            Locality_name_prev_a_ = form.Locality_name_prev_a_;
            Locality_name_corr_a_ = form.Locality_name_corr_a_;
            Local_income_tax_corr_a_ = form.Local_income_tax_corr_a_;
            State_wages_tips_prev_b_ = form.State_wages_tips_prev_b_;
            State_income_tax_prev_b_ = form.State_income_tax_prev_b_;
            Local_wages_tips_prev_b_ = form.Local_wages_tips_prev_b_;
            Local_income_tax_prev_b_ = form.Local_income_tax_prev_b_;
            Locality_name_prev_b_ = form.Locality_name_prev_b_;
            Locality_name_corr_b_ = form.Locality_name_corr_b_;
            Local_income_tax_corr_b_ = form.Local_income_tax_corr_b_;
            State_income_tax_corr_b_ = form.State_income_tax_corr_b_;
            State_wages_tips_corr_b_ = form.State_wages_tips_corr_b_;
            Local_wages_tips_corr_b_ = form.Local_wages_tips_corr_b_;
            // The corrected Other_ amounts for rows a to c are copied here, apart from the
            // previous Other_ amounts, which were copied further up.
            Other_amt_corr_a_ = form.Other_amt_corr_a_;
            Other_amt_corr_b_ = form.Other_amt_corr_b_;
            Other_amt_corr_c_ = form.Other_amt_corr_c_;
            // The d-row codes are copied here, while the d-row amounts were copied earlier along
            // with the other _12_ amounts.
            _12_code_d_corr_ = form._12_code_d_corr_;
            _12_code_d_prev_ = form._12_code_d_prev_;
            // ToFieldData later joins these four parts into the Employers_City_State_Zip_# value,
            // so that field depends on them being loaded here or set directly.
            Employers_city_ = form.Employers_city_;
            Employers_state_ = form.Employers_state_;
            Employers_country_ = form.Employers_country_;
            Employers_code_ = form.Employers_code_;
            // The selection and kind strings are copied as they are, with no mapping between the
            // base form's values and the values held here.
            Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
            Select_Payer_ = form.Select_Payer_;
            Kind_of_Payer_ = form.Kind_of_Payer_;
            Kind_of_Employer_ = form.Kind_of_Employer_;
        }
    }
}
