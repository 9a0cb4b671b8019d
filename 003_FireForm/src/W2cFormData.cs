/*
 * Holds one form record as flat nullable properties and turns it into the named, typed field
 * values that the print class writes into its PDF template. LoadFromBase copies the values from an
 * IW2Form. Several source members feed two properties each, one under the form's own name and one
 * under the name ToFieldData emits. ToFieldData wraps the values in FieldData objects whose names
 * end in "#", and it builds the two city lines from their parts. LoadFromBase must run before
 * ToFieldData; on a fresh instance every property is null.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// Every property is a string, decimal? or bool? with no initializer, so a null means
    /// LoadFromBase copied a null or has not run.
    /// </summary>
    [Serializable]
    class W2cFormData
    {

        /// <summary>
        /// The Box12 code/amount pairs go to the template's 12_a1_/12_a2_ ... 12_d1_/12_d2_ fields.
        /// </summary>
        public string Box12aPriorCode { get; set; }

        /// <summary>
        /// LoadFromBase fills this from the form's Box12AmountA, so after loading it equals
        /// _12_amt_a_. The b, c and d pairs below follow the same pattern with their own letters.
        /// </summary>
        public decimal? Box12aPriorAmount { get; set; }

        /// <summary>
        /// Comes from the form's _12_code_b_, the same member that fills _12_code_b_ further down.
        /// </summary>
        public string Box12bPriorCode { get; set; }

        public decimal? Box12bPriorAmount { get; set; }

        public string Box12cPriorCode { get; set; }

        public decimal? Box12cPriorAmount { get; set; }

        public string Box12dPriorCode { get; set; }

        public decimal? Box12dPriorAmount { get; set; }

        /// <summary>
        /// Amounts are decimal? so that a missing amount stays null rather than becoming zero.
        /// ToFieldData passes them unchanged as FieldDataDecimal values.
        /// </summary>
        public decimal? Allocated_tips_ { get; set; }

        public string Control_number_ { get; set; }

        public decimal? Dependent_care_benefits_ { get; set; }

        /// <summary>
        /// Passed through as a plain string; nothing in this class formats or checks it.
        /// </summary>
        public string Employee_social_number_ { get; set; }

        public string Employees_address_1_ { get; set; }

        public string Employees_address_2_ { get; set; }

        /// <summary>
        /// LoadFromBase does not assign this property. ToFieldData builds the
        /// Employees_City_State_Zip_# value from Employees_city_, Employees_state_,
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
        /// Like the employee version above, LoadFromBase leaves this unassigned. The emitted
        /// Employers_City_State_Zip_# value is built from the four Employers_ parts.
        /// </summary>
        public string Employers_City_State_Zip_ { get; set; }

        public string Employers_Name_ { get; set; }

        /// <summary>
        /// LoadFromBase fills this from the form's Employers_state_ID_no_a_, the same value stored
        /// in Employers_state_ID_no_a_. Employers_state_b4_ takes Employers_state_ID_no_b_ the same
        /// way.
        /// </summary>
        public string Employers_state_a4_ { get; set; }

        public string Employers_state_b4_ { get; set; }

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
        /// Text emitted as Other_a_#, next to the amount in Other_amt_a2_. Other_b_ and Other_c_
        /// pair with the b2 and c2 amounts.
        /// </summary>
        public string Other_a_ { get; set; }

        /// <summary>
        /// Filled from the form's Other_amt_a_, so it holds the same amount as Other_amt_a_. The a2
        /// copy is the one ToFieldData emits.
        /// </summary>
        public decimal? Other_amt_a2_ { get; set; }

        public decimal? Other_amt_b2_ { get; set; }

        public decimal? Other_amt_c2_ { get; set; }

        public string Other_b_ { get; set; }

        public string Other_c_ { get; set; }

        /// <summary>
        /// bool? flags become FieldDataBool values, and a null flag stays distinct from false when
        /// it is passed on.
        /// </summary>
        public bool? Retirement_plan_ { get; set; }

        public decimal? Social_security_tips_ { get; set; }

        public decimal? Social_security_wages_ { get; set; }

        public decimal? Social_security_withheld_ { get; set; }

        /// <summary>
        /// Filled from the form's State_a_, so it equals State_a_ after loading, and is emitted as
        /// State_a2_#. State_b2_ mirrors State_b_.
        /// </summary>
        public string State_a2_ { get; set; }

        public string State_b2_ { get; set; }

        public decimal? State_income_tax_a_ { get; set; }

        public decimal? State_income_tax_b_ { get; set; }

        public decimal? State_wages_tips_a_ { get; set; }

        public decimal? State_wages_tips_b_ { get; set; }

        public bool? Statutory_employee_ { get; set; }

        public bool? Thirdparty_sick_pay_ { get; set; }

        public string Verification_code_ { get; set; }

        public decimal? Wages_tips_other_ { get; set; }

        public bool? Void_ { get; set; }

        /// <summary>
        /// First of the four parts that ToFieldData joins as "city, state ZIP country". For
        /// example, "Springfield", "IL", "62701", "US" gives "Springfield, IL 62701 US". With all
        /// four parts null, the result is a comma followed by three spaces, never null or empty.
        /// </summary>
        public string Employers_city_ { get; set; }

        public string Employers_state_ { get; set; }

        public string Employers_country_code_ { get; set; }

        public string Employers_ZIP_code_ { get; set; }

        /// <summary>
        /// The employee city, state, ZIP and country are joined in the same pattern, using
        /// Employees_country_ as the last part.
        /// </summary>
        public string Employees_city_ { get; set; }

        public string Employees_state_ { get; set; }

        public string Employees_country_ { get; set; }

        public string Employees_ZIP_code_ { get; set; }

        /// <summary>
        /// The c and d state and local values are copied one-to-one from the same-named form
        /// members, like the a and b values.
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
        /// This and the four properties after it are copied one-to-one from the same-named IW2Form
        /// members.
        /// </summary>
        public string Select_Payer_ { get; set; }

        public string Select_Recipient_Employee_ { get; set; }

        public string Kind_of_Payer_ { get; set; }

        public string Kind_of_Employer_ { get; set; }

        public bool? Terminating_Business_ { get; set; }

        /// <summary>
        /// Holds the form's Other_amt_a_ under its own name; Other_amt_a2_ receives the same value
        /// in the same load.
        /// </summary>
        public decimal? Other_amt_a_ { get; set; }

        public decimal? Other_amt_b_ { get; set; }

        public decimal? Other_amt_c_ { get; set; }

        /// <summary>
        /// Holds the same code as Box12aPriorCode, since both are assigned from the form's
        /// _12_code_a_.
        /// </summary>
        public string _12_code_a_ { get; set; }

        public string _12_code_b_ { get; set; }

        public string _12_code_c_ { get; set; }

        public string _12_code_d_ { get; set; }

        /// <summary>
        /// Filled from the form's Box12AmountA, not from a member named _12_amt_a_. The b to d
        /// amounts use Box12AmountB to Box12AmountD.
        /// </summary>
        public decimal? _12_amt_a_ { get; set; }

        public decimal? _12_amt_b_ { get; set; }

        public decimal? _12_amt_c_ { get; set; }

        public decimal? _12_amt_d_ { get; set; }

        public string Select_State_a_ { get; set; }

        public string Select_State_b_ { get; set; }

        /// <summary>
        /// Copied from the form's State_a_, which is also the source of State_a2_.
        /// </summary>
        public string State_a_ { get; set; }

        public string State_b_ { get; set; }

        public string State_c_ { get; set; }

        public string State_d_ { get; set; }

        public string Select_State_c_ { get; set; }

        public string Select_State_d_ { get; set; }

        /// <summary>
        /// Has the same source as Employers_state_a4_, so the two hold one value after loading. The
        /// c and d IDs have no a4/b4-style copy.
        /// </summary>
        public string Employers_state_ID_no_a_ { get; set; }

        public string Employers_state_ID_no_b_ { get; set; }

        public string Employers_state_ID_no_c_ { get; set; }

        public string Employers_state_ID_no_d_ { get; set; }

        /// <summary>
        /// The four File_Direct_ flags are copied one-to-one from the form.
        /// </summary>
        public bool? File_Direct_a_ { get; set; }

        public bool? File_Direct_b_ { get; set; }

        public bool? File_Direct_c_ { get; set; }

        public bool? File_Direct_d_ { get; set; }

        /// <summary>
        /// Требуемые поля:
        /// <br>12_a1_</br>
        /// <br>12_a2_</br>
        /// <br>12_b1_</br>
        /// <br>12_b2_</br>
        /// <br>12_c1_</br>
        /// <br>12_c2_</br>
        /// <br>12_d1_</br>
        /// <br>12_d2_</br>
        /// <br>Allocated_tips_</br>
        /// <br>Control_number_</br>
        /// <br>Dependent_care_benefits_</br>
        /// <br>Employee_social_number_</br>
        /// <br>Employees_
        /// address_1_</br>
        /// <br>Employees_address_2_</br>
        /// <br>Employees_first_name_</br>
        /// <br>Employees_initial_</br>
        /// <br>Employees_last_name_</br>
        /// <br>Employees_suffix_</br>
        /// <br>Employer_ID_number_</br>
        /// <br>Employers_address_1_</br>
        /// <br>Employers_address_2_</br>
        /// <br>Employers_Name_</br>
        /// <br>Employers_state_a4_</br>
        /// <br>Employers_state_b4_</br>
        /// <br>Federal_tax_withheld_</br>
        /// <br>Local_income_tax_a_</br>
        /// <br>Local_income_tax_b_</br>
        /// <br>Local_wages_tips_a_</br>
        /// <br>Local_wages_tips_b_</br>
        /// <br>Locality_name_a_</br>
        /// <br>Locality_name_b_</br>
        /// <br>Medicare_tax_withheld_</br>
        /// <br>Medicare_wages_tips_</br>
        /// <br>Nonqualified_457_</br>
        /// <br>Other_a_</br>
        /// <br>Other_amt_a2_</br>
        /// <br>Other_amt_b2_</br>
        /// <br>Other_amt_c2_</br>
        /// <br>Other_b_</br>
        /// <br>Other_c_</br>
        /// <br>Retirement_plan_</br>
        /// <br>Social_security_tips_</br>
        /// <br>Social_security_wages_</br>
        /// <br>Social_security_withheld_</br>
        /// <br>State_a2_</br>
        /// <br>State_b2_</br>
        /// <br>State_income_tax_a_</br>
        /// <br>State_income_tax_b_</br>
        /// <br>State_wages_tips_a_</br>
        /// <br>State_wages_tips_b_</br>
        /// <br>Statutory_employee_</br>
        /// <br>Thirdparty_sick_pay_</br>
        /// <br>Verification_code_</br>
        /// <br>Wages_tips_other_</br>
        /// <br>Employers_City_State_Zip_ Формируется программно</br>
        /// <br>Employees_City_State</br>
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // Builds a new list on each call, with one entry per template field in a fixed order.
            // Each name ends in "#", the marker that FillFormsData in the print class finds and
            // appends a slot number to; for example, "Wages_tips_other_#" becomes
            // "Wages_tips_other_#1" for the first form on a page. The FieldData subtype follows
            // the property type: string, decimal? or bool?. Each Value is passed as is, null
            // included; only the two City_State_Zip values are composed here.
            return new List<PDFGenerate.FieldData>
            {
                new PDFGenerate.FieldDataString{Name = "12_a1_#", Value = Box12aPriorCode},
                new PDFGenerate.FieldDataDecimal{Name = "12_a2_#", Value = Box12aPriorAmount},
                new PDFGenerate.FieldDataString{Name = "12_b1_#", Value = Box12bPriorCode},
                new PDFGenerate.FieldDataDecimal{Name = "12_b2_#", Value = Box12bPriorAmount},
                new PDFGenerate.FieldDataString{Name = "12_c1_#", Value = Box12cPriorCode},
                new PDFGenerate.FieldDataDecimal{Name = "12_c2_#", Value = Box12cPriorAmount},
                new PDFGenerate.FieldDataString{Name = "12_d1_#", Value = Box12dPriorCode},
                new PDFGenerate.FieldDataDecimal{Name = "12_d2_#", Value = Box12dPriorAmount},
                new PDFGenerate.FieldDataDecimal{Name = "Allocated_tips_#", Value = Allocated_tips_},
                new PDFGenerate.FieldDataString{Name = "Control_number_#", Value = Control_number_},
                new PDFGenerate.FieldDataDecimal{Name = "Dependent_care_benefits_#", Value = Dependent_care_benefits_},
                new PDFGenerate.FieldDataString{Name = "Employee_social_number_#", Value = Employee_social_number_},
                new PDFGenerate.FieldDataString{Name = "Employees_address_1_#", Value = Employees_address_1_},
                new PDFGenerate.FieldDataString{Name = "Employees_address_2_#", Value = Employees_address_2_},
                                                                                          
                new PDFGenerate.FieldDataString{Name = "Employees_first_name_#", Value = Employees_first_name_},
                new PDFGenerate.FieldDataString{Name = "Employees_initial_#", Value = Employees_initial_},
                new PDFGenerate.FieldDataString{Name = "Employees_last_name_#", Value = Employees_last_name_},
                new PDFGenerate.FieldDataString{Name = "Employees_suffix_#", Value = Employees_suffix_},
                new PDFGenerate.FieldDataString{Name = "Employer_ID_number_#", Value = Employer_ID_number_},
                new PDFGenerate.FieldDataString{Name = "Employers_address_1_#", Value = Employers_address_1_},
                new PDFGenerate.FieldDataString{Name = "Employers_address_2_#", Value = Employers_address_2_},
                new PDFGenerate.FieldDataString{Name = "Employers_Name_#", Value = Employers_Name_},
                new PDFGenerate.FieldDataString{Name = "Employers_state_a4_#", Value = Employers_state_a4_},
                new PDFGenerate.FieldDataString{Name = "Employers_state_b4_#", Value = Employers_state_b4_},
                new PDFGenerate.FieldDataDecimal{Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_},
                new PDFGenerate.FieldDataDecimal{Name = "Local_income_tax_a_#", Value = Local_income_tax_a_},
                new PDFGenerate.FieldDataDecimal{Name = "Local_income_tax_b_#", Value = Local_income_tax_b_},
                new PDFGenerate.FieldDataDecimal{Name = "Local_wages_tips_a_#", Value = Local_wages_tips_a_},
                new PDFGenerate.FieldDataDecimal{Name = "Local_wages_tips_b_#", Value = Local_wages_tips_b_},
                new PDFGenerate.FieldDataString{Name = "Locality_name_a_#", Value = Locality_name_a_},
                new PDFGenerate.FieldDataString{Name = "Locality_name_b_#", Value = Locality_name_b_},
                new PDFGenerate.FieldDataDecimal{Name = "Medicare_tax_withheld_#", Value = Medicare_tax_withheld_},
                new PDFGenerate.FieldDataDecimal{Name = "Medicare_wages_tips_#", Value = Medicare_wages_tips_},
                new PDFGenerate.FieldDataDecimal{Name = "Nonqualified_457_#", Value = Nonqualified_457_},
                new PDFGenerate.FieldDataString{Name = "Other_a_#", Value = Other_a_},
                new PDFGenerate.FieldDataDecimal{Name = "Other_amt_a2_#", Value = Other_amt_a2_},
                new PDFGenerate.FieldDataDecimal{Name = "Other_amt_b2_#", Value = Other_amt_b2_},
                new PDFGenerate.FieldDataDecimal{Name = "Other_amt_c2_#", Value = Other_amt_c2_},
                new PDFGenerate.FieldDataString{Name = "Other_b_#", Value = Other_b_},
                new PDFGenerate.FieldDataString{Name = "Other_c_#", Value = Other_c_},
                new PDFGenerate.FieldDataBool{Name = "Retirement_plan_#", Value = Retirement_plan_},
                new PDFGenerate.FieldDataDecimal{Name = "Social_security_tips_#", Value = Social_security_tips_},
                new PDFGenerate.FieldDataDecimal{Name = "Social_security_wages_#", Value = Social_security_wages_},
                new PDFGenerate.FieldDataDecimal{Name = "Social_security_withheld_#", Value = Social_security_withheld_},
                new PDFGenerate.FieldDataString{Name = "State_a2_#", Value = State_a2_},
                new PDFGenerate.FieldDataString{Name = "State_b2_#", Value = State_b2_},
                new PDFGenerate.FieldDataDecimal{Name = "State_income_tax_a_#", Value = State_income_tax_a_},
                new PDFGenerate.FieldDataDecimal{Name = "State_income_tax_b_#", Value = State_income_tax_b_},
                new PDFGenerate.FieldDataDecimal{Name = "State_wages_tips_a_#", Value = State_wages_tips_a_},
                new PDFGenerate.FieldDataDecimal{Name = "State_wages_tips_b_#", Value = State_wages_tips_b_},
                new PDFGenerate.FieldDataBool{Name = "Statutory_employee_#", Value = Statutory_employee_},
                new PDFGenerate.FieldDataBool{Name = "Thirdparty_sick_pay_#", Value = Thirdparty_sick_pay_},
                new PDFGenerate.FieldDataString{Name = "Verification_code_#", Value = Verification_code_},
                new PDFGenerate.FieldDataDecimal{Name = "Wages_tips_other_#", Value = Wages_tips_other_},
                new PDFGenerate.FieldDataString{Name = "Employers_City_State_Zip_#", Value = $"{Employers_city_}, {Employers_state_} {Employers_ZIP_code_} {Employers_country_code_}" },
                new PDFGenerate.FieldDataString{Name = "Employees_City_State_Zip_#", Value = $"{Employees_city_}, {Employees_state_} {Employees_ZIP_code_} {Employees_country_}" }
            };
        }

        /// <summary>
        /// Assigns every property except Employers_City_State_Zip_ and Employees_City_State_Zip_.
        /// Reloading an instance therefore replaces all other values from the earlier form, and a
        /// null form throws NullReferenceException on the first assignment.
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
            Void_ = form.Void_;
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
            Other_amt_a_ = form.Other_amt_a_;
            Other_amt_b_ = form.Other_amt_b_;
            Other_amt_c_ = form.Other_amt_c_;
            _12_code_a_ = form._12_code_a_;
            _12_code_b_ = form._12_code_b_;
            _12_code_c_ = form._12_code_c_;
            _12_code_d_ = form._12_code_d_;
            // The Box 12 amounts come from the form's Box12AmountA to Box12AmountD, while the
            // matching codes just above come from _12_code_a_ to _12_code_d_.
            _12_amt_a_ = form.Box12AmountA;
            _12_amt_b_ = form.Box12AmountB;
            _12_amt_c_ = form.Box12AmountC;
            _12_amt_d_ = form.Box12AmountD;
            // Stores the same code and amount pairs a second time, in the properties that
            // ToFieldData writes to the 12_*1_# and 12_*2_# fields.
            Box12aPriorCode = form._12_code_a_;
            Box12aPriorAmount = form.Box12AmountA;
            Box12bPriorCode = form._12_code_b_;
            Box12bPriorAmount = form.Box12AmountB;
            Box12cPriorCode = form._12_code_c_;
            Box12cPriorAmount = form.Box12AmountC;
            Box12dPriorCode = form._12_code_d_;
            Box12dPriorAmount = form.Box12AmountD;
            // Stores the same three form amounts as Other_amt_a_ to Other_amt_c_ again, under the
            // a2 to c2 names that ToFieldData emits.
            Other_amt_a2_ = form.Other_amt_a_;
            Other_amt_b2_ = form.Other_amt_b_;
            Other_amt_c2_ = form.Other_amt_c_;
            // The form's State_a_ and State_b_ are read here and again for State_a_ and State_b_
            // further down, so each value ends up in two properties.
            State_a2_ = form.State_a_;
            State_b2_ = form.State_b_;
            // The a4 and b4 properties take the form's state ID numbers; Employers_state_ID_no_a_
            // and _b_ receive the same values below.
            Employers_state_a4_ = form.Employers_state_ID_no_a_;
            Employers_state_b4_ = form.Employers_state_ID_no_b_;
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
        }
    }
}
