/*
 * Holds one W-2's values for the 5218-L4DN backer layout as nullable auto-properties: strings for
 * names, addresses, codes and IDs, decimals for money amounts and bools for flags. The print class
 * creates one instance per input form, calls LoadFromBase to copy each value from an IW2Form, then
 * calls ToFieldData to get the field list it groups into pages. State and local boxes repeat in
 * sets lettered a to d, and box 12 comes as lettered code and amount pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FireForm
{
    /// <summary>
    /// Marks the type for .NET runtime serialization; its whole state is these auto-properties.
    /// </summary>
    [Serializable]
    internal class _5218_L4DN_W2_2018_Backer
    {
        /// <summary>
        /// Nullable flag; LoadFromBase copies null through as null, so null stays distinct from
        /// false.
        /// </summary>
        public bool? Void_ { get; set; }
        /// <summary>
        /// Kept as a string, so the value is copied exactly as the source holds it, with no numeric
        /// parsing.
        /// </summary>
        public string Employee_social_number_ { get; set; }
        /// <summary>
        /// Money amounts are nullable decimals, so a missing amount stays null instead of becoming
        /// 0.
        /// </summary>
        public decimal? Wages_tips_other_ { get; set; }
        public decimal? Federal_tax_withheld_ { get; set; }
        public string Employers_Name_ { get; set; }
        public decimal? Social_security_wages_ { get; set; }
        public decimal? Social_security_withheld_ { get; set; }
        /// <summary>
        /// Two address lines, each copied separately from the source.
        /// </summary>
        public string Employers_address_1_ { get; set; }
        public string Employers_address_2_ { get; set; }
        public decimal? Medicare_wages_tips_ { get; set; }
        public decimal? Medicare_tax_withheld_ { get; set; }
        public string Employers_city_ { get; set; }
        public string Employers_state_ { get; set; }
        public string Employers_country_code_ { get; set; }
        public string Employers_ZIP_code_ { get; set; }
        public decimal? Social_security_tips_ { get; set; }
        public decimal? Allocated_tips_ { get; set; }
        /// <summary>
        /// Plain text, copied with no formatting or checks.
        /// </summary>
        public string Verification_code_ { get; set; }
        public decimal? Dependent_care_benefits_ { get; set; }
        public string Employees_initial_ { get; set; }
        public string Employees_last_name_ { get; set; }
        public string Control_number_ { get; set; }
        public string Employees_first_name_ { get; set; }
        public string Employees_suffix_ { get; set; }
        /// <summary>
        /// Stored as text like the other identifiers, with no parsing.
        /// </summary>
        public string Employer_ID_number_ { get; set; }
        public decimal? Nonqualified_457_ { get; set; }
        public string Employees_city_ { get; set; }
        public string Employees_address_1_ { get; set; }
        /// <summary>
        /// Statutory employee, retirement plan and third-party sick pay are separate nullable
        /// flags, each copied as is.
        /// </summary>
        public bool? Statutory_employee_ { get; set; }
        public bool? Retirement_plan_ { get; set; }
        public bool? Thirdparty_sick_pay_ { get; set; }
        public string Employees_address_2_ { get; set; }
        public string Employees_state_ { get; set; }
        public string Employees_country_ { get; set; }
        public string Employees_ZIP_code_ { get; set; }
        /// <summary>
        /// Text value; the money amounts with similar names are the decimal Other_amt_ properties
        /// further down.
        /// </summary>
        public string Other_c_ { get; set; }
        /// <summary>
        /// State and local boxes come in sets lettered a to d; values with the same letter belong
        /// to one row, and each is copied from the same-named source property.
        /// </summary>
        public decimal? State_wages_tips_a_ { get; set; }
        public decimal? State_income_tax_a_ { get; set; }
        public decimal? Local_wages_tips_a_ { get; set; }
        public decimal? Local_income_tax_a_ { get; set; }
        public string Locality_name_a_ { get; set; }
        public decimal? State_wages_tips_b_ { get; set; }
        public decimal? State_income_tax_b_ { get; set; }
        public decimal? Local_wages_tips_b_ { get; set; }
        public decimal? Local_income_tax_b_ { get; set; }
        public string Locality_name_b_ { get; set; }
        public decimal? State_wages_tips_c_ { get; set; }
        public decimal? State_wages_tips_d_ { get; set; }
        public decimal? State_income_tax_c_ { get; set; }
        public decimal? State_income_tax_d_ { get; set; }
        public decimal? Local_wages_tips_c_ { get; set; }
        public decimal? Local_wages_tips_d_ { get; set; }
        public decimal? Local_income_tax_c_ { get; set; }
        public decimal? Local_income_tax_d_ { get; set; }
        public string Locality_name_c_ { get; set; }
        public string Locality_name_d_ { get; set; }
        /// <summary>
        /// Selection and kind values are held as strings, copied without checks against any list of
        /// choices.
        /// </summary>
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_Employee_ { get; set; }
        public string Kind_of_Payer_ { get; set; }
        public string Kind_of_Employer_ { get; set; }
        /// <summary>
        /// Nullable flag, copied as is, so null stays distinct from false.
        /// </summary>
        public bool? Terminating_Business_ { get; set; }
        /// <summary>
        /// Decimal amounts lettered a to c, separate from the Other_ text values.
        /// </summary>
        public decimal? Other_amt_a_ { get; set; }
        public decimal? Other_amt_b_ { get; set; }
        public decimal? Other_amt_c_ { get; set; }
        /// <summary>
        /// Box 12 codes and amounts pair by letter; the leading underscore is needed because a C#
        /// identifier cannot start with a digit.
        /// </summary>
        public string _12_code_a_ { get; set; }
        public string _12_code_b_ { get; set; }
        public string _12_code_c_ { get; set; }
        public string _12_code_d_ { get; set; }
        public decimal? _12_amt_a_ { get; set; }
        public decimal? _12_amt_b_ { get; set; }
        public decimal? _12_amt_c_ { get; set; }
        public decimal? _12_amt_d_ { get; set; }
        /// <summary>
        /// Select_State_ and State_ values both exist for each letter and are copied independently
        /// of each other.
        /// </summary>
        public string Select_State_a_ { get; set; }
        public string Select_State_b_ { get; set; }
        public string State_a_ { get; set; }
        public string State_b_ { get; set; }
        public string State_c_ { get; set; }
        public string State_d_ { get; set; }
        public string Select_State_c_ { get; set; }
        public string Select_State_d_ { get; set; }
        /// <summary>
        /// State ID numbers per letter, held as text.
        /// </summary>
        public string Employers_state_ID_no_a_ { get; set; }
        public string Employers_state_ID_no_b_ { get; set; }
        public string Employers_state_ID_no_c_ { get; set; }
        public string Employers_state_ID_no_d_ { get; set; }
        /// <summary>
        /// One nullable flag per state row letter.
        /// </summary>
        public bool? File_Direct_a_ { get; set; }
        public bool? File_Direct_b_ { get; set; }
        public bool? File_Direct_c_ { get; set; }
        public bool? File_Direct_d_ { get; set; }
        /// <summary>
        /// Text values declared apart from Other_c_ but copied the same way.
        /// </summary>
        public string Other_b_ { get; set; }
        public string Other_a_ { get; set; }

        /// <summary>
        /// Converts object into a list of values for pdf fields.
        /// </summary>
        /// <returns>List of pdf values.</returns>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            var ret = new List<PDFGenerate.FieldData>();

            return ret;
        }

        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Loads info from another structure
        /// </summary>
        /// <param name="form">The W2 form you want transfer info from.</param>
        public void LoadFromBase(IW2Form form)
        {
            // Copies each property one-to-one with no conversion or defaulting: nulls stay null
            // and strings are not trimmed. A null form throws a NullReferenceException on this
            // first read, before any property is set.
            this.Void_ = form.Void_;
            this.Employee_social_number_ = form.Employee_social_number_;
            this.Wages_tips_other_ = form.Wages_tips_other_;
            this.Federal_tax_withheld_ = form.Federal_tax_withheld_;
            this.Employers_Name_ = form.Employers_Name_;
            this.Social_security_wages_ = form.Social_security_wages_;
            this.Social_security_withheld_ = form.Social_security_withheld_;
            this.Employers_address_1_ = form.Employers_address_1_;
            this.Employers_address_2_ = form.Employers_address_2_;
            this.Medicare_wages_tips_ = form.Medicare_wages_tips_;
            this.Medicare_tax_withheld_ = form.Medicare_tax_withheld_;
            this.Employers_city_ = form.Employers_city_;
            this.Employers_state_ = form.Employers_state_;
            this.Employers_country_code_ = form.Employers_country_code_;
            this.Employers_ZIP_code_ = form.Employers_ZIP_code_;
            this.Social_security_tips_ = form.Social_security_tips_;
            this.Allocated_tips_ = form.Allocated_tips_;
            this.Verification_code_ = form.Verification_code_;
            this.Dependent_care_benefits_ = form.Dependent_care_benefits_;
            this.Employees_initial_ = form.Employees_initial_;
            this.Employees_last_name_ = form.Employees_last_name_;
            this.Control_number_ = form.Control_number_;
            this.Employees_first_name_ = form.Employees_first_name_;
            this.Employees_suffix_ = form.Employees_suffix_;
            this.Employer_ID_number_ = form.Employer_ID_number_;
            this.Nonqualified_457_ = form.Nonqualified_457_;
            this.Employees_city_ = form.Employees_city_;
            this.Employees_address_1_ = form.Employees_address_1_;
            this.Statutory_employee_ = form.Statutory_employee_;
            this.Retirement_plan_ = form.Retirement_plan_;
            this.Thirdparty_sick_pay_ = form.Thirdparty_sick_pay_;
            this.Employees_address_2_ = form.Employees_address_2_;
            this.Employees_state_ = form.Employees_state_;
            this.Employees_country_ = form.Employees_country_;
            this.Employees_ZIP_code_ = form.Employees_ZIP_code_;
            this.Other_c_ = form.Other_c_;
            // The a to d state and local rows are copied letter by letter from same-named source
            // properties.
            this.State_wages_tips_a_ = form.State_wages_tips_a_;
            this.State_income_tax_a_ = form.State_income_tax_a_;
            this.Local_wages_tips_a_ = form.Local_wages_tips_a_;
            this.Local_income_tax_a_ = form.Local_income_tax_a_;
            this.Locality_name_a_ = form.Locality_name_a_;
            this.State_wages_tips_b_ = form.State_wages_tips_b_;
            this.State_income_tax_b_ = form.State_income_tax_b_;
            this.Local_wages_tips_b_ = form.Local_wages_tips_b_;
            this.Local_income_tax_b_ = form.Local_income_tax_b_;
            this.Locality_name_b_ = form.Locality_name_b_;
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
            // Selection and kind strings are copied as given; nothing here checks them against
            // allowed values.
            this.Select_Payer_ = form.Select_Payer_;
            this.Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
            this.Kind_of_Payer_ = form.Kind_of_Payer_;
            this.Kind_of_Employer_ = form.Kind_of_Employer_;
            this.Terminating_Business_ = form.Terminating_Business_;
            this.Other_amt_a_ = form.Other_amt_a_;
            this.Other_amt_b_ = form.Other_amt_b_;
            this.Other_amt_c_ = form.Other_amt_c_;
            // Box 12 codes come from same-named source properties.
            this._12_code_a_ = form._12_code_a_;
            this._12_code_b_ = form._12_code_b_;
            this._12_code_c_ = form._12_code_c_;
            this._12_code_d_ = form._12_code_d_;
            // The box 12 amounts are the only values read from differently named source
            // properties, Box12AmountA to Box12AmountD.
            this._12_amt_a_ = form.Box12AmountA;
            this._12_amt_b_ = form.Box12AmountB;
            this._12_amt_c_ = form.Box12AmountC;
            this._12_amt_d_ = form.Box12AmountD;
            this.Select_State_a_ = form.Select_State_a_;
            this.Select_State_b_ = form.Select_State_b_;
            this.State_a_ = form.State_a_;
            this.State_b_ = form.State_b_;
            this.State_c_ = form.State_c_;
            this.State_d_ = form.State_d_;
            this.Select_State_c_ = form.Select_State_c_;
            this.Select_State_d_ = form.Select_State_d_;
            // State ID numbers are copied as text with no formatting.
            this.Employers_state_ID_no_a_ = form.Employers_state_ID_no_a_;
            this.Employers_state_ID_no_b_ = form.Employers_state_ID_no_b_;
            this.Employers_state_ID_no_c_ = form.Employers_state_ID_no_c_;
            this.Employers_state_ID_no_d_ = form.Employers_state_ID_no_d_;
            // Flags are copied as nullable values, so an unset flag on the source stays unset
            // here.
            this.File_Direct_a_ = form.File_Direct_a_;
            this.File_Direct_b_ = form.File_Direct_b_;
            this.File_Direct_c_ = form.File_Direct_c_;
            this.File_Direct_d_ = form.File_Direct_d_;
            this.Other_b_ = form.Other_b_;
            this.Other_a_ = form.Other_a_;
        }
    }
}
