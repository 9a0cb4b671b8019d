/*
 * Holds one form's values as nullable properties, copies them in from an IW2Form and flattens them
 * into the FieldData list that the printing code groups into pages and fills. ToFieldData picks
 * the FieldData subtype from each property's type and names the field after the property, dropping
 * a leading underscore before digits and ending the name in '#'. LoadFromBase must run first,
 * because a new model has every property null and ToFieldData passes those nulls on as field
 * values. Each property appears exactly once in each method, so a property added to the class
 * needs an entry in both.
 */
namespace FireForm
{
    using System.Collections.Generic;
    using PDFGenerate;

    /// <summary>
    /// Every member is an auto-property of type string, decimal? or bool?, so the object's whole
    /// state is plain values.
    /// </summary>
    [System.Serializable]
    internal class W2_A_2018_Fllbl_IN
    {
        /// <summary>
        /// Amounts for slots a to d. LoadFromBase reads them from form.Box12AmountA to Box12AmountD
        /// rather than from same-named members, and ToFieldData names them '12_amt_a_#' and so on,
        /// without the leading underscore.
        /// </summary>
        public decimal? _12_amt_a_ { get; set; }
        public decimal? _12_amt_b_ { get; set; }
        public decimal? _12_amt_c_ { get; set; }
        public decimal? _12_amt_d_ { get; set; }
        /// <summary>
        /// Codes share their letters with the amounts above. The leading underscore exists only in
        /// the C# name, since an identifier can't start with a digit, and the field names drop it.
        /// </summary>
        public string _12_code_a_ { get; set; }
        public string _12_code_b_ { get; set; }
        public string _12_code_c_ { get; set; }
        public string _12_code_d_ { get; set; }
        /// <summary>
        /// Decimal properties become FieldDataDecimal entries, and a null amount stays null in the
        /// field.
        /// </summary>
        public decimal? Allocated_tips_ { get; set; }
        public string Control_number_ { get; set; }
        public decimal? Dependent_care_benefits_ { get; set; }
        public string Employee_social_number_ { get; set; }
        public string Employees_address_1_ { get; set; }
        public string Employees_address_2_ { get; set; }
        public string Employees_city_ { get; set; }
        public string Employees_country_ { get; set; }
        /// <summary>
        /// First name, initial, last name and suffix stay separate fields and are never combined
        /// into one string.
        /// </summary>
        public string Employees_first_name_ { get; set; }
        public string Employees_initial_ { get; set; }
        public string Employees_last_name_ { get; set; }
        public string Employees_state_ { get; set; }
        public string Employees_suffix_ { get; set; }
        public string Employees_ZIP_code_ { get; set; }
        /// <summary>
        /// Identifiers such as Employer_ID_number_ and Employee_social_number_ are strings, so any
        /// leading zeros or formatting in the source reach the field as they are.
        /// </summary>
        public string Employer_ID_number_ { get; set; }
        public string Employers_address_1_ { get; set; }
        public string Employers_address_2_ { get; set; }
        public string Employers_city_ { get; set; }
        public string Employers_country_code_ { get; set; }
        public string Employers_Name_ { get; set; }
        public string Employers_state_ { get; set; }
        /// <summary>
        /// Lettered a to d like the State_, Select_State_, state wages and tax, local wages and tax
        /// and Locality_name_ groups, and the letter is kept as it is in the field name.
        /// </summary>
        public string Employers_state_ID_no_a_ { get; set; }
        public string Employers_state_ID_no_b_ { get; set; }
        public string Employers_state_ID_no_c_ { get; set; }
        public string Employers_state_ID_no_d_ { get; set; }
        public string Employers_ZIP_code_ { get; set; }
        public decimal? Federal_tax_withheld_ { get; set; }
        /// <summary>
        /// Booleans become FieldDataBool entries, and null is passed on as null, not as false.
        /// </summary>
        public bool? File_Direct_a_ { get; set; }
        public bool? File_Direct_b_ { get; set; }
        public bool? File_Direct_c_ { get; set; }
        public bool? File_Direct_d_ { get; set; }
        /// <summary>
        /// Strings are copied as given, with no trimming or checking on the way to the field.
        /// </summary>
        public string Kind_of_Employer_ { get; set; }
        public string Kind_of_Payer_ { get; set; }
        /// <summary>
        /// Local tax and wages each have four lettered slots, and the Locality_name_ property with
        /// the same letter sits next to them in the field list.
        /// </summary>
        public decimal? Local_income_tax_a_ { get; set; }
        public decimal? Local_income_tax_b_ { get; set; }
        public decimal? Local_income_tax_c_ { get; set; }
        public decimal? Local_income_tax_d_ { get; set; }
        public decimal? Local_wages_tips_a_ { get; set; }
        public decimal? Local_wages_tips_b_ { get; set; }
        public decimal? Local_wages_tips_c_ { get; set; }
        public decimal? Local_wages_tips_d_ { get; set; }
        public string Locality_name_a_ { get; set; }
        public string Locality_name_b_ { get; set; }
        public string Locality_name_c_ { get; set; }
        public string Locality_name_d_ { get; set; }
        public decimal? Medicare_tax_withheld_ { get; set; }
        public decimal? Medicare_wages_tips_ { get; set; }
        public decimal? Nonqualified_457_ { get; set; }
        /// <summary>
        /// The Other group has three slots, a to c, for both its text and its amounts, while the
        /// lettered groups around it have four.
        /// </summary>
        public string Other_a_ { get; set; }
        public decimal? Other_amt_a_ { get; set; }
        public decimal? Other_amt_b_ { get; set; }
        public decimal? Other_amt_c_ { get; set; }
        public string Other_b_ { get; set; }
        public string Other_c_ { get; set; }
        public bool? Retirement_plan_ { get; set; }
        /// <summary>
        /// Select_ and Kind_of_ values are plain strings, not flags, so whatever text the source
        /// holds is what reaches the field.
        /// </summary>
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_Employee_ { get; set; }
        public string Select_State_a_ { get; set; }
        public string Select_State_b_ { get; set; }
        public string Select_State_c_ { get; set; }
        public string Select_State_d_ { get; set; }
        public decimal? Social_security_tips_ { get; set; }
        public decimal? Social_security_wages_ { get; set; }
        public decimal? Social_security_withheld_ { get; set; }
        public string State_a_ { get; set; }
        public string State_b_ { get; set; }
        public string State_c_ { get; set; }
        public string State_d_ { get; set; }
        public decimal? State_income_tax_a_ { get; set; }
        public decimal? State_income_tax_b_ { get; set; }
        public decimal? State_income_tax_c_ { get; set; }
        public decimal? State_income_tax_d_ { get; set; }
        public decimal? State_wages_tips_a_ { get; set; }
        public decimal? State_wages_tips_b_ { get; set; }
        public decimal? State_wages_tips_c_ { get; set; }
        public decimal? State_wages_tips_d_ { get; set; }
        /// <summary>
        /// These flags, like Void_ below, are bool? and each maps one to one onto a FieldDataBool
        /// field.
        /// </summary>
        public bool? Statutory_employee_ { get; set; }
        public bool? Terminating_Business_ { get; set; }
        public bool? Thirdparty_sick_pay_ { get; set; }
        public string Verification_code_ { get; set; }
        public bool? Void_ { get; set; }
        public decimal? Wages_tips_other_ { get; set; }

