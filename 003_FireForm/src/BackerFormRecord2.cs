/*
 * Holds one 5498-SA form's values and turns them into named PDF field values, using the same
 * mapping as OutputFormRecord. LoadFromBase copies the data from an IForm5498SA. ToFieldData then
 * emits one FieldData per box, each name ending in '#' so a paging step can append a slot number.
 * ToFieldData must run after LoadFromBase, or every value it writes is null. Unlike the
 * OutputFormRecord list, this list has no VOID_# entry, although VOID_ is loaded.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
	[Serializable]
	class BackerFormRecord2
	{
		public String Account_number_ { get; set; }
		public decimal? Archer_MSA_made_2018_ { get; set; }
		public bool? CORRECTED_ { get; set; }
		public decimal? FMV_ { get; set; }
		public String PARTICIPANTS_address_1_ { get; set; }
		/// <summary>
		/// ToFieldData builds the participant's combined field from PARTICIPANTS_city_, _state_,
		/// _country_ and _ZIP_ rather than from this property.
		/// </summary>
		public String PARTICIPANTS_city_state_country_zip { get; set; }
		public String PARTICIPANTS_Name1_ { get; set; }
		public String PARTICIPANTS_Name2_ { get; set; }
		public String PARTICIPANTS_TIN_ { get; set; }
		public decimal? Rollover_contributions_ { get; set; }
		public decimal? Total_contrib_2019_ { get; set; }
		public decimal? Total_contributions_made_2018_ { get; set; }
		public String TRUSTEES_address_1_ { get; set; }
		public String TRUSTEES_address_2_ { get; set; }
		/// <summary>
		/// Likewise, the trustee's combined field is composed from the four separate trustee
		/// location properties.
		/// </summary>
		public String TRUSTEES_city_state_country_zip { get; set; }
		public String TRUSTEES_Name1_ { get; set; }
		public String TRUSTEES_Name2_ { get; set; }
		public String TRUSTEES_telephone_number_ { get; set; }
		public String TRUSTEES_TIN_ { get; set; }
		public e_5498_SAType_of_account_? Type_of_account_ { get; set; }
		public bool? VOID_ { get; set; }
		public string TRUSTEES_city_ { get; set; }
		public string TRUSTEES_state_ { get; set; }
		public string TRUSTEES_country_code_ { get; set; }
		public string TRUSTEES_ZIP_code_ { get; set; }
		public string PARTICIPANTS_city_ { get; set; }
		public string PARTICIPANTS_state_ { get; set; }
		public string PARTICIPANTS_country_ { get; set; }
		public string PARTICIPANTS_ZIP_ { get; set; }
		public string Select_Payer_Trustees_ { get; set; }
		public string Select_Recipient_Participant_ { get; set; }

		/// <summary>
		/// Field names must match the template's field names once the slot digit is appended; for
		/// example, Account_number_# in slot 2 becomes Account_number_#2. The order of entries here
		/// does not affect which box a value lands in, because matching is by name.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			List<FieldData> ret = new List<FieldData>();

			ret.Add(new FieldDataString() { Name = "Account_number_#", Value = this.Account_number_ });
			ret.Add(new FieldDataDecimal() { Name = "Archer_MSA made_2018_#", Value = this.Archer_MSA_made_2018_ });
			ret.Add(new FieldDataBool() { Name = "CORRECTED_#", Value = this.CORRECTED_ });
			ret.Add(new FieldDataDecimal() { Name = "FMV_#", Value = this.FMV_ });
			ret.Add(new FieldDataString() { Name = "PARTICIPANTS_address_1_#", Value = this.PARTICIPANTS_address_1_ });
			ret.Add(new FieldDataString() { Name = "PARTICIPANTS_Name1_#", Value = this.PARTICIPANTS_Name1_ });
			ret.Add(new FieldDataString() { Name = "PARTICIPANTS_Name2_#", Value = this.PARTICIPANTS_Name2_ });
			ret.Add(new FieldDataString() { Name = "PARTICIPANTS_TIN_#", Value = this.PARTICIPANTS_TIN_ });
			ret.Add(new FieldDataDecimal() { Name = "Rollover_contributions_#", Value = this.Rollover_contributions_ });
			ret.Add(new FieldDataDecimal() { Name = "Total_contrib_2019_#", Value = this.Total_contrib_2019_ });
			ret.Add(new FieldDataDecimal() { Name = "Total_contributions_made_2018_#", Value = this.Total_contributions_made_2018_ });
			ret.Add(new FieldDataString() { Name = "TRUSTEES_address_1_#", Value = this.TRUSTEES_address_1_ });
			ret.Add(new FieldDataString() { Name = "TRUSTEES_address_2_#", Value = this.TRUSTEES_address_2_ });
			ret.Add(new FieldDataString() { Name = "TRUSTEES_Name1_#", Value = this.TRUSTEES_Name1_ });
			ret.Add(new FieldDataString() { Name = "TRUSTEES_Name2_#", Value = this.TRUSTEES_Name2_ });
			ret.Add(new FieldDataString() { Name = "TRUSTEES_telephone_number_#", Value = this.TRUSTEES_telephone_number_ });
			ret.Add(new FieldDataString() { Name = "TRUSTEES_TIN_#", Value = this.TRUSTEES_TIN_ });
			// A null Type_of_account_ turns into an empty string through Nullable ToString, and
			// NoSelection is also written as empty. Other member names are written as they are,
			// except that a leading underscore before a digit is dropped, so _3 becomes 3.
			if (StripLeadingUnderscore(this.Type_of_account_.ToString()).Equals("NoSelection"))
				ret.Add(new FieldDataString() { Name = "Type_of_account_#", Value = "" });
			else ret.Add(new FieldDataString() { Name = "Type_of_account_#", Value = StripLeadingUnderscore(this.Type_of_account_.ToString()) });
			// The template {0}, {1} {3} {2} puts the ZIP (index 3) before the country (index 2).
			// The two calls differ only in which four values they pass.
			ret.Add(new FieldDataString() { Name = "TRUSTEES_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.TRUSTEES_city_, this.TRUSTEES_state_, this.TRUSTEES_country_code_, this.TRUSTEES_ZIP_code_ }) });
			ret.Add(new FieldDataString() { Name = "PARTICIPANTS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { this.PARTICIPANTS_city_, this.PARTICIPANTS_state_, this.PARTICIPANTS_country_, this.PARTICIPANTS_ZIP_ }) });

			return ret;
		}

		/// <summary>
		/// Only a first '_' followed by a digit is removed: _5 gives 5, _X stays _X, and any string
		/// shorter than two characters is returned unchanged.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			// Strip character and test if digit so if field has name Q39, does not strip 'Q'
			if (((value.Length >= 2) && (value[0] == '_')) && (Char.IsDigit(value[1])))
			{
				return (value.Substring(1));
			}
			return value;
		}

		/// <summary>
		/// Copies each value across by matching property name, except FMV_, which is read from
		/// FairMarketValue. A null form throws NullReferenceException at the first property read.
		/// </summary>
		public void LoadFromBase(IForm5498SA form)
		{
			this.CORRECTED_ = form.CORRECTED_;
			this.TRUSTEES_Name1_ = form.TRUSTEES_Name1_;
			this.TRUSTEES_Name2_ = form.TRUSTEES_Name2_;
			this.TRUSTEES_address_1_ = form.TRUSTEES_address_1_;
			this.TRUSTEES_address_2_ = form.TRUSTEES_address_2_;
			this.Archer_MSA_made_2018_ = form.Archer_MSA_made_2018_;
			this.TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
			this.TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
			this.PARTICIPANTS_TIN_ = form.PARTICIPANTS_TIN_;
			this.Total_contrib_2019_ = form.Total_contrib_2019_;
			this.PARTICIPANTS_Name1_ = form.PARTICIPANTS_Name1_;
			this.PARTICIPANTS_Name2_ = form.PARTICIPANTS_Name2_;
			this.Rollover_contributions_ = form.Rollover_contributions_;
			this.FMV_ = form.FairMarketValue;
			this.PARTICIPANTS_address_1_ = form.PARTICIPANTS_address_1_;
			this.Account_number_ = form.Account_number_;
			this.Total_contributions_made_2018_ = form.Total_contributions_made_2018_;
			this.Type_of_account_ = form.Type_of_account_;
			this.VOID_ = form.VOID_;
			this.TRUSTEES_city_ = form.TRUSTEES_city_;
			this.TRUSTEES_state_ = form.TRUSTEES_state_;
			this.TRUSTEES_country_code_ = form.TRUSTEES_country_code_;
			this.TRUSTEES_ZIP_code_ = form.TRUSTEES_ZIP_code_;
			this.PARTICIPANTS_city_ = form.PARTICIPANTS_city_;
			this.PARTICIPANTS_state_ = form.PARTICIPANTS_state_;
			this.PARTICIPANTS_country_ = form.PARTICIPANTS_country_;
			this.PARTICIPANTS_ZIP_ = form.PARTICIPANTS_ZIP_;
			this.Select_Payer_Trustees_ = form.Select_Payer_Trustees_;
			this.Select_Recipient_Participant_ = form.Select_Recipient_Participant_;
		}
	}
}
