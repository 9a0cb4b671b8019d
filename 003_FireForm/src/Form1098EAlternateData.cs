/*
 * Holds one 1098E record as flat nullable properties copied from an I1098EForm, and turns it into
 * named PDF field values. Callers first call LoadFromBase to copy the interface's values, then
 * ToFieldData to get the field list. Every field name ends in '#' so that a later numbering step
 * can append a slot number. The two city/state/country/ZIP fields are built from the four separate
 * parts during conversion. They are not read from the stored composite properties, which
 * LoadFromBase never sets.
 */
namespace FireForm
{
	using System;
	using System.Collections.Generic;
	using PDFGenerate;
	using PDFRender;

	/// <summary>
	/// [Serializable] makes instances usable with binary serialization. Every member is a plain
	/// auto-property, so these values are the whole state of the object.
	/// </summary>
	[Serializable]
	internal class Form1098EAlternateData
	{

		//
		//  PDF         |      I1098EForm
		//  ____________|  _____________
		//
		//  Account_number_ -->   Account_number_
		//  BORROWERS_address_1_ -->   BORROWERS_address_1_
		//  BORROWERS_address_2_ -->   BORROWERS_address_2_
		//  BORROWERS_city_state_country_zip_ -->   BORROWERS_city_state_country_zip_
		//  BORROWERS_Name1_ -->   BORROWERS_Name1_
		//  BORROWERS_Name2_ -->   BORROWERS_Name2_
		//  BORROWERS_TIN_ -->   BORROWERS_TIN_
		//  CORRECTED_ -->   CORRECTED_
		//  loan_origination_fees_ -->   loan_origination_fees_
		//  RECIPIENTS_address_1_ -->   RECIPIENTS_address_1_
		//  RECIPIENTS_address_2_ -->   RECIPIENTS_address_2_
		//  RECIPIENTS_city_state_country_zip_ -->   RECIPIENTS_city_state_country_zip_
		//  RECIPIENTS_Name1_ -->   RECIPIENTS_Name1_
		//  RECIPIENTS_Name2_ -->   RECIPIENTS_Name2_
		//  RECIPIENTS_telephone_number_ -->   RECIPIENTS_telephone_number_
		//  RECIPIENTS_TIN_ -->   RECIPIENTS_TIN_
		//  Student_loan_interest_ -->   Student_loan_interest_
		//  VOID_ -->   VOID_
		//  RECIPIENTS_state_ -->   RECIPIENTS_state_
		//  RECIPIENTS_city_ -->   RECIPIENTS_city_
		//  RECIPIENTS_country_code_ -->   RECIPIENTS_country_code_
		//  RECIPIENTS_ZIP_code_ -->   RECIPIENTS_ZIP_code_
		//  BORROWERS_city_ -->   BORROWERS_city_
		//  BORROWERS_state_ -->   BORROWERS_state_
		//  BORROWERS_country_ -->   BORROWERS_country_
		//  BORROWERS_ZIP_ -->   BORROWERS_ZIP_


		public string Account_number_ { get; set; }
		public string BORROWERS_address_1_ { get; set; }
		public string BORROWERS_address_2_ { get; set; }
		/// <summary>
		/// LoadFromBase does not set this property or its recipient counterpart, and ToFieldData
		/// reads neither. The printed composite is rebuilt from the separate city, state, country
		/// and ZIP properties instead.
		/// </summary>
		public string BORROWERS_city_state_country_zip_ { get; set; }
		public string BORROWERS_Name1_ { get; set; }
		public string BORROWERS_Name2_ { get; set; }
		public string BORROWERS_TIN_ { get; set; }
		/// <summary>
		/// The nullable flags keep "not given" (null) apart from false, and are handed to
		/// FieldDataBool unchanged.
		/// </summary>
		public bool? CORRECTED_ { get; set; }
		public bool? loan_origination_fees_ { get; set; }
		public string RECIPIENTS_address_1_ { get; set; }
		public string RECIPIENTS_address_2_ { get; set; }
		public string RECIPIENTS_city_state_country_zip_ { get; set; }
		public string RECIPIENTS_Name1_ { get; set; }
		public string RECIPIENTS_Name2_ { get; set; }
		public string RECIPIENTS_telephone_number_ { get; set; }
		public string RECIPIENTS_TIN_ { get; set; }
		/// <summary>
		/// The decimal is nullable, so a missing amount stays null and does not turn into 0 when it
		/// is passed to FieldDataDecimal.
		/// </summary>
		public decimal? Student_loan_interest_ { get; set; }
		public bool? VOID_ { get; set; }
		public string RECIPIENTS_state_ { get; set; }
		public string RECIPIENTS_city_ { get; set; }
		public string RECIPIENTS_country_code_ { get; set; }
		public string RECIPIENTS_ZIP_code_ { get; set; }
		public string BORROWERS_city_ { get; set; }
		public string BORROWERS_state_ { get; set; }
		public string BORROWERS_country_ { get; set; }
		public string BORROWERS_ZIP_ { get; set; }


