/*
 * Copies a 1099-A record from an I1099AForm and produces the field list for the OUTPUT template.
 * Unlike the IN variant, this template has one combined line each for the lender's and the
 * borrower's city, state, country and ZIP. LoadFromBase stores the separate parts, and ToFieldData
 * joins them into those two combined fields. ToFieldData emits 20 entries: 18 copied straight from
 * properties and the 2 combined lines.
 */
using System;

namespace FireForm
{
	/// <summary>
	/// Serializable so instances can pass through .NET serialization as flat objects.
	/// </summary>
	[Serializable]
	class _5146_LAA_1099A_2018_OUTPUT
	{
		public string Account_number_ { get; set; }

		public decimal? Balance_principal_ { get; set; }

		public bool? borrower_liable_ { get; set; }

		public string BORROWERS_Address_ { get; set; }

		/// <summary>
		/// ToFieldData builds the combined borrower line from the four separate properties further
		/// down, not from this property.
		/// </summary>
		public string BORROWERS_city_state_country_zip_ { get; set; }

		public string BORROWERS_Name1_ { get; set; }

		public string BORROWERS_Name2_ { get; set; }

		public string BORROWERS_TIN_ { get; set; }

		public bool? CORRECTED_ { get; set; }

		public DateTime? Date_closing_ { get; set; }

		public string Description_property_ { get; set; }

		public decimal? Gross_proceeds_ { get; set; }

		public string LENDERS_address1_ { get; set; }

		public string LENDERS_address2_ { get; set; }

		/// <summary>
		/// ToFieldData builds the combined lender line from the separate lender city, state,
		/// country code and ZIP properties, not from this property.
		/// </summary>
		public string LENDERS_city_state_country_zip_ { get; set; }

		public string LENDERS_Name1_ { get; set; }

		public string LENDERS_Name2_ { get; set; }

		public string LENDERS_telephone_number_ { get; set; }

		public string LENDERS_TIN_ { get; set; }

		public bool? VOID_ { get; set; }

		/// <summary>
		/// These separate address parts are not emitted one by one; they exist only to feed the two
		/// combined city/state/country/zip fields.
		/// </summary>
		public string LENDERS_city_ { get; set; }

		public string LENDERS_state_ { get; set; }

		public string LENDERS_country_code_ { get; set; }

		public string LENDERS_ZIP_code_ { get; set; }

		public string BORROWERS_city_ { get; set; }

		public string BORROWERS_state_ { get; set; }

		public string BORROWERS_country_ { get; set; }

		public string BORROWERS_ZIP_ { get; set; }

