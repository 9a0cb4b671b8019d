/*
 * Holds one correction record as a flat set of nullable properties and moves those values from an
 * IW2CorrectionForm into a PDFGenerate field list. LoadFromBase copies every property from the
 * form property of the same name. ToFieldData then wraps each property in a typed
 * PDFGenerate.FieldData entry. The entry's Name is the property name with any leading underscore
 * removed and a "#" appended. Data flows one way: form, then these properties, then a fresh list
 * on each ToFieldData call. The properties are the only state. Neither method checks or converts a
 * value, so a null on the form stays null in the list.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
	/// <summary>
	/// Marks the type for .NET runtime serialization; every auto-property's backing field is a
	/// string, Nullable&lt;Decimal&gt; or Nullable&lt;Boolean&gt;, all serializable, so a formatter
	/// that honours this attribute can write the record as a whole. A new property of a
	/// non-serializable type would make that serialization throw.
	/// </summary>
	[Serializable]
	class W2cCorrectionRecord3
	{
		/// <summary>
		/// Properties mostly come in pairs ending _prev_ and _corr_, and grouped ones add a slot
		/// letter (_a_ to _d_ here). Each needs its own hand-written line in both ToFieldData and
		/// LoadFromBase, because neither method uses reflection; an added property is otherwise
		/// silently left out of both. Names starting with _12 carry the underscore because a C#
		/// identifier cannot begin with a digit.
		/// </summary>
		public System.String _12_code_a_corr_ { get; set; }
		public System.String _12_code_a_prev_ { get; set; }
		public System.String _12_code_b_corr_ { get; set; }
		public System.String _12_code_b_prev_ { get; set; }
		public System.String _12_code_c_corr_ { get; set; }
		public System.String _12_code_c_prev_ { get; set; }
		public System.String _12_code_d_corr_ { get; set; }
		public System.String _12_code_d_prev_ { get; set; }
		/// <summary>
		/// Amounts are Nullable&lt;Decimal&gt; so an empty box stays null instead of becoming 0;
		/// ToFieldData hands the value to FieldDataDecimal unchanged, so either null or the exact
		/// decimal, scale included (12.50m stays 12.50m), reaches the list.
		/// </summary>
		public System.Nullable<System.Decimal> _12_corr_amt_a_ { get; set; }
		public System.Nullable<System.Decimal> _12_corr_amt_b_ { get; set; }
		public System.Nullable<System.Decimal> _12_corr_amt_c_ { get; set; }
		public System.Nullable<System.Decimal> _12_corr_amt_d_ { get; set; }
		public System.Nullable<System.Decimal> _12_prev_amt_a_ { get; set; }
		public System.Nullable<System.Decimal> _12_prev_amt_b_ { get; set; }
		public System.Nullable<System.Decimal> _12_prev_amt_c_ { get; set; }
		public System.Nullable<System.Decimal> _12_prev_amt_d_ { get; set; }
		public System.Nullable<System.Decimal> Allocated_tips_corr_ { get; set; }
		public System.Nullable<System.Decimal> Allocated_tips_prev_ { get; set; }
		/// <summary>
		/// Check boxes are Nullable&lt;Boolean&gt; and so have three states, true, false and null
		/// for never set, and ToFieldData passes all three to FieldDataBool as they are.
		/// </summary>
		public System.Nullable<System.Boolean> Corrected_SSN_ { get; set; }
		public System.Nullable<System.Decimal> Dependent_care_corr_ { get; set; }
		public System.Nullable<System.Decimal> Dependent_care_prev_ { get; set; }
		/// <summary>
		/// Text and code values are plain strings with no length or format check anywhere in this
		/// class, so an SSN or ZIP reaches the field list exactly as the form held it, spaces and
		/// dashes included.
		/// </summary>
		public System.String Employees_address_ZIP_ { get; set; }
		public System.String Employees_last_ { get; set; }
		public System.String Employees_name_initial_ { get; set; }
		public System.String Employees_prev_name_ { get; set; }
		public System.String Employees_prev_SSN_ { get; set; }
		public System.String Employees_SSN_ { get; set; }
		public System.String Employers_address_1_ { get; set; }
		public System.String Employers_address_2_ { get; set; }
		public System.String Employers_city_ { get; set; }
		public System.String Employers_code_ { get; set; }
		public System.String Employers_country_ { get; set; }
		public System.String Employers_FED_EIN_ { get; set; }
		public System.String Employers_name_ { get; set; }
		public System.String Employers_state_ { get; set; }
		/// <summary>
		/// These four use the word order _corr_no_a_ and _prev_no_a_, unlike most slotted names
		/// here, and the Name strings in ToFieldData repeat that exact order, so a rename must
		/// change both.
		/// </summary>
		public System.String Employers_state_ID_corr_no_a_ { get; set; }
		public System.String Employers_state_ID_corr_no_b_ { get; set; }		
		public System.String Employers_state_ID_prev_no_a_ { get; set; }
		public System.String Employers_state_ID_prev_no_b_ { get; set; }
		public System.Nullable<System.Decimal> Federal_tax_withheld_corr_ { get; set; }
		public System.Nullable<System.Decimal> Federal_tax_withheld_prev_ { get; set; }
		/// <summary>
		/// Kept as strings rather than enums, so whatever selection text the form supplies is
		/// passed through without validation.
		/// </summary>
		public System.String Kind_of_Employer_ { get; set; }
		public System.String Kind_of_Payer_ { get; set; }
		/// <summary>
		/// Local and state amounts come in sets of four, _prev_ and _corr_ for slots _a_ and _b_,
		/// e.g. Local_income_tax_prev_a_, Local_income_tax_prev_b_, Local_income_tax_corr_a_ and
		/// Local_income_tax_corr_b_, and each of the four is its own field in ToFieldData.
		/// </summary>
		public System.Nullable<System.Decimal> Local_income_tax_corr_a_ { get; set; }
		public System.Nullable<System.Decimal> Local_income_tax_corr_b_ { get; set; }
		public System.Nullable<System.Decimal> Local_income_tax_prev_a_ { get; set; }
		public System.Nullable<System.Decimal> Local_income_tax_prev_b_ { get; set; }
		public System.Nullable<System.Decimal> Local_wages_tips_corr_a_ { get; set; }
		public System.Nullable<System.Decimal> Local_wages_tips_corr_b_ { get; set; }
		public System.Nullable<System.Decimal> Local_wages_tips_prev_a_ { get; set; }
		public System.Nullable<System.Decimal> Local_wages_tips_prev_b_ { get; set; }
		public System.String Locality_name_corr_a_ { get; set; }
		public System.String Locality_name_corr_b_ { get; set; }
		public System.String Locality_name_prev_a_ { get; set; }
		public System.String Locality_name_prev_b_ { get; set; }
		public System.Nullable<System.Decimal> Medicare_tax_withheld_corr_ { get; set; }
		public System.Nullable<System.Decimal> Medicare_tax_withheld_prev_ { get; set; }
		public System.Nullable<System.Decimal> Medicare_wages_corr_ { get; set; }
		public System.Nullable<System.Decimal> Medicare_wages_prev_ { get; set; }
		public System.Nullable<System.Decimal> Nonqualified_457_corr_ { get; set; }
		public System.Nullable<System.Decimal> Nonqualified_457_prev_ { get; set; }
		/// <summary>
		/// Other_amt_ slots _a_ to _c_ pair by letter with the Other_ strings declared just below,
		/// so Other_amt_corr_b_ goes with Other_corr_b_; only the shared letter ties them together.
		/// </summary>
		public System.Nullable<System.Decimal> Other_amt_corr_a_ { get; set; }
		public System.Nullable<System.Decimal> Other_amt_corr_b_ { get; set; }
		public System.Nullable<System.Decimal> Other_amt_corr_c_ { get; set; }
		public System.Nullable<System.Decimal> Other_amt_prev_a_ { get; set; }
		public System.Nullable<System.Decimal> Other_amt_prev_b_ { get; set; }
		public System.Nullable<System.Decimal> Other_amt_prev_c_ { get; set; }
		public System.String Other_corr_a_ { get; set; }
		public System.String Other_corr_b_ { get; set; }
		public System.String Other_corr_c_ { get; set; }
		public System.String Other_prev_a_ { get; set; }
		public System.String Other_prev_b_ { get; set; }
		public System.String Other_prev_c_ { get; set; }
		public System.Nullable<System.Boolean> Retirement_plan_corr_ { get; set; }
		public System.Nullable<System.Boolean> Retirement_plan_prev_ { get; set; }
		/// <summary>
		/// Select_ values are strings too. For each state slot a Select_State_ string exists beside
		/// a State_ string, and LoadFromBase copies both separately, so the two can disagree if the
		/// form holds different values.
		/// </summary>
		public System.String Select_Payer_ { get; set; }
		public System.String Select_Recipient_Employee_ { get; set; }
		public System.String Select_State_corr_a_ { get; set; }
		public System.String Select_State_corr_b_ { get; set; }
		public System.String Select_State_prev_a_ { get; set; }
		public System.String Select_State_prev_b_ { get; set; }
		public System.Nullable<System.Decimal> Social_security_tips_corr_ { get; set; }
		public System.Nullable<System.Decimal> Social_security_tips_prev_ { get; set; }
		public System.Nullable<System.Decimal> Social_security_wages_corr_ { get; set; }
		public System.Nullable<System.Decimal> Social_security_wages_prev_ { get; set; }
		public System.Nullable<System.Decimal> Social_security_withheld_corr_ { get; set; }
		public System.Nullable<System.Decimal> Social_security_withheld_prev_ { get; set; }
		public System.String State_corr_a_ { get; set; }
		public System.String State_corr_b_ { get; set; }
		public System.Nullable<System.Decimal> State_income_tax_corr_a_ { get; set; }
		public System.Nullable<System.Decimal> State_income_tax_corr_b_ { get; set; }
		public System.Nullable<System.Decimal> State_income_tax_prev_a_ { get; set; }
		public System.Nullable<System.Decimal> State_income_tax_prev_b_ { get; set; }
		public System.String State_prev_a_ { get; set; }
		public System.String State_prev_b_ { get; set; }
		public System.Nullable<System.Decimal> State_wages_tips_corr_a_ { get; set; }
		public System.Nullable<System.Decimal> State_wages_tips_corr_b_ { get; set; }
		public System.Nullable<System.Decimal> State_wages_tips_prev_a_ { get; set; }
		public System.Nullable<System.Decimal> State_wages_tips_prev_b_ { get; set; }
		public System.Nullable<System.Boolean> Statutory_employee_corr_ { get; set; }
		public System.Nullable<System.Boolean> Statutory_employee_prev_ { get; set; }
		public System.String Suff_ { get; set; }
		/// <summary>
		/// Tax_year_ is text, not a number, so a year is carried as whatever string the form holds
		/// and is never range-checked.
		/// </summary>
		public System.String Tax_year_ { get; set; }
		public System.Nullable<System.Boolean> Thirdparty_sick_pay_corr_ { get; set; }
		public System.Nullable<System.Boolean> Thirdparty_sick_pay_prev_ { get; set; }
		public System.Nullable<System.Decimal> Wages_tips_corr_ { get; set; }
		public System.Nullable<System.Decimal> Wages_tips_prev_ { get; set; }

		/// <summary>
		/// Builds a new list on each call, so a caller may add to or reorder the result without
		/// touching the record or later calls. The entry type follows the property type: string to
		/// FieldDataString, Nullable&lt;Decimal&gt; to FieldDataDecimal, Nullable&lt;Boolean&gt; to
		/// FieldDataBool. For example, _12_code_a_corr_ holding "X" becomes FieldDataString { Name
		/// = "12_code_a_corr_#", Value = "X" }. Wages_tips_prev_ left null becomes FieldDataDecimal
		/// { Name = "Wages_tips_prev_#", Value = null }. Null entries are kept, not dropped.
		/// </summary>
		public List<PDFGenerate.FieldData> ToFieldData()
		{
			// The Name strings are hand-typed literals, not taken from the property names, so
			// renaming a property leaves its field name as it was. The entries follow the
			// declaration order above, which matters to any caller that matches fields by position
			// rather than by Name.
			return new List<PDFGenerate.FieldData>()
			{
				new PDFGenerate.FieldDataString() {Name = "12_code_a_corr_#", Value = this._12_code_a_corr_},
				new PDFGenerate.FieldDataString() {Name = "12_code_a_prev_#", Value = this._12_code_a_prev_},
				new PDFGenerate.FieldDataString() {Name = "12_code_b_corr_#", Value = this._12_code_b_corr_},
				new PDFGenerate.FieldDataString() {Name = "12_code_b_prev_#", Value = this._12_code_b_prev_},
				new PDFGenerate.FieldDataString() {Name = "12_code_c_corr_#", Value = this._12_code_c_corr_},
				new PDFGenerate.FieldDataString() {Name = "12_code_c_prev_#", Value = this._12_code_c_prev_},
				new PDFGenerate.FieldDataString() {Name = "12_code_d_corr_#", Value = this._12_code_d_corr_},
				new PDFGenerate.FieldDataString() {Name = "12_code_d_prev_#", Value = this._12_code_d_prev_},
				new PDFGenerate.FieldDataDecimal() {Name = "12_corr_amt_a_#", Value = this._12_corr_amt_a_},
				new PDFGenerate.FieldDataDecimal() {Name = "12_corr_amt_b_#", Value = this._12_corr_amt_b_},
				new PDFGenerate.FieldDataDecimal() {Name = "12_corr_amt_c_#", Value = this._12_corr_amt_c_},
				new PDFGenerate.FieldDataDecimal() {Name = "12_corr_amt_d_#", Value = this._12_corr_amt_d_},
				new PDFGenerate.FieldDataDecimal() {Name = "12_prev_amt_a_#", Value = this._12_prev_amt_a_},
				new PDFGenerate.FieldDataDecimal() {Name = "12_prev_amt_b_#", Value = this._12_prev_amt_b_},
				new PDFGenerate.FieldDataDecimal() {Name = "12_prev_amt_c_#", Value = this._12_prev_amt_c_},
				new PDFGenerate.FieldDataDecimal() {Name = "12_prev_amt_d_#", Value = this._12_prev_amt_d_},
				new PDFGenerate.FieldDataDecimal() {Name = "Allocated_tips_corr_#", Value = this.Allocated_tips_corr_},
				new PDFGenerate.FieldDataDecimal() {Name = "Allocated_tips_prev_#", Value = this.Allocated_tips_prev_},
				new PDFGenerate.FieldDataBool() {Name = "Corrected_SSN_#", Value = this.Corrected_SSN_},
				new PDFGenerate.FieldDataDecimal() {Name = "Dependent_care_corr_#", Value = this.Dependent_care_corr_},
				new PDFGenerate.FieldDataDecimal() {Name = "Dependent_care_prev_#", Value = this.Dependent_care_prev_},
				new PDFGenerate.FieldDataString() {Name = "Employees_address_ZIP_#", Value = this.Employees_address_ZIP_},
				new PDFGenerate.FieldDataString() {Name = "Employees_last_#", Value = this.Employees_last_},
				new PDFGenerate.FieldDataString() {Name = "Employees_name_initial_#", Value = this.Employees_name_initial_},
				new PDFGenerate.FieldDataString() {Name = "Employees_prev_name_#", Value = this.Employees_prev_name_},
				new PDFGenerate.FieldDataString() {Name = "Employees_prev_SSN_#", Value = this.Employees_prev_SSN_},
				new PDFGenerate.FieldDataString() {Name = "Employees_SSN_#", Value = this.Employees_SSN_},
				new PDFGenerate.FieldDataString() {Name = "Employers_address_1_#", Value = this.Employers_address_1_},
				new PDFGenerate.FieldDataString() {Name = "Employers_address_2_#", Value = this.Employers_address_2_},
				new PDFGenerate.FieldDataString() {Name = "Employers_city_#", Value = this.Employers_city_},
				new PDFGenerate.FieldDataString() {Name = "Employers_code_#", Value = this.Employers_code_},
				new PDFGenerate.FieldDataString() {Name = "Employers_country_#", Value = this.Employers_country_},
				new PDFGenerate.FieldDataString() {Name = "Employers_FED_EIN_#", Value = this.Employers_FED_EIN_},
				new PDFGenerate.FieldDataString() {Name = "Employers_name_#", Value = this.Employers_name_},
				new PDFGenerate.FieldDataString() {Name = "Employers_state_#", Value = this.Employers_state_},
				new PDFGenerate.FieldDataString() {Name = "Employers_state_ID_corr_no_a_#", Value = this.Employers_state_ID_corr_no_a_},
				new PDFGenerate.FieldDataString() {Name = "Employers_state_ID_corr_no_b_#", Value = this.Employers_state_ID_corr_no_b_},
				new PDFGenerate.FieldDataString() {Name = "Employers_state_ID_prev_no_a_#", Value = this.Employers_state_ID_prev_no_a_},
				new PDFGenerate.FieldDataString() {Name = "Employers_state_ID_prev_no_b_#", Value = this.Employers_state_ID_prev_no_b_},
				new PDFGenerate.FieldDataDecimal() {Name = "Federal_tax_withheld_corr_#", Value = this.Federal_tax_withheld_corr_},
				new PDFGenerate.FieldDataDecimal() {Name = "Federal_tax_withheld_prev_#", Value = this.Federal_tax_withheld_prev_},
				new PDFGenerate.FieldDataString() {Name = "Kind_of_Employer_#", Value = this.Kind_of_Employer_},
				new PDFGenerate.FieldDataString() {Name = "Kind_of_Payer_#", Value = this.Kind_of_Payer_},
				new PDFGenerate.FieldDataDecimal() {Name = "Local_income_tax_corr_a_#", Value = this.Local_income_tax_corr_a_},
				new PDFGenerate.FieldDataDecimal() {Name = "Local_income_tax_corr_b_#", Value = this.Local_income_tax_corr_b_},
				new PDFGenerate.FieldDataDecimal() {Name = "Local_income_tax_prev_a_#", Value = this.Local_income_tax_prev_a_},
				new PDFGenerate.FieldDataDecimal() {Name = "Local_income_tax_prev_b_#", Value = this.Local_income_tax_prev_b_},
				new PDFGenerate.FieldDataDecimal() {Name = "Local_wages_tips_corr_a_#", Value = this.Local_wages_tips_corr_a_},
				new PDFGenerate.FieldDataDecimal() {Name = "Local_wages_tips_corr_b_#", Value = this.Local_wages_tips_corr_b_},
				new PDFGenerate.FieldDataDecimal() {Name = "Local_wages_tips_prev_a_#", Value = this.Local_wages_tips_prev_a_},
				new PDFGenerate.FieldDataDecimal() {Name = "Local_wages_tips_prev_b_#", Value = this.Local_wages_tips_prev_b_},
				new PDFGenerate.FieldDataString() {Name = "Locality_name_corr_a_#", Value = this.Locality_name_corr_a_},
				new PDFGenerate.FieldDataString() {Name = "Locality_name_corr_b_#", Value = this.Locality_name_corr_b_},
				new PDFGenerate.FieldDataString() {Name = "Locality_name_prev_a_#", Value = this.Locality_name_prev_a_},
				new PDFGenerate.FieldDataString() {Name = "Locality_name_prev_b_#", Value = this.Locality_name_prev_b_},
				new PDFGenerate.FieldDataDecimal() {Name = "Medicare_tax_withheld_corr_#", Value = this.Medicare_tax_withheld_corr_},
				new PDFGenerate.FieldDataDecimal() {Name = "Medicare_tax_withheld_prev_#", Value = this.Medicare_tax_withheld_prev_},
				new PDFGenerate.FieldDataDecimal() {Name = "Medicare_wages_corr_#", Value = this.Medicare_wages_corr_},
				new PDFGenerate.FieldDataDecimal() {Name = "Medicare_wages_prev_#", Value = this.Medicare_wages_prev_},
				new PDFGenerate.FieldDataDecimal() {Name = "Nonqualified_457_corr_#", Value = this.Nonqualified_457_corr_},
				new PDFGenerate.FieldDataDecimal() {Name = "Nonqualified_457_prev_#", Value = this.Nonqualified_457_prev_},
				new PDFGenerate.FieldDataDecimal() {Name = "Other_amt_corr_a_#", Value = this.Other_amt_corr_a_},
				new PDFGenerate.FieldDataDecimal() {Name = "Other_amt_corr_b_#", Value = this.Other_amt_corr_b_},
				new PDFGenerate.FieldDataDecimal() {Name = "Other_amt_corr_c_#", Value = this.Other_amt_corr_c_},
				new PDFGenerate.FieldDataDecimal() {Name = "Other_amt_prev_a_#", Value = this.Other_amt_prev_a_},
				new PDFGenerate.FieldDataDecimal() {Name = "Other_amt_prev_b_#", Value = this.Other_amt_prev_b_},
				new PDFGenerate.FieldDataDecimal() {Name = "Other_amt_prev_c_#", Value = this.Other_amt_prev_c_},
				new PDFGenerate.FieldDataString() {Name = "Other_corr_a_#", Value = this.Other_corr_a_},
				new PDFGenerate.FieldDataString() {Name = "Other_corr_b_#", Value = this.Other_corr_b_},
				new PDFGenerate.FieldDataString() {Name = "Other_corr_c_#", Value = this.Other_corr_c_},
				new PDFGenerate.FieldDataString() {Name = "Other_prev_a_#", Value = this.Other_prev_a_},
				new PDFGenerate.FieldDataString() {Name = "Other_prev_b_#", Value = this.Other_prev_b_},
				new PDFGenerate.FieldDataString() {Name = "Other_prev_c_#", Value = this.Other_prev_c_},
				new PDFGenerate.FieldDataBool() {Name = "Retirement_plan_corr_#", Value = this.Retirement_plan_corr_},
				new PDFGenerate.FieldDataBool() {Name = "Retirement_plan_prev_#", Value = this.Retirement_plan_prev_},
				new PDFGenerate.FieldDataString() {Name = "Select_Payer_#", Value = this.Select_Payer_},
				new PDFGenerate.FieldDataString() {Name = "Select_Recipient_Employee_#", Value = this.Select_Recipient_Employee_},
				new PDFGenerate.FieldDataString() {Name = "Select_State_corr_a_#", Value = this.Select_State_corr_a_},
				new PDFGenerate.FieldDataString() {Name = "Select_State_corr_b_#", Value = this.Select_State_corr_b_},
				new PDFGenerate.FieldDataString() {Name = "Select_State_prev_a_#", Value = this.Select_State_prev_a_},
				new PDFGenerate.FieldDataString() {Name = "Select_State_prev_b_#", Value = this.Select_State_prev_b_},
				new PDFGenerate.FieldDataDecimal() {Name = "Social_security_tips_corr_#", Value = this.Social_security_tips_corr_},
				new PDFGenerate.FieldDataDecimal() {Name = "Social_security_tips_prev_#", Value = this.Social_security_tips_prev_},
				new PDFGenerate.FieldDataDecimal() {Name = "Social_security_wages_corr_#", Value = this.Social_security_wages_corr_},
				new PDFGenerate.FieldDataDecimal() {Name = "Social_security_wages_prev_#", Value = this.Social_security_wages_prev_},
				new PDFGenerate.FieldDataDecimal() {Name = "Social_security_withheld_corr_#", Value = this.Social_security_withheld_corr_},
				new PDFGenerate.FieldDataDecimal() {Name = "Social_security_withheld_prev_#", Value = this.Social_security_withheld_prev_},
				new PDFGenerate.FieldDataString() {Name = "State_corr_a_#", Value = this.State_corr_a_},
				new PDFGenerate.FieldDataString() {Name = "State_corr_b_#", Value = this.State_corr_b_},
				new PDFGenerate.FieldDataDecimal() {Name = "State_income_tax_corr_a_#", Value = this.State_income_tax_corr_a_},
				new PDFGenerate.FieldDataDecimal() {Name = "State_income_tax_corr_b_#", Value = this.State_income_tax_corr_b_},
				new PDFGenerate.FieldDataDecimal() {Name = "State_income_tax_prev_a_#", Value = this.State_income_tax_prev_a_},
				new PDFGenerate.FieldDataDecimal() {Name = "State_income_tax_prev_b_#", Value = this.State_income_tax_prev_b_},
				new PDFGenerate.FieldDataString() {Name = "State_prev_a_#", Value = this.State_prev_a_},
				new PDFGenerate.FieldDataString() {Name = "State_prev_b_#", Value = this.State_prev_b_},
				new PDFGenerate.FieldDataDecimal() {Name = "State_wages_tips_corr_a_#", Value = this.State_wages_tips_corr_a_},
				new PDFGenerate.FieldDataDecimal() {Name = "State_wages_tips_corr_b_#", Value = this.State_wages_tips_corr_b_},
				new PDFGenerate.FieldDataDecimal() {Name = "State_wages_tips_prev_a_#", Value = this.State_wages_tips_prev_a_},
				new PDFGenerate.FieldDataDecimal() {Name = "State_wages_tips_prev_b_#", Value = this.State_wages_tips_prev_b_},
				new PDFGenerate.FieldDataBool() {Name = "Statutory_employee_corr_#", Value = this.Statutory_employee_corr_},
				new PDFGenerate.FieldDataBool() {Name = "Statutory_employee_prev_#", Value = this.Statutory_employee_prev_},
				new PDFGenerate.FieldDataString() {Name = "Suff_#", Value = this.Suff_},
				new PDFGenerate.FieldDataString() {Name = "Tax_year_#", Value = this.Tax_year_},
				new PDFGenerate.FieldDataBool() {Name = "Thirdparty_sick_pay_corr_#", Value = this.Thirdparty_sick_pay_corr_},
				new PDFGenerate.FieldDataBool() {Name = "Thirdparty_sick_pay_prev_#", Value = this.Thirdparty_sick_pay_prev_},
				new PDFGenerate.FieldDataDecimal() {Name = "Wages_tips_corr_#", Value = this.Wages_tips_corr_},
				new PDFGenerate.FieldDataDecimal() {Name = "Wages_tips_prev_#", Value = this.Wages_tips_prev_},
			};
		}

		/// <summary>
		/// Drops a leading underscore only when a digit follows it. This is the same rule that
		/// turns the property name _12_code_a_corr_ into the 12_code_a_corr_ stem seen in
		/// ToFieldData's Name strings. A value shorter than two characters is returned unchanged. A
		/// null value throws NullReferenceException at the Length check, so callers must pass a
		/// non-null string.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			// All three tests are needed, and && stops at the first false one. "_12" passes and
			// becomes "12". "_abc" is kept because its second character is a letter. "_" alone
			// fails the length test before value[1] is read, which would otherwise throw
			// IndexOutOfRangeException.
			if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
			{
				// Substring(1) removes exactly one character, so "_12_x" yields "12_x" with its
				// inner underscores intact, while "__12" never gets here because its second
				// character is '_'.
				return value.Substring(1);
			}
			// Returns the same string instance when nothing needs removing, rather than building a
			// new one.
			return value;
		}

		/// <summary>
		/// Fills the record from any IW2CorrectionForm by assigning each property from the form
		/// property of the same name. The order differs from the declarations but has no effect,
		/// since each assignment is independent. Every property is overwritten, so earlier values
		/// are lost even when the form's value is null. A null form throws NullReferenceException
		/// at the first read. Call this before ToFieldData; otherwise the list holds nulls unless
		/// properties were set directly.
		/// </summary>
		public void LoadFromBase(IW2CorrectionForm form)
		{
			// Strings are copied as references, but strings are immutable, so a later reassignment
			// on the form cannot change what this record holds.
			this.Employers_name_ = form.Employers_name_;
			this.Employers_address_1_ = form.Employers_address_1_;
			this.Employers_address_2_ = form.Employers_address_2_;
			this.Employers_city_ = form.Employers_city_;
			this.Employers_state_ = form.Employers_state_;
			this.Employers_country_ = form.Employers_country_;
			this.Employers_code_ = form.Employers_code_;
			this.Employers_FED_EIN_ = form.Employers_FED_EIN_;
			// Nullable<Decimal> is a value type, so each amount is copied and later edits on the
			// form do not reach this record.
			this.Wages_tips_prev_ = form.Wages_tips_prev_;
			this.Wages_tips_corr_ = form.Wages_tips_corr_;
			this.Federal_tax_withheld_prev_ = form.Federal_tax_withheld_prev_;
			this.Federal_tax_withheld_corr_ = form.Federal_tax_withheld_corr_;
			this.Social_security_wages_prev_ = form.Social_security_wages_prev_;
			this.Social_security_wages_corr_ = form.Social_security_wages_corr_;
			this.Social_security_withheld_prev_ = form.Social_security_withheld_prev_;
			this.Social_security_withheld_corr_ = form.Social_security_withheld_corr_;
			this.Tax_year_ = form.Tax_year_;
			this.Employees_SSN_ = form.Employees_SSN_;
			this.Employees_prev_SSN_ = form.Employees_prev_SSN_;
			this.Employees_prev_name_ = form.Employees_prev_name_;
			this.Employees_name_initial_ = form.Employees_name_initial_;
			this.Employees_last_ = form.Employees_last_;
			this.Suff_ = form.Suff_;
			this.Medicare_wages_prev_ = form.Medicare_wages_prev_;
			this.Medicare_wages_corr_ = form.Medicare_wages_corr_;
			this.Social_security_tips_prev_ = form.Social_security_tips_prev_;
			this.Social_security_tips_corr_ = form.Social_security_tips_corr_;
			this.Medicare_tax_withheld_prev_ = form.Medicare_tax_withheld_prev_;
			this.Medicare_tax_withheld_corr_ = form.Medicare_tax_withheld_corr_;
			this.Allocated_tips_prev_ = form.Allocated_tips_prev_;
			this.Allocated_tips_corr_ = form.Allocated_tips_corr_;
			this.Dependent_care_prev_ = form.Dependent_care_prev_;
			this.Dependent_care_corr_ = form.Dependent_care_corr_;
			this.Nonqualified_457_prev_ = form.Nonqualified_457_prev_;
			this.Nonqualified_457_corr_ = form.Nonqualified_457_corr_;
			// The _12 slots are copied in two separate runs: the _prev_ codes and amounts here,
			// the _corr_ amounts and codes at the end of the method. A new slot needs lines in
			// both places.
			this._12_code_a_prev_ = form._12_code_a_prev_;
			this._12_code_b_prev_ = form._12_code_b_prev_;
			this._12_code_c_prev_ = form._12_code_c_prev_;
			this._12_code_d_prev_ = form._12_code_d_prev_;
			this._12_prev_amt_a_ = form._12_prev_amt_a_;
			this._12_prev_amt_b_ = form._12_prev_amt_b_;
			this._12_prev_amt_c_ = form._12_prev_amt_c_;
			this._12_prev_amt_d_ = form._12_prev_amt_d_;
			// For each state slot the Select_State_ and State_ strings are copied side by side,
			// slot a before slot b, and nothing checks that they agree.
			this.Select_State_prev_a_ = form.Select_State_prev_a_;
			this.State_prev_a_ = form.State_prev_a_;
			this.Select_State_corr_a_ = form.Select_State_corr_a_;
			this.State_corr_a_ = form.State_corr_a_;
			this.Select_State_prev_b_ = form.Select_State_prev_b_;
			this.State_prev_b_ = form.State_prev_b_;
			this.Select_State_corr_b_ = form.Select_State_corr_b_;
			this.State_corr_b_ = form.State_corr_b_;
			this.Employers_state_ID_prev_no_a_ = form.Employers_state_ID_prev_no_a_;
			this.Employers_state_ID_prev_no_b_ = form.Employers_state_ID_prev_no_b_;
			this.Employers_state_ID_corr_no_a_ = form.Employers_state_ID_corr_no_a_;
			this.Employers_state_ID_corr_no_b_ = form.Employers_state_ID_corr_no_b_;
			this.State_wages_tips_prev_a_ = form.State_wages_tips_prev_a_;
			this.State_wages_tips_prev_b_ = form.State_wages_tips_prev_b_;
			this.State_wages_tips_corr_a_ = form.State_wages_tips_corr_a_;
			this.State_wages_tips_corr_b_ = form.State_wages_tips_corr_b_;
			this.State_income_tax_prev_a_ = form.State_income_tax_prev_a_;
			this.State_income_tax_prev_b_ = form.State_income_tax_prev_b_;
			this.State_income_tax_corr_a_ = form.State_income_tax_corr_a_;
			this.State_income_tax_corr_b_ = form.State_income_tax_corr_b_;
			this.Local_wages_tips_prev_a_ = form.Local_wages_tips_prev_a_;
			this.Local_wages_tips_prev_b_ = form.Local_wages_tips_prev_b_;
			this.Local_wages_tips_corr_a_ = form.Local_wages_tips_corr_a_;
			this.Local_wages_tips_corr_b_ = form.Local_wages_tips_corr_b_;
			this.Local_income_tax_prev_a_ = form.Local_income_tax_prev_a_;
			this.Local_income_tax_prev_b_ = form.Local_income_tax_prev_b_;
			this.Local_income_tax_corr_a_ = form.Local_income_tax_corr_a_;
			this.Local_income_tax_corr_b_ = form.Local_income_tax_corr_b_;
			this.Locality_name_prev_a_ = form.Locality_name_prev_a_;
			this.Locality_name_prev_b_ = form.Locality_name_prev_b_;
			this.Locality_name_corr_a_ = form.Locality_name_corr_a_;
			this.Locality_name_corr_b_ = form.Locality_name_corr_b_;
			// Selection and kind strings are taken as they are, with no mapping to a fixed set of
			// values.
			this.Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
			this.Select_Payer_ = form.Select_Payer_;
			this.Kind_of_Payer_ = form.Kind_of_Payer_;
			this.Kind_of_Employer_ = form.Kind_of_Employer_;
			this.Other_prev_a_ = form.Other_prev_a_;
			this.Other_prev_b_ = form.Other_prev_b_;
			this.Other_prev_c_ = form.Other_prev_c_;
			this.Other_corr_a_ = form.Other_corr_a_;
			this.Other_corr_b_ = form.Other_corr_b_;
			this.Other_corr_c_ = form.Other_corr_c_;
			this.Other_amt_prev_a_ = form.Other_amt_prev_a_;
			this.Other_amt_prev_b_ = form.Other_amt_prev_b_;
			this.Other_amt_prev_c_ = form.Other_amt_prev_c_;
			this.Other_amt_corr_a_ = form.Other_amt_corr_a_;
			this.Other_amt_corr_b_ = form.Other_amt_corr_b_;
			this.Other_amt_corr_c_ = form.Other_amt_corr_c_;
			// Null check boxes stay null here, so a box the form never set remains distinct from
			// one set to false.
			this.Corrected_SSN_ = form.Corrected_SSN_;
			this.Statutory_employee_prev_ = form.Statutory_employee_prev_;
			this.Retirement_plan_prev_ = form.Retirement_plan_prev_;
			this.Thirdparty_sick_pay_prev_ = form.Thirdparty_sick_pay_prev_;
			this.Statutory_employee_corr_ = form.Statutory_employee_corr_;
			this.Retirement_plan_corr_ = form.Retirement_plan_corr_;
			this.Thirdparty_sick_pay_corr_ = form.Thirdparty_sick_pay_corr_;
			this.Employees_address_ZIP_ = form.Employees_address_ZIP_;
			// These eight lines fill the _corr_ half of the _12 group. Without them ToFieldData
			// would report whatever those properties held before the call.
			this._12_corr_amt_a_ = form._12_corr_amt_a_;
			this._12_corr_amt_b_ = form._12_corr_amt_b_;
			this._12_corr_amt_c_ = form._12_corr_amt_c_;
			this._12_corr_amt_d_ = form._12_corr_amt_d_;
			this._12_code_a_corr_ = form._12_code_a_corr_;
			this._12_code_b_corr_ = form._12_code_b_corr_;
			this._12_code_c_corr_ = form._12_code_c_corr_;
			this._12_code_d_corr_ = form._12_code_d_corr_;
		}
	}
}
