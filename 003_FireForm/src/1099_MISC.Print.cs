/*
 * Holds one 1099-MISC record in the shape the 2018 Copy A print template expects, and turns it
 * into a flat list of named, typed field values. A caller builds an instance, calls LoadFromBase
 * to copy the values from any I_1099_MISC, and then calls ToFieldData. The print class in
 * Print_5110_LMA_1099MISC_2018_CopyA_IN does this for each form before grouping the lists into
 * pages. Instances share no state. ToFieldData reads whatever the properties hold when it is
 * called, so calling it before LoadFromBase gives a list whose values are all null.
 */
namespace FireForm
{
	using System;
	using System.Collections.Generic;
	using FireForm;
	using PDFGenerate;
	using PDFRender;
	/// <summary>
	/// The class is internal, so only code in this assembly can build it. Every property is
	/// nullable (bool?, decimal? or string), so a value left unset stays null rather than becoming
	/// false, zero or an empty string on its way into the field list.
	/// </summary>
	[Serializable]
	internal class _5110_LMA_1099MISC_2018_CopyA_IN		
	{
		/// <summary>
		/// Yes/no values are bool? and become FieldDataBool entries. The property names match those
		/// on I_1099_MISC one to one, and LoadFromBase depends on that match.
		/// </summary>
		public bool? _2nd_TIN_not_ { get; set; }
		
		/// <summary>
		/// Text values are strings and become FieldDataString entries; null passes through
		/// unchanged.
		/// </summary>
		public string Account_number_ { get; set; }
		
		public bool? CORRECTED_ { get; set; }
		
		/// <summary>
		/// Money amounts are decimal? and become FieldDataDecimal entries; this class does no
		/// rounding or formatting.
		/// </summary>
		public decimal? Crop_insurance_proceeds_ { get; set; }
		
		public decimal? Excess_golden_parachute_ { get; set; }
		
		public bool? FATCA_filing_requirement_ { get; set; }
		
		public decimal? Federal_tax_withheld_ { get; set; }
		
		public bool? File_Direct_c3_ { get; set; }
		
		public bool? File_Direct_d3_ { get; set; }
		
		public decimal? Fishing_boat_proceeds_ { get; set; }
		
		public decimal? Gross_proceeds_paid_ { get; set; }
		
		public decimal? Medical_and_health_ { get; set; }
		
		public decimal? Nonemployee_compensation_ { get; set; }
		
		public decimal? Other_income_ { get; set; }
		
		public bool? Payer_made_direct_ { get; set; }
		
		public string PAYERS_city_ { get; set; }
		
		public string PAYERS_country_ { get; set; }
		
		public string PAYERS_name_1_ { get; set; }
		
		public string PAYERS_name_2_ { get; set; }
		
		public string PAYERS_postal_code_ { get; set; }
		
		public string PAYERS_state_ { get; set; }
		
		public string PAYERS_street_address_ { get; set; }
		
		public string PAYERS_telephone_no_ { get; set; }
		
		public string PAYERS_TIN_ { get; set; }
		
		public string RECIPIENTS_city_ { get; set; }
		
		public string RECIPIENTS_country_ { get; set; }
		
		public string RECIPIENTS_name_1_ { get; set; }
		
		public string RECIPIENTS_name_2_ { get; set; }
		
		public string RECIPIENTS_postal_code_ { get; set; }
		
		public string RECIPIENTS_state_ { get; set; }
		
		public string RECIPIENTS_street_address_1_ { get; set; }
		
		public string RECIPIENTS_street_address_2_ { get; set; }
		
		public string RECIPIENTS_TIN_ { get; set; }
		
		public decimal? Rents_ { get; set; }
		
		public decimal? Royalties_ { get; set; }
		
		public decimal? Section_409A_deferrals_ { get; set; }
		
		public decimal? Section_409A_income_ { get; set; }
		
		public string Select_Payer_ { get; set; }
		
		public string Select_Recipient_ { get; set; }
		
		/// <summary>
		/// The A to D suffixes form four parallel slots across State_income_, State_tax_withheld_,
		/// StatePayers_state_*1_ and StatePayers_state_no_*. Each slot keeps its own letter in its
		/// field name, so values from different slots are never merged.
		/// </summary>
		public decimal? State_income_A_ { get; set; }
		
