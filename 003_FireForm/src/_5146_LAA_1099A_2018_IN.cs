/*
 * Copies a 1099-A record out of an I1099AForm and turns it into the named, typed field list that
 * the IN print class fills into its template. LoadFromBase must run first; ToFieldData then reads
 * the copied properties. It emits one entry per property, 26 in all, each named after its property
 * with a trailing "#". That "#" is the marker the Print classes' FillFormsData replaces with a
 * slot number.
 */
using System;

namespace FireForm
{
	/// <summary>
	/// Marked serializable, so an instance can be passed through .NET serialization as one flat
	/// object.
	/// </summary>
	[Serializable]
	class _5146_LAA_1099A_2018_IN
	{
		/// <summary>
		/// Each property here has a matching "#"-suffixed entry in ToFieldData, so a property added
		/// here also needs an entry there to reach the PDF.
		/// </summary>
		public string Account_number_ { get; set; }

		public decimal? Balance_principal_ { get; set; }

		public bool? borrower_liable_ { get; set; }

		public string BORROWERS_Address_ { get; set; }

		public string BORROWERS_city_ { get; set; }

		public string BORROWERS_country_ { get; set; }

		public string BORROWERS_Name1_ { get; set; }

		public string BORROWERS_Name2_ { get; set; }

		public string BORROWERS_state_ { get; set; }

		public string BORROWERS_TIN_ { get; set; }

		public string BORROWERS_ZIP_ { get; set; }

		public bool? CORRECTED_ { get; set; }

		public DateTime? Date_closing_ { get; set; }

		public string Description_property_ { get; set; }

		public decimal? Gross_proceeds_ { get; set; }

		public string LENDERS_address1_ { get; set; }

		public string LENDERS_address2_ { get; set; }

		public string LENDERS_city_ { get; set; }

		public string LENDERS_country_code_ { get; set; }

		public string LENDERS_Name1_ { get; set; }

		public string LENDERS_Name2_ { get; set; }

		public string LENDERS_state_ { get; set; }

		public string LENDERS_telephone_number_ { get; set; }

		public string LENDERS_TIN_ { get; set; }

		public string LENDERS_ZIP_code_ { get; set; }

		public bool? VOID_ { get; set; }

		/// <summary>
		/// Builds a new list on each call, choosing the FieldData subtype from the property type:
		/// string, decimal, bool or date. Null values are passed on as null. Changing a name here
		/// changes the field name passed on to ApplyDataToPage.
		/// </summary>
		public System.Collections.Generic.List<PDFGenerate.FieldData> ToFieldData()
		{
			return new System.Collections.Generic.List<PDFGenerate.FieldData>() 
			{
				new PDFGenerate.FieldDataString { Name = "Account_number_#", Value = this.Account_number_ },
				new PDFGenerate.FieldDataDecimal { Name = "Balance_principal_#", Value = this.Balance_principal_ },
				new PDFGenerate.FieldDataBool { Name = "borrower_liable_#", Value = this.borrower_liable_ },
				new PDFGenerate.FieldDataString { Name = "BORROWERS_Address_#", Value = this.BORROWERS_Address_ },
				new PDFGenerate.FieldDataString { Name = "BORROWERS_city_#", Value = this.BORROWERS_city_ },
				new PDFGenerate.FieldDataString { Name = "BORROWERS_country_#", Value = this.BORROWERS_country_ },
				new PDFGenerate.FieldDataString { Name = "BORROWERS_Name1_#", Value = this.BORROWERS_Name1_ },
				new PDFGenerate.FieldDataString { Name = "BORROWERS_Name2_#", Value = this.BORROWERS_Name2_ },
				new PDFGenerate.FieldDataString { Name = "BORROWERS_state_#", Value = this.BORROWERS_state_ },
				new PDFGenerate.FieldDataString { Name = "BORROWERS_TIN_#", Value = this.BORROWERS_TIN_ },
				new PDFGenerate.FieldDataString { Name = "BORROWERS_ZIP_#", Value = this.BORROWERS_ZIP_ },
				new PDFGenerate.FieldDataBool { Name = "CORRECTED_#", Value = this.CORRECTED_ },
				new PDFGenerate.FieldDataDate { Name = "Date_closing_#", Value = this.Date_closing_ },
				new PDFGenerate.FieldDataString { Name = "Description_property_#", Value = this.Description_property_ },
				new PDFGenerate.FieldDataDecimal { Name = "Gross_proceeds_#", Value = this.Gross_proceeds_ },
				new PDFGenerate.FieldDataString { Name = "LENDERS_address1_#", Value = this.LENDERS_address1_ },
				new PDFGenerate.FieldDataString { Name = "LENDERS_address2_#", Value = this.LENDERS_address2_ },
				new PDFGenerate.FieldDataString { Name = "LENDERS_city_#", Value = this.LENDERS_city_ },
				new PDFGenerate.FieldDataString { Name = "LENDERS_country_code_#", Value = this.LENDERS_country_code_ },
				new PDFGenerate.FieldDataString { Name = "LENDERS_Name1_#", Value = this.LENDERS_Name1_ },
				new PDFGenerate.FieldDataString { Name = "LENDERS_Name2_#", Value = this.LENDERS_Name2_ },
				new PDFGenerate.FieldDataString { Name = "LENDERS_state_#", Value = this.LENDERS_state_ },
				new PDFGenerate.FieldDataString { Name = "LENDERS_telephone_number_#", Value = this.LENDERS_telephone_number_ },
				new PDFGenerate.FieldDataString { Name = "LENDERS_TIN_#", Value = this.LENDERS_TIN_ },
				new PDFGenerate.FieldDataString { Name = "LENDERS_ZIP_code_#", Value = this.LENDERS_ZIP_code_ },
				new PDFGenerate.FieldDataBool { Name = "VOID_#", Value = this.VOID_ },
			 };
		}

