/*
 * Holds one I1099GForm record's values in nullable properties, which LoadFromBase fills by direct
 * assignment. ToFieldData returns an empty list, so a page built from this class carries no field
 * values for the record. StripLeadingUnderscore only trims an underscore that comes before a
 * digit.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
	/// <summary>
	/// Every property is a string or a nullable value type, so a value absent in the source record
	/// stays null after loading.
	/// </summary>
	[Serializable()]
    internal class _5157_LGB_1099G_2018_Backer
    {
		public bool? VOID_ { get; set; }
		public string PAYERS_city_ { get; set; }
		public string PAYERS_state_ { get; set; }
		public string PAYERS_country_code_ { get; set; }
		public string PAYERS_postal_code_ { get; set; }
		public string PAYERS_TIN_ { get; set; }
		public string RECIPIENTS_TIN_ { get; set; }
		public string RECIPIENTS_name_1_ { get; set; }
		public string RECIPIENTS_name_2_ { get; set; }
		public string RECIPIENTS_address_1_ { get; set; }
		public string RECIPIENTS_city_ { get; set; }
		public string RECIPIENTS_state_ { get; set; }
		public string RECIPIENTS_country_ { get; set; }
		public string RECIPIENTS_postal_code_ { get; set; }
		public string Account_number_ { get; set; }
		public string Select_Payer_ { get; set; }
		public string Select_Recipient_ { get; set; }
		public decimal? Unemployment_compensation_ { get; set; }
		public long? Box2_amount_taxyear_ { get; set; }
		public decimal? Taxable_grants_ { get; set; }
		public decimal? RTAA_payments_ { get; set; }
		public bool? CORRECTED_ { get; set; }
		public decimal? Agriculture_payments_ { get; set; }
		public decimal? Market_gain_ { get; set; }
		public string State_a1_ { get; set; }
		public string State_identification_a_ { get; set; }
		public decimal? State_tax_withheld_a_ { get; set; }
		public string State_b1_ { get; set; }
		public string State_identification_b_ { get; set; }
		public decimal? State_tax_withheld_b_ { get; set; }
		public string RECIPIENTS_address_2_ { get; set; }
		public string PAYERS_telephone_no_ { get; set; }
		public string PAYERS_Name2_ { get; set; }
		public string PAYERS_Name1_ { get; set; }
		public string PAYERS_address1_ { get; set; }
		public string PAYERS_address2_ { get; set; }
		public decimal? StateLocal_Tax_RefundsCredits_ { get; set; }
		public decimal? Federal_tax_withheld_ { get; set; }
		public bool? trade_business_income_ { get; set; }

		/// <summary>
		/// Builds a new, empty list on each call, so none of the loaded properties become fields.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			var result = new List<FieldData>{
			};
			return result;
		}

		/// <summary>
		/// Removes the underscore only when a digit follows it: '_2018' becomes '2018', while '_x',
		/// '2018' and a lone '_' are returned as given. A null value throws at value.Length.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
		    if (value.Length >= 2
		        && value[0] == '_'
		        && char.IsDigit(value[1]))
		    {
		        return value.Substring(1);
		    }
		    return value;
		}

		/// <summary>
		/// Assigns each property from the matching member of the form record, including VOID_,
		/// Select_Payer_ and Select_Recipient_. No value is converted, defaulted or checked, and a
		/// null form throws on the first access.
		/// </summary>
		public void LoadFromBase(I1099GForm form)
		{
			VOID_ = form.VOID_;
			PAYERS_city_ = form.PAYERS_city_;
			PAYERS_state_ = form.PAYERS_state_;
			PAYERS_country_code_ = form.PAYERS_country_code_;
			PAYERS_postal_code_ = form.PAYERS_postal_code_;
			PAYERS_TIN_ = form.PAYERS_TIN_;
			RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
			RECIPIENTS_name_1_ = form.RECIPIENTS_name_1_;
			RECIPIENTS_name_2_ = form.RECIPIENTS_name_2_;
			RECIPIENTS_address_1_ = form.RECIPIENTS_address_1_;
			RECIPIENTS_city_ = form.RECIPIENTS_city_;
			RECIPIENTS_state_ = form.RECIPIENTS_state_;
			RECIPIENTS_country_ = form.RECIPIENTS_country_;
			RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
			Account_number_ = form.Account_number_;
			Select_Payer_ = form.Select_Payer_;
			Select_Recipient_ = form.Select_Recipient_;
			Unemployment_compensation_ = form.Unemployment_compensation_;
			Box2_amount_taxyear_ = form.Box2_amount_taxyear_;
			Taxable_grants_ = form.Taxable_grants_;
			RTAA_payments_ = form.RTAA_payments_;
			CORRECTED_ = form.CORRECTED_;
			Agriculture_payments_ = form.Agriculture_payments_;
			Market_gain_ = form.Market_gain_;
			State_a1_ = form.State_a1_;
			State_identification_a_ = form.State_identification_a_;
			State_tax_withheld_a_ = form.State_tax_withheld_a_;
			State_b1_ = form.State_b1_;
			State_identification_b_ = form.State_identification_b_;
			State_tax_withheld_b_ = form.State_tax_withheld_b_;
			RECIPIENTS_address_2_ = form.RECIPIENTS_address_2_;
			PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
			PAYERS_Name2_ = form.PAYERS_Name2_;
			PAYERS_Name1_ = form.PAYERS_Name1_;
			PAYERS_address1_ = form.PAYERS_address1_;
			PAYERS_address2_ = form.PAYERS_address2_;
			StateLocal_Tax_RefundsCredits_ = form.StateLocal_Tax_RefundsCredits_;
			Federal_tax_withheld_ = form.Federal_tax_withheld_;
			trade_business_income_ = form.trade_business_income_;
		}
    }
}