		/// <summary>
		/// Returns a new list on each call. Every name ends in "#" for slot numbering by
		/// FillFormsData. In the two combined fields the format places index 3 (ZIP) before index 2
		/// (country). With string.Format-style substitution, city "Springfield", state "IL",
		/// country "US" and ZIP "62701" would give "Springfield, IL 62701 US".
		/// </summary>
		public System.Collections.Generic.List<PDFGenerate.FieldData> ToFieldData()
		{
			return new System.Collections.Generic.List<PDFGenerate.FieldData>() 
			{
				new PDFGenerate.FieldDataString { Name = "Account_number_#", Value = this.Account_number_ },
				new PDFGenerate.FieldDataDecimal { Name = "Balance_principal_#", Value = this.Balance_principal_ },
				new PDFGenerate.FieldDataBool { Name = "borrower_liable_#", Value = this.borrower_liable_ },
				new PDFGenerate.FieldDataString { Name = "BORROWERS_Address_#", Value = this.BORROWERS_Address_ },
				new PDFGenerate.FieldDataString { Name = "BORROWERS_Name1_#", Value = this.BORROWERS_Name1_ },
				new PDFGenerate.FieldDataString { Name = "BORROWERS_Name2_#", Value = this.BORROWERS_Name2_ },
				new PDFGenerate.FieldDataString { Name = "BORROWERS_TIN_#", Value = this.BORROWERS_TIN_ },
				new PDFGenerate.FieldDataBool { Name = "CORRECTED_#", Value = this.CORRECTED_ },
				new PDFGenerate.FieldDataDate { Name = "Date_closing_#", Value = this.Date_closing_ },
				new PDFGenerate.FieldDataString { Name = "Description_property_#", Value = this.Description_property_ },
				new PDFGenerate.FieldDataDecimal { Name = "Gross_proceeds_#", Value = this.Gross_proceeds_ },
				new PDFGenerate.FieldDataString { Name = "LENDERS_address1_#", Value = this.LENDERS_address1_ },
				new PDFGenerate.FieldDataString { Name = "LENDERS_address2_#", Value = this.LENDERS_address2_ },
				new PDFGenerate.FieldDataString { Name = "LENDERS_Name1_#", Value = this.LENDERS_Name1_ },
				new PDFGenerate.FieldDataString { Name = "LENDERS_Name2_#", Value = this.LENDERS_Name2_ },
				new PDFGenerate.FieldDataString { Name = "LENDERS_telephone_number_#", Value = this.LENDERS_telephone_number_ },
				new PDFGenerate.FieldDataString { Name = "LENDERS_TIN_#", Value = this.LENDERS_TIN_ },
				new PDFGenerate.FieldDataBool { Name = "VOID_#", Value = this.VOID_ },
				new PDFGenerate.FieldDataString { Name = "LENDERS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { LENDERS_city_, LENDERS_state_, LENDERS_country_code_, LENDERS_ZIP_code_ }) },
				new PDFGenerate.FieldDataString { Name = "BORROWERS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { BORROWERS_city_, BORROWERS_state_, BORROWERS_country_, BORROWERS_ZIP_ }) }
			 };
		}

		/// <summary>
		/// Drops a leading underscore only when it is followed by a digit ("_1099" becomes "1099").
		/// Strings under two characters are returned unchanged, and a null argument throws on
		/// Length.
		/// </summary>
		string StripLeadingUnderscore(string value)
		{
			if (value.Length < 2) { return value; }
			if (value[0] == '_' && char.IsDigit(value[1])) { return value.Substring(1); }
			return value;
		}

		/// <summary>
		/// Copies all 26 I1099AForm values, including the separate city, state, country and ZIP
		/// parts that ToFieldData later combines. It must run before ToFieldData, or the combined
		/// lines are built from nulls.
		/// </summary>
		public void LoadFromBase(I1099AForm form)
		{
			this.VOID_ = form.VOID_;
			this.CORRECTED_ = form.CORRECTED_;
			this.LENDERS_Name1_ = form.LENDERS_Name1_;
			this.LENDERS_Name2_ = form.LENDERS_Name2_;
			this.LENDERS_address1_ = form.LENDERS_address1_;
			this.LENDERS_address2_ = form.LENDERS_address2_;
			this.LENDERS_telephone_number_ = form.LENDERS_telephone_number_;
			this.LENDERS_TIN_ = form.LENDERS_TIN_;
			this.BORROWERS_TIN_ = form.BORROWERS_TIN_;
			this.Date_closing_ = form.Date_closing_;
			this.Balance_principal_ = form.Balance_principal_;
			this.BORROWERS_Name1_ = form.BORROWERS_Name1_;
			this.BORROWERS_Name2_ = form.BORROWERS_Name2_;
			this.Gross_proceeds_ = form.Gross_proceeds_;
			this.BORROWERS_Address_ = form.BORROWERS_Address_;
			this.borrower_liable_ = form.borrower_liable_;
			this.Account_number_ = form.Account_number_;
			this.Description_property_ = form.Description_property_;
			this.LENDERS_city_ = form.LENDERS_city_;
			this.LENDERS_state_ = form.LENDERS_state_;
			this.LENDERS_country_code_ = form.LENDERS_country_code_;
			this.LENDERS_ZIP_code_ = form.LENDERS_ZIP_code_;
			this.BORROWERS_city_ = form.BORROWERS_city_;
			this.BORROWERS_state_ = form.BORROWERS_state_;
			this.BORROWERS_country_ = form.BORROWERS_country_;
			this.BORROWERS_ZIP_ = form.BORROWERS_ZIP_;
		}
	}
}
