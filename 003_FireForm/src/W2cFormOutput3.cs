/*
 * Holds one set of form values, mostly as paired previous and corrected properties, and turns them
 * into a flat list of named, typed PDFGenerate.FieldData entries. Values come in through
 * LoadFromBase, which copies each matching property from an IW2CorrectionForm, or through the
 * public setters. They go out through ToFieldData, which reads the current property values into a
 * new list on every call. The two methods share no state beyond the properties, so ToFieldData
 * reflects whatever was assigned last. Nullable types let an unset value travel as null rather
 * than as zero or false.
 */
using System;
using System.Collections.Generic;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Xml.Serialization;
using PDFGenerate;
using NReco.PdfRenderer;

namespace FireForm
{
	/// <summary>
	/// Marked [Serializable] so instances can pass through runtime serialization; with no access
	/// modifier the class is internal to its assembly. Every decimal amount comes as a _prev_ and
	/// _corr_ pair, and repeated rows are told apart by a trailing slot letter such as a, b, c or
	/// d.
	/// </summary>
	[Serializable]
	 class W2cFormOutput3
	{
		/// <summary>
		/// C# identifiers cannot start with a digit, so the properties beginning with 12 carry a
		/// leading underscore. ToFieldData writes their field names without it: _12_code_a_corr_
		/// becomes "12_code_a_corr_#". These code strings line up by slot letter with the _12_
		/// amount decimals below.
		/// </summary>
		public string _12_code_a_corr_
		{
			get; set;
		}
		public string _12_code_a_prev_
		{
			get; set;
		}
		public string _12_code_b_corr_
		{
			get; set;
		}
		public string _12_code_b_prev_
		{
			get; set;
		}
		public string _12_code_c_corr_
		{
			get; set;
		}
		public string _12_code_c_prev_
		{
			get; set;
		}
		public string _12_code_d_corr_
		{
			get; set;
		}
		public string _12_code_d_prev_
		{
			get; set;
		}
		/// <summary>
		/// Amounts are decimal? so a blank value stays null and reaches its FieldDataDecimal entry
		/// as null instead of 0. The corr and prev amounts of a slot are independent, and nothing
		/// in this class compares them.
		/// </summary>
		public decimal? _12_corr_amt_a_
		{
			get; set;
		}
		public decimal? _12_corr_amt_b_
		{
			get; set;
		}
		public decimal? _12_corr_amt_c_
		{
			get; set;
		}
		public decimal? _12_corr_amt_d_
		{
			get; set;
		}
		public decimal? _12_prev_amt_a_
		{
			get; set;
		}
		public decimal? _12_prev_amt_b_
		{
			get; set;
		}
		public decimal? _12_prev_amt_c_
		{
			get; set;
		}
		public decimal? _12_prev_amt_d_
		{
			get; set;
		}
		public decimal? Allocated_tips_corr_
		{
			get; set;
		}
		public decimal? Allocated_tips_prev_
		{
			get; set;
		}
		/// <summary>
		/// A nullable flag with no prev/corr pair: null means no choice was set, which is distinct
		/// from false, and the value goes unchanged into a FieldDataBool entry.
		/// </summary>
		public bool? Corrected_SSN_
		{
			get; set;
		}
		public decimal? Dependent_care_corr_
		{
			get; set;
		}
		public decimal? Dependent_care_prev_
		{
			get; set;
		}
		/// <summary>
		/// Kept as a string, so leading zeros and any separators survive into the field list
		/// exactly as entered.
		/// </summary>
		public string Employees_address_ZIP_
		{
			get; set;
		}
		public string Employees_last_
		{
			get; set;
		}
		public string Employees_name_initial_
		{
			get; set;
		}
		public string Employees_prev_name_
		{
			get; set;
		}
		/// <summary>
		/// Identifier values are plain strings stored verbatim; no length, digit or format check is
		/// made anywhere in this class.
		/// </summary>
		public string Employees_prev_SSN_
		{
			get; set;
		}
		public string Employees_SSN_
		{
			get; set;
		}
		public string Employers_address_1_
		{
			get; set;
		}
		public string Employers_address_2_
		{
			get; set;
		}
		public string Employers_City_State_Zip_
		{
			get; set;
		}
		public string Employers_FED_EIN_
		{
			get; set;
		}
		public string Employers_name_
		{
			get; set;
		}
		/// <summary>
		/// The a and b suffixes mark two parallel rows. ToFieldData keeps the suffix in each field
		/// name, so a value set on an a slot reaches only the a-suffixed field.
		/// </summary>
		public string Employers_state_ID_corr_no_a_
		{
			get; set;
		}
		public string Employers_state_ID_corr_no_b_
		{
			get; set;
		}
		public string Employers_state_ID_prev_no_a_
		{
			get; set;
		}
		public string Employers_state_ID_prev_no_b_
		{
			get; set;
		}
		public decimal? Federal_tax_withheld_corr_
		{
			get; set;
		}
		public decimal? Federal_tax_withheld_prev_
		{
			get; set;
		}
		/// <summary>
		/// Local rows a and b follow the same slot scheme as the state rows. Each local amount and
		/// locality name has its own prev and corr value.
		/// </summary>
		public decimal? Local_income_tax_corr_a_
		{
			get; set;
		}
		public decimal? Local_income_tax_corr_b_
		{
			get; set;
		}
		public decimal? Local_income_tax_prev_a_
		{
			get; set;
		}
		public decimal? Local_income_tax_prev_b_
		{
			get; set;
		}
		public decimal? Local_wages_tips_corr_a_
		{
			get; set;
		}
		public decimal? Local_wages_tips_corr_b_
		{
			get; set;
		}
		public decimal? Local_wages_tips_prev_a_
		{
			get; set;
		}
		public decimal? Local_wages_tips_prev_b_
		{
			get; set;
		}
		public string Locality_name_corr_a_
		{
			get; set;
		}
		public string Locality_name_corr_b_
		{
			get; set;
		}
		public string Locality_name_prev_a_
		{
			get; set;
		}
		public string Locality_name_prev_b_
		{
			get; set;
		}
		public decimal? Medicare_tax_withheld_corr_
		{
			get; set;
		}
		public decimal? Medicare_tax_withheld_prev_
		{
			get; set;
		}
		public decimal? Medicare_wages_corr_
		{
			get; set;
		}
		public decimal? Medicare_wages_prev_
		{
			get; set;
		}
		public decimal? Nonqualified_457_corr_
		{
			get; set;
		}
		public decimal? Nonqualified_457_prev_
		{
			get; set;
		}
		/// <summary>
		/// The Other_amt_ slots a, b and c pair by letter with the Other_ text slots. This group
		/// has three slots, while the 12 codes have four (a to d).
		/// </summary>
		public decimal? Other_amt_corr_a_
		{
			get; set;
		}
		public decimal? Other_amt_corr_b_
		{
			get; set;
		}
		public decimal? Other_amt_corr_c_
		{
			get; set;
		}
		public decimal? Other_amt_prev_a_
		{
			get; set;
		}
		public decimal? Other_amt_prev_b_
		{
			get; set;
		}
		public decimal? Other_amt_prev_c_
		{
			get; set;
		}
		public string Other_corr_a_
		{
			get; set;
		}
		public string Other_corr_b_
		{
			get; set;
		}
		public string Other_corr_c_
		{
			get; set;
		}
		public string Other_prev_a_
		{
			get; set;
		}
		public string Other_prev_b_
		{
			get; set;
		}
		public string Other_prev_c_
		{
			get; set;
		}
		/// <summary>
		/// These flags map to FieldDataBool entries, where true, false and null leave as three
		/// distinct values.
		/// </summary>
		public bool? Retirement_plan_corr_
		{
			get; set;
		}
		public bool? Retirement_plan_prev_
		{
			get; set;
		}
		/// <summary>
		/// Select_State_ and State_ are separate properties, each written to its own field. Setting
		/// one never fills the other.
		/// </summary>
		public string Select_State_corr_a_
		{
			get; set;
		}
		public string Select_State_corr_b_
		{
			get; set;
		}
		public string Select_State_prev_a_
		{
			get; set;
		}
		public string Select_State_prev_b_
		{
			get;  set;
		}
		public decimal? Social_security_tips_corr_
		{
			get; set;
		}
		public decimal? Social_security_tips_prev_
		{
			get;  set;
		}
		public decimal? Social_security_wages_corr_
		{
			get; set;
		}
		public decimal? Social_security_wages_prev_
		{
			get; set;
		}
		public decimal? Social_security_withheld_corr_
		{
			get; set;
		}
		public decimal? Social_security_withheld_prev_
		{
			get; set;
		}
		public string State_corr_a_
		{
			get; set;
		}
		public string State_corr_b_
		{
			get; set;
		}
		public decimal? State_income_tax_corr_a_
		{
			get; set;
		}
		public decimal? State_income_tax_corr_b_
		{
			get; set;
		}
		public decimal? State_income_tax_prev_a_
		{
			get; set;
		}
		public decimal? State_income_tax_prev_b_
		{
			get;  set;
		}
		public string State_prev_a_
		{
			get; set;
		}
		public string State_prev_b_
		{
			get; set;
		}
		public decimal? State_wages_tips_corr_a_
		{
			get; set;
		}
		public decimal? State_wages_tips_corr_b_
		{
			get;  set;
		}
		public decimal? State_wages_tips_prev_a_
		{
			get;  set;
		}
		public decimal? State_wages_tips_prev_b_
		{
			get; set;
		}
		public bool? Statutory_employee_corr_
		{
			get; set;
		}
		public bool? Statutory_employee_prev_
		{
			get; set;
		}
		/// <summary>
		/// Unpaired like the employee name fields: one value fills one field.
		/// </summary>
		public string Suff_
		{
			get; set;
		}
		/// <summary>
		/// Kept as a string, so any year text is accepted and written unchanged to "Tax_year_#".
		/// </summary>
		public string Tax_year_
		{
			get;  set;
		}
		public bool? Thirdparty_sick_pay_corr_
		{
			get; set;
		}
		public bool? Thirdparty_sick_pay_prev_
		{
			get; set;
		}
		public decimal? Wages_tips_corr_
		{
			get; set;
		}
		public decimal? Wages_tips_prev_
		{
			get; set;
		}
		/// <summary>
		/// These four parts feed the "Employers_City_State_Zip_#" entry in ToFieldData. They are
		/// joined as city, a comma and a space, then state, code and country separated by single
		/// spaces.
		/// </summary>
		public string Employers_city_
		{
			get; set;
		}
		public string Employers_state_
		{
			get; set;
		}
		public string Employers_country_
		{
			get; set;
		}
		public string Employers_code_
		{
			get; set;
		}
		public string Select_Recipient_Employee_
		{
			get; set;
		}
		public string Select_Payer_
		{
			get; set;
		}
		public string Kind_of_Payer_
		{
			get; set;
		}
		public string Kind_of_Employer_
		{
			get; set;
		}
		/// <summary>
		/// Builds a fresh list on each call, one entry per form field. Each entry's type
		/// (FieldDataString, FieldDataDecimal or FieldDataBool) matches its property's type, so the
		/// Value keeps its nullable type. Each Name is a string literal: the property name with any
		/// leading underscore dropped and "#" appended, so Wages_tips_corr_ gives
		/// "Wages_tips_corr_#". Renaming a property therefore leaves its field name unchanged, and
		/// keeping the literals in step with the form's field names is done by hand.
		/// </summary>
		public List<PDFGenerate.FieldData> ToFieldData ()
		{
			// The entries come in a fixed order, with the combined employer address last. That
			// last value is interpolated from Employers_city_, Employers_state_, Employers_code_
			// and Employers_country_, not from Employers_City_State_Zip_. For example, Town, ST,
			// 12345 and US give "Town, ST 12345 US". If all four are null, interpolation turns
			// each into an empty string, which leaves a comma followed by three spaces rather than
			// null.
			return new List<PDFGenerate.FieldData>()
			{
				new FieldDataString()
				{
					// The same pattern of a literal Name plus a direct Value assignment repeats
					// for every entry below. A null property still produces an entry, with a null
					// Value, rather than being left out of the list.
					Name = "12_code_a_corr_#",
					Value = _12_code_a_corr_
				},
				new FieldDataString()
				{
					Name = "12_code_a_prev_#",
					Value = _12_code_a_prev_
				},
				new FieldDataString()
				{
					Name = "12_code_b_corr_#",
					Value = _12_code_b_corr_
				},
				new FieldDataString()
				{
					Name = "12_code_b_prev_#",
					Value = _12_code_b_prev_
				},
				new FieldDataString()
				{
					Name = "12_code_c_corr_#",
					Value = _12_code_c_corr_
				},
				new FieldDataString()
				{
					Name = "12_code_c_prev_#",
					Value = _12_code_c_prev_
				},
				new FieldDataString()
				{
					Name = "12_code_d_corr_#",
					Value = _12_code_d_corr_
				},
				new FieldDataString()
				{
					Name = "12_code_d_prev_#",
					Value = _12_code_d_prev_
				},
				new FieldDataDecimal()
				{
					Name = "12_corr_amt_a_#",
					Value = _12_corr_amt_a_
				},
				new FieldDataDecimal()
				{
					Name = "12_corr_amt_b_#",
					Value = _12_corr_amt_b_
				},
				new FieldDataDecimal()
				{
					Name = "12_corr_amt_c_#",
					Value = _12_corr_amt_c_
				},
				new FieldDataDecimal()
				{
					Name = "12_corr_amt_d_#",
					Value = _12_corr_amt_d_
				},
				new FieldDataDecimal()
				{
					Name = "12_prev_amt_a_#",
					Value = _12_prev_amt_a_
				},
				new FieldDataDecimal()
				{
					Name = "12_prev_amt_b_#",
					Value = _12_prev_amt_b_
				},
				new FieldDataDecimal()
				{
					Name = "12_prev_amt_c_#",
					Value = _12_prev_amt_c_
				},
				new FieldDataDecimal()
				{
					Name = "12_prev_amt_d_#",
					Value = _12_prev_amt_d_
				},
				new FieldDataDecimal()
				{
					Name = "Allocated_tips_corr_#",
					Value = Allocated_tips_corr_
				},
				new FieldDataDecimal()
				{
					Name = "Allocated_tips_prev_#",
					Value = Allocated_tips_prev_
				},
				new FieldDataBool()
				{
					Name = "Corrected_SSN_#",
					Value = Corrected_SSN_
				},
				new FieldDataDecimal()
				{
					Name = "Dependent_care_corr_#",
					Value = Dependent_care_corr_
				},
				new FieldDataDecimal()
				{
					Name = "Dependent_care_prev_#",
					Value = Dependent_care_prev_
				},
				new FieldDataString()
				{
					Name = "Employees_address_ZIP_#",
					Value = Employees_address_ZIP_
				},
				new FieldDataString()
				{
					Name = "Employees_last_#",
					Value = Employees_last_
				},
				new FieldDataString()
				{
					Name = "Employees_name_initial_#",
					Value = Employees_name_initial_
				},
				new FieldDataString()
				{
					Name = "Employees_prev_name_#",
					Value = Employees_prev_name_
				},
				new FieldDataString()
				{
					Name = "Employees_prev_SSN_#",
					Value = Employees_prev_SSN_
				},
				new FieldDataString()
				{
					Name = "Employees_SSN_#",
					Value = Employees_SSN_
				},
				new FieldDataString()
				{
					Name = "Employers_address_1_#",
					Value = Employers_address_1_
				},
				new FieldDataString()
				{
					Name = "Employers_address_2_#",
					Value = Employers_address_2_
				},
				new FieldDataString()
				{
					Name = "Employers_FED_EIN_#",
					Value = Employers_FED_EIN_
				},
				new FieldDataString()
				{
					Name = "Employers_name_#",
					Value = Employers_name_
				},
				new FieldDataString()
				{
					Name = "Employers_state_ID_corr_no_a_#",
					Value = Employers_state_ID_corr_no_a_
				},
				new FieldDataString()
				{
					Name = "Employers_state_ID_corr_no_b_#",
					Value = Employers_state_ID_corr_no_b_
				},
				new FieldDataString()
				{
					Name = "Employers_state_ID_prev_no_a_#",
					Value = Employers_state_ID_prev_no_a_
				},
				new FieldDataString()
				{
					Name = "Employers_state_ID_prev_no_b_#",
					Value = Employers_state_ID_prev_no_b_
				},
				new FieldDataDecimal()
				{
					Name = "Federal_tax_withheld_corr_#",
					Value = Federal_tax_withheld_corr_
				},
				new FieldDataDecimal()
				{
					Name = "Federal_tax_withheld_prev_#",
					Value = Federal_tax_withheld_prev_
				},
				new FieldDataDecimal()
				{
					Name = "Local_income_tax_corr_a_#",
					Value = Local_income_tax_corr_a_
				},
				new FieldDataDecimal()
				{
					Name = "Local_income_tax_corr_b_#",
					Value = Local_income_tax_corr_b_
				},
				new FieldDataDecimal()
				{
					Name = "Local_income_tax_prev_a_#",
					Value = Local_income_tax_prev_a_
				},
				new FieldDataDecimal()
				{
					Name = "Local_income_tax_prev_b_#",
					Value = Local_income_tax_prev_b_
				},
				new FieldDataDecimal()
				{
					Name = "Local_wages_tips_corr_a_#",
					Value = Local_wages_tips_corr_a_
				},
				new FieldDataDecimal()
				{
					Name = "Local_wages_tips_corr_b_#",
					Value = Local_wages_tips_corr_b_
				},
				new FieldDataDecimal()
				{
					Name = "Local_wages_tips_prev_a_#",
					Value = Local_wages_tips_prev_a_
				},
				new FieldDataDecimal()
				{
					Name = "Local_wages_tips_prev_b_#",
					Value = Local_wages_tips_prev_b_
				},
				new FieldDataString()
				{
					Name = "Locality_name_corr_a_#",
					Value = Locality_name_corr_a_
				},
				new FieldDataString()
				{
					Name = "Locality_name_corr_b_#",
					Value = Locality_name_corr_b_
				},
				new FieldDataString()
				{
					Name = "Locality_name_prev_a_#",
					Value = Locality_name_prev_a_
				},
				new FieldDataString()
				{
					Name = "Locality_name_prev_b_#",
					Value = Locality_name_prev_b_
				},
				new FieldDataDecimal()
				{
					Name = "Medicare_tax_withheld_corr_#",
					Value = Medicare_tax_withheld_corr_
				},
				new FieldDataDecimal()
				{
					Name = "Medicare_tax_withheld_prev_#",
					Value = Medicare_tax_withheld_prev_
				},
				new FieldDataDecimal()
				{
					Name = "Medicare_wages_corr_#",
					Value = Medicare_wages_corr_
				},
				new FieldDataDecimal()
				{
					Name = "Medicare_wages_prev_#",
					Value = Medicare_wages_prev_
				},
				new FieldDataDecimal()
				{
					Name = "Nonqualified_457_corr_#",
					Value = Nonqualified_457_corr_
				},
				new FieldDataDecimal()
				{
					Name = "Nonqualified_457_prev_#",
					Value = Nonqualified_457_prev_
				},
				new FieldDataDecimal()
				{
					Name = "Other_amt_corr_a_#",
					Value = Other_amt_corr_a_
				},
				new FieldDataDecimal()
				{
					Name = "Other_amt_corr_b_#",
					Value = Other_amt_corr_b_
				},
				new FieldDataDecimal()
				{
					Name = "Other_amt_corr_c_#",
					Value = Other_amt_corr_c_
				},
				new FieldDataDecimal()
				{
					Name = "Other_amt_prev_a_#",
					Value = Other_amt_prev_a_
				},
				new FieldDataDecimal()
				{
					Name = "Other_amt_prev_b_#",
					Value = Other_amt_prev_b_
				},
				new FieldDataDecimal()
				{
					Name = "Other_amt_prev_c_#",
					Value = Other_amt_prev_c_
				},
				new FieldDataString()
				{
					Name = "Other_corr_a_#",
					Value = Other_corr_a_
				},
				new FieldDataString()
				{
					Name = "Other_corr_b_#",
					Value = Other_corr_b_
				},
				new FieldDataString()
				{
					Name = "Other_corr_c_#",
					Value = Other_corr_c_
				},
				new FieldDataString()
				{
					Name = "Other_prev_a_#",
					Value = Other_prev_a_
				},
				new FieldDataString()
				{
					Name = "Other_prev_b_#",
					Value = Other_prev_b_
				},
				new FieldDataString()
				{
					Name = "Other_prev_c_#",
					Value = Other_prev_c_
				},
				new FieldDataBool()
				{
					Name = "Retirement_plan_corr_#",
					Value = Retirement_plan_corr_
				},
				new FieldDataBool()
				{
					Name = "Retirement_plan_prev_#",
					Value = Retirement_plan_prev_
				},
				new FieldDataString()
				{
					Name = "Select_State_corr_a_#",
					Value = Select_State_corr_a_
				},
				new FieldDataString()
				{
					Name = "Select_State_corr_b_#",
					Value = Select_State_corr_b_
				},
				new FieldDataString()
				{
					Name = "Select_State_prev_a_#",
					Value = Select_State_prev_a_
				},
				new FieldDataString()
				{
					Name = "Select_State_prev_b_#",
					Value = Select_State_prev_b_
				},
				new FieldDataDecimal()
				{
					Name = "Social_security_tips_corr_#",
					Value = Social_security_tips_corr_
				},
				new FieldDataDecimal()
				{
					Name = "Social_security_tips_prev_#",
					Value = Social_security_tips_prev_
				},
				new FieldDataDecimal()
				{
					Name = "Social_security_wages_corr_#",
					Value = Social_security_wages_corr_
				},
				new FieldDataDecimal()
				{
					Name = "Social_security_wages_prev_#",
					Value = Social_security_wages_prev_
				},
				new FieldDataDecimal()
				{
					Name = "Social_security_withheld_corr_#",
					Value = Social_security_withheld_corr_
				},
				new FieldDataDecimal()
				{
					Name = "Social_security_withheld_prev_#",
					Value = Social_security_withheld_prev_
				},
				new FieldDataString()
				{
					Name = "State_corr_a_#",
					Value = State_corr_a_
				},
				new FieldDataString()
				{
					Name = "State_corr_b_#",
					Value = State_corr_b_
				},
				new FieldDataDecimal()
				{
					Name = "State_income_tax_corr_a_#",
					Value = State_income_tax_corr_a_
				},
				new FieldDataDecimal()
				{
					Name = "State_income_tax_corr_b_#",
					Value = State_income_tax_corr_b_
				},
				new FieldDataDecimal()
				{
					Name = "State_income_tax_prev_a_#",
					Value = State_income_tax_prev_a_
				},
				new FieldDataDecimal()
				{
					Name = "State_income_tax_prev_b_#",
					Value = State_income_tax_prev_b_
				},
				new FieldDataString()
				{
					Name = "State_prev_a_#",
					Value = State_prev_a_
				},
				new FieldDataString()
				{
					Name = "State_prev_b_#",
					Value = State_prev_b_
				},
				new FieldDataDecimal()
				{
					Name = "State_wages_tips_corr_a_#",
					Value = State_wages_tips_corr_a_
				},
				new FieldDataDecimal()
				{
					Name = "State_wages_tips_corr_b_#",
					Value = State_wages_tips_corr_b_
				},
				new FieldDataDecimal()
				{
					Name = "State_wages_tips_prev_a_#",
					Value = State_wages_tips_prev_a_
				},
				new FieldDataDecimal()
				{
					Name = "State_wages_tips_prev_b_#",
					Value = State_wages_tips_prev_b_
				},
				new FieldDataBool()
				{
					Name = "Statutory_employee_corr_#",
					Value = Statutory_employee_corr_
				},
				new FieldDataBool()
				{
					Name = "Statutory_employee_prev_#",
					Value = Statutory_employee_prev_
				},
				new FieldDataString()
				{
					Name = "Suff_#",
					Value = Suff_
				},
				new FieldDataString()
				{
					Name = "Tax_year_#",
					Value = Tax_year_
				},
				new FieldDataBool()
				{
					Name = "Thirdparty_sick_pay_corr_#",
					Value = Thirdparty_sick_pay_corr_
				},
				new FieldDataBool()
				{
					Name = "Thirdparty_sick_pay_prev_#",
					Value = Thirdparty_sick_pay_prev_
				},
				new FieldDataDecimal()
				{
					Name = "Wages_tips_corr_#",
					Value = Wages_tips_corr_
				},
				new FieldDataDecimal()
				{
					Name = "Wages_tips_prev_#",
					Value = Wages_tips_prev_
				},
				new FieldDataString()
				{
					Name = "Employers_City_State_Zip_#",
					Value = $"{Employers_city_}, {Employers_state_} {Employers_code_} {Employers_country_}"
				}

			};
		}
		/// <summary>
		/// Removes one leading underscore only when the next character is a digit, matching how the
		/// 12-prefixed property names map to their field names. So "_12_code_a_" gives
		/// "12_code_a_", while "Suff_" and "_a" come back unchanged. The value must not be null,
		/// because Length is read first.
		/// </summary>
		string StripLeadingUnderscore(string value)
		{
			// The && chain is evaluated left to right and stops early, so value[1] is read only
			// once Length is at least 2. As a result "" and "_" are returned as they are.
			if(value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
			{
				// Substring(1) drops exactly one character. "__12" fails the digit test at index 1
				// and is returned whole.
				return value.Substring(1);
			}
			return value;
		}
		/// <summary>
		/// Copies each value from form by plain assignment, overwriting what this instance held, so
		/// a null on form clears the matching property here. form must not be null, since the first
		/// read dereferences it. Each assignment touches only its own property, so their order has
		/// no effect.
		/// </summary>
		public void LoadFromBase(IW2CorrectionForm form)
		{
			// Employer and employee identity values come first. Each is stored exactly as given,
			// with no trimming or formatting.
			this.Employers_name_ = form.Employers_name_;
			this.Employers_address_1_ = form.Employers_address_1_;
			this.Employers_address_2_ = form.Employers_address_2_;
			this.Employers_FED_EIN_ = form.Employers_FED_EIN_;
			this.Tax_year_ = form.Tax_year_;
			this.Employees_SSN_ = form.Employees_SSN_;
			this.Employees_prev_SSN_ = form.Employees_prev_SSN_;
			this.Employees_prev_name_ = form.Employees_prev_name_;
			this.Employees_name_initial_ = form.Employees_name_initial_;
			this.Employees_last_ = form.Employees_last_;
			this.Suff_ = form.Suff_;
			this.Employees_address_ZIP_ = form.Employees_address_ZIP_;
			this.Corrected_SSN_ = form.Corrected_SSN_;
			// From here amounts are copied prev before corr for each pair. No value is compared or
			// validated, so a corr amount equal to its prev amount is kept as given.
			this.Wages_tips_prev_ = form.Wages_tips_prev_;
			this.Wages_tips_corr_ = form.Wages_tips_corr_;
			this.Federal_tax_withheld_prev_ = form.Federal_tax_withheld_prev_;
			this.Federal_tax_withheld_corr_ = form.Federal_tax_withheld_corr_;
			this.Social_security_wages_prev_ = form.Social_security_wages_prev_;
			this.Social_security_wages_corr_ = form.Social_security_wages_corr_;
			this.Social_security_withheld_prev_ = form.Social_security_withheld_prev_;
			this.Social_security_withheld_corr_ = form.Social_security_withheld_corr_;
			this.Medicare_wages_prev_ = form.Medicare_wages_prev_;
			this.Medicare_wages_corr_ = form.Medicare_wages_corr_;
			this.Medicare_tax_withheld_prev_ = form.Medicare_tax_withheld_prev_;
			this.Medicare_tax_withheld_corr_ = form.Medicare_tax_withheld_corr_;
			this.Social_security_tips_prev_ = form.Social_security_tips_prev_;
			this.Social_security_tips_corr_ = form.Social_security_tips_corr_;
			this.Allocated_tips_prev_ = form.Allocated_tips_prev_;
			this.Allocated_tips_corr_ = form.Allocated_tips_corr_;
			this.Dependent_care_prev_ = form.Dependent_care_prev_;
			this.Dependent_care_corr_ = form.Dependent_care_corr_;
			this.Nonqualified_457_prev_ = form.Nonqualified_457_prev_;
			this.Nonqualified_457_corr_ = form.Nonqualified_457_corr_;
			// The three checkbox flags are copied for both sides. Null flags stay null rather than
			// becoming false.
			this.Statutory_employee_prev_ = form.Statutory_employee_prev_;
			this.Retirement_plan_prev_ = form.Retirement_plan_prev_;
			this.Thirdparty_sick_pay_prev_ = form.Thirdparty_sick_pay_prev_;
			this.Statutory_employee_corr_ = form.Statutory_employee_corr_;
			this.Retirement_plan_corr_ = form.Retirement_plan_corr_;
			this.Thirdparty_sick_pay_corr_ = form.Thirdparty_sick_pay_corr_;
			// The prev codes are copied in the order b, c, d, a. This order is harmless because
			// each line sets a different property.
			this._12_code_b_prev_ = form._12_code_b_prev_;
			this._12_code_c_prev_ = form._12_code_c_prev_;
			this._12_code_d_prev_ = form._12_code_d_prev_;
			this._12_code_a_prev_ = form._12_code_a_prev_;
			this._12_code_a_corr_ = form._12_code_a_corr_;
			this._12_code_b_corr_ = form._12_code_b_corr_;
			this._12_code_c_corr_ = form._12_code_c_corr_;
			this._12_code_d_corr_ = form._12_code_d_corr_;
			this._12_prev_amt_a_ = form._12_prev_amt_a_;
			this._12_prev_amt_b_ = form._12_prev_amt_b_;
			this._12_prev_amt_c_ = form._12_prev_amt_c_;
			this._12_prev_amt_d_ = form._12_prev_amt_d_;
			this._12_corr_amt_a_ = form._12_corr_amt_a_;
			this._12_corr_amt_b_ = form._12_corr_amt_b_;
			this._12_corr_amt_c_ = form._12_corr_amt_c_;
			this._12_corr_amt_d_ = form._12_corr_amt_d_;
			this.Other_prev_b_ = form.Other_prev_b_;
			this.Other_prev_a_ = form.Other_prev_a_;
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
			// State rows are copied slot by slot. Select_State_ and State_ values come from
			// separate properties on form, and neither is derived from the other.
			this.State_prev_b_ = form.State_prev_b_;
			this.Select_State_corr_a_ = form.Select_State_corr_a_;
			this.Select_State_prev_a_ = form.Select_State_prev_a_;
			this.Select_State_prev_b_ = form.Select_State_prev_b_;
			this.Select_State_corr_b_ = form.Select_State_corr_b_;
			this.State_prev_a_ = form.State_prev_a_;
			this.State_corr_a_ = form.State_corr_a_;
			this.State_corr_b_ = form.State_corr_b_;
			this.Employers_state_ID_prev_no_a_ = form.Employers_state_ID_prev_no_a_;
			this.Employers_state_ID_prev_no_b_ = form.Employers_state_ID_prev_no_b_;
			this.Employers_state_ID_corr_no_b_ = form.Employers_state_ID_corr_no_b_;
			this.Employers_state_ID_corr_no_a_ = form.Employers_state_ID_corr_no_a_;
			this.State_wages_tips_prev_a_ = form.State_wages_tips_prev_a_;
			this.State_wages_tips_prev_b_ = form.State_wages_tips_prev_b_;
			this.State_wages_tips_corr_a_ = form.State_wages_tips_corr_a_;
			this.State_wages_tips_corr_b_ = form.State_wages_tips_corr_b_;
			this.State_income_tax_prev_a_ = form.State_income_tax_prev_a_;
			this.State_income_tax_prev_b_ = form.State_income_tax_prev_b_;
			this.State_income_tax_corr_a_ = form.State_income_tax_corr_a_;
			this.State_income_tax_corr_b_ = form.State_income_tax_corr_b_;
			this.Local_wages_tips_prev_a_ = form.Local_wages_tips_prev_a_;
			this.Local_wages_tips_corr_a_ = form.Local_wages_tips_corr_a_;
			this.Local_wages_tips_prev_b_ = form.Local_wages_tips_prev_b_;
			this.Local_wages_tips_corr_b_ = form.Local_wages_tips_corr_b_;
			this.Local_income_tax_prev_a_ = form.Local_income_tax_prev_a_;
			this.Local_income_tax_corr_a_ = form.Local_income_tax_corr_a_;
			this.Local_income_tax_corr_b_ = form.Local_income_tax_corr_b_;
			this.Local_income_tax_prev_b_ = form.Local_income_tax_prev_b_;
			this.Locality_name_prev_a_ = form.Locality_name_prev_a_;
			this.Locality_name_corr_a_ = form.Locality_name_corr_a_;
			this.Locality_name_prev_b_ = form.Locality_name_prev_b_;
			this.Locality_name_corr_b_ = form.Locality_name_corr_b_;
			// The four employer address parts copied here are the input for the combined city,
			// state and code entry that ToFieldData builds.
			this.Employers_city_ = form.Employers_city_;
			this.Employers_state_ = form.Employers_state_;
			this.Employers_country_ = form.Employers_country_;
			this.Employers_code_ = form.Employers_code_;
			// These selection and kind values are copied as plain strings, with no check against a
			// set of allowed values.
			this.Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
			this.Select_Payer_ = form.Select_Payer_;
			this.Kind_of_Payer_ = form.Kind_of_Payer_;
			this.Kind_of_Employer_ = form.Kind_of_Employer_;
		}
	}
}
