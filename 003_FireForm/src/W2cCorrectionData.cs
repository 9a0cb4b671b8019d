	//Auto generated code
namespace FireForm {
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using PDFGenerate;
	[Serializable]
	internal class W2cCorrectionData {
		/// <summary>
		/// Each correction value comes in a _prev_ and a _corr_ version. The leading underscore on
		/// these names is there because a C# identifier cannot start with a digit. ToFieldData
		/// pairs each property with a name literal that has no underscore, so _12_code_a_corr_ is
		/// emitted under "12_code_a_corr_#".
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
		/// Amounts are decimal? rather than decimal, so an amount that was never set stays null and
		/// is distinct from 0m. ToFieldData hands the nullable straight to FieldDataDecimal without
		/// putting a zero in its place, so whatever FieldDataDecimal does with null decides how an
		/// empty amount appears.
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
		/// bool? keeps three states: true, false and null for unset. LoadFromBase copies the form's
		/// value unchanged and ToFieldData passes it as-is to FieldDataBool. No default is applied
		/// anywhere in this class.
		/// </summary>
		public bool? Corrected_SSN_ { get; set; }
		public decimal? Dependent_care_corr_ { get; set; }
		public decimal? Dependent_care_prev_ { get; set; }
		/// <summary>
		/// The employee identity strings are copied from the form and emitted without trimming,
		/// formatting or validation. An SSN or ZIP reaches the output exactly as the form held it,
		/// including null.
		/// </summary>
		public string Employees_address_ZIP_ { get; set; }
		public string Employees_last_ { get; set; }
		public string Employees_name_initial_ { get; set; }
		public string Employees_prev_name_ { get; set; }
		public string Employees_prev_SSN_ { get; set; }
		public string Employees_SSN_ { get; set; }
		/// <summary>
		/// The employer name, the two address lines and the federal EIN each become their own
		/// FieldDataString entry under the same name with "#" appended.
		/// </summary>
		public string Employers_address_1_ { get; set; }
		public string Employers_address_2_ { get; set; }
		public string Employers_City_State_Zip_ { get; set; }
		public string Employers_FED_EIN_ { get; set; }
		public string Employers_name_ { get; set; }
		/// <summary>
		/// State-related values come in two slots, "a" and "b", each with a prev and a corr
		/// version. ToFieldData emits every slot and version as a separate field, so filling slot
		/// "a" puts nothing into slot "b".
		/// </summary>
		public string Employers_state_ID_corr_no_a_ { get; set; }
		public string Employers_state_ID_corr_no_b_ { get; set; }
		public string Employers_state_ID_prev_no_a_ { get; set; }
		public string Employers_state_ID_prev_no_b_ { get; set; }
		/// <summary>
		/// Federal withholding is a plain prev/corr pair. Like every decimal here, it is copied and
		/// emitted without any arithmetic, rounding or comparison between the two versions.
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
		/// Locality names are strings, while the local wage and tax amounts above are decimals.
		/// Both are kept per slot "a"/"b" and per prev/corr, and they are emitted as separate
		/// fields.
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
		/// The "Other" slots a–c store the amount here and its text in Other_corr_/Other_prev_
		/// below. ToFieldData emits text and amount as two unrelated fields, so their only link is
		/// the matching suffix.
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
		/// Select_State_ and State_ are both kept per slot and version, and each is written out as
		/// its own string field. Nothing in this class checks one against the other.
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
		/// The tax year is kept as a string, so LoadFromBase copies it verbatim and ToFieldData
		/// emits it without parsing.
		/// </summary>
		public string Suff_ { get; set; }
		public string Tax_year_ { get; set; }
		public bool? Thirdparty_sick_pay_corr_ { get; set; }
		public bool? Thirdparty_sick_pay_prev_ { get; set; }
		public decimal? Wages_tips_corr_ { get; set; }
		public decimal? Wages_tips_prev_ { get; set; }
        /// <summary>
        /// These four employer location parts are not emitted one by one. ToFieldData combines them
        /// into the single "Employers_City_State_Zip_#" field, so changing any one of them changes
        /// that combined value.
        /// </summary>
        public string Employers_city_ { get; set; }
        public string Employers_state_ { get; set; }
        public string Employers_country_ { get; set; }
        public string Employers_code_ { get; set; }

