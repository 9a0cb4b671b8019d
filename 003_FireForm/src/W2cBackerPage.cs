using System;
using System.Collections.Generic;
using iTextSharp.text.pdf;

using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// Holds one employee's corrected wage and tax record, copied from an IW2Form, and turns it
    /// into named field values for the embedded PDF template. Every template field name ends in
    /// "#", and the page builder later appends the slot number of the form on the page, so
    /// "Wages_tips_other_#" becomes "Wages_tips_other_#1".
    /// </summary>
    [System.Serializable()]
    internal class W2cBackerPage
    {
        /// <summary>
        /// The 12a-d code is a 2 or 3 character value. With the exceptions of box codes A, B, M, and N, you cannot use SSN.
        /// Amount. Enter the amount for the corresponding code in box 12a. For example, if you entered retirement plan
        /// contributions that are not designated Roth contributions using 12 as the box 12a code, then enter the amounts
        /// contributed.
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// 
        /// NOTE: You will report all box 12 values negative for each code. Enter them as a negative number.
        /// </summary>
        public decimal? Box12AmountA { get; set; }
        /// <summary>
        /// The 12a-d code is a 2 or 3 character value. With the exceptions of box codes A, B, M, and N, you cannot use SSN.
        /// Amount. Enter the amount for the corresponding code in box 12a. For example, if you entered retirement plan
        /// contributions that are not designated Roth contributions using 12 as the box 12a code, then enter the amounts
        /// contributed.
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// 
        /// NOTE: You will report all box 12 values negative for each code. Enter them as a negative number.
        /// </summary>
        public decimal? Box12AmountB { get; set; }
        /// <summary>
        /// The 12a-d code is a 2 or 3 character value. With the exceptions of box codes A, B, M, and N, you cannot use SSN.
        /// Amount. Enter the amount for the corresponding code in box 12a. For example, if you entered retirement plan
        /// contributions that are not designated Roth contributions using 12 as the box 12a code, then enter the amounts
        /// contributed.
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// 
        /// NOTE: You will report all box 12 values negative for each code. Enter them as a negative number.
        /// </summary>
        public decimal? Box12AmountC { get; set; }
        /// <summary>
        /// The 12a-d code is a 2 or 3 character value. With the exceptions of box codes A, B, M, and N, you cannot use SSN.
        /// Amount. Enter the amount for the corresponding code in box 12a. For example, if you entered retirement plan
        /// contributions that are not designated Roth contributions using 12 as the box 12a code, then enter the amounts
        /// contributed.
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// 
        /// NOTE: You will report all box 12 values negative for each code. Enter them as a negative number.
        /// </summary>
        public decimal? Box12AmountD { get; set; }
        /// <summary>
        /// The 12a-d code is a 2 or 3 character value. With the exceptions of box codes A, B, M, and N, you cannot use SSN.
        /// Amount. Enter the amount for the corresponding code in box 12a. For example, if you entered retirement plan
        /// contributions that are not designated Roth contributions using 12 as the box 12a code, then enter the amounts
        /// contributed.
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// 
        /// NOTE: You will report all box 12 values negative for each code. Enter them as a negative number.
        /// </summary>
        public string _12_code_a_ { get; set; }
        /// <summary>
        /// The 12a-d code is a 2 or 3 character value. With the exceptions of box codes A, B, M, and N, you cannot use SSN.
        /// Amount. Enter the amount for the corresponding code in box 12a. For example, if you entered retirement plan
        /// contributions that are not designated Roth contributions using 12 as the box 12a code, then enter the amounts
        /// contributed.
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// 
        /// NOTE: You will report all box 12 values negative for each code. Enter them as a negative number.
        /// </summary>
        public string _12_code_b_ { get; set; }
        /// <summary>
        /// The 12a-d code is a 2 or 3 character value. With the exceptions of box codes A, B, M, and N, you cannot use SSN.
        /// Amount. Enter the amount for the corresponding code in box 12a. For example, if you entered retirement plan
        /// contributions that are not designated Roth contributions using 12 as the box 12a code, then enter the amounts
        /// contributed.
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// 
        /// NOTE: You will report all box 12 values negative for each code. Enter them as a negative number.
        /// </summary>
        public string _12_code_c_ { get; set; }
        /// <summary>
        /// The 12a-d code is a 2 or 3 character value. With the exceptions of box codes A, B, M, and N, you cannot use SSN.
        /// Amount. Enter the amount for the corresponding code in box 12a. For example, if you entered retirement plan
        /// contributions that are not designated Roth contributions using 12 as the box 12a code, then enter the amounts
        /// contributed.
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// 
        /// NOTE: You will report all box 12 values negative for each code. Enter them as a negative number.
        /// </summary>
        public string _12_code_d_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? Allocated_tips_ { get; set; }
        /// <summary>
        /// Control number. “Free format” is allowed. Enter either your own internal control number or any number you
        /// want that can be used to identify this particular Form W-2c. The number does not print on the form. It is only
        /// for your use. This is an optional field.
        /// </summary>
        public string Control_number_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? Dependent_care_benefits_ { get; set; }
        /// <summary>
        /// Enter the nine-digit-number in XXXXXXXXX format.
        /// </summary>
        public string Employee_social_number_ { get; set; }
        /// <summary>
        /// Your street address can be up to 35 characters including spaces, numbers and punctuation. The characters such
        /// as “>” and “<” are not allowed. The street address cannot be P.O. Box.
        /// </summary>
        public string Employees_address_1_ { get; set; }
        /// <summary>
        /// The employees second-line address can be up to 35 characters. The characters such as “>” and “<” are not
        /// allowed.
        /// </summary>
        public string Employees_address_2_ { get; set; }
        /// <summary>
        /// The maximum number of characters allowed is 29, including punctuation and/or spaces.
        /// </summary>
        public string Employees_City_State_Zip_ { get; set; }
        /// <summary>
        /// The employees first name can be up to 15 characters including space or hyphen. The following characters such as
        /// “>” and “<” are not allowed.
        /// </summary>
        public string Employees_first_name_ { get; set; }
        /// <summary>
        /// The middle initial of an employee can include any character, but the maximum allowed length is 1.
        /// </summary>
        public string Employees_initial_ { get; set; }
        /// <summary>
        /// The employees last name can be up to 20 characters, including spaces or hyphen. The following characters such
        /// as “>” and “<” are not allowed.
        /// </summary>
        public string Employees_last_name_ { get; set; }
        /// <summary>
        /// The employees suffix name can be up to 4 characters. The following characters such as “>” and “<” are not
        /// allowed.
        /// </summary>
        public string Employees_suffix_ { get; set; }
        /// <summary>
        /// Your Federal and State Employer Identification Numbers (EIN) may have up to 9 characters. The symbols such as
        /// “>” and “<”are not allowed.
        /// </summary>
        public string Employer_ID_number_ { get; set; }
        /// <summary>
        /// Your street address can be up to 35 characters Including spaces, numbers and punctuation. The characters such as
        /// “>” and “<” are not allowed. The street address cannot be P.O. Box.
        /// </summary>
        public string Employers_address_1_ { get; set; }
        /// <summary>
        /// The employers second-line address can be up to 25 characters. The characters such as “>” and “<” are not allowed.
        /// </summary>
        public string Employers_address_2_ { get; set; }
        /// <summary>
        /// The maximum number of characters allowed is 29, including punctuation and/or spaces.
        /// </summary>
        public string Employers_City_State_Zip_ { get; set; }
        /// <summary>
        /// The maximum characters allowed is 30 including spaces.
        /// </summary>
        public string Employers_Name_ { get; set; }
        /// <summary>
        /// State Employer Identification Numbers (14 left/21 right) may each have up to 15 characters
        /// </summary>
        public string Employers_state_ID_no_a_ { get; set; }
        /// <summary>
        /// State Employer Identification Numbers (14 left/21 right) may each have up to 15 characters.
        /// </summary>
        public string Employers_state_ID_no_b_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? Federal_tax_withheld_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? Local_income_tax_a_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? Local_income_tax_b_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? Local_wages_tips_a_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? Local_wages_tips_b_ { get; set; }
        /// <summary>
        /// The maximum number allowed is 15. All alphabetical, numerical and special characters are permitted.
        /// </summary>
        public string Locality_name_a_ { get; set; }
        /// <summary>
        /// The maximum number allowed is 15. All alphabetical, numerical and special characters are permitted.
        /// </summary>
        public string Locality_name_b_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? Medicare_tax_withheld_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? Medicare_wages_tips_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? Nonqualified_457_ { get; set; }
        /// <summary>
        /// The maximum number allowed is 15. All alphabetical, numerical and special characters are permitted.
        /// </summary>
        public string Other_a_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? Other_amt_a_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? Other_amt_b_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? Other_amt_c_ { get; set; }
        /// <summary>
        /// The maximum number allowed is 15. All alphabetical, numerical and special characters are permitted.
        /// </summary>
        public string Other_b_ { get; set; }
        /// <summary>
        /// The maximum number allowed is 15. All alphabetical, numerical and special characters are permitted.
        /// </summary>
        public string Other_c_ { get; set; }
        /// <summary>
        /// This checkbox is for employers only. Check the box if the employee was covered by a retirement plan at any
        /// time during the calendar year.
        /// Please check 'All corrections' below, if all the boxes in each employee’s Form W-2 are being completely replaced.
        /// </summary>
        public bool? Retirement_plan_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? Social_security_tips_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? Social_security_wages_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? Social_security_withheld_ { get; set; }
        /// <summary>
        /// You can enter up to 12 characters in this field including spaces.
        /// </summary>
        public string State_a_ { get; set; }
        /// <summary>
        /// You can enter up to 12 characters in this field including spaces.
        /// </summary>
        public string State_b_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? State_income_tax_a_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? State_income_tax_b_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? State_wages_tips_a_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? State_wages_tips_b_ { get; set; }
        /// <summary>
        /// This checkbox is for employers only. Check the box if the employee meets the official standards set by
        /// the Internal Revenue Service (IRS) and is considered a statutory employee.  If checked, the Form 941
        /// filing requirement for social security and Medicare taxes does not apply to the employee.
        /// Please check 'All corrections' below, if all the boxes in each employee’s Form W-2 are being completely replaced.
        /// </summary>
        public bool? Statutory_employee_ { get; set; }
        /// <summary>
        /// This is for employers only. Check the box if the form W-2 is for a third-party sick pay benefits reporting
        /// with this form. Select a state for item “f” if you checked this box OR if you selected a state.
        /// </summary>
        public bool? Thirdparty_sick_pay_ { get; set; }
        /// <summary>
        /// Verification code. The verification code should be entered as 4 alpha/numeric characters ONLY. The
        /// verification code appears in print on the generated W-2 form.
        /// This is an optional field.
        /// </summary>
        public string Verification_code_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? Wages_tips_other_ { get; set; }
        /// <summary>
        /// Copied from the source form by LoadFromBase, but ToFieldData never writes it to the
        /// template.
        /// </summary>
        public bool? Void_ { get; set; }
        /// <summary>
        /// 100 Chars max
        /// </summary>
        public string Employers_city_ { get; set; }
        /// <summary>
        /// 75 Chars max
        /// </summary>
        public string Employers_state_ { get; set; }
        /// <summary>
        /// ISO alpha 2 code
        /// </summary>
        public string Employers_country_code_ { get; set; }
        /// <summary>
        /// 19 chars max.
        /// </summary>
        public string Employers_ZIP_code_ { get; set; }
        /// <summary>
        /// 28 chars
        /// </summary>
        public string Employees_city_ { get; set; }
        /// <summary>
        /// 28 chars
        /// </summary>
        public string Employees_state_ { get; set; }
        /// <summary>
        /// ISO alpha 2 code
        /// </summary>
        public string Employees_country_ { get; set; }
        /// <summary>
        /// 19 chars
        /// </summary>
        public string Employees_ZIP_code_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? State_wages_tips_c_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? State_wages_tips_d_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? State_income_tax_c_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? State_income_tax_d_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? Local_wages_tips_c_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? Local_wages_tips_d_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? Local_income_tax_c_ { get; set; }
        /// <summary>
        /// You may enter decimals with up to 2 places to the right of the decimal point, such as 123.45.
        /// </summary>
        public decimal? Local_income_tax_d_ { get; set; }
        /// <summary>
        /// The maximum number allowed is 15. All alphabetical, numerical and special characters are permitted.
        /// </summary>
        public string Locality_name_c_ { get; set; }
        /// <summary>
        /// The maximum number allowed is 15. All alphabetical, numerical and special characters are permitted.
        /// </summary>
        public string Locality_name_d_ { get; set; }
        /// <summary>
        /// Payer's or Recipient's Copy = REF ; Fed Gov't Only  = FED
        /// </summary>
        public string Select_Payer_ { get; set; }
        /// <summary>
        /// Employee's Copy = EMP ; Fed Gov't Only  = FED
        /// </summary>
        public string Select_Recipient_Employee_ { get; set; }
        /// <summary>
        /// BUS=Business, AGR=Agriculture, HSH=Household, ANN=Annuitant, CTR=Central Payroll, CON=Contractor, FED=Government
        /// </summary>
        public string Kind_of_Payer_ { get; set; }
        /// <summary>
        /// FED=Federal Gov't, STA=State or Local Gov't, ANN=Annuitant, NON=Non Gov't, U.S. Corp Plans, TRU=Trust, IRA
        /// </summary>
        public string Kind_of_Employer_ { get; set; }
        /// <summary>
        /// Include a Terminating Business indicator/ Business ended and will no longer exist.
        /// </summary>
        public bool? Terminating_Business_ { get; set; }
        /// <summary>
        /// Copied from the source form, but ToFieldData never writes it to the template, and
        /// neither does the Select_State_b_ property below.
        /// </summary>
        public string Select_State_a_ { get; set; }
        public string Select_State_b_ { get; set; }
        /// <summary>
        /// You can enter up to 2 characters in this field including spaces.
        /// </summary>
        public string State_c_ { get; set; }
        /// <summary>
        /// You can enter up to 2 characters in this field including spaces.
        /// </summary>
        public string State_d_ { get; set; }
        /// <summary>
        /// Copied from the source form, but ToFieldData never writes it to the template, and
        /// neither does the Select_State_d_ property below.
        /// </summary>
        public string Select_State_c_ { get; set; }
        public string Select_State_d_ { get; set; }
        /// <summary>
        /// State Employer Identification Numbers (14 left/21 right) may each have up to 15 characters.
        /// </summary>
        public string Employers_state_ID_no_c_ { get; set; }
        /// <summary>
        /// State Employer Identification Numbers (14 left/21 right) may each have up to 15 characters.
        /// </summary>
        public string Employers_state_ID_no_d_ { get; set; }
        /// <summary>
        /// Use this checkbox if there are no changes to any information that is not in a fill-in field.
        /// </summary>
        public bool? File_Direct_a_ { get; set; }
        /// <summary>
        /// Use this checkbox if there are no changes to any information that is not in a fill-in field.
        /// </summary>
        public bool? File_Direct_b_ { get; set; }
        /// <summary>
        /// Use this checkbox if there are no changes to any information that is not in a fill-in field.
        /// </summary>
        public bool? File_Direct_c_ { get; set; }
        /// <summary>
        /// Use this checkbox if there are no changes to any information that is not in a fill-in field.
        /// </summary>
        public bool? File_Direct_d_ { get; set; }

        /// <summary>
        /// Builds the list of template field values for this record, with each name ending in "#"
        /// so FillFormsData can append a slot number. The list holds the box 12 codes and amounts,
        /// the a and b state and locality columns, the three checkboxes and the two combined
        /// address lines. The c and d columns, the File_Direct flags, the payer and employer kind,
        /// the Select_* values, Terminating_Business_ and Void_ are never written. A null property
        /// is passed on as a null value, and how it prints depends on the FieldData type.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The order of the entries does not affect placement, because each value goes to the
            // template field that matches its name. The name strings must match the template's
            // field names exactly, including the trailing "#".
            return new List<FieldData>()
            {
                new FieldDataDecimal{ Name = "12_amt_a_#", Value = Box12AmountA },
                new FieldDataDecimal{ Name = "12_amt_b_#", Value = Box12AmountB },
                new FieldDataDecimal{ Name = "12_amt_c_#", Value = Box12AmountC },
                new FieldDataDecimal{ Name = "12_amt_d_#", Value = Box12AmountD },
                new FieldDataString{ Name = "12_code_a_#", Value = _12_code_a_ },
                new FieldDataString{ Name = "12_code_b_#", Value = _12_code_b_ },
                new FieldDataString{ Name = "12_code_c_#", Value = _12_code_c_ },
                new FieldDataString{ Name = "12_code_d_#", Value = _12_code_d_ },
                new FieldDataDecimal{ Name = "Allocated_tips_#", Value = Allocated_tips_ },
                new FieldDataString{ Name = "Control_number_#", Value = Control_number_ },
                new FieldDataDecimal{ Name = "Dependent_care_benefits_#", Value = Dependent_care_benefits_ },
                new FieldDataString{ Name = "Employee_social_number_#", Value = Employee_social_number_ },
                new FieldDataString{ Name = "Employees_address_1_#", Value = Employees_address_1_ },
                new FieldDataString{ Name = "Employees_address_2_#", Value = Employees_address_2_ },
                new FieldDataString{ Name = "Employees_first_name_#", Value = Employees_first_name_ },
                new FieldDataString{ Name = "Employees_initial_#", Value = Employees_initial_ },
                new FieldDataString{ Name = "Employees_last_name_#", Value = Employees_last_name_ },
                new FieldDataString{ Name = "Employees_suffix_#", Value = Employees_suffix_ },
                new FieldDataString{ Name = "Employer_ID_number_#", Value = Employer_ID_number_ },
                new FieldDataString{ Name = "Employers_address_1_#", Value = Employers_address_1_ },
                new FieldDataString{ Name = "Employers_address_2_#", Value = Employers_address_2_ },
                new FieldDataString{ Name = "Employers_Name_#", Value = Employers_Name_ },
                new FieldDataString{ Name = "Employers_state_ID_no_a_#", Value = Employers_state_ID_no_a_ },
                new FieldDataString{ Name = "Employers_state_ID_no_b_#", Value = Employers_state_ID_no_b_ },
                new FieldDataDecimal{ Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_ },
                new FieldDataDecimal{ Name = "Local_income_tax_a_#", Value = Local_income_tax_a_ },
                new FieldDataDecimal{ Name = "Local_income_tax_b_#", Value = Local_income_tax_b_ },
                new FieldDataDecimal{ Name = "Local_wages_tips_a_#", Value = Local_wages_tips_a_ },
                new FieldDataDecimal{ Name = "Local_wages_tips_b_#", Value = Local_wages_tips_b_ },
                new FieldDataString{ Name = "Locality_name_a_#", Value = Locality_name_a_ },
                new FieldDataString{ Name = "Locality_name_b_#", Value = Locality_name_b_ },
                new FieldDataDecimal{ Name = "Medicare_tax_withheld_#", Value = Medicare_tax_withheld_ },
                new FieldDataDecimal{ Name = "Medicare_wages_tips_#", Value = Medicare_wages_tips_ },
                new FieldDataDecimal{ Name = "Nonqualified_457_#", Value = Nonqualified_457_ },
                new FieldDataString{ Name = "Other_a_#", Value = Other_a_ },
                new FieldDataDecimal{ Name = "Other_amt_a_#", Value = Other_amt_a_ },
                new FieldDataDecimal{ Name = "Other_amt_b_#", Value = Other_amt_b_ },
                new FieldDataDecimal{ Name = "Other_amt_c_#", Value = Other_amt_c_ },
                new FieldDataString{ Name = "Other_b_#", Value = Other_b_ },
                new FieldDataString{ Name = "Other_c_#", Value = Other_c_ },
                new FieldDataBool{ Name = "Retirement_plan_#", Value = Retirement_plan_ },
                new FieldDataDecimal{ Name = "Social_security_tips_#", Value = Social_security_tips_ },
                new FieldDataDecimal{ Name = "Social_security_wages_#", Value = Social_security_wages_ },
                new FieldDataDecimal{ Name = "Social_security_withheld_#", Value = Social_security_withheld_ },
                new FieldDataString{ Name = "State_a_#", Value = State_a_ },
                new FieldDataString{ Name = "State_b_#", Value = State_b_ },
                new FieldDataDecimal{ Name = "State_income_tax_a_#", Value = State_income_tax_a_ },
                new FieldDataDecimal{ Name = "State_income_tax_b_#", Value = State_income_tax_b_ },
                new FieldDataDecimal{ Name = "State_wages_tips_a_#", Value = State_wages_tips_a_ },
                new FieldDataDecimal{ Name = "State_wages_tips_b_#", Value = State_wages_tips_b_ },
                new FieldDataBool{ Name = "Statutory_employee_#", Value = Statutory_employee_ },
                new FieldDataBool{ Name = "Thirdparty_sick_pay_#", Value = Thirdparty_sick_pay_ },
                new FieldDataString{ Name = "Verification_code_#", Value = Verification_code_ },
                new FieldDataDecimal{ Name = "Wages_tips_other_#", Value = Wages_tips_other_ },
                
                new FieldDataString{ Name="Employers_City_State_Zip_#", Value=$"{Employers_city_}, {Employers_state_} {Employers_ZIP_code_} {Employers_country_code_}" },
                new FieldDataString{ Name="Employees_City_State_Zip_#", Value=$"{Employees_city_}, {Employees_state_} {Employees_ZIP_code_} {Employees_country_}" },

            };
        }

        /// <summary>
        /// Removes the leading underscore only when a digit follows it, so property-style names
        /// such as "_12_code_a_" become "12_code_a_". A name like "_abc", or the single character
        /// "_", is returned unchanged. The value must not be null, because its Length is read
        /// first.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // The length check comes first so that value[1] is never read on a string shorter than
            // two characters.
            if(value.Length>=2 && value[0]=='_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }else
            {
                return value;
            }
        }

        /// <summary>
        /// Copies every field of the source form into this page. Both the composite
        /// Employers_City_State_Zip_ and Employees_City_State_Zip_ are left unset, because
        /// ToFieldData rebuilds those lines from the separate city, state, ZIP and country parts.
        /// The form must not be null, or the first read throws. Each assignment is independent, so
        /// their order does not matter.
        /// </summary>
        public void LoadFromBase(IW2Form form)
        {
            Employee_social_number_ = form.Employee_social_number_;
            Employer_ID_number_ = form.Employer_ID_number_;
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
            Control_number_ = form.Control_number_;
            Verification_code_ = form.Verification_code_;
            Dependent_care_benefits_ = form.Dependent_care_benefits_;
            Employees_initial_ = form.Employees_initial_;
            Employees_last_name_ = form.Employees_last_name_;
            Employees_first_name_ = form.Employees_first_name_;
            Employees_suffix_ = form.Employees_suffix_;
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
            _12_code_a_ = form._12_code_a_;
            _12_code_b_ = form._12_code_b_;
            _12_code_c_ = form._12_code_c_;
            _12_code_d_ = form._12_code_d_;
            Box12AmountA = form.Box12AmountA;
            Box12AmountB = form.Box12AmountB;
            Box12AmountC = form.Box12AmountC;
            Box12AmountD = form.Box12AmountD;
            Other_amt_a_ = form.Other_amt_a_;
            Other_amt_b_ = form.Other_amt_b_;
            Other_amt_c_ = form.Other_amt_c_;
            State_a_ = form.State_a_;
            State_b_ = form.State_b_;
            Employers_state_ID_no_a_ = form.Employers_state_ID_no_a_;
            Employers_state_ID_no_b_ = form.Employers_state_ID_no_b_;
            // Void_ is copied here even though ToFieldData never emits it.
            Void_ = form.Void_;
            // These separate address parts feed the combined City/State/Zip lines built in
            // ToFieldData.
            Employers_city_ = form.Employers_city_;
            Employers_state_ = form.Employers_state_;
            Employers_country_code_ = form.Employers_country_code_;
            Employers_ZIP_code_ = form.Employers_ZIP_code_;
            Employees_city_ = form.Employees_city_;
            Employees_state_ = form.Employees_state_;
            Employees_country_ = form.Employees_country_;
            Employees_ZIP_code_ = form.Employees_ZIP_code_;
            // The c and d state and locality columns are copied here, but ToFieldData writes only
            // the a and b columns to the template.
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
