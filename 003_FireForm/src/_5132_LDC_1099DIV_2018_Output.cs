/*
 * Holds one 1099-DIV record in the shape of the two-per-page output PDF and converts it into named
 * field values for PDFGenerate. LoadFromBase copies values from an I_1099_DIV, and ToFieldData
 * then emits one typed FieldData per template field. Each name ends in "#" so the printing code
 * can append the slot number on the page. Amounts stay nullable decimals, check boxes nullable
 * bools and text plain strings throughout. Both combined city, state, country and postal code
 * lines are built at output time from the separate parts rather than loaded whole.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// A mutable holder with only auto-properties; [Serializable] lets runtime serializers copy
    /// their backing fields. It has no access modifier, so it is internal to this assembly, where
    /// Print_5132_LDC_1099DIV_2018_Output creates one per form.
    /// </summary>
    [Serializable]
    class _5132_LDC_1099DIV_2018_Output
    {
        /// <summary>
        /// A C# identifier cannot start with a digit, hence the leading underscore; ToFieldData
        /// writes this value under the template name "2nd_TIN_not_#" without it.
        /// </summary>
        public bool? _2nd_TIN_not_
        {
            get;
            set;
        }
        public string Account_number_
        {
            get;
            set;
        }
        /// <summary>
        /// Amounts are decimal? so that a missing value stays null instead of becoming 0.
        /// ToFieldData passes it unchanged to a FieldDataDecimal, as it does with every other
        /// decimal? property here.
        /// </summary>
        public decimal? bond_Interest_dividends_
        {
            get;
            set;
        }
        public decimal? capital_gain_distr_
        {
            get;
            set;
        }
        public decimal? Cash_liquidation_distributions_
        {
            get;
            set;
        }
        public decimal? Collectibles_gain_
        {
            get;
            set;
        }
        /// <summary>
        /// Check box values are bool?, so null stays distinct from false when passed to
        /// FieldDataBool; the same holds for VOID_, FATCA_filiing_requirement_ and _2nd_TIN_not_.
        /// </summary>
        public bool? CORRECTED_
        {
            get;
            set;
        }
        public decimal? Exempt_Interest_dividends_
        {
            get;
            set;
        }
        public bool? FATCA_filiing_requirement_
        {
            get;
            set;
        }
        public decimal? Federal_tax_withheld_
        {
            get;
            set;
        }
        public string Foreign_country_USPossession_
        {
            get;
            set;
        }
        public decimal? Foreign_tax_paid_
        {
            get;
            set;
        }
        public decimal? Investment_expenses_
        {
            get;
            set;
        }
        public decimal? Noncash_liquidation_distributions_
        {
            get;
            set;
        }
        public decimal? Nondividend_distributions_
        {
            get;
            set;
        }
        /// <summary>
        /// LoadFromBase does not fill this property and ToFieldData does not read it. The output
        /// field of the same name is composed from PAYERS_city_, PAYERS_state_, PAYERS_country_ and
        /// PAYERS_postal_code_.
        /// </summary>
        public string PAYERS_city_state_country_zip_
        {
            get;
            set;
        }
        public string PAYERS_name_1_
        {
            get;
            set;
        }
        public string PAYERS_name_2_
        {
            get;
            set;
        }
        public string PAYERS_street_address_1_
        {
            get;
            set;
        }
        public string PAYERS_street_address_2_
        {
            get;
            set;
        }
        public string PAYERS_telephone_no_
        {
            get;
            set;
        }
        public string PAYERS_TIN_
        {
            get;
            set;
        }
        public decimal? Qualified_dividends_
        {
            get;
            set;
        }
        /// <summary>
        /// As with the payer version, the recipient's combined line on the PDF comes from
        /// RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_ and RECIPIENTS_postal_code_,
        /// not from this property.
        /// </summary>
        public string RECIPIENTS_city_state_country_zip_
        {
            get;
            set;
        }
        /// <summary>
        /// First and last name go to separate template fields, and nothing in this class joins
        /// them.
        /// </summary>
        public string RECIPIENTS_first_name_
        {
            get;
            set;
        }
        public string RECIPIENTS_last_name_
        {
            get;
            set;
        }
        public string RECIPIENTS_street_address_1_
        {
            get;
            set;
        }
        public string RECIPIENTS_street_address_2_
        {
            get;
            set;
        }
        public string RECIPIENTS_TIN_
        {
            get;
            set;
        }
        public decimal? Section_1202_gain_
        {
            get;
            set;
        }
        public decimal? Section_199A_dividends_
        {
            get;
            set;
        }
        /// <summary>
        /// The suffixes a and b mark two parallel state rows. State_a1_, State_identification_a_
        /// and State_tax_withheld_a_ fill the first row and the b properties fill the second, each
        /// as its own field.
        /// </summary>
        public string State_a1_
        {
            get;
            set;
        }
        public string State_b1_
        {
            get;
            set;
        }
        public string State_identification_a_
        {
            get;
            set;
        }
        public string State_identification_b_
        {
            get;
            set;
        }
        public decimal? State_tax_withheld_a_
        {
            get;
            set;
        }
        public decimal? State_tax_withheld_b_
        {
            get;
            set;
        }
        public decimal? Total_ordinary_dividends_
        {
            get;
            set;
        }
        public decimal? Urecap_Sec_1250_
        {
            get;
            set;
        }
        public bool? VOID_
        {
            get;
            set;
        }
        /// <summary>
        /// These address parts are loaded from the same-named I_1099_DIV members, and within this
        /// class only ToFieldData reads them, when it formats the combined address lines.
        /// </summary>
        public string PAYERS_city_
        {
            get;
            set;
        }
        public string PAYERS_state_
        {
            get;
            set;
        }
        public string PAYERS_country_
        {
            get;
            set;
        }
        public string PAYERS_postal_code_
        {
            get;
            set;
        }
        public string RECIPIENTS_city_
        {
            get;
            set;
        }
        public string RECIPIENTS_state_
        {
            get;
            set;
        }
        public string RECIPIENTS_country_
        {
            get;
            set;
        }
        public string RECIPIENTS_postal_code_
        {
            get;
            set;
        }
        public string Select_Payer_
        {
            get;
            set;
        }
        public string Select_Recipient_
        {
            get;
            set;
        }
		/// <summary>
		/// Builds a new list on each call, one entry per template field, in a fixed order that
		/// FillFormsData keeps when it copies entries onto pages. Field type follows property type:
		/// bool? goes to FieldDataBool, string to FieldDataString and decimal? to FieldDataDecimal.
		/// Every name ends in "#", which FillFormsData turns into "#1" or "#2" for the slot.
		/// LoadFromBase must run first, or every value is null.
		/// </summary>
		public List<PDFGenerate.FieldData> ToFieldData()
		{
			// In the two address entries the pattern places index 3 before index 2, giving city,
			// state, postal code, then country. For example, city C, state S, country K and postal
			// code P produce "C, S P K".
			return new List<PDFGenerate.FieldData>()
			{
				new PDFGenerate.FieldDataBool() { Name = "2nd_TIN_not_#", Value = _2nd_TIN_not_ },
				new PDFGenerate.FieldDataString() { Name = "Account_number_#", Value = Account_number_ },
				new PDFGenerate.FieldDataDecimal() { Name = "bond_Interest_dividends_#", Value = bond_Interest_dividends_ },
				new PDFGenerate.FieldDataDecimal() { Name = "capital_gain_distr_#", Value = capital_gain_distr_ },
				new PDFGenerate.FieldDataDecimal() { Name = "Cash_liquidation_distributions_#", Value = Cash_liquidation_distributions_ },
				new PDFGenerate.FieldDataDecimal() { Name = "Collectibles_gain_#", Value = Collectibles_gain_ },
				new PDFGenerate.FieldDataBool() { Name = "CORRECTED_#", Value = CORRECTED_ },
				new PDFGenerate.FieldDataDecimal() { Name = "Exempt_Interest_dividends_#", Value = Exempt_Interest_dividends_ },
				new PDFGenerate.FieldDataBool() { Name = "FATCA_filiing_requirement_#", Value = FATCA_filiing_requirement_ },
				new PDFGenerate.FieldDataDecimal() { Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_ },
				new PDFGenerate.FieldDataString() { Name = "Foreign_country_USPossession_#", Value = Foreign_country_USPossession_ },
				new PDFGenerate.FieldDataDecimal() { Name = "Foreign_tax_paid_#", Value = Foreign_tax_paid_ },
				new PDFGenerate.FieldDataDecimal() { Name = "Investment_expenses_#", Value = Investment_expenses_ },
				new PDFGenerate.FieldDataDecimal() { Name = "Noncash_liquidation_distributions_#", Value = Noncash_liquidation_distributions_ },
				new PDFGenerate.FieldDataDecimal() { Name = "Nondividend_distributions_#", Value = Nondividend_distributions_ },
				new PDFGenerate.FieldDataString() { Name = "PAYERS_name_1_#", Value = PAYERS_name_1_ },
				new PDFGenerate.FieldDataString() { Name = "PAYERS_name_2_#", Value = PAYERS_name_2_ },
				new PDFGenerate.FieldDataString() { Name = "PAYERS_street_address_1_#", Value = PAYERS_street_address_1_ },
				new PDFGenerate.FieldDataString() { Name = "PAYERS_street_address_2_#", Value = PAYERS_street_address_2_ },
				new PDFGenerate.FieldDataString() { Name = "PAYERS_telephone_no_#", Value = PAYERS_telephone_no_ },
				new PDFGenerate.FieldDataString() { Name = "PAYERS_TIN_#", Value = PAYERS_TIN_ },
				new PDFGenerate.FieldDataDecimal() { Name = "Qualified_dividends_#", Value = Qualified_dividends_ },
				new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_first_name_#", Value = RECIPIENTS_first_name_ },
				new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_last_name_#", Value = RECIPIENTS_last_name_ },
				new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_street_address_1_#", Value = RECIPIENTS_street_address_1_ },
				new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_street_address_2_#", Value = RECIPIENTS_street_address_2_ },
				new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_ },
				new PDFGenerate.FieldDataDecimal() { Name = "Section_1202_gain_#", Value = Section_1202_gain_ },
				new PDFGenerate.FieldDataDecimal() { Name = "Section_199A_dividends_#", Value = Section_199A_dividends_ },
				new PDFGenerate.FieldDataString() { Name = "State_a1_#", Value = State_a1_ },
				new PDFGenerate.FieldDataString() { Name = "State_b1_#", Value = State_b1_ },
				new PDFGenerate.FieldDataString() { Name = "State_identification_a_#", Value = State_identification_a_ },
				new PDFGenerate.FieldDataString() { Name = "State_identification_b_#", Value = State_identification_b_ },
				new PDFGenerate.FieldDataDecimal() { Name = "State_tax_withheld_a_#", Value = State_tax_withheld_a_ },
				new PDFGenerate.FieldDataDecimal() { Name = "State_tax_withheld_b_#", Value = State_tax_withheld_b_ },
				new PDFGenerate.FieldDataDecimal() { Name = "Total_ordinary_dividends_#", Value = Total_ordinary_dividends_ },
				new PDFGenerate.FieldDataDecimal() { Name = "Urecap_Sec_1250_#", Value = Urecap_Sec_1250_ },
				new PDFGenerate.FieldDataBool() { Name = "VOID_#", Value = VOID_ },
				new PDFGenerate.FieldDataString() { Name = "PAYERS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_ }) },
				new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_postal_code_ }) },
            };
		}
		/// <summary>
		/// Removes one leading underscore only when a digit follows it, so "_2nd_TIN_not_" becomes
		/// "2nd_TIN_not_" while "_abc" and "2nd" come back unchanged. Strings shorter than two
		/// characters are returned as they are. value must not be null, since Length is read first.
		/// </summary>
		string StripLeadingUnderscore(string value)
		{
			if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
			{
				return value.Substring(1);
			}
			
			return value;
		}
		
        /// <summary>
        /// Copies each property from the same-named member of form, except the two combined
        /// city/state/country/zip properties, which stay untouched; their printed text comes from
        /// the parts copied at the end. Call this on a fresh instance before ToFieldData, as the
        /// print classes do.
        /// </summary>
        public void LoadFromBase(I_1099_DIV form)
        {		
			capital_gain_distr_ = form.capital_gain_distr_;
			Total_ordinary_dividends_ = form.Total_ordinary_dividends_;
			Qualified_dividends_ = form.Qualified_dividends_;
			PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
			PAYERS_TIN_ = form.PAYERS_TIN_;
			RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            Section_1202_gain_ = form.Section_1202_gain_;
			Collectibles_gain_ = form.Collectibles_gain_;
			RECIPIENTS_first_name_ = form.RECIPIENTS_first_name_;
			Nondividend_distributions_ = form.Nondividend_distributions_;
			Federal_tax_withheld_ = form.Federal_tax_withheld_;
			RECIPIENTS_last_name_ = form.RECIPIENTS_last_name_;
			RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_;
			RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_;
			Foreign_tax_paid_ = form.Foreign_tax_paid_;
			Investment_expenses_ = form.Investment_expenses_;
			Cash_liquidation_distributions_ = form.Cash_liquidation_distributions_;
            Noncash_liquidation_distributions_ = form.Noncash_liquidation_distributions_;
            FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            Exempt_Interest_dividends_ = form.Exempt_Interest_dividends_;
            bond_Interest_dividends_ = form.bond_Interest_dividends_;
            Account_number_ = form.Account_number_;
            State_a1_ = form.State_a1_;
			State_tax_withheld_a_ = form.State_tax_withheld_a_;
			State_b1_ = form.State_b1_;
			State_tax_withheld_b_ = form.State_tax_withheld_b_;
			VOID_ = form.VOID_;
			PAYERS_name_1_ = form.PAYERS_name_1_;
			CORRECTED_ = form.CORRECTED_;
			PAYERS_name_2_ = form.PAYERS_name_2_;
			PAYERS_street_address_2_ = form.PAYERS_street_address_2_;
            PAYERS_street_address_1_ = form.PAYERS_street_address_1_;
			Urecap_Sec_1250_ = form.Urecap_Sec_1250_;
			_2nd_TIN_not_ = form._2nd_TIN_not_;
			Section_199A_dividends_ = form.Section_199A_dividends_;
			Foreign_country_USPossession_ = form.Foreign_country_USPossession_;
			State_identification_b_ = form.State_identification_b_;
            State_identification_a_ = form.State_identification_a_;
			PAYERS_city_ = form.PAYERS_city_;
			PAYERS_state_ = form.PAYERS_state_;
			PAYERS_country_ = form.PAYERS_country_;
			PAYERS_postal_code_ = form.PAYERS_postal_code_;
			 RECIPIENTS_city_ = form.RECIPIENTS_city_;
			RECIPIENTS_state_ = form.RECIPIENTS_state_;
			RECIPIENTS_country_ = form.RECIPIENTS_country_;
			RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
			Select_Payer_ = form.Select_Payer_;
			Select_Recipient_ = form.Select_Recipient_;
        }
    }
}
