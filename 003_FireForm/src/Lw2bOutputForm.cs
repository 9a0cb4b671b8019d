/*
 * Turns one IW2Form record into named values for a PDF form. LoadFromBase copies each property of
 * the IW2Form into the matching nullable property here. ToFieldData then turns a fixed subset of
 * those properties into FieldData entries whose names end in "#". Print_5202_LW2B_2018_Output
 * later adds a slot number after that "#". The two city/state/ZIP fields are built from their
 * separate parts when the data is written out. Properties outside the subset are loaded but
 * produce no field.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{

    /// <summary>
    /// Every member is an auto-property, so all of the record's state lives in the properties below
    /// and is covered by the Serializable marking.
    /// </summary>
    [Serializable]
    class Lw2bOutputForm
    {
        /// <summary>
        /// Box 12 amounts a to d, each paired with the code of the same letter. ToFieldData writes
        /// them under names such as "12_amt_a_#" rather than under the property name.
        /// </summary>
        public decimal? Box12AmountA { get; set; }
        public decimal? Box12AmountB { get; set; }
        public decimal? Box12AmountC { get; set; }
        public decimal? Box12AmountD { get; set; }
        /// <summary>
        /// The leading underscore is needed because a C# identifier cannot begin with a digit. The
        /// field names written by ToFieldData drop it, e.g. "12_code_a_#".
        /// </summary>
        public string _12_code_a_ { get; set; }
        public string _12_code_b_ { get; set; }
        public string _12_code_c_ { get; set; }
        public string _12_code_d_ { get; set; }
        /// <summary>
        /// Nullable amounts keep "not supplied" apart from zero. How null appears on the page is up
        /// to FieldDataDecimal.
        /// </summary>
        public decimal? Allocated_tips_ { get; set; }
        public string Control_number_ { get; set; }
        public decimal? Dependent_care_benefits_ { get; set; }
        public string Employee_social_number_ { get; set; }
        public string Employees_address_1_ { get; set; }
        public string Employees_address_2_ { get; set; }
        /// <summary>
        /// LoadFromBase never sets this and ToFieldData never reads it, so it stays null unless
        /// assigned directly. The matching field is built from Employees_city_, Employees_state_,
        /// Employees_ZIP_code_ and Employees_country_ instead.
        /// </summary>
        public string Employees_City_State_Zip_ { get; set; }
        public string Employees_first_name_ { get; set; }
        public string Employees_initial_ { get; set; }
        public string Employees_last_name_ { get; set; }
        public string Employees_suffix_ { get; set; }
        public string Employer_ID_number_ { get; set; }
        public string Employers_address_1_ { get; set; }
        public string Employers_address_2_ { get; set; }
        /// <summary>
        /// Like the employee version, LoadFromBase never sets this and ToFieldData never reads it.
        /// The employer field is composed from the employer city, state, ZIP and country code.
        /// </summary>
        public string Employers_City_State_Zip_ { get; set; }
        public string Employers_Name_ { get; set; }
        /// <summary>
        /// State ID slots a and b are written out. Slots c and d further down are only loaded.
        /// </summary>
        public string Employers_state_ID_no_a_ { get; set; }
        public string Employers_state_ID_no_b_ { get; set; }
        public decimal? Federal_tax_withheld_ { get; set; }
        public decimal? Local_income_tax_a_ { get; set; }
        public decimal? Local_income_tax_b_ { get; set; }
        public decimal? Local_wages_tips_a_ { get; set; }
        public decimal? Local_wages_tips_b_ { get; set; }
        public string Locality_name_a_ { get; set; }
        public string Locality_name_b_ { get; set; }
        public decimal? Medicare_tax_withheld_ { get; set; }
        public decimal? Medicare_wages_tips_ { get; set; }
        public decimal? Nonqualified_457_ { get; set; }
        /// <summary>
        /// Other_a_, Other_b_ and Other_c_ hold text that sits beside the amounts Other_amt_a_ to
        /// Other_amt_c_. Each of the six becomes its own field.
        /// </summary>
        public string Other_a_ { get; set; }
        public decimal? Other_amt_a_ { get; set; }
        public decimal? Other_amt_b_ { get; set; }
        public decimal? Other_amt_c_ { get; set; }
        public string Other_b_ { get; set; }
        public string Other_c_ { get; set; }
        /// <summary>
        /// The three-state checkboxes (null, false, true) here and below are written with
        /// FieldDataBool.
        /// </summary>
        public bool? Retirement_plan_ { get; set; }
        public decimal? Social_security_tips_ { get; set; }
        public decimal? Social_security_wages_ { get; set; }
        public decimal? Social_security_withheld_ { get; set; }
        public string State_a_ { get; set; }
        public string State_b_ { get; set; }
        public decimal? State_income_tax_a_ { get; set; }
        public decimal? State_income_tax_b_ { get; set; }
        public decimal? State_wages_tips_a_ { get; set; }
        public decimal? State_wages_tips_b_ { get; set; }
        public bool? Statutory_employee_ { get; set; }
        public bool? Thirdparty_sick_pay_ { get; set; }
        public string Verification_code_ { get; set; }
        public decimal? Wages_tips_other_ { get; set; }
        /// <summary>
        /// Copied by LoadFromBase, but ToFieldData writes no field for it.
        /// </summary>
        public bool? Void_ { get; set; }
        /// <summary>
        /// These separate address parts exist to feed the two composed "City_State_Zip" fields in
        /// ToFieldData.
        /// </summary>
        public string Employers_city_ { get; set; }
        public string Employers_state_ { get; set; }
        public string Employers_country_code_ { get; set; }
        public string Employers_ZIP_code_ { get; set; }
        public string Employees_city_ { get; set; }
        public string Employees_state_ { get; set; }
        public string Employees_country_ { get; set; }
        public string Employees_ZIP_code_ { get; set; }
        /// <summary>
        /// The c and d state and local slots are copied by LoadFromBase, but ToFieldData emits only
        /// the a and b slots, so none of these reach the page.
        /// </summary>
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
        /// The selection, kind, terminating-business and File_Direct values from here down are
        /// copied by LoadFromBase and produce no field in ToFieldData.
        /// </summary>
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_Employee_ { get; set; }
        public string Kind_of_Payer_ { get; set; }
        public string Kind_of_Employer_ { get; set; }
        public bool? Terminating_Business_ { get; set; }
        public string Select_State_a_ { get; set; }
        public string Select_State_b_ { get; set; }
        public string State_c_ { get; set; }
        public string State_d_ { get; set; }
        public string Select_State_c_ { get; set; }
        public string Select_State_d_ { get; set; }
        public string Employers_state_ID_no_c_ { get; set; }
        public string Employers_state_ID_no_d_ { get; set; }
        public bool? File_Direct_a_ { get; set; }
        public bool? File_Direct_b_ { get; set; }
        public bool? File_Direct_c_ { get; set; }
        public bool? File_Direct_d_ { get; set; }

        /// <summary>
        /// Builds a new list on every call, with one entry per output field in a fixed order. Each
        /// name ends in "#" so that FillFormsData can append the slot number, turning
        /// "Wages_tips_other_#" into "Wages_tips_other_#2" for the second form on a page. The last
        /// two entries are composed rather than copied. With city "Austin", state "TX", ZIP "78701"
        /// and country "US", the result is "Austin, TX 78701 US". If all four parts are null,
        /// interpolation turns each null into an empty string, so the value is a comma followed by
        /// three spaces and never null or empty.
        /// </summary>
        public List<FieldData> ToFieldData() => new List<FieldData>
        {
            new FieldDataDecimal() { Name = "12_amt_a_#", Value = this.Box12AmountA },
            new FieldDataDecimal() { Name = "12_amt_b_#", Value = this.Box12AmountB },
            new FieldDataDecimal() { Name = "12_amt_c_#", Value = this.Box12AmountC },
            new FieldDataDecimal() { Name = "12_amt_d_#", Value = this.Box12AmountD },
            new FieldDataString() { Name = "12_code_a_#", Value = this._12_code_a_ },
            new FieldDataString() { Name = "12_code_b_#", Value = this._12_code_b_ },
            new FieldDataString() { Name = "12_code_c_#", Value = this._12_code_c_ },
            new FieldDataString() { Name = "12_code_d_#", Value = this._12_code_d_ },
            new FieldDataDecimal() { Name = "Allocated_tips_#", Value = this.Allocated_tips_ },
            new FieldDataString() { Name = "Control_number_#", Value = this.Control_number_ },
            new FieldDataDecimal() { Name = "Dependent_care_benefits_#", Value = this.Dependent_care_benefits_ },
            new FieldDataString() { Name = "Employee_social_number_#", Value = this.Employee_social_number_ },
            new FieldDataString() { Name = "Employees_address_1_#", Value = this.Employees_address_1_ },
            new FieldDataString() { Name = "Employees_address_2_#", Value = this.Employees_address_2_ },
            new FieldDataString() { Name = "Employees_first_name_#", Value = this.Employees_first_name_ },
            new FieldDataString() { Name = "Employees_initial_#", Value = this.Employees_initial_ },
            new FieldDataString() { Name = "Employees_last_name_#", Value = this.Employees_last_name_ },
            new FieldDataString() { Name = "Employees_suffix_#", Value = this.Employees_suffix_ },
            new FieldDataString() { Name = "Employer_ID_number_#", Value = this.Employer_ID_number_ },
            new FieldDataString() { Name = "Employers_address_1_#", Value = this.Employers_address_1_ },
            new FieldDataString() { Name = "Employers_address_2_#", Value = this.Employers_address_2_ },
            new FieldDataString() { Name = "Employers_Name_#", Value = this.Employers_Name_ },
            new FieldDataString() { Name = "Employers_state_ID_no_a_#", Value = this.Employers_state_ID_no_a_ },
            new FieldDataString() { Name = "Employers_state_ID_no_b_#", Value = this.Employers_state_ID_no_b_ },
            new FieldDataDecimal() { Name = "Federal_tax_withheld_#", Value = this.Federal_tax_withheld_ },
            new FieldDataDecimal() { Name = "Local_income_tax_a_#", Value = this.Local_income_tax_a_ },
            new FieldDataDecimal() { Name = "Local_income_tax_b_#", Value = this.Local_income_tax_b_ },
            new FieldDataDecimal() { Name = "Local_wages_tips_a_#", Value = this.Local_wages_tips_a_ },
            new FieldDataDecimal() { Name = "Local_wages_tips_b_#", Value = this.Local_wages_tips_b_ },
            new FieldDataString() { Name = "Locality_name_a_#", Value = this.Locality_name_a_ },
            new FieldDataString() { Name = "Locality_name_b_#", Value = this.Locality_name_b_ },
            new FieldDataDecimal() { Name = "Medicare_tax_withheld_#", Value = this.Medicare_tax_withheld_ },
            new FieldDataDecimal() { Name = "Medicare_wages_tips_#", Value = this.Medicare_wages_tips_ },
            new FieldDataDecimal() { Name = "Nonqualified_457_#", Value = this.Nonqualified_457_ },
            new FieldDataString() { Name = "Other_a_#", Value = this.Other_a_ },
            new FieldDataDecimal() { Name = "Other_amt_a_#", Value = this.Other_amt_a_ },
            new FieldDataDecimal() { Name = "Other_amt_b_#", Value = this.Other_amt_b_ },
            new FieldDataDecimal() { Name = "Other_amt_c_#", Value = this.Other_amt_c_ },
            new FieldDataString() { Name = "Other_b_#", Value = this.Other_b_ },
            new FieldDataString() { Name = "Other_c_#", Value = this.Other_c_ },
            new FieldDataBool() { Name = "Retirement_plan_#", Value = this.Retirement_plan_ },
            new FieldDataDecimal() { Name = "Social_security_tips_#", Value = this.Social_security_tips_ },
            new FieldDataDecimal() { Name = "Social_security_wages_#", Value = this.Social_security_wages_ },
            new FieldDataDecimal() { Name = "Social_security_withheld_#", Value = this.Social_security_withheld_ },
            new FieldDataString() { Name = "State_a_#", Value = this.State_a_ },
            new FieldDataString() { Name = "State_b_#", Value = this.State_b_ },
            new FieldDataDecimal() { Name = "State_income_tax_a_#", Value = this.State_income_tax_a_ },
            new FieldDataDecimal() { Name = "State_income_tax_b_#", Value = this.State_income_tax_b_ },
            new FieldDataDecimal() { Name = "State_wages_tips_a_#", Value = this.State_wages_tips_a_ },
            new FieldDataDecimal() { Name = "State_wages_tips_b_#", Value = this.State_wages_tips_b_ },
            new FieldDataBool() { Name = "Statutory_employee_#", Value = this.Statutory_employee_ },
            new FieldDataBool() { Name = "Thirdparty_sick_pay_#", Value = this.Thirdparty_sick_pay_ },
            new FieldDataString() { Name = "Verification_code_#", Value = this.Verification_code_ },
            new FieldDataDecimal() { Name = "Wages_tips_other_#", Value = this.Wages_tips_other_ },
            
            new FieldDataString() { Name = "Employers_City_State_Zip_#", Value = 
                $"{Employers_city_}, {Employers_state_} {Employers_ZIP_code_} {Employers_country_code_}"},
            new FieldDataString() { Name = "Employees_City_State_Zip_#", Value = 
                $"{Employees_city_}, {Employees_state_} {Employees_ZIP_code_} {Employees_country_}" },
        };
        /// <summary>
        /// Removes one underscore only when it is followed by a digit. "_12_code_a_" becomes
        /// "12_code_a_", while "_abc", "_" and "x" come back unchanged. The Length check runs
        /// first, so value[1] is never read on a string shorter than two characters. A null
        /// argument throws NullReferenceException at value.Length.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            else
            {
                return value;
            }
        }
        /// <summary>
        /// Overwrites every property that IW2Form exposes with the source value, including nulls,
        /// so loading into a reused instance leaves nothing from the earlier record in those
        /// properties. The two composed City_State_Zip properties are not touched. A null form
        /// throws on the first read. Each assignment is independent, so their order does not
        /// matter.
        /// </summary>
        public void LoadFromBase(IW2Form form)
        {
            Employee_social_number_ = form.Employee_social_number_;
            Wages_tips_other_ = form.Wages_tips_other_;
            Federal_tax_withheld_ = form.Federal_tax_withheld_;
            Employers_Name_ = form.Employers_Name_;
            Social_security_wages_ = form.Social_security_wages_;
            Social_security_withheld_ = form.Social_security_withheld_;
            Employers_address_1_ = form.Employers_address_1_;
            Employers_address_2_ = form.Employers_address_2_;
            Medicare_wages_tips_ = form.Medicare_wages_tips_;
            Medicare_tax_withheld_ = form.Medicare_tax_withheld_;
            Social_security_tips_ = form.Social_security_tips_;
            Allocated_tips_ = form.Allocated_tips_;
            Verification_code_ = form.Verification_code_;
            Dependent_care_benefits_ = form.Dependent_care_benefits_;
            Employees_initial_ = form.Employees_initial_;
            Employees_last_name_ = form.Employees_last_name_;
            Control_number_ = form.Control_number_;
            Employees_first_name_ = form.Employees_first_name_;
            Employees_suffix_ = form.Employees_suffix_;
            Employer_ID_number_ = form.Employer_ID_number_;
            Nonqualified_457_ = form.Nonqualified_457_;
            Employees_address_1_ = form.Employees_address_1_;
            Statutory_employee_ = form.Statutory_employee_;
            Retirement_plan_ = form.Retirement_plan_;
            Thirdparty_sick_pay_ = form.Thirdparty_sick_pay_;
            Employees_address_2_ = form.Employees_address_2_;
            Other_a_ = form.Other_a_;
            Other_b_ = form.Other_b_;
            Other_c_ = form.Other_c_;
            State_wages_tips_a_ = form.State_wages_tips_a_;
            State_income_tax_a_ = form.State_income_tax_a_;
            Local_wages_tips_a_ = form.Local_wages_tips_a_;
            Local_income_tax_a_ = form.Local_income_tax_a_;
            Locality_name_a_ = form.Locality_name_a_;
            State_wages_tips_b_ = form.State_wages_tips_b_;
            State_income_tax_b_ = form.State_income_tax_b_;
            Local_wages_tips_b_ = form.Local_wages_tips_b_;
            Local_income_tax_b_ = form.Local_income_tax_b_;
            Locality_name_b_ = form.Locality_name_b_;
            Other_amt_a_ = form.Other_amt_a_;
            Other_amt_b_ = form.Other_amt_b_;
            Other_amt_c_ = form.Other_amt_c_;
            State_a_ = form.State_a_;
            State_b_ = form.State_b_;
            Employers_state_ID_no_a_ = form.Employers_state_ID_no_a_;
            Employers_state_ID_no_b_ = form.Employers_state_ID_no_b_;
            // The box 12 codes keep their underscore-prefixed names on both sides. Only the PDF
            // field names in ToFieldData drop the underscore.
            _12_code_a_ = form._12_code_a_;
            _12_code_b_ = form._12_code_b_;
            _12_code_c_ = form._12_code_c_;
            _12_code_d_ = form._12_code_d_;
            Box12AmountD = form.Box12AmountD;
            Box12AmountC = form.Box12AmountC;
            Box12AmountB = form.Box12AmountB;
            Box12AmountA = form.Box12AmountA;
            Void_ = form.Void_;
            // These parts are the only inputs to the composed address fields, so leaving one unset
            // shows up as a gap in "city, state ZIP country".
            Employers_city_ = form.Employers_city_;
            Employers_state_ = form.Employers_state_;
            Employers_country_code_ = form.Employers_country_code_;
            Employers_ZIP_code_ = form.Employers_ZIP_code_;
            Employees_city_ = form.Employees_city_;
            Employees_state_ = form.Employees_state_;
            Employees_country_ = form.Employees_country_;
            Employees_ZIP_code_ = form.Employees_ZIP_code_;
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
