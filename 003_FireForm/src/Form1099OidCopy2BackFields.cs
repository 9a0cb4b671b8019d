/*
 * Carries the same properties as Form1099OidCopy1Fields, and its ToFieldData emits the same
 * entries with the same names in the same order. A caller first fills an instance with
 * LoadFromBase from an IForm1099Oid and then calls ToFieldData. The result is a flat list whose
 * names all end in "#", ready for a pager such as FillFormsData to add a form index. Bool, string
 * and decimal properties map to FieldDataBool, FieldDataString and FieldDataDecimal. The two
 * combined address entries are assembled from separate city, state, country and postal parts
 * rather than copied.
 */
using System;
using System.Collections.Generic;

namespace FireForm {
	/// <summary>
	/// Serializable, so an instance's property values can be persisted. With no constructor
	/// declared, every property starts as null until LoadFromBase runs.
	/// </summary>
	[Serializable]
	internal class Form1099OidCopy2BackFields {
		/// <summary>
		/// Nullable bool and decimal properties keep "not given" (null) apart from false or 0.
		/// Whatever they hold, null included, goes into the FieldData Value unchanged.
		/// </summary>
		public bool? _2nd_TIN_not_ { get; set; }
		public string Account_number_ { get; set; }
		public decimal? Acquisition_premium_ { get; set; }
		public decimal? Bond_premium_ { get; set; }
		public bool? CORRECTED_ { get; set; }
		public string Description_ { get; set; }
		public decimal? Discount_USTreasury_obligations_ { get; set; }
		public decimal? early_withdrawal_penalty_ { get; set; }
		public bool? FATCA_filiing_requirement_ { get; set; }
		public decimal? Fed_incometax_withheld_ { get; set; }
		public decimal? Investment_expenses_ { get; set; }
		public decimal? Issue_discount_ { get; set; }
		public decimal? Market_discount_ { get; set; }
		public string PAYERS_city_state_country_zip { get; set; }
		public string PAYERS_name1_ { get; set; }
		public string PAYERS_name2_ { get; set; }
		public string PAYERS_street_address_ { get; set; }
		public string PAYERS_telephone_number_ { get; set; }
		public string PAYERS_TIN_ { get; set; }
		public decimal? periodic_interest_ { get; set; }
		public string RECIPIENTS_address1_ { get; set; }
		public string RECIPIENTS_address2_ { get; set; }
		public string RECIPIENTS_city_state_country_zip { get; set; }
		public string RECIPIENTS_name1_ { get; set; }
		public string RECIPIENTS_name2_ { get; set; }
		public string RECIPIENTS_TIN_ { get; set; }
		public string State_a2_ { get; set; }
		public string State_b2_ { get; set; }
		public string State_identification_a_ { get; set; }
		public string State_identification_b_ { get; set; }
		public decimal? State_tax_withheld_a_ { get; set; }
		public decimal? State_tax_withheld_b_ { get; set; }
		public decimal? Tax_exempt_OID_ { get; set; }
		public bool? VOID_ { get; set; }

		/// <summary>
		/// Raw address parts copied by LoadFromBase. ToFieldData joins them into the combined payer
		/// and recipient city/state/country/zip values.
		/// </summary>
		public string PAYERS_city_ { get; set; }
		public string PAYERS_state_ { get; set; }
		public string PAYERS_country_ { get; set; }
		public string PAYERS_postal_code_ { get; set; }
		public string RECIPIENTS_city_ { get; set; }
		public string RECIPIENTS_state_ { get; set; }
		public string RECIPIENTS_country_ { get; set; }
		public string RECIPIENTS_ZIP_ { get; set; }
		public string Select_Recipient_ { get; set; }
		public string Select_Payer_ { get; set; }
		public string Select_State_a1_ { get; set; }
		public string Select_State_b1_ { get; set; }

		/// <summary>
		/// Returns value without its first character only when that character is '_' and the second
		/// is a digit. For example, "_2nd" gives "2nd", but "_x" and "_" stay as they are.
		/// </summary>
		private string StripLeadingUnderscore(string value) {
			// Testing Length first keeps value[1] from going out of range on one-character input.
			// A null value throws here, since Length is read on it.
			if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
				return value.Substring(1);
			return value;
		}

