/*
 * Holds one correction record's values as public auto-properties: strings for names, identifiers
 * and codes, decimal? for amounts, and bool? for checkbox flags. Most values come in pairs whose
 * names end in _prev_ and _corr_, and the letter suffixes a, b, c and d mark repeated rows of the
 * same box. LoadFromBase fills these properties from an IW2CorrectionForm, and ToFieldData reads
 * them out as named field entries, so a property added here usually needs a line in both. No
 * property has an initializer, so each one starts as null until something sets it.
 */
using System;

using PDFGenerate;
using iTextSharp.text;
using iTextSharp.text.pdf;


using System.Xml.Serialization;

namespace FireForm
{
    [System.Serializable()]
    partial class W2cCorrectionOutput
    {
        /// <summary>
        /// The leading underscore is there because an identifier cannot start with a digit.
        /// ToFieldData names this entry 12_code_a_corr_#, and StripLeadingUnderscore maps
        /// _12_code_a_corr_ to 12_code_a_corr_.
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
        /// Amounts are decimal?, so an unset value (null) stays distinct from an entered 0.
        /// ToFieldData passes them on as FieldDataDecimal.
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
        /// bool? keeps three states (null, false and true), and ToFieldData hands whichever one it
        /// holds to FieldDataBool.
        /// </summary>
        public bool? Corrected_SSN_ { get; set; }

        public decimal? Dependent_care_corr_ { get; set; }

        public decimal? Dependent_care_prev_ { get; set; }

        public string Employees_address_ZIP_ { get; set; }

        public string Employees_last_ { get; set; }

        public string Employees_name_initial_ { get; set; }

        public string Employees_prev_name_ { get; set; }

        public string Employees_prev_SSN_ { get; set; }

        /// <summary>
        /// SSNs, the EIN and the ZIP are strings, so leading zeros and punctuation are kept, and
        /// nothing in this class checks their format.
        /// </summary>
        public string Employees_SSN_ { get; set; }

        public string Employers_address_1_ { get; set; }

        public string Employers_address_2_ { get; set; }

        public string Employers_City_State_Zip_ { get; set; }

        public string Employers_FED_EIN_ { get; set; }

        public string Employers_name_ { get; set; }

        /// <summary>
        /// Suffixes a and b mark two state rows. The shared letter is the only link between this ID
        /// and the State_, Select_State_, wages and tax values of the same row.
        /// </summary>
        public string Employers_state_ID_corr_no_a_ { get; set; }

        public string Employers_state_ID_corr_no_b_ { get; set; }

        public string Employers_state_ID_prev_no_a_ { get; set; }

        public string Employers_state_ID_prev_no_b_ { get; set; }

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
        /// Other rows run a to c, and each amount pairs with the Other_corr_ or Other_prev_ label
        /// that has the same letter.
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
        /// Select_State_ and State_ are separate strings for the same row, and this class never
        /// derives either one from the other.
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

        public string Suff_ { get; set; }

        /// <summary>
        /// The tax year is a string rather than a number and goes out as a FieldDataString under
        /// Tax_year_#.
        /// </summary>
        public string Tax_year_ { get; set; }

        public bool? Thirdparty_sick_pay_corr_ { get; set; }

        public bool? Thirdparty_sick_pay_prev_ { get; set; }

        public decimal? Wages_tips_corr_ { get; set; }

        public decimal? Wages_tips_prev_ { get; set; }

        /// <summary>
        /// City, state, country and code are not emitted on their own. ToFieldData joins them into
        /// one Employers_City_State_Zip_# entry, with the code placed before the country.
        /// </summary>
        public string Employers_city_ { get; set; }

        public string Employers_state_ { get; set; }

        public string Employers_country_ { get; set; }

        public string Employers_code_ { get; set; }

        /// <summary>
        /// LoadFromBase fills these four selection strings, and nothing in this class checks their
        /// values.
        /// </summary>
        public string Select_Recipient_Employee_ { get; set; }

        public string Select_Payer_ { get; set; }

        public string Kind_of_Payer_ { get; set; }

        public string Kind_of_Employer_ { get; set; }
    }
}
