/*
 * Holds one 5498-SA record for the FrVwng layout and turns it into the named PDF field values for
 * one form slot. LoadFromBase copies the properties from an IForm5498SA source. ToFieldData then
 * emits typed entries (string, decimal, bool) whose names end in "#", the marker that the print
 * classes' FillFormsData looks for when it appends a slot number. Address parts are kept
 * separately and joined into one city-state-ZIP-country line per party only when the fields are
 * emitted. The account type enum is turned into display text at the same point.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlTypes;

namespace FireForm
{
	[Serializable]
	//Code generator settings
	// Base Data Source: IForm5498SA
	// Field prefix: 
	// Field suffix: _
	internal class FrVwngFormRecord
	{
		public string Account_number_ { get; set; }
		public decimal? Archer_MSA_made_2018_ { get; set; }
		public bool? CORRECTED_ { get; set; }
		public decimal? FairMarketValue { get; set; }
		public string PARTICIPANTS_address_1_ { get; set; }
		public string PARTICIPANTS_city_state_country_zip { get; set; }
		public string PARTICIPANTS_Name1_ { get; set; }
		public string PARTICIPANTS_Name2_ { get; set; }
		public string PARTICIPANTS_TIN_ { get; set; }
		public decimal? Rollover_contributions_ { get; set; }
		public decimal? Total_contrib_2019_ { get; set; }
		public decimal? Total_contributions_made_2018_ { get; set; }
		public string TRUSTEES_address_1_ { get; set; }
		public string TRUSTEES_address_2_ { get; set; }
		public string TRUSTEES_city_state_country_zip { get; set; }
		public string TRUSTEES_Name1_ { get; set; }
		public string TRUSTEES_Name2_ { get; set; }
		public string TRUSTEES_telephone_number_ { get; set; }
		public string TRUSTEES_TIN_ { get; set; }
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
		/// Builds the list in a fixed order. The Name strings must match the template's field names
		/// once a slot number is appended. That is why some differ from the property names, such as
		/// "FMV_#" for FairMarketValue and "Archer_MSA made_2018_#", which contains a space.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			var fields = new List<FieldData>();
			fields.Add(new FieldDataString { Name = "Account_number_#", Value = Account_number_ });
			fields.Add(new FieldDataDecimal { Name = "Archer_MSA made_2018_#", Value = Archer_MSA_made_2018_ });
			fields.Add(new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_ });
			fields.Add(new FieldDataDecimal { Name = "FMV_#", Value = FairMarketValue });
			fields.Add(new FieldDataString { Name = "PARTICIPANTS_address_1_#", Value = PARTICIPANTS_address_1_ });
			fields.Add(new FieldDataString { Name = "PARTICIPANTS_Name1_#", Value = PARTICIPANTS_Name1_ });
			fields.Add(new FieldDataString { Name = "PARTICIPANTS_Name2_#", Value = PARTICIPANTS_Name2_ });
			fields.Add(new FieldDataString { Name = "PARTICIPANTS_TIN_#", Value = PARTICIPANTS_TIN_ });
			fields.Add(new FieldDataDecimal { Name = "Rollover_contributions_#", Value = Rollover_contributions_ });
			fields.Add(new FieldDataDecimal { Name = "Total_contrib_2019_#", Value = Total_contrib_2019_ });
			fields.Add(new FieldDataDecimal { Name = "Total_contributions_made_2018_#", Value = Total_contributions_made_2018_ });
			fields.Add(new FieldDataString { Name = "TRUSTEES_address_1_#", Value = TRUSTEES_address_1_ });
			fields.Add(new FieldDataString { Name = "TRUSTEES_address_2_#", Value = TRUSTEES_address_2_ });
			fields.Add(new FieldDataString { Name = "TRUSTEES_Name1_#", Value = TRUSTEES_Name1_ });
			fields.Add(new FieldDataString { Name = "TRUSTEES_Name2_#", Value = TRUSTEES_Name2_ });
			fields.Add(new FieldDataString { Name = "TRUSTEES_telephone_number_#", Value = TRUSTEES_telephone_number_ });
			fields.Add(new FieldDataString { Name = "TRUSTEES_TIN_#", Value = TRUSTEES_TIN_ });


			// The enum's ToString gives the member name, with a digit-guarding underscore
			// stripped. The NoSelection member is written blank, so the box prints nothing. Any
			// other member prints by its name; for example, a member named "_1" prints as "1".
			if (StripLeadingUnderscore(Type_of_account_.ToString()).Equals("NoSelection"))
			{
				fields.Add(new FieldDataString { Name = "Type_of_account_#", Value = "" });
			}
			else
			{
				fields.Add(new FieldDataString { Name = "Type_of_account_#", Value = StripLeadingUnderscore(Type_of_account_.ToString()) });
			}
			// The placeholder indices put the ZIP (index 3) before the country (index 2), so the
			// line reads city, state, ZIP, country. For example, Springfield, IL, country code US
			// and ZIP 62701 give "Springfield, IL 62701 US".
			fields.Add(new FieldDataString { Name = "TRUSTEES_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { TRUSTEES_city_, TRUSTEES_state_, TRUSTEES_country_code_, TRUSTEES_ZIP_code_ }) });
			fields.Add(new FieldDataString { Name = "PARTICIPANTS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { PARTICIPANTS_city_, PARTICIPANTS_state_, PARTICIPANTS_country_, PARTICIPANTS_ZIP_ }) });
			return fields;
		}

		/// <summary>
		/// Drops a leading underscore only when a digit follows it, which is the shape a C# enum
		/// member name must take to start with a number. So "_1" becomes "1", and every other value
		/// is returned unchanged.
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
		/// Copies each property one to one from the source, in an order unrelated to the
		/// declarations. The assignments are independent, so their order has no effect. The
		/// combined city_state_country_zip properties are not set here; ToFieldData builds those
		/// lines from the separate parts instead.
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
			this.Total_contributions_made_2018_ = form.Total_contributions_made_2018_;
			this.TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
			this.PARTICIPANTS_TIN_ = form.PARTICIPANTS_TIN_;
			this.Total_contrib_2019_ = form.Total_contrib_2019_;
			this.PARTICIPANTS_Name1_ = form.PARTICIPANTS_Name1_;
			this.PARTICIPANTS_Name2_ = form.PARTICIPANTS_Name2_;
			this.Rollover_contributions_ = form.Rollover_contributions_;
			this.FairMarketValue = form.FairMarketValue;
			this.PARTICIPANTS_address_1_ = form.PARTICIPANTS_address_1_;
			this.Type_of_account_ = form.Type_of_account_;
			this.Account_number_ = form.Account_number_;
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