		/// <summary>
		/// Each call allocates fresh entries with unsuffixed names. Renaming done by FillFormsData
		/// on clones of a returned list leaves later calls unaffected.
		/// </summary>
		public List<PDFGenerate.FieldData> ToFieldData() {
			// The final two entries are composed with "{0}, {1} {3} {2}", which places argument 3
			// (postal code) ahead of argument 2 (country). Read as composite-format placeholders,
			// "Dayton", "OH", "US" and "45402" give "Dayton, OH 45402 US".
			return new List<PDFGenerate.FieldData>()
			{
			   new PDFGenerate.FieldDataBool()
			   {
				   // The name drops the underscore that starts the property name _2nd_TIN_not_.
				   // Like every name here, it ends with "#", the marker the pager appends a form
				   // number to.
				   Name = "2nd_TIN_not_#",
				   Value = _2nd_TIN_not_
			   },
			   new PDFGenerate.FieldDataString()
			   {
				   Name = "Account_number_#",
				   Value = Account_number_
			   },
			   new PDFGenerate.FieldDataDecimal()
			   {
				   Name = "Acquisition_premium_#",
				   Value = Acquisition_premium_
			   },
			   new PDFGenerate.FieldDataDecimal()
			   {
				   Name = "Bond_premium_#",
				   Value = Bond_premium_
			   },
			   new PDFGenerate.FieldDataBool()
			   {
				   Name = "CORRECTED_#",
				   Value = CORRECTED_
			   },
			   new PDFGenerate.FieldDataString()
			   {
				   Name = "Description_#",
				   Value = Description_
			   },
			   new PDFGenerate.FieldDataDecimal()
			   {
				   Name = "Discount_USTreasury_obligations_#",
				   Value = Discount_USTreasury_obligations_
			   },
			   new PDFGenerate.FieldDataDecimal()
			   {
				   Name = "early_withdrawal_penalty_#",
				   Value = early_withdrawal_penalty_
			   },
			   new PDFGenerate.FieldDataBool()
			   {
				   Name = "FATCA_filiing_requirement_#",
				   Value = FATCA_filiing_requirement_
			   },
			   new PDFGenerate.FieldDataDecimal()
			   {
				   Name = "Fed_incometax_withheld_#",
				   Value = Fed_incometax_withheld_
			   },
			   new PDFGenerate.FieldDataDecimal()
			   {
				   Name = "Investment_expenses_#",
				   Value = Investment_expenses_
			   },
			   new PDFGenerate.FieldDataDecimal()
			   {
				   Name = "Issue_discount_#",
				   Value = Issue_discount_
			   },
			   new PDFGenerate.FieldDataDecimal()
			   {
				   Name = "Market_discount_#",
				   Value = Market_discount_
			   },
			   new PDFGenerate.FieldDataString()
			   {
				   Name = "PAYERS_name1_#",
				   Value = PAYERS_name1_
			   },
			   new PDFGenerate.FieldDataString()
			   {
				   Name = "PAYERS_name2_#",
				   Value = PAYERS_name2_
			   },
			   new PDFGenerate.FieldDataString()
			   {
				   Name = "PAYERS_street_address_#",
				   Value = PAYERS_street_address_
			   },
			   new PDFGenerate.FieldDataString()
			   {
				   Name = "PAYERS_telephone_number_#",
				   Value = PAYERS_telephone_number_
			   },
			   new PDFGenerate.FieldDataString()
			   {
				   Name = "PAYERS_TIN_#",
				   Value = PAYERS_TIN_
			   },
			   new PDFGenerate.FieldDataDecimal()
			   {
				   Name = "periodic_interest_#",
				   Value = periodic_interest_
			   },
			   new PDFGenerate.FieldDataString()
			   {
				   Name = "RECIPIENTS_address1_#",
				   Value = RECIPIENTS_address1_
			   },
			   new PDFGenerate.FieldDataString()
			   {
				   Name = "RECIPIENTS_address2_#",
				   Value = RECIPIENTS_address2_
			   },
			   new PDFGenerate.FieldDataString()
			   {
				   Name = "RECIPIENTS_name1_#",
				   Value = RECIPIENTS_name1_
			   },
			   new PDFGenerate.FieldDataString()
			   {
				   Name = "RECIPIENTS_name2_#",
				   Value = RECIPIENTS_name2_
			   },
			   new PDFGenerate.FieldDataString()
			   {
				   Name = "RECIPIENTS_TIN_#",
				   Value = RECIPIENTS_TIN_
			   },
			   new PDFGenerate.FieldDataString()
			   {
				   Name = "State_a2_#",
				   Value = State_a2_
			   },
			   new PDFGenerate.FieldDataString()
			   {
				   Name = "State_b2_#",
				   Value = State_b2_
			   },
			   new PDFGenerate.FieldDataString()
			   {
				   Name = "State_identification_a_#",
				   Value = State_identification_a_
			   },
			   new PDFGenerate.FieldDataString()
			   {
				   Name = "State_identification_b_#",
				   Value = State_identification_b_
			   },
			   new PDFGenerate.FieldDataDecimal()
			   {
				   Name = "State_tax_withheld_a_#",
				   Value = State_tax_withheld_a_
			   },
			   new PDFGenerate.FieldDataDecimal()
			   {
				   Name = "State_tax_withheld_b_#",
				   Value = State_tax_withheld_b_
			   },
			   new PDFGenerate.FieldDataDecimal()
			   {
				   Name = "Tax_exempt_OID_#",
				   Value = Tax_exempt_OID_
			   },
			   new PDFGenerate.FieldDataBool()
			   {
				   Name = "VOID_#",
				   Value = VOID_
			   },
					new PDFGenerate.FieldDataString() {
						Name = "PAYERS_city_state_country_zip#",
						Value = "{0}, {1} {3} {2}".Format(PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_)
					},
					new PDFGenerate.FieldDataString() {
						Name = "RECIPIENTS_city_state_country_zip#",
						Value = "{0}, {1} {3} {2}".Format(RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_ZIP_)
					}
			};
		}