		/// <summary>
		/// Produces 18 field values in a fixed order: 16 copied straight from properties and 2
		/// composed address lines. Numbering code such as FillFormsData appends the slot after the
		/// trailing '#', so 'VOID_#' for the second form on a page becomes 'VOID_#2'.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			// Read as a composite format string, the pattern places its arguments in the order
			// {0}, {1}, {3}, {2}. The ZIP therefore comes before the country: parts C, S, XX and
			// 12345 give 'C, S 12345 XX'.
			return new List<FieldData> {
				new FieldDataString() { Name="Account_number_#", Value=this.Account_number_ },
				new FieldDataString() { Name="BORROWERS_address_1_#", Value=this.BORROWERS_address_1_ },
				new FieldDataString() { Name="BORROWERS_address_2_#", Value=this.BORROWERS_address_2_ },
				new FieldDataString() { Name="BORROWERS_Name1_#", Value=this.BORROWERS_Name1_ },
				new FieldDataString() { Name="BORROWERS_Name2_#", Value=this.BORROWERS_Name2_ },
				new FieldDataString() { Name="BORROWERS_TIN_#", Value=this.BORROWERS_TIN_ },
				new FieldDataBool() { Name="CORRECTED_#", Value=this.CORRECTED_ },
				new FieldDataBool() { Name="loan_origination_fees_#", Value=this.loan_origination_fees_ },
				new FieldDataString() { Name="RECIPIENTS_address_1_#", Value=this.RECIPIENTS_address_1_ },
				new FieldDataString() { Name="RECIPIENTS_address_2_#", Value=this.RECIPIENTS_address_2_ },
				new FieldDataString() { Name="RECIPIENTS_Name1_#", Value=this.RECIPIENTS_Name1_ },
				new FieldDataString() { Name="RECIPIENTS_Name2_#", Value=this.RECIPIENTS_Name2_ },
				new FieldDataString() { Name="RECIPIENTS_telephone_number_#", Value=this.RECIPIENTS_telephone_number_ },
				new FieldDataString() { Name="RECIPIENTS_TIN_#", Value=this.RECIPIENTS_TIN_ },
				new FieldDataDecimal() { Name="Student_loan_interest_#", Value=this.Student_loan_interest_ },
				new FieldDataBool() { Name="VOID_#", Value=this.VOID_ },
				new FieldDataString() { Name="RECIPIENTS_city_state_country_zip_#", Value="{0}, {1} {3} {2}".Format (this.RECIPIENTS_city_, this.RECIPIENTS_state_, this.RECIPIENTS_country_code_, this.RECIPIENTS_ZIP_code_)},
				new FieldDataString() { Name="BORROWERS_city_state_country_zip_#", Value="{0}, {1} {3} {2}".Format (this.BORROWERS_city_, this.BORROWERS_state_, this.BORROWERS_country_, this.BORROWERS_ZIP_)},
			};

		}


		/// <summary>
		/// Removes a single leading underscore only when a digit follows it. '_2B' becomes '2B',
		/// while '_A', '_' and 'A2' come back unchanged. A null value throws on the Length check.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
			{
				return value.Substring(1);
			}
			return value;
		}

		/// <summary>
		/// Copies the 24 separate values one to one from the interface. Call it before ToFieldData;
		/// on a fresh instance every property is null, and the composed address lines would then be
		/// built from nulls.
		/// </summary>
		public void LoadFromBase(I1098EForm form)
		{
			// Assign matching properties   
			this.VOID_ = form.VOID_;
			this.CORRECTED_ = form.CORRECTED_;
			this.RECIPIENTS_Name1_ = form.RECIPIENTS_Name1_;
			this.RECIPIENTS_Name2_ = form.RECIPIENTS_Name2_;
			this.RECIPIENTS_address_1_ = form.RECIPIENTS_address_1_;
			this.RECIPIENTS_address_2_ = form.RECIPIENTS_address_2_;
			this.RECIPIENTS_telephone_number_ = form.RECIPIENTS_telephone_number_;
			this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
			this.BORROWERS_TIN_ = form.BORROWERS_TIN_;
			this.Student_loan_interest_ = form.Student_loan_interest_;
			this.BORROWERS_Name1_ = form.BORROWERS_Name1_;
			this.BORROWERS_Name2_ = form.BORROWERS_Name2_;
			this.BORROWERS_address_1_ = form.BORROWERS_address_1_;
			this.BORROWERS_address_2_ = form.BORROWERS_address_2_;
			this.loan_origination_fees_ = form.loan_origination_fees_;
			this.Account_number_ = form.Account_number_;
			this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
			this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
			this.RECIPIENTS_country_code_ = form.RECIPIENTS_country_code_;
			this.RECIPIENTS_ZIP_code_ = form.RECIPIENTS_ZIP_code_;
			this.BORROWERS_city_ = form.BORROWERS_city_;
			this.BORROWERS_state_ = form.BORROWERS_state_;
			this.BORROWERS_country_ = form.BORROWERS_country_;
			this.BORROWERS_ZIP_ = form.BORROWERS_ZIP_;

		}

	}


}
