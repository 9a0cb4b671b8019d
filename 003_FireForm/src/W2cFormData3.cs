/*
 * Holds the values of a correction form as nullable properties and turns them into a list of named
 * PDFGenerate field entries. Most values come in pairs, a previous side and a corrected side, and
 * many sit in lettered slots a to d. LoadFromBase fills the object by copying the matching
 * properties of an IW2CorrectionForm. ToFieldData then reads the properties back out, choosing a
 * string, decimal or bool entry from each property's type and naming it after the property with
 * '#' appended. The two methods share no state beyond the properties, so ToFieldData reflects
 * whatever values were last set, whether by LoadFromBase or by direct assignment.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// Marked serializable so serializers that require this attribute can store and restore the
    /// whole record. The class declares no custom serialization logic, so what is stored follows
    /// the property set declared below.
    /// </summary>
    [Serializable]
    class W2cFormData3
    {
        /// <summary>
        /// The _12_code_*_ strings and the _12_*_amt_* decimals form four lettered slots, a to d,
        /// each with a previous and a corrected side. The slot letter links a code to its amount,
        /// for example _12_code_b_corr_ with _12_corr_amt_b_. The leading underscore is needed
        /// because a C# identifier cannot begin with a digit, and the field names in ToFieldData
        /// drop it, as in "12_code_a_corr_#".
        /// </summary>
        public String _12_code_a_corr_
        {
            get; set;
        }
        public String _12_code_a_prev_
        {
            get; set;
        }
        public String _12_code_b_corr_
        {
            get; set;
        }
        public String _12_code_b_prev_
        {
            get; set;
        }
        public String _12_code_c_corr_
        {
            get; set;
        }
        public String _12_code_c_prev_
        {
            get; set;
        }
        public String _12_code_d_corr_
        {
            get; set;
        }
        public String _12_code_d_prev_
        {
            get; set;
        }
        /// <summary>
        /// Amounts are Decimal? rather than Decimal, so an unset value stays null instead of 0.
        /// ToFieldData passes that null straight into its FieldDataDecimal entry, and how a blank
        /// is rendered is left to that type.
        /// </summary>
        public Decimal? _12_corr_amt_a_
        {
            get; set;
        }
        public Decimal? _12_corr_amt_b_
        {
            get; set;
        }
        public Decimal? _12_corr_amt_c_
        {
            get; set;
        }
        public Decimal? _12_corr_amt_d_
        {
            get; set;
        }
        public Decimal? _12_prev_amt_a_
        {
            get; set;
        }
        public Decimal? _12_prev_amt_b_
        {
            get; set;
        }
        public Decimal? _12_prev_amt_c_
        {
            get; set;
        }
        public Decimal? _12_prev_amt_d_
        {
            get; set;
        }
        /// <summary>
        /// Allocated tips, dependent care and the 457 amount each keep a previous and a corrected
        /// value. Both sides are copied by LoadFromBase and emitted by ToFieldData even when they
        /// are equal, and nothing here compares them or computes a difference.
        /// </summary>
        public Decimal? Allocated_tips_corr_
        {
            get; set;
        }
        public Decimal? Allocated_tips_prev_
        {
            get; set;
        }
        /// <summary>
        /// Unlike the other flags, this one has no previous/corrected pair. It is a single nullable
        /// bool, so null means neither true nor false was set.
        /// </summary>
        public Boolean? Corrected_SSN_
        {
            get; set;
        }
        public Decimal? Dependent_care_corr_
        {
            get; set;
        }
        public Decimal? Dependent_care_prev_
        {
            get; set;
        }
        public String Employees_address_ZIP_
        {
            get; set;
        }
        /// <summary>
        /// The employee name is held as separate strings (Employees_name_initial_, Employees_last_
        /// and Suff_), and each is copied and emitted as its own field, with no joining, trimming
        /// or case change.
        /// </summary>
        public String Employees_last_
        {
            get; set;
        }
        public String Employees_name_initial_
        {
            get; set;
        }
        /// <summary>
        /// The previous name and previous SSN sit beside the current ones. Each is copied and
        /// emitted independently, and nothing here checks them against Corrected_SSN_ or against
        /// each other.
        /// </summary>
        public String Employees_prev_name_
        {
            get; set;
        }
        public String Employees_prev_SSN_
        {
            get; set;
        }
        public String Employees_SSN_
        {
            get; set;
        }
        public String Employers_address_1_
        {
            get; set;
        }
        public String Employers_address_2_
        {
            get; set;
        }
        public String Employers_City_State_Zip_
        {
            get; set;
        }
        public String Employers_FED_EIN_
        {
            get; set;
        }
        public String Employers_name_
        {
            get; set;
        }
        /// <summary>
        /// State values come in two slots, a and b, each with a previous and a corrected side. A
        /// slot's state ID, state wages and state income tax share its letter, and no code here
        /// keeps the two slots ordered, distinct or consistent with each other.
        /// </summary>
        public String Employers_state_ID_corr_no_a_
        {
            get; set;
        }
        public String Employers_state_ID_corr_no_b_
        {
            get; set;
        }
        public String Employers_state_ID_prev_no_a_
        {
            get; set;
        }
        public String Employers_state_ID_prev_no_b_
        {
            get; set;
        }
        public Decimal? Federal_tax_withheld_corr_
        {
            get; set;
        }
        public Decimal? Federal_tax_withheld_prev_
        {
            get; set;
        }
        /// <summary>
        /// Local income tax, local wages and locality name follow the same a/b slot and
        /// previous/corrected scheme as the state values. Matching is by letter only, so
        /// Locality_name_corr_b_ belongs with Local_wages_tips_corr_b_ and
        /// Local_income_tax_corr_b_.
        /// </summary>
        public Decimal? Local_income_tax_corr_a_
        {
            get; set;
        }
        public Decimal? Local_income_tax_corr_b_
        {
            get; set;
        }
        public Decimal? Local_income_tax_prev_a_
        {
            get; set;
        }
        public Decimal? Local_income_tax_prev_b_
        {
            get; set;
        }
        public Decimal? Local_wages_tips_corr_a_
        {
            get; set;
        }
        public Decimal? Local_wages_tips_corr_b_
        {
            get; set;
        }
        public Decimal? Local_wages_tips_prev_a_
        {
            get; set;
        }
        public Decimal? Local_wages_tips_prev_b_
        {
            get; set;
        }
        public String Locality_name_corr_a_
        {
            get; set;
        }
        public String Locality_name_corr_b_
        {
            get; set;
        }
        public String Locality_name_prev_a_
        {
            get; set;
        }
        public String Locality_name_prev_b_
        {
            get; set;
        }
        public Decimal? Medicare_tax_withheld_corr_
        {
            get; set;
        }
        public Decimal? Medicare_tax_withheld_prev_
        {
            get; set;
        }
        public Decimal? Medicare_wages_corr_
        {
            get; set;
        }
        public Decimal? Medicare_wages_prev_
        {
            get; set;
        }
        public Decimal? Nonqualified_457_corr_
        {
            get; set;
        }
        public Decimal? Nonqualified_457_prev_
        {
            get; set;
        }
        /// <summary>
        /// Other_amt_* holds three slots, a to c, on each side, and each is paired by letter and
        /// side with an Other_* string, such as Other_corr_c_ with Other_amt_corr_c_. Only three
        /// slots exist here, so a fourth value has no property to go into.
        /// </summary>
        public Decimal? Other_amt_corr_a_
        {
            get; set;
        }
        public Decimal? Other_amt_corr_b_
        {
            get; set;
        }
        public Decimal? Other_amt_corr_c_
        {
            get; set;
        }
        public Decimal? Other_amt_prev_a_
        {
            get; set;
        }
        public Decimal? Other_amt_prev_b_
        {
            get; set;
        }
        public Decimal? Other_amt_prev_c_
        {
            get; set;
        }
        public String Other_corr_a_
        {
            get; set;
        }
        public String Other_corr_b_
        {
            get; set;
        }
        public String Other_corr_c_
        {
            get; set;
        }
        public String Other_prev_a_
        {
            get; set;
        }
        public String Other_prev_b_
        {
            get; set;
        }
        public String Other_prev_c_
        {
            get; set;
        }
        /// <summary>
        /// The checkbox-like values are Boolean? rather than bool. Null is a third state, separate
        /// from false, and it is carried unchanged into the FieldDataBool entry.
        /// </summary>
        public Boolean? Retirement_plan_corr_
        {
            get; set;
        }
        public Boolean? Retirement_plan_prev_
        {
            get; set;
        }
        /// <summary>
        /// Select_State_* and State_* are separate strings for each slot and side. Both are copied
        /// from the source form and both are emitted as their own fields, with no check here that
        /// they agree.
        /// </summary>
        public String Select_State_corr_a_
        {
            get; set;
        }
        public String Select_State_corr_b_
        {
            get; set;
        }
        public String Select_State_prev_a_
        {
            get; set;
        }
        public String Select_State_prev_b_
        {
            get; set;
        }
        public Decimal? Social_security_tips_corr_
        {
            get; set;
        }
        public Decimal? Social_security_tips_prev_
        {
            get; set;
        }
        public Decimal? Social_security_wages_corr_
        {
            get; set;
        }
        public Decimal? Social_security_wages_prev_
        {
            get; set;
        }
        public Decimal? Social_security_withheld_corr_
        {
            get; set;
        }
        public Decimal? Social_security_withheld_prev_
        {
            get; set;
        }
        public String State_corr_a_
        {
            get; set;
        }
        public String State_corr_b_
        {
            get; set;
        }
        public Decimal? State_income_tax_corr_a_
        {
            get; set;
        }
        public Decimal? State_income_tax_corr_b_
        {
            get; set;
        }
        public Decimal? State_income_tax_prev_a_
        {
            get; set;
        }
        public Decimal? State_income_tax_prev_b_
        {
            get; set;
        }
        public String State_prev_a_
        {
            get; set;
        }
        public String State_prev_b_
        {
            get; set;
        }
        public Decimal? State_wages_tips_corr_a_
        {
            get; set;
        }
        public Decimal? State_wages_tips_corr_b_
        {
            get; set;
        }
        public Decimal? State_wages_tips_prev_a_
        {
            get; set;
        }
        public Decimal? State_wages_tips_prev_b_
        {
            get; set;
        }
        public Boolean? Statutory_employee_corr_
        {
            get; set;
        }
        public Boolean? Statutory_employee_prev_
        {
            get; set;
        }
        public String Suff_
        {
            get; set;
        }
        /// <summary>
        /// The tax year is a plain string, so it is passed through without parsing, range checking
        /// or formatting.
        /// </summary>
        public String Tax_year_
        {
            get; set;
        }
        public Boolean? Thirdparty_sick_pay_corr_
        {
            get; set;
        }
        public Boolean? Thirdparty_sick_pay_prev_
        {
            get; set;
        }
        public Decimal? Wages_tips_corr_
        {
            get; set;
        }
        public Decimal? Wages_tips_prev_
        {
            get; set;
        }
        /// <summary>
        /// The four employer address parts are not emitted on their own. ToFieldData merges them
        /// into the single "Employers_City_State_Zip_#" field.
        /// </summary>
        public String Employers_city_
        {
            get; set;
        }
        public String Employers_state_
        {
            get; set;
        }
        public String Employers_country_
        {
            get; set;
        }
        public String Employers_code_
        {
            get; set;
        }
        public String Select_Recipient_Employee_
        {
            get; set;
        }
        public String Select_Payer_
        {
            get; set;
        }
        public String Kind_of_Payer_
        {
            get; set;
        }
        public String Kind_of_Employer_
        {
            get; set;
        }

        /// <summary>
        /// Builds a new list on each call, with new entry objects, so callers can change the list
        /// without affecting this object. Each entry's type follows its property's type: String
        /// gives FieldDataString, Decimal? gives FieldDataDecimal and Boolean? gives FieldDataBool.
        /// Values are read at call time, and nothing is validated, converted or rounded here. For
        /// example, Wages_tips_corr_ = 1234.50m yields a FieldDataDecimal named "Wages_tips_corr_#"
        /// holding 1234.50m.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // The names are literal strings, so renaming a property does not rename its output
            // field, and a new property needs its own entry here. The final entry is the only
            // computed value: its pattern "{0}, {1} {3} {2}" puts Employers_code_ (index 3) before
            // Employers_country_ (index 2). With String.Format-style filling, city "Springfield",
            // state "IL", country "US" and code "62701" give "Springfield, IL 62701 US". That
            // entry is built from the four parts, not from the Employers_City_State_Zip_ property.
            return new List<PDFGenerate.FieldData>
            {
                new PDFGenerate.FieldDataString {Name = "12_code_a_corr_#",Value = _12_code_a_corr_},
                new PDFGenerate.FieldDataString {Name = "12_code_a_prev_#",Value = _12_code_a_prev_},
                new PDFGenerate.FieldDataString {Name = "12_code_b_corr_#",Value = _12_code_b_corr_},
                new PDFGenerate.FieldDataString {Name = "12_code_b_prev_#",Value = _12_code_b_prev_},
                new PDFGenerate.FieldDataString {Name = "12_code_c_corr_#",Value = _12_code_c_corr_},
                new PDFGenerate.FieldDataString {Name = "12_code_c_prev_#",Value = _12_code_c_prev_},
                new PDFGenerate.FieldDataString {Name = "12_code_d_corr_#",Value = _12_code_d_corr_},
                new PDFGenerate.FieldDataString {Name = "12_code_d_prev_#",Value = _12_code_d_prev_},
                new PDFGenerate.FieldDataDecimal {Name = "12_corr_amt_a_#",Value = _12_corr_amt_a_},
                new PDFGenerate.FieldDataDecimal {Name = "12_corr_amt_b_#",Value = _12_corr_amt_b_},
                new PDFGenerate.FieldDataDecimal {Name = "12_corr_amt_c_#",Value = _12_corr_amt_c_},
                new PDFGenerate.FieldDataDecimal {Name = "12_corr_amt_d_#",Value = _12_corr_amt_d_},
                new PDFGenerate.FieldDataDecimal {Name = "12_prev_amt_a_#",Value = _12_prev_amt_a_},
                new PDFGenerate.FieldDataDecimal {Name = "12_prev_amt_b_#",Value = _12_prev_amt_b_},
                new PDFGenerate.FieldDataDecimal {Name = "12_prev_amt_c_#",Value = _12_prev_amt_c_},
                new PDFGenerate.FieldDataDecimal {Name = "12_prev_amt_d_#",Value = _12_prev_amt_d_},
                new PDFGenerate.FieldDataDecimal {Name = "Allocated_tips_corr_#",Value = Allocated_tips_corr_},
                new PDFGenerate.FieldDataDecimal {Name = "Allocated_tips_prev_#",Value = Allocated_tips_prev_},
                new PDFGenerate.FieldDataBool {Name = "Corrected_SSN_#",Value = Corrected_SSN_},
                new PDFGenerate.FieldDataDecimal {Name = "Dependent_care_corr_#",Value = Dependent_care_corr_},
                new PDFGenerate.FieldDataDecimal {Name = "Dependent_care_prev_#",Value = Dependent_care_prev_},
                new PDFGenerate.FieldDataString {Name = "Employees_address_ZIP_#",Value = Employees_address_ZIP_},
                new PDFGenerate.FieldDataString {Name = "Employees_last_#",Value = Employees_last_},
                new PDFGenerate.FieldDataString {Name = "Employees_name_initial_#",Value = Employees_name_initial_},
                new PDFGenerate.FieldDataString {Name = "Employees_prev_name_#",Value = Employees_prev_name_},
                new PDFGenerate.FieldDataString {Name = "Employees_prev_SSN_#",Value = Employees_prev_SSN_},
                new PDFGenerate.FieldDataString {Name = "Employees_SSN_#",Value = Employees_SSN_},
                new PDFGenerate.FieldDataString {Name = "Employers_address_1_#",Value = Employers_address_1_},
                new PDFGenerate.FieldDataString {Name = "Employers_address_2_#",Value = Employers_address_2_},
                new PDFGenerate.FieldDataString {Name = "Employers_FED_EIN_#",Value = Employers_FED_EIN_},
                new PDFGenerate.FieldDataString {Name = "Employers_name_#",Value = Employers_name_},
                new PDFGenerate.FieldDataString {Name = "Employers_state_ID_corr_no_a_#",Value = Employers_state_ID_corr_no_a_},
                new PDFGenerate.FieldDataString {Name = "Employers_state_ID_corr_no_b_#",Value = Employers_state_ID_corr_no_b_},
                new PDFGenerate.FieldDataString {Name = "Employers_state_ID_prev_no_a_#",Value = Employers_state_ID_prev_no_a_},
                new PDFGenerate.FieldDataString {Name = "Employers_state_ID_prev_no_b_#",Value = Employers_state_ID_prev_no_b_},
                new PDFGenerate.FieldDataDecimal {Name = "Federal_tax_withheld_corr_#",Value = Federal_tax_withheld_corr_},
                new PDFGenerate.FieldDataDecimal {Name = "Federal_tax_withheld_prev_#",Value = Federal_tax_withheld_prev_},
                new PDFGenerate.FieldDataDecimal {Name = "Local_income_tax_corr_a_#",Value = Local_income_tax_corr_a_},
                new PDFGenerate.FieldDataDecimal {Name = "Local_income_tax_corr_b_#",Value = Local_income_tax_corr_b_},
                new PDFGenerate.FieldDataDecimal {Name = "Local_income_tax_prev_a_#",Value = Local_income_tax_prev_a_},
                new PDFGenerate.FieldDataDecimal {Name = "Local_income_tax_prev_b_#",Value = Local_income_tax_prev_b_},
                new PDFGenerate.FieldDataDecimal {Name = "Local_wages_tips_corr_a_#",Value = Local_wages_tips_corr_a_},
                new PDFGenerate.FieldDataDecimal {Name = "Local_wages_tips_corr_b_#",Value = Local_wages_tips_corr_b_},
                new PDFGenerate.FieldDataDecimal {Name = "Local_wages_tips_prev_a_#",Value = Local_wages_tips_prev_a_},
                new PDFGenerate.FieldDataDecimal {Name = "Local_wages_tips_prev_b_#",Value = Local_wages_tips_prev_b_},
                new PDFGenerate.FieldDataString {Name = "Locality_name_corr_a_#",Value = Locality_name_corr_a_},
                new PDFGenerate.FieldDataString {Name = "Locality_name_corr_b_#",Value = Locality_name_corr_b_},
                new PDFGenerate.FieldDataString {Name = "Locality_name_prev_a_#",Value = Locality_name_prev_a_},
                new PDFGenerate.FieldDataString {Name = "Locality_name_prev_b_#",Value = Locality_name_prev_b_},
                new PDFGenerate.FieldDataDecimal {Name = "Medicare_tax_withheld_corr_#",Value = Medicare_tax_withheld_corr_},
                new PDFGenerate.FieldDataDecimal {Name = "Medicare_tax_withheld_prev_#",Value = Medicare_tax_withheld_prev_},
                new PDFGenerate.FieldDataDecimal {Name = "Medicare_wages_corr_#",Value = Medicare_wages_corr_},
                new PDFGenerate.FieldDataDecimal {Name = "Medicare_wages_prev_#",Value = Medicare_wages_prev_},
                new PDFGenerate.FieldDataDecimal {Name = "Nonqualified_457_corr_#",Value = Nonqualified_457_corr_},
                new PDFGenerate.FieldDataDecimal {Name = "Nonqualified_457_prev_#",Value = Nonqualified_457_prev_},
                new PDFGenerate.FieldDataDecimal {Name = "Other_amt_corr_a_#",Value = Other_amt_corr_a_},
                new PDFGenerate.FieldDataDecimal {Name = "Other_amt_corr_b_#",Value = Other_amt_corr_b_},
                new PDFGenerate.FieldDataDecimal {Name = "Other_amt_corr_c_#",Value = Other_amt_corr_c_},
                new PDFGenerate.FieldDataDecimal {Name = "Other_amt_prev_a_#",Value = Other_amt_prev_a_},
                new PDFGenerate.FieldDataDecimal {Name = "Other_amt_prev_b_#",Value = Other_amt_prev_b_},
                new PDFGenerate.FieldDataDecimal {Name = "Other_amt_prev_c_#",Value = Other_amt_prev_c_},
                new PDFGenerate.FieldDataString {Name = "Other_corr_a_#",Value = Other_corr_a_},
                new PDFGenerate.FieldDataString {Name = "Other_corr_b_#",Value = Other_corr_b_},
                new PDFGenerate.FieldDataString {Name = "Other_corr_c_#",Value = Other_corr_c_},
                new PDFGenerate.FieldDataString {Name = "Other_prev_a_#",Value = Other_prev_a_},
                new PDFGenerate.FieldDataString {Name = "Other_prev_b_#",Value = Other_prev_b_},
                new PDFGenerate.FieldDataString {Name = "Other_prev_c_#",Value = Other_prev_c_},
                new PDFGenerate.FieldDataBool {Name = "Retirement_plan_corr_#",Value = Retirement_plan_corr_},
                new PDFGenerate.FieldDataBool {Name = "Retirement_plan_prev_#",Value = Retirement_plan_prev_},
                new PDFGenerate.FieldDataString {Name = "Select_State_corr_a_#",Value = Select_State_corr_a_},
                new PDFGenerate.FieldDataString {Name = "Select_State_corr_b_#",Value = Select_State_corr_b_},
                new PDFGenerate.FieldDataString {Name = "Select_State_prev_a_#",Value = Select_State_prev_a_},
                new PDFGenerate.FieldDataString {Name = "Select_State_prev_b_#",Value = Select_State_prev_b_},
                new PDFGenerate.FieldDataDecimal {Name = "Social_security_tips_corr_#",Value = Social_security_tips_corr_},
                new PDFGenerate.FieldDataDecimal {Name = "Social_security_tips_prev_#",Value = Social_security_tips_prev_},
                new PDFGenerate.FieldDataDecimal {Name = "Social_security_wages_corr_#",Value = Social_security_wages_corr_},
                new PDFGenerate.FieldDataDecimal {Name = "Social_security_wages_prev_#",Value = Social_security_wages_prev_},
                new PDFGenerate.FieldDataDecimal {Name = "Social_security_withheld_corr_#",Value = Social_security_withheld_corr_},
                new PDFGenerate.FieldDataDecimal {Name = "Social_security_withheld_prev_#",Value = Social_security_withheld_prev_},
                new PDFGenerate.FieldDataString {Name = "State_corr_a_#",Value = State_corr_a_},
                new PDFGenerate.FieldDataString {Name = "State_corr_b_#",Value = State_corr_b_},
                new PDFGenerate.FieldDataDecimal {Name = "State_income_tax_corr_a_#",Value = State_income_tax_corr_a_},
                new PDFGenerate.FieldDataDecimal {Name = "State_income_tax_corr_b_#",Value = State_income_tax_corr_b_},
                new PDFGenerate.FieldDataDecimal {Name = "State_income_tax_prev_a_#",Value = State_income_tax_prev_a_},
                new PDFGenerate.FieldDataDecimal {Name = "State_income_tax_prev_b_#",Value = State_income_tax_prev_b_},
                new PDFGenerate.FieldDataString {Name = "State_prev_a_#",Value = State_prev_a_},
                new PDFGenerate.FieldDataString {Name = "State_prev_b_#",Value = State_prev_b_},
                new PDFGenerate.FieldDataDecimal {Name = "State_wages_tips_corr_a_#",Value = State_wages_tips_corr_a_},
                new PDFGenerate.FieldDataDecimal {Name = "State_wages_tips_corr_b_#",Value = State_wages_tips_corr_b_},
                new PDFGenerate.FieldDataDecimal {Name = "State_wages_tips_prev_a_#",Value = State_wages_tips_prev_a_},
                new PDFGenerate.FieldDataDecimal {Name = "State_wages_tips_prev_b_#",Value = State_wages_tips_prev_b_},
                new PDFGenerate.FieldDataBool {Name = "Statutory_employee_corr_#",Value = Statutory_employee_corr_},
                new PDFGenerate.FieldDataBool {Name = "Statutory_employee_prev_#",Value = Statutory_employee_prev_},
                new PDFGenerate.FieldDataString {Name = "Suff_#",Value = Suff_},
                new PDFGenerate.FieldDataString {Name = "Tax_year_#",Value = Tax_year_},
                new PDFGenerate.FieldDataBool {Name = "Thirdparty_sick_pay_corr_#",Value = Thirdparty_sick_pay_corr_},
                new PDFGenerate.FieldDataBool {Name = "Thirdparty_sick_pay_prev_#",Value = Thirdparty_sick_pay_prev_},
                new PDFGenerate.FieldDataDecimal {Name = "Wages_tips_corr_#",Value = Wages_tips_corr_},
                new PDFGenerate.FieldDataDecimal {Name = "Wages_tips_prev_#",Value = Wages_tips_prev_},
                new PDFGenerate.FieldDataString {Name = "Employers_City_State_Zip_#",Value = "{0}, {1} {3} {2}".Format(Employers_city_, Employers_state_, Employers_country_, Employers_code_)}
            };
        }

        /// <summary>
        /// Removes a single leading underscore, but only when a digit follows it. A property name
        /// such as "_12_code_a_corr_" becomes "12_code_a_corr_", the same form the literal names in
        /// ToFieldData use.
        /// </summary>
        private String StripLeadingUnderscore(String value)
        {
            // The length test runs first, so a one-character input such as "_" never reads
            // value[1]. "_abc" keeps its underscore because 'a' is not a digit, and "__1" stays
            // unchanged because only the second character is tested. Char.IsDigit also accepts
            // non-ASCII decimal digits. A null value throws NullReferenceException on Length.
            if (value.Length>=2 && value[0]=='_' && Char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Overwrites this object's properties with the matching ones from the given form. Nulls
        /// from the form replace values already set, so this is a replacement, not a merge.
        /// Employers_City_State_Zip_ is the one property it leaves untouched, so any earlier value
        /// there stays. A null form throws NullReferenceException at the first read, before any
        /// property here is changed.
        /// </summary>
        public void LoadFromBase(IW2CorrectionForm form)
        {
            // Each line is an independent assignment into an auto-property, so the order of the
            // lines does not change the stored values. The lines are grouped roughly by form area
            // rather than in declaration order.
            Employers_name_ = form.Employers_name_;
            Employers_address_1_ = form.Employers_address_1_;
            Employers_address_2_ = form.Employers_address_2_;
            Employers_FED_EIN_ = form.Employers_FED_EIN_;
            Tax_year_ = form.Tax_year_;
            Employees_SSN_ = form.Employees_SSN_;
            Employees_prev_SSN_ = form.Employees_prev_SSN_;
            Employees_prev_name_ = form.Employees_prev_name_;
            Employees_name_initial_ = form.Employees_name_initial_;
            Employees_last_ = form.Employees_last_;
            Suff_ = form.Suff_;
            Employees_address_ZIP_ = form.Employees_address_ZIP_;
            // Wage and tax amounts are copied as Decimal? values, so a null on the form stays null
            // here rather than becoming 0.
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
            // The flag pairs are copied with their null state kept, so an unset checkbox on the
            // source stays distinguishable from an unchecked one.
            Statutory_employee_prev_ = form.Statutory_employee_prev_;
            Retirement_plan_prev_ = form.Retirement_plan_prev_;
            Thirdparty_sick_pay_prev_ = form.Thirdparty_sick_pay_prev_;
            Statutory_employee_corr_ = form.Statutory_employee_corr_;
            Retirement_plan_corr_ = form.Retirement_plan_corr_;
            Thirdparty_sick_pay_corr_ = form.Thirdparty_sick_pay_corr_;
            // Code slots a to c are copied here for both sides. Slot d's previous code is also
            // here, but its corrected code is assigned further down.
            _12_code_a_prev_ = form._12_code_a_prev_;
            _12_code_b_prev_ = form._12_code_b_prev_;
            _12_code_c_prev_ = form._12_code_c_prev_;
            _12_code_d_prev_ = form._12_code_d_prev_;
            _12_code_a_corr_ = form._12_code_a_corr_;
            _12_code_b_corr_ = form._12_code_b_corr_;
            _12_code_c_corr_ = form._12_code_c_corr_;
            _12_prev_amt_a_ = form._12_prev_amt_a_;
            _12_prev_amt_b_ = form._12_prev_amt_b_;
            _12_prev_amt_c_ = form._12_prev_amt_c_;
            _12_prev_amt_d_ = form._12_prev_amt_d_;
            _12_corr_amt_a_ = form._12_corr_amt_a_;
            _12_corr_amt_b_ = form._12_corr_amt_b_;
            _12_corr_amt_c_ = form._12_corr_amt_c_;
            _12_corr_amt_d_ = form._12_corr_amt_d_;
            Other_prev_a_ = form.Other_prev_a_;
            Other_prev_b_ = form.Other_prev_b_;
            Other_prev_c_ = form.Other_prev_c_;
            Other_corr_a_ = form.Other_corr_a_;
            Other_corr_b_ = form.Other_corr_b_;
            Other_corr_c_ = form.Other_corr_c_;
            Other_amt_prev_a_ = form.Other_amt_prev_a_;
            Other_amt_prev_b_ = form.Other_amt_prev_b_;
            Other_amt_prev_c_ = form.Other_amt_prev_c_;
            Other_amt_corr_a_ = form.Other_amt_corr_a_;
            Other_amt_corr_b_ = form.Other_amt_corr_b_;
            Other_amt_corr_c_ = form.Other_amt_corr_c_;
            Select_State_prev_a_ = form.Select_State_prev_a_;
            Select_State_corr_a_ = form.Select_State_corr_a_;
            Select_State_prev_b_ = form.Select_State_prev_b_;
            Select_State_corr_b_ = form.Select_State_corr_b_;
            State_prev_a_ = form.State_prev_a_;
            State_prev_b_ = form.State_prev_b_;
            State_corr_a_ = form.State_corr_a_;
            State_corr_b_ = form.State_corr_b_;
            // The corrected state IDs are assigned b before a. This is harmless because no
            // assignment reads a value set by another.
            Employers_state_ID_prev_no_a_ = form.Employers_state_ID_prev_no_a_;
            Employers_state_ID_prev_no_b_ = form.Employers_state_ID_prev_no_b_;
            Employers_state_ID_corr_no_b_ = form.Employers_state_ID_corr_no_b_;
            Employers_state_ID_corr_no_a_ = form.Employers_state_ID_corr_no_a_;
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
            Local_income_tax_corr_a_ = form.Local_income_tax_corr_a_;
            Local_income_tax_prev_b_ = form.Local_income_tax_prev_b_;
            Local_income_tax_corr_b_ = form.Local_income_tax_corr_b_;
            Locality_name_prev_a_ = form.Locality_name_prev_a_;
            Locality_name_corr_a_ = form.Locality_name_corr_a_;
            Locality_name_prev_b_ = form.Locality_name_prev_b_;
            Locality_name_corr_b_ = form.Locality_name_corr_b_;
            // _12_code_d_corr_ is set here, apart from the other code slots. Moving this line
            // would not change the result, and removing it would leave an old slot d corrected
            // code in place.
            _12_code_d_corr_ = form._12_code_d_corr_;
            Corrected_SSN_ = form.Corrected_SSN_;
            // The employer address parts are copied one by one. ToFieldData later joins them into
            // the composed city/state/zip field, so that field's content comes only from these
            // four values.
            Employers_city_ = form.Employers_city_;
            Employers_state_ = form.Employers_state_;
            Employers_country_ = form.Employers_country_;
            Employers_code_ = form.Employers_code_;
            // The selection and kind strings are copied as they are, with no mapping or validation
            // of their values.
            Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
            Select_Payer_ = form.Select_Payer_;
            Kind_of_Payer_ = form.Kind_of_Payer_;
            Kind_of_Employer_ = form.Kind_of_Employer_;
        }
    }
}
