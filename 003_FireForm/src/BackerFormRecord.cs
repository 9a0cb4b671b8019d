/*
 * Holds one 5498-SA record copied from an IForm5498SA source, as input for the backer template's
 * PDF fields. LoadFromBase fills every property from the source, and ToFieldData is called
 * afterwards; Print_5134_L58SAB_5498SA_2018_Backer does exactly this for each form before it
 * paginates. ToFieldData returns a new empty list, so each record adds no fields to its page.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlTypes;

namespace FireForm
{
	/// <summary>
	/// Serializable so that whole records can be serialized. Every property is nullable or a
	/// reference type, so a value that was never set stays null instead of defaulting to zero or
	/// false.
	/// </summary>
	[Serializable]
	//Code generator settings
	// Base Data Source: IForm5498SA
	// Field prefix: 
	// Field suffix: _
	internal class BackerFormRecord
	{

		public bool? VOID_ { get; set; }
		public bool? CORRECTED_ { get; set; }
		public string TRUSTEES_Name1_ { get; set; }
		public string TRUSTEES_Name2_ { get; set; }
		public string TRUSTEES_address_1_ { get; set; }
		public string TRUSTEES_address_2_ { get; set; }
		public string TRUSTEES_city_ { get; set; }
		public string TRUSTEES_state_ { get; set; }
		public string TRUSTEES_country_code_ { get; set; }
		public string TRUSTEES_ZIP_code_ { get; set; }
		public string TRUSTEES_telephone_number_ { get; set; }
		public string TRUSTEES_TIN_ { get; set; }
		public string PARTICIPANTS_TIN_ { get; set; }
		public string PARTICIPANTS_Name1_ { get; set; }
		public string PARTICIPANTS_Name2_ { get; set; }
		public string PARTICIPANTS_address_1_ { get; set; }
		public string PARTICIPANTS_city_ { get; set; }
		public string PARTICIPANTS_state_ { get; set; }
		public string PARTICIPANTS_country_ { get; set; }
		public string PARTICIPANTS_ZIP_ { get; set; }
		public string Account_number_ { get; set; }
		public decimal? Total_contributions_made_2018_ { get; set; }
		public decimal? Archer_MSA_made_2018_ { get; set; }
		public decimal? FairMarketValue { get; set; }
		public string Select_Payer_Trustees_ { get; set; }
		public string Select_Recipient_Participant_ { get; set; }
		/// <summary>
		/// A nullable enum, so it is null when the source form carries no account type.
		/// </summary>
		public e_5498_SAType_of_account_? Type_of_account_ { get; set; }
		public decimal? Rollover_contributions_ { get; set; }
		public decimal? Total_contrib_2019_ { get; set; }
		public List<FieldData> ToFieldData()
		{
			var fields = new List<FieldData>();
			return fields;
		}

		/// <summary>
		/// Removes a leading underscore only when a digit follows it. For example, "_5" becomes
		/// "5", while "_A" and "5" come back unchanged. Strings shorter than two characters pass
		/// through as they are, and a null value throws on Length.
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
		/// Copies each property one to one from the source with no conversion or checks, so nulls
		/// stay null. A null form throws NullReferenceException on the first read.
		/// </summary>
		public void LoadFromBase(IForm5498SA form)
		{
			this.VOID_ = form.VOID_;
			this.CORRECTED_ = form.CORRECTED_;
			this.TRUSTEES_Name1_ = form.TRUSTEES_Name1_;
			this.TRUSTEES_Name2_ = form.TRUSTEES_Name2_;
			this.TRUSTEES_address_1_ = form.TRUSTEES_address_1_;
			this.TRUSTEES_address_2_ = form.TRUSTEES_address_2_;
			this.TRUSTEES_city_ = form.TRUSTEES_city_;
			this.TRUSTEES_state_ = form.TRUSTEES_state_;
			this.TRUSTEES_country_code_ = form.TRUSTEES_country_code_;
			this.TRUSTEES_ZIP_code_ = form.TRUSTEES_ZIP_code_;
			this.TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
			this.TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
			this.PARTICIPANTS_TIN_ = form.PARTICIPANTS_TIN_;
			this.PARTICIPANTS_Name1_ = form.PARTICIPANTS_Name1_;
			this.PARTICIPANTS_Name2_ = form.PARTICIPANTS_Name2_;
			this.PARTICIPANTS_address_1_ = form.PARTICIPANTS_address_1_;
			this.PARTICIPANTS_city_ = form.PARTICIPANTS_city_;
			this.PARTICIPANTS_state_ = form.PARTICIPANTS_state_;
			this.PARTICIPANTS_country_ = form.PARTICIPANTS_country_;
			this.PARTICIPANTS_ZIP_ = form.PARTICIPANTS_ZIP_;
			this.Account_number_ = form.Account_number_;
			this.Total_contributions_made_2018_ = form.Total_contributions_made_2018_;
			this.Archer_MSA_made_2018_ = form.Archer_MSA_made_2018_;
			this.FairMarketValue = form.FairMarketValue;
			this.Select_Payer_Trustees_ = form.Select_Payer_Trustees_;
			this.Select_Recipient_Participant_ = form.Select_Recipient_Participant_;
			this.Type_of_account_ = form.Type_of_account_;
			this.Rollover_contributions_ = form.Rollover_contributions_;
			this.Total_contrib_2019_ = form.Total_contrib_2019_;
		}
	}
}