		public decimal? State_income_B_ { get; set; }
		
		public decimal? State_income_C_ { get; set; }
		
		public decimal? State_income_D_ { get; set; }
		
		public decimal? State_tax_withheld_A_ { get; set; }
		
		public decimal? State_tax_withheld_B_ { get; set; }
		
		public decimal? State_tax_withheld_C_ { get; set; }
		
		public decimal? State_tax_withheld_D_ { get; set; }
		
		public string StatePayers_state_a1_ { get; set; }
		
		public string StatePayers_state_b1_ { get; set; }
		
		public string StatePayers_state_c1_ { get; set; }
		
		public string StatePayers_state_d1_ { get; set; }
		
		public string StatePayers_state_no_A_ { get; set; }
		
		public string StatePayers_state_no_B_ { get; set; }
		
		public string StatePayers_state_no_C_ { get; set; }
		
		public string StatePayers_state_no_D_ { get; set; }
		
		public decimal? Substitute_payments_ { get; set; }
		
		/// <summary>
		/// VOID_ and CORRECTED_ are separate bool? values, and this class enforces no rule between
		/// them, so both can be true at once.
		/// </summary>
		public bool? VOID_ { get; set; }
		
		/// <summary>
		/// Builds one FieldData per property, 57 in all, in the order the properties are declared.
		/// Each entry's Name is the property name followed by '#', so Rents_ becomes "Rents_#". The
		/// print class later appends the form's slot number after the '#', giving "Rents_#1" for
		/// the first form on a page. The one name that differs is _2nd_TIN_not_: its entry drops
		/// the leading underscore and is named "2nd_TIN_not_#".
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			// Each entry's type follows the property's type: bool? becomes FieldDataBool, string
			// becomes FieldDataString and decimal? becomes FieldDataDecimal. Every call builds a
			// new list.
			return new List<FieldData>(){new FieldDataBool(){ Name = "2nd_TIN_not_#", Value = this._2nd_TIN_not_, },new FieldDataString(){ Name = "Account_number_#", Value = this.Account_number_, },new FieldDataBool(){ Name = "CORRECTED_#", Value = this.CORRECTED_, },new FieldDataDecimal(){ Name = "Crop_insurance_proceeds_#", Value = this.Crop_insurance_proceeds_, },new FieldDataDecimal(){ Name = "Excess_golden_parachute_#", Value = this.Excess_golden_parachute_, },new FieldDataBool(){ Name = "FATCA_filing_requirement_#", Value = this.FATCA_filing_requirement_, },new FieldDataDecimal(){ Name = "Federal_tax_withheld_#", Value = this.Federal_tax_withheld_, },new FieldDataBool(){ Name = "File_Direct_c3_#", Value = this.File_Direct_c3_, },new FieldDataBool(){ Name = "File_Direct_d3_#", Value = this.File_Direct_d3_, },new FieldDataDecimal(){ Name = "Fishing_boat_proceeds_#", Value = this.Fishing_boat_proceeds_, },new FieldDataDecimal(){ Name = "Gross_proceeds_paid_#", Value = this.Gross_proceeds_paid_, },new FieldDataDecimal(){ Name = "Medical_and_health_#", Value = this.Medical_and_health_, },new FieldDataDecimal(){ Name = "Nonemployee_compensation_#", Value = this.Nonemployee_compensation_, },new FieldDataDecimal(){ Name = "Other_income_#", Value = this.Other_income_, },new FieldDataBool(){ Name = "Payer_made_direct_#", Value = this.Payer_made_direct_, },new FieldDataString(){ Name = "PAYERS_city_#", Value = this.PAYERS_city_, },new FieldDataString(){ Name = "PAYERS_country_#", Value = this.PAYERS_country_, },new FieldDataString(){ Name = "PAYERS_name_1_#", Value = this.PAYERS_name_1_, },new FieldDataString(){ Name = "PAYERS_name_2_#", Value = this.PAYERS_name_2_, },new FieldDataString(){ Name = "PAYERS_postal_code_#", Value = this.PAYERS_postal_code_, },new FieldDataString(){ Name = "PAYERS_state_#", Value = this.PAYERS_state_, },new FieldDataString(){ Name = "PAYERS_street_address_#", Value = this.PAYERS_street_address_, },new FieldDataString(){ Name = "PAYERS_telephone_no_#", Value = this.PAYERS_telephone_no_, },new FieldDataString(){ Name = "PAYERS_TIN_#", Value = this.PAYERS_TIN_, },new FieldDataString(){ Name = "RECIPIENTS_city_#", Value = this.RECIPIENTS_city_, },new FieldDataString(){ Name = "RECIPIENTS_country_#", Value = this.RECIPIENTS_country_, },new FieldDataString(){ Name = "RECIPIENTS_name_1_#", Value = this.RECIPIENTS_name_1_, },new FieldDataString(){ Name = "RECIPIENTS_name_2_#", Value = this.RECIPIENTS_name_2_, },new FieldDataString(){ Name = "RECIPIENTS_postal_code_#", Value = this.RECIPIENTS_postal_code_, },new FieldDataString(){ Name = "RECIPIENTS_state_#", Value = this.RECIPIENTS_state_, },new FieldDataString(){ Name = "RECIPIENTS_street_address_1_#", Value = this.RECIPIENTS_street_address_1_, },new FieldDataString(){ Name = "RECIPIENTS_street_address_2_#", Value = this.RECIPIENTS_street_address_2_, },new FieldDataString(){ Name = "RECIPIENTS_TIN_#", Value = this.RECIPIENTS_TIN_, },new FieldDataDecimal(){ Name = "Rents_#", Value = this.Rents_, },new FieldDataDecimal(){ Name = "Royalties_#", Value = this.Royalties_, },new FieldDataDecimal(){ Name = "Section_409A_deferrals_#", Value = this.Section_409A_deferrals_, },new FieldDataDecimal(){ Name = "Section_409A_income_#", Value = this.Section_409A_income_, },new FieldDataString(){ Name = "Select_Payer_#", Value = this.Select_Payer_, },new FieldDataString(){ Name = "Select_Recipient_#", Value = this.Select_Recipient_, },new FieldDataDecimal(){ Name = "State_income_A_#", Value = this.State_income_A_, },new FieldDataDecimal(){ Name = "State_income_B_#", Value = this.State_income_B_, },new FieldDataDecimal(){ Name = "State_income_C_#", Value = this.State_income_C_, },new FieldDataDecimal(){ Name = "State_income_D_#", Value = this.State_income_D_, },new FieldDataDecimal(){ Name = "State_tax_withheld_A_#", Value = this.State_tax_withheld_A_, },new FieldDataDecimal(){ Name = "State_tax_withheld_B_#", Value = this.State_tax_withheld_B_, },new FieldDataDecimal(){ Name = "State_tax_withheld_C_#", Value = this.State_tax_withheld_C_, },new FieldDataDecimal(){ Name = "State_tax_withheld_D_#", Value = this.State_tax_withheld_D_, },new FieldDataString(){ Name = "StatePayers_state_a1_#", Value = this.StatePayers_state_a1_, },new FieldDataString(){ Name = "StatePayers_state_b1_#", Value = this.StatePayers_state_b1_, },new FieldDataString(){ Name = "StatePayers_state_c1_#", Value = this.StatePayers_state_c1_, },new FieldDataString(){ Name = "StatePayers_state_d1_#", Value = this.StatePayers_state_d1_, },new FieldDataString(){ Name = "StatePayers_state_no_A_#", Value = this.StatePayers_state_no_A_, },new FieldDataString(){ Name = "StatePayers_state_no_B_#", Value = this.StatePayers_state_no_B_, },new FieldDataString(){ Name = "StatePayers_state_no_C_#", Value = this.StatePayers_state_no_C_, },new FieldDataString(){ Name = "StatePayers_state_no_D_#", Value = this.StatePayers_state_no_D_, },new FieldDataDecimal(){ Name = "Substitute_payments_#", Value = this.Substitute_payments_, },new FieldDataBool(){ Name = "VOID_#", Value = this.VOID_, }, };
		}
		private string StripLeadingUnderscore(string value)
		{
			if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
			{
				return value.Substring(1);
			}
			return value;
		}
		
