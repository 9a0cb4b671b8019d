/*
 * Keeps a serializable copy of one IForm1099Qualified record: payer and recipient identity and
 * address text, nullable amounts, nullable check-box flags and a nullable distribution-source
 * enum. LoadFromBase must run first, because the object holds nothing of its own until then; it
 * fills every property by a plain one-to-one copy from the source record.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;

namespace FireForm
{
	
	/// <summary>
	/// Every property is an auto-property with no validation, so any value the source holds, null
	/// included, is kept exactly as given.
	/// </summary>
	[Serializable]
	internal class BackerForm
	{	
		
		public String Select_Payer_ { get; set; }

		public String Select_Recipient_ { get; set; }

		/// <summary>
		/// Nullable, so an unset box stays distinct from an unchecked one; LoadFromBase copies null
		/// through unchanged.
		/// </summary>
		public Boolean? VOID_ { get; set; }

		public String Account_number_ { get; set; }

		public String PAYERS_Name1_ { get; set; }

		public String PAYERS_TRUSTEES_TIN_ { get; set; }

		public String RECIPIENTS_TIN_ { get; set; }

		public String RECIPIENTS_Name1_ { get; set; }

		public String RECIPIENTS_Name2_ { get; set; }

		public String RECIPIENTS_city_ { get; set; }

		public String RECIPIENTS_state_ { get; set; }

		public String RECIPIENTS_country_ { get; set; }

		public String RECIPIENTS_ZIP_ { get; set; }

		

		/// <summary>
		/// Amounts are nullable decimals: null means the source supplied no amount, and it stays
		/// null rather than becoming zero.
		/// </summary>
		public Decimal ? Gross_distribution_ { get; set; }

		public Decimal ? Earnings_ { get; set; }

		public Decimal ? Basis_ { get; set; }

		public Boolean? CORRECTED_ { get; set; }

		public Boolean? Trustee_trustee_ { get; set; }

		public Boolean? Designated_beneficiary_ { get; set; }

		/// <summary>
		/// Nullable enum; null means the source record carries no distribution source at all.
		/// </summary>
		public e_1099_QDistribution_from_ ? Distribution_from_ { get; set; }	
		
		public String PAYERS_state_ { get; set; }

		public String PAYERS_country_code_ { get; set; }

		public String PAYERS_ZIP_code_ { get; set; }

		

		public String PAYERS_telephone_number_ { get; set; }

		public String PAYERS_Name2_ { get; set; }

		public String PAYERS_city_ { get; set; }

		public String PAYERS_address1_ { get; set; }

		

		public String PAYERS_address2_ { get; set; }

		

		public String RECIPIENTS_address1_ { get; set; }

		

		public String RECIPIENTS_address2_ { get; set; }

		

		public Decimal ? Fair_market_value_ { get; set; }

		

		public String Distribution_code_ { get; set; }

		public List<FieldData> ToFieldData()
		{
			List<FieldData> retVal = new List<FieldData>();

			return retVal;
		}

		private string StripLeadingUnderscore(string value)
		{
			if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
			{
				return value.Substring(1);
			}

			return value;
		}


		/// <summary>
		/// Copies each property from the source by name, with no conversion, trimming or
		/// defaulting. A null form throws on the first property read, before any assignment, so
		/// this object is left unchanged. Calling it again overwrites every property, including
		/// with nulls.
		/// </summary>
		public void LoadFromBase(IForm1099Qualified form)
		{
			this.Select_Payer_ = form.Select_Payer_;
			this.Select_Recipient_ = form.Select_Recipient_;
			this.VOID_ = form.VOID_;
			this.Account_number_ = form.Account_number_;
			this.PAYERS_Name1_ = form.PAYERS_Name1_;
			this.PAYERS_TRUSTEES_TIN_ = form.PAYERS_TRUSTEES_TIN_;
			this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
			this.RECIPIENTS_Name1_ = form.RECIPIENTS_Name1_;
			this.RECIPIENTS_Name2_ = form.RECIPIENTS_Name2_;
			this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
			this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
			this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
			this.RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
			this.Gross_distribution_ = form.Gross_distribution_;
			this.Earnings_ = form.Earnings_;
			this.Basis_ = form.Basis_;
			this.CORRECTED_ = form.CORRECTED_;
			this.Trustee_trustee_ = form.Trustee_trustee_;
			this.Designated_beneficiary_ = form.Designated_beneficiary_;
			this.Distribution_from_ = form.Distribution_from_;
			this.PAYERS_state_ = form.PAYERS_state_;
			this.PAYERS_country_code_ = form.PAYERS_country_code_;
			this.PAYERS_ZIP_code_ = form.PAYERS_ZIP_code_;
			this.PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
			this.PAYERS_Name2_ = form.PAYERS_Name2_;
			this.PAYERS_city_ = form.PAYERS_city_;
			this.PAYERS_address1_ = form.PAYERS_address1_;
			this.PAYERS_address2_ = form.PAYERS_address2_;
			this.RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
			this.RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
			this.Fair_market_value_ = form.Fair_market_value_;
			this.Distribution_code_ = form.Distribution_code_;
		}
	}
}
