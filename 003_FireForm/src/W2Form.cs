/*
 * Holds the boxes of one W-2 wage statement as nullable properties. Class attributes register it
 * for year 2018 under the name "W-2". Most properties carry an ImportFieldName attribute that
 * pairs them with a short source field name. The a–d suffixes split repeated boxes into parallel
 * rows. The class has no logic; other code reads and writes it through its interfaces.
 */
namespace FireForm
{
    /// <summary>
    /// The year appears both in the Form attribute and in the ITaxYear2018 interface, so changing
    /// it means updating both. The class-level ImportFieldName gives the same "W-2" name as the
    /// Form attribute.
    /// </summary>
    [Form(Year = 2018, Name = "W-2")]
    [ImportFieldName(Name = "W-2")]
    public class W2Form : SerializableRoot, IW2Form, ITaxForm, IForm, ITaxYear2018
    {
        /// <summary>
        /// The box 12 amounts and codes pair up by letter, so Box12AmountA goes with _12_code_a_.
        /// None of these eight properties has an ImportFieldName attribute.
        /// </summary>
        public decimal? Box12AmountA { get; set; }
        public decimal? Box12AmountB { get; set; }
        public decimal? Box12AmountC { get; set; }
        public decimal? Box12AmountD { get; set; }
        public string _12_code_a_ { get; set; }
        public string _12_code_b_ { get; set; }
        public string _12_code_c_ { get; set; }
        public string _12_code_d_ { get; set; }

        /// <summary>
        /// Nullable types let an absent value stay distinct from zero or false. Each mapped
        /// property is paired with its import name through the attribute above it.
        /// </summary>
        [ImportFieldName(Name = "F8")]
        public decimal? Allocated_tips_ { get; set; }

        [ImportFieldName(Name = "RAccountNo")]
        public string Control_number_ { get; set; }

        [ImportFieldName(Name = "F10")]
        public decimal? Dependent_care_benefits_ { get; set; }

        [ImportFieldName(Name = "RFIN")]
        public string Employee_social_number_ { get; set; }

        [ImportFieldName(Name = "RAddress1")]
        public string Employees_address_1_ { get; set; }

        [ImportFieldName(Name = "RAddress2")]
        public string Employees_address_2_ { get; set; }

        [ImportFieldName(Name = "RCity")]
        public string Employees_city_ { get; set; }

        [ImportFieldName(Name = "RCountry")]
        public string Employees_country_ { get; set; }

        [ImportFieldName(Name = "RName1")]
        public string Employees_first_name_ { get; set; }

        /// <summary>
        /// The initial and suffix have no import name, unlike the first and last name fields around
        /// them.
        /// </summary>
        public string Employees_initial_ { get; set; }

        [ImportFieldName(Name = "RName2")]
        public string Employees_last_name_ { get; set; }

        [ImportFieldName(Name = "RState")]
        public string Employees_state_ { get; set; }

        public string Employees_suffix_ { get; set; }

        [ImportFieldName(Name = "RZip")]
        public string Employees_ZIP_code_ { get; set; }

        [ImportFieldName(Name = "PFIN")]
        public string Employer_ID_number_ { get; set; }

        [ImportFieldName(Name = "PAddress1")]
        public string Employers_address_1_ { get; set; }

        [ImportFieldName(Name = "PAddress2")]
        public string Employers_address_2_ { get; set; }

        [ImportFieldName(Name = "PCity")]
        public string Employers_city_ { get; set; }

        [ImportFieldName(Name = "PCountry")]
        public string Employers_country_code_ { get; set; }

        [ImportFieldName(Name = "PName")]
        public string Employers_Name_ { get; set; }

        [ImportFieldName(Name = "PState")]
        public string Employers_state_ { get; set; }

        /// <summary>
        /// The a–d letters in the import names (F15a, F16a, F17a, F18a, F19a, F20a) tie each state
        /// and local row together. A row's state, employer state ID, direct-filing flag, wages,
        /// taxes and locality should all share one letter.
        /// </summary>
        [ImportFieldName(Name = "F15aNum")]
        public string Employers_state_ID_no_a_ { get; set; }

        [ImportFieldName(Name = "F15bNum")]
        public string Employers_state_ID_no_b_ { get; set; }

        [ImportFieldName(Name = "F15cNum")]
        public string Employers_state_ID_no_c_ { get; set; }

        [ImportFieldName(Name = "F15dNum")]
        public string Employers_state_ID_no_d_ { get; set; }

        [ImportFieldName(Name = "PZip")]
        public string Employers_ZIP_code_ { get; set; }

        [ImportFieldName(Name = "F2")]
        public decimal? Federal_tax_withheld_ { get; set; }

        [ImportFieldName(Name = "F15aBit")]
        public bool? File_Direct_a_ { get; set; }

        [ImportFieldName(Name = "F15bBit")]
        public bool? File_Direct_b_ { get; set; }

        [ImportFieldName(Name = "F15cBit")]
        public bool? File_Direct_c_ { get; set; }

        [ImportFieldName(Name = "F15dBit")]
        public bool? File_Direct_d_ { get; set; }

        [ImportFieldName(Name = "EmployerKind")]
        public string Kind_of_Employer_ { get; set; }

        [ImportFieldName(Name = "PayerKind")]
        public string Kind_of_Payer_ { get; set; }

        [ImportFieldName(Name = "F19a")]
        public decimal? Local_income_tax_a_ { get; set; }

