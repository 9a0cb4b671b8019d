/*
 * Holds one 1099-C recipient's values for the backer template and turns them into named PDF field
 * values. A caller fills the record with LoadFromBase from an I1099CForm and then calls
 * ToFieldData; the backer print class does this for each form before paging. Every field name
 * produced ends in '#', which the paging step later extends with the form's slot number on the
 * page.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
	/// <summary>
	/// Amounts, the date and the checkboxes are nullable, so an unset value stays null rather than
	/// becoming zero, a minimum date or false.
	/// </summary>
	[Serializable]
    class Form1099CBackerRecord
    {
		public String Account_number_ { get; set; }
		public Decimal? Amount_debt_discharged_ { get; set; }
		public Boolean? CORRECTED_ { get; set; }
		public String CREDITORS_address1_ { get; set; }
		public String CREDITORS_address2_ { get; set; }
		/// <summary>
		/// LoadFromBase never sets this combined property or its debtor twin, and ToFieldData never
		/// reads them. The printed combined line is built from the separate city, state, country
		/// and ZIP properties instead.
		/// </summary>
		public String CREDITORS_city_state_country_zip_ { get; set; }
		public String CREDITORS_federal_ID_no_ { get; set; }
		public String CREDITORS_Name1_ { get; set; }
		public String CREDITORS_Name2_ { get; set; }
		public String CREDITORS_telephone_number_ { get; set; }
		public DateTime? Date_identifiable_ { get; set; }
		public String Debt_description1_ { get; set; }
		public Boolean? Debtor_liable_ { get; set; }
		public String DEBTORS_Address_ { get; set; }
		public String DEBTORS_city_state_country_zip_ { get; set; }
		public String DEBTORS_Name1_ { get; set; }
		public String DEBTORS_Name2_ { get; set; }
		public String DEBTORS_TIN_ { get; set; }
		public Decimal? Fair_market_value_ { get; set; }
		public String Identifiable_event_code_ { get; set; }
		public Decimal? Interest_included_ { get; set; }
		public Boolean? VOID_ { get; set; }
		/// <summary>
		/// These four creditor parts feed the single CREDITORS_city_state_country_zip_# entry in
		/// ToFieldData.
		/// </summary>
		public String CREDITORS_city_ { get; set; }
		public String CREDITORS_state_ { get; set; }
		public String CREDITORS_country_code_ { get; set; }
		public String CREDITORS_ZIP_code_ { get; set; }
		public String DEBTORS_city_ { get; set; }
		public String DEBTORS_state_ { get; set; }
		public String DEBTORS_country_ { get; set; }
		public String DEBTORS_ZIP_ { get; set; }
		public String Select_Payer_Creditor_ { get; set; }
		public String Select_Recipient_Debtor_ { get; set; }

        /// <summary>
        /// Picks the FieldData subtype by the property's type (string, decimal, bool, date), so
        /// each value keeps its type. Only entries listed here are sent on, so a new property
        /// prints only after an entry with a '#'-ended name is added.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The two combined address entries at the end use "{0}, {1} {3} {2}", which puts
            // argument 3 (the ZIP) before argument 2 (the country). If Format follows
            // String.Format rules, city Springfield, state IL, country US and ZIP 62701 give
            // "Springfield, IL 62701 US".
            return new List<FieldData>()
            {
				new FieldDataString() { Name = "Account_number_#", Value = Account_number_ },
				new FieldDataDecimal() { Name = "Amount_debt_discharged_#", Value = Amount_debt_discharged_ },
				new FieldDataBool() { Name = "CORRECTED_#", Value = CORRECTED_ },
				new FieldDataString() { Name = "CREDITORS_address1_#", Value = CREDITORS_address1_ },
				new FieldDataString() { Name = "CREDITORS_address2_#", Value = CREDITORS_address2_ },
				new FieldDataString() { Name = "CREDITORS_federal_ID_no_#", Value = CREDITORS_federal_ID_no_ },
				new FieldDataString() { Name = "CREDITORS_Name1_#", Value = CREDITORS_Name1_ },
				new FieldDataString() { Name = "CREDITORS_Name2_#", Value = CREDITORS_Name2_ },
				new FieldDataString() { Name = "CREDITORS_telephone_number_#", Value = CREDITORS_telephone_number_ },
				new FieldDataDate() { Name = "Date_identifiable_#", Value = Date_identifiable_ },
				new FieldDataString() { Name = "Debt_description1_#", Value = Debt_description1_ },
				new FieldDataBool() { Name = "Debtor_liable_#", Value = Debtor_liable_ },
				new FieldDataString() { Name = "DEBTORS_Address_#", Value = DEBTORS_Address_ },
				new FieldDataString() { Name = "DEBTORS_Name1_#", Value = DEBTORS_Name1_ },
				new FieldDataString() { Name = "DEBTORS_Name2_#", Value = DEBTORS_Name2_ },
				new FieldDataString() { Name = "DEBTORS_TIN_#", Value = DEBTORS_TIN_ },
				new FieldDataDecimal() { Name = "Fair_market_value_#", Value = Fair_market_value_ },
				new FieldDataString() { Name = "Identifiable_event_code_#", Value = Identifiable_event_code_ },
				new FieldDataDecimal() { Name = "Interest_included_#", Value = Interest_included_ },
			    new FieldDataString() { Name = "CREDITORS_city_state_country_zip_#", Value = ("{0}, {1} {3} {2}".Format(CREDITORS_city_, CREDITORS_state_, CREDITORS_country_code_, CREDITORS_ZIP_code_)) },
				new FieldDataString() { Name = "DEBTORS_city_state_country_zip_#", Value = ("{0}, {1} {3} {2}".Format(DEBTORS_city_, DEBTORS_state_, DEBTORS_country_, DEBTORS_ZIP_)) },
            };
        }

        /// <summary>
        /// Removes one leading underscore only when a digit follows it. "_1099" becomes "1099",
        /// while "_abc", "_" and "" come back unchanged. A null argument throws, because Length is
        /// read first.
        /// </summary>
        private String StripLeadingUnderscore(String value)
        {
            // The length test comes first so value[1] is never read on a string shorter than two
            // characters.
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies each value from the I1099CForm with plain assignments, so the line order has no
        /// effect and nulls carry over as null. This must run before ToFieldData, which reads only
        /// these properties.
        /// </summary>
        public void LoadFromBase(I1099CForm form)
        {
			CORRECTED_ = form.CORRECTED_;
			CREDITORS_Name1_ = form.CREDITORS_Name1_;
			Date_identifiable_ = form.Date_identifiable_;
			CREDITORS_address1_ = form.CREDITORS_address1_;
			CREDITORS_address2_ = form.CREDITORS_address2_;
			Amount_debt_discharged_ = form.Amount_debt_discharged_;
			CREDITORS_telephone_number_ = form.CREDITORS_telephone_number_;
			Interest_included_ = form.Interest_included_;
			CREDITORS_federal_ID_no_ = form.CREDITORS_federal_ID_no_;
			DEBTORS_TIN_ = form.DEBTORS_TIN_;
			DEBTORS_Name1_ = form.DEBTORS_Name1_;
			DEBTORS_Name2_ = form.DEBTORS_Name2_;
			Debt_description1_ = form.Debt_description1_;
			DEBTORS_Address_ = form.DEBTORS_Address_;
			Debtor_liable_ = form.Debtor_liable_;
			Account_number_ = form.Account_number_;
			Identifiable_event_code_ = form.Identifiable_event_code_;
			Fair_market_value_ = form.Fair_market_value_;
			CREDITORS_Name2_ = form.CREDITORS_Name2_;
			VOID_ = form.VOID_;
			// The separate address parts are copied because ToFieldData assembles both combined
			// address lines from them.
			CREDITORS_city_ = form.CREDITORS_city_;
			CREDITORS_state_ = form.CREDITORS_state_;
			CREDITORS_country_code_ = form.CREDITORS_country_code_;
			CREDITORS_ZIP_code_ = form.CREDITORS_ZIP_code_;
			DEBTORS_city_ = form.DEBTORS_city_;
			DEBTORS_state_ = form.DEBTORS_state_;
			DEBTORS_country_ = form.DEBTORS_country_;
			DEBTORS_ZIP_ = form.DEBTORS_ZIP_;
			Select_Payer_Creditor_ = form.Select_Payer_Creditor_;
			Select_Recipient_Debtor_ = form.Select_Recipient_Debtor_;
        }
    }
}
