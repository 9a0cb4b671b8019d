/*
 * Holds one I1099GForm record's values for the FrVwng layout and converts them into named PDF
 * field entries. LoadFromBase copies the values from an I1099GForm. ToFieldData then emits a new
 * list of typed FieldData objects whose names end in #, the slot marker that the printer class
 * extends with a position number. The payer and recipient city lines are not copied as finished
 * strings. ToFieldData composes them from their separate city, state, country and postal parts, so
 * LoadFromBase must run first for the output to hold data.
 */
namespace FireForm
{
    using System;
    using System.Collections.Generic;
    using PDFGenerate;

    /// <summary>
    /// The Serializable attribute lets instances be handled by serializers that require it; all
    /// state lives in the public auto-properties below.
    /// </summary>
    [Serializable]
	class _5157_LGB_1099G_2018_FrVwng
	{
        public string Account_number_ { get; set; }
        public Decimal? Agriculture_payments_ { get; set; }
        /// <summary>
        /// This is Int64? rather than Decimal?; ToFieldData wraps it in FieldDataInt, while the
        /// Decimal? properties use FieldDataDecimal.
        /// </summary>
        public Int64? Box2_amount_taxyear_ { get; set; }
        /// <summary>
        /// The Booleans are nullable, so null stays distinct from false up to the FieldDataBool
        /// value.
        /// </summary>
        public Boolean? CORRECTED_ { get; set; }
        public Decimal? Federal_tax_withheld_ { get; set; }
        public Decimal? Market_gain_ { get; set; }
        public string PAYERS_address1_ { get; set; }
        public string PAYERS_address2_ { get; set; }
        public string PAYERS_city_state_country_zip_ { get; set; }
        public string PAYERS_Name1_ { get; set; }
        public string PAYERS_Name2_ { get; set; }
        public string PAYERS_telephone_no_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public string RECIPIENTS_address_1_ { get; set; }
        public string RECIPIENTS_address_2_ { get; set; }
        public string RECIPIENTS_city_state_country_zip_ { get; set; }
        public string RECIPIENTS_name_1_ { get; set; }
        public string RECIPIENTS_name_2_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public Decimal? RTAA_payments_ { get; set; }
        public string State_a1_ { get; set; }
        public string State_b1_ { get; set; }
        public string State_identification_a_ { get; set; }
        public string State_identification_b_ { get; set; }
        public Decimal? State_tax_withheld_a_ { get; set; }
        public Decimal? State_tax_withheld_b_ { get; set; }
        public Decimal? StateLocal_Tax_RefundsCredits_ { get; set; }
        public Decimal? Taxable_grants_ { get; set; }
        public Boolean? trade_business_income_ { get; set; }
        public Decimal? Unemployment_compensation_ { get; set; }
        public Boolean? VOID_ { get; set; }
        /// <summary>
        /// These parts are copied one by one by LoadFromBase and used by ToFieldData to compose the
        /// two city, state, country and postal code lines.
        /// </summary>
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_code_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_postal_code_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_ { get; set; }

