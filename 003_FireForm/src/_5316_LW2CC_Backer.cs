/*
 * Holds the values for one backer-page record and fills them from an IW2CorrectionForm.
 * Print_5316_LW2CC_Backer creates one instance per input record and calls LoadFromBase before
 * ToFieldData. The properties therefore carry input values only after LoadFromBase has run. Most
 * amounts and text values come in paired _prev_ and _corr_ properties, and several groups repeat
 * in lettered slots a, b and so on.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
	/// <summary>
	/// Serializable lets runtime serializers that require this attribute handle the type; the
	/// auto-properties' backing fields are what get serialized.
	/// </summary>
	[Serializable]
	internal class _5316_LW2CC_Backer
	{
		/// <summary>
		/// Each property name, trailing underscore included, matches an IW2CorrectionForm member
		/// that LoadFromBase reads. Renaming one side breaks that assignment at compile time.
		/// </summary>
		public string Employers_name_ { get; set; }
		public string Employers_address_1_ { get; set; }
		public string Employers_address_2_ { get; set; }
		public string Employers_city_ { get; set; }
		public string Employers_state_ { get; set; }
		public string Employers_country_ { get; set; }
		public string Employers_code_ { get; set; }
		public string Employers_FED_EIN_ { get; set; }
		/// <summary>
		/// Amounts come as _prev_ and _corr_ pairs of decimal?. LoadFromBase copies each side on
		/// its own, so nothing here derives one from the other or checks that they differ.
		/// </summary>
		public decimal? Wages_tips_prev_ { get; set; }
		public decimal? Wages_tips_corr_ { get; set; }
		public decimal? Federal_tax_withheld_prev_ { get; set; }
		public decimal? Federal_tax_withheld_corr_ { get; set; }
		public decimal? Social_security_wages_prev_ { get; set; }
		public decimal? Social_security_wages_corr_ { get; set; }
		public decimal? Social_security_withheld_prev_ { get; set; }
		public decimal? Social_security_withheld_corr_ { get; set; }
		/// <summary>
		/// The tax year is a string, so any text, including an empty or non-numeric value, is kept
		/// as given.
		/// </summary>
		public string Tax_year_ { get; set; }
		/// <summary>
		/// SSN values are plain strings with no format or length check in this class.
		/// </summary>
		public string Employees_SSN_ { get; set; }
		public string Employees_prev_SSN_ { get; set; }
		public string Employees_prev_name_ { get; set; }
		public string Employees_name_initial_ { get; set; }
		public string Employees_last_ { get; set; }
		public string Suff_ { get; set; }
		public decimal? Medicare_wages_prev_ { get; set; }
		public decimal? Medicare_wages_corr_ { get; set; }
		public decimal? Social_security_tips_prev_ { get; set; }
		public decimal? Social_security_tips_corr_ { get; set; }
		public decimal? Medicare_tax_withheld_prev_ { get; set; }
		public decimal? Medicare_tax_withheld_corr_ { get; set; }
		public decimal? Allocated_tips_prev_ { get; set; }
		public decimal? Allocated_tips_corr_ { get; set; }
		public decimal? Dependent_care_prev_ { get; set; }
		public decimal? Dependent_care_corr_ { get; set; }
		public decimal? Nonqualified_457_prev_ { get; set; }
		public decimal? Nonqualified_457_corr_ { get; set; }
		/// <summary>
		/// Box 12 uses four lettered slots. Codes a-d are paired by letter with the _12_prev_amt_
		/// amounts below, and the corrected codes and amounts are declared at the end of the class.
		/// </summary>
		public string _12_code_a_prev_ { get; set; }
		public string _12_code_b_prev_ { get; set; }
		public string _12_code_c_prev_ { get; set; }
		public string _12_code_d_prev_ { get; set; }
		public decimal? _12_prev_amt_a_ { get; set; }
		public decimal? _12_prev_amt_b_ { get; set; }
		public decimal? _12_prev_amt_c_ { get; set; }
		public decimal? _12_prev_amt_d_ { get; set; }
		/// <summary>
		/// Each state slot, a and b, has a Select_State_ value and a State_ value for both the
		/// _prev_ and the _corr_ side.
		/// </summary>
		public string Select_State_prev_a_ { get; set; }
		public string State_prev_a_ { get; set; }
		public string Select_State_corr_a_ { get; set; }
		public string State_corr_a_ { get; set; }
		public string Select_State_prev_b_ { get; set; }
		public string State_prev_b_ { get; set; }
		public string Select_State_corr_b_ { get; set; }
		public string State_corr_b_ { get; set; }
		/// <summary>
		/// State ID numbers are strings, so leading zeros and separators survive.
		/// </summary>
		public string Employers_state_ID_prev_no_a_ { get; set; }
		public string Employers_state_ID_prev_no_b_ { get; set; }
		public string Employers_state_ID_corr_no_a_ { get; set; }
		public string Employers_state_ID_corr_no_b_ { get; set; }
		/// <summary>
		/// State wages and income tax follow the same a/b slot and prev/corr pattern as the state
		/// names above.
		/// </summary>
		public decimal? State_wages_tips_prev_a_ { get; set; }
		public decimal? State_wages_tips_prev_b_ { get; set; }
		public decimal? State_wages_tips_corr_a_ { get; set; }
		public decimal? State_wages_tips_corr_b_ { get; set; }
		public decimal? State_income_tax_prev_a_ { get; set; }
		public decimal? State_income_tax_prev_b_ { get; set; }
		public decimal? State_income_tax_corr_a_ { get; set; }
		public decimal? State_income_tax_corr_b_ { get; set; }
		/// <summary>
		/// Local amounts use two slots per side; a slot's locality name is kept separately, in the
		/// Locality_name_ properties below.
		/// </summary>
		public decimal? Local_wages_tips_prev_a_ { get; set; }
		public decimal? Local_wages_tips_prev_b_ { get; set; }
		public decimal? Local_wages_tips_corr_a_ { get; set; }
		public decimal? Local_wages_tips_corr_b_ { get; set; }
		public decimal? Local_income_tax_prev_a_ { get; set; }
		public decimal? Local_income_tax_prev_b_ { get; set; }
		public decimal? Local_income_tax_corr_a_ { get; set; }
		public decimal? Local_income_tax_corr_b_ { get; set; }
		public string Locality_name_prev_a_ { get; set; }
		public string Locality_name_prev_b_ { get; set; }
		public string Locality_name_corr_a_ { get; set; }
		public string Locality_name_corr_b_ { get; set; }
		/// <summary>
		/// These selection and kind values are kept as free text; this class does not limit them to
		/// a fixed set.
		/// </summary>
		public string Select_Recipient_Employee_ { get; set; }
		public string Select_Payer_ { get; set; }
		public string Kind_of_Payer_ { get; set; }
		public string Kind_of_Employer_ { get; set; }
		/// <summary>
		/// The "Other" entries have three slots, a-c, per side, with text here and matching amounts
		/// below.
		/// </summary>
		public string Other_prev_a_ { get; set; }
		public string Other_prev_b_ { get; set; }
		public string Other_prev_c_ { get; set; }
		public string Other_corr_a_ { get; set; }
		public string Other_corr_b_ { get; set; }
		public string Other_corr_c_ { get; set; }
		public decimal? Other_amt_prev_a_ { get; set; }
		public decimal? Other_amt_prev_b_ { get; set; }
		public decimal? Other_amt_prev_c_ { get; set; }
		public decimal? Other_amt_corr_a_ { get; set; }
		public decimal? Other_amt_corr_b_ { get; set; }
		public decimal? Other_amt_corr_c_ { get; set; }
		/// <summary>
		/// Checkbox values are bool?, so an unset box stays null instead of reading as false.
		/// </summary>
		public bool? Corrected_SSN_ { get; set; }
		public bool? Statutory_employee_prev_ { get; set; }
		public bool? Retirement_plan_prev_ { get; set; }
		public bool? Thirdparty_sick_pay_prev_ { get; set; }
		public bool? Statutory_employee_corr_ { get; set; }
		public bool? Retirement_plan_corr_ { get; set; }
		public bool? Thirdparty_sick_pay_corr_ { get; set; }
		/// <summary>
		/// The ZIP is a string so leading zeros are not lost.
		/// </summary>
		public string Employees_address_ZIP_ { get; set; }
		/// <summary>
		/// These corrected box 12 amounts pair by letter with the _12_code_*_corr_ codes that
		/// follow.
		/// </summary>
		public decimal? _12_corr_amt_a_ { get; set; }
		public decimal? _12_corr_amt_b_ { get; set; }
		public decimal? _12_corr_amt_c_ { get; set; }
		public decimal? _12_corr_amt_d_ { get; set; }
		public string _12_code_a_corr_ { get; set; }
		public string _12_code_b_corr_ { get; set; }
		public string _12_code_c_corr_ { get; set; }
		public string _12_code_d_corr_ { get; set; }

		public List<FieldData> ToFieldData()
		{
			var fieldData = new List<FieldData>();

			return fieldData;
		}

		private string StripLeadingUnderscore(string value)
		{
			// Check if the input string has at least two characters
			if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
			{
				// Remove the leading '_' and return the modified string
				return value.Substring(1);
			}
			// Return the original string if it doesn't start with '_' followed by a digit
			return value;
		}

		/// <summary>
		/// Copies every property of this class from form, by plain assignment and in declaration
		/// order. A null form throws NullReferenceException on the first read, before any property
		/// changes. Each call overwrites all values, including with null, so calling it again
		/// replaces the earlier record entirely instead of merging.
		/// </summary>
		public void LoadFromBase(IW2CorrectionForm form)
		{
			// When adding a property, add a matching assignment here and a matching member on
			// IW2CorrectionForm, or the new value will stay null.
			this.Employers_name_ = form.Employers_name_;
			this.Employers_address_1_ = form.Employers_address_1_;
			this.Employers_address_2_ = form.Employers_address_2_;
			this.Employers_city_ = form.Employers_city_;
			this.Employers_state_ = form.Employers_state_;
			this.Employers_country_ = form.Employers_country_;
			this.Employers_code_ = form.Employers_code_;
			this.Employers_FED_EIN_ = form.Employers_FED_EIN_;
			// Nullable decimals are copied as they are, so a null amount on the source stays null
			// here rather than becoming zero.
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
			// Box 12 codes and amounts are copied independently, so a code without an amount, or
			// an amount without a code, passes through unchanged.
			this._12_code_a_prev_ = form._12_code_a_prev_;
			this._12_code_b_prev_ = form._12_code_b_prev_;
			this._12_code_c_prev_ = form._12_code_c_prev_;
			this._12_code_d_prev_ = form._12_code_d_prev_;
			this._12_prev_amt_a_ = form._12_prev_amt_a_;
			this._12_prev_amt_b_ = form._12_prev_amt_b_;
			this._12_prev_amt_c_ = form._12_prev_amt_c_;
			this._12_prev_amt_d_ = form._12_prev_amt_d_;
			// State selections and values are copied slot by slot, keeping the a and b slots apart
			// on both sides.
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
			// Selection and kind strings are copied without mapping, so whatever text the source
			// holds reaches this object unchanged.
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
			// Nullable checkbox values are copied as nullable, so the three states, including
			// unset, are kept.
			this.Corrected_SSN_ = form.Corrected_SSN_;
			this.Statutory_employee_prev_ = form.Statutory_employee_prev_;
			this.Retirement_plan_prev_ = form.Retirement_plan_prev_;
			this.Thirdparty_sick_pay_prev_ = form.Thirdparty_sick_pay_prev_;
			this.Statutory_employee_corr_ = form.Statutory_employee_corr_;
			this.Retirement_plan_corr_ = form.Retirement_plan_corr_;
			this.Thirdparty_sick_pay_corr_ = form.Thirdparty_sick_pay_corr_;
			this.Employees_address_ZIP_ = form.Employees_address_ZIP_;
			// The corrected box 12 amounts and codes come last here, as in the declarations, so
			// the two lists can be compared side by side.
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
