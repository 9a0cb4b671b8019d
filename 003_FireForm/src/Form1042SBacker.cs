/*
 * Holds one form record as a flat set of nullable properties, filled by copying each value across
 * from an I1042SForm in LoadFromBase. The printer creates one instance per input form and calls
 * LoadFromBase and then ToFieldData on it, collecting one field list per form. Amounts are long?
 * and check boxes bool?, so an unset value stays null rather than becoming zero or false.
 * Properties whose names begin with a digit carry an underscore prefix, which
 * StripLeadingUnderscore can take off again.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
	/// <summary>
	/// Marked serializable so that each auto-property's value is included when an instance goes
	/// through .NET serialization.
	/// </summary>
	[Serializable()]
	class Form1042SBacker
	{
		/// <summary>
		/// Every property starts as null and keeps that value until LoadFromBase assigns it; there
		/// is no constructor that sets defaults.
		/// </summary>
		public string Unique_Identifier_ { get; set; }
		/// <summary>
		/// A nullable bool lets a check box be left unset (null) as well as ticked or cleared;
		/// Not_deposited_ and Pro_rata_basis_reporting_ work the same way.
		/// </summary>
		public bool? Amended_ { get; set; }
		public string Amendment_No_ { get; set; }
		public string Chapter_indicator_ { get; set; }
		/// <summary>
		/// Money amounts are long?, so null means no value was supplied, which stays distinct from
		/// an amount of 0; no scaling or unit conversion is applied in this class.
		/// </summary>
		public long? Withholding_allowance_ { get; set; }
		public long? Net_income_ { get; set; }
		public long? Federal_tax_withheld_ { get; set; }
		public long? Tax_withheld_other_agents_ { get; set; }
		public long? Overwitheld_tax_repaid_ { get; set; }
		public long? Tax_paid_withholding_agent_ { get; set; }
		/// <summary>
		/// Property names here must match those on I1042SForm exactly, spelling included, because
		/// LoadFromBase assigns each one from the member of the same name.
		/// </summary>
		public string Withhodling_agents_GIIN_ { get; set; }
		public string RECIPIENTS_foreign_tax_ID_ { get; set; }
		public string RECIPIENTS_account_number_ { get; set; }
		/// <summary>
		/// The recipient's date is held as eight separate strings, two for month, two for day and
		/// four for year, each copied on its own with no check that together they form a valid
		/// date.
		/// </summary>
		public string RECIPIENTS_month1_ { get; set; }
		public string RECIPIENTS_month2_ { get; set; }
		public string RECIPIENTS_day1_ { get; set; }
		public string RECIPIENTS_day2_ { get; set; }
		public string RECIPIENTS_year1_ { get; set; }
		public string RECIPIENTS_year2_ { get; set; }
		public string RECIPIENTS_year3_ { get; set; }
		public string RECIPIENTS_year4_ { get; set; }
		public bool? Not_deposited_ { get; set; }
		public bool? Pro_rata_basis_reporting_ { get; set; }
		public string LOB_code_ { get; set; }
		public string RECIPIENTS_GIIN_ { get; set; }
		public string Intermediary_entitys_EIN_ { get; set; }
		public string Foreign_tax_ID_ { get; set; }
		public string Intermediary_entitys_GIIN_ { get; set; }
		public string Intermediary_city_ { get; set; }
		public string Withholding_Address1_ { get; set; }
		public string Withholding_Address2_ { get; set; }
		public string Withholding_City_ { get; set; }
		/// <summary>
		/// Names and addresses are split over numbered string lines (name1 to name3, address1 and
		/// address2) and are kept as separate values; nothing here joins them.
		/// </summary>
		public string Recipients_name1_ { get; set; }
		public string Recipients_name2_ { get; set; }
		public string Recipients_name3_ { get; set; }
		public string Recipients_address1_ { get; set; }
		public string Recipients_address2_ { get; set; }
		public string Withholding_state_ { get; set; }
		public string Withholding_country_ { get; set; }
		public string Select_Recipient_ { get; set; }
		public string Foreign_taxpayer_ID_ { get; set; }
		public string Country_code_ { get; set; }
		public string Recipients_state_ { get; set; }
		public string Recipients_country_ { get; set; }
		public string Recipients_City_ { get; set; }
		public string Recipients_zip_code_ { get; set; }
		public string Intermediary_state_ { get; set; }
		public string Intermediary_country_ { get; set; }
		public string Intermediary_zip_code_ { get; set; }
		public string Withholding_agents_EIN_ { get; set; }
		public string Payers_TIN_ { get; set; }
		/// <summary>
		/// Stored exactly as given; nothing in this class sums the other withholding amounts to
		/// produce it.
		/// </summary>
		public long? Total_witholding_credit_ { get; set; }
		public string Income_code_ { get; set; }
		public long? Gross_income_ { get; set; }
		/// <summary>
		/// A C# identifier cannot begin with a digit, so names that start with a number such as 3b
		/// carry a leading underscore.
		/// </summary>
		public string _3b_Tax_rate_ { get; set; }
		public string _4b_Tax_rate_ { get; set; }
		public string Primary_Witholding_Agents_EIN_ { get; set; }
		public string RECIPIENTS_US_TIN_ { get; set; }
		public string _3a_Exemption_Code_ { get; set; }
		public string _4a_Exemption_Code_ { get; set; }
		public string Select_Payer_ { get; set; }
		public string Recipients_country_code_ { get; set; }
		public string Withholding_zip_code_ { get; set; }
		public string Payers_entitys_GIIN_ { get; set; }
		public string _16e_Ch4_status_code_ { get; set; }
		public string _16d_Ch3_status_code_ { get; set; }
		public string _15b_Ch3_status_code_ { get; set; }
		public string _15c_Ch4_status_code_ { get; set; }
		public string Payers_state_tax_no_ { get; set; }
		public string Name_of_state_ { get; set; }
		/// <summary>
		/// State withholding follows the same nullable-long rule as the federal amounts: null means
		/// not supplied.
		/// </summary>
		public long? State_income_tax_withheld_ { get; set; }
		public string _15f_Country_code_ { get; set; }
		public string _12c_Ch4_status_code_ { get; set; }
		public string Primary_Witholding_Agents_name2_ { get; set; }
		public string Primary_Witholding_Agents_name1_ { get; set; }
		public string Payers_name_ { get; set; }
		public string Intermediary_entitys_name1_ { get; set; }
		public string Intermediary_entitys_name2_ { get; set; }
		public string Withholding_agents_name1_ { get; set; }
		public string Withholding_agents_name2_ { get; set; }
		public string Intermediary_address1_ { get; set; }
		public string Intermediary_address2_ { get; set; }
		public string _12b_Ch3_status_code_ { get; set; }
		public string _13f_Ch3_status_code_ { get; set; }
		public string _13g_Ch4_status_code_ { get; set; }

		/// <summary>
		/// Creates a new list on each call, so every form's entry in the caller's print data is a
		/// distinct list object.
		/// </summary>
		public List<FieldData> ToFieldData() 
		{
			List<FieldData> retList = new List<FieldData>();
			// The caller owns the returned list; this object keeps no reference to it.
			return retList;
		}
		
		/// <summary>
		/// Removes the first character only when it is an underscore followed by a digit:
		/// "_3b_Tax_rate_" becomes "3b_Tax_rate_", while "_x" or a one-character string comes back
		/// unchanged.
		/// </summary>
		private string StripLeadingUnderscore(string value) 
		{
			// The length test comes first so that value[1] is never read on a string shorter than
			// two characters; a null value throws when Length is read.
			if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
				return value.Substring(1);
			else
				return value;
		}		
			

		/// <summary>
		/// Copies each property from the source form by plain assignment, with no validation or
		/// trimming, so nulls pass through as nulls. A null form throws on the first read. A
		/// property added to this class stays null unless a matching assignment is added here.
		/// </summary>
		public void LoadFromBase(I1042SForm form)
		{
			// None of these assignments depends on another, so their order does not matter.
			this.Unique_Identifier_ = form.Unique_Identifier_;
			this.Amended_ = form.Amended_;
			this.Amendment_No_ = form.Amendment_No_;
			this.Chapter_indicator_ = form.Chapter_indicator_;
			this.Withholding_allowance_ = form.Withholding_allowance_;
			this.Net_income_ = form.Net_income_;
			this.Federal_tax_withheld_ = form.Federal_tax_withheld_;
			this.Tax_withheld_other_agents_ = form.Tax_withheld_other_agents_;
			this.Overwitheld_tax_repaid_ = form.Overwitheld_tax_repaid_;
			this.Tax_paid_withholding_agent_ = form.Tax_paid_withholding_agent_;
			this.Withhodling_agents_GIIN_ = form.Withhodling_agents_GIIN_;
			this.RECIPIENTS_foreign_tax_ID_ = form.RECIPIENTS_foreign_tax_ID_;
			this.RECIPIENTS_account_number_ = form.RECIPIENTS_account_number_;
			this.RECIPIENTS_month1_ = form.RECIPIENTS_month1_;
			this.RECIPIENTS_month2_ = form.RECIPIENTS_month2_;
			this.RECIPIENTS_day1_ = form.RECIPIENTS_day1_;
			this.RECIPIENTS_day2_ = form.RECIPIENTS_day2_;
			this.RECIPIENTS_year1_ = form.RECIPIENTS_year1_;
			this.RECIPIENTS_year2_ = form.RECIPIENTS_year2_;
			this.RECIPIENTS_year3_ = form.RECIPIENTS_year3_;
			this.RECIPIENTS_year4_ = form.RECIPIENTS_year4_;
			this.Not_deposited_ = form.Not_deposited_;
			this.Pro_rata_basis_reporting_ = form.Pro_rata_basis_reporting_;
			this.LOB_code_ = form.LOB_code_;
			this.RECIPIENTS_GIIN_ = form.RECIPIENTS_GIIN_;
			this.Intermediary_entitys_EIN_ = form.Intermediary_entitys_EIN_;
			this.Foreign_tax_ID_ = form.Foreign_tax_ID_;
			this.Intermediary_entitys_GIIN_ = form.Intermediary_entitys_GIIN_;
			this.Intermediary_city_ = form.Intermediary_city_;
			this.Withholding_Address1_ = form.Withholding_Address1_;
			this.Withholding_Address2_ = form.Withholding_Address2_;
			this.Withholding_City_ = form.Withholding_City_;
			this.Recipients_name1_ = form.Recipients_name1_;
			this.Recipients_name2_ = form.Recipients_name2_;
			this.Recipients_name3_ = form.Recipients_name3_;
			this.Recipients_address1_ = form.Recipients_address1_;
			this.Recipients_address2_ = form.Recipients_address2_;
			this.Withholding_state_ = form.Withholding_state_;
			this.Withholding_country_ = form.Withholding_country_;
			this.Select_Recipient_ = form.Select_Recipient_;
			this.Foreign_taxpayer_ID_ = form.Foreign_taxpayer_ID_;
			this.Country_code_ = form.Country_code_;
			this.Recipients_state_ = form.Recipients_state_;
			this.Recipients_country_ = form.Recipients_country_;
			this.Recipients_City_ = form.Recipients_City_;
			this.Recipients_zip_code_ = form.Recipients_zip_code_;
			this.Intermediary_state_ = form.Intermediary_state_;
			this.Intermediary_country_ = form.Intermediary_country_;
			this.Intermediary_zip_code_ = form.Intermediary_zip_code_;
			this.Withholding_agents_EIN_ = form.Withholding_agents_EIN_;
			this.Payers_TIN_ = form.Payers_TIN_;
			this.Total_witholding_credit_ = form.Total_witholding_credit_;
			this.Income_code_ = form.Income_code_;
			this.Gross_income_ = form.Gross_income_;
			this._3b_Tax_rate_ = form._3b_Tax_rate_;
			this._4b_Tax_rate_ = form._4b_Tax_rate_;
			this.Primary_Witholding_Agents_EIN_ = form.Primary_Witholding_Agents_EIN_;
			this.RECIPIENTS_US_TIN_ = form.RECIPIENTS_US_TIN_;
			this._3a_Exemption_Code_ = form._3a_Exemption_Code_;
			this._4a_Exemption_Code_ = form._4a_Exemption_Code_;
			this.Select_Payer_ = form.Select_Payer_;
			this.Recipients_country_code_ = form.Recipients_country_code_;
			this.Withholding_zip_code_ = form.Withholding_zip_code_;
			this.Payers_entitys_GIIN_ = form.Payers_entitys_GIIN_;
			this._16e_Ch4_status_code_ = form._16e_Ch4_status_code_;
			this._16d_Ch3_status_code_ = form._16d_Ch3_status_code_;
			this._15b_Ch3_status_code_ = form._15b_Ch3_status_code_;
			this._15c_Ch4_status_code_ = form._15c_Ch4_status_code_;
			this.Payers_state_tax_no_ = form.Payers_state_tax_no_;
			this.Name_of_state_ = form.Name_of_state_;
			this.State_income_tax_withheld_ = form.State_income_tax_withheld_;
			this._15f_Country_code_ = form._15f_Country_code_;
			this._12c_Ch4_status_code_ = form._12c_Ch4_status_code_;
			this.Primary_Witholding_Agents_name2_ = form.Primary_Witholding_Agents_name2_;
			this.Primary_Witholding_Agents_name1_ = form.Primary_Witholding_Agents_name1_;
			this.Payers_name_ = form.Payers_name_;
			this.Intermediary_entitys_name1_ = form.Intermediary_entitys_name1_;
			this.Intermediary_entitys_name2_ = form.Intermediary_entitys_name2_;
			this.Withholding_agents_name1_ = form.Withholding_agents_name1_;
			this.Withholding_agents_name2_ = form.Withholding_agents_name2_;
			this.Intermediary_address1_ = form.Intermediary_address1_;
			this.Intermediary_address2_ = form.Intermediary_address2_;
			this._12b_Ch3_status_code_ = form._12b_Ch3_status_code_;
			this._13f_Ch3_status_code_ = form._13f_Ch3_status_code_;
			// After this last assignment, every property mirrors the source form at the time of
			// the call; strings are immutable and nullable values are copied, so later changes on
			// the form are not seen here.
			this._13g_Ch4_status_code_ = form._13g_Ch4_status_code_;
		}
	}
}
