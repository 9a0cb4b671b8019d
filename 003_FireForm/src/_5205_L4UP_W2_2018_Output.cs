/*
 * Holds one W-2 record for the four-up 2018 layout as flat nullable properties and turns it into
 * named PDF field values. The print code creates a new instance per record and calls LoadFromBase,
 * which copies the values from an IW2Form. It then calls ToFieldData, which builds a list of
 * FieldData objects whose names end in '#'. The print class later appends a slot number to each
 * such name for the record's position on the page. Most properties map to a field of the same name
 * plus '#'. The two city/state/ZIP fields are instead assembled from separate address parts when
 * ToFieldData runs.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// Entry for the 2018 form: 5205_L4UP-W2-2018_Output
    /// </summary>
    [Serializable]
    class _5205_L4UP_W2_2018_Output
    {
        /// <summary>
        /// Box 12 amounts for slots a to d. LoadFromBase fills them from the form's Box12AmountA to
        /// D rather than same-named properties. ToFieldData emits them as '12_amt_a_#' and so on,
        /// without the leading underscore that a C# name starting with a digit requires.
        /// </summary>
        public decimal?    _12_amt_a_ { get; set; }
        public decimal?    _12_amt_b_ { get; set; }
        public decimal?    _12_amt_c_ { get; set; }
        public decimal?    _12_amt_d_ { get; set; }
        /// <summary>
        /// Box 12 codes pair with the amounts above by letter and come from the form's same-named
        /// _12_code_ properties.
        /// </summary>
        public string      _12_code_a_ { get; set; }
        public string      _12_code_b_ { get; set; }
        public string      _12_code_c_ { get; set; }
        public string      _12_code_d_ { get; set; }
        /// <summary>
        /// Amounts are decimal? so a value the form leaves unset stays null rather than becoming
        /// zero; the same holds for every decimal? and bool? property here.
        /// </summary>
        public decimal?    Allocated_tips_ { get; set; }
        public string      Control_number_ { get; set; }
        public decimal?    Dependent_care_benefits_ { get; set; }
        /// <summary>
        /// Copied from the form and emitted unchanged as a string field; this class does no
        /// formatting on it.
        /// </summary>
        public string      Employee_social_number_ { get; set; }
        public string      Employees_address_1_ { get; set; }
        public string      Employees_address_2_ { get; set; }
        /// <summary>
        /// Not assigned by LoadFromBase and not read by ToFieldData. The
        /// 'Employees_City_State_Zip_#' field is built from the four Employees_ address parts
        /// further down instead.
        /// </summary>
        public string      Employees_City_State_Zip_ { get; set; }
        public string      Employees_first_name_ { get; set; }
        public string      Employees_initial_ { get; set; }
        public string      Employees_last_name_ { get; set; }
        public string      Employees_suffix_ { get; set; }
        /// <summary>
        /// Employer identification is copied as a plain string and passed through unchanged.
        /// </summary>
        public string      Employer_ID_number_ { get; set; }
        public string      Employers_address_1_ { get; set; }
        public string      Employers_address_2_ { get; set; }
        /// <summary>
        /// Like the employee version, this is neither loaded nor read. 'Employers_City_State_Zip_#'
        /// comes from the separate Employers_ city, state, country code and ZIP properties.
        /// </summary>
        public string      Employers_City_State_Zip_ { get; set; }
        public string      Employers_Name_ { get; set; }
        /// <summary>
        /// State ID numbers are indexed by the same letter as the State_ and State_wages_tips_ rows
        /// they belong to.
        /// </summary>
        public string      Employers_state_ID_no_a_ { get; set; }
        public string      Employers_state_ID_no_b_ { get; set; }
        public decimal?    Federal_tax_withheld_ { get; set; }
        /// <summary>
        /// Local tax and wage amounts are grouped by row letter; each letter pairs with the
        /// Locality_name_ of the same letter.
        /// </summary>
        public decimal?    Local_income_tax_a_ { get; set; }
        public decimal?    Local_income_tax_b_ { get; set; }
        public decimal?    Local_wages_tips_a_ { get; set; }
        public decimal?    Local_wages_tips_b_ { get; set; }
        public string      Locality_name_a_ { get; set; }
        public string      Locality_name_b_ { get; set; }
        public decimal?    Medicare_tax_withheld_ { get; set; }
        public decimal?    Medicare_wages_tips_ { get; set; }
        /// <summary>
        /// Decimal amount emitted under the same name with '#' appended, like the other
        /// single-value boxes.
        /// </summary>
        public decimal?    Nonqualified_457_ { get; set; }
        /// <summary>
        /// The Other_ description strings a to c pair by letter with the Other_amt_ amounts.
        /// </summary>
        public string      Other_a_ { get; set; }
        public decimal?    Other_amt_a_ { get; set; }
        public decimal?    Other_amt_b_ { get; set; }
        public decimal?    Other_amt_c_ { get; set; }
        public string      Other_b_ { get; set; }
        public string      Other_c_ { get; set; }
        /// <summary>
        /// Check-box style values are bool? and become FieldDataBool entries; a null here is passed
        /// on as null.
        /// </summary>
        public bool?       Retirement_plan_ { get; set; }
        public decimal?    Social_security_tips_ { get; set; }
        public decimal?    Social_security_wages_ { get; set; }
        public decimal?    Social_security_withheld_ { get; set; }
        /// <summary>
        /// State codes for the state rows; row a and row b line up with the wages and income tax
        /// properties of the same letter.
        /// </summary>
        public string      State_a_ { get; set; }
        public string      State_b_ { get; set; }
        public decimal?    State_income_tax_a_ { get; set; }
        public decimal?    State_income_tax_b_ { get; set; }
        public decimal?    State_wages_tips_a_ { get; set; }
        public decimal?    State_wages_tips_b_ { get; set; }
        public bool?       Statutory_employee_ { get; set; }
        public bool?       Thirdparty_sick_pay_ { get; set; }
        /// <summary>
        /// Copied as a string and emitted like the other text fields.
        /// </summary>
        public string      Verification_code_ { get; set; }
        public decimal?    Wages_tips_other_ { get; set; }
        /// <summary>
        /// Copied by LoadFromBase like the other flags.
        /// </summary>
        public bool?       Void_ { get; set; }
        /// <summary>
        /// Employer address parts are kept separately. ToFieldData joins them with the format '{0},
        /// {1} {3} {2}', so the text runs city, state, ZIP, then country code, because index 3
        /// comes before index 2.
        /// </summary>
        public string      Employers_city_ { get; set; }
        public string      Employers_state_ { get; set; }
        public string      Employers_country_code_ { get; set; }
        public string      Employers_ZIP_code_ { get; set; }
        /// <summary>
        /// Employee address parts are joined the same way as the employer's. Here the country
        /// property is Employees_country_ and sits at index 2 of the format array.
        /// </summary>
        public string      Employees_city_ { get; set; }
        public string      Employees_state_ { get; set; }
        public string      Employees_country_ { get; set; }
        public string      Employees_ZIP_code_ { get; set; }
        /// <summary>
        /// Third and fourth state and local rows. Together with their selectors, ID numbers and
        /// File_Direct_ flags below, they are copied from the form by LoadFromBase.
        /// </summary>
        public decimal?    State_wages_tips_c_ { get; set; }
        public decimal?    State_wages_tips_d_ { get; set; }
        public decimal?    State_income_tax_c_ { get; set; }
        public decimal?    State_income_tax_d_ { get; set; }
        public decimal?    Local_wages_tips_c_ { get; set; }
        public decimal?    Local_wages_tips_d_ { get; set; }
        public decimal?    Local_income_tax_c_ { get; set; }
        public decimal?    Local_income_tax_d_ { get; set; }
        public string      Locality_name_c_ { get; set; }
        public string      Locality_name_d_ { get; set; }
        /// <summary>
        /// Payer, recipient and kind selections are held as strings exactly as the form supplies
        /// them.
        /// </summary>
        public string      Select_Payer_ { get; set; }
        public string      Select_Recipient_Employee_ { get; set; }
        public string      Kind_of_Payer_ { get; set; }
        public string      Kind_of_Employer_ { get; set; }
        /// <summary>
        /// Nullable flag copied straight from the form.
        /// </summary>
        public bool?       Terminating_Business_ { get; set; }
        /// <summary>
        /// Selectors for each state row, indexed by the same letters a to d as the State_ codes.
        /// </summary>
        public string      Select_State_a_ { get; set; }
        public string      Select_State_b_ { get; set; }
        public string      State_c_ { get; set; }
        public string      State_d_ { get; set; }
        public string      Select_State_c_ { get; set; }
        public string      Select_State_d_ { get; set; }
        public string      Employers_state_ID_no_c_ { get; set; }
        public string      Employers_state_ID_no_d_ { get; set; }
        /// <summary>
        /// One nullable flag per state row a to d.
        /// </summary>
        public bool?       File_Direct_a_ { get; set; }
        public bool?       File_Direct_b_ { get; set; }
        public bool?       File_Direct_c_ { get; set; }
        public bool?       File_Direct_d_ { get; set; }

        /// <summary>
        /// Builds a new list on each call, one FieldData per emitted field, choosing
        /// FieldDataDecimal, FieldDataString or FieldDataBool to match the property's type. Every
        /// name ends in '#', which FillFormsData treats as the marker for appending the slot
        /// number. For example, 'Wages_tips_other_#' becomes 'Wages_tips_other_#2' for the second
        /// form on a page. An entry added here without '#' would keep the same name on every slot.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // Field names equal the property name plus '#', except that properties starting with
            // an underscore before a digit drop that underscore. The two City_State_Zip entries
            // compute their value here through Extension.Format rather than reading a property.
            return new List<PDFGenerate.FieldData>()
                {
                    new PDFGenerate.FieldDataDecimal()
                    {Name = "12_amt_a_#", Value = _12_amt_a_},
                    new PDFGenerate.FieldDataDecimal()
                    {Name = "12_amt_b_#", Value = _12_amt_b_},
                    new PDFGenerate.FieldDataDecimal()
                    {Name = "12_amt_c_#", Value = _12_amt_c_},
                    new PDFGenerate.FieldDataDecimal()
                    {Name = "12_amt_d_#", Value = _12_amt_d_},
                    new PDFGenerate.FieldDataString()
                    {Name = "12_code_a_#", Value = _12_code_a_},
                    new PDFGenerate.FieldDataString()
                    {Name = "12_code_b_#", Value = _12_code_b_},
                    new PDFGenerate.FieldDataString()
                    {Name = "12_code_c_#", Value = _12_code_c_},
                    new PDFGenerate.FieldDataString()
                    {Name = "12_code_d_#", Value = _12_code_d_},
                    new PDFGenerate.FieldDataDecimal()
                    {Name = "Allocated_tips_#", Value = Allocated_tips_},
                    new PDFGenerate.FieldDataString()
                    {Name = "Control_number_#", Value = Control_number_},
                    new PDFGenerate.FieldDataDecimal()
                    {Name = "Dependent_care_benefits_#", Value = Dependent_care_benefits_},
                    new PDFGenerate.FieldDataString()
                    {Name = "Employee_social_number_#", Value = Employee_social_number_},
                    new PDFGenerate.FieldDataString()
                    {Name = "Employees_address_1_#", Value = Employees_address_1_},
                    new PDFGenerate.FieldDataString()
                    {Name = "Employees_address_2_#", Value = Employees_address_2_},
                    new PDFGenerate.FieldDataString()
                    {Name = "Employees_first_name_#", Value = Employees_first_name_},
                    new PDFGenerate.FieldDataString()
                    {Name = "Employees_initial_#", Value = Employees_initial_},
                    new PDFGenerate.FieldDataString()
                    {Name = "Employees_last_name_#", Value = Employees_last_name_},
                    new PDFGenerate.FieldDataString()
                    {Name = "Employees_suffix_#", Value = Employees_suffix_},
                    new PDFGenerate.FieldDataString()
                    {Name = "Employer_ID_number_#", Value = Employer_ID_number_},
                    new PDFGenerate.FieldDataString()
                    {Name = "Employers_address_1_#", Value = Employers_address_1_},
                    new PDFGenerate.FieldDataString()
                    {Name = "Employers_address_2_#", Value = Employers_address_2_},
                    new PDFGenerate.FieldDataString()
                    {Name = "Employers_Name_#", Value = Employers_Name_},
                    new PDFGenerate.FieldDataString()
                    {Name = "Employers_state_ID_no_a_#", Value = Employers_state_ID_no_a_},
                    new PDFGenerate.FieldDataString()
                    {Name = "Employers_state_ID_no_b_#", Value = Employers_state_ID_no_b_},
                    new PDFGenerate.FieldDataDecimal()
                    {Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_},
                    new PDFGenerate.FieldDataDecimal()
                    {Name = "Local_income_tax_a_#", Value = Local_income_tax_a_},
                    new PDFGenerate.FieldDataDecimal()
                    {Name = "Local_income_tax_b_#", Value = Local_income_tax_b_},
                    new PDFGenerate.FieldDataDecimal()
                    {Name = "Local_wages_tips_a_#", Value = Local_wages_tips_a_},
                    new PDFGenerate.FieldDataDecimal()
                    {Name = "Local_wages_tips_b_#", Value = Local_wages_tips_b_},
                    new PDFGenerate.FieldDataString()
                    {Name = "Locality_name_a_#", Value = Locality_name_a_},
                    new PDFGenerate.FieldDataString()
                    {Name = "Locality_name_b_#", Value = Locality_name_b_},
                    new PDFGenerate.FieldDataDecimal()
                    {Name = "Medicare_tax_withheld_#", Value = Medicare_tax_withheld_},
                    new PDFGenerate.FieldDataDecimal()
                    {Name = "Medicare_wages_tips_#", Value = Medicare_wages_tips_},
                    new PDFGenerate.FieldDataDecimal()
                    {Name = "Nonqualified_457_#", Value = Nonqualified_457_},
                    new PDFGenerate.FieldDataString()
                    {Name = "Other_a_#", Value = Other_a_},
                    new PDFGenerate.FieldDataDecimal()
                    {Name = "Other_amt_a_#", Value = Other_amt_a_},
                    new PDFGenerate.FieldDataDecimal()
                    {Name = "Other_amt_b_#", Value = Other_amt_b_},
                    new PDFGenerate.FieldDataDecimal()
                    {Name = "Other_amt_c_#", Value = Other_amt_c_},
                    new PDFGenerate.FieldDataString()
                    {Name = "Other_b_#", Value = Other_b_},
                    new PDFGenerate.FieldDataString()
                    {Name = "Other_c_#", Value = Other_c_},
                    new PDFGenerate.FieldDataBool()
                    {Name = "Retirement_plan_#", Value = Retirement_plan_},
                    new PDFGenerate.FieldDataDecimal()
                    {Name = "Social_security_tips_#", Value = Social_security_tips_},
                    new PDFGenerate.FieldDataDecimal()
                    {Name = "Social_security_wages_#", Value = Social_security_wages_},
                    new PDFGenerate.FieldDataDecimal()
                    {Name = "Social_security_withheld_#", Value = Social_security_withheld_},
                    new PDFGenerate.FieldDataString()
                    {Name = "State_a_#", Value = State_a_},
                    new PDFGenerate.FieldDataString()
                    {Name = "State_b_#", Value = State_b_},
                    new PDFGenerate.FieldDataDecimal()
                    {Name = "State_income_tax_a_#", Value = State_income_tax_a_},
                    new PDFGenerate.FieldDataDecimal()
                    {Name = "State_income_tax_b_#", Value = State_income_tax_b_},
                    new PDFGenerate.FieldDataDecimal()
                    {Name = "State_wages_tips_a_#", Value = State_wages_tips_a_},
                    new PDFGenerate.FieldDataDecimal()
                    {Name = "State_wages_tips_b_#", Value = State_wages_tips_b_},
                    new PDFGenerate.FieldDataBool()
                    {Name = "Statutory_employee_#", Value = Statutory_employee_},
                    new PDFGenerate.FieldDataBool()
                    {Name = "Thirdparty_sick_pay_#", Value = Thirdparty_sick_pay_},
                    new PDFGenerate.FieldDataString()
                    {Name = "Verification_code_#", Value = Verification_code_},
                    new PDFGenerate.FieldDataDecimal()
                    {Name = "Wages_tips_other_#", Value = Wages_tips_other_},
                    new PDFGenerate.FieldDataString()
                    {Name = "Employers_City_State_Zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { Employers_city_, Employers_state_, Employers_country_code_, Employers_ZIP_code_ })},
                    new PDFGenerate.FieldDataString()
                    {Name = "Employees_City_State_Zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { Employees_city_, Employees_state_, Employees_country_, Employees_ZIP_code_ })}
                };
        }

        /// <summary>
        /// Removes one leading underscore only when a digit follows it, turning a property name
        /// such as '_12_amt_a_' into the field-name form '12_amt_a_'. 'Void_', '_x' and strings
        /// shorter than two characters come back unchanged. A null value throws, because Length is
        /// read first.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // The length check comes first, so value[1] is never read on a one-character string
            // such as '_'.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        } // private string StripLeadingUnderscore(string value)

        /// <summary>
        /// Copies each value from the IW2Form onto this entry by plain assignment, overwriting
        /// anything set before; nulls in the form stay null here. A null form throws on the first
        /// property read. The two City_State_Zip_ properties are not assigned, because ToFieldData
        /// builds those fields from the separate address parts copied further down.
        /// </summary>
        public void LoadFromBase(IW2Form form)
        {
                // Each assignment is independent of the others, so their order has no effect on
                // the result.
                Employee_social_number_ = form.Employee_social_number_;
                Wages_tips_other_ = form.Wages_tips_other_;
                Federal_tax_withheld_ = form.Federal_tax_withheld_;
                Social_security_wages_ = form.Social_security_wages_;
                Social_security_withheld_ = form.Social_security_withheld_;
                Employer_ID_number_ = form.Employer_ID_number_;
                Medicare_wages_tips_ = form.Medicare_wages_tips_;
                Medicare_tax_withheld_ = form.Medicare_tax_withheld_;
                Employers_Name_ = form.Employers_Name_;
                Employers_address_1_ = form.Employers_address_1_;
                Employers_address_2_ = form.Employers_address_2_;
                Control_number_ = form.Control_number_;
                Employees_first_name_ = form.Employees_first_name_;
                Employees_initial_ = form.Employees_initial_;
                Employees_last_name_ = form.Employees_last_name_;
                Employees_suffix_ = form.Employees_suffix_;
                Employees_address_1_ = form.Employees_address_1_;
                Employees_address_2_ = form.Employees_address_2_;
                Social_security_tips_ = form.Social_security_tips_;
                Allocated_tips_ = form.Allocated_tips_;
                Verification_code_ = form.Verification_code_;
                Dependent_care_benefits_ = form.Dependent_care_benefits_;
                Nonqualified_457_ = form.Nonqualified_457_;
                // Box 12 amounts are read from the form's Box12AmountA to D, while their codes use
                // the form's _12_code_ names; a new box 12 slot needs both sides mapped.
                _12_amt_a_ = form.Box12AmountA;
                _12_code_a_ = form._12_code_a_;
                Statutory_employee_ = form.Statutory_employee_;
                _12_code_b_ = form._12_code_b_;
                _12_amt_b_ = form.Box12AmountB;
                Other_amt_a_ = form.Other_amt_a_;
                Other_a_ = form.Other_a_;
                Retirement_plan_ = form.Retirement_plan_;
                Other_b_ = form.Other_b_;
                Other_amt_b_ = form.Other_amt_b_;
                _12_code_c_ = form._12_code_c_;
                _12_amt_c_ = form.Box12AmountC;
                Thirdparty_sick_pay_ = form.Thirdparty_sick_pay_;
                Other_c_ = form.Other_c_;
                Other_amt_c_ = form.Other_amt_c_;
                _12_code_d_ = form._12_code_d_;
                _12_amt_d_ = form.Box12AmountD;
                State_a_ = form.State_a_;
                Employers_state_ID_no_a_ = form.Employers_state_ID_no_a_;
                State_wages_tips_a_ = form.State_wages_tips_a_;
                State_b_ = form.State_b_;
                Employers_state_ID_no_b_ = form.Employers_state_ID_no_b_;
                State_wages_tips_b_ = form.State_wages_tips_b_;
                State_income_tax_a_ = form.State_income_tax_a_;
                State_income_tax_b_ = form.State_income_tax_b_;
                Local_wages_tips_a_ = form.Local_wages_tips_a_;
                Local_wages_tips_b_ = form.Local_wages_tips_b_;
                Local_income_tax_a_ = form.Local_income_tax_a_;
                Local_income_tax_b_ = form.Local_income_tax_b_;
                Locality_name_a_ = form.Locality_name_a_;
                Locality_name_b_ = form.Locality_name_b_;
                Void_ = form.Void_;
                // These eight address parts are the only input to the combined city/state/ZIP
                // fields in ToFieldData.
                Employers_city_ = form.Employers_city_;
                Employers_state_ = form.Employers_state_;
                Employers_country_code_ = form.Employers_country_code_;
                Employers_ZIP_code_ = form.Employers_ZIP_code_;
                Employees_city_ = form.Employees_city_;
                Employees_state_ = form.Employees_state_;
                Employees_country_ = form.Employees_country_;
                Employees_ZIP_code_ = form.Employees_ZIP_code_;
                // Third and fourth state and local rows, then the selector, kind and File_Direct_
                // values, are copied the same way as the rows above.
                State_wages_tips_c_ = form.State_wages_tips_c_;
                State_wages_tips_d_ = form.State_wages_tips_d_;
                State_income_tax_c_ = form.State_income_tax_c_;
                State_income_tax_d_ = form.State_income_tax_d_;
                Local_wages_tips_c_ = form.Local_wages_tips_c_;
                Local_wages_tips_d_ = form.Local_wages_tips_d_;
                Local_income_tax_c_ = form.Local_income_tax_c_;
                Local_income_tax_d_ = form.Local_income_tax_d_;
                Locality_name_c_ = form.Locality_name_c_;
                Locality_name_d_ = form.Locality_name_d_;
                Select_Payer_ = form.Select_Payer_;
                Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
                Kind_of_Payer_ = form.Kind_of_Payer_;
                Kind_of_Employer_ = form.Kind_of_Employer_;
                Terminating_Business_ = form.Terminating_Business_;
                Select_State_a_ = form.Select_State_a_;
                Select_State_b_ = form.Select_State_b_;
                State_c_ = form.State_c_;
                State_d_ = form.State_d_;
                Select_State_c_ = form.Select_State_c_;
                Select_State_d_ = form.Select_State_d_;
                Employers_state_ID_no_c_ = form.Employers_state_ID_no_c_;
                Employers_state_ID_no_d_ = form.Employers_state_ID_no_d_;
                File_Direct_a_ = form.File_Direct_a_;
                File_Direct_b_ = form.File_Direct_b_;
                File_Direct_c_ = form.File_Direct_c_;
                File_Direct_d_ = form.File_Direct_d_;
        }
        
    }
}