        /// <summary>
        /// Returns a new list of 90 FieldData objects, one per property in declaration order. Each
        /// Name is the property name with any leading underscore removed and '#' appended, so
        /// _12_amt_a_ gives '12_amt_a_#' and Void_ gives 'Void_#'. Key and SetNotNull keep their
        /// defaults of null and false. FillFormsData looks for the '#' before appending the slot
        /// number.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // Every call builds new entries, so callers may change or clone them without affecting
            // later calls.
            return new List<PDFGenerate.FieldData>
            {
new PDFGenerate.FieldDataDecimal(){ Name = "12_amt_a_#", Value = _12_amt_a_ },
new PDFGenerate.FieldDataDecimal(){ Name = "12_amt_b_#", Value = _12_amt_b_ },
new PDFGenerate.FieldDataDecimal(){ Name = "12_amt_c_#", Value = _12_amt_c_ },
new PDFGenerate.FieldDataDecimal(){ Name = "12_amt_d_#", Value = _12_amt_d_ },
new PDFGenerate.FieldDataString(){ Name = "12_code_a_#", Value = _12_code_a_ },
new PDFGenerate.FieldDataString(){ Name = "12_code_b_#", Value = _12_code_b_ },
new PDFGenerate.FieldDataString(){ Name = "12_code_c_#", Value = _12_code_c_ },
new PDFGenerate.FieldDataString(){ Name = "12_code_d_#", Value = _12_code_d_ },
new PDFGenerate.FieldDataDecimal(){ Name = "Allocated_tips_#", Value = Allocated_tips_ },
new PDFGenerate.FieldDataString(){ Name = "Control_number_#", Value = Control_number_ },
new PDFGenerate.FieldDataDecimal(){ Name = "Dependent_care_benefits_#", Value = Dependent_care_benefits_ },
new PDFGenerate.FieldDataString(){ Name = "Employee_social_number_#", Value = Employee_social_number_ },
new PDFGenerate.FieldDataString(){ Name = "Employees_address_1_#", Value = Employees_address_1_ },
new PDFGenerate.FieldDataString(){ Name = "Employees_address_2_#", Value = Employees_address_2_ },
new PDFGenerate.FieldDataString(){ Name = "Employees_city_#", Value = Employees_city_ },
new PDFGenerate.FieldDataString(){ Name = "Employees_country_#", Value = Employees_country_ },
new PDFGenerate.FieldDataString(){ Name = "Employees_first_name_#", Value = Employees_first_name_ },
new PDFGenerate.FieldDataString(){ Name = "Employees_initial_#", Value = Employees_initial_ },
new PDFGenerate.FieldDataString(){ Name = "Employees_last_name_#", Value = Employees_last_name_ },
new PDFGenerate.FieldDataString(){ Name = "Employees_state_#", Value = Employees_state_ },
new PDFGenerate.FieldDataString(){ Name = "Employees_suffix_#", Value = Employees_suffix_ },
new PDFGenerate.FieldDataString(){ Name = "Employees_ZIP_code_#", Value = Employees_ZIP_code_ },
new PDFGenerate.FieldDataString(){ Name = "Employer_ID_number_#", Value = Employer_ID_number_ },
new PDFGenerate.FieldDataString(){ Name = "Employers_address_1_#", Value = Employers_address_1_ },
new PDFGenerate.FieldDataString(){ Name = "Employers_address_2_#", Value = Employers_address_2_ },
new PDFGenerate.FieldDataString(){ Name = "Employers_city_#", Value = Employers_city_ },
new PDFGenerate.FieldDataString(){ Name = "Employers_country_code_#", Value = Employers_country_code_ },
new PDFGenerate.FieldDataString(){ Name = "Employers_Name_#", Value = Employers_Name_ },
new PDFGenerate.FieldDataString(){ Name = "Employers_state_#", Value = Employers_state_ },
new PDFGenerate.FieldDataString(){ Name = "Employers_state_ID_no_a_#", Value = Employers_state_ID_no_a_ },
new PDFGenerate.FieldDataString(){ Name = "Employers_state_ID_no_b_#", Value = Employers_state_ID_no_b_ },
new PDFGenerate.FieldDataString(){ Name = "Employers_state_ID_no_c_#", Value = Employers_state_ID_no_c_ },
new PDFGenerate.FieldDataString(){ Name = "Employers_state_ID_no_d_#", Value = Employers_state_ID_no_d_ },
new PDFGenerate.FieldDataString(){ Name = "Employers_ZIP_code_#", Value = Employers_ZIP_code_ },
new PDFGenerate.FieldDataDecimal(){ Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_ },
new PDFGenerate.FieldDataBool(){ Name = "File_Direct_a_#", Value = File_Direct_a_ },
new PDFGenerate.FieldDataBool(){ Name = "File_Direct_b_#", Value = File_Direct_b_ },
new PDFGenerate.FieldDataBool(){ Name = "File_Direct_c_#", Value = File_Direct_c_ },
new PDFGenerate.FieldDataBool(){ Name = "File_Direct_d_#", Value = File_Direct_d_ },
new PDFGenerate.FieldDataString(){ Name = "Kind_of_Employer_#", Value = Kind_of_Employer_ },
new PDFGenerate.FieldDataString(){ Name = "Kind_of_Payer_#", Value = Kind_of_Payer_ },
new PDFGenerate.FieldDataDecimal(){ Name = "Local_income_tax_a_#", Value = Local_income_tax_a_ },
new PDFGenerate.FieldDataDecimal(){ Name = "Local_income_tax_b_#", Value = Local_income_tax_b_ },
new PDFGenerate.FieldDataDecimal(){ Name = "Local_income_tax_c_#", Value = Local_income_tax_c_ },
new PDFGenerate.FieldDataDecimal(){ Name = "Local_income_tax_d_#", Value = Local_income_tax_d_ },
new PDFGenerate.FieldDataDecimal(){ Name = "Local_wages_tips_a_#", Value = Local_wages_tips_a_ },
new PDFGenerate.FieldDataDecimal(){ Name = "Local_wages_tips_b_#", Value = Local_wages_tips_b_ },
new PDFGenerate.FieldDataDecimal(){ Name = "Local_wages_tips_c_#", Value = Local_wages_tips_c_ },
new PDFGenerate.FieldDataDecimal(){ Name = "Local_wages_tips_d_#", Value = Local_wages_tips_d_ },
new PDFGenerate.FieldDataString(){ Name = "Locality_name_a_#", Value = Locality_name_a_ },
new PDFGenerate.FieldDataString(){ Name = "Locality_name_b_#", Value = Locality_name_b_ },
new PDFGenerate.FieldDataString(){ Name = "Locality_name_c_#", Value = Locality_name_c_ },
new PDFGenerate.FieldDataString(){ Name = "Locality_name_d_#", Value = Locality_name_d_ },
new PDFGenerate.FieldDataDecimal(){ Name = "Medicare_tax_withheld_#", Value = Medicare_tax_withheld_ },
new PDFGenerate.FieldDataDecimal(){ Name = "Medicare_wages_tips_#", Value = Medicare_wages_tips_ },
new PDFGenerate.FieldDataDecimal(){ Name = "Nonqualified_457_#", Value = Nonqualified_457_ },
new PDFGenerate.FieldDataString(){ Name = "Other_a_#", Value = Other_a_ },
new PDFGenerate.FieldDataDecimal(){ Name = "Other_amt_a_#", Value = Other_amt_a_ },
new PDFGenerate.FieldDataDecimal(){ Name = "Other_amt_b_#", Value = Other_amt_b_ },
new PDFGenerate.FieldDataDecimal(){ Name = "Other_amt_c_#", Value = Other_amt_c_ },
new PDFGenerate.FieldDataString(){ Name = "Other_b_#", Value = Other_b_ },
new PDFGenerate.FieldDataString(){ Name = "Other_c_#", Value = Other_c_ },
new PDFGenerate.FieldDataBool(){ Name = "Retirement_plan_#", Value = Retirement_plan_ },
new PDFGenerate.FieldDataString(){ Name = "Select_Payer_#", Value = Select_Payer_ },
new PDFGenerate.FieldDataString(){ Name = "Select_Recipient_Employee_#", Value = Select_Recipient_Employee_ },
new PDFGenerate.FieldDataString(){ Name = "Select_State_a_#", Value = Select_State_a_ },
new PDFGenerate.FieldDataString(){ Name = "Select_State_b_#", Value = Select_State_b_ },
new PDFGenerate.FieldDataString(){ Name = "Select_State_c_#", Value = Select_State_c_ },
new PDFGenerate.FieldDataString(){ Name = "Select_State_d_#", Value = Select_State_d_ },
new PDFGenerate.FieldDataDecimal(){ Name = "Social_security_tips_#", Value = Social_security_tips_ },
new PDFGenerate.FieldDataDecimal(){ Name = "Social_security_wages_#", Value = Social_security_wages_ },
new PDFGenerate.FieldDataDecimal(){ Name = "Social_security_withheld_#", Value = Social_security_withheld_ },
new PDFGenerate.FieldDataString(){ Name = "State_a_#", Value = State_a_ },
new PDFGenerate.FieldDataString(){ Name = "State_b_#", Value = State_b_ },
new PDFGenerate.FieldDataString(){ Name = "State_c_#", Value = State_c_ },
new PDFGenerate.FieldDataString(){ Name = "State_d_#", Value = State_d_ },
new PDFGenerate.FieldDataDecimal(){ Name = "State_income_tax_a_#", Value = State_income_tax_a_ },
new PDFGenerate.FieldDataDecimal(){ Name = "State_income_tax_b_#", Value = State_income_tax_b_ },
new PDFGenerate.FieldDataDecimal(){ Name = "State_income_tax_c_#", Value = State_income_tax_c_ },
new PDFGenerate.FieldDataDecimal(){ Name = "State_income_tax_d_#", Value = State_income_tax_d_ },
new PDFGenerate.FieldDataDecimal(){ Name = "State_wages_tips_a_#", Value = State_wages_tips_a_ },
new PDFGenerate.FieldDataDecimal(){ Name = "State_wages_tips_b_#", Value = State_wages_tips_b_ },
new PDFGenerate.FieldDataDecimal(){ Name = "State_wages_tips_c_#", Value = State_wages_tips_c_ },
new PDFGenerate.FieldDataDecimal(){ Name = "State_wages_tips_d_#", Value = State_wages_tips_d_ },
new PDFGenerate.FieldDataBool(){ Name = "Statutory_employee_#", Value = Statutory_employee_ },
new PDFGenerate.FieldDataBool(){ Name = "Terminating_Business_#", Value = Terminating_Business_ },
new PDFGenerate.FieldDataBool(){ Name = "Thirdparty_sick_pay_#", Value = Thirdparty_sick_pay_ },
new PDFGenerate.FieldDataString(){ Name = "Verification_code_#", Value = Verification_code_ },
new PDFGenerate.FieldDataBool(){ Name = "Void_#", Value = Void_ },
new PDFGenerate.FieldDataDecimal(){ Name = "Wages_tips_other_#", Value = Wages_tips_other_ },
            };
        }

