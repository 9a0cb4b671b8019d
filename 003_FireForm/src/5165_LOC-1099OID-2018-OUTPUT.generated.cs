/*
 * Holds one form's values in the same nullable properties as Oid1099LocFormView, filled from an
 * IForm1099Oid by LoadFromBase and turned by ToFieldData into named, typed FieldData entries. Its
 * ToFieldData emits the same field names, types, order and address format as that class. Both
 * therefore give identical field lists for the same input, and a template field rename has to be
 * made in both. LoadFromBase must run first, because ToFieldData reads only the current property
 * values.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
	/// <summary>
	/// [Serializable] allows binary serialization of instances; every property is a nullable value
	/// type or a string, so each can hold null when the source leaves it unset.
	/// </summary>
	[Serializable]
	internal class Oid1099LocOutputForm {
		/// <summary>
		/// Checkbox values are bool? so that null, meaning never set, can be told apart from false
		/// when handed to FieldDataBool.
		/// </summary>
		public bool? _2nd_TIN_not_ { get; set; } // CheckBox
		public string Account_number_ { get; set; } // Text
		/// <summary>
		/// Money values are decimal? so that a blank amount stays null rather than printing as zero
		/// through FieldDataDecimal.
		/// </summary>
		public decimal? Acquisition_premium_ { get; set; } // Text
		public decimal? Bond_premium_ { get; set; } // Text
		public bool? CORRECTED_ { get; set; } // CheckBox
		/// <summary>
		/// Text values are strings passed straight to FieldDataString.
		/// </summary>
		public string Description_ { get; set; } // Text
		public decimal? Discount_USTreasury_obligations_ { get; set; } // Text
		public decimal? early_withdrawal_penalty_ { get; set; } // Text
		public bool? FATCA_filiing_requirement_ { get; set; } // CheckBox
		public decimal? Fed_incometax_withheld_ { get; set; } // Text
		public decimal? Investment_expenses_ { get; set; } // Text
		public decimal? Issue_discount_ { get; set; } // Text
		public decimal? Market_discount_ { get; set; } // Text
		public string PAYERS_city_state_country_zip { get; set; } // Text
		public string PAYERS_name1_ { get; set; } // Text
		public string PAYERS_name2_ { get; set; } // Text
		public string PAYERS_street_address_ { get; set; } // Text
		public string PAYERS_telephone_number_ { get; set; } // Text
		public string PAYERS_TIN_ { get; set; } // Text
		public decimal? periodic_interest_ { get; set; } // Text
		public string RECIPIENTS_address1_ { get; set; } // Text
		public string RECIPIENTS_address2_ { get; set; } // Text
		public string RECIPIENTS_city_state_country_zip { get; set; } // Text
		public string RECIPIENTS_name1_ { get; set; } // Text
		public string RECIPIENTS_name2_ { get; set; } // Text
		public string RECIPIENTS_TIN_ { get; set; } // Text
		public string State_a2_ { get; set; } // Text
		public string State_b2_ { get; set; } // Text
		public string State_identification_a_ { get; set; } // Text
		public string State_identification_b_ { get; set; } // Text
		public decimal? State_tax_withheld_a_ { get; set; } // Text
		public decimal? State_tax_withheld_b_ { get; set; } // Text
		public decimal? Tax_exempt_OID_ { get; set; } // Text
		public bool? VOID_ { get; set; } // CheckBox
		/// <summary>
		/// The payer's and recipient's city, state, country and postal-code parts have no fields of
		/// their own; ToFieldData folds each party's four parts into a single address line.
		/// </summary>
		public string PAYERS_city_ { get; set; } // Text
		public string PAYERS_state_ { get; set; } // Text
		public string PAYERS_country_ { get; set; } // Text
		public string PAYERS_postal_code_ { get; set; } // Text
		public string RECIPIENTS_city_ { get; set; } // Text
		public string RECIPIENTS_state_ { get; set; } // Text
		public string RECIPIENTS_country_ { get; set; } // Text
		public string RECIPIENTS_ZIP_ { get; set; } // Text
		/// <summary>
		/// Choice and state-select values are filled by LoadFromBase like every other property.
		/// </summary>
		public string Select_Recipient_ { get; set; } // Choice
		public string Select_Payer_ { get; set; } // Choice
		public string Select_State_a1_ { get; set; } // Text
		public string Select_State_b1_ { get; set; } // Text

		/// <summary>
		/// Returns a new list each call, in a fixed order, with one entry per template field. Every
		/// name ends in "#" so that FillFormsData can append the slot number: Account_number_#
		/// becomes Account_number_#1 for the first form on a page, and Account_number_#2 for the
		/// second when a page holds two. Names must match the template's field names minus that
		/// number.
		/// </summary>
		public List<PDFGenerate.FieldData> ToFieldData()
		{
			// The two address entries use {0}, {1}, {3}, {2}, so the fourth array item (postal
			// code) is printed before the third (country), giving city, state, postal code,
			// country.
			return new List<PDFGenerate.FieldData>() {
				new PDFGenerate.FieldDataBool(){Name = "2nd_TIN_not_#", Value = this._2nd_TIN_not_},
				new PDFGenerate.FieldDataString(){Name = "Account_number_#", Value = this.Account_number_},
				new PDFGenerate.FieldDataDecimal(){Name = "Acquisition_premium_#", Value = this.Acquisition_premium_},
				new PDFGenerate.FieldDataDecimal(){Name = "Bond_premium_#", Value = this.Bond_premium_},
				new PDFGenerate.FieldDataBool(){Name = "CORRECTED_#", Value = this.CORRECTED_},
				new PDFGenerate.FieldDataString(){Name = "Description_#", Value = this.Description_},
				new PDFGenerate.FieldDataDecimal(){Name = "Discount_USTreasury_obligations_#", Value = this.Discount_USTreasury_obligations_},
				new PDFGenerate.FieldDataDecimal(){Name = "early_withdrawal_penalty_#", Value = this.early_withdrawal_penalty_},
				new PDFGenerate.FieldDataBool(){Name = "FATCA_filiing_requirement_#", Value = this.FATCA_filiing_requirement_},
				new PDFGenerate.FieldDataDecimal(){Name = "Fed_incometax_withheld_#", Value = this.Fed_incometax_withheld_},
				new PDFGenerate.FieldDataDecimal(){Name = "Investment_expenses_#", Value = this.Investment_expenses_},
				new PDFGenerate.FieldDataDecimal(){Name = "Issue_discount_#", Value = this.Issue_discount_},
				new PDFGenerate.FieldDataDecimal(){Name = "Market_discount_#", Value = this.Market_discount_},
				new PDFGenerate.FieldDataString(){Name = "PAYERS_name1_#", Value = this.PAYERS_name1_},
				new PDFGenerate.FieldDataString(){Name = "PAYERS_name2_#", Value = this.PAYERS_name2_},
				new PDFGenerate.FieldDataString(){Name = "PAYERS_street_address_#", Value = this.PAYERS_street_address_},
				new PDFGenerate.FieldDataString(){Name = "PAYERS_telephone_number_#", Value = this.PAYERS_telephone_number_},
				new PDFGenerate.FieldDataString(){Name = "PAYERS_TIN_#", Value = this.PAYERS_TIN_},
				new PDFGenerate.FieldDataDecimal(){Name = "periodic_interest_#", Value = this.periodic_interest_},
				new PDFGenerate.FieldDataString(){Name = "RECIPIENTS_address1_#", Value = this.RECIPIENTS_address1_},
				new PDFGenerate.FieldDataString(){Name = "RECIPIENTS_address2_#", Value = this.RECIPIENTS_address2_},
				new PDFGenerate.FieldDataString(){Name = "RECIPIENTS_name1_#", Value = this.RECIPIENTS_name1_},
				new PDFGenerate.FieldDataString(){Name = "RECIPIENTS_name2_#", Value = this.RECIPIENTS_name2_},
				new PDFGenerate.FieldDataString(){Name = "RECIPIENTS_TIN_#", Value = this.RECIPIENTS_TIN_},
				new PDFGenerate.FieldDataString(){Name = "State_a2_#", Value = this.State_a2_},
				new PDFGenerate.FieldDataString(){Name = "State_b2_#", Value = this.State_b2_},
				new PDFGenerate.FieldDataString(){Name = "State_identification_a_#", Value = this.State_identification_a_},
				new PDFGenerate.FieldDataString(){Name = "State_identification_b_#", Value = this.State_identification_b_},
				new PDFGenerate.FieldDataDecimal(){Name = "State_tax_withheld_a_#", Value = this.State_tax_withheld_a_},
				new PDFGenerate.FieldDataDecimal(){Name = "State_tax_withheld_b_#", Value = this.State_tax_withheld_b_},
				new PDFGenerate.FieldDataDecimal(){Name = "Tax_exempt_OID_#", Value = this.Tax_exempt_OID_},
				new PDFGenerate.FieldDataBool(){Name = "VOID_#", Value = this.VOID_},
				new PDFGenerate.FieldDataString(){Name = "PAYERS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_ })},
				new PDFGenerate.FieldDataString(){Name = "RECIPIENTS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_ZIP_ })},
				};
		}

		/// <summary>
		/// Copies each value from the interface by plain assignment, without conversion or checks.
		/// A null form throws NullReferenceException at the first read. The assignments come in a
		/// different order from Oid1099LocFormView's LoadFromBase, but each target is an
		/// independent auto-property, so the order does not change the result.
		/// </summary>
		public void LoadFromBase(IForm1099Oid form)
		{
			// Nullable flags and amounts keep their null here, so an unset value stays unset
			// through ToFieldData.
			this.VOID_ = form.VOID_;
			this.CORRECTED_ = form.CORRECTED_;
			this.PAYERS_name1_ = form.PAYERS_name1_;
			this.Issue_discount_ = form.Issue_discount_;
			this.PAYERS_name2_ = form.PAYERS_name2_;
			this.PAYERS_street_address_ = form.PAYERS_street_address_;
			this.PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
			this.periodic_interest_ = form.periodic_interest_;
			this.PAYERS_TIN_ = form.PAYERS_TIN_;
			this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
			this.early_withdrawal_penalty_ = form.early_withdrawal_penalty_;
			this.Fed_incometax_withheld_ = form.Fed_incometax_withheld_;
			this.Market_discount_ = form.Market_discount_;
			this.RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
			this.Acquisition_premium_ = form.Acquisition_premium_;
			this.RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
			this.RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
			this.RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
			this.Discount_USTreasury_obligations_ = form.Discount_USTreasury_obligations_;
			this.Investment_expenses_ = form.Investment_expenses_;
			this.FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
			this.Bond_premium_ = form.Bond_premium_;
			this.Tax_exempt_OID_ = form.Tax_exempt_OID_;
			this.Account_number_ = form.Account_number_;
			this._2nd_TIN_not_ = form._2nd_TIN_not_;
			this.State_a2_ = form.State_a2_;
			this.State_identification_a_ = form.State_identification_a_;
			this.State_tax_withheld_a_ = form.State_tax_withheld_a_;
			this.State_b2_ = form.State_b2_;
			this.State_identification_b_ = form.State_identification_b_;
			this.State_tax_withheld_b_ = form.State_tax_withheld_b_;
			this.Description_ = form.Description_;
			// The address parts are stored separately and joined only when ToFieldData builds the
			// combined lines.
			this.PAYERS_city_ = form.PAYERS_city_;
			this.PAYERS_state_ = form.PAYERS_state_;
			this.PAYERS_country_ = form.PAYERS_country_;
			this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
			this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
			this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
			this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
			this.RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
			// The Select_ values are copied along with the rest, so a reloaded instance matches
			// its source on every property that LoadFromBase sets.
			this.Select_Recipient_ = form.Select_Recipient_;
			this.Select_Payer_ = form.Select_Payer_;
			this.Select_State_a1_ = form.Select_State_a1_;
			this.Select_State_b1_ = form.Select_State_b1_;
		}
	}

}
