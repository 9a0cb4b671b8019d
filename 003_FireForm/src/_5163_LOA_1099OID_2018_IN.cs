/*
 * Carries one IForm1099Oid record for printing. LoadFromBase copies all 44 values from the source
 * form, and ToFieldData turns them into the named, typed field list that the print class pages and
 * applies to the PDF template. LoadFromBase has to run before ToFieldData, since a new instance
 * holds only nulls. Each property appears once in each method, so adding a field means adding a
 * property, one assignment in LoadFromBase and one entry in ToFieldData whose name ends in '#'.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// Being internal, the class can be reached only inside this assembly, here from
    /// Print_5163_LOA_1099OID_2018_IN.
    /// </summary>
    [Serializable]
	internal class _5163_LOA_1099OID_2018_IN
	{
		/// <summary>
		/// These properties match those read from IForm1099Oid one for one; nullable types let a
		/// missing check box or amount pass through as null rather than false or 0.
		/// </summary>
		public bool? _2nd_TIN_not_ { get; set; }
		public string Account_number_ { get; set; }
		public decimal? Acquisition_premium_ { get; set; } = null;
		public decimal? Bond_premium_ { get; set; } = null;
		public bool? CORRECTED_ { get; set; }
		public string Description_ { get; set; }
		public decimal? Discount_USTreasury_obligations_ { get; set; } = null;
		public decimal? early_withdrawal_penalty_ { get; set; } = null;
		public bool? FATCA_filiing_requirement_ { get; set; }
		public decimal? Fed_incometax_withheld_ { get; set; } = null;
		public decimal? Investment_expenses_ { get; set; } = null;
		public decimal? Issue_discount_ { get; set; } = null;
		public decimal? Market_discount_ { get; set; } = null;
		public string PAYERS_city_ { get; set; }
		public string PAYERS_country_ { get; set; }
		public string PAYERS_name1_ { get; set; }
		public string PAYERS_name2_ { get; set; }
		public string PAYERS_postal_code_ { get; set; }
		public string PAYERS_state_ { get; set; }
		public string PAYERS_street_address_ { get; set; }
		public string PAYERS_telephone_number_ { get; set; }
		public string PAYERS_TIN_ { get; set; }
		public decimal? periodic_interest_ { get; set; } = null;
		public string RECIPIENTS_address1_ { get; set; }
		public string RECIPIENTS_address2_ { get; set; }
		public string RECIPIENTS_city_ { get; set; }
		public string RECIPIENTS_country_ { get; set; }
		public string RECIPIENTS_name1_ { get; set; }
		public string RECIPIENTS_name2_ { get; set; }
		public string RECIPIENTS_state_ { get; set; }
		public string RECIPIENTS_TIN_ { get; set; }
		public string RECIPIENTS_ZIP_ { get; set; }
		public string Select_Payer_ { get; set; }
		public string Select_Recipient_ { get; set; }
		public string Select_State_a1_ { get; set; }
		public string Select_State_b1_ { get; set; }
		public string State_a2_ { get; set; }
		public string State_b2_ { get; set; }
		public string State_identification_a_ { get; set; }
		public string State_identification_b_ { get; set; }
		public decimal? State_tax_withheld_a_ { get; set; } = null;
		public decimal? State_tax_withheld_b_ { get; set; } = null;
		public decimal? Tax_exempt_OID_ { get; set; } = null;
		public bool? VOID_ { get; set; }

		/// <summary>
		/// Returns one field per property, typed by the property: bool? gives FieldDataBool, string
		/// gives FieldDataString and decimal? gives FieldDataDecimal. Values pass through
		/// unchanged, including nulls.
		/// </summary>
		public List<PDFGenerate.FieldData> ToFieldData()
		{
			// Entries follow the property declaration order. Each name is the property name plus
			// '#', except that the leading underscore of _2nd_TIN_not_ is dropped to give
			// '2nd_TIN_not_#'. FillFormsData later appends the slot number, so 'PAYERS_TIN_#'
			// becomes 'PAYERS_TIN_#1' on this form's single slot per page.
			return new List<PDFGenerate.FieldData>
			{
				new PDFGenerate.FieldDataBool{ Name = "2nd_TIN_not_#", Value = _2nd_TIN_not_},
				new PDFGenerate.FieldDataString{ Name = "Account_number_#", Value = Account_number_},
				new PDFGenerate.FieldDataDecimal{ Name = "Acquisition_premium_#", Value = Acquisition_premium_},
				new PDFGenerate.FieldDataDecimal{ Name = "Bond_premium_#", Value = Bond_premium_},
				new PDFGenerate.FieldDataBool{ Name = "CORRECTED_#", Value = CORRECTED_},
				new PDFGenerate.FieldDataString{ Name = "Description_#", Value = Description_},
				new PDFGenerate.FieldDataDecimal{ Name = "Discount_USTreasury_obligations_#", Value = Discount_USTreasury_obligations_},
				new PDFGenerate.FieldDataDecimal{ Name = "early_withdrawal_penalty_#", Value = early_withdrawal_penalty_},
				new PDFGenerate.FieldDataBool{ Name = "FATCA_filiing_requirement_#", Value = FATCA_filiing_requirement_},
				new PDFGenerate.FieldDataDecimal{ Name = "Fed_incometax_withheld_#", Value = Fed_incometax_withheld_},
				new PDFGenerate.FieldDataDecimal{ Name = "Investment_expenses_#", Value = Investment_expenses_},
				new PDFGenerate.FieldDataDecimal{ Name = "Issue_discount_#", Value = Issue_discount_},
				new PDFGenerate.FieldDataDecimal{ Name = "Market_discount_#", Value = Market_discount_},
				new PDFGenerate.FieldDataString{ Name = "PAYERS_city_#", Value = PAYERS_city_},
				new PDFGenerate.FieldDataString{ Name = "PAYERS_country_#", Value = PAYERS_country_},
				new PDFGenerate.FieldDataString{ Name = "PAYERS_name1_#", Value = PAYERS_name1_},
				new PDFGenerate.FieldDataString{ Name = "PAYERS_name2_#", Value = PAYERS_name2_},
				new PDFGenerate.FieldDataString{ Name = "PAYERS_postal_code_#", Value = PAYERS_postal_code_},
				new PDFGenerate.FieldDataString{ Name = "PAYERS_state_#", Value = PAYERS_state_},
				new PDFGenerate.FieldDataString{ Name = "PAYERS_street_address_#", Value = PAYERS_street_address_},
				new PDFGenerate.FieldDataString{ Name = "PAYERS_telephone_number_#", Value = PAYERS_telephone_number_},
				new PDFGenerate.FieldDataString{ Name = "PAYERS_TIN_#", Value = PAYERS_TIN_},
				new PDFGenerate.FieldDataDecimal{ Name = "periodic_interest_#", Value = periodic_interest_},
				new PDFGenerate.FieldDataString{ Name = "RECIPIENTS_address1_#", Value = RECIPIENTS_address1_},
				new PDFGenerate.FieldDataString{ Name = "RECIPIENTS_address2_#", Value = RECIPIENTS_address2_},
				new PDFGenerate.FieldDataString{ Name = "RECIPIENTS_city_#", Value = RECIPIENTS_city_},
				new PDFGenerate.FieldDataString{ Name = "RECIPIENTS_country_#", Value = RECIPIENTS_country_},
				new PDFGenerate.FieldDataString{ Name = "RECIPIENTS_name1_#", Value = RECIPIENTS_name1_},
				new PDFGenerate.FieldDataString{ Name = "RECIPIENTS_name2_#", Value = RECIPIENTS_name2_},
				new PDFGenerate.FieldDataString{ Name = "RECIPIENTS_state_#", Value = RECIPIENTS_state_},
				new PDFGenerate.FieldDataString{ Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_},
				new PDFGenerate.FieldDataString{ Name = "RECIPIENTS_ZIP_#", Value = RECIPIENTS_ZIP_},
				new PDFGenerate.FieldDataString{ Name = "Select_Payer_#", Value = Select_Payer_},
				new PDFGenerate.FieldDataString{ Name = "Select_Recipient_#", Value = Select_Recipient_},
				new PDFGenerate.FieldDataString{ Name = "Select_State_a1_#", Value = Select_State_a1_},
				new PDFGenerate.FieldDataString{ Name = "Select_State_b1_#", Value = Select_State_b1_},
				new PDFGenerate.FieldDataString{ Name = "State_a2_#", Value = State_a2_},
				new PDFGenerate.FieldDataString{ Name = "State_b2_#", Value = State_b2_},
				new PDFGenerate.FieldDataString{ Name = "State_identification_a_#", Value = State_identification_a_},
				new PDFGenerate.FieldDataString{ Name = "State_identification_b_#", Value = State_identification_b_},
				new PDFGenerate.FieldDataDecimal{ Name = "State_tax_withheld_a_#", Value = State_tax_withheld_a_},
				new PDFGenerate.FieldDataDecimal{ Name = "State_tax_withheld_b_#", Value = State_tax_withheld_b_},
				new PDFGenerate.FieldDataDecimal{ Name = "Tax_exempt_OID_#", Value = Tax_exempt_OID_},
				new PDFGenerate.FieldDataBool{ Name = "VOID_#", Value = VOID_}, 
			};
		}
		// Util
		private string StripLeadingUnderscore(string value)
		{
			// Removes a leading underscore only when a digit follows it, since a C# identifier
			// cannot begin with a digit. For example, '_2nd_TIN_not_' becomes '2nd_TIN_not_',
			// while '_x' and a lone '_' come back unchanged. A null value throws at value.Length.
			if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
			{
				return value.Substring(1);
			}
			return value;
		}

		// Loader

		public void LoadFromBase(IForm1099Oid form)
		{
			// Copies each value straight across with no conversion or defaulting, so nulls in form
			// stay null. Because all 44 properties are assigned, calling this again fully replaces
			// the earlier values. The assignments are independent of one another, so their order
			// has no effect. A null form throws NullReferenceException at the first read.
			VOID_ = form.VOID_;
			CORRECTED_ = form.CORRECTED_;
			PAYERS_name1_ = form.PAYERS_name1_;
			PAYERS_name2_ = form.PAYERS_name2_;
			PAYERS_street_address_ = form.PAYERS_street_address_;
			PAYERS_city_ = form.PAYERS_city_;
			PAYERS_state_ = form.PAYERS_state_;
			PAYERS_country_ = form.PAYERS_country_;
			PAYERS_postal_code_ = form.PAYERS_postal_code_;
			PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
			PAYERS_TIN_ = form.PAYERS_TIN_;
			RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
			RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
			RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
			RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
			RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
			RECIPIENTS_city_ = form.RECIPIENTS_city_;
			RECIPIENTS_state_ = form.RECIPIENTS_state_;
			RECIPIENTS_country_ = form.RECIPIENTS_country_;
			RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
			Account_number_ = form.Account_number_;
			FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
			_2nd_TIN_not_ = form._2nd_TIN_not_;
			State_identification_b_ = form.State_identification_b_;
			State_identification_a_ = form.State_identification_a_;
			State_tax_withheld_a_ = form.State_tax_withheld_a_;
			State_tax_withheld_b_ = form.State_tax_withheld_b_;
			Issue_discount_ = form.Issue_discount_;
			periodic_interest_ = form.periodic_interest_;
			Fed_incometax_withheld_ = form.Fed_incometax_withheld_;
			early_withdrawal_penalty_ = form.early_withdrawal_penalty_;
			Acquisition_premium_ = form.Acquisition_premium_;
			Market_discount_ = form.Market_discount_;
			Discount_USTreasury_obligations_ = form.Discount_USTreasury_obligations_;
			Investment_expenses_ = form.Investment_expenses_;
			Bond_premium_ = form.Bond_premium_;
			Tax_exempt_OID_ = form.Tax_exempt_OID_;
			Select_Recipient_ = form.Select_Recipient_;
			State_a2_ = form.State_a2_;
			State_b2_ = form.State_b2_;
			Select_Payer_ = form.Select_Payer_;
			Select_State_a1_ = form.Select_State_a1_;
			Select_State_b1_ = form.Select_State_b1_;
			Description_ = form.Description_;
		}
	}
}
