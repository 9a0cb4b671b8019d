/*
 * Holds the values of one interest form, copied from an I1099IntForm by LoadFromBase, and turns
 * them into the named field list that the printing code places on a PDF page. Callers create a new
 * instance for each form, call LoadFromBase, then call ToFieldData. Every field name ends in '#',
 * which the page-filling step replaces by appending a slot number. The two combined address fields
 * are built from separate city, state, country and postal code parts rather than copied from a
 * single value.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
	[Serializable]
	class _5121_LIB_1099INT_2018_OUTPUT
	{
		public _5121_LIB_1099INT_2018_OUTPUT()
		{
		}

		/// <summary>
		/// Amounts are decimal? and check boxes bool?, so a value the source form leaves null stays
		/// null instead of turning into 0 or false.
		/// </summary>
		public string Account_number_ { get; set; }
		public decimal? bond_interest_ { get; set; }
		public decimal? Bond_premium_ { get; set; }
		public decimal? Bond_tax_exempt_bond_ { get; set; }
		public decimal? Bond_treasury_obligations_ { get; set; }
		public bool? CORRECTED_ { get; set; }
		public decimal? Early_withdrawal_penalty_ { get; set; }
		public bool? FATCA_filiing_requirement_ { get; set; }
		public decimal? Federal_tax_withheld_ { get; set; }
		public string Foreign_country_USPossession_ { get; set; }
		public decimal? Foreign_tax_paid_ { get; set; }
		public decimal? Interest_income_ { get; set; }
		public decimal? Interest_US_Savings_ { get; set; }
		public decimal? Investment_expenses_ { get; set; }
		public decimal? Market_discount_ { get; set; }
		/// <summary>
		/// LoadFromBase never assigns these two combined address properties; ToFieldData builds the
		/// matching fields from the city, state, country and postal code parts further down.
		/// </summary>
		public string PAYERS_city_state_country_zip_ { get; set; }
		public string PAYERS_name_1_ { get; set; }
		public string PAYERS_name_2_ { get; set; }
		public string Payers_RTN_a_ { get; set; }
		public string Payers_RTN_b_ { get; set; }
		public string PAYERS_street_address_1_ { get; set; }
		public string PAYERS_street_address_2_ { get; set; }
		public string PAYERS_telephone_no_ { get; set; }
		public string PAYERS_TIN_ { get; set; }
		public string RECIPIENTS_city_state_country_zip_ { get; set; }
		public string RECIPIENTS_first_name_ { get; set; }
		public string RECIPIENTS_last_name_ { get; set; }
		public string RECIPIENTS_street_address_1_ { get; set; }
		public string RECIPIENTS_street_address_2_ { get; set; }
		public string RECIPIENTS_TIN_ { get; set; }
		public string State_a1_ { get; set; }
		public string State_b1_ { get; set; }
		public string State_identification_a_ { get; set; }
		public string State_identification_b_ { get; set; }
		public decimal? State_tax_withheld_a_ { get; set; }
		public decimal? State_tax_withheld_b_ { get; set; }
		public string Tax_exempt_credit_CUSIP_ { get; set; }
		public decimal? Tax_exempt_interest_ { get; set; }
		public bool? VOID_ { get; set; }
		/// <summary>
		/// These four-part address groups, for payer and recipient, are the only input to the two
		/// combined address fields in ToFieldData.
		/// </summary>
		public string PAYERS_city_ { get; set; }
		public string PAYERS_state_ { get; set; }
		public string PAYERS_country_ { get; set; }
		public string PAYERS_postal_code_ { get; set; }
		public string RECIPIENTS_city_ { get; set; }
		public string RECIPIENTS_state_ { get; set; }
		public string RECIPIENTS_country_ { get; set; }
		public string RECIPIENTS_postal_code_ { get; set; }
		/// <summary>
		/// The leading underscore is needed because a C# identifier cannot start with a digit.
		/// </summary>
		public bool? _2nd_TIN_not_ { get; set; }
		public string Select_Payer_ { get; set; }
		public string Select_Recipient_ { get; set; }

		/// <summary>
		/// Builds a new list on every call, one typed entry per mapped property, and the FieldData
		/// subclass matches the property type: string, decimal or bool. Names must stay exactly as
		/// written, including "Interest_US Savings_#" with its space. The placement step looks for
		/// '#' to add slot numbers, so a name without it would be placed unnumbered in every slot.
		/// Not every property is emitted; for example, VOID_, _2nd_TIN_not_ and the two Select
		/// properties have no entry.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			// In the address template, index 3 (postal code) comes before index 2 (country). For
			// example, city Springfield, state IL, country US and postal code 62701 give
			// "Springfield, IL 62701 US".
			List<FieldData> fields = new List<FieldData>()
			{
			new FieldDataString(){ Name = "Account_number_#", Value = this.Account_number_ },
			new FieldDataDecimal(){ Name = "bond_interest_#", Value = this.bond_interest_ },
			new FieldDataDecimal(){ Name = "Bond_premium_#", Value = this.Bond_premium_ },
			new FieldDataDecimal(){ Name = "Bond_tax_exempt_bond_#", Value = this.Bond_tax_exempt_bond_ },
			new FieldDataDecimal(){ Name = "Bond_treasury_obligations_#", Value = this.Bond_treasury_obligations_ },
			new FieldDataBool(){ Name = "CORRECTED_#", Value = this.CORRECTED_ },
			new FieldDataDecimal(){ Name = "Early_withdrawal_penalty_#", Value = this.Early_withdrawal_penalty_ },
			new FieldDataBool(){ Name = "FATCA_filiing_requirement_#", Value = this.FATCA_filiing_requirement_ },
			new FieldDataDecimal(){ Name = "Federal_tax_withheld_#", Value = this.Federal_tax_withheld_ },
			new FieldDataString(){ Name = "Foreign_country_USPossession_#", Value = this.Foreign_country_USPossession_ },
			new FieldDataDecimal(){ Name = "Foreign_tax_paid_#", Value = this.Foreign_tax_paid_ },
			new FieldDataDecimal(){ Name = "Interest_income_#", Value = this.Interest_income_ },
			new FieldDataDecimal(){ Name = "Interest_US Savings_#", Value = this.Interest_US_Savings_ },
			new FieldDataDecimal(){ Name = "Investment_expenses_#", Value = this.Investment_expenses_ },
			new FieldDataDecimal(){ Name = "Market_discount_#", Value = this.Market_discount_ },
			new FieldDataString(){ Name = "PAYERS_name_1_#", Value = this.PAYERS_name_1_ },
			new FieldDataString(){ Name = "PAYERS_name_2_#", Value = this.PAYERS_name_2_ },
			new FieldDataString(){ Name = "Payers_RTN_a_#", Value = this.Payers_RTN_a_ },
			new FieldDataString(){ Name = "Payers_RTN_b_#", Value = this.Payers_RTN_b_ },
			new FieldDataString(){ Name = "PAYERS_street_address_1_#", Value = this.PAYERS_street_address_1_ },
			new FieldDataString(){ Name = "PAYERS_street_address_2_#", Value = this.PAYERS_street_address_2_ },
			new FieldDataString(){ Name = "PAYERS_telephone_no_#", Value = this.PAYERS_telephone_no_ },
			new FieldDataString(){ Name = "PAYERS_TIN_#", Value = this.PAYERS_TIN_ },
			new FieldDataString(){ Name = "RECIPIENTS_first_name_#", Value = this.RECIPIENTS_first_name_ },
			new FieldDataString(){ Name = "RECIPIENTS_last_name_#", Value = this.RECIPIENTS_last_name_ },
			new FieldDataString(){ Name = "RECIPIENTS_street_address_1_#", Value = this.RECIPIENTS_street_address_1_ },
			new FieldDataString(){ Name = "RECIPIENTS_street_address_2_#", Value = this.RECIPIENTS_street_address_2_ },
			new FieldDataString(){ Name = "RECIPIENTS_TIN_#", Value = this.RECIPIENTS_TIN_ },
			new FieldDataString(){ Name = "State_a1_#", Value = this.State_a1_ },
			new FieldDataString(){ Name = "State_b1_#", Value = this.State_b1_ },
			new FieldDataString(){ Name = "State_identification_a_#", Value = this.State_identification_a_ },
			new FieldDataString(){ Name = "State_identification_b_#", Value = this.State_identification_b_ },
			new FieldDataDecimal(){ Name = "State_tax_withheld_a_#", Value = this.State_tax_withheld_a_ },
			new FieldDataDecimal(){ Name = "State_tax_withheld_b_#", Value = this.State_tax_withheld_b_ },
			new FieldDataString(){ Name = "Tax_exempt_credit_CUSIP_#", Value = this.Tax_exempt_credit_CUSIP_ },
			new FieldDataDecimal(){ Name = "Tax_exempt_interest_#", Value = this.Tax_exempt_interest_ },
			new FieldDataString(){ Name = "PAYERS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(this.PAYERS_city_, this.PAYERS_state_, this.PAYERS_country_, this.PAYERS_postal_code_) },
			new FieldDataString(){ Name = "RECIPIENTS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(this.RECIPIENTS_city_, this.RECIPIENTS_state_, this.RECIPIENTS_country_, this.RECIPIENTS_postal_code_) }
			};

			return fields;
		}

		/// <summary>
		/// Removes a leading underscore that is followed by a digit.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			// The length check comes before indexing, so "_" and "" come back unchanged. "_2nd"
			// becomes "2nd", and "_x" is kept because 'x' is not a digit. A null value throws,
			// since Length is read first.
			if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
			{
				return value.Substring(1);
			}
			return value;
		}

		/// <summary>
		/// Copies each listed property straight from the source, with no checks or conversions, so
		/// nulls pass through as they are. The order of assignments doesn't matter because none
		/// depends on another. Any property not listed here keeps its previous value, which is null
		/// on a fresh instance.
		/// </summary>
		public void LoadFromBase(I1099IntForm form)
		{
			this.CORRECTED_ = form.CORRECTED_;
			this.PAYERS_name_1_ = form.PAYERS_name_1_;
			this.Payers_RTN_a_ = form.Payers_RTN_a_;
			this.Payers_RTN_b_ = form.Payers_RTN_b_;
			this.PAYERS_name_2_ = form.PAYERS_name_2_;
			this.PAYERS_street_address_1_ = form.PAYERS_street_address_1_;
			this.PAYERS_street_address_2_ = form.PAYERS_street_address_2_;
			this.Interest_income_ = form.Interest_income_;
			this.PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
			this.Early_withdrawal_penalty_ = form.Early_withdrawal_penalty_;
			this.PAYERS_TIN_ = form.PAYERS_TIN_;
			this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
			this.Interest_US_Savings_ = form.Interest_US_Savings_;
			this.RECIPIENTS_first_name_ = form.RECIPIENTS_first_name_;
			this.Federal_tax_withheld_ = form.Federal_tax_withheld_;
			this.Investment_expenses_ = form.Investment_expenses_;
			this.RECIPIENTS_last_name_ = form.RECIPIENTS_last_name_;
			this.Foreign_tax_paid_ = form.Foreign_tax_paid_;
			this.Foreign_country_USPossession_ = form.Foreign_country_USPossession_;
			this.RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_;
			this.RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_;
			this.Tax_exempt_interest_ = form.Tax_exempt_interest_;
			this.bond_interest_ = form.bond_interest_;
			this.Market_discount_ = form.Market_discount_;
			this.Bond_premium_ = form.Bond_premium_;
			this.FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
			this.Bond_treasury_obligations_ = form.Bond_treasury_obligations_;
			this.Bond_tax_exempt_bond_ = form.Bond_tax_exempt_bond_;
			this.Account_number_ = form.Account_number_;
			this.State_identification_a_ = form.State_identification_a_;
			this.State_tax_withheld_a_ = form.State_tax_withheld_a_;
			this.Tax_exempt_credit_CUSIP_ = form.Tax_exempt_credit_CUSIP_;
			this.State_a1_ = form.State_a1_;
			this.State_b1_ = form.State_b1_;
			this.State_identification_b_ = form.State_identification_b_;
			this.State_tax_withheld_b_ = form.State_tax_withheld_b_;
			this.VOID_ = form.VOID_;
			// These parts feed the combined address fields, so leaving one null changes only that
			// part of the composed text.
			this.PAYERS_city_ = form.PAYERS_city_;
			this.PAYERS_state_ = form.PAYERS_state_;
			this.PAYERS_country_ = form.PAYERS_country_;
			this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
			this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
			this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
			this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
			this.RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
			this._2nd_TIN_not_ = form._2nd_TIN_not_;
			this.Select_Payer_ = form.Select_Payer_;
			this.Select_Recipient_ = form.Select_Recipient_;
		}
	}
}
