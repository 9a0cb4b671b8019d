/*
 * Holds one W-2 correction record as a serializable set of nullable amounts, tri-state checkboxes
 * and strings, and turns it into the name/value list the PDF filler consumes. Every box except the
 * employee's name, SSN, ZIP, employer identity and tax year comes in a prev/corr pair, the
 * previously reported value and the corrected one. LoadFromBase fills the record from an
 * IW2CorrectionForm, and ToFieldData then reads the properties back out into typed FieldData
 * entries. The employer's city, state, code and country are merged into a single line during
 * output.
 */
namespace FireForm {
    /// <summary>
    /// The Serializable attribute lets runtime serializers persist the compiler-generated backing
    /// fields of every auto-property, so renaming or retyping a property changes the stored shape
    /// of existing serialized records.
    /// </summary>
    [System.Serializable()]
    internal class W2FormRecord {
        /// <summary>
        /// Box 12 has four code slots, a to d, each with a previous and a corrected value. The
        /// leading underscore exists because a C# identifier cannot begin with the digit 1, and
        /// ToFieldData drops it again when naming the PDF field.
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
        /// These amounts pair with the code slots above by letter, so _12_corr_amt_b_ belongs to
        /// _12_code_b_corr_. Null means no value was supplied, which is different from an amount of
        /// zero.
        /// </summary>
        public System.Nullable<decimal> _12_corr_amt_a_ { get; set; }
        public System.Nullable<decimal> _12_corr_amt_b_ { get; set; }
        public System.Nullable<decimal> _12_corr_amt_c_ { get; set; }
        public System.Nullable<decimal> _12_corr_amt_d_ { get; set; }
        public System.Nullable<decimal> _12_prev_amt_a_ { get; set; }
        public System.Nullable<decimal> _12_prev_amt_b_ { get; set; }
        public System.Nullable<decimal> _12_prev_amt_c_ { get; set; }
        public System.Nullable<decimal> _12_prev_amt_d_ { get; set; }
        /// <summary>
        /// All money values in the record are Nullable&lt;decimal&gt;, so cents are kept exactly
        /// with no binary rounding, and a blank box stays null rather than becoming 0.
        /// </summary>
        public System.Nullable<decimal> Allocated_tips_corr_ { get; set; }
        public System.Nullable<decimal> Allocated_tips_prev_ { get; set; }
        /// <summary>
        /// Checkbox fields are Nullable&lt;bool&gt;, giving three states: true, false, or null when
        /// nothing was set. Each is passed unchanged to a FieldDataBool entry.
        /// </summary>
        public System.Nullable<bool> Corrected_SSN_ { get; set; }
        public System.Nullable<decimal> Dependent_care_corr_ { get; set; }
        public System.Nullable<decimal> Dependent_care_prev_ { get; set; }
        /// <summary>
        /// The employee identity fields and the tax year have no prev/corr pair. The previous SSN
        /// and previous name are the only places where an earlier value is kept for them.
        /// </summary>
        public string Employees_address_ZIP_ { get; set; }
        public string Employees_last_ { get; set; }
        public string Employees_name_initial_ { get; set; }
        public string Employees_prev_name_ { get; set; }
        public string Employees_prev_SSN_ { get; set; }
        public string Employees_SSN_ { get; set; }
        /// <summary>
        /// The two employer address lines are copied from the form and emitted under their own
        /// field names with no change.
        /// </summary>
        public string Employers_address_1_ { get; set; }
        public string Employers_address_2_ { get; set; }
        /// <summary>
        /// ToFieldData never reads this property. Its field name is reused for a value built from
        /// Employers_city_, Employers_state_, Employers_code_ and Employers_country_. LoadFromBase
        /// never assigns it either, so it keeps whatever was set directly or restored by
        /// deserialization.
        /// </summary>
        public string Employers_City_State_Zip_ { get; set; }
        public string Employers_FED_EIN_ { get; set; }
        public string Employers_name_ { get; set; }
        /// <summary>
        /// State ID numbers, like the other state and local boxes, have two rows, a and b, so one
        /// record can report two jurisdictions. Each row has its own previous and corrected value.
        /// </summary>
        public string Employers_state_ID_corr_no_a_ { get; set; }
        public string Employers_state_ID_corr_no_b_ { get; set; }
        public string Employers_state_ID_prev_no_a_ { get; set; }
        public string Employers_state_ID_prev_no_b_ { get; set; }
        /// <summary>
        /// Withholding amounts come in pairs in the same style as the wage boxes. Nothing here
        /// checks that a withheld amount is consistent with its matching wage amount.
        /// </summary>
        public System.Nullable<decimal> Federal_tax_withheld_corr_ { get; set; }
        public System.Nullable<decimal> Federal_tax_withheld_prev_ { get; set; }
        /// <summary>
        /// Local income tax and local wages each use the two-row a/b layout. These amounts line up
        /// by row letter with the Locality_name_ strings below.
        /// </summary>
        public System.Nullable<decimal> Local_income_tax_corr_a_ { get; set; }
        public System.Nullable<decimal> Local_income_tax_corr_b_ { get; set; }
        public System.Nullable<decimal> Local_income_tax_prev_a_ { get; set; }
        public System.Nullable<decimal> Local_income_tax_prev_b_ { get; set; }
        public System.Nullable<decimal> Local_wages_tips_corr_a_ { get; set; }
        public System.Nullable<decimal> Local_wages_tips_corr_b_ { get; set; }
        public System.Nullable<decimal> Local_wages_tips_prev_a_ { get; set; }
        public System.Nullable<decimal> Local_wages_tips_prev_b_ { get; set; }
        /// <summary>
        /// Locality names are free text for rows a and b and are passed through as FieldDataString
        /// entries.
        /// </summary>
        public string Locality_name_corr_a_ { get; set; }
        public string Locality_name_corr_b_ { get; set; }
        public string Locality_name_prev_a_ { get; set; }
        public string Locality_name_prev_b_ { get; set; }
        /// <summary>
        /// The Medicare wage and tax pairs go through unchanged, with no rounding or range check,
        /// so a negative or oversized decimal reaches the PDF as it was given.
        /// </summary>
        public System.Nullable<decimal> Medicare_tax_withheld_corr_ { get; set; }
        public System.Nullable<decimal> Medicare_tax_withheld_prev_ { get; set; }
        public System.Nullable<decimal> Medicare_wages_corr_ { get; set; }
        public System.Nullable<decimal> Medicare_wages_prev_ { get; set; }
        public System.Nullable<decimal> Nonqualified_457_corr_ { get; set; }
        public System.Nullable<decimal> Nonqualified_457_prev_ { get; set; }
        /// <summary>
        /// The "other" section has three rows, a to c, unlike the two-row state and local sections.
        /// Each amount pairs by letter with an Other_ text label further down.
        /// </summary>
        public System.Nullable<decimal> Other_amt_corr_a_ { get; set; }
        public System.Nullable<decimal> Other_amt_corr_b_ { get; set; }
        public System.Nullable<decimal> Other_amt_corr_c_ { get; set; }
        public System.Nullable<decimal> Other_amt_prev_a_ { get; set; }
        public System.Nullable<decimal> Other_amt_prev_b_ { get; set; }
        public System.Nullable<decimal> Other_amt_prev_c_ { get; set; }
        /// <summary>
        /// Text labels for the three "other" rows, matched by letter to the Other_amt_ amounts
        /// above.
        /// </summary>
        public string Other_corr_a_ { get; set; }
        public string Other_corr_b_ { get; set; }
        public string Other_corr_c_ { get; set; }
        public string Other_prev_a_ { get; set; }
        public string Other_prev_b_ { get; set; }
        public string Other_prev_c_ { get; set; }
        /// <summary>
        /// These two-state-plus-null flags are passed to FieldDataBool with no change. A null here
        /// is not turned into false by this class.
        /// </summary>
        public System.Nullable<bool> Retirement_plan_corr_ { get; set; }
        public System.Nullable<bool> Retirement_plan_prev_ { get; set; }
        /// <summary>
        /// Select_State_ and State_ are separate strings for the same a/b rows. Both are copied and
        /// both are emitted under their own field names, and nothing here checks that they agree.
        /// </summary>
        public string Select_State_corr_a_ { get; set; }
        public string Select_State_corr_b_ { get; set; }
        public string Select_State_prev_a_ { get; set; }
        public string Select_State_prev_b_ { get; set; }
        /// <summary>
        /// The Social Security tips, wages and withheld pairs follow the same nullable-decimal
        /// pattern as the other money boxes.
        /// </summary>
        public System.Nullable<decimal> Social_security_tips_corr_ { get; set; }
        public System.Nullable<decimal> Social_security_tips_prev_ { get; set; }
        public System.Nullable<decimal> Social_security_wages_corr_ { get; set; }
        public System.Nullable<decimal> Social_security_wages_prev_ { get; set; }
        public System.Nullable<decimal> Social_security_withheld_corr_ { get; set; }
        public System.Nullable<decimal> Social_security_withheld_prev_ { get; set; }
        /// <summary>
        /// State codes for rows a and b. The previous-value counterparts are State_prev_a_ and
        /// State_prev_b_, further down.
        /// </summary>
        public string State_corr_a_ { get; set; }
        public string State_corr_b_ { get; set; }
        public System.Nullable<decimal> State_income_tax_corr_a_ { get; set; }
        public System.Nullable<decimal> State_income_tax_corr_b_ { get; set; }
        public System.Nullable<decimal> State_income_tax_prev_a_ { get; set; }
        public System.Nullable<decimal> State_income_tax_prev_b_ { get; set; }
        public string State_prev_a_ { get; set; }
        public string State_prev_b_ { get; set; }
        public System.Nullable<decimal> State_wages_tips_corr_a_ { get; set; }
        public System.Nullable<decimal> State_wages_tips_corr_b_ { get; set; }
        public System.Nullable<decimal> State_wages_tips_prev_a_ { get; set; }
        public System.Nullable<decimal> State_wages_tips_prev_b_ { get; set; }
        public System.Nullable<bool> Statutory_employee_corr_ { get; set; }
        public System.Nullable<bool> Statutory_employee_prev_ { get; set; }
        /// <summary>
        /// Suff_ and Tax_year_ are plain strings. The tax year is not parsed or range-checked, so
        /// any text passes through.
        /// </summary>
        public string Suff_ { get; set; }
        public string Tax_year_ { get; set; }
        public System.Nullable<bool> Thirdparty_sick_pay_corr_ { get; set; }
        public System.Nullable<bool> Thirdparty_sick_pay_prev_ { get; set; }
        public System.Nullable<decimal> Wages_tips_corr_ { get; set; }
        public System.Nullable<decimal> Wages_tips_prev_ { get; set; }
        /// <summary>
        /// These four parts are only used in the interpolated Employers_City_State_Zip_# value.
        /// They never appear as separate fields in the output.
        /// </summary>
        public string Employers_city_ { get; set; }
        public string Employers_state_ { get; set; }
        public string Employers_country_ { get; set; }
        public string Employers_code_ { get; set; }
        /// <summary>
        /// Copied from the form by LoadFromBase together with the other properties.
        /// </summary>
        public string Select_Recipient_Employee_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Kind_of_Payer_ { get; set; }
        public string Kind_of_Employer_ { get; set; }

