/*
 * Maps one IForm1099Qualified record onto the front-view template's fields. LoadFromBase copies
 * the record into local nullable properties. ToFieldData turns them into an ordered FieldData list
 * whose names end in "#". The printer's FillFormsData later appends a slot number to those names.
 * On the way out, the distribution-source enum becomes text through StripLeadingUnderscore, and
 * each party's city, state, country and ZIP become one address line.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;
namespace FireForm
{
	[Serializable]
	class _5195_LQB_1099Q_2018_FrVwng
	{
		public string Account_number_ { get; set; }
		public decimal? Basis_ { get; set; }
		public bool? CORRECTED_ { get; set; }
		public bool? Designated_beneficiary_ { get; set; }
		public string Distribution_code_ { get; set; }
		public e_1099_QDistribution_from_? Distribution_from_ { get; set; }
		public decimal? Earnings_ { get; set; }
		public decimal? Fair_market_value_ { get; set; }
		public decimal? Gross_distribution_ { get; set; }
		public string PAYERS_address1_ { get; set; }
		public string PAYERS_address2_ { get; set; }
		public string PAYERS_city_state_country_zip { get; set; }
		public string PAYERS_Name1_ { get; set; }
		public string PAYERS_Name2_ { get; set; }
		public string PAYERS_telephone_number_ { get; set; }
		public string PAYERS_TRUSTEES_TIN_ { get; set; }
		public string RECIPIENTS_address1_ { get; set; }
		public string RECIPIENTS_address2_ { get; set; }
		public string RECIPIENTS_city_state_country_zip { get; set; }
		public string RECIPIENTS_Name1_ { get; set; }
		public string RECIPIENTS_Name2_ { get; set; }
		public string RECIPIENTS_TIN_ { get; set; }
		public bool? Trustee_trustee_ { get; set; }
		public string Select_Payer_ { get; set; }
		public string Select_Recipient_ { get; set; }
		public bool? VOID_ { get; set; }
		public string RECIPIENTS_city_ { get; set; }
		public string RECIPIENTS_state_ { get; set; }
		public string RECIPIENTS_country_ { get; set; }
		public string RECIPIENTS_ZIP_ { get; set; }
		public string PAYERS_state_ { get; set; }
		public string PAYERS_country_code_ { get; set; }
		public string PAYERS_ZIP_code_ { get; set; }
		public string PAYERS_city_ { get; set; }

		/// <summary>
		/// Always returns 23 entries in the order below, whether or not values are null. The field
		/// names must stay in step with the ones the printer's template expects after numbering.
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			List<FieldData> list = new List<FieldData>();
			list.Add(new FieldDataString(){Name = "Account_number_#", Value = Account_number_});
			// Decimal and bool values keep their nullable form, so an unset amount or check box
			// reaches FieldDataDecimal or FieldDataBool as null rather than 0 or false.
			list.Add(new FieldDataDecimal(){Name = "Basis_#", Value = Basis_});
			list.Add(new FieldDataBool(){Name = "CORRECTED_#", Value = CORRECTED_});
			list.Add(new FieldDataBool(){Name = "Designated_beneficiary_#", Value = Designated_beneficiary_});
			list.Add(new FieldDataString(){Name = "Distribution_code_#", Value = Distribution_code_});
			// A Distribution_from_ with no value gives "" from Nullable ToString, does not match
			// here, and is written as "" by the else branch. NoSelection is the one member blanked
			// on purpose.
			if(StripLeadingUnderscore(Distribution_from_.ToString()).Equals("NoSelection"))
			{
				list.Add(new FieldDataString(){Name = "Distribution_from_#", Value = ""});
			}
			else
			{
				list.Add(new FieldDataString(){Name = "Distribution_from_#", Value = StripLeadingUnderscore(Distribution_from_.ToString())});
			}
			list.Add(new FieldDataDecimal(){Name = "Earnings_#", Value = Earnings_});
			list.Add(new FieldDataDecimal(){Name = "Fair_market_value_#", Value = Fair_market_value_});
			list.Add(new FieldDataDecimal(){Name = "Gross_distribution_#", Value = Gross_distribution_});
			list.Add(new FieldDataString(){Name = "PAYERS_address1_#", Value = PAYERS_address1_});
			list.Add(new FieldDataString(){Name = "PAYERS_address2_#", Value = PAYERS_address2_});
			list.Add(new FieldDataString(){Name = "PAYERS_Name1_#", Value = PAYERS_Name1_});
			list.Add(new FieldDataString(){Name = "PAYERS_Name2_#", Value = PAYERS_Name2_});
			list.Add(new FieldDataString(){Name = "PAYERS_telephone_number_#", Value = PAYERS_telephone_number_});
			list.Add(new FieldDataString(){Name = "PAYERS_TRUSTEES_TIN_#", Value = PAYERS_TRUSTEES_TIN_});
			list.Add(new FieldDataString(){Name = "RECIPIENTS_address1_#", Value = RECIPIENTS_address1_});
			list.Add(new FieldDataString(){Name = "RECIPIENTS_address2_#", Value = RECIPIENTS_address2_});
			list.Add(new FieldDataString(){Name = "RECIPIENTS_Name1_#", Value = RECIPIENTS_Name1_});
			list.Add(new FieldDataString(){Name = "RECIPIENTS_Name2_#", Value = RECIPIENTS_Name2_});
			list.Add(new FieldDataString(){Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_});
			list.Add(new FieldDataBool(){Name = "Trustee_trustee_#", Value = Trustee_trustee_});
			// The format "{0}, {1} {3} {2}" places the ZIP before the country. The payer parts
			// "Austin", "TX", "US" and "73301" give "Austin, TX 73301 US" when substituted like
			// string.Format. The combined property is ignored in favour of the parts.
			list.Add(new FieldDataString(){Name = "PAYERS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[]{PAYERS_city_, PAYERS_state_, PAYERS_country_code_, PAYERS_ZIP_code_})});
			list.Add(new FieldDataString(){Name = "RECIPIENTS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[]{RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_ZIP_})});
			return list;
		}

        /// <summary>
        /// An empty or one-character string, or one whose second character is not a digit, is
        /// returned unchanged. "_2B" becomes "2B", removing the underscore that a digit-led enum
        /// member name needs.
        /// </summary>
        string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 &&
                value[0] == '_' &&
                Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }
	   /// <summary>
	   /// Copies field by field. The order of the assignments does not matter because none of them
	   /// reads another. The combined city_state_country_zip properties are not copied, since
	   /// ToFieldData rebuilds those lines from the parts. form must be non-null.
	   /// </summary>
	   public void LoadFromBase(IForm1099Qualified form) {
		   this.CORRECTED_ = form.CORRECTED_;
		   this.PAYERS_Name1_ = form.PAYERS_Name1_;
		   this.PAYERS_Name2_ = form.PAYERS_Name2_;
		   this.Gross_distribution_ = form.Gross_distribution_;
		   this.PAYERS_address1_ = form.PAYERS_address1_;
		   this.PAYERS_address2_ = form.PAYERS_address2_;
		   this.PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
		   this.Earnings_ = form.Earnings_;
		   this.PAYERS_TRUSTEES_TIN_ = form.PAYERS_TRUSTEES_TIN_;
		   this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
		   this.Basis_ = form.Basis_;
		   this.Trustee_trustee_ = form.Trustee_trustee_;
		   this.RECIPIENTS_Name1_ = form.RECIPIENTS_Name1_;
		   this.RECIPIENTS_Name2_ = form.RECIPIENTS_Name2_;
		   this.RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
		   this.Designated_beneficiary_ = form.Designated_beneficiary_;
		   this.Distribution_from_ = form.Distribution_from_;
		   this.RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
		   this.Account_number_ = form.Account_number_;
		   this.Fair_market_value_ = form.Fair_market_value_;
		   this.Distribution_code_ = form.Distribution_code_;
		   this.Select_Payer_ = form.Select_Payer_;
		   this.Select_Recipient_ = form.Select_Recipient_;
		   this.VOID_ = form.VOID_;
		   this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
		   this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
		   this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
		   this.RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
		   this.PAYERS_state_ = form.PAYERS_state_;
		   this.PAYERS_country_code_ = form.PAYERS_country_code_;
		   this.PAYERS_ZIP_code_ = form.PAYERS_ZIP_code_;
		   this.PAYERS_city_ = form.PAYERS_city_;
		}
	}
}
