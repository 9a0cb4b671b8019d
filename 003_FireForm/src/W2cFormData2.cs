/*
 * Holds one correction record as nullable properties and turns it into a flat list of named PDF
 * field values. Data comes in through LoadFromBase, which copies each value from an
 * IW2CorrectionForm by assignment. It goes out through ToFieldData, which pairs each value with a
 * field name made from the property name plus a trailing '#'. Most boxes come as _prev_ and _corr_
 * pairs, and repeated boxes carry the letters a to d, so most previous values have a matching
 * corrected value. Nothing is computed or checked between the two calls, so values must be loaded
 * or set before ToFieldData is called, or the list carries nulls.
 */
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// [Serializable] lets runtime serializers that honor the attribute write the auto-property
    /// backing fields, so every property type must stay serializable; adding a property of a
    /// non-serializable type would make serializing an instance fail.
    /// </summary>
    [Serializable]
    class W2cFormData2
    {
        /// <summary>
        /// Box 12 has four slots, a to d, each with a code string here and a matching amount in the
        /// _12_*_amt_ properties. The leading underscore is needed because a C# identifier can't
        /// begin with a digit, and ToFieldData drops it in the field name: _12_code_a_corr_ is
        /// emitted as 12_code_a_corr_#.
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
        /// Because amounts are decimal? and not decimal, an amount that is never set stays null and
        /// reaches FieldDataDecimal as null, not as 0. How a null amount shows on the PDF is
        /// decided in FieldDataDecimal.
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
        /// Flags are bool?, so they have three states: true, false and null for not set. Each is
        /// passed to FieldDataBool unchanged. Corrected_SSN_ is a single value, while the other
        /// flags come as prev/corr pairs.
        /// </summary>
        public bool? Corrected_SSN_ { get; set; }
        public decimal? Dependent_care_corr_ { get; set; }
        public decimal? Dependent_care_prev_ { get; set; }
        /// <summary>
        /// Employee identity values are plain strings and pass through with no formatting or
        /// validation, so an SSN or ZIP is emitted exactly as it was stored, including any dashes
        /// or spaces.
        /// </summary>
        public string Employees_address_ZIP_ { get; set; }
        public string Employees_last_ { get; set; }
        public string Employees_name_initial_ { get; set; }
        public string Employees_prev_name_ { get; set; }
        public string Employees_prev_SSN_ { get; set; }
        public string Employees_SSN_ { get; set; }
        public string Employers_FED_EIN_ { get; set; }
        public string Employers_address_1_ { get; set; }
        public string Employers_address_2_ { get; set; }
        /// <summary>
        /// The field of this name in ToFieldData is built from Employers_city_, Employers_state_,
        /// Employers_country_ and Employers_code_ rather than read from this property, so change
        /// those parts to change the emitted address line.
        /// </summary>
        public string Employers_City_State_Zip_ { get; set; }
        public string Employers_name_ { get; set; }
        /// <summary>
        /// State-level values are grouped by the letters a and b, each with prev and corr variants.
        /// ToFieldData keeps the letter in the field name, so a value with a in its name lands only
        /// in a-named fields and never in b.
        /// </summary>
        public string Employers_state_ID_corr_no_a_ { get; set; }
        public string Employers_state_ID_corr_no_b_ { get; set; }
        public string Employers_state_ID_prev_no_a_ { get; set; }
        public string Employers_state_ID_prev_no_b_ { get; set; }
        /// <summary>
        /// Each money box is a prev/corr pair. Both halves are emitted as separate fields, and no
        /// code here compares, subtracts or totals them, so any difference between them exists only
        /// as the two stored numbers.
        /// </summary>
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
        /// Locality names are strings paired by letter with the Local_wages_tips_ and
        /// Local_income_tax_ amounts above. Nothing here ties a name to its amounts, so the pairing
        /// depends only on using the same letter.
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
        /// The Other_ boxes have three letters, a to c. A text label such as Other_corr_a_ and an
        /// amount such as Other_amt_corr_a_ share a letter but are separate properties and fields,
        /// so a label without an amount, or an amount without a label, passes through unchanged.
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
        /// Select_State_* and State_* are separate strings, and both are emitted under their own
        /// field names; nothing here keeps them in step.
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
        /// Suff_ and Tax_year_ have no prev/corr pair. Tax_year_ is text, not a number, so it is
        /// emitted exactly as stored, including any leading zeros or spaces.
        /// </summary>
        public string Suff_ { get; set; }
        public string Tax_year_ { get; set; }
        public bool? Thirdparty_sick_pay_corr_ { get; set; }
        public bool? Thirdparty_sick_pay_prev_ { get; set; }
        public decimal? Wages_tips_corr_ { get; set; }
        public decimal? Wages_tips_prev_ { get; set; }
        /// <summary>
        /// These are parts of the employer's last address line. They are kept apart here and joined
        /// only when ToFieldData formats Employers_City_State_Zip_#; see the template there for
        /// their order.
        /// </summary>
        public string Employers_city_ { get; set; }
        public string Employers_state_ { get; set; }
        public string Employers_country_ { get; set; }
        public string Employers_code_ { get; set; }
        /// <summary>
        /// These four strings are filled by LoadFromBase and stay on the object, including through
        /// serialization.
        /// </summary>
        public string Select_Recipient_Employee_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Kind_of_Payer_ { get; set; }
        public string Kind_of_Employer_ { get; set; }

        /// <summary>
        /// Builds a new list on each call and reads the property values as they are at that moment,
        /// so later changes to the object don't affect a list already returned. The entry type
        /// (FieldDataString, FieldDataDecimal or FieldDataBool) follows the property's type, so
        /// changing a property's type means changing its entry too, or the Value assignment won't
        /// match. Each field name is the property name with '#' appended, after removing a leading
        /// underscore that comes before a digit.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // The last entry joins the address parts with the template "{0}, {1} {3} {2}" over the
            // array city, state, country, code, so index 3 (the code) comes before index 2 (the
            // country). With city Springfield, state IL, country US and code 62701,
            // composite-format numbering gives "Springfield, IL 62701 US". How Extension.Format
            // treats a null part is up to that method.
            return new List<PDFGenerate.FieldData>()
            {
                new PDFGenerate.FieldDataString() { Name = "12_code_a_corr_#", Value = _12_code_a_corr_ },
                new PDFGenerate.FieldDataString() { Name = "12_code_a_prev_#", Value = _12_code_a_prev_ },
                new PDFGenerate.FieldDataString() { Name = "12_code_b_corr_#", Value = _12_code_b_corr_ },
                new PDFGenerate.FieldDataString() { Name = "12_code_b_prev_#", Value = _12_code_b_prev_ },
                new PDFGenerate.FieldDataString() { Name = "12_code_c_corr_#", Value = _12_code_c_corr_ },
                new PDFGenerate.FieldDataString() { Name = "12_code_c_prev_#", Value = _12_code_c_prev_ },
                new PDFGenerate.FieldDataString() { Name = "12_code_d_corr_#", Value = _12_code_d_corr_ },
                new PDFGenerate.FieldDataString() { Name = "12_code_d_prev_#", Value = _12_code_d_prev_ },
                new PDFGenerate.FieldDataDecimal() { Name = "12_corr_amt_a_#", Value = _12_corr_amt_a_ },
                new PDFGenerate.FieldDataDecimal() { Name = "12_corr_amt_b_#", Value = _12_corr_amt_b_ },
                new PDFGenerate.FieldDataDecimal() { Name = "12_corr_amt_c_#", Value = _12_corr_amt_c_ },
                new PDFGenerate.FieldDataDecimal() { Name = "12_corr_amt_d_#", Value = _12_corr_amt_d_ },
                new PDFGenerate.FieldDataDecimal() { Name = "12_prev_amt_a_#", Value = _12_prev_amt_a_ },
                new PDFGenerate.FieldDataDecimal() { Name = "12_prev_amt_b_#", Value = _12_prev_amt_b_ },
                new PDFGenerate.FieldDataDecimal() { Name = "12_prev_amt_c_#", Value = _12_prev_amt_c_ },
                new PDFGenerate.FieldDataDecimal() { Name = "12_prev_amt_d_#", Value = _12_prev_amt_d_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Allocated_tips_corr_#", Value = Allocated_tips_corr_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Allocated_tips_prev_#", Value = Allocated_tips_prev_ },
                new PDFGenerate.FieldDataBool() { Name = "Corrected_SSN_#", Value = Corrected_SSN_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Dependent_care_corr_#", Value = Dependent_care_corr_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Dependent_care_prev_#", Value = Dependent_care_prev_ },
                new PDFGenerate.FieldDataString() { Name = "Employees_address_ZIP_#", Value = Employees_address_ZIP_ },
                new PDFGenerate.FieldDataString() { Name = "Employees_last_#", Value = Employees_last_ },
                new PDFGenerate.FieldDataString() { Name = "Employees_name_initial_#", Value = Employees_name_initial_ },
                new PDFGenerate.FieldDataString() { Name = "Employees_prev_name_#", Value = Employees_prev_name_ },
                new PDFGenerate.FieldDataString() { Name = "Employees_prev_SSN_#", Value = Employees_prev_SSN_ },
                new PDFGenerate.FieldDataString() { Name = "Employees_SSN_#", Value = Employees_SSN_ },
                new PDFGenerate.FieldDataString() { Name = "Employers_address_1_#", Value = Employers_address_1_ },
                new PDFGenerate.FieldDataString() { Name = "Employers_address_2_#", Value = Employers_address_2_ },
                new PDFGenerate.FieldDataString() { Name = "Employers_FED_EIN_#", Value = Employers_FED_EIN_ },
                new PDFGenerate.FieldDataString() { Name = "Employers_name_#", Value = Employers_name_ },
                new PDFGenerate.FieldDataString() { Name = "Employers_state_ID_corr_no_a_#", Value = Employers_state_ID_corr_no_a_ },
                new PDFGenerate.FieldDataString() { Name = "Employers_state_ID_corr_no_b_#", Value = Employers_state_ID_corr_no_b_ },
                new PDFGenerate.FieldDataString() { Name = "Employers_state_ID_prev_no_a_#", Value = Employers_state_ID_prev_no_a_ },
                new PDFGenerate.FieldDataString() { Name = "Employers_state_ID_prev_no_b_#", Value = Employers_state_ID_prev_no_b_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Federal_tax_withheld_corr_#", Value = Federal_tax_withheld_corr_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Federal_tax_withheld_prev_#", Value = Federal_tax_withheld_prev_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Local_income_tax_corr_a_#", Value = Local_income_tax_corr_a_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Local_income_tax_corr_b_#", Value = Local_income_tax_corr_b_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Local_income_tax_prev_a_#", Value = Local_income_tax_prev_a_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Local_income_tax_prev_b_#", Value = Local_income_tax_prev_b_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Local_wages_tips_corr_a_#", Value = Local_wages_tips_corr_a_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Local_wages_tips_corr_b_#", Value = Local_wages_tips_corr_b_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Local_wages_tips_prev_a_#", Value = Local_wages_tips_prev_a_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Local_wages_tips_prev_b_#", Value = Local_wages_tips_prev_b_ },
                new PDFGenerate.FieldDataString() { Name = "Locality_name_corr_a_#", Value = Locality_name_corr_a_ },
                new PDFGenerate.FieldDataString() { Name = "Locality_name_corr_b_#", Value = Locality_name_corr_b_ },
                new PDFGenerate.FieldDataString() { Name = "Locality_name_prev_a_#", Value = Locality_name_prev_a_ },
                new PDFGenerate.FieldDataString() { Name = "Locality_name_prev_b_#", Value = Locality_name_prev_b_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Medicare_tax_withheld_corr_#", Value = Medicare_tax_withheld_corr_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Medicare_tax_withheld_prev_#", Value = Medicare_tax_withheld_prev_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Medicare_wages_corr_#", Value = Medicare_wages_corr_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Medicare_wages_prev_#", Value = Medicare_wages_prev_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Nonqualified_457_corr_#", Value = Nonqualified_457_corr_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Nonqualified_457_prev_#", Value = Nonqualified_457_prev_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Other_amt_corr_a_#", Value = Other_amt_corr_a_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Other_amt_corr_b_#", Value = Other_amt_corr_b_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Other_amt_corr_c_#", Value = Other_amt_corr_c_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Other_amt_prev_a_#", Value = Other_amt_prev_a_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Other_amt_prev_b_#", Value = Other_amt_prev_b_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Other_amt_prev_c_#", Value = Other_amt_prev_c_ },
                new PDFGenerate.FieldDataString() { Name = "Other_corr_a_#", Value = Other_corr_a_ },
                new PDFGenerate.FieldDataString() { Name = "Other_corr_b_#", Value = Other_corr_b_ },
                new PDFGenerate.FieldDataString() { Name = "Other_corr_c_#", Value = Other_corr_c_ },
                new PDFGenerate.FieldDataString() { Name = "Other_prev_a_#", Value = Other_prev_a_ },
                new PDFGenerate.FieldDataString() { Name = "Other_prev_b_#", Value = Other_prev_b_ },
                new PDFGenerate.FieldDataString() { Name = "Other_prev_c_#", Value = Other_prev_c_ },
                new PDFGenerate.FieldDataBool() { Name = "Retirement_plan_corr_#", Value = Retirement_plan_corr_ },
                new PDFGenerate.FieldDataBool() { Name = "Retirement_plan_prev_#", Value = Retirement_plan_prev_ },
                new PDFGenerate.FieldDataString() { Name = "Select_State_corr_a_#", Value = Select_State_corr_a_ },
                new PDFGenerate.FieldDataString() { Name = "Select_State_corr_b_#", Value = Select_State_corr_b_ },
                new PDFGenerate.FieldDataString() { Name = "Select_State_prev_a_#", Value = Select_State_prev_a_ },
                new PDFGenerate.FieldDataString() { Name = "Select_State_prev_b_#", Value = Select_State_prev_b_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Social_security_tips_corr_#", Value = Social_security_tips_corr_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Social_security_tips_prev_#", Value = Social_security_tips_prev_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Social_security_wages_corr_#", Value = Social_security_wages_corr_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Social_security_wages_prev_#", Value = Social_security_wages_prev_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Social_security_withheld_corr_#", Value = Social_security_withheld_corr_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Social_security_withheld_prev_#", Value = Social_security_withheld_prev_ },
                new PDFGenerate.FieldDataString() { Name = "State_corr_a_#", Value = State_corr_a_ },
                new PDFGenerate.FieldDataString() { Name = "State_corr_b_#", Value = State_corr_b_ },
                new PDFGenerate.FieldDataDecimal() { Name = "State_income_tax_corr_a_#", Value = State_income_tax_corr_a_ },
                new PDFGenerate.FieldDataDecimal() { Name = "State_income_tax_corr_b_#", Value = State_income_tax_corr_b_ },
                new PDFGenerate.FieldDataDecimal() { Name = "State_income_tax_prev_a_#", Value = State_income_tax_prev_a_ },
                new PDFGenerate.FieldDataDecimal() { Name = "State_income_tax_prev_b_#", Value = State_income_tax_prev_b_ },
                new PDFGenerate.FieldDataString() { Name = "State_prev_a_#", Value = State_prev_a_ },
                new PDFGenerate.FieldDataString() { Name = "State_prev_b_#", Value = State_prev_b_ },
                new PDFGenerate.FieldDataDecimal() { Name = "State_wages_tips_corr_a_#", Value = State_wages_tips_corr_a_ },
                new PDFGenerate.FieldDataDecimal() { Name = "State_wages_tips_corr_b_#", Value = State_wages_tips_corr_b_ },
                new PDFGenerate.FieldDataDecimal() { Name = "State_wages_tips_prev_a_#", Value = State_wages_tips_prev_a_ },
                new PDFGenerate.FieldDataDecimal() { Name = "State_wages_tips_prev_b_#", Value = State_wages_tips_prev_b_ },
                new PDFGenerate.FieldDataBool(){ Name = "Statutory_employee_corr_#", Value = Statutory_employee_corr_ },
                new PDFGenerate.FieldDataBool(){ Name = "Statutory_employee_prev_#", Value = Statutory_employee_prev_ },
                new PDFGenerate.FieldDataString() { Name = "Suff_#", Value = Suff_ },
                new PDFGenerate.FieldDataString() { Name = "Tax_year_#", Value = Tax_year_ },
                new PDFGenerate.FieldDataBool(){ Name = "Thirdparty_sick_pay_corr_#", Value = Thirdparty_sick_pay_corr_ },
                new PDFGenerate.FieldDataBool(){ Name = "Thirdparty_sick_pay_prev_#", Value = Thirdparty_sick_pay_prev_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Wages_tips_corr_#", Value = Wages_tips_corr_ },
                new PDFGenerate.FieldDataDecimal() { Name = "Wages_tips_prev_#", Value = Wages_tips_prev_ },
                new PDFGenerate.FieldDataString() { Name = "Employers_City_State_Zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { Employers_city_, Employers_state_, Employers_country_, Employers_code_ }) }
            };
        }

        /// <summary>
        /// Removes a leading underscore only when a digit follows it. This turns a property name
        /// such as _12_code_a_corr_ into 12_code_a_corr_, the same spelling the ToFieldData field
        /// names use before the '#'. value must not be null, because reading Length on null throws
        /// NullReferenceException.
        /// </summary>
        private string StripLeadingUnderscore(string value )
        {
            // The Length >= 2 test comes first and && short-circuits, so value[1] is never read on
            // a string shorter than two characters. A lone "_" is returned unchanged instead of
            // throwing IndexOutOfRangeException.
            if (value.Length >= 2 &&
                value[0] == '_' &&
                char.IsDigit(value[1]))
            {
                // Substring(1) removes exactly one character, so a doubled underscore such as
                // "__1" is not changed, because its second character isn't a digit. "_1x" becomes
                // "1x".
                return value.Substring(1);
            }
            // Any other input, such as "_a", "Employers_name_" or "12_x", is returned as the same
            // string.
            return value;
        }
        /// <summary>
        /// Copies values from form onto this object by plain assignment, overwriting what was
        /// there, including with null when the form's value is null. Each form property is read
        /// once, at call time. Strings are immutable and decimal? and bool? are value types, so
        /// later changes on form don't show up here. form must not be null: the first property read
        /// would throw NullReferenceException before anything is assigned.
        /// </summary>
        public void LoadFromBase(IW2CorrectionForm form)
        {
            // Each assignment is independent, so their order doesn't matter. A property added to
            // both types needs its own line here, or it keeps whatever value it had before this
            // call.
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
            Employees_address_ZIP_ = form.Employees_address_ZIP_;
            // Amounts are copied from decimal? to decimal? with no rounding or conversion, so a
            // null or a zero on the form arrives as the same null or zero.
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
            // The flag pairs keep their three-state value: a null on the form stays null here and
            // is not turned into false.
            Statutory_employee_prev_ = form.Statutory_employee_prev_;
            Retirement_plan_prev_ = form.Retirement_plan_prev_;
            Thirdparty_sick_pay_prev_ = form.Thirdparty_sick_pay_prev_;
            Statutory_employee_corr_ = form.Statutory_employee_corr_;
            Retirement_plan_corr_ = form.Retirement_plan_corr_;
            Thirdparty_sick_pay_corr_ = form.Thirdparty_sick_pay_corr_;
            Other_prev_a_ = form.Other_prev_a_;
            Other_prev_b_ = form.Other_prev_b_;
            Other_corr_a_ = form.Other_corr_a_;
            Other_corr_b_ = form.Other_corr_b_;
            Other_amt_prev_a_ = form.Other_amt_prev_a_;
            Other_amt_prev_b_ = form.Other_amt_prev_b_;
            Other_amt_corr_a_ = form.Other_amt_corr_a_;
            Other_amt_corr_b_ = form.Other_amt_corr_b_;
            Other_amt_corr_c_ = form.Other_amt_corr_c_;
            Other_corr_c_ = form.Other_corr_c_;
            Other_amt_prev_c_ = form.Other_amt_prev_c_;
            Other_prev_c_ = form.Other_prev_c_;
            // The Box 12 values are spread through the list rather than kept together. The a and b
            // previous codes and all four corrected codes are assigned further down, after Suff_,
            // so check both places when changing Box 12.
            _12_code_c_prev_ = form._12_code_c_prev_;
            _12_code_d_prev_ = form._12_code_d_prev_;
            _12_prev_amt_a_ = form._12_prev_amt_a_;
            _12_prev_amt_b_ = form._12_prev_amt_b_;
            _12_prev_amt_c_ = form._12_prev_amt_c_;
            _12_prev_amt_d_ = form._12_prev_amt_d_;
            _12_corr_amt_a_ = form._12_corr_amt_a_;
            _12_corr_amt_b_ = form._12_corr_amt_b_;
            _12_corr_amt_c_ = form._12_corr_amt_c_;
            _12_corr_amt_d_ = form._12_corr_amt_d_;
            Select_State_prev_a_ = form.Select_State_prev_a_;
            Select_State_corr_a_ = form.Select_State_corr_a_;
            State_corr_a_ = form.State_corr_a_;
            Select_State_prev_b_ = form.Select_State_prev_b_;
            Select_State_corr_b_ = form.Select_State_corr_b_;
            State_prev_a_ = form.State_prev_a_;
            State_prev_b_ = form.State_prev_b_;
            State_corr_b_ = form.State_corr_b_;
            State_wages_tips_prev_a_ = form.State_wages_tips_prev_a_;
            State_wages_tips_corr_a_ = form.State_wages_tips_corr_a_;
            State_wages_tips_prev_b_ = form.State_wages_tips_prev_b_;
            State_wages_tips_corr_b_ = form.State_wages_tips_corr_b_;
            State_income_tax_corr_b_ = form.State_income_tax_corr_b_;
            State_income_tax_prev_b_ = form.State_income_tax_prev_b_;
            Local_wages_tips_corr_b_ = form.Local_wages_tips_corr_b_;
            Local_income_tax_corr_b_ = form.Local_income_tax_corr_b_;
            Locality_name_corr_b_ = form.Locality_name_corr_b_;
            Local_wages_tips_prev_b_ = form.Local_wages_tips_prev_b_;
            Local_income_tax_prev_b_ = form.Local_income_tax_prev_b_;
            Locality_name_prev_b_ = form.Locality_name_prev_b_;
            Local_wages_tips_corr_a_ = form.Local_wages_tips_corr_a_;
            Local_income_tax_corr_a_ = form.Local_income_tax_corr_a_;
            Locality_name_corr_a_ = form.Locality_name_corr_a_;
            Local_wages_tips_prev_a_ = form.Local_wages_tips_prev_a_;
            Local_income_tax_prev_a_ = form.Local_income_tax_prev_a_;
            Locality_name_prev_a_ = form.Locality_name_prev_a_;
            // Corrected_SSN_ is a single value, not a prev/corr pair, and is copied as bool?
            // unchanged.
            Corrected_SSN_ = form.Corrected_SSN_;
            Suff_ = form.Suff_;
            _12_code_b_prev_ = form._12_code_b_prev_;
            _12_code_a_prev_ = form._12_code_a_prev_;
            State_income_tax_prev_a_ = form.State_income_tax_prev_a_;
            State_income_tax_corr_a_ = form.State_income_tax_corr_a_;
            _12_code_b_corr_ = form._12_code_b_corr_;
            _12_code_c_corr_ = form._12_code_c_corr_;
            _12_code_a_corr_ = form._12_code_a_corr_;
            _12_code_d_corr_ = form._12_code_d_corr_;
            Employers_state_ID_prev_no_a_ = form.Employers_state_ID_prev_no_a_;
            Employers_state_ID_corr_no_a_ = form.Employers_state_ID_corr_no_a_;
            Employers_state_ID_prev_no_b_ = form.Employers_state_ID_prev_no_b_;
            Employers_state_ID_corr_no_b_ = form.Employers_state_ID_corr_no_b_;
            // The four address parts are copied as separate strings. They are combined only when
            // ToFieldData formats the Employers_City_State_Zip_# field, so their order here has no
            // effect on that output.
            Employers_city_ = form.Employers_city_;
            Employers_state_ = form.Employers_state_;
            Employers_country_ = form.Employers_country_;
            Employers_code_ = form.Employers_code_;
            // These four strings are copied unchanged from the form.
            Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
            Select_Payer_ = form.Select_Payer_;
            Kind_of_Payer_ = form.Kind_of_Payer_;
            Kind_of_Employer_ = form.Kind_of_Employer_;
        }
    }
}