        /// <summary>
        /// Builds a new list on each call, with one entry per PDF field, 100 in all, in a fixed
        /// order that is mostly alphabetical by property. The entry type follows the property type:
        /// strings become FieldDataString, nullable decimals FieldDataDecimal, and nullable bools
        /// FieldDataBool. Each field name is the property name with any leading underscore removed
        /// and "#" appended, so _12_code_a_corr_ becomes "12_code_a_corr_#" and Wages_tips_prev_
        /// becomes "Wages_tips_prev_#". The last entry, Employers_City_State_Zip_#, is composed
        /// from four parts rather than read from its own property.
        /// </summary>
        public System.Collections.Generic.List<PDFGenerate.FieldData> ToFieldData() {
            // The collection initializer runs top to bottom, so the list order matches the source
            // order. Any consumer that goes by position rather than by Name depends on that order.
            // The final interpolation treats null parts as empty text. For example, city "Town",
            // state "XY", code "12345" and country "ZZ" give "Town, XY 12345 ZZ". With only the
            // country null, the result is "Town, XY 12345 " with a trailing space. With all four
            // null, it is a comma followed by three spaces.
            return new System.Collections.Generic.List<PDFGenerate.FieldData> {
                new PDFGenerate.FieldDataString { Name = "12_code_a_corr_#", Value = _12_code_a_corr_ },
                new PDFGenerate.FieldDataString { Name = "12_code_a_prev_#", Value = _12_code_a_prev_ },
                new PDFGenerate.FieldDataString { Name = "12_code_b_corr_#", Value = _12_code_b_corr_ },
                new PDFGenerate.FieldDataString { Name = "12_code_b_prev_#", Value = _12_code_b_prev_ },
                new PDFGenerate.FieldDataString { Name = "12_code_c_corr_#", Value = _12_code_c_corr_ },
                new PDFGenerate.FieldDataString { Name = "12_code_c_prev_#", Value = _12_code_c_prev_ },
                new PDFGenerate.FieldDataString { Name = "12_code_d_corr_#", Value = _12_code_d_corr_ },
                new PDFGenerate.FieldDataString { Name = "12_code_d_prev_#", Value = _12_code_d_prev_ },
                new PDFGenerate.FieldDataDecimal { Name = "12_corr_amt_a_#", Value = _12_corr_amt_a_ },
                new PDFGenerate.FieldDataDecimal { Name = "12_corr_amt_b_#", Value = _12_corr_amt_b_ },
                new PDFGenerate.FieldDataDecimal { Name = "12_corr_amt_c_#", Value = _12_corr_amt_c_ },
                new PDFGenerate.FieldDataDecimal { Name = "12_corr_amt_d_#", Value = _12_corr_amt_d_ },
                new PDFGenerate.FieldDataDecimal { Name = "12_prev_amt_a_#", Value = _12_prev_amt_a_ },
                new PDFGenerate.FieldDataDecimal { Name = "12_prev_amt_b_#", Value = _12_prev_amt_b_ },
                new PDFGenerate.FieldDataDecimal { Name = "12_prev_amt_c_#", Value = _12_prev_amt_c_ },
                new PDFGenerate.FieldDataDecimal { Name = "12_prev_amt_d_#", Value = _12_prev_amt_d_ },
                new PDFGenerate.FieldDataDecimal { Name = "Allocated_tips_corr_#", Value = Allocated_tips_corr_ },
                new PDFGenerate.FieldDataDecimal { Name = "Allocated_tips_prev_#", Value = Allocated_tips_prev_ },
                new PDFGenerate.FieldDataBool { Name = "Corrected_SSN_#", Value = Corrected_SSN_ },
                new PDFGenerate.FieldDataDecimal { Name = "Dependent_care_corr_#", Value = Dependent_care_corr_ },
                new PDFGenerate.FieldDataDecimal { Name = "Dependent_care_prev_#", Value = Dependent_care_prev_ },
                new PDFGenerate.FieldDataString { Name = "Employees_address_ZIP_#", Value = Employees_address_ZIP_ },
                new PDFGenerate.FieldDataString { Name = "Employees_last_#", Value = Employees_last_ },
                new PDFGenerate.FieldDataString { Name = "Employees_name_initial_#", Value = Employees_name_initial_ },
                new PDFGenerate.FieldDataString { Name = "Employees_prev_name_#", Value = Employees_prev_name_ },
                new PDFGenerate.FieldDataString { Name = "Employees_prev_SSN_#", Value = Employees_prev_SSN_ },
                new PDFGenerate.FieldDataString { Name = "Employees_SSN_#", Value = Employees_SSN_ },
                new PDFGenerate.FieldDataString { Name = "Employers_address_1_#", Value = Employers_address_1_ },
                new PDFGenerate.FieldDataString { Name = "Employers_address_2_#", Value = Employers_address_2_ },
                new PDFGenerate.FieldDataString { Name = "Employers_FED_EIN_#", Value = Employers_FED_EIN_ },
                new PDFGenerate.FieldDataString { Name = "Employers_name_#", Value = Employers_name_ },
                new PDFGenerate.FieldDataString { Name = "Employers_state_ID_corr_no_a_#", Value = Employers_state_ID_corr_no_a_ },
                new PDFGenerate.FieldDataString { Name = "Employers_state_ID_corr_no_b_#", Value = Employers_state_ID_corr_no_b_ },
                new PDFGenerate.FieldDataString { Name = "Employers_state_ID_prev_no_a_#", Value = Employers_state_ID_prev_no_a_ },
                new PDFGenerate.FieldDataString { Name = "Employers_state_ID_prev_no_b_#", Value = Employers_state_ID_prev_no_b_ },
                new PDFGenerate.FieldDataDecimal { Name = "Federal_tax_withheld_corr_#", Value = Federal_tax_withheld_corr_ },
                new PDFGenerate.FieldDataDecimal { Name = "Federal_tax_withheld_prev_#", Value = Federal_tax_withheld_prev_ },
                new PDFGenerate.FieldDataDecimal { Name = "Local_income_tax_corr_a_#", Value = Local_income_tax_corr_a_ },
                new PDFGenerate.FieldDataDecimal { Name = "Local_income_tax_corr_b_#", Value = Local_income_tax_corr_b_ },
                new PDFGenerate.FieldDataDecimal { Name = "Local_income_tax_prev_a_#", Value = Local_income_tax_prev_a_ },
                new PDFGenerate.FieldDataDecimal { Name = "Local_income_tax_prev_b_#", Value = Local_income_tax_prev_b_ },
                new PDFGenerate.FieldDataDecimal { Name = "Local_wages_tips_corr_a_#", Value = Local_wages_tips_corr_a_ },
                new PDFGenerate.FieldDataDecimal { Name = "Local_wages_tips_corr_b_#", Value = Local_wages_tips_corr_b_ },
                new PDFGenerate.FieldDataDecimal { Name = "Local_wages_tips_prev_a_#", Value = Local_wages_tips_prev_a_ },
                new PDFGenerate.FieldDataDecimal { Name = "Local_wages_tips_prev_b_#", Value = Local_wages_tips_prev_b_ },
                new PDFGenerate.FieldDataString { Name = "Locality_name_corr_a_#", Value = Locality_name_corr_a_ },
                new PDFGenerate.FieldDataString { Name = "Locality_name_corr_b_#", Value = Locality_name_corr_b_ },
                new PDFGenerate.FieldDataString { Name = "Locality_name_prev_a_#", Value = Locality_name_prev_a_ },
                new PDFGenerate.FieldDataString { Name = "Locality_name_prev_b_#", Value = Locality_name_prev_b_ },
                new PDFGenerate.FieldDataDecimal { Name = "Medicare_tax_withheld_corr_#", Value = Medicare_tax_withheld_corr_ },
                new PDFGenerate.FieldDataDecimal { Name = "Medicare_tax_withheld_prev_#", Value = Medicare_tax_withheld_prev_ },
                new PDFGenerate.FieldDataDecimal { Name = "Medicare_wages_corr_#", Value = Medicare_wages_corr_ },
                new PDFGenerate.FieldDataDecimal { Name = "Medicare_wages_prev_#", Value = Medicare_wages_prev_ },
                new PDFGenerate.FieldDataDecimal { Name = "Nonqualified_457_corr_#", Value = Nonqualified_457_corr_ },
                new PDFGenerate.FieldDataDecimal { Name = "Nonqualified_457_prev_#", Value = Nonqualified_457_prev_ },
                new PDFGenerate.FieldDataDecimal { Name = "Other_amt_corr_a_#", Value = Other_amt_corr_a_ },
                new PDFGenerate.FieldDataDecimal { Name = "Other_amt_corr_b_#", Value = Other_amt_corr_b_ },
                new PDFGenerate.FieldDataDecimal { Name = "Other_amt_corr_c_#", Value = Other_amt_corr_c_ },
                new PDFGenerate.FieldDataDecimal { Name = "Other_amt_prev_a_#", Value = Other_amt_prev_a_ },
                new PDFGenerate.FieldDataDecimal { Name = "Other_amt_prev_b_#", Value = Other_amt_prev_b_ },
                new PDFGenerate.FieldDataDecimal { Name = "Other_amt_prev_c_#", Value = Other_amt_prev_c_ },
                new PDFGenerate.FieldDataString { Name = "Other_corr_a_#", Value = Other_corr_a_ },
                new PDFGenerate.FieldDataString { Name = "Other_corr_b_#", Value = Other_corr_b_ },
                new PDFGenerate.FieldDataString { Name = "Other_corr_c_#", Value = Other_corr_c_ },
                new PDFGenerate.FieldDataString { Name = "Other_prev_a_#", Value = Other_prev_a_ },
                new PDFGenerate.FieldDataString { Name = "Other_prev_b_#", Value = Other_prev_b_ },
                new PDFGenerate.FieldDataString { Name = "Other_prev_c_#", Value = Other_prev_c_ },
                new PDFGenerate.FieldDataBool { Name = "Retirement_plan_corr_#", Value = Retirement_plan_corr_ },
                new PDFGenerate.FieldDataBool { Name = "Retirement_plan_prev_#", Value = Retirement_plan_prev_ },
                new PDFGenerate.FieldDataString { Name = "Select_State_corr_a_#", Value = Select_State_corr_a_ },
                new PDFGenerate.FieldDataString { Name = "Select_State_corr_b_#", Value = Select_State_corr_b_ },
                new PDFGenerate.FieldDataString { Name = "Select_State_prev_a_#", Value = Select_State_prev_a_ },
                new PDFGenerate.FieldDataString { Name = "Select_State_prev_b_#", Value = Select_State_prev_b_ },
                new PDFGenerate.FieldDataDecimal { Name = "Social_security_tips_corr_#", Value = Social_security_tips_corr_ },
                new PDFGenerate.FieldDataDecimal { Name = "Social_security_tips_prev_#", Value = Social_security_tips_prev_ },
                new PDFGenerate.FieldDataDecimal { Name = "Social_security_wages_corr_#", Value = Social_security_wages_corr_ },
                new PDFGenerate.FieldDataDecimal { Name = "Social_security_wages_prev_#", Value = Social_security_wages_prev_ },
                new PDFGenerate.FieldDataDecimal { Name = "Social_security_withheld_corr_#", Value = Social_security_withheld_corr_ },
                new PDFGenerate.FieldDataDecimal { Name = "Social_security_withheld_prev_#", Value = Social_security_withheld_prev_ },
                new PDFGenerate.FieldDataString { Name = "State_corr_a_#", Value = State_corr_a_ },
                new PDFGenerate.FieldDataString { Name = "State_corr_b_#", Value = State_corr_b_ },
                new PDFGenerate.FieldDataDecimal { Name = "State_income_tax_corr_a_#", Value = State_income_tax_corr_a_ },
                new PDFGenerate.FieldDataDecimal { Name = "State_income_tax_corr_b_#", Value = State_income_tax_corr_b_ },
                new PDFGenerate.FieldDataDecimal { Name = "State_income_tax_prev_a_#", Value = State_income_tax_prev_a_ },
                new PDFGenerate.FieldDataDecimal { Name = "State_income_tax_prev_b_#", Value = State_income_tax_prev_b_ },
                new PDFGenerate.FieldDataString { Name = "State_prev_a_#", Value = State_prev_a_ },
                new PDFGenerate.FieldDataString { Name = "State_prev_b_#", Value = State_prev_b_ },
                new PDFGenerate.FieldDataDecimal { Name = "State_wages_tips_corr_a_#", Value = State_wages_tips_corr_a_ },
                new PDFGenerate.FieldDataDecimal { Name = "State_wages_tips_corr_b_#", Value = State_wages_tips_corr_b_ },
                new PDFGenerate.FieldDataDecimal { Name = "State_wages_tips_prev_a_#", Value = State_wages_tips_prev_a_ },
                new PDFGenerate.FieldDataDecimal { Name = "State_wages_tips_prev_b_#", Value = State_wages_tips_prev_b_ },
                new PDFGenerate.FieldDataBool { Name = "Statutory_employee_corr_#", Value = Statutory_employee_corr_ },
                new PDFGenerate.FieldDataBool { Name = "Statutory_employee_prev_#", Value = Statutory_employee_prev_ },
                new PDFGenerate.FieldDataString { Name = "Suff_#", Value = Suff_ },
                new PDFGenerate.FieldDataString { Name = "Tax_year_#", Value = Tax_year_ },
                new PDFGenerate.FieldDataBool { Name = "Thirdparty_sick_pay_corr_#", Value = Thirdparty_sick_pay_corr_ },
                new PDFGenerate.FieldDataBool { Name = "Thirdparty_sick_pay_prev_#", Value = Thirdparty_sick_pay_prev_ },
                new PDFGenerate.FieldDataDecimal { Name = "Wages_tips_corr_#", Value = Wages_tips_corr_ },
                new PDFGenerate.FieldDataDecimal { Name = "Wages_tips_prev_#", Value = Wages_tips_prev_ },
                new PDFGenerate.FieldDataString { Name = "Employers_City_State_Zip_#", Value = $"{Employers_city_}, {Employers_state_} {Employers_code_} {Employers_country_}" }
            };
        }

