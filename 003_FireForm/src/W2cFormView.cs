/*
 * Holds a correction form's values as flat properties and turns them into named field entries for
 * the PDFGenerate library. Most values come as pairs of a previous (_prev_) and a corrected
 * (_corr_) entry. Data enters through LoadFromBase, which copies values from an IW2CorrectionForm
 * into the matching properties, or through the public setters. ToFieldData then reads the current
 * properties and emits FieldDataString, FieldDataDecimal or FieldDataBool entries, chosen by
 * property type. The properties are the only state the two methods share, so ToFieldData reflects
 * whatever was loaded or set last.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

#pragma warning disable 1591

namespace FireForm
{
	/// <summary>
	/// Every member is an auto-property of type string, decimal? or bool?, so the [Serializable]
	/// attribute covers the whole state. A null in any of them means no value was loaded or set,
	/// and that null is carried into the field list unchanged.
	/// </summary>
	[Serializable]
	class W2cFormView
	{
		#region Properties.

		/// <summary>
		/// A C# identifier cannot begin with a digit, so properties for the 12_ fields carry a
		/// leading underscore, and ToFieldData writes their names without it: _12_code_a_corr_
		/// becomes 12_code_a_corr_#. The letters a to d mark four parallel slots, each with a code
		/// string and an amount.
		/// </summary>
		public string   _12_code_a_corr_ { get; set; }
		public string   _12_code_b_corr_ { get; set; }
		public string   _12_code_c_corr_ { get; set; }
		public string   _12_code_d_corr_ { get; set; }
		public string   _12_code_prev_a_ { get; set; }
		public string   _12_code_prev_b_ { get; set; }
		public string   _12_code_prev_c_ { get; set; }
		public string   _12_code_prev_d_ { get; set; }
		/// <summary>
		/// Amounts are decimal?, so an unset amount stays null instead of becoming 0, and
		/// ToFieldData hands that null to FieldDataDecimal as it stands.
		/// </summary>
		public decimal? _12_corr_amt_a_  { get; set; }
		public decimal? _12_corr_amt_b_  { get; set; }
		public decimal? _12_corr_amt_c_  { get; set; }
		public decimal? _12_corr_amt_d_  { get; set; }
		public decimal? _12_prev_amt_a_  { get; set; }
		public decimal? _12_prev_amt_b_  { get; set; }
		public decimal? _12_prev_amt_c_  { get; set; }
		public decimal? _12_prev_amt_d_  { get; set; }
		public decimal? Allocated_tips_corr_ { get; set; }
		public decimal? Allocated_tips_prev_ { get; set; }
		/// <summary>
		/// Flags are bool?, which gives three states: true, false and null for not set. Each one is
		/// passed to FieldDataBool unchanged.
		/// </summary>
		public bool?    Corrected_SSN_       { get; set; }
		public decimal? Dependent_care_corr_ { get; set; }
		public decimal? Dependent_care_prev_ { get; set; }
		/// <summary>
		/// Address and name parts are plain strings, sent through FieldDataString without trimming
		/// or formatting in this class.
		/// </summary>
		public string   Employees_address_ZIP_  { get; set; }
		public string   Employees_last_         { get; set; }
		public string   Employees_name_initial_ { get; set; }
		public string   Employees_prev_name_ { get; set; }
		public string   Employees_prev_SSN_  { get; set; }
		/// <summary>
		/// Identifier values such as the SSN and EIN are stored as strings, so leading zeros and
		/// separators survive, and this class does not validate them.
		/// </summary>
		public string   Employees_SSN_       { get; set; }
		public string   Employers_address_1_ { get; set; }
		public string   Employers_address_2_ { get; set; }
		public string   Employers_City_State_Zip_ { get; set; }
		public string   Employers_FED_EIN_ { get; set; }
		public string   Employers_name_   { get; set; }
		/// <summary>
		/// The a and b suffixes are carried into the field names unchanged and mark two parallel
		/// state slots. The same letters recur on the Select_State_, State_, State_wages_tips_ and
		/// State_income_tax_ properties.
		/// </summary>
		public string   Employers_state_ID_corr_no_a_ { get; set; }
		public string   Employers_state_ID_corr_no_b_ { get; set; }
		public string   Employers_state_ID_prev_no_a_ { get; set; }
		public string   Employers_state_ID_prev_no_b_ { get; set; }
		public decimal? Federal_tax_withheld_corr_ { get; set; }
		public decimal? Federal_tax_withheld_prev_ { get; set; }
		public decimal? Local_income_tax_corr_a_ { get; set; }
		public decimal? Local_income_tax_corr_b_ { get; set; }
		public decimal? Local_income_tax_prev_a_ { get; set; }
		public decimal? Local_income_tax_prev_b_ { get; set; }
		/// <summary>
		/// Local amounts and locality names also come in a and b slots, each with a previous and a
		/// corrected value.
		/// </summary>
		public decimal? Local_wages_tips_corr_a_ { get; set; }
		public decimal? Local_wages_tips_corr_b_ { get; set; }
		public decimal? Local_wages_tips_prev_a_ { get; set; }
		public decimal? Local_wages_tips_prev_b_ { get; set; }
		public string   Locality_name_corr_a_    { get; set; }
		public string   Locality_name_corr_b_    { get; set; }
		public string   Locality_name_prev_a_    { get; set; }
		public string   Locality_name_prev_b_    { get; set; }
		public decimal? Medicare_tax_withheld_corr_ { get; set; }
		public decimal? Medicare_tax_withheld_prev_ { get; set; }
		public decimal? Medicare_wages_corr_ { get; set; }
		public decimal? Medicare_wages_prev_ { get; set; }
		public decimal? Nonqualified_457_corr_ { get; set; }
		public decimal? Nonqualified_457_prev_ { get; set; }
		/// <summary>
		/// Three other slots, a to c, are stored this way. The Other_amt_ properties hold amounts
		/// and the Other_ strings hold the matching text, and ToFieldData sends them as separate
		/// fields.
		/// </summary>
		public decimal? Other_amt_corr_a_ { get; set; }
		public decimal? Other_amt_corr_b_ { get; set; }
		public decimal? Other_amt_corr_c_ { get; set; }
		public decimal? Other_amt_prev_a_ { get; set; }
		public decimal? Other_amt_prev_b_ { get; set; }
		public decimal? Other_amt_prev_c_ { get; set; }
		public string   Other_corr_a_     { get; set; }
		public string   Other_corr_b_     { get; set; }
		public string   Other_corr_c_     { get; set; }
		public string   Other_prev_a_     { get; set; }
		public string   Other_prev_b_     { get; set; }
		public string   Other_prev_c_     { get; set; }
		public bool?    Retirement_plan_corr_ { get; set; }
		public bool?    Retirement_plan_prev_ { get; set; }
		public string   Select_State_corr_a_  { get; set; }
		public string   Select_State_corr_b_  { get; set; }
		public string   Select_State_prev_a_  { get; set; }
		public string   Select_State_prev_b_  { get; set; }
		public decimal? Social_security_tips_corr_ { get; set; }
		public decimal? Social_security_tips_prev_ { get; set; }
		public decimal? Social_security_wages_corr_ { get; set; }
		public decimal? Social_security_wages_prev_ { get; set; }
		public decimal? Social_security_withheld_corr_ { get; set; }
		public decimal? Social_security_withheld_prev_ { get; set; }
		/// <summary>
		/// For each slot, both the State_ string and the Select_State_ string are sent, as two
		/// separate field entries.
		/// </summary>
		public string   State_corr_a_ { get; set; }
		public string   State_corr_b_ { get; set; }
		public decimal? State_income_tax_corr_a_ { get; set; }
		public decimal? State_income_tax_corr_b_ { get; set; }
		public decimal? State_income_tax_prev_a_ { get; set; }
		public decimal? State_income_tax_prev_b_ { get; set; }
		public string   State_prev_a_ { get; set; }
		public string   State_prev_b_ { get; set; }
		public decimal? State_wages_tips_corr_a_ { get; set; }
		public decimal? State_wages_tips_prev_a_ { get; set; }
		public decimal? State_wages_tips_prev_b_ { get; set; }
		public bool?    Statutory_employee_corr_ { get; set; }
		public bool?    Statutory_employee_prev_ { get; set; }
		public string   Suff_ { get; set; }
		/// <summary>
		/// The tax year is kept as a string and sent through FieldDataString unchanged, so no
		/// numeric check is applied to it here.
		/// </summary>
		public string   Tax_year_ { get; set; }
		public bool?    Thirdparty_sick_pay_corr_ { get; set; }
		public bool?    Thirdparty_sick_pay_prev_ { get; set; }
		public decimal? Wages_tips_corr_ { get; set; }
		public decimal? Wages_tips_prev_ { get; set; }
		/// <summary>
		/// These four parts are not sent on their own. ToFieldData joins them into the single
		/// Employers_City_State_Zip_# entry.
		/// </summary>
		public string   Employers_city_    { get; set; }
		public string   Employers_state_   { get; set; }
		public string   Employers_country_ { get; set; }
		public string   Employers_code_    { get; set; }

		/// <summary>
		/// These four properties supply the 12_code_prev_a_# to 12_code_prev_d_# entries in
		/// ToFieldData, and LoadFromBase fills them. Previous codes set through them therefore
		/// reach the output.
		/// </summary>
		public string _12_code_a_prev_ { get; set; }
		public string _12_code_b_prev_ { get; set; }
		public string _12_code_c_prev_ { get; set; }
		public string _12_code_d_prev_ { get; set; }

		/// <summary>
		/// This property is declared apart from the other state wage slots, but its position has no
		/// effect. ToFieldData lists it right after State_wages_tips_corr_a_#, and LoadFromBase
		/// copies it near the end.
		/// </summary>
		public decimal? State_wages_tips_corr_b_ { get; set; }
		/// <summary>
		/// LoadFromBase copies these four selection and kind values, but ToFieldData has no entry
		/// for any of them, so they never appear in the field list.
		/// </summary>
		public string Select_Recipient_Employee_ { get; set; }
		public string Select_Payer_ { get; set; }
		public string Kind_of_Payer_ { get; set; }
		public string Kind_of_Employer_ { get; set; }
		#endregion

		#region Methods.

		/// <summary>
		/// Builds the full field list from the current property values in one collection
		/// initializer. The entry type follows the property type: string to FieldDataString,
		/// decimal? to FieldDataDecimal, bool? to FieldDataBool. Most names are the property name
		/// without a leading underscore, plus '#', and values pass as they stand, nulls included.
		/// The last entry is composed: the pattern {0}, {1} {3} {2} puts Employers_code_ before
		/// Employers_country_. With city Austin, state TX, country US and code 78701, a
		/// string.Format-style fill gives Austin, TX 78701 US.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			// A new list is created on every call, so callers may reorder or change it without
			// touching the view. The entry order is the order written below, not the order in
			// which the properties are declared.
			return new List<FieldData>
			{
				new FieldDataString() { Name = "12_code_a_corr_#", Value = _12_code_a_corr_ },
				new FieldDataString() { Name = "12_code_b_corr_#", Value = _12_code_b_corr_ },
				new FieldDataString() { Name = "12_code_c_corr_#", Value = _12_code_c_corr_ },
				new FieldDataString() { Name = "12_code_d_corr_#", Value = _12_code_d_corr_ },
				new FieldDataString() { Name = "12_code_prev_a_#", Value = _12_code_a_prev_ },
				new FieldDataString() { Name = "12_code_prev_b_#", Value = _12_code_b_prev_ },
				new FieldDataString() { Name = "12_code_prev_c_#", Value = _12_code_c_prev_ },
				new FieldDataString() { Name = "12_code_prev_d_#", Value = _12_code_d_prev_ },
				new FieldDataDecimal() { Name = "12_corr_amt_a_#", Value = _12_corr_amt_a_ },
				new FieldDataDecimal() { Name = "12_corr_amt_b_#", Value = _12_corr_amt_b_ },
				new FieldDataDecimal() { Name = "12_corr_amt_c_#", Value = _12_corr_amt_c_ },
				new FieldDataDecimal() { Name = "12_corr_amt_d_#", Value = _12_corr_amt_d_ },
				new FieldDataDecimal() { Name = "12_prev_amt_a_#", Value = _12_prev_amt_a_ },
				new FieldDataDecimal() { Name = "12_prev_amt_b_#", Value = _12_prev_amt_b_ },
				new FieldDataDecimal() { Name = "12_prev_amt_c_#", Value = _12_prev_amt_c_ },
				new FieldDataDecimal() { Name = "12_prev_amt_d_#", Value = _12_prev_amt_d_ },
				new FieldDataDecimal() { Name = "Allocated_tips_corr_#", Value = Allocated_tips_corr_ },
				new FieldDataDecimal() { Name = "Allocated_tips_prev_#", Value = Allocated_tips_prev_ },
				new FieldDataBool() { Name = "Corrected_SSN_#", Value = Corrected_SSN_ },
				new FieldDataDecimal() { Name = "Dependent_care_corr_#", Value = Dependent_care_corr_ },
				new FieldDataDecimal() { Name = "Dependent_care_prev_#", Value = Dependent_care_prev_ },
				new FieldDataString() { Name = "Employees_address_ZIP_#", Value = Employees_address_ZIP_ },
				new FieldDataString() { Name = "Employees_last_#", Value = Employees_last_ },
				new FieldDataString() { Name = "Employees_name_initial_#", Value = Employees_name_initial_ },
				new FieldDataString() { Name = "Employees_prev_name_#", Value = Employees_prev_name_ },
				new FieldDataString() { Name = "Employees_prev_SSN_#", Value = Employees_prev_SSN_ },
				new FieldDataString() { Name = "Employees_SSN_#", Value = Employees_SSN_ },
				new FieldDataString() { Name = "Employers_address_1_#", Value = Employers_address_1_ },
				new FieldDataString() { Name = "Employers_address_2_#", Value = Employers_address_2_ },
				new FieldDataString() { Name = "Employers_FED_EIN_#", Value = Employers_FED_EIN_ },
				new FieldDataString() { Name = "Employers_name_#", Value = Employers_name_ },
				new FieldDataString() { Name = "Employers_state_ID_corr_no_a_#", Value = Employers_state_ID_corr_no_a_ },
				new FieldDataString() { Name = "Employers_state_ID_corr_no_b_#", Value = Employers_state_ID_corr_no_b_ },
				new FieldDataString() { Name = "Employers_state_ID_prev_no_a_#", Value = Employers_state_ID_prev_no_a_ },
				new FieldDataString() { Name = "Employers_state_ID_prev_no_b_#", Value = Employers_state_ID_prev_no_b_ },
				new FieldDataDecimal() { Name = "Federal_tax_withheld_corr_#", Value = Federal_tax_withheld_corr_ },
				new FieldDataDecimal() { Name = "Federal_tax_withheld_prev_#", Value = Federal_tax_withheld_prev_ },
				new FieldDataDecimal() { Name = "Local_income_tax_corr_a_#", Value = Local_income_tax_corr_a_ },
				new FieldDataDecimal() { Name = "Local_income_tax_corr_b_#", Value = Local_income_tax_corr_b_ },
				new FieldDataDecimal() { Name = "Local_income_tax_prev_a_#", Value = Local_income_tax_prev_a_ },
				new FieldDataDecimal() { Name = "Local_income_tax_prev_b_#", Value = Local_income_tax_prev_b_ },
				new FieldDataDecimal() { Name = "Local_wages_tips_corr_a_#", Value = Local_wages_tips_corr_a_ },
				new FieldDataDecimal() { Name = "Local_wages_tips_corr_b_#", Value = Local_wages_tips_corr_b_ },
				new FieldDataDecimal() { Name = "Local_wages_tips_prev_a_#", Value = Local_wages_tips_prev_a_ },
				new FieldDataDecimal() { Name = "Local_wages_tips_prev_b_#", Value = Local_wages_tips_prev_b_ },
				new FieldDataString() { Name = "Locality_name_corr_a_#", Value = Locality_name_corr_a_ },
				new FieldDataString() { Name = "Locality_name_corr_b_#", Value = Locality_name_corr_b_ },
				new FieldDataString() { Name = "Locality_name_prev_a_#", Value = Locality_name_prev_a_ },
				new FieldDataString() { Name = "Locality_name_prev_b_#", Value = Locality_name_prev_b_ },
				new FieldDataDecimal() { Name = "Medicare_tax_withheld_corr_#", Value = Medicare_tax_withheld_corr_ },
				new FieldDataDecimal() { Name = "Medicare_tax_withheld_prev_#", Value = Medicare_tax_withheld_prev_ },
				new FieldDataDecimal() { Name = "Medicare_wages_corr_#", Value = Medicare_wages_corr_ },
				new FieldDataDecimal() { Name = "Medicare_wages_prev_#", Value = Medicare_wages_prev_ },
				new FieldDataDecimal() { Name = "Nonqualified_457_corr_#", Value = Nonqualified_457_corr_ },
				new FieldDataDecimal() { Name = "Nonqualified_457_prev_#", Value = Nonqualified_457_prev_ },
				new FieldDataDecimal() { Name = "Other_amt_corr_a_#", Value = Other_amt_corr_a_ },
				new FieldDataDecimal() { Name = "Other_amt_corr_b_#", Value = Other_amt_corr_b_ },
				new FieldDataDecimal() { Name = "Other_amt_corr_c_#", Value = Other_amt_corr_c_ },
				new FieldDataDecimal() { Name = "Other_amt_prev_a_#", Value = Other_amt_prev_a_ },
				new FieldDataDecimal() { Name = "Other_amt_prev_b_#", Value = Other_amt_prev_b_ },
				new FieldDataDecimal() { Name = "Other_amt_prev_c_#", Value = Other_amt_prev_c_ },
				new FieldDataString() { Name = "Other_corr_a_#", Value = Other_corr_a_ },
				new FieldDataString() { Name = "Other_corr_b_#", Value = Other_corr_b_ },
				new FieldDataString() { Name = "Other_corr_c_#", Value = Other_corr_c_ },
				new FieldDataString() { Name = "Other_prev_a_#", Value = Other_prev_a_ },
				new FieldDataString() { Name = "Other_prev_b_#", Value = Other_prev_b_ },
				new FieldDataString() { Name = "Other_prev_c_#", Value = Other_prev_c_ },
				new FieldDataBool() { Name = "Retirement_plan_corr_#", Value = Retirement_plan_corr_ },
				new FieldDataBool() { Name = "Retirement_plan_prev_#", Value = Retirement_plan_prev_ },
				new FieldDataString() { Name = "Select_State_corr_a_#", Value = Select_State_corr_a_ },
				new FieldDataString() { Name = "Select_State_corr_b_#", Value = Select_State_corr_b_ },
				new FieldDataString() { Name = "Select_State_prev_a_#", Value = Select_State_prev_a_ },
				new FieldDataString() { Name = "Select_State_prev_b_#", Value = Select_State_prev_b_ },
				new FieldDataDecimal() { Name = "Social_security_tips_corr_#", Value = Social_security_tips_corr_ },
				new FieldDataDecimal() { Name = "Social_security_tips_prev_#", Value = Social_security_tips_prev_ },
				new FieldDataDecimal() { Name = "Social_security_wages_corr_#", Value = Social_security_wages_corr_ },
				new FieldDataDecimal() { Name = "Social_security_wages_prev_#", Value = Social_security_wages_prev_ },
				new FieldDataDecimal() { Name = "Social_security_withheld_corr_#", Value = Social_security_withheld_corr_ },
				new FieldDataDecimal() { Name = "Social_security_withheld_prev_#", Value = Social_security_withheld_prev_ },
				new FieldDataString() { Name = "State_corr_a_#", Value = State_corr_a_ },
				new FieldDataString() { Name = "State_corr_b_#", Value = State_corr_b_ },
				new FieldDataDecimal() { Name = "State_income_tax_corr_a_#", Value = State_income_tax_corr_a_ },
				new FieldDataDecimal() { Name = "State_income_tax_corr_b_#", Value = State_income_tax_corr_b_ },
				new FieldDataDecimal() { Name = "State_income_tax_prev_a_#", Value = State_income_tax_prev_a_ },
				new FieldDataDecimal() { Name = "State_income_tax_prev_b_#", Value = State_income_tax_prev_b_ },
				new FieldDataString() { Name = "State_prev_a_#", Value = State_prev_a_ },
				new FieldDataString() { Name = "State_prev_b_#", Value = State_prev_b_ },
				new FieldDataDecimal() { Name = "State_wages_tips_corr_a_#", Value = State_wages_tips_corr_a_ },
				new FieldDataDecimal() { Name = "State_wages_tips_corr_b_#", Value = State_wages_tips_corr_b_ },
				new FieldDataDecimal() { Name = "State_wages_tips_prev_a_#", Value = State_wages_tips_prev_a_ },
				new FieldDataDecimal() { Name = "State_wages_tips_prev_b_#", Value = State_wages_tips_prev_b_ },
				new FieldDataBool() { Name = "Statutory_employee_corr_#", Value = Statutory_employee_corr_ },
				new FieldDataBool() { Name = "Statutory_employee_prev_#", Value = Statutory_employee_prev_ },
				new FieldDataString() { Name = "Suff_#", Value = Suff_ },
				new FieldDataString() { Name = "Tax_year_#", Value = Tax_year_ },
				new FieldDataBool() { Name = "Thirdparty_sick_pay_corr_#", Value = Thirdparty_sick_pay_corr_ },
				new FieldDataBool() { Name = "Thirdparty_sick_pay_prev_#", Value = Thirdparty_sick_pay_prev_ },
				new FieldDataDecimal() { Name = "Wages_tips_corr_#", Value = Wages_tips_corr_ },
				new FieldDataDecimal() { Name = "Wages_tips_prev_#", Value = Wages_tips_prev_ },
				new FieldDataString() { Name = "Employers_City_State_Zip_#", Value = "{0}, {1} {3} {2}".Format(Employers_city_, Employers_state_, Employers_country_, Employers_code_) }
			};
		}

		/// <summary>
		/// Removes one underscore only when a digit follows it. It turns a property-style name such
		/// as _12_code_a_corr_ into 12_code_a_corr_, and leaves _abc or Wages_tips_corr_ as they
		/// are. A null value throws NullReferenceException at the Length check.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			// The length test runs first, so value[1] is never read on an empty or one-character
			// string, and both "" and "_" fall through unchanged. char.IsDigit accepts any Unicode
			// decimal digit, not only 0 to 9.
			if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
				return value.Substring(1);
			// When there is no match, the same string instance is returned, not a copy.
			return value;
		}

		/// <summary>
		/// Overwrites this view's properties with the values read from form, one assignment for
		/// each property it copies, so a later ToFieldData call reflects the form. The assignments
		/// are independent of one another, so their order, such as b before a in some groups, has
		/// no effect. A null form throws NullReferenceException on the first read, before any
		/// property has changed.
		/// </summary>
		public void LoadFromBase(IW2CorrectionForm form)
		{
			// Employer name, address lines and EIN come first. The composed city, state and ZIP
			// line is built later by ToFieldData from the separate parts copied further down.
			Employers_name_ = form.Employers_name_;
			Employers_address_1_ = form.Employers_address_1_;
			Employers_address_2_ = form.Employers_address_2_;
			Employers_FED_EIN_ = form.Employers_FED_EIN_;
			Tax_year_ = form.Tax_year_;
			Employees_SSN_ = form.Employees_SSN_;
			// The flag is copied as it stands, so a null on the form stays null here and reaches
			// FieldDataBool as null.
			Corrected_SSN_ = form.Corrected_SSN_;
			Employees_prev_SSN_ = form.Employees_prev_SSN_;
			Employees_prev_name_ = form.Employees_prev_name_;
			Employees_name_initial_ = form.Employees_name_initial_;
			Employees_last_ = form.Employees_last_;
			Suff_ = form.Suff_;
			Employees_address_ZIP_ = form.Employees_address_ZIP_;
			// From here the money amounts come in previous and corrected pairs. Each side is
			// copied on its own, so nulls on the form replace any earlier values here.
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
			// The three flags are copied for the previous side first, then for the corrected side.
			Statutory_employee_prev_ = form.Statutory_employee_prev_;
			Retirement_plan_prev_ = form.Retirement_plan_prev_;
			Thirdparty_sick_pay_prev_ = form.Thirdparty_sick_pay_prev_;
			Statutory_employee_corr_ = form.Statutory_employee_corr_;
			Retirement_plan_corr_ = form.Retirement_plan_corr_;
			Thirdparty_sick_pay_corr_ = form.Thirdparty_sick_pay_corr_;
			Other_prev_a_ = form.Other_prev_a_;
			Other_prev_b_ = form.Other_prev_b_;
			Other_prev_c_ = form.Other_prev_c_;
			Other_corr_a_ = form.Other_corr_a_;
			Other_corr_b_ = form.Other_corr_b_;
			Other_corr_c_ = form.Other_corr_c_;
			Other_amt_prev_a_ = form.Other_amt_prev_a_;
			Other_amt_prev_b_ = form.Other_amt_prev_b_;
			Other_amt_prev_c_ = form.Other_amt_prev_c_;
			Other_amt_corr_c_ = form.Other_amt_corr_c_;
			Other_amt_corr_b_ = form.Other_amt_corr_b_;
			Other_amt_corr_a_ = form.Other_amt_corr_a_;
			// These amount slots are copied out of letter order. No assignment reads another
			// property of this view, so the order does not matter.
			_12_prev_amt_b_ = form._12_prev_amt_b_;
			_12_prev_amt_a_ = form._12_prev_amt_a_;
			_12_prev_amt_c_ = form._12_prev_amt_c_;
			_12_prev_amt_d_ = form._12_prev_amt_d_;
			_12_corr_amt_d_ = form._12_corr_amt_d_;
			_12_corr_amt_c_ = form._12_corr_amt_c_;
			_12_corr_amt_b_ = form._12_corr_amt_b_;
			_12_corr_amt_a_ = form._12_corr_amt_a_;
			Select_State_prev_a_ = form.Select_State_prev_a_;
			Select_State_prev_b_ = form.Select_State_prev_b_;
			Select_State_corr_a_ = form.Select_State_corr_a_;
			Select_State_corr_b_ = form.Select_State_corr_b_;
			State_prev_a_ = form.State_prev_a_;
			State_prev_b_ = form.State_prev_b_;
			State_corr_a_ = form.State_corr_a_;
			State_corr_b_ = form.State_corr_b_;
			Employers_state_ID_prev_no_a_ = form.Employers_state_ID_prev_no_a_;
			Employers_state_ID_prev_no_b_ = form.Employers_state_ID_prev_no_b_;
			Employers_state_ID_corr_no_a_ = form.Employers_state_ID_corr_no_a_;
			Employers_state_ID_corr_no_b_ = form.Employers_state_ID_corr_no_b_;
			// State wage amounts. State_wages_tips_corr_b_ is not among them and is copied near
			// the end, with the same result as copying it here.
			State_wages_tips_prev_a_ = form.State_wages_tips_prev_a_;
			State_wages_tips_prev_b_ = form.State_wages_tips_prev_b_;
			State_wages_tips_corr_a_ = form.State_wages_tips_corr_a_;
			State_income_tax_prev_a_ = form.State_income_tax_prev_a_;
			State_income_tax_prev_b_ = form.State_income_tax_prev_b_;
			State_income_tax_corr_b_ = form.State_income_tax_corr_b_;
			State_income_tax_corr_a_ = form.State_income_tax_corr_a_;
			Local_wages_tips_prev_a_ = form.Local_wages_tips_prev_a_;
			Local_wages_tips_prev_b_ = form.Local_wages_tips_prev_b_;
			Local_wages_tips_corr_a_ = form.Local_wages_tips_corr_a_;
			Local_income_tax_prev_a_ = form.Local_income_tax_prev_a_;
			Local_income_tax_prev_b_ = form.Local_income_tax_prev_b_;
			Local_income_tax_corr_b_ = form.Local_income_tax_corr_b_;
			Local_income_tax_corr_a_ = form.Local_income_tax_corr_a_;
			Locality_name_prev_a_ = form.Locality_name_prev_a_;
			Locality_name_prev_b_ = form.Locality_name_prev_b_;
			Locality_name_corr_b_ = form.Locality_name_corr_b_;
			Locality_name_corr_a_ = form.Locality_name_corr_a_;
			// Corrected codes for the four slots. Their previous counterparts are copied later, at
			// the _12_code_*_prev_ assignments.
			_12_code_b_corr_ = form._12_code_b_corr_;
			_12_code_c_corr_ = form._12_code_c_corr_;
			_12_code_a_corr_ = form._12_code_a_corr_;
			_12_code_d_corr_ = form._12_code_d_corr_;
			Local_wages_tips_corr_b_ = form.Local_wages_tips_corr_b_;
			// These are the four address parts that ToFieldData joins into
			// Employers_City_State_Zip_#. Loading them is enough, because no separate composition
			// step runs here.
			Employers_city_ = form.Employers_city_;
			Employers_state_ = form.Employers_state_;
			Employers_country_ = form.Employers_country_;
			Employers_code_ = form.Employers_code_;
			// Previous codes go to the _12_code_*_prev_ properties, which are the ones ToFieldData
			// reads for the 12_code_prev_*_# entries.
			_12_code_a_prev_ = form._12_code_a_prev_;
			_12_code_b_prev_ = form._12_code_b_prev_;
			_12_code_c_prev_ = form._12_code_c_prev_;
			_12_code_d_prev_ = form._12_code_d_prev_;
			State_wages_tips_corr_b_ = form.State_wages_tips_corr_b_;
			Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
			Select_Payer_ = form.Select_Payer_;
			Kind_of_Payer_ = form.Kind_of_Payer_;
			Kind_of_Employer_ = form.Kind_of_Employer_;
		}
		#endregion
	}
}