		/// <summary>
		/// Removes a leading underscore only when a digit follows it: "_1099" becomes "1099", while
		/// "_a" and "1099" come back unchanged.
		/// </summary>
		string StripLeadingUnderscore(string value)
		{
			// Strings shorter than two characters are returned as is, which also guards the
			// value[1] read below. A null argument would throw on Length.
			if (value.Length < 2) { return value; }
			if (value[0] == '_' && char.IsDigit(value[1])) { return value.Substring(1); }
			return value;
		}

		/// <summary>
		/// Copies every one of the 26 I1099AForm values across without changing them. Each Print
		/// method calls this on a fresh instance before ToFieldData.
		/// </summary>
		public void LoadFromBase(I1099AForm form)
		{
			this.VOID_ = form.VOID_;
			this.CORRECTED_ = form.CORRECTED_;
			this.Date_closing_ = form.Date_closing_;
			this.Account_number_ = form.Account_number_;
			this.Gross_proceeds_ = form.Gross_proceeds_;
			this.Description_property_ = form.Description_property_;
			this.borrower_liable_ = form.borrower_liable_;
			this.Balance_principal_ = form.Balance_principal_;
			this.LENDERS_Name1_ = form.LENDERS_Name1_;
			this.LENDERS_Name2_ = form.LENDERS_Name2_;
			this.LENDERS_address1_ = form.LENDERS_address1_;
			this.LENDERS_address2_ = form.LENDERS_address2_;
			this.LENDERS_city_ = form.LENDERS_city_;
			this.LENDERS_state_ = form.LENDERS_state_;
			this.LENDERS_country_code_ = form.LENDERS_country_code_;
			this.LENDERS_ZIP_code_ = form.LENDERS_ZIP_code_;
			this.LENDERS_telephone_number_ = form.LENDERS_telephone_number_;
			this.LENDERS_TIN_ = form.LENDERS_TIN_;
			this.BORROWERS_TIN_ = form.BORROWERS_TIN_;
			this.BORROWERS_Name1_ = form.BORROWERS_Name1_;
			this.BORROWERS_Name2_ = form.BORROWERS_Name2_;
			this.BORROWERS_Address_ = form.BORROWERS_Address_;
			this.BORROWERS_city_ = form.BORROWERS_city_;
			this.BORROWERS_state_ = form.BORROWERS_state_;
			this.BORROWERS_country_ = form.BORROWERS_country_;
			this.BORROWERS_ZIP_ = form.BORROWERS_ZIP_;
		}
	}
}
