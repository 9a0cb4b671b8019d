/*
 * Holds one W-2 record's values as settable properties and fills them from an IW2Form, with the
 * same properties and methods as _5208_L87B_W2_2018_Backer. A caller creates an instance, calls
 * LoadFromBase with the source form, then calls ToFieldData for the FieldData list. Amounts are
 * nullable decimals, flags nullable booleans, and names, identifiers and codes strings. Repeated
 * entries use letter-suffixed slots.
 */
namespace FireForm
{
    using System;
    using System.Collections.Generic;
    using PDFGenerate;
    using PDFRender;

    /// <summary>
    /// With no access modifier the class is internal, so it can only be used from within this
    /// assembly.
    /// </summary>
    [Serializable]
    class _5210_L3UP_W2_2018_Backer
    {
                        /// <summary>
                        /// Nullable properties keep null apart from false or 0, so a value missing
                        /// in the source stays distinguishable from a stated zero or unchecked
                        /// flag.
                        /// </summary>
                        public Nullable<Boolean> Void_ { get; set; }
                /// <summary>
                /// String properties keep whatever text the source form holds, including null or
                /// empty, with no trimming or format check here.
                /// </summary>
                public String Employee_social_number_ { get; set; }
                        public Nullable<Decimal> Wages_tips_other_ { get; set; }
                        public Nullable<Decimal> Federal_tax_withheld_ { get; set; }
                /// <summary>
                /// Employer name and address are split into name, two address lines, city, state,
                /// country code and ZIP, each copied on its own.
                /// </summary>
                public String Employers_Name_ { get; set; }
                        public Nullable<Decimal> Social_security_wages_ { get; set; }
                        public Nullable<Decimal> Social_security_withheld_ { get; set; }
                public String Employers_address_1_ { get; set; }
                public String Employers_address_2_ { get; set; }
                        public Nullable<Decimal> Medicare_wages_tips_ { get; set; }
                        public Nullable<Decimal> Medicare_tax_withheld_ { get; set; }
                public String Employers_city_ { get; set; }
                public String Employers_state_ { get; set; }
                public String Employers_country_code_ { get; set; }
                public String Employers_ZIP_code_ { get; set; }
                        public Nullable<Decimal> Social_security_tips_ { get; set; }
                        public Nullable<Decimal> Allocated_tips_ { get; set; }
                public String Verification_code_ { get; set; }
                        public Nullable<Decimal> Dependent_care_benefits_ { get; set; }
                /// <summary>
                /// Employee name parts are separate strings declared out of reading order; copying
                /// is by name, so the order does not matter.
                /// </summary>
                public String Employees_initial_ { get; set; }
                public String Employees_last_name_ { get; set; }
                public String Control_number_ { get; set; }
                public String Employees_first_name_ { get; set; }
                public String Employees_suffix_ { get; set; }
                public String Employer_ID_number_ { get; set; }
                        public Nullable<Decimal> Nonqualified_457_ { get; set; }
                public String Employees_city_ { get; set; }
                public String Employees_address_1_ { get; set; }
                        /// <summary>
                        /// Three nullable flags that LoadFromBase copies as they are, null
                        /// included.
                        /// </summary>
                        public Nullable<Boolean> Statutory_employee_ { get; set; }
                        public Nullable<Boolean> Retirement_plan_ { get; set; }
                        public Nullable<Boolean> Thirdparty_sick_pay_ { get; set; }
                public String Employees_address_2_ { get; set; }
                public String Employees_state_ { get; set; }
                public String Employees_country_ { get; set; }
                public String Employees_ZIP_code_ { get; set; }
                public String Other_c_ { get; set; }
                        /// <summary>
                        /// Four state and local sets, suffixed a to d. Each has state wages, state
                        /// income tax, local wages, local income tax and a locality name. The c and
                        /// d properties are declared interleaved rather than set by set.
                        /// </summary>
                        public Nullable<Decimal> State_wages_tips_a_ { get; set; }
                        public Nullable<Decimal> State_income_tax_a_ { get; set; }
                        public Nullable<Decimal> Local_wages_tips_a_ { get; set; }
                        public Nullable<Decimal> Local_income_tax_a_ { get; set; }
                public String Locality_name_a_ { get; set; }
                        public Nullable<Decimal> State_wages_tips_b_ { get; set; }
                        public Nullable<Decimal> State_income_tax_b_ { get; set; }
                        public Nullable<Decimal> Local_wages_tips_b_ { get; set; }
                        public Nullable<Decimal> Local_income_tax_b_ { get; set; }
                public String Locality_name_b_ { get; set; }
                        public Nullable<Decimal> State_wages_tips_c_ { get; set; }
                        public Nullable<Decimal> State_wages_tips_d_ { get; set; }
                        public Nullable<Decimal> State_income_tax_c_ { get; set; }
                        public Nullable<Decimal> State_income_tax_d_ { get; set; }
                        public Nullable<Decimal> Local_wages_tips_c_ { get; set; }
                        public Nullable<Decimal> Local_wages_tips_d_ { get; set; }
                        public Nullable<Decimal> Local_income_tax_c_ { get; set; }
                        public Nullable<Decimal> Local_income_tax_d_ { get; set; }
                public String Locality_name_c_ { get; set; }
                public String Locality_name_d_ { get; set; }
                /// <summary>
                /// Selection and kind values are free strings; this class does not restrict them to
                /// any list of allowed values.
                /// </summary>
                public String Select_Payer_ { get; set; }
                public String Select_Recipient_Employee_ { get; set; }
                public String Kind_of_Payer_ { get; set; }
                public String Kind_of_Employer_ { get; set; }
                        public Nullable<Boolean> Terminating_Business_ { get; set; }
                        /// <summary>
                        /// Three Other_amt_ slots, a to c, alongside the three Other_ text
                        /// properties (Other_c_ above, Other_b_ and Other_a_ at the end).
                        /// </summary>
                        public Nullable<Decimal> Other_amt_a_ { get; set; }
                        public Nullable<Decimal> Other_amt_b_ { get; set; }
                        public Nullable<Decimal> Other_amt_c_ { get; set; }
                /// <summary>
                /// The underscore prefix is required because C# identifiers cannot begin with a
                /// digit. Codes and amounts each have four slots, a to d.
                /// </summary>
                public String _12_code_a_ { get; set; }
                public String _12_code_b_ { get; set; }
                public String _12_code_c_ { get; set; }
                public String _12_code_d_ { get; set; }
                        /// <summary>
                        /// Each amount slot shares its letter with a code slot above, and these
                        /// four are loaded from differently named IW2Form properties.
                        /// </summary>
                        public Nullable<Decimal> _12_amt_a_ { get; set; }
                        public Nullable<Decimal> _12_amt_b_ { get; set; }
                        public Nullable<Decimal> _12_amt_c_ { get; set; }
                        public Nullable<Decimal> _12_amt_d_ { get; set; }
                /// <summary>
                /// Select_State_ and State_ each have slots a to d, declared out of order:
                /// Select_State_ a and b, then State_ a to d, then Select_State_ c and d.
                /// </summary>
                public String Select_State_a_ { get; set; }
                public String Select_State_b_ { get; set; }
                public String State_a_ { get; set; }
                public String State_b_ { get; set; }
                public String State_c_ { get; set; }
                public String State_d_ { get; set; }
                public String Select_State_c_ { get; set; }
                public String Select_State_d_ { get; set; }
                /// <summary>
                /// Employer state ID numbers for slots a to d. Held as strings, so leading zeros
                /// and non-digit characters are kept.
                /// </summary>
                public String Employers_state_ID_no_a_ { get; set; }
                public String Employers_state_ID_no_b_ { get; set; }
                public String Employers_state_ID_no_c_ { get; set; }
                public String Employers_state_ID_no_d_ { get; set; }
                        /// <summary>
                        /// One nullable flag for each state slot a to d.
                        /// </summary>
                        public Nullable<Boolean> File_Direct_a_ { get; set; }
                        public Nullable<Boolean> File_Direct_b_ { get; set; }
                        public Nullable<Boolean> File_Direct_c_ { get; set; }
                        public Nullable<Boolean> File_Direct_d_ { get; set; }
                public String Other_b_ { get; set; }
                public String Other_a_ { get; set; }

