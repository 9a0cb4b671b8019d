/*
 * Holds the values of one 1099-INT backer page as nullable properties and turns them into a named
 * list of FieldData entries for a PDF form filler. LoadFromBase copies the values over from an
 * I1099IntForm. ToFieldData then emits one FieldDataBool, FieldDataString or FieldDataDecimal per
 * form field, so LoadFromBase must run first or the entries carry null values. Field names end in
 * "#", the marker that the printing code replaces with a form index. For each party, the city,
 * state, country and postal code parts are merged into one string field while the data is emitted.
 */
using System;
using System.Collections.Generic;
using NReco.PdfRenderer;
using PDFGenerate;
using PDFRender;
namespace FireForm
{
    /// <summary>
    /// Serializable lets runtime serializers that honor this attribute persist an instance with its
    /// auto-property values. The class has no constructor, so a new instance starts with every
    /// property null.
    /// </summary>
    [Serializable()]
    class Form1099IntBacker
    {
		/// <summary>
		/// Nullable bool and decimal properties keep "not set" apart from false or zero.
		/// ToFieldData passes the nullable value on as is, so what a null prints as depends on the
		/// FieldData types.
		/// </summary>
		public bool? _2nd_TIN_not_ { get; set; }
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
		/// Neither LoadFromBase nor ToFieldData reads or sets this combined property. The combined
		/// "PAYERS_city_state_country_zip_#" field is built instead from the four PAYERS_ parts
		/// below.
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
		/// <summary>
		/// Like the payer's combined property, this one is left untouched. The recipient field is
		/// built from the RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_ and
		/// RECIPIENTS_postal_code_ parts.
		/// </summary>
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
		/// <summary>
		/// The CUSIP value is stored as text and handed to a FieldDataString entry in ToFieldData.
		/// </summary>
		public string Tax_exempt_credit_CUSIP_ { get; set; }
		public decimal? Tax_exempt_interest_ { get; set; }
		public bool? VOID_ { get; set; }
		/// <summary>
		/// These eight address parts serve only as inputs to the two combined fields built at the
		/// end of ToFieldData.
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
		/// LoadFromBase copies these two values in, but ToFieldData writes neither to a field, so
		/// they stay with the object without reaching the PDF.
		/// </summary>
		public string Select_Payer_ { get; set; }
		public string Select_Recipient_ { get; set; }

		/// <summary>
		/// Builds a fresh list from the current property values on each call, so later property
		/// changes show up only after another call.
		/// </summary>
		public List<FieldData> ToFieldData()
        {
            // Each Name is the PDF field name plus a trailing "#", which FillFormsData in the
            // printer class suffixes with the form slot, so "VOID_#" becomes "VOID_#1". Some names
            // differ from their property, such as "Interest_US Savings_#" with a space and
            // "2nd_TIN_not_#" without the leading underscore. In the two address patterns, index 3
            // (postal code) is placed before index 2 (country), so the arguments do not appear in
            // the order they are passed.
            return new List<FieldData>
            {
				new FieldDataBool { Name = "2nd_TIN_not_#", Value = _2nd_TIN_not_ },
				new FieldDataString { Name = "Account_number_#", Value = Account_number_ },
				new FieldDataDecimal { Name = "bond_interest_#", Value = bond_interest_ },
				new FieldDataDecimal { Name = "Bond_premium_#", Value = Bond_premium_ },
				new FieldDataDecimal { Name = "Bond_tax_exempt_bond_#", Value = Bond_tax_exempt_bond_ },
				new FieldDataDecimal { Name = "Bond_treasury_obligations_#", Value = Bond_treasury_obligations_ },
				new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_ },
				new FieldDataDecimal { Name = "Early_withdrawal_penalty_#", Value = Early_withdrawal_penalty_ },
				new FieldDataBool { Name = "FATCA_filiing_requirement_#", Value = FATCA_filiing_requirement_ },
				new FieldDataDecimal { Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_ },
				new FieldDataString { Name = "Foreign_country_USPossession_#", Value = Foreign_country_USPossession_ },
				new FieldDataDecimal { Name = "Foreign_tax_paid_#", Value = Foreign_tax_paid_ },
				new FieldDataDecimal { Name = "Interest_income_#", Value = Interest_income_ },
				new FieldDataDecimal { Name = "Interest_US Savings_#", Value = Interest_US_Savings_ },
				new FieldDataDecimal { Name = "Investment_expenses_#", Value = Investment_expenses_ },
				new FieldDataDecimal { Name = "Market_discount_#", Value = Market_discount_ },
				
				new FieldDataString { Name = "PAYERS_name_1_#", Value = PAYERS_name_1_ },
				new FieldDataString { Name = "PAYERS_name_2_#", Value = PAYERS_name_2_ },
				new FieldDataString { Name = "Payers_RTN_a_#", Value = Payers_RTN_a_ },
				new FieldDataString { Name = "Payers_RTN_b_#", Value = Payers_RTN_b_ },
				new FieldDataString { Name = "PAYERS_street_address_1_#", Value = PAYERS_street_address_1_ },
				new FieldDataString { Name = "PAYERS_street_address_2_#", Value = PAYERS_street_address_2_ },
				new FieldDataString { Name = "PAYERS_telephone_no_#", Value = PAYERS_telephone_no_ },
				new FieldDataString { Name = "PAYERS_TIN_#", Value = PAYERS_TIN_ },

				new FieldDataString { Name = "RECIPIENTS_first_name_#", Value = RECIPIENTS_first_name_ },
				new FieldDataString { Name = "RECIPIENTS_last_name_#", Value = RECIPIENTS_last_name_ },
				new FieldDataString { Name = "RECIPIENTS_street_address_1_#", Value = RECIPIENTS_street_address_1_ },
				new FieldDataString { Name = "RECIPIENTS_street_address_2_#", Value = RECIPIENTS_street_address_2_ },
				new FieldDataString { Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_ },
				
				new FieldDataString { Name = "State_a1_#", Value = State_a1_ },
				new FieldDataString { Name = "State_b1_#", Value = State_b1_ },
				new FieldDataString { Name = "State_identification_a_#", Value = State_identification_a_ },
				new FieldDataString { Name = "State_identification_b_#", Value = State_identification_b_ },
				new FieldDataDecimal { Name = "State_tax_withheld_a_#", Value = State_tax_withheld_a_ },
				new FieldDataDecimal { Name = "State_tax_withheld_b_#", Value = State_tax_withheld_b_ },
				new FieldDataString { Name = "Tax_exempt_credit_CUSIP_#", Value = Tax_exempt_credit_CUSIP_ },
				new FieldDataDecimal { Name = "Tax_exempt_interest_#", Value = Tax_exempt_interest_ },
				new FieldDataBool { Name = "VOID_#", Value = VOID_ },

				new FieldDataString { Name = "PAYERS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_) },
				new FieldDataString { Name = "RECIPIENTS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_postal_code_) },
			};
        }

        /// <summary>
        /// Copies every property, including the address parts and the two Select_ values, from form
        /// by plain assignment and overwrites any earlier values. The two combined
        /// city-state-country-zip properties are the only ones it does not set. A null form throws
        /// NullReferenceException at the first read.
        /// </summary>
        public void LoadFromBase(I1099IntForm form)
        {
            this.VOID_ = form.VOID_;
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
			this._2nd_TIN_not_ = form._2nd_TIN_not_;
			this.PAYERS_city_ = form.PAYERS_city_;
			this.PAYERS_state_ = form.PAYERS_state_;
			this.PAYERS_country_ = form.PAYERS_country_;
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