		/// <summary>
		/// Builds a fresh list on each call, one entry per printed field, and picks
		/// FieldDataString, FieldDataDecimal, FieldDataInt or FieldDataBool to match the property
		/// type. Every name ends in #, which FillFormsData in the printer class extends with the
		/// slot number, so the same list can fill any slot on a page.
		/// </summary>
		public List<FieldData> ToFieldData() {
			// The last two entries use the template {0}, {1} {3} {2}, which orders city, state,
			// postal code, then country; for Springfield, IL, US, 62701 it reads Springfield, IL
			// 62701 US.
			return new List<FieldData>() {
		 new FieldDataString() { Name = "Account_number_#", Value = this.Account_number_ }
		,new FieldDataDecimal() { Name = "Agriculture_payments_#", Value = this.Agriculture_payments_ }
		,new FieldDataInt() { Name = "Box2_amount_taxyear_#", Value = this.Box2_amount_taxyear_ }
		,new FieldDataBool() { Name = "CORRECTED_#", Value = this.CORRECTED_ }
		,new FieldDataDecimal() { Name = "Federal_tax_withheld_#", Value = this.Federal_tax_withheld_ }
		,new FieldDataDecimal() { Name = "Market_gain_#", Value = this.Market_gain_ }
		,new FieldDataString() { Name = "PAYERS_address1_#", Value = this.PAYERS_address1_ }
		,new FieldDataString() { Name = "PAYERS_address2_#", Value = this.PAYERS_address2_ }
		,new FieldDataString() { Name = "PAYERS_Name1_#", Value = this.PAYERS_Name1_ }
		,new FieldDataString() { Name = "PAYERS_Name2_#", Value = this.PAYERS_Name2_ }
		,new FieldDataString() { Name = "PAYERS_telephone_no_#", Value = this.PAYERS_telephone_no_ }
		,new FieldDataString() { Name = "PAYERS_TIN_#", Value = this.PAYERS_TIN_ }
		,new FieldDataString() { Name = "RECIPIENTS_address_1_#", Value = this.RECIPIENTS_address_1_ }
		,new FieldDataString() { Name = "RECIPIENTS_address_2_#", Value = this.RECIPIENTS_address_2_ }
		,new FieldDataString() { Name = "RECIPIENTS_name_1_#", Value = this.RECIPIENTS_name_1_ }
		,new FieldDataString() { Name = "RECIPIENTS_name_2_#", Value = this.RECIPIENTS_name_2_ }
		,new FieldDataString() { Name = "RECIPIENTS_TIN_#", Value = this.RECIPIENTS_TIN_ }
		,new FieldDataDecimal() { Name = "RTAA_payments_#", Value = this.RTAA_payments_ }
		,new FieldDataString() { Name = "State_a1_#", Value = this.State_a1_ }
		,new FieldDataString() { Name = "State_b1_#", Value = this.State_b1_ }
		,new FieldDataString() { Name = "State_identification_a_#", Value = this.State_identification_a_ }
		,new FieldDataString() { Name = "State_identification_b_#", Value = this.State_identification_b_ }
		,new FieldDataDecimal() { Name = "State_tax_withheld_a_#", Value = this.State_tax_withheld_a_ }
		,new FieldDataDecimal() { Name = "State_tax_withheld_b_#", Value = this.State_tax_withheld_b_ }
		,new FieldDataDecimal() { Name = "StateLocal_Tax_RefundsCredits_#", Value = this.StateLocal_Tax_RefundsCredits_ }
		,new FieldDataDecimal() { Name = "Taxable_grants_#", Value = this.Taxable_grants_ }
		,new FieldDataBool() { Name = "trade_business_income_#", Value = this.trade_business_income_ }
		,new FieldDataDecimal() { Name = "Unemployment_compensation_#", Value = this.Unemployment_compensation_ }
		,new FieldDataString() { Name = "PAYERS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { PAYERS_city_, PAYERS_state_, PAYERS_country_code_, PAYERS_postal_code_ })  }
		,new FieldDataString() { Name = "RECIPIENTS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_postal_code_ })  }
			};
		}
		/// <summary>
		/// Removes one leading underscore only when a digit follows it, so _5157 becomes 5157,
		/// while _abc, a lone _ and the empty string come back unchanged. The length check guards
		/// the index reads, but a null value throws NullReferenceException.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1])) {
				return value.Substring(1);
			}
			return value;
		}
		/// <summary>
		/// Copies values straight across from the I1099GForm, including the separate city, state,
		/// country and postal parts, with no checks or conversion; a null form throws
		/// NullReferenceException on the first read. This must run before ToFieldData, since a new
		/// instance holds only nulls.
		/// </summary>
		public void LoadFromBase(I1099GForm form)
		{
			this.PAYERS_TIN_ = form.PAYERS_TIN_;
			this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
			this.RECIPIENTS_name_1_ = form.RECIPIENTS_name_1_;
			this.RECIPIENTS_name_2_ = form.RECIPIENTS_name_2_;
			this.RECIPIENTS_address_1_ = form.RECIPIENTS_address_1_;
			this.Account_number_ = form.Account_number_;
			this.Unemployment_compensation_ = form.Unemployment_compensation_;
			this.Box2_amount_taxyear_ = form.Box2_amount_taxyear_;
			this.Taxable_grants_ = form.Taxable_grants_;
			this.RTAA_payments_ = form.RTAA_payments_;
			this.CORRECTED_ = form.CORRECTED_;
			this.Agriculture_payments_ = form.Agriculture_payments_;
			this.Market_gain_ = form.Market_gain_;
			this.State_a1_ = form.State_a1_;
			this.State_identification_a_ = form.State_identification_a_;
			this.State_tax_withheld_a_ = form.State_tax_withheld_a_;
			this.State_b1_ = form.State_b1_;
			this.State_identification_b_ = form.State_identification_b_;
			this.State_tax_withheld_b_ = form.State_tax_withheld_b_;
			this.RECIPIENTS_address_2_ = form.RECIPIENTS_address_2_;
			this.PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
			this.PAYERS_Name2_ = form.PAYERS_Name2_;
			this.PAYERS_Name1_ = form.PAYERS_Name1_;
			this.PAYERS_address1_ = form.PAYERS_address1_;
			this.PAYERS_address2_ = form.PAYERS_address2_;
			this.StateLocal_Tax_RefundsCredits_ = form.StateLocal_Tax_RefundsCredits_;
			this.Federal_tax_withheld_ = form.Federal_tax_withheld_;
			this.trade_business_income_ = form.trade_business_income_;
			this.VOID_ = form.VOID_;
			this.PAYERS_city_ = form.PAYERS_city_;
			this.PAYERS_state_ = form.PAYERS_state_;
			this.PAYERS_country_code_ = form.PAYERS_country_code_;
			this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
			this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
			this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
			this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
			this.RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
			this.Select_Payer_ = form.Select_Payer_;
			this.Select_Recipient_ = form.Select_Recipient_;
		}
	}
}
