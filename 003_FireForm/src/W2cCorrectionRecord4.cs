/*
 * Holds one correction record for a wage and tax form as a flat set of nullable properties, most
 * of them paired as a previous value and a corrected value. LoadFromBase fills the record from an
 * IW2CorrectionForm, and ToFieldData turns it into a list of named FieldData entries from
 * PDFGenerate for filling a form. The two methods share only the properties, so the record must be
 * loaded or set before ToFieldData is called. One output field, the employer's city, state and
 * code line, is built from four separate properties rather than stored.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// Marked for runtime serialization, which works because every property is a string, a nullable
    /// decimal or a nullable bool. No property here holds a reference to another object graph.
    /// </summary>
    [Serializable]
    internal class W2cCorrectionRecord4
    {
        /// <summary>
        /// C# identifiers cannot begin with a digit, so properties for fields whose names start
        /// with "12" carry a leading underscore. ToFieldData emits them without it, so
        /// "_12_code_a_corr_" becomes the field "12_code_a_corr_#". The "corr" and "prev" suffixes
        /// split each value into its corrected and previous entry.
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
        /// Amounts are decimal? so that an empty box stays null instead of becoming 0. The null is
        /// handed to FieldDataDecimal unchanged.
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
        /// Check-box values are bool? and have three states: checked, unchecked and not set. Null
        /// reaches FieldDataBool unchanged.
        /// </summary>
        public bool? Corrected_SSN_ { get; set; }
        public decimal? Dependent_care_corr_ { get; set; }
        public decimal? Dependent_care_prev_ { get; set; }
        /// <summary>
        /// Employee identity fields are plain strings. Neither method here checks their format or
        /// length.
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
        /// LoadFromBase does not assign this property and ToFieldData does not read it. The
        /// "Employers_City_State_Zip_#" entry is instead rebuilt from Employers_city_,
        /// Employers_state_, Employers_country_ and Employers_code_, so setting this property has
        /// no effect on the output.
        /// </summary>
        public string Employers_City_State_Zip_ { get; set; }
        public string Employers_FED_EIN_ { get; set; }
        public string Employers_name_ { get; set; }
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
        public string Other_corr_a_ { get; set; }
        public string Other_corr_b_ { get; set; }
        public string Other_corr_c_ { get; set; }
        public string Other_prev_a_ { get; set; }
        public string Other_prev_b_ { get; set; }
        public string Other_prev_c_ { get; set; }
        public bool? Retirement_plan_corr_ { get; set; }
        public bool? Retirement_plan_prev_ { get; set; }
        /// <summary>
        /// The letters a and b index two parallel state rows. Each row has its own previous and
        /// corrected state, state ID, wages and tax. The same a/b scheme applies to the locality
        /// fields, and a/b/c applies to the "Other" fields.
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
        /// These four address parts are only read by the combined city/state/zip entry in
        /// ToFieldData. Changing how that line looks means changing that format string, not these
        /// properties.
        /// </summary>
        public string Employers_city_ { get; set; }
        public string Employers_state_ { get; set; }
        public string Employers_country_ { get; set; }
        public string Employers_code_ { get; set; }
        /// <summary>
        /// The four selection and kind properties are copied in by LoadFromBase, but ToFieldData
        /// emits no entry for them. They travel with the record, for example through serialization,
        /// without reaching the field list.
        /// </summary>
        public string Select_Recipient_Employee_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Kind_of_Payer_ { get; set; }
        public string Kind_of_Employer_ { get; set; }

        /// <summary>
        /// Builds a new list on every call, so callers may change it without affecting the record.
        /// The field types follow the property types: string properties become FieldDataString,
        /// decimal? becomes FieldDataDecimal and bool? becomes FieldDataBool. Each field name is
        /// the property name with any digit-guarding leading underscore removed and "#" appended.
        /// Null values are passed through as they are.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // Entries appear in the order the properties are declared, except that the composed
            // city/state/zip entry comes last. Its format "{0}, {1} {3} {2}" refers to index 3
            // before index 2, so Employers_code_ is placed ahead of Employers_country_. With city
            // "Springfield", state "IL", country "US" and code "62701", the placeholders by index
            // give "Springfield, IL 62701 US".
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
                new FieldDataString { Name = "Employers_City_State_Zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { Employers_city_, Employers_state_, Employers_country_, Employers_code_ }) }
            };
        }

        /// <summary>
        /// Applies the same naming rule that ToFieldData's literal field names follow. A property
        /// name that begins with an underscore followed by a digit loses that underscore, and any
        /// other name is left alone. The value must not be null, because Length is read before
        /// anything else.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // Both conditions must hold. "_12_code_a_corr_" matches because its first character is
            // '_' and its second is '1'. "Allocated_tips_corr_" fails the first test. "_" alone
            // and the empty string fail the length test, so they are returned unchanged.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                // Only one character is removed, so "_12_code_a_corr_" becomes "12_code_a_corr_".
                // A name such as "__12" never reaches here, because its second character is '_'
                // and not a digit.
                return value.Substring(1);
            }
            // Names that do not begin with an underscore and a digit are returned as the same
            // string.
            return value;
        }

        /// <summary>
        /// Copies every property from the given form except Employers_City_State_Zip_, which
        /// ToFieldData composes itself. Each property is overwritten, including with null, so
        /// earlier values on this record are not kept. The form must not be null, because its
        /// properties are read without a check.
        /// </summary>
        public void LoadFromBase(IW2CorrectionForm form)
        {
            // The assignments are independent of each other, so their order has no effect on the
            // result. A new property on both types needs its own line here, and a matching entry
            // in ToFieldData if it should reach the output.
            Employers_name_ = form.Employers_name_;
            Employers_address_1_ = form.Employers_address_1_;
            Employers_address_2_ = form.Employers_address_2_;
            Employers_FED_EIN_ = form.Employers_FED_EIN_;
            Tax_year_ = form.Tax_year_;
            // Both the current and the previous SSN are copied as given. Corrected_SSN_ is copied
            // separately further down.
            Employees_SSN_ = form.Employees_SSN_;
            Employees_prev_SSN_ = form.Employees_prev_SSN_;
            Employees_prev_name_ = form.Employees_prev_name_;
            Employees_name_initial_ = form.Employees_name_initial_;
            Employees_last_ = form.Employees_last_;
            Suff_ = form.Suff_;
            Employees_address_ZIP_ = form.Employees_address_ZIP_;
            // Each amount pair is copied as previous then corrected. Nullable decimals are value
            // types, so this record holds its own copies and later changes to the form's amounts
            // do not reach it.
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
            // The three check-box pairs are copied with their null state intact, so an unset box
            // on the form stays unset here.
            Statutory_employee_prev_ = form.Statutory_employee_prev_;
            Retirement_plan_prev_ = form.Retirement_plan_prev_;
            Thirdparty_sick_pay_prev_ = form.Thirdparty_sick_pay_prev_;
            Statutory_employee_corr_ = form.Statutory_employee_corr_;
            Retirement_plan_corr_ = form.Retirement_plan_corr_;
            Thirdparty_sick_pay_corr_ = form.Thirdparty_sick_pay_corr_;
            // The box-12 codes and amounts are copied in mixed letter order. Each letter still
            // maps to the property of the same letter, so the a–d slots stay aligned between code
            // and amount.
            _12_code_b_prev_ = form._12_code_b_prev_;
            _12_code_c_prev_ = form._12_code_c_prev_;
            _12_code_d_prev_ = form._12_code_d_prev_;
            _12_code_a_prev_ = form._12_code_a_prev_;
            _12_code_b_corr_ = form._12_code_b_corr_;
            _12_code_c_corr_ = form._12_code_c_corr_;
            _12_code_a_corr_ = form._12_code_a_corr_;
            _12_code_d_corr_ = form._12_code_d_corr_;
            _12_prev_amt_b_ = form._12_prev_amt_b_;
            _12_prev_amt_c_ = form._12_prev_amt_c_;
            _12_prev_amt_d_ = form._12_prev_amt_d_;
            _12_prev_amt_a_ = form._12_prev_amt_a_;
            _12_corr_amt_b_ = form._12_corr_amt_b_;
            _12_corr_amt_c_ = form._12_corr_amt_c_;
            _12_corr_amt_a_ = form._12_corr_amt_a_;
            _12_corr_amt_d_ = form._12_corr_amt_d_;
            // Both state rows, a and b, are copied for previous and corrected values. This covers
            // the selected state, state code, employer state ID, state wages and state income tax,
            // so each row keeps its values together.
            Select_State_prev_b_ = form.Select_State_prev_b_;
            Select_State_prev_a_ = form.Select_State_prev_a_;
            Select_State_corr_a_ = form.Select_State_corr_a_;
            Select_State_corr_b_ = form.Select_State_corr_b_;
            State_prev_b_ = form.State_prev_b_;
            State_prev_a_ = form.State_prev_a_;
            State_corr_a_ = form.State_corr_a_;
            State_corr_b_ = form.State_corr_b_;
            Employers_state_ID_prev_no_a_ = form.Employers_state_ID_prev_no_a_;
            Employers_state_ID_prev_no_b_ = form.Employers_state_ID_prev_no_b_;
            Employers_state_ID_corr_no_a_ = form.Employers_state_ID_corr_no_a_;
            Employers_state_ID_corr_no_b_ = form.Employers_state_ID_corr_no_b_;
            State_wages_tips_prev_b_ = form.State_wages_tips_prev_b_;
            State_wages_tips_prev_a_ = form.State_wages_tips_prev_a_;
            State_wages_tips_corr_a_ = form.State_wages_tips_corr_a_;
            State_wages_tips_corr_b_ = form.State_wages_tips_corr_b_;
            State_income_tax_prev_b_ = form.State_income_tax_prev_b_;
            State_income_tax_prev_a_ = form.State_income_tax_prev_a_;
            State_income_tax_corr_a_ = form.State_income_tax_corr_a_;
            State_income_tax_corr_b_ = form.State_income_tax_corr_b_;
            // The local rows follow the same a/b layout as the state rows. Both wages and income
            // tax are copied for previous and corrected values.
            Local_wages_tips_prev_b_ = form.Local_wages_tips_prev_b_;
            Local_wages_tips_prev_a_ = form.Local_wages_tips_prev_a_;
            Local_wages_tips_corr_a_ = form.Local_wages_tips_corr_a_;
            Local_wages_tips_corr_b_ = form.Local_wages_tips_corr_b_;
            Local_income_tax_prev_b_ = form.Local_income_tax_prev_b_;
            Local_income_tax_prev_a_ = form.Local_income_tax_prev_a_;
            Local_income_tax_corr_a_ = form.Local_income_tax_corr_a_;
            Local_income_tax_corr_b_ = form.Local_income_tax_corr_b_;
            Locality_name_prev_a_ = form.Locality_name_prev_a_;
            Locality_name_prev_b_ = form.Locality_name_prev_b_;
            Locality_name_corr_a_ = form.Locality_name_corr_a_;
            Locality_name_corr_b_ = form.Locality_name_corr_b_;
            // The three "Other" text entries and their amounts are copied by matching letter. This
            // keeps each description aligned with its amount in ToFieldData's output.
            Other_prev_b_ = form.Other_prev_b_;
            Other_prev_a_ = form.Other_prev_a_;
            Other_prev_c_ = form.Other_prev_c_;
            Other_corr_b_ = form.Other_corr_b_;
            Other_corr_a_ = form.Other_corr_a_;
            Other_corr_c_ = form.Other_corr_c_;
            Other_amt_prev_b_ = form.Other_amt_prev_b_;
            Other_amt_prev_c_ = form.Other_amt_prev_c_;
            Other_amt_prev_a_ = form.Other_amt_prev_a_;
            Other_amt_corr_b_ = form.Other_amt_corr_b_;
            Other_amt_corr_a_ = form.Other_amt_corr_a_;
            Other_amt_corr_c_ = form.Other_amt_corr_c_;
            Corrected_SSN_ = form.Corrected_SSN_;
            // These four parts are the only source for the combined city/state/zip field. Leaving
            // any of them null changes what ToFieldData writes into that line.
            Employers_city_ = form.Employers_city_;
            Employers_state_ = form.Employers_state_;
            Employers_country_ = form.Employers_country_;
            Employers_code_ = form.Employers_code_;
            // These values are kept on the record but, unlike the other copied properties, have no
            // entry in ToFieldData's list.
            Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
            Select_Payer_ = form.Select_Payer_;
            Kind_of_Payer_ = form.Kind_of_Payer_;
            Kind_of_Employer_ = form.Kind_of_Employer_;
        }
    }
}
