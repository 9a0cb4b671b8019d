/*
 * Holds one 1042-S record's values as nullable properties and turns them into named PDF field
 * values. The print class creates a fresh record per form, calls LoadFromBase to copy every value
 * from an I1042SForm, then calls ToFieldData; calling ToFieldData first yields entries whose
 * values are all null. Each emitted name ends in '#', the marker FillFormsData looks for when it
 * appends the form's slot number on a page. Strings, nullable longs and nullable bools map to
 * FieldDataString, FieldDataInt and FieldDataBool, and nulls pass through unchanged.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
	/// <summary>
	/// Marked serializable; every property is an auto-property with no validation, so any value,
	/// including null or an empty string, is stored as given and later emitted as is.
	/// </summary>
	[Serializable]
	class Form1042SRecord
	{
		#region listed text fields
		/// <summary>
		/// C# identifiers cannot start with a digit, so these properties carry a leading underscore
		/// that the matching PDF field names in ToFieldData do not have, e.g. _3b_Tax_rate_ feeds
		/// the field "3b_Tax_rate_#". Tax rates and status codes here are kept as text, so no
		/// numeric format is imposed on them.
		/// </summary>
		public string _12b_Ch3_status_code_ { get; set; } 
		public string _12c_Ch4_status_code_ { get; set; } 
		public string _13f_Ch3_status_code_ { get; set; } 
		public string _13g_Ch4_status_code_ { get; set; } 
		public string _15b_Ch3_status_code_ { get; set; } 
		public string _15c_Ch4_status_code_ { get; set; } 
		public string _15f_Country_code_ { get; set; } 
		public string _16d_Ch3_status_code_ { get; set; } 
		public string _16e_Ch4_status_code_ { get; set; } 
		public string _3a_Exemption_Code_ { get; set; } 
		public string _3b_Tax_rate_ { get; set; } 
		public string _4a_Exemption_Code_ { get; set; } 
		public string _4b_Tax_rate_ { get; set; } 

		/// <summary>
		/// Nullable, so an unset flag (null) stays distinct from an explicit false in the value
		/// handed to FieldDataBool; the other bool? flags below follow the same pattern.
		/// </summary>
		public bool? Amended_ { get; set; } 
		public string Amendment_No_ { get; set; } 
		public string Chapter_indicator_ { get; set; } 
		public string Country_code_ { get; set; } 
		/// <summary>
		/// Amounts are nullable longs; null and zero are different values here and both reach their
		/// FieldDataInt entry unchanged.
		/// </summary>
		public long? Federal_tax_withheld_ { get; set; } 
		public string Foreign_tax_ID_ { get; set; } 
		public string Foreign_taxpayer_ID_ { get; set; } 
		public long? Gross_income_ { get; set; } 
		public string Income_code_ { get; set; } 
		public string Intermediary_address1_ { get; set; } 
		public string Intermediary_address2_ { get; set; } 
		public string Intermediary_city_ { get; set; } 
		public string Intermediary_country_ { get; set; } 
		public string Intermediary_entitys_EIN_ { get; set; } 
		public string Intermediary_entitys_GIIN_ { get; set; } 
		public string Intermediary_entitys_name1_ { get; set; } 
		public string Intermediary_entitys_name2_ { get; set; } 
		public string Intermediary_state_ { get; set; } 
		public string Intermediary_zip_code_ { get; set; } 
		public string LOB_code_ { get; set; } 
		public string Name_of_state_ { get; set; } 
		public long? Net_income_ { get; set; } 
		public bool? Not_deposited_ { get; set; } 
		public long? Overwitheld_tax_repaid_ { get; set; } 
		public string Payers_entitys_GIIN_ { get; set; } 
		public string Payers_name_ { get; set; } 
		public string Payers_state_tax_no_ { get; set; } 
		public string Payers_TIN_ { get; set; } 
		public string Primary_Witholding_Agents_EIN_ { get; set; } 
		public string Primary_Witholding_Agents_name1_ { get; set; } 
		public string Primary_Witholding_Agents_name2_ { get; set; } 
		public bool? Pro_rata_basis_reporting_ { get; set; } 
		public string RECIPIENTS_account_number_ { get; set; } 
		public string Recipients_address1_ { get; set; } 
		public string Recipients_address2_ { get; set; } 
		public string Recipients_City_ { get; set; } 
		public string Recipients_country_ { get; set; } 
		public string Recipients_country_code_ { get; set; } 
		/// <summary>
		/// The recipient day, month and year pieces are separate strings set independently; nothing
		/// in this class checks that they form a valid date.
		/// </summary>
		public string RECIPIENTS_day1_ { get; set; } 
		public string RECIPIENTS_day2_ { get; set; } 
		public string RECIPIENTS_foreign_tax_ID_ { get; set; } 
		public string RECIPIENTS_GIIN_ { get; set; } 
		public string RECIPIENTS_month1_ { get; set; } 
		public string RECIPIENTS_month2_ { get; set; } 
		public string Recipients_name1_ { get; set; } 
		public string Recipients_name2_ { get; set; } 
		public string Recipients_name3_ { get; set; } 
		public string Recipients_state_ { get; set; } 
		public string RECIPIENTS_US_TIN_ { get; set; } 
		public string RECIPIENTS_year1_ { get; set; } 
		public string RECIPIENTS_year2_ { get; set; } 
		public string RECIPIENTS_year3_ { get; set; } 
		public string RECIPIENTS_year4_ { get; set; } 
		public string Recipients_zip_code_ { get; set; } 
		public long? State_income_tax_withheld_ { get; set; } 
		public long? Tax_paid_withholding_agent_ { get; set; } 
		public long? Tax_withheld_other_agents_ { get; set; } 
		public long? Total_witholding_credit_ { get; set; } 
		/// <summary>
		/// Copied and emitted like any other text field; this class does not check it for
		/// uniqueness or format.
		/// </summary>
		public string Unique_Identifier_ { get; set; } 
		/// <summary>
		/// LoadFromBase reads identically named members of I1042SForm, so each property name here
		/// must match the interface exactly as spelled; renaming one means renaming it there too.
		/// </summary>
		public string Withhodling_agents_GIIN_ { get; set; } 
		public string Withholding_Address1_ { get; set; } 
		public string Withholding_Address2_ { get; set; } 
		public string Withholding_agents_EIN_ { get; set; } 
		public string Withholding_agents_name1_ { get; set; } 
		public string Withholding_agents_name2_ { get; set; } 
		public long? Withholding_allowance_ { get; set; } 
		public string Withholding_City_ { get; set; } 
		public string Withholding_country_ { get; set; } 
		public string Withholding_state_ { get; set; } 
		public string Withholding_zip_code_ { get; set; } 

		/// <summary>
		/// The two selection values are copied by LoadFromBase but not emitted by ToFieldData, so
		/// they never reach the generated PDF fields.
		/// </summary>
		public string Select_Recipient_ { get; set; }
		public string Select_Payer_ { get; set; }

		#endregion

		/// <summary>
		/// Builds a new list on each call, one entry per property above except the two selection
		/// values, in a fixed order. Names are literals that must match the template's field names
		/// exactly rather than being derived from property names: the digit-prefixed ones drop the
		/// underscore, and the recipient foreign tax ID name has a space where the property has an
		/// underscore. FillFormsData later clones each entry and appends a slot number after '#',
		/// so with one form per page "Payers_name_#" becomes "Payers_name_#1".
		/// </summary>
		public List<PDFGenerate.FieldData> ToFieldData()
		{
			// A new field needs an entry here with the same trailing '#', since FillFormsData
			// numbers only names containing '#', and with the FieldData subtype matching its
			// property type.
			return new List<PDFGenerate.FieldData>(){ new PDFGenerate.FieldDataString { Name="12b_Ch3_status_code_#",Value=_12b_Ch3_status_code_}, new PDFGenerate.FieldDataString { Name="12c_Ch4_status_code_#",Value=_12c_Ch4_status_code_}, new PDFGenerate.FieldDataString { Name="13f_Ch3_status_code_#",Value=_13f_Ch3_status_code_}, new PDFGenerate.FieldDataString { Name="13g_Ch4_status_code_#",Value=_13g_Ch4_status_code_}, new PDFGenerate.FieldDataString { Name="15b_Ch3_status_code_#",Value=_15b_Ch3_status_code_}, new PDFGenerate.FieldDataString { Name="15c_Ch4_status_code_#",Value=_15c_Ch4_status_code_}, new PDFGenerate.FieldDataString { Name="15f_Country_code_#",Value=_15f_Country_code_}, new PDFGenerate.FieldDataString { Name="16d_Ch3_status_code_#",Value=_16d_Ch3_status_code_}, new PDFGenerate.FieldDataString { Name="16e_Ch4_status_code_#",Value=_16e_Ch4_status_code_}, new PDFGenerate.FieldDataString { Name="3a_Exemption_Code_#",Value=_3a_Exemption_Code_}, new PDFGenerate.FieldDataString { Name="3b_Tax_rate_#",Value=_3b_Tax_rate_}, new PDFGenerate.FieldDataString { Name="4a_Exemption_Code_#",Value=_4a_Exemption_Code_}, new PDFGenerate.FieldDataString { Name="4b_Tax_rate_#",Value=_4b_Tax_rate_}, new PDFGenerate.FieldDataBool { Name="Amended_#",Value=Amended_}, new PDFGenerate.FieldDataString { Name="Amendment_No_#",Value=Amendment_No_}, new PDFGenerate.FieldDataString { Name="Chapter_indicator_#",Value=Chapter_indicator_}, new PDFGenerate.FieldDataString { Name="Country_code_#",Value=Country_code_}, new PDFGenerate.FieldDataInt { Name="Federal_tax_withheld_#",Value=Federal_tax_withheld_}, new PDFGenerate.FieldDataString { Name="Foreign_tax_ID_#",Value=Foreign_tax_ID_}, new PDFGenerate.FieldDataString { Name="Foreign_taxpayer_ID_#",Value=Foreign_taxpayer_ID_}, new PDFGenerate.FieldDataInt { Name="Gross_income_#",Value=Gross_income_}, new PDFGenerate.FieldDataString { Name="Income_code_#",Value=Income_code_}, new PDFGenerate.FieldDataString { Name="Intermediary_address1_#",Value=Intermediary_address1_}, new PDFGenerate.FieldDataString { Name="Intermediary_address2_#",Value=Intermediary_address2_}, new PDFGenerate.FieldDataString { Name="Intermediary_city_#",Value=Intermediary_city_}, new PDFGenerate.FieldDataString { Name="Intermediary_country_#",Value=Intermediary_country_}, new PDFGenerate.FieldDataString { Name="Intermediary_entitys_EIN_#",Value=Intermediary_entitys_EIN_}, new PDFGenerate.FieldDataString { Name="Intermediary_entitys_GIIN_#",Value=Intermediary_entitys_GIIN_}, new PDFGenerate.FieldDataString { Name="Intermediary_entitys_name1_#",Value=Intermediary_entitys_name1_}, new PDFGenerate.FieldDataString { Name="Intermediary_entitys_name2_#",Value=Intermediary_entitys_name2_}, new PDFGenerate.FieldDataString { Name="Intermediary_state_#",Value=Intermediary_state_}, new PDFGenerate.FieldDataString { Name="Intermediary_zip_code_#",Value=Intermediary_zip_code_}, new PDFGenerate.FieldDataString { Name="LOB_code_#",Value=LOB_code_}, new PDFGenerate.FieldDataString { Name="Name_of_state_#",Value=Name_of_state_}, new PDFGenerate.FieldDataInt { Name="Net_income_#",Value=Net_income_}, new PDFGenerate.FieldDataBool { Name="Not_deposited_#",Value=Not_deposited_}, new PDFGenerate.FieldDataInt { Name="Overwitheld_tax_repaid_#",Value=Overwitheld_tax_repaid_}, new PDFGenerate.FieldDataString { Name="Payers_entitys_GIIN_#",Value=Payers_entitys_GIIN_}, new PDFGenerate.FieldDataString { Name="Payers_name_#",Value=Payers_name_}, new PDFGenerate.FieldDataString { Name="Payers_state_tax_no_#",Value=Payers_state_tax_no_}, new PDFGenerate.FieldDataString { Name="Payers_TIN_#",Value=Payers_TIN_}, new PDFGenerate.FieldDataString { Name="Primary_Witholding_Agents_EIN_#",Value=Primary_Witholding_Agents_EIN_}, new PDFGenerate.FieldDataString { Name="Primary_Witholding_Agents_name1_#",Value=Primary_Witholding_Agents_name1_}, new PDFGenerate.FieldDataString { Name="Primary_Witholding_Agents_name2_#",Value=Primary_Witholding_Agents_name2_}, new PDFGenerate.FieldDataBool { Name="Pro_rata_basis_reporting_#",Value=Pro_rata_basis_reporting_}, new PDFGenerate.FieldDataString { Name="RECIPIENTS_account_number_#",Value=RECIPIENTS_account_number_}, new PDFGenerate.FieldDataString { Name="Recipients_address1_#",Value=Recipients_address1_}, new PDFGenerate.FieldDataString { Name="Recipients_address2_#",Value=Recipients_address2_}, new PDFGenerate.FieldDataString { Name="Recipients_City_#",Value=Recipients_City_}, new PDFGenerate.FieldDataString { Name="Recipients_country_#",Value=Recipients_country_}, new PDFGenerate.FieldDataString { Name="Recipients_country_code_#",Value=Recipients_country_code_}, new PDFGenerate.FieldDataString { Name="RECIPIENTS_day1_#",Value=RECIPIENTS_day1_}, new PDFGenerate.FieldDataString { Name="RECIPIENTS_day2_#",Value=RECIPIENTS_day2_}, new PDFGenerate.FieldDataString { Name="RECIPIENTS_foreign_tax ID_#",Value=RECIPIENTS_foreign_tax_ID_}, new PDFGenerate.FieldDataString { Name="RECIPIENTS_GIIN_#",Value=RECIPIENTS_GIIN_}, new PDFGenerate.FieldDataString { Name="RECIPIENTS_month1_#",Value=RECIPIENTS_month1_}, new PDFGenerate.FieldDataString { Name="RECIPIENTS_month2_#",Value=RECIPIENTS_month2_}, new PDFGenerate.FieldDataString { Name="Recipients_name1_#",Value=Recipients_name1_}, new PDFGenerate.FieldDataString { Name="Recipients_name2_#",Value=Recipients_name2_}, new PDFGenerate.FieldDataString { Name="Recipients_name3_#",Value=Recipients_name3_}, new PDFGenerate.FieldDataString { Name="Recipients_state_#",Value=Recipients_state_}, new PDFGenerate.FieldDataString { Name="RECIPIENTS_US_TIN_#",Value=RECIPIENTS_US_TIN_}, new PDFGenerate.FieldDataString { Name="RECIPIENTS_year1_#",Value=RECIPIENTS_year1_}, new PDFGenerate.FieldDataString { Name="RECIPIENTS_year2_#",Value=RECIPIENTS_year2_}, new PDFGenerate.FieldDataString { Name="RECIPIENTS_year3_#",Value=RECIPIENTS_year3_}, new PDFGenerate.FieldDataString { Name="RECIPIENTS_year4_#",Value=RECIPIENTS_year4_}, new PDFGenerate.FieldDataString { Name="Recipients_zip_code_#",Value=Recipients_zip_code_}, new PDFGenerate.FieldDataInt { Name="State_income_tax_withheld_#",Value=State_income_tax_withheld_}, new PDFGenerate.FieldDataInt { Name="Tax_paid_withholding_agent_#",Value=Tax_paid_withholding_agent_}, new PDFGenerate.FieldDataInt { Name="Tax_withheld_other_agents_#",Value=Tax_withheld_other_agents_}, new PDFGenerate.FieldDataInt { Name="Total_witholding_credit_#",Value=Total_witholding_credit_}, new PDFGenerate.FieldDataString { Name="Unique_Identifier_#",Value=Unique_Identifier_}, new PDFGenerate.FieldDataString { Name="Withhodling_agents_GIIN_#",Value=Withhodling_agents_GIIN_}, new PDFGenerate.FieldDataString { Name="Withholding_Address1_#",Value=Withholding_Address1_}, new PDFGenerate.FieldDataString { Name="Withholding_Address2_#",Value=Withholding_Address2_}, new PDFGenerate.FieldDataString { Name="Withholding_agents_EIN_#",Value=Withholding_agents_EIN_}, new PDFGenerate.FieldDataString { Name="Withholding_agents_name1_#",Value=Withholding_agents_name1_}, new PDFGenerate.FieldDataString { Name="Withholding_agents_name2_#",Value=Withholding_agents_name2_}, new PDFGenerate.FieldDataInt { Name="Withholding_allowance_#",Value=Withholding_allowance_}, new PDFGenerate.FieldDataString { Name="Withholding_City_#",Value=Withholding_City_}, new PDFGenerate.FieldDataString { Name="Withholding_country_#",Value=Withholding_country_}, new PDFGenerate.FieldDataString { Name="Withholding_state_#",Value=Withholding_state_},new PDFGenerate.FieldDataString { Name="Withholding_zip_code_#",Value=Withholding_zip_code_} }; 
		}

		/// <summary>
		/// Returns the input without its first character when that is an underscore followed by a
		/// digit, mapping a property-style name to the field-name style used in ToFieldData:
		/// "_3a_Exemption_Code_" gives "3a_Exemption_Code_", while "Amended_" or "_x" come back
		/// unchanged. A null argument throws NullReferenceException when Length is read.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			// The length check comes first so a string of zero or one character never indexes
			// position 1; "_" alone is returned as is.
			if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
			{
				// Only the single leading underscore is removed: "_3_" becomes "3_", while "__3"
				// never gets here because its second character is not a digit.
				return value.Substring(1);
			}
			return value;
		}

		/// <summary>
		/// Overwrites every property of this record with the matching property of form, including
		/// the two selection values, so nothing from an earlier load survives and nulls in the
		/// source replace existing values. A null form throws NullReferenceException at the first
		/// read. Strings are assigned by reference and nullable numbers and flags by value; each
		/// assignment is independent, so their order carries no meaning.
		/// </summary>
		public void LoadFromBase(I1042SForm form)
		{
			Unique_Identifier_ = form.Unique_Identifier_;
			Amended_ = form.Amended_;
			Amendment_No_ = form.Amendment_No_;
			Income_code_ = form.Income_code_;
			// Amounts are copied without checks, so a gross or net income that is negative, zero
			// or missing reaches the PDF field as given.
			Gross_income_ = form.Gross_income_;
			Chapter_indicator_ = form.Chapter_indicator_;
			RECIPIENTS_US_TIN_ = form.RECIPIENTS_US_TIN_;
			_3a_Exemption_Code_ = form._3a_Exemption_Code_;
			_4a_Exemption_Code_ = form._4a_Exemption_Code_;
			_3b_Tax_rate_ = form._3b_Tax_rate_;
			_4b_Tax_rate_ = form._4b_Tax_rate_;
			Withholding_allowance_ = form.Withholding_allowance_;
			Net_income_ = form.Net_income_;
			RECIPIENTS_GIIN_ = form.RECIPIENTS_GIIN_;
			RECIPIENTS_foreign_tax_ID_ = form.RECIPIENTS_foreign_tax_ID_;
			LOB_code_ = form.LOB_code_;
			Federal_tax_withheld_ = form.Federal_tax_withheld_;
			RECIPIENTS_account_number_ = form.RECIPIENTS_account_number_;
			Not_deposited_ = form.Not_deposited_;
			Tax_withheld_other_agents_ = form.Tax_withheld_other_agents_;
			RECIPIENTS_month1_ = form.RECIPIENTS_month1_;
			RECIPIENTS_month2_ = form.RECIPIENTS_month2_;
			RECIPIENTS_day1_ = form.RECIPIENTS_day1_;
			RECIPIENTS_day2_ = form.RECIPIENTS_day2_;
			// The year pieces are copied one by one; this method neither combines them nor checks
			// them against the month and day pieces.
			RECIPIENTS_year1_ = form.RECIPIENTS_year1_;
			RECIPIENTS_year2_ = form.RECIPIENTS_year2_;
			RECIPIENTS_year3_ = form.RECIPIENTS_year3_;
			RECIPIENTS_year4_ = form.RECIPIENTS_year4_;
			Overwitheld_tax_repaid_ = form.Overwitheld_tax_repaid_;
			Primary_Witholding_Agents_name1_ = form.Primary_Witholding_Agents_name1_;
			Total_witholding_credit_ = form.Total_witholding_credit_;
			Primary_Witholding_Agents_name2_ = form.Primary_Witholding_Agents_name2_;
			Primary_Witholding_Agents_EIN_ = form.Primary_Witholding_Agents_EIN_;
			Pro_rata_basis_reporting_ = form.Pro_rata_basis_reporting_;
			Tax_paid_withholding_agent_ = form.Tax_paid_withholding_agent_;
			Intermediary_entitys_EIN_ = form.Intermediary_entitys_EIN_;
			Withholding_agents_EIN_ = form.Withholding_agents_EIN_;
			Withhodling_agents_GIIN_ = form.Withhodling_agents_GIIN_;
			_15b_Ch3_status_code_ = form._15b_Ch3_status_code_;
			Country_code_ = form.Country_code_;
			Foreign_taxpayer_ID_ = form.Foreign_taxpayer_ID_;
			Withholding_Address1_ = form.Withholding_Address1_;
			Withholding_Address2_ = form.Withholding_Address2_;
			Intermediary_city_ = form.Intermediary_city_;
			Intermediary_state_ = form.Intermediary_state_;
			Intermediary_country_ = form.Intermediary_country_;
			Intermediary_zip_code_ = form.Intermediary_zip_code_;
			Withholding_City_ = form.Withholding_City_;
			Withholding_zip_code_ = form.Withholding_zip_code_;
			Payers_TIN_ = form.Payers_TIN_;
			Recipients_name1_ = form.Recipients_name1_;
			Recipients_name2_ = form.Recipients_name2_;
			Recipients_country_code_ = form.Recipients_country_code_;
			Payers_entitys_GIIN_ = form.Payers_entitys_GIIN_;
			_16d_Ch3_status_code_ = form._16d_Ch3_status_code_;
			Recipients_name3_ = form.Recipients_name3_;
			Recipients_address2_ = form.Recipients_address2_;
			State_income_tax_withheld_ = form.State_income_tax_withheld_;
			Payers_state_tax_no_ = form.Payers_state_tax_no_;
			Name_of_state_ = form.Name_of_state_;
			Recipients_City_ = form.Recipients_City_;
			Recipients_state_ = form.Recipients_state_;
			Recipients_zip_code_ = form.Recipients_zip_code_;
			Recipients_address1_ = form.Recipients_address1_;
			Recipients_country_ = form.Recipients_country_;
			Withholding_state_ = form.Withholding_state_;
			Withholding_country_ = form.Withholding_country_;
			_16e_Ch4_status_code_ = form._16e_Ch4_status_code_;
			_15c_Ch4_status_code_ = form._15c_Ch4_status_code_;
			Payers_name_ = form.Payers_name_;
			_12b_Ch3_status_code_ = form._12b_Ch3_status_code_;
			_12c_Ch4_status_code_ = form._12c_Ch4_status_code_;
			Withholding_agents_name2_ = form.Withholding_agents_name2_;
			Withholding_agents_name1_ = form.Withholding_agents_name1_;
			Foreign_tax_ID_ = form.Foreign_tax_ID_;
			_15f_Country_code_ = form._15f_Country_code_;
			Intermediary_entitys_GIIN_ = form.Intermediary_entitys_GIIN_;
			Intermediary_entitys_name2_ = form.Intermediary_entitys_name2_;
			Intermediary_entitys_name1_ = form.Intermediary_entitys_name1_;
			Intermediary_address1_ = form.Intermediary_address1_;
			Intermediary_address2_ = form.Intermediary_address2_;
			_13f_Ch3_status_code_ = form._13f_Ch3_status_code_;
			_13g_Ch4_status_code_ = form._13g_Ch4_status_code_;
			// Copied so the record mirrors the source, even though ToFieldData leaves these two
			// out.
			Select_Recipient_ = form.Select_Recipient_;
			Select_Payer_ = form.Select_Payer_;
		}
	}
}