        [ImportFieldName(Name = "F19b")]
        public decimal? Local_income_tax_b_ { get; set; }

        [ImportFieldName(Name = "F19c")]
        public decimal? Local_income_tax_c_ { get; set; }

        [ImportFieldName(Name = "F19d")]
        public decimal? Local_income_tax_d_ { get; set; }

        [ImportFieldName(Name = "F18a")]
        public decimal? Local_wages_tips_a_ { get; set; }

        [ImportFieldName(Name = "F18b")]
        public decimal? Local_wages_tips_b_ { get; set; }

        [ImportFieldName(Name = "F18c")]
        public decimal? Local_wages_tips_c_ { get; set; }

        [ImportFieldName(Name = "F18d")]
        public decimal? Local_wages_tips_d_ { get; set; }

        [ImportFieldName(Name = "F20a")]
        public string Locality_name_a_ { get; set; }

        [ImportFieldName(Name = "F20b")]
        public string Locality_name_b_ { get; set; }

        [ImportFieldName(Name = "F20c")]
        public string Locality_name_c_ { get; set; }

        [ImportFieldName(Name = "F20d")]
        public string Locality_name_d_ { get; set; }

        [ImportFieldName(Name = "F6")]
        public decimal? Medicare_tax_withheld_ { get; set; }

        [ImportFieldName(Name = "F5")]
        public decimal? Medicare_wages_tips_ { get; set; }

        [ImportFieldName(Name = "F11")]
        public decimal? Nonqualified_457_ { get; set; }

        /// <summary>
        /// Box 14 has only three rows, a to c. Each row pairs a text description (F14x) with an
        /// amount (F14x2).
        /// </summary>
        [ImportFieldName(Name = "F14a")]
        public string Other_a_ { get; set; }

        [ImportFieldName(Name = "F14a2")]
        public decimal? Other_amt_a_ { get; set; }

        [ImportFieldName(Name = "F14b2")]
        public decimal? Other_amt_b_ { get; set; }

        [ImportFieldName(Name = "F14c2")]
        public decimal? Other_amt_c_ { get; set; }

        [ImportFieldName(Name = "F14b")]
        public string Other_b_ { get; set; }

        [ImportFieldName(Name = "F14c")]
        public string Other_c_ { get; set; }

        /// <summary>
        /// The three box 13 checkboxes map to F13a_bit, F13b_bit and F13c_bit. Note that the order
        /// of properties in the file is not the letter order.
        /// </summary>
        [ImportFieldName(Name = "F13b_bit")]
        public bool? Retirement_plan_ { get; set; }

        /// <summary>
        /// The Select_ properties have no import name attribute.
        /// </summary>
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_Employee_ { get; set; }
        public string Select_State_a_ { get; set; }
        public string Select_State_b_ { get; set; }
        public string Select_State_c_ { get; set; }
        public string Select_State_d_ { get; set; }

        [ImportFieldName(Name = "F7")]
        public decimal? Social_security_tips_ { get; set; }

        [ImportFieldName(Name = "F3")]
        public decimal? Social_security_wages_ { get; set; }

        [ImportFieldName(Name = "F4")]
        public decimal? Social_security_withheld_ { get; set; }

        [ImportFieldName(Name = "F15a")]
        public string State_a_ { get; set; }

        [ImportFieldName(Name = "F15b")]
        public string State_b_ { get; set; }

        [ImportFieldName(Name = "F15c")]
        public string State_c_ { get; set; }

        [ImportFieldName(Name = "F15d")]
        public string State_d_ { get; set; }

        [ImportFieldName(Name = "F17a")]
        public decimal? State_income_tax_a_ { get; set; }

        [ImportFieldName(Name = "F17b")]
        public decimal? State_income_tax_b_ { get; set; }

        [ImportFieldName(Name = "F17c")]
        public decimal? State_income_tax_c_ { get; set; }

        [ImportFieldName(Name = "F17d")]
        public decimal? State_income_tax_d_ { get; set; }

        [ImportFieldName(Name = "F16a")]
        public decimal? State_wages_tips_a_ { get; set; }

        [ImportFieldName(Name = "F16b")]
        public decimal? State_wages_tips_b_ { get; set; }

        [ImportFieldName(Name = "F16c")]
        public decimal? State_wages_tips_c_ { get; set; }

        [ImportFieldName(Name = "F16d")]
        public decimal? State_wages_tips_d_ { get; set; }

        [ImportFieldName(Name = "F13a_bit")]
        public bool? Statutory_employee_ { get; set; }

        /// <summary>
        /// This flag and Void_ import from named flags (IsTerminated, IsVoid) rather than from
        /// numbered boxes.
        /// </summary>
        [ImportFieldName(Name = "IsTerminated")]
        public bool? Terminating_Business_ { get; set; }

        [ImportFieldName(Name = "F13c_bit")]
        public bool? Thirdparty_sick_pay_ { get; set; }

        [ImportFieldName(Name = "F9")]
        public string Verification_code_ { get; set; }

        [ImportFieldName(Name = "IsVoid")]
        public bool? Void_ { get; set; }

        /// <summary>
        /// This maps to import name F1. Properties in this class are listed alphabetically, not in
        /// box order.
        /// </summary>
        [ImportFieldName(Name = "F1")]
        public decimal? Wages_tips_other_ { get; set; }
    }
}