		/// <summary>
		/// Copies each value from form into this instance. form must be non-null, because its
		/// members are dereferenced directly. String references and nullable values are assigned as
		/// they are, null included.
		/// </summary>
		public void LoadFromBase(IForm1099Oid form) {
			// Each assignment targets its own auto-property, so no line depends on another having
			// run first.
			this.VOID_ = form.VOID_;
			this.CORRECTED_ = form.CORRECTED_;
			this.PAYERS_name1_ = form.PAYERS_name1_;
			this.Issue_discount_ = form.Issue_discount_;
			this.PAYERS_name2_ = form.PAYERS_name2_;
			this.PAYERS_street_address_ = form.PAYERS_street_address_;
			this.PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
			this.PAYERS_TIN_ = form.PAYERS_TIN_;
			this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
			this.early_withdrawal_penalty_ = form.early_withdrawal_penalty_;
			this.RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
			this.RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
			this.RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
			this.RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
			this.FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
			this.Bond_premium_ = form.Bond_premium_;
			this.Account_number_ = form.Account_number_;
			this._2nd_TIN_not_ = form._2nd_TIN_not_;
			this.State_a2_ = form.State_a2_;
			this.State_identification_a_ = form.State_identification_a_;
			this.State_tax_withheld_a_ = form.State_tax_withheld_a_;
			this.State_b2_ = form.State_b2_;
			this.State_identification_b_ = form.State_identification_b_;
			this.State_tax_withheld_b_ = form.State_tax_withheld_b_;
			this.periodic_interest_ = form.periodic_interest_;
			this.Fed_incometax_withheld_ = form.Fed_incometax_withheld_;
			this.Market_discount_ = form.Market_discount_;
			this.Acquisition_premium_ = form.Acquisition_premium_;
			this.Discount_USTreasury_obligations_ = form.Discount_USTreasury_obligations_;
			this.Investment_expenses_ = form.Investment_expenses_;
			this.Tax_exempt_OID_ = form.Tax_exempt_OID_;
			// Description_ is copied near the end here rather than in the middle as in
			// Form1099OidCopy1Fields. The final state is the same, since each assignment is
			// independent.
			this.Description_ = form.Description_;
			// The separate city, state, country and postal values read by ToFieldData to build the
			// combined address entries.
			this.PAYERS_city_ = form.PAYERS_city_;
			this.PAYERS_state_ = form.PAYERS_state_;
			this.PAYERS_country_ = form.PAYERS_country_;
			this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
			this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
			this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
			this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
			this.RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
			this.Select_Recipient_ = form.Select_Recipient_;
			this.Select_Payer_ = form.Select_Payer_;
			this.Select_State_a1_ = form.Select_State_a1_;
			this.Select_State_b1_ = form.Select_State_b1_;
		}

	}
}
