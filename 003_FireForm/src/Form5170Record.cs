/*
 * Holds one 5498 IRA contribution record as nullable properties and turns it into a flat list of
 * named PDF field values. LoadFromBase copies the values from an IForm5498IraContribution, and
 * ToFieldData then emits a FieldData for each form box it writes, every name ending in "#" so the
 * printing code can append a slot number. Calling ToFieldData without loading first leaves every
 * value null, so every box is passed as blank. The account type is written as text from its enum
 * member name, and the two city/state/country/zip boxes are composed from their separate parts
 * instead of being copied.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;
using PDFRender;
namespace FireForm
{
	/// <summary>
	/// Every property is a nullable copy of the source form, so an unset value stays null instead
	/// of defaulting to zero or false.
	/// </summary>
	[Serializable]
	internal class Form5170Record
	{
		public string Account_number_ {get;set;}
		public bool? CORRECTED_ {get;set;}
		public decimal? FMV_of_account_ {get;set;}
		public decimal? FMV_specified_assets_ {get;set;}
		public decimal? IRA_contributions_ {get;set;}
		public decimal? Late_contrib_ {get;set;}
		public string Late_Contrib_Code_ {get;set;}
		public long? Late_Contrib_Year_ {get;set;}
		public decimal? Life_insurance_cost_ {get;set;}
		public string PARTICIPANTS_address1_ {get;set;}
		public string PARTICIPANTS_address2_ {get;set;}
		public string PARTICIPANTS_city_state_country_zip {get;set;}
		public string PARTICIPANTS_name1_ {get;set;}
		public string PARTICIPANTS_name2_ {get;set;}
		public string PARTICIPANTS_TIN_ {get;set;}
		public decimal? Recharacterized_contrib_ {get;set;}
		public string Repayment_Code_ {get;set;}
		public decimal? Repayments_ {get;set;}
		public decimal? RMD_amount_ {get;set;}
		public DateTime? RMD_date_ {get;set;}
		public bool? RMD_for_2019_ {get;set;}
		public decimal? Rollover_contributions_ {get;set;}
		public decimal? Roth_IRA_contributions_ {get;set;}
		public decimal? Roth_IRA_conversion_amt_ {get;set;}
		public decimal? SEP_contributions_ {get;set;}
		public decimal? SIMPLE_contributions_ {get;set;}
		public string specified_asset_codes_ {get;set;}
		public string TRUSTEES_city_state_country_zip {get;set;}
		public string TRUSTEES_name1_ {get;set;}
		public string TRUSTEES_name2_ {get;set;}
		public string TRUSTEES_street_address_ {get;set;}
		public string TRUSTEES_telephone_number_ {get;set;}
		public string TRUSTEES_TIN_ {get;set;}
		/// <summary>
		/// Enum-valued; ToFieldData writes it by its member name, not its numeric value.
		/// </summary>
		public e_5498Type_of_account_? Type_of_account_ {get;set;}
		public bool? VOID_ {get;set;}
		public string Select_Trustee_Insurer_ {get;set;}
		public string Select_Participant_Recipient_ {get;set;}
		public string TRUSTEES_city_ {get;set;}
		public string TRUSTEES_state_ {get;set;}
		public string TRUSTEES_country_ {get;set;}
		public string TRUSTEES_postal_code_ {get;set;}
		public string PARTICIPANTS_city_ {get;set;}
		public string PARTICIPANTS_state_ {get;set;}
		public string PARTICIPANTS_country_ {get;set;}
		public string PARTICIPANTS_ZIP_ {get;set;}
		/// <summary>
		/// Builds the field list in a fixed order and passes null values through to the FieldData
		/// objects unchanged. Every name ends with "#", which FillFormsData relies on to add the
		/// slot index, so "VOID_#" becomes "VOID_#2" for the second form on a page.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			var result = new List<FieldData>();
			result.Add(new FieldDataString
			{
				Name = "Account_number_#",
				Value = this.Account_number_
			});
			result.Add(new FieldDataBool
			{
				Name = "CORRECTED_#",
				Value = this.CORRECTED_
			});
			result.Add(new FieldDataDecimal
			{
				Name = "FMV_of_account_#",
				Value = this.FMV_of_account_
			});
			result.Add(new FieldDataDecimal
			{
				Name = "FMV_specified_assets_#",
				Value = this.FMV_specified_assets_
			});
			result.Add(new FieldDataDecimal
			{
				Name = "IRA_contributions_#",
				Value = this.IRA_contributions_
			});
			result.Add(new FieldDataDecimal
			{
				Name = "Late_contrib_#",
				Value = this.Late_contrib_
			});
			result.Add(new FieldDataString
			{
				Name = "Late_Contrib_Code_#",
				Value = this.Late_Contrib_Code_
			});
			result.Add(new FieldDataInt
			{
				Name = "Late_Contrib_Year_#",
				Value = this.Late_Contrib_Year_
			});
			result.Add(new FieldDataDecimal
			{
				Name = "Life_insurance_cost_#",
				Value = this.Life_insurance_cost_
			});
			result.Add(new FieldDataString
			{
				Name = "PARTICIPANTS_address1_#",
				Value = this.PARTICIPANTS_address1_
			});
			result.Add(new FieldDataString
			{
				Name = "PARTICIPANTS_address2_#",
				Value = this.PARTICIPANTS_address2_
			});
			result.Add(new FieldDataString
			{
				Name = "PARTICIPANTS_name1_#",
				Value = this.PARTICIPANTS_name1_
			});
			result.Add(new FieldDataString
			{
				Name = "PARTICIPANTS_name2_#",
				Value = this.PARTICIPANTS_name2_
			});
			result.Add(new FieldDataString
			{
				Name = "PARTICIPANTS_TIN_#",
				Value = this.PARTICIPANTS_TIN_
			});
			result.Add(new FieldDataDecimal
			{
				Name = "Recharacterized_contrib_#",
				Value = this.Recharacterized_contrib_
			});
			result.Add(new FieldDataString
			{
				Name = "Repayment_Code_#",
				Value = this.Repayment_Code_
			});
			result.Add(new FieldDataDecimal
			{
				Name = "Repayments_#",
				Value = this.Repayments_
			});
			result.Add(new FieldDataDecimal
			{
				Name = "RMD_amount_#",
				Value = this.RMD_amount_
			});
			result.Add(new FieldDataDate
			{
				Name = "RMD_date_#",
				Value = this.RMD_date_
			});
			result.Add(new FieldDataBool
			{
				Name = "RMD_for_2019_#",
				Value = this.RMD_for_2019_
			});
			result.Add(new FieldDataDecimal
			{
				Name = "Rollover_contributions_#",
				Value = this.Rollover_contributions_
			});
			result.Add(new FieldDataDecimal
			{
				Name = "Roth_IRA_contributions_#",
				Value = this.Roth_IRA_contributions_
			});
			result.Add(new FieldDataDecimal
			{
				Name = "Roth_IRA_conversion_amt_#",
				Value = this.Roth_IRA_conversion_amt_
			});
			result.Add(new FieldDataDecimal
			{
				Name = "SEP_contributions_#",
				Value = this.SEP_contributions_
			});
			result.Add(new FieldDataDecimal
			{
				Name = "SIMPLE_contributions_#",
				Value = this.SIMPLE_contributions_
			});
			result.Add(new FieldDataString
			{
				Name = "specified_asset_codes_#",
				Value = this.specified_asset_codes_
			});
			result.Add(new FieldDataString
			{
				Name = "TRUSTEES_name1_#",
				Value = this.TRUSTEES_name1_
			});
			result.Add(new FieldDataString
			{
				Name = "TRUSTEES_name2_#",
				Value = this.TRUSTEES_name2_
			});
			result.Add(new FieldDataString
			{
				Name = "TRUSTEES_street_address_#",
				Value = this.TRUSTEES_street_address_
			});
			result.Add(new FieldDataString
			{
				Name = "TRUSTEES_telephone_number_#",
				Value = this.TRUSTEES_telephone_number_
			});
			result.Add(new FieldDataString
			{
				Name = "TRUSTEES_TIN_#",
				Value = this.TRUSTEES_TIN_
			});
			// Interpolating the nullable enum yields its member name, or an empty string when it
			// is null. A name equal to "NoSelection" after stripping is written as an empty string
			// so the box stays blank. A null account type also ends up as "" through the else
			// branch, because "" is not "NoSelection".
			if (StripLeadingUnderscore($"{Type_of_account_}").Equals("NoSelection"))
			{
				result.Add(new FieldDataString
				{
					Name = "Type_of_account_#",
					Value = ""
				});
			}
			else
			{
				result.Add(new FieldDataString
				{
					Name = "Type_of_account_#",
					Value = StripLeadingUnderscore($"{Type_of_account_}"),
				});
			}
			result.Add(new FieldDataBool
			{
				Name = "VOID_#",
				Value = this.VOID_
			});
			// The single trustee address line is composed from four separate parts. The
			// placeholder order puts the postal code (index 3) before the country (index 2). If
			// Extension.Format fills placeholders like string.Format, city "X", state "Y", country
			// "Z" and code "1" give "X, Y 1 Z".
			result.Add(new FieldDataString
			{
				Name = "TRUSTEES_city_state_country_zip#",
				Value = Extension.Format("{0}, {1} {3} {2}", TRUSTEES_city_, TRUSTEES_state_, TRUSTEES_country_, TRUSTEES_postal_code_)
			});
			// Same composition for the participant, with PARTICIPANTS_ZIP_ supplying the code
			// part.
			result.Add(new FieldDataString
			{
				Name = "PARTICIPANTS_city_state_country_zip#",
				Value = Extension.Format("{0}, {1} {3} {2}", PARTICIPANTS_city_, PARTICIPANTS_state_, PARTICIPANTS_country_, PARTICIPANTS_ZIP_)
			});
			return result;
		}
		
		/// <summary>
		/// C# identifiers cannot start with a digit, so a leading underscore is removed only when a
		/// digit follows it. "_7" becomes "7", while "_A" and "NoSelection" are returned as they
		/// are. Values shorter than two characters skip the check and come back unchanged,
		/// including the empty string produced by a null enum.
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
		/// Copies every source value by plain assignment, with no conversion or validation. This
		/// must run before ToFieldData.
		/// </summary>
		public void LoadFromBase(IForm5498IraContribution form)
		{
			this.Type_of_account_ = form.Type_of_account_;
			this.VOID_ = form.VOID_;
			this.CORRECTED_ = form.CORRECTED_;
			this.TRUSTEES_name1_ = form.TRUSTEES_name1_;
			this.TRUSTEES_name2_ = form.TRUSTEES_name2_;
			this.TRUSTEES_street_address_ = form.TRUSTEES_street_address_;
			this.Rollover_contributions_ = form.Rollover_contributions_;
			this.TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
			this.Roth_IRA_conversion_amt_ = form.Roth_IRA_conversion_amt_;
			this.Recharacterized_contrib_ = form.Recharacterized_contrib_;
			this.TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
			this.PARTICIPANTS_TIN_ = form.PARTICIPANTS_TIN_;
			this.FMV_of_account_ = form.FMV_of_account_;
			this.Life_insurance_cost_ = form.Life_insurance_cost_;
			this.PARTICIPANTS_name1_ = form.PARTICIPANTS_name1_;
			this.PARTICIPANTS_name2_ = form.PARTICIPANTS_name2_;
			this.SEP_contributions_ = form.SEP_contributions_;
			this.SIMPLE_contributions_ = form.SIMPLE_contributions_;
			this.PARTICIPANTS_address1_ = form.PARTICIPANTS_address1_;
			this.Roth_IRA_contributions_ = form.Roth_IRA_contributions_;
			// The source exposes this value under the differently styled name RmdFor2019.
			this.RMD_for_2019_ = form.RmdFor2019;
			this.PARTICIPANTS_address2_ = form.PARTICIPANTS_address2_;
			this.RMD_date_ = form.RMD_date_;
			this.RMD_amount_ = form.RMD_amount_;
			this.Late_contrib_ = form.Late_contrib_;
			this.Late_Contrib_Code_ = form.Late_Contrib_Code_;
			this.Repayment_Code_ = form.Repayment_Code_;
			this.Account_number_ = form.Account_number_;
			this.FMV_specified_assets_ = form.FMV_specified_assets_;
			this.specified_asset_codes_ = form.specified_asset_codes_;
			this.IRA_contributions_ = form.IRA_contributions_;
			this.Repayments_ = form.Repayments_;
			this.Late_Contrib_Year_ = form.Late_Contrib_Year_;
			this.Select_Trustee_Insurer_ = form.Select_Trustee_Insurer_;
			this.Select_Participant_Recipient_ = form.Select_Participant_Recipient_;
			this.TRUSTEES_city_ = form.TRUSTEES_city_;
			this.TRUSTEES_state_ = form.TRUSTEES_state_;
			this.TRUSTEES_country_ = form.TRUSTEES_country_;
			this.TRUSTEES_postal_code_ = form.TRUSTEES_postal_code_;
			this.PARTICIPANTS_city_ = form.PARTICIPANTS_city_;
			this.PARTICIPANTS_state_ = form.PARTICIPANTS_state_;
			this.PARTICIPANTS_country_ = form.PARTICIPANTS_country_;
			this.PARTICIPANTS_ZIP_ = form.PARTICIPANTS_ZIP_;
		}
	}
}