        /// <summary>
        /// Removes one leading underscore only when a digit follows it, which is the same rule the
        /// field names in ToFieldData follow. "_12_code_a_corr_" becomes "12_code_a_corr_". "_abc"
        /// is returned unchanged because its second character is not a digit. "_" and "" are
        /// returned unchanged because they are shorter than two characters. Only the first
        /// underscore is removed, so "__12" stays "__12".
        /// </summary>
        private string StripLeadingUnderscore(string value) {
            // The length check is evaluated first and short-circuits, so value[1] is never read on
            // a string shorter than two characters. value itself must not be null, because .Length
            // is read before anything else.
            return value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]) ? value.Substring(1) : value;
        }

        /// <summary>
        /// Overwrites the record's properties with the matching members of the given
        /// IW2CorrectionForm, one plain assignment each with no conversion or validation. form must
        /// not be null, because the first member access would throw. The assignments are
        /// independent of each other, so their order has no effect on the result. Strings are
        /// shared with the form rather than duplicated, and the nullable values are copied as
        /// values. Employers_City_State_Zip_ is not among the assignments, so calling this leaves
        /// it as it was.
        /// </summary>
        public void LoadFromBase(FireForm.IW2CorrectionForm form) {
            // Employer identity and tax year come first, followed by the employee identity and the
            // previous-SSN and previous-name fields used when correcting them.
            Employers_name_ = form.Employers_name_;
            Employers_address_1_ = form.Employers_address_1_;
            Employers_address_2_ = form.Employers_address_2_;
            // The tax year is copied as text with no format check, and ToFieldData emits it the
            // same way.
            Tax_year_ = form.Tax_year_;
            Employees_SSN_ = form.Employees_SSN_;
            Employers_FED_EIN_ = form.Employers_FED_EIN_;
            // Corrected_SSN_ keeps the null, true or false state from the form. A null is not
            // turned into false here.
            Corrected_SSN_ = form.Corrected_SSN_;
            Employees_prev_SSN_ = form.Employees_prev_SSN_;
            Employees_prev_name_ = form.Employees_prev_name_;
            Employees_name_initial_ = form.Employees_name_initial_;
            Employees_last_ = form.Employees_last_;
            Suff_ = form.Suff_;
            Employees_address_ZIP_ = form.Employees_address_ZIP_;
            // From here on, the form's values are copied in previous-then-corrected pairs box by
            // box. The grouping only makes the code easier to read: since each assignment is
            // independent, moving one does not change the result.
            Wages_tips_prev_ = form.Wages_tips_prev_;
            Wages_tips_corr_ = form.Wages_tips_corr_;
            Social_security_wages_prev_ = form.Social_security_wages_prev_;
            Social_security_wages_corr_ = form.Social_security_wages_corr_;
            Medicare_wages_prev_ = form.Medicare_wages_prev_;
            Medicare_wages_corr_ = form.Medicare_wages_corr_;
            Social_security_tips_prev_ = form.Social_security_tips_prev_;
            Social_security_tips_corr_ = form.Social_security_tips_corr_;
            Allocated_tips_prev_ = form.Allocated_tips_prev_;
            Dependent_care_prev_ = form.Dependent_care_prev_;
            Allocated_tips_corr_ = form.Allocated_tips_corr_;
            Dependent_care_corr_ = form.Dependent_care_corr_;
            Nonqualified_457_prev_ = form.Nonqualified_457_prev_;
            Nonqualified_457_corr_ = form.Nonqualified_457_corr_;
            // The box 12 codes and amounts are copied slot by slot. Keep each code and its amount
            // in the same letter slot, or the PDF will show an amount beside the wrong code.
            _12_code_a_prev_ = form._12_code_a_prev_;
            _12_prev_amt_a_ = form._12_prev_amt_a_;
            _12_code_b_prev_ = form._12_code_b_prev_;
            _12_prev_amt_b_ = form._12_prev_amt_b_;
            _12_prev_amt_c_ = form._12_prev_amt_c_;
            _12_prev_amt_d_ = form._12_prev_amt_d_;
            _12_code_c_prev_ = form._12_code_c_prev_;
            _12_code_d_prev_ = form._12_code_d_prev_;
            _12_code_a_corr_ = form._12_code_a_corr_;
            _12_code_b_corr_ = form._12_code_b_corr_;
            _12_code_c_corr_ = form._12_code_c_corr_;
            _12_code_d_corr_ = form._12_code_d_corr_;
            _12_corr_amt_a_ = form._12_corr_amt_a_;
            _12_corr_amt_b_ = form._12_corr_amt_b_;
            _12_corr_amt_c_ = form._12_corr_amt_c_;
            _12_corr_amt_d_ = form._12_corr_amt_d_;
            // The three checkbox pairs are copied with their nullable state kept as it was, so an
            // unset box on the form stays unset here.
            Statutory_employee_prev_ = form.Statutory_employee_prev_;
            Retirement_plan_prev_ = form.Retirement_plan_prev_;
            Thirdparty_sick_pay_prev_ = form.Thirdparty_sick_pay_prev_;
            Statutory_employee_corr_ = form.Statutory_employee_corr_;
            Retirement_plan_corr_ = form.Retirement_plan_corr_;
            Thirdparty_sick_pay_corr_ = form.Thirdparty_sick_pay_corr_;
            // Each "other" row copies its amount and its label together, previous values first.
            // The corrected rows come later, after the local wages.
            Other_amt_prev_a_ = form.Other_amt_prev_a_;
            Other_prev_a_ = form.Other_prev_a_;
            Other_prev_b_ = form.Other_prev_b_;
            Other_amt_prev_b_ = form.Other_amt_prev_b_;
            Other_prev_c_ = form.Other_prev_c_;
            Other_amt_prev_c_ = form.Other_amt_prev_c_;
            // The federal, Social Security and Medicare withholding pairs are copied as given,
            // with no check against the matching wage boxes.
            Federal_tax_withheld_prev_ = form.Federal_tax_withheld_prev_;
            Social_security_withheld_prev_ = form.Social_security_withheld_prev_;
            Medicare_tax_withheld_prev_ = form.Medicare_tax_withheld_prev_;
            Federal_tax_withheld_corr_ = form.Federal_tax_withheld_corr_;
            Social_security_withheld_corr_ = form.Social_security_withheld_corr_;
            Medicare_tax_withheld_corr_ = form.Medicare_tax_withheld_corr_;
            // The state rows a and b are copied in several passes: state selection, state code,
            // employer state ID, state wages, then state income tax. Each pass handles the
            // previous and corrected values for both rows.
            Select_State_prev_a_ = form.Select_State_prev_a_;
            Select_State_corr_a_ = form.Select_State_corr_a_;
            Select_State_prev_b_ = form.Select_State_prev_b_;
            Select_State_corr_b_ = form.Select_State_corr_b_;
            State_prev_a_ = form.State_prev_a_;
            State_corr_a_ = form.State_corr_a_;
            State_prev_b_ = form.State_prev_b_;
            State_corr_b_ = form.State_corr_b_;
            Employers_state_ID_prev_no_a_ = form.Employers_state_ID_prev_no_a_;
            Employers_state_ID_corr_no_a_ = form.Employers_state_ID_corr_no_a_;
            Employers_state_ID_prev_no_b_ = form.Employers_state_ID_prev_no_b_;
            Employers_state_ID_corr_no_b_ = form.Employers_state_ID_corr_no_b_;
            State_wages_tips_prev_a_ = form.State_wages_tips_prev_a_;
            State_wages_tips_corr_a_ = form.State_wages_tips_corr_a_;
            State_wages_tips_prev_b_ = form.State_wages_tips_prev_b_;
            State_wages_tips_corr_b_ = form.State_wages_tips_corr_b_;
            State_income_tax_prev_a_ = form.State_income_tax_prev_a_;
            State_income_tax_corr_a_ = form.State_income_tax_corr_a_;
            State_income_tax_prev_b_ = form.State_income_tax_prev_b_;
            State_income_tax_corr_b_ = form.State_income_tax_corr_b_;
            // The local wages for rows a and b are copied here, while local income tax and
            // locality names come after the corrected "other" rows.
            Local_wages_tips_prev_a_ = form.Local_wages_tips_prev_a_;
            Local_wages_tips_corr_a_ = form.Local_wages_tips_corr_a_;
            Local_wages_tips_prev_b_ = form.Local_wages_tips_prev_b_;
            Local_wages_tips_corr_b_ = form.Local_wages_tips_corr_b_;
            // The corrected "other" rows are copied here, in the same amount-and-label order as
            // the previous ones above.
            Other_amt_corr_a_ = form.Other_amt_corr_a_;
            Other_corr_a_ = form.Other_corr_a_;
            Other_corr_b_ = form.Other_corr_b_;
            Other_amt_corr_b_ = form.Other_amt_corr_b_;
            Other_corr_c_ = form.Other_corr_c_;
            Other_amt_corr_c_ = form.Other_amt_corr_c_;
            // The local income tax pairs for rows a and b pair up by letter with the locality
            // names copied just below.
            Local_income_tax_prev_a_ = form.Local_income_tax_prev_a_;
            Local_income_tax_corr_a_ = form.Local_income_tax_corr_a_;
            Local_income_tax_prev_b_ = form.Local_income_tax_prev_b_;
            Local_income_tax_corr_b_ = form.Local_income_tax_corr_b_;
            Locality_name_prev_a_ = form.Locality_name_prev_a_;
            Locality_name_corr_a_ = form.Locality_name_corr_a_;
            Locality_name_prev_b_ = form.Locality_name_prev_b_;
            Locality_name_corr_b_ = form.Locality_name_corr_b_;
            // These four parts are only used by ToFieldData's interpolated city line. If any of
            // them is null, it shows up there as empty text rather than causing an error.
            Employers_city_ = form.Employers_city_;
            Employers_state_ = form.Employers_state_;
            Employers_country_ = form.Employers_country_;
            Employers_code_ = form.Employers_code_;
            // The recipient, payer and kind-of-payer/employer selections are copied from the form
            // like every other member.
            Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
            Select_Payer_ = form.Select_Payer_;
            Kind_of_Payer_ = form.Kind_of_Payer_;
            Kind_of_Employer_ = form.Kind_of_Employer_;
        }
    }
}