        /// <summary>
        /// These four selections are copied from the form by LoadFromBase together with every other
        /// value.
        /// </summary>
        public string Select_Recipient_Employee_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Kind_of_Payer_ { get; set; }
        public string Kind_of_Employer_ { get; set; }

        /// <summary>
        /// Builds a new list on every call, with 100 entries in a fixed order. The entry type
        /// follows the property type: string becomes FieldDataString, decimal? becomes
        /// FieldDataDecimal and bool? becomes FieldDataBool. Values are read when the method is
        /// called, so it reflects whatever LoadFromBase or direct assignment left in the
        /// properties. Each name is the property name with any leading underscore dropped and "#"
        /// appended, passed through StripLeadingUnderscore.
        /// </summary>
        public List<FieldData> ToFieldData() {
            // The last entry is built from four properties with the template "{0}, {1} {3} {2}".
            // The template puts Employers_code_ ({3}) before Employers_country_ ({2}). Under
            // composite formatting, city "C", state "S", country "N" and code "Z" give "C, S Z N".
            // If all four are null, the separators remain, giving ",  " (comma, then two spaces).
            return new List<FieldData>{
				new FieldDataString {Name = StripLeadingUnderscore("12_code_a_corr_#"), Value = _12_code_a_corr_},
				new FieldDataString {Name = StripLeadingUnderscore("12_code_a_prev_#"), Value = _12_code_a_prev_},
				new FieldDataString {Name = StripLeadingUnderscore("12_code_b_corr_#"), Value = _12_code_b_corr_},
				new FieldDataString {Name = StripLeadingUnderscore("12_code_b_prev_#"), Value = _12_code_b_prev_},
				new FieldDataString {Name = StripLeadingUnderscore("12_code_c_corr_#"), Value = _12_code_c_corr_},
				new FieldDataString {Name = StripLeadingUnderscore("12_code_c_prev_#"), Value = _12_code_c_prev_},
				new FieldDataString {Name = StripLeadingUnderscore("12_code_d_corr_#"), Value = _12_code_d_corr_},
				new FieldDataString {Name = StripLeadingUnderscore("12_code_d_prev_#"), Value = _12_code_d_prev_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("12_corr_amt_a_#"), Value = _12_corr_amt_a_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("12_corr_amt_b_#"), Value = _12_corr_amt_b_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("12_corr_amt_c_#"), Value = _12_corr_amt_c_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("12_corr_amt_d_#"), Value = _12_corr_amt_d_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("12_prev_amt_a_#"), Value = _12_prev_amt_a_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("12_prev_amt_b_#"), Value = _12_prev_amt_b_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("12_prev_amt_c_#"), Value = _12_prev_amt_c_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("12_prev_amt_d_#"), Value = _12_prev_amt_d_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Allocated_tips_corr_#"), Value = Allocated_tips_corr_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Allocated_tips_prev_#"), Value = Allocated_tips_prev_},
				new FieldDataBool {Name = StripLeadingUnderscore("Corrected_SSN_#"), Value = Corrected_SSN_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Dependent_care_corr_#"), Value = Dependent_care_corr_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Dependent_care_prev_#"), Value = Dependent_care_prev_},
				new FieldDataString {Name = StripLeadingUnderscore("Employees_address_ZIP_#"), Value = Employees_address_ZIP_},
				new FieldDataString {Name = StripLeadingUnderscore("Employees_last_#"), Value = Employees_last_},
				new FieldDataString {Name = StripLeadingUnderscore("Employees_name_initial_#"), Value = Employees_name_initial_},
				new FieldDataString {Name = StripLeadingUnderscore("Employees_prev_name_#"), Value = Employees_prev_name_},
				new FieldDataString {Name = StripLeadingUnderscore("Employees_prev_SSN_#"), Value = Employees_prev_SSN_},
				new FieldDataString {Name = StripLeadingUnderscore("Employees_SSN_#"), Value = Employees_SSN_},
				new FieldDataString {Name = StripLeadingUnderscore("Employers_address_1_#"), Value = Employers_address_1_},
				new FieldDataString {Name = StripLeadingUnderscore("Employers_address_2_#"), Value = Employers_address_2_},
				new FieldDataString {Name = StripLeadingUnderscore("Employers_FED_EIN_#"), Value = Employers_FED_EIN_},
				new FieldDataString {Name = StripLeadingUnderscore("Employers_name_#"), Value = Employers_name_},
				new FieldDataString {Name = StripLeadingUnderscore("Employers_state_ID_corr_no_a_#"), Value = Employers_state_ID_corr_no_a_},
				new FieldDataString {Name = StripLeadingUnderscore("Employers_state_ID_corr_no_b_#"), Value = Employers_state_ID_corr_no_b_},
				new FieldDataString {Name = StripLeadingUnderscore("Employers_state_ID_prev_no_a_#"), Value = Employers_state_ID_prev_no_a_},
				new FieldDataString {Name = StripLeadingUnderscore("Employers_state_ID_prev_no_b_#"), Value = Employers_state_ID_prev_no_b_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Federal_tax_withheld_corr_#"), Value = Federal_tax_withheld_corr_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Federal_tax_withheld_prev_#"), Value = Federal_tax_withheld_prev_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Local_income_tax_corr_a_#"), Value = Local_income_tax_corr_a_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Local_income_tax_corr_b_#"), Value = Local_income_tax_corr_b_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Local_income_tax_prev_a_#"), Value = Local_income_tax_prev_a_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Local_income_tax_prev_b_#"), Value = Local_income_tax_prev_b_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Local_wages_tips_corr_a_#"), Value = Local_wages_tips_corr_a_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Local_wages_tips_corr_b_#"), Value = Local_wages_tips_corr_b_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Local_wages_tips_prev_a_#"), Value = Local_wages_tips_prev_a_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Local_wages_tips_prev_b_#"), Value = Local_wages_tips_prev_b_},
				new FieldDataString {Name = StripLeadingUnderscore("Locality_name_corr_a_#"), Value = Locality_name_corr_a_},
				new FieldDataString {Name = StripLeadingUnderscore("Locality_name_corr_b_#"), Value = Locality_name_corr_b_},
				new FieldDataString {Name = StripLeadingUnderscore("Locality_name_prev_a_#"), Value = Locality_name_prev_a_},
				new FieldDataString {Name = StripLeadingUnderscore("Locality_name_prev_b_#"), Value = Locality_name_prev_b_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Medicare_tax_withheld_corr_#"), Value = Medicare_tax_withheld_corr_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Medicare_tax_withheld_prev_#"), Value = Medicare_tax_withheld_prev_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Medicare_wages_corr_#"), Value = Medicare_wages_corr_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Medicare_wages_prev_#"), Value = Medicare_wages_prev_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Nonqualified_457_corr_#"), Value = Nonqualified_457_corr_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Nonqualified_457_prev_#"), Value = Nonqualified_457_prev_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Other_amt_corr_a_#"), Value = Other_amt_corr_a_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Other_amt_corr_b_#"), Value = Other_amt_corr_b_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Other_amt_corr_c_#"), Value = Other_amt_corr_c_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Other_amt_prev_a_#"), Value = Other_amt_prev_a_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Other_amt_prev_b_#"), Value = Other_amt_prev_b_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Other_amt_prev_c_#"), Value = Other_amt_prev_c_},
				new FieldDataString {Name = StripLeadingUnderscore("Other_corr_a_#"), Value = Other_corr_a_},
				new FieldDataString {Name = StripLeadingUnderscore("Other_corr_b_#"), Value = Other_corr_b_},
				new FieldDataString {Name = StripLeadingUnderscore("Other_corr_c_#"), Value = Other_corr_c_},
				new FieldDataString {Name = StripLeadingUnderscore("Other_prev_a_#"), Value = Other_prev_a_},
				new FieldDataString {Name = StripLeadingUnderscore("Other_prev_b_#"), Value = Other_prev_b_},
				new FieldDataString {Name = StripLeadingUnderscore("Other_prev_c_#"), Value = Other_prev_c_},
				new FieldDataBool {Name = StripLeadingUnderscore("Retirement_plan_corr_#"), Value = Retirement_plan_corr_},
				new FieldDataBool {Name = StripLeadingUnderscore("Retirement_plan_prev_#"), Value = Retirement_plan_prev_},
				new FieldDataString {Name = StripLeadingUnderscore("Select_State_corr_a_#"), Value = Select_State_corr_a_},
				new FieldDataString {Name = StripLeadingUnderscore("Select_State_corr_b_#"), Value = Select_State_corr_b_},
				new FieldDataString {Name = StripLeadingUnderscore("Select_State_prev_a_#"), Value = Select_State_prev_a_},
				new FieldDataString {Name = StripLeadingUnderscore("Select_State_prev_b_#"), Value = Select_State_prev_b_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Social_security_tips_corr_#"), Value = Social_security_tips_corr_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Social_security_tips_prev_#"), Value = Social_security_tips_prev_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Social_security_wages_corr_#"), Value = Social_security_wages_corr_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Social_security_wages_prev_#"), Value = Social_security_wages_prev_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Social_security_withheld_corr_#"), Value = Social_security_withheld_corr_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Social_security_withheld_prev_#"), Value = Social_security_withheld_prev_},
				new FieldDataString {Name = StripLeadingUnderscore("State_corr_a_#"), Value = State_corr_a_},
				new FieldDataString {Name = StripLeadingUnderscore("State_corr_b_#"), Value = State_corr_b_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("State_income_tax_corr_a_#"), Value = State_income_tax_corr_a_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("State_income_tax_corr_b_#"), Value = State_income_tax_corr_b_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("State_income_tax_prev_a_#"), Value = State_income_tax_prev_a_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("State_income_tax_prev_b_#"), Value = State_income_tax_prev_b_},
				new FieldDataString {Name = StripLeadingUnderscore("State_prev_a_#"), Value = State_prev_a_},
				new FieldDataString {Name = StripLeadingUnderscore("State_prev_b_#"), Value = State_prev_b_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("State_wages_tips_corr_a_#"), Value = State_wages_tips_corr_a_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("State_wages_tips_corr_b_#"), Value = State_wages_tips_corr_b_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("State_wages_tips_prev_a_#"), Value = State_wages_tips_prev_a_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("State_wages_tips_prev_b_#"), Value = State_wages_tips_prev_b_},
				new FieldDataBool {Name = StripLeadingUnderscore("Statutory_employee_corr_#"), Value = Statutory_employee_corr_},
				new FieldDataBool {Name = StripLeadingUnderscore("Statutory_employee_prev_#"), Value = Statutory_employee_prev_},
				new FieldDataString {Name = StripLeadingUnderscore("Suff_#"), Value = Suff_},
				new FieldDataString {Name = StripLeadingUnderscore("Tax_year_#"), Value = Tax_year_},
				new FieldDataBool {Name = StripLeadingUnderscore("Thirdparty_sick_pay_corr_#"), Value = Thirdparty_sick_pay_corr_},
				new FieldDataBool {Name = StripLeadingUnderscore("Thirdparty_sick_pay_prev_#"), Value = Thirdparty_sick_pay_prev_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Wages_tips_corr_#"), Value = Wages_tips_corr_},
				new FieldDataDecimal {Name = StripLeadingUnderscore("Wages_tips_prev_#"), Value = Wages_tips_prev_},
				new FieldDataString {Name = StripLeadingUnderscore("Employers_City_State_Zip_#"), Value = "{0}, {1} {3} {2}".Format(Employers_city_, Employers_state_, Employers_country_, Employers_code_)}
            };
        }

        /// <summary>
        /// Removes one leading underscore, but only when a digit follows it. For example,
        /// "_12_code_a_corr_#" becomes "12_code_a_corr_#", while "_x" and "Tax_year_#" come back
        /// unchanged. Only the first character can be removed, so "__12" stays as it is. A null
        /// argument throws a NullReferenceException at value.Length.
        /// </summary>
        private string StripLeadingUnderscore(string value) {
            // The length test is evaluated first and short-circuits the rest. This keeps value[1]
            // from being read on an empty or one-character string: "_" returns unchanged instead
            // of throwing IndexOutOfRangeException.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);

            // Every literal passed in by ToFieldData starts with a digit or a letter. Each
            // therefore comes back as written; for example, "12_code_a_corr_#" has '1' as its
            // first character, not '_'.
            return value;
        }

        /// <summary>
        /// Copies values from the form into this object, one assignment per property. Every
        /// assigned property is overwritten, including with null when the form's value is null, so
        /// earlier values are not merged or kept. The copy must run before ToFieldData for the
        /// form's data to appear in the field list.
        /// </summary>
        public void LoadFromBase(IW2CorrectionForm form)
        {
            // If form is null, this first read throws a NullReferenceException before anything is
            // assigned, so the object keeps all its earlier values.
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
            Suff_ = form.Suff_;
            Employees_address_ZIP_ = form.Employees_address_ZIP_;
            // The corrected-SSN flag is copied as a bool?, so an unset value on the form stays
            // null here.
            Corrected_SSN_ = form.Corrected_SSN_;
            // The wage and tax amounts are copied pair by pair, prev before corr. Each line writes
            // a different property, so the order of these lines does not change the values the
            // object ends up holding.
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
            // The three checkbox flags are copied as all three prev values first and then all
            // three corr values. Every pair is covered, so both versions always come from the same
            // form.
            Statutory_employee_prev_ = form.Statutory_employee_prev_;
            Retirement_plan_prev_ = form.Retirement_plan_prev_;
            Thirdparty_sick_pay_prev_ = form.Thirdparty_sick_pay_prev_;
            Statutory_employee_corr_ = form.Statutory_employee_corr_;
            Retirement_plan_corr_ = form.Retirement_plan_corr_;
            Thirdparty_sick_pay_corr_ = form.Thirdparty_sick_pay_corr_;
            // The box-12 codes and amounts are copied letter by letter. The amount lines run b, c,
            // a, d, but each writes its own property, so the letters still line up with the form.
            _12_code_a_prev_ = form._12_code_a_prev_;
            _12_code_b_prev_ = form._12_code_b_prev_;
            _12_code_c_prev_ = form._12_code_c_prev_;
            _12_code_d_prev_ = form._12_code_d_prev_;
            _12_prev_amt_b_ = form._12_prev_amt_b_;
            _12_prev_amt_c_ = form._12_prev_amt_c_;
            _12_prev_amt_a_ = form._12_prev_amt_a_;
            _12_prev_amt_d_ = form._12_prev_amt_d_;
            // The state slot fields copy slots "a" and "b" for both prev and corr. A form that
            // fills only slot "a" leaves slot "b" with whatever the form returns, which may be
            // null.
            Select_State_prev_a_ = form.Select_State_prev_a_;
            Select_State_prev_b_ = form.Select_State_prev_b_;
            State_prev_a_ = form.State_prev_a_;
            State_prev_b_ = form.State_prev_b_;
            Select_State_corr_a_ = form.Select_State_corr_a_;
            Select_State_corr_b_ = form.Select_State_corr_b_;
            State_corr_a_ = form.State_corr_a_;
            State_corr_b_ = form.State_corr_b_;
            Employers_state_ID_prev_no_a_ = form.Employers_state_ID_prev_no_a_;
            Employers_state_ID_prev_no_b_ = form.Employers_state_ID_prev_no_b_;
            Employers_state_ID_corr_no_a_ = form.Employers_state_ID_corr_no_a_;
            Employers_state_ID_corr_no_b_ = form.Employers_state_ID_corr_no_b_;
            // The "Other" text and amount slots a–c are copied separately. A text value and its
            // amount are linked only by the matching suffix, and nothing here checks that both are
            // set.
            Other_prev_a_ = form.Other_prev_a_;
            Other_prev_b_ = form.Other_prev_b_;
            Other_prev_c_ = form.Other_prev_c_;
            Other_corr_b_ = form.Other_corr_b_;
            Other_corr_a_ = form.Other_corr_a_;
            Other_corr_c_ = form.Other_corr_c_;
            Other_amt_prev_b_ = form.Other_amt_prev_b_;
            Other_amt_prev_c_ = form.Other_amt_prev_c_;
            Other_amt_prev_a_ = form.Other_amt_prev_a_;
            Other_amt_corr_b_ = form.Other_amt_corr_b_;
            Other_amt_corr_a_ = form.Other_amt_corr_a_;
            Other_amt_corr_c_ = form.Other_amt_corr_c_;
            // The state wage and income-tax amounts follow the same slot-by-version layout as the
            // state names above. Each of the eight values is copied independently.
            State_wages_tips_prev_b_ = form.State_wages_tips_prev_b_;
            State_wages_tips_prev_a_ = form.State_wages_tips_prev_a_;
            State_wages_tips_corr_a_ = form.State_wages_tips_corr_a_;
            State_wages_tips_corr_b_ = form.State_wages_tips_corr_b_;
            State_income_tax_prev_a_ = form.State_income_tax_prev_a_;
            State_income_tax_prev_b_ = form.State_income_tax_prev_b_;
            State_income_tax_corr_a_ = form.State_income_tax_corr_a_;
            State_income_tax_corr_b_ = form.State_income_tax_corr_b_;
            // The local wage and income-tax amounts, and then the locality names, are copied for
            // both slots and versions. The swapped order of corr_b_ and corr_a_ does not change
            // which property each value lands in.
            Local_wages_tips_prev_a_ = form.Local_wages_tips_prev_a_;
            Local_wages_tips_prev_b_ = form.Local_wages_tips_prev_b_;
            Local_wages_tips_corr_a_ = form.Local_wages_tips_corr_a_;
            Local_wages_tips_corr_b_ = form.Local_wages_tips_corr_b_;
            Local_income_tax_prev_a_ = form.Local_income_tax_prev_a_;
            Local_income_tax_prev_b_ = form.Local_income_tax_prev_b_;
            Local_income_tax_corr_b_ = form.Local_income_tax_corr_b_;
            Local_income_tax_corr_a_ = form.Local_income_tax_corr_a_;
            Locality_name_prev_a_ = form.Locality_name_prev_a_;
            Locality_name_prev_b_ = form.Locality_name_prev_b_;
            Locality_name_corr_a_ = form.Locality_name_corr_a_;
            Locality_name_corr_b_ = form.Locality_name_corr_b_;
            // The corrected box-12 amounts and codes are copied last among the box-12 values.
            // Together with the prev lines above, all sixteen box-12 properties receive a value
            // from the form.
            _12_corr_amt_a_ = form._12_corr_amt_a_;
            _12_corr_amt_b_ = form._12_corr_amt_b_;
            _12_corr_amt_c_ = form._12_corr_amt_c_;
            _12_corr_amt_d_ = form._12_corr_amt_d_;
            _12_code_b_corr_ = form._12_code_b_corr_;
            _12_code_c_corr_ = form._12_code_c_corr_;
            _12_code_a_corr_ = form._12_code_a_corr_;
            _12_code_d_corr_ = form._12_code_d_corr_;
            // These four parts are what ToFieldData later combines into the single city/state/zip
            // field. Copying them here is what makes that combined field show the form's location.
            Employers_city_ = form.Employers_city_;
            Employers_state_ = form.Employers_state_;
            Employers_country_ = form.Employers_country_;
            Employers_code_ = form.Employers_code_;
            // The four selection values are copied last. As with every other line, a null on the
            // form replaces any value set earlier on this object.
            Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
            Select_Payer_ = form.Select_Payer_;
            Kind_of_Payer_ = form.Kind_of_Payer_;
            Kind_of_Employer_ = form.Kind_of_Employer_;
        }
    }
}
