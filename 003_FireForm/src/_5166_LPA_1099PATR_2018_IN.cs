/*
 * Holds one 1099-PATR record in the shape the 2018 template's fields take and turns it into the
 * FieldData list that Print_5166_LPA_1099PATR_2018_IN groups into pages. LoadFromBase must run
 * first: it copies the values from an I_1099_PATR, and ToFieldData then reads the properties into
 * typed field entries. Each field name ends in '#', after which FillFormsData appends the slot
 * number on the page. City, state, country and ZIP go out as four separate fields here, unlike
 * _5166_LPA_1099PATR_2018_OUTPUT, which joins them into one line per party.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
	/// <summary>
	/// Amounts and check boxes are nullable, so an unset value stays distinct from zero or false
	/// all the way into the FieldData entries.
	/// </summary>
	[Serializable]
	class _5166_LPA_1099PATR_2018_IN
	{
		/// <summary>
		/// Properties whose names would start with a digit carry a leading '_'. The matching field
		/// names in ToFieldData drop it, so _10a_Other_credits_ maps to the field
		/// 10a_Other_credits_#.
		/// </summary>
		public Nullable<decimal> _10a_Other_credits_ { get; set; }
		public string _10b_description_ { get; set; }
		public Nullable<bool> _2nd_TIN_not_ { get; set; }
		public string Account_number_ { get; set; }
		public Nullable<bool> CORRECTED_ { get; set; }
		public Nullable<decimal> Domestic_deduction_ { get; set; }
		public Nullable<decimal> Fed_incometax_withheld_ { get; set; }
		public Nullable<decimal> Investment_credit_ { get; set; }
		public Nullable<decimal> Nonpatronage_distributions_ { get; set; }
		public Nullable<decimal> Patronage_dividends_ { get; set; }
		public Nullable<decimal> Patrons_AMT_adj_ { get; set; }
		public string PAYERS_address1_ { get; set; }
		public string PAYERS_address2_ { get; set; }
		public string PAYERS_city_ { get; set; }
		public string PAYERS_country_code_ { get; set; }
		public string PAYERS_Name1_ { get; set; }
		public string PAYERS_Name2_ { get; set; }
		public string PAYERS_state_ { get; set; }
		public string PAYERS_telephone_number_ { get; set; }
		public string PAYERS_TIN_ { get; set; }
		public string PAYERS_ZIP_code_ { get; set; }
		public string RECIPIENTS_ { get; set; }
		public string RECIPIENTS_Address1_ { get; set; }
		public string RECIPIENTS_Address2_ { get; set; }
		public string RECIPIENTS_city_ { get; set; }
		public string RECIPIENTS_country_ { get; set; }
		public string RECIPIENTS_Name1_ { get; set; }
		public string RECIPIENTS_Name2_ { get; set; }
		public string RECIPIENTS_state_ { get; set; }
		public string RECIPIENTS_ZIP_ { get; set; }
		public Nullable<decimal> Redemption_nonqualified_notices_ { get; set; }
		public Nullable<decimal> retain_allocations_ { get; set; }
		public string Select_Payer_ { get; set; }
		public string Select_Recipient_ { get; set; }
		public Nullable<bool> VOID_ { get; set; }
		public Nullable<decimal> Work_credit_ { get; set; }

		/// <summary>
		/// Builds a new list on each call from the current property values, one entry per property,
		/// 36 in all. It picks FieldDataDecimal, FieldDataString or FieldDataBool to match the
		/// property's type, and null values go into Value as they are. Each name is the property
		/// name, without the leading '_' of digit-led names, followed by '#'.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			var fieldData = new List<FieldData> {
new FieldDataDecimal { Name = "10a_Other_credits_#", Value = _10a_Other_credits_ }
,new FieldDataString { Name = "10b_description_#", Value = _10b_description_ }
,new FieldDataBool { Name = "2nd_TIN_not_#", Value = _2nd_TIN_not_ }
,new FieldDataString { Name = "Account_number_#", Value = Account_number_ }
,new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_ }
,new FieldDataDecimal { Name = "Domestic_deduction_#", Value = Domestic_deduction_ }
,new FieldDataDecimal { Name = "Fed_incometax_withheld_#", Value = Fed_incometax_withheld_ }
,new FieldDataDecimal { Name = "Investment_credit_#", Value = Investment_credit_ }
,new FieldDataDecimal { Name = "Nonpatronage_distributions_#", Value = Nonpatronage_distributions_ }
,new FieldDataDecimal { Name = "Patronage_dividends_#", Value = Patronage_dividends_ }
,new FieldDataDecimal { Name = "Patrons_AMT_adj_#", Value = Patrons_AMT_adj_ }
,new FieldDataString { Name = "PAYERS_address1_#", Value = PAYERS_address1_ }
,new FieldDataString { Name = "PAYERS_address2_#", Value = PAYERS_address2_ }
,new FieldDataString { Name = "PAYERS_city_#", Value = PAYERS_city_ }
,new FieldDataString { Name = "PAYERS_country_code_#", Value = PAYERS_country_code_ }
,new FieldDataString { Name = "PAYERS_Name1_#", Value = PAYERS_Name1_ }
,new FieldDataString { Name = "PAYERS_Name2_#", Value = PAYERS_Name2_ }
,new FieldDataString { Name = "PAYERS_state_#", Value = PAYERS_state_ }
,new FieldDataString { Name = "PAYERS_telephone_number_#", Value = PAYERS_telephone_number_ }
,new FieldDataString { Name = "PAYERS_TIN_#", Value = PAYERS_TIN_ }
,new FieldDataString { Name = "PAYERS_ZIP_code_#", Value = PAYERS_ZIP_code_ }
,new FieldDataString { Name = "RECIPIENTS_#", Value = RECIPIENTS_ }
,new FieldDataString { Name = "RECIPIENTS_Address1_#", Value = RECIPIENTS_Address1_ }
,new FieldDataString { Name = "RECIPIENTS_Address2_#", Value = RECIPIENTS_Address2_ }
,new FieldDataString { Name = "RECIPIENTS_city_#", Value = RECIPIENTS_city_ }
,new FieldDataString { Name = "RECIPIENTS_country_#", Value = RECIPIENTS_country_ }
,new FieldDataString { Name = "RECIPIENTS_Name1_#", Value = RECIPIENTS_Name1_ }
,new FieldDataString { Name = "RECIPIENTS_Name2_#", Value = RECIPIENTS_Name2_ }
,new FieldDataString { Name = "RECIPIENTS_state_#", Value = RECIPIENTS_state_ }
,new FieldDataString { Name = "RECIPIENTS_ZIP_#", Value = RECIPIENTS_ZIP_ }
,new FieldDataDecimal { Name = "Redemption_nonqualified_notices_#", Value = Redemption_nonqualified_notices_ }
,new FieldDataDecimal { Name = "retain_allocations_#", Value = retain_allocations_ }
,new FieldDataString { Name = "Select_Payer_#", Value = Select_Payer_ }
,new FieldDataString { Name = "Select_Recipient_#", Value = Select_Recipient_ }
,new FieldDataBool { Name = "VOID_#", Value = VOID_ }
,new FieldDataDecimal { Name = "Work_credit_#", Value = Work_credit_ }
			};
			return fieldData;
		}

		/// <summary>
		/// Drops the first character only when the string starts with '_' followed by a digit. For
		/// example, _2nd_TIN_not_ becomes 2nd_TIN_not_, while _abc and a lone '_' come back
		/// unchanged.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			const int MIN_LENGTH_WITH_PATTERN = 2; 
			
			// The length test runs first, so strings of zero or one character never reach
			// value[1]. A null value throws at Length.
			if (value.Length >= MIN_LENGTH_WITH_PATTERN && value[0] == '_' && char.IsDigit(value[1]))
			{
				return value.Substring(1);
			}
			else
			{
				return value;
			}
		}

		/// <summary>
		/// Overwrites all 36 properties with the same-named values of the I_1099_PATR, so the
		/// object keeps nothing from an earlier record. A null form throws on the first read.
		/// </summary>
		public void LoadFromBase(I_1099_PATR form)
		{
			this.VOID_ = form.VOID_;
			this.CORRECTED_ = form.CORRECTED_;
			this.Select_Payer_ = form.Select_Payer_;
			this.Select_Recipient_ = form.Select_Recipient_;
			this.PAYERS_Name1_ = form.PAYERS_Name1_;
			this.PAYERS_Name2_ = form.PAYERS_Name2_;
			this.PAYERS_address1_ = form.PAYERS_address1_;
			this.PAYERS_address2_ = form.PAYERS_address2_;
			this.PAYERS_city_ = form.PAYERS_city_;
			this.PAYERS_state_ = form.PAYERS_state_;
			this.PAYERS_country_code_ = form.PAYERS_country_code_;
			this.PAYERS_ZIP_code_ = form.PAYERS_ZIP_code_;
			this.PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
			this.PAYERS_TIN_ = form.PAYERS_TIN_;
			this.RECIPIENTS_ = form.RECIPIENTS_;
			this.RECIPIENTS_Name1_ = form.RECIPIENTS_Name1_;
			this.RECIPIENTS_Name2_ = form.RECIPIENTS_Name2_;
			this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
			this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
			this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
			this.RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
			this._2nd_TIN_not_ = form._2nd_TIN_not_;
			this.RECIPIENTS_Address1_ = form.RECIPIENTS_Address1_;
			this.RECIPIENTS_Address2_ = form.RECIPIENTS_Address2_;
			this.Fed_incometax_withheld_ = form.Fed_incometax_withheld_;
			this.Patronage_dividends_ = form.Patronage_dividends_;
			this.Nonpatronage_distributions_ = form.Nonpatronage_distributions_;
			this.retain_allocations_ = form.retain_allocations_;
			this.Investment_credit_ = form.Investment_credit_;
			this.Domestic_deduction_ = form.Domestic_deduction_;
			this.Redemption_nonqualified_notices_ = form.Redemption_nonqualified_notices_;
			this.Account_number_ = form.Account_number_;
			this.Patrons_AMT_adj_ = form.Patrons_AMT_adj_;
			this.Work_credit_ = form.Work_credit_;
			this._10a_Other_credits_ = form._10a_Other_credits_;
			this._10b_description_ = form._10b_description_;
		}
	}
}