		/// <summary>
		/// Copies each value of the given I_1099_MISC into the matching property, overwriting what
		/// was there, including with null. The assignments do not depend on one another, so their
		/// order has no effect. A null form throws NullReferenceException on the first read, before
		/// any property has changed.
		/// </summary>
		public void LoadFromBase(I_1099_MISC form)
		{
			// Values are copied by assignment. Strings are immutable and the other properties are
			// nullable value types, so a later change to the source form's properties does not
			// show up here.
			this.VOID_ = form.VOID_;
			this.CORRECTED_ = form.CORRECTED_;
			this.PAYERS_name_1_ = form.PAYERS_name_1_;
			this.Rents_ = form.Rents_;
			this.PAYERS_name_2_ = form.PAYERS_name_2_;
			this.Royalties_ = form.Royalties_;
			this.PAYERS_street_address_ = form.PAYERS_street_address_;
			this.PAYERS_city_ = form.PAYERS_city_;
			this.PAYERS_state_ = form.PAYERS_state_;
			this.PAYERS_country_ = form.PAYERS_country_;
			this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
			this.PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
			this.Other_income_ = form.Other_income_;
			this.Federal_tax_withheld_ = form.Federal_tax_withheld_;
			this.PAYERS_TIN_ = form.PAYERS_TIN_;
			this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
			this.Fishing_boat_proceeds_ = form.Fishing_boat_proceeds_;
			this.Medical_and_health_ = form.Medical_and_health_;
			this.RECIPIENTS_name_1_ = form.RECIPIENTS_name_1_;
			this.RECIPIENTS_name_2_ = form.RECIPIENTS_name_2_;
			this.RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_;
			this.Nonemployee_compensation_ = form.Nonemployee_compensation_;
			this.Substitute_payments_ = form.Substitute_payments_;
			this.RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_;
			this.Payer_made_direct_ = form.Payer_made_direct_;
			this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
			this.Crop_insurance_proceeds_ = form.Crop_insurance_proceeds_;
			this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
			this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
			this.RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
			this.Account_number_ = form.Account_number_;
			// The source property has the same leading underscore as this one; only the field name
			// built by ToFieldData drops it.
			this._2nd_TIN_not_ = form._2nd_TIN_not_;
			this.Excess_golden_parachute_ = form.Excess_golden_parachute_;
			this.Gross_proceeds_paid_ = form.Gross_proceeds_paid_;
			// The lettered state slots are copied one at a time. A slot that is null on the source
			// stays null here, and ToFieldData still emits it with a null value.
			this.State_tax_withheld_A_ = form.State_tax_withheld_A_;
			this.StatePayers_state_a1_ = form.StatePayers_state_a1_;
			this.Section_409A_deferrals_ = form.Section_409A_deferrals_;
			this.Section_409A_income_ = form.Section_409A_income_;
			this.State_tax_withheld_B_ = form.State_tax_withheld_B_;
			this.StatePayers_state_no_A_ = form.StatePayers_state_no_A_;
			this.StatePayers_state_b1_ = form.StatePayers_state_b1_;
			this.StatePayers_state_no_B_ = form.StatePayers_state_no_B_;
			this.State_tax_withheld_C_ = form.State_tax_withheld_C_;
			this.State_tax_withheld_D_ = form.State_tax_withheld_D_;
			this.StatePayers_state_c1_ = form.StatePayers_state_c1_;
			this.StatePayers_state_d1_ = form.StatePayers_state_d1_;
			this.StatePayers_state_no_C_ = form.StatePayers_state_no_C_;
			this.StatePayers_state_no_D_ = form.StatePayers_state_no_D_;
			this.File_Direct_c3_ = form.File_Direct_c3_;
			this.File_Direct_d3_ = form.File_Direct_d3_;
			this.Select_Payer_ = form.Select_Payer_;
			this.Select_Recipient_ = form.Select_Recipient_;
			this.FATCA_filing_requirement_ = form.FATCA_filing_requirement_;
			this.State_income_A_ = form.State_income_A_;
			this.State_income_B_ = form.State_income_B_;
			this.State_income_C_ = form.State_income_C_;
			this.State_income_D_ = form.State_income_D_;
		}
	}
}