        /// <summary>
        /// Drops one leading underscore only when a digit follows it: '_12_amt_a_' gives
        /// '12_amt_a_', while 'Void_' and '_x' come back unchanged. A string shorter than two
        /// characters is returned as it is, and null throws on value.Length.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // The length check guards value[1], so a one-character '_' is never indexed past its
            // end.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }

            return value;
        }

        /// <summary>
        /// Copies all 90 properties from form and overwrites whatever the model held before. Values
        /// are assigned as they are, and nullable values stay null. A null form throws a
        /// NullReferenceException on the first read.
        /// </summary>
        public void LoadFromBase(IW2Form form)
        {
            // The assignments don't depend on one another, so their order, which differs from the
            // declaration order, has no effect.
            Void_ = form.Void_;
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
            Employers_city_ = form.Employers_city_;
            Employers_state_ = form.Employers_state_;
            Employers_country_code_ = form.Employers_country_code_;
            Employers_ZIP_code_ = form.Employers_ZIP_code_;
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
            Employees_city_ = form.Employees_city_;
            Employees_address_1_ = form.Employees_address_1_;
            Statutory_employee_ = form.Statutory_employee_;
            Retirement_plan_ = form.Retirement_plan_;
            Thirdparty_sick_pay_ = form.Thirdparty_sick_pay_;
            Employees_address_2_ = form.Employees_address_2_;
            Employees_state_ = form.Employees_state_;
            Employees_country_ = form.Employees_country_;
            Employees_ZIP_code_ = form.Employees_ZIP_code_;
            // Other_c_ is copied here, and Other_a_ and Other_b_ at the end; all three are still
            // set.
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
            // From here the c and d slots are copied side by side for each kind rather than slot
            // by slot, and each still reads its own source member.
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
            Other_amt_a_ = form.Other_amt_a_;
            Other_amt_b_ = form.Other_amt_b_;
            Other_amt_c_ = form.Other_amt_c_;
            // The codes come from members that keep the C# property name, leading underscore
            // included.
            _12_code_a_ = form._12_code_a_;
            _12_code_b_ = form._12_code_b_;
            _12_code_c_ = form._12_code_c_;
            _12_code_d_ = form._12_code_d_;
            // Only these four read from differently named members, Box12AmountA to Box12AmountD,
            // into the _12_amt_ properties.
            _12_amt_a_ = form.Box12AmountA;
            _12_amt_b_ = form.Box12AmountB;
            _12_amt_c_ = form.Box12AmountC;
            _12_amt_d_ = form.Box12AmountD;
            // Select_State_ c and d are set a few lines below, after the State_ slots.
            Select_State_a_ = form.Select_State_a_;
            Select_State_b_ = form.Select_State_b_;
            State_a_ = form.State_a_;
            State_b_ = form.State_b_;
            State_c_ = form.State_c_;
            State_d_ = form.State_d_;
            Select_State_c_ = form.Select_State_c_;
            Select_State_d_ = form.Select_State_d_;
            Employers_state_ID_no_a_ = form.Employers_state_ID_no_a_;
            Employers_state_ID_no_b_ = form.Employers_state_ID_no_b_;
            Employers_state_ID_no_c_ = form.Employers_state_ID_no_c_;
            Employers_state_ID_no_d_ = form.Employers_state_ID_no_d_;
            File_Direct_a_ = form.File_Direct_a_;
            File_Direct_b_ = form.File_Direct_b_;
            File_Direct_c_ = form.File_Direct_c_;
            File_Direct_d_ = form.File_Direct_d_;
            // Other_b_ and Other_a_ complete the Other group that began with Other_c_ earlier.
            Other_b_ = form.Other_b_;
            Other_a_ = form.Other_a_;
        }
    }
}