        /// <summary>
        /// A fresh list is created on each call, so results for different forms never share the
        /// same list object.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            var FDList = new List<FieldData>();
            
            return FDList;
        }
        /// <summary>
        /// Drops the first character only when it is '_' followed by a digit. For example, '_12'
        /// gives '12'; '_a', '12' and '_' are returned as they are. A null value throws
        /// NullReferenceException.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // The && operands are evaluated left to right and stop at the first false, so value[1]
            // is never read on a string shorter than two characters.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Assigns each of the 90 properties above from form: 86 from the property of the same
        /// name, and the four _12_amt_ values from Box12AmountA to Box12AmountD. Values are copied
        /// as they are, null included, and replace whatever the instance held. A null form throws
        /// NullReferenceException on the first read.
        /// </summary>
        public void LoadFromBase(IW2Form form)
        {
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
            this.Select_Payer_ = form.Select_Payer_;
            this.Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
            this.Kind_of_Payer_ = form.Kind_of_Payer_;
            this.Kind_of_Employer_ = form.Kind_of_Employer_;
            this.Terminating_Business_ = form.Terminating_Business_;
            this.Other_amt_a_ = form.Other_amt_a_;
            this.Other_amt_b_ = form.Other_amt_b_;
            this.Other_amt_c_ = form.Other_amt_c_;
            this._12_code_a_ = form._12_code_a_;
            this._12_code_b_ = form._12_code_b_;
            this._12_code_c_ = form._12_code_c_;
            this._12_code_d_ = form._12_code_d_;
            // The box 12 amounts are the only assignments whose source name differs, coming from
            // Box12AmountA through Box12AmountD.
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
            this.Employers_state_ID_no_a_ = form.Employers_state_ID_no_a_;
            this.Employers_state_ID_no_b_ = form.Employers_state_ID_no_b_;
            this.Employers_state_ID_no_c_ = form.Employers_state_ID_no_c_;
            this.Employers_state_ID_no_d_ = form.Employers_state_ID_no_d_;
            this.File_Direct_a_ = form.File_Direct_a_;
            this.File_Direct_b_ = form.File_Direct_b_;
            this.File_Direct_c_ = form.File_Direct_c_;
            this.File_Direct_d_ = form.File_Direct_d_;
            this.Other_b_ = form.Other_b_;
            this.Other_a_ = form.Other_a_;
        }

    }
}
