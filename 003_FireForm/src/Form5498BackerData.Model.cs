/*
 * Holds a flat, serializable copy of one Form 5498 IRA contribution record. LoadFromBase fills it
 * member by member from an IForm5498IraContribution. Unlike the front-side model, its ToFieldData
 * returns an empty list, so turning an instance of this class into form fields yields no entries.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
	/// <summary>
	/// Every property is either a nullable value or a string. A member the source leaves unset
	/// therefore stays null here rather than taking a default such as zero or false.
	/// </summary>
	[Serializable]
	internal class Form5498BackerData
	{
		public bool? VOID_ { get; set; }
		public bool? CORRECTED_ { get; set; }
		public string Select_Trustee_Insurer_ { get; set; }
		public string Select_Participant_Recipient_ { get; set; }
		public e_5498Type_of_account_? Type_of_account_ { get; set; }
		public bool? RMD_for_2019_ { get; set; }
		public decimal? IRA_contributions_ { get; set; }
		public decimal? Rollover_contributions_ { get; set; }
		public decimal? FMV_of_account_ { get; set; }
		public decimal? Life_insurance_cost_ { get; set; }
		public decimal? Roth_IRA_conversion_amt_ { get; set; }
		public decimal? Recharacterized_contrib_ { get; set; }
		public decimal? SEP_contributions_ { get; set; }
		public decimal? SIMPLE_contributions_ { get; set; }
		public decimal? RMD_amount_ { get; set; }
		public decimal? Roth_IRA_contributions_ { get; set; }
		public DateTime? RMD_date_ { get; set; }
		public decimal? Late_contrib_ { get; set; }
		public decimal? Repayments_ { get; set; }
		public decimal? FMV_specified_assets_ { get; set; }
		public long? Late_Contrib_Year_ { get; set; }
		public string Late_Contrib_Code_ { get; set; }
		public string Repayment_Code_ { get; set; }
		public string specified_asset_codes_ { get; set; }
		public string TRUSTEES_name1_ { get; set; }
		public string TRUSTEES_name2_ { get; set; }
		public string TRUSTEES_street_address_ { get; set; }
		public string TRUSTEES_city_ { get; set; }
		public string TRUSTEES_state_ { get; set; }
		public string TRUSTEES_country_ { get; set; }
		public string TRUSTEES_postal_code_ { get; set; }
		public string TRUSTEES_telephone_number_ { get; set; }
		public string TRUSTEES_TIN_ { get; set; }
		public string PARTICIPANTS_TIN_ { get; set; }
		public string PARTICIPANTS_name1_ { get; set; }
		public string PARTICIPANTS_name2_ { get; set; }
		public string PARTICIPANTS_address1_ { get; set; }
		public string PARTICIPANTS_address2_ { get; set; }
		public string PARTICIPANTS_city_ { get; set; }
		public string PARTICIPANTS_state_ { get; set; }
		public string PARTICIPANTS_country_ { get; set; }
		public string PARTICIPANTS_ZIP_ { get; set; }
		public string Account_number_ { get; set; }

		/// <summary>
		/// Returns a newly allocated list with no entries. None of the loaded properties are
		/// converted into FieldData here.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			List<FieldData> ret = new List<FieldData>();

			return ret;
		}

		/// <summary>
		/// Drops the first character only when it is an underscore followed by a digit. For
		/// example, "_5X" becomes "5X", while "_X", "5X" and any one-character string come back
		/// unchanged. A null argument throws at value.Length.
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
		/// Copies every property from the source record with no checks or conversions, so nulls in
		/// the source stay null here. The source itself must not be null, because the first member
		/// access would throw.
		/// </summary>
		public void LoadFromBase(IForm5498IraContribution form)
		{
			VOID_ = form.VOID_;
			CORRECTED_ = form.CORRECTED_;
			Select_Trustee_Insurer_ = form.Select_Trustee_Insurer_;
			Select_Participant_Recipient_ = form.Select_Participant_Recipient_;
			Type_of_account_ = form.Type_of_account_;
			// The source exposes this flag as RmdFor2019, a name spelled differently from the
			// property here. A rename on either side has to be matched on this line.
			RMD_for_2019_ = form.RmdFor2019;
			IRA_contributions_ = form.IRA_contributions_;
			Rollover_contributions_ = form.Rollover_contributions_;
			FMV_of_account_ = form.FMV_of_account_;
			Life_insurance_cost_ = form.Life_insurance_cost_;
			Roth_IRA_conversion_amt_ = form.Roth_IRA_conversion_amt_;
			Recharacterized_contrib_ = form.Recharacterized_contrib_;
			SEP_contributions_ = form.SEP_contributions_;
			SIMPLE_contributions_ = form.SIMPLE_contributions_;
			RMD_amount_ = form.RMD_amount_;
			Roth_IRA_contributions_ = form.Roth_IRA_contributions_;
			RMD_date_ = form.RMD_date_;
			Late_contrib_ = form.Late_contrib_;
			Repayments_ = form.Repayments_;
			FMV_specified_assets_ = form.FMV_specified_assets_;
			Late_Contrib_Year_ = form.Late_Contrib_Year_;
			Late_Contrib_Code_ = form.Late_Contrib_Code_;
			Repayment_Code_ = form.Repayment_Code_;
			specified_asset_codes_ = form.specified_asset_codes_;
			TRUSTEES_name1_ = form.TRUSTEES_name1_;
			TRUSTEES_name2_ = form.TRUSTEES_name2_;
			TRUSTEES_street_address_ = form.TRUSTEES_street_address_;
			TRUSTEES_city_ = form.TRUSTEES_city_;
			TRUSTEES_state_ = form.TRUSTEES_state_;
			TRUSTEES_country_ = form.TRUSTEES_country_;
			TRUSTEES_postal_code_ = form.TRUSTEES_postal_code_;
			TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
			TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
			PARTICIPANTS_TIN_ = form.PARTICIPANTS_TIN_;
			PARTICIPANTS_name1_ = form.PARTICIPANTS_name1_;
			PARTICIPANTS_name2_ = form.PARTICIPANTS_name2_;
			PARTICIPANTS_address1_ = form.PARTICIPANTS_address1_;
			PARTICIPANTS_address2_ = form.PARTICIPANTS_address2_;
			PARTICIPANTS_city_ = form.PARTICIPANTS_city_;
			PARTICIPANTS_state_ = form.PARTICIPANTS_state_;
			PARTICIPANTS_country_ = form.PARTICIPANTS_country_;
			PARTICIPANTS_ZIP_ = form.PARTICIPANTS_ZIP_;
			Account_number_ = form.Account_number_;
		}

	}
}
