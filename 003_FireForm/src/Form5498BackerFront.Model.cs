/*
 * Builds the field values for the front side of a Form 5498 backer page from one
 * IForm5498IraContribution. LoadFromBase must run first to copy the record's members into this
 * object; ToFieldData then turns them into typed FieldData entries. Every entry name ends in "#",
 * the marker that FillFormsData in the print class later replaces with a slot number. Along the
 * way, ToFieldData turns the account-type enum into display text and joins city, state, country
 * and postal code into one address line for both trustee and participant.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;
using System.Drawing.Printing;
using PDFRender;

namespace FireForm
{
	/// <summary>
	/// Each party has both separate address parts and a combined _city_state_country_zip property.
	/// LoadFromBase fills only the parts, and ToFieldData builds the combined line from those
	/// parts, so it never reads the two combined properties.
	/// </summary>
	[Serializable]
	internal class Form5498BackerFront
	{
		public string Account_number_ { get; set; }
		public bool? CORRECTED_ { get; set; }
		public decimal? FMV_of_account_ { get; set; }
		public decimal? FMV_specified_assets_ { get; set; }
		public decimal? IRA_contributions_ { get; set; }
		public decimal? Late_contrib_ { get; set; }
		public string Late_Contrib_Code_ { get; set; }
		public long? Late_Contrib_Year_ { get; set; }
		public decimal? Life_insurance_cost_ { get; set; }
		public string PARTICIPANTS_address1_ { get; set; }
		public string PARTICIPANTS_address2_ { get; set; }
		public string PARTICIPANTS_city_state_country_zip { get; set; }
		public string PARTICIPANTS_name1_ { get; set; }
		public string PARTICIPANTS_name2_ { get; set; }
		public string PARTICIPANTS_TIN_ { get; set; }
		public decimal? Recharacterized_contrib_ { get; set; }
		public string Repayment_Code_ { get; set; }
		public decimal? Repayments_ { get; set; }
		public decimal? RMD_amount_ { get; set; }
		public DateTime? RMD_date_ { get; set; }
		public bool? RMD_for_2019_ { get; set; }
		public decimal? Rollover_contributions_ { get; set; }
		public decimal? Roth_IRA_contributions_ { get; set; }
		public decimal? Roth_IRA_conversion_amt_ { get; set; }
		public decimal? SEP_contributions_ { get; set; }
		public decimal? SIMPLE_contributions_ { get; set; }
		public string specified_asset_codes_ { get; set; }
		public string TRUSTEES_city_state_country_zip { get; set; }
		public string TRUSTEES_name1_ { get; set; }
		public string TRUSTEES_name2_ { get; set; }
		public string TRUSTEES_street_address_ { get; set; }
		public string TRUSTEES_telephone_number_ { get; set; }
		public string TRUSTEES_TIN_ { get; set; }
		public e_5498Type_of_account_? Type_of_account_ { get; set; }
		public bool? VOID_ { get; set; }
		public string Select_Trustee_Insurer_ { get; set; }
		public string Select_Participant_Recipient_ { get; set; }
		public string TRUSTEES_city_ { get; set; }
		public string TRUSTEES_state_ { get; set; }
		public string TRUSTEES_country_ { get; set; }
		public string TRUSTEES_postal_code_ { get; set; }
		public string PARTICIPANTS_city_ { get; set; }
		public string PARTICIPANTS_state_ { get; set; }
		public string PARTICIPANTS_country_ { get; set; }
		public string PARTICIPANTS_ZIP_ { get; set; }

		/// <summary>
		/// Emits one entry per printed field in a fixed order, each wrapped in the FieldData
		/// subtype that matches the property's type. Null values are passed on as null. The
		/// trailing "#" in each name is what FillFormsData looks for: on a one-form page, "VOID_#"
		/// becomes "VOID_#1".
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			List<FieldData> ret = new List<FieldData>();
			ret.Add(new FieldDataString { Name = "Account_number_#", Value = Account_number_ } );
			ret.Add(new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_ } );
			ret.Add(new FieldDataDecimal { Name = "FMV_of_account_#", Value = FMV_of_account_ } );
			ret.Add(new FieldDataDecimal { Name = "FMV_specified_assets_#", Value = FMV_specified_assets_ } );
			ret.Add(new FieldDataDecimal { Name = "IRA_contributions_#", Value = IRA_contributions_ } );
			ret.Add(new FieldDataDecimal { Name = "Late_contrib_#", Value = Late_contrib_ } );
			ret.Add(new FieldDataString { Name = "Late_Contrib_Code_#", Value = Late_Contrib_Code_ } );
			ret.Add(new FieldDataInt { Name = "Late_Contrib_Year_#", Value = Late_Contrib_Year_ } );
			ret.Add(new FieldDataDecimal { Name = "Life_insurance_cost_#", Value = Life_insurance_cost_ } );
			ret.Add(new FieldDataString { Name = "PARTICIPANTS_address1_#", Value = PARTICIPANTS_address1_ } );
			ret.Add(new FieldDataString { Name = "PARTICIPANTS_address2_#", Value = PARTICIPANTS_address2_ } );
			ret.Add(new FieldDataString { Name = "PARTICIPANTS_name1_#", Value = PARTICIPANTS_name1_ } );
			ret.Add(new FieldDataString { Name = "PARTICIPANTS_name2_#", Value = PARTICIPANTS_name2_ } );
			ret.Add(new FieldDataString { Name = "PARTICIPANTS_TIN_#", Value = PARTICIPANTS_TIN_ } );
			ret.Add(new FieldDataDecimal { Name = "Recharacterized_contrib_#", Value = Recharacterized_contrib_ } );
			ret.Add(new FieldDataString { Name = "Repayment_Code_#", Value = Repayment_Code_ } );
			ret.Add(new FieldDataDecimal { Name = "Repayments_#", Value = Repayments_ } );
			ret.Add(new FieldDataDecimal { Name = "RMD_amount_#", Value = RMD_amount_ } );
			ret.Add(new FieldDataDate { Name = "RMD_date_#", Value = RMD_date_ } );
			ret.Add(new FieldDataBool { Name = "RMD_for_2019_#", Value = RMD_for_2019_ } );
			ret.Add(new FieldDataDecimal { Name = "Rollover_contributions_#", Value = Rollover_contributions_ } );
			ret.Add(new FieldDataDecimal { Name = "Roth_IRA_contributions_#", Value = Roth_IRA_contributions_ } );
			ret.Add(new FieldDataDecimal { Name = "Roth_IRA_conversion_amt_#", Value = Roth_IRA_conversion_amt_ } );
			ret.Add(new FieldDataDecimal { Name = "SEP_contributions_#", Value = SEP_contributions_ } );
			ret.Add(new FieldDataDecimal { Name = "SIMPLE_contributions_#", Value = SIMPLE_contributions_ } );
			ret.Add(new FieldDataString { Name = "specified_asset_codes_#", Value = specified_asset_codes_ } );
			ret.Add(new FieldDataString { Name = "TRUSTEES_name1_#", Value = TRUSTEES_name1_ } );
			ret.Add(new FieldDataString { Name = "TRUSTEES_name2_#", Value = TRUSTEES_name2_ } );
			ret.Add(new FieldDataString { Name = "TRUSTEES_street_address_#", Value = TRUSTEES_street_address_ } );
			ret.Add(new FieldDataString { Name = "TRUSTEES_telephone_number_#", Value = TRUSTEES_telephone_number_ } );
			ret.Add(new FieldDataString { Name = "TRUSTEES_TIN_#", Value = TRUSTEES_TIN_ } );
			// A null Type_of_account_ gives an empty string from Nullable.ToString. That is not
			// "NoSelection", so it reaches the else branch and still prints as empty.
			if (StripLeadingUnderscore(Type_of_account_.ToString()).Equals("NoSelection"))
			{
				// The NoSelection member is sent as an empty value, so the box stays blank instead
				// of showing the member name.
				ret.Add(new FieldDataString { Name = "Type_of_account_#", Value = ""});
			}
			else
			{
				// C# member names cannot start with a digit, so such names carry a leading
				// underscore. Stripping it prints, for example, a member named "_5X" as "5X".
				ret.Add(new FieldDataString { Name = "Type_of_account_#", Value = StripLeadingUnderscore(Type_of_account_.ToString())});
			}
			ret.Add(new FieldDataBool { Name = "VOID_#", Value = VOID_ } );
			// The placeholder order puts the postal code ({3}) before the country ({2}). With city
			// "C", state "S", country "K" and postal code "P", the line reads "C, S P K".
			ret.Add(new FieldDataString { Name = "TRUSTEES_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(TRUSTEES_city_, TRUSTEES_state_, TRUSTEES_country_, TRUSTEES_postal_code_) } );
			// Uses the same layout as the trustee line, with the participant's ZIP in the
			// postal-code position.
			ret.Add(new FieldDataString { Name = "PARTICIPANTS_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(PARTICIPANTS_city_, PARTICIPANTS_state_, PARTICIPANTS_country_, PARTICIPANTS_ZIP_) } );


			return ret;
		}

		/// <summary>
		/// Same helper as in the backer data model: it removes a leading underscore only when a
		/// digit follows. Shorter strings and other names are returned as they are.
		/// </summary>
		private string StripLeadingUnderscore(string value)
		{
			if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
			{
				return value.Substring(1);
			}
			return value;
		}

		/// <summary>
		/// Each assignment is independent, so their order does not matter. The combined address
		/// properties are not set here, which is why ToFieldData builds those lines from the four
		/// separate parts.
		/// </summary>
		public void LoadFromBase(IForm5498IraContribution form)
		{
			VOID_ = form.VOID_;
			CORRECTED_ = form.CORRECTED_;
			TRUSTEES_name1_ = form.TRUSTEES_name1_;
			TRUSTEES_name2_ = form.TRUSTEES_name2_;
			IRA_contributions_ = form.IRA_contributions_;
			TRUSTEES_street_address_ = form.TRUSTEES_street_address_;
			TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
			TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
			PARTICIPANTS_TIN_ = form.PARTICIPANTS_TIN_;
			PARTICIPANTS_name1_ = form.PARTICIPANTS_name1_;
			PARTICIPANTS_name2_ = form.PARTICIPANTS_name2_;
			PARTICIPANTS_address1_ = form.PARTICIPANTS_address1_;
			// This is the only member here whose source name differs: RMD_for_2019_ is read from
			// RmdFor2019.
			RMD_for_2019_ = form.RmdFor2019;
			PARTICIPANTS_address2_ = form.PARTICIPANTS_address2_;
			Type_of_account_ = form.Type_of_account_;
			Rollover_contributions_ = form.Rollover_contributions_;
			Roth_IRA_conversion_amt_ = form.Roth_IRA_conversion_amt_;
			Recharacterized_contrib_ = form.Recharacterized_contrib_;
			FMV_of_account_ = form.FMV_of_account_;
			Life_insurance_cost_ = form.Life_insurance_cost_;
			SEP_contributions_ = form.SEP_contributions_;
			SIMPLE_contributions_ = form.SIMPLE_contributions_;
			Roth_IRA_contributions_ = form.Roth_IRA_contributions_;
			RMD_date_ = form.RMD_date_;
			RMD_amount_ = form.RMD_amount_;
			Late_contrib_ = form.Late_contrib_;
			Late_Contrib_Year_ = form.Late_Contrib_Year_;
			Late_Contrib_Code_ = form.Late_Contrib_Code_;
			Repayments_ = form.Repayments_;
			Repayment_Code_ = form.Repayment_Code_;
			Account_number_ = form.Account_number_;
			FMV_specified_assets_ = form.FMV_specified_assets_;
			specified_asset_codes_ = form.specified_asset_codes_;
			Select_Trustee_Insurer_ = form.Select_Trustee_Insurer_;
			Select_Participant_Recipient_ = form.Select_Participant_Recipient_;
			TRUSTEES_city_ = form.TRUSTEES_city_;
			TRUSTEES_state_ = form.TRUSTEES_state_;
			TRUSTEES_country_ = form.TRUSTEES_country_;
			TRUSTEES_postal_code_ = form.TRUSTEES_postal_code_;
			PARTICIPANTS_city_ = form.PARTICIPANTS_city_;
			PARTICIPANTS_state_ = form.PARTICIPANTS_state_;
			PARTICIPANTS_country_ = form.PARTICIPANTS_country_;
			PARTICIPANTS_ZIP_ = form.PARTICIPANTS_ZIP_;
		}

	}
}
