/*
 * Holds one 1099-Q record for tax year 2018 as a flat set of settable properties, with no logic of
 * its own. The attributes on the class carry the form name and year, and the interfaces it
 * implements are how the rest of the program reaches it. Nullable decimals and bools let an unset
 * box stay null rather than read as zero or false.
 */
#pragma warning disable
namespace FireForm
{
	// <summary>
	// 1099_Q
	// <summary>
	[Form(Year=2018, Name="1099-Q")]
	[ImportFieldNameAttribute(Name="1099-Q")]
	public class Form1099Q : SerializableRoot, IForm1099Qualified, ITaxForm, IForm, ITaxYear2018 // 1099_Q
	{
		public string Account_number_ { get; set; }
		public decimal? Basis_ { get; set; }
		public bool? CORRECTED_ { get; set; }
		public bool? Designated_beneficiary_ { get; set; }
		public string Distribution_code_ { get; set; }
		/// <summary>
		/// Nullable enum, so a record can leave the distribution source unset instead of defaulting
		/// to the enum's first member.
		/// </summary>
		public e_1099_QDistribution_from_? Distribution_from_ { get; set; }
		public decimal? Earnings_ { get; set; }
		public decimal? Fair_market_value_ { get; set; }
		public decimal? Gross_distribution_ { get; set; }
		public string PAYERS_address1_ { get; set; }
		public string PAYERS_address2_ { get; set; }
		public string PAYERS_city_ { get; set; }
		public string PAYERS_country_code_ { get; set; }
		public string PAYERS_Name1_ { get; set; }
		public string PAYERS_Name2_ { get; set; }
		public string PAYERS_state_ { get; set; }
		public string PAYERS_telephone_number_ { get; set; }
		public string PAYERS_TRUSTEES_TIN_ { get; set; }
		public string PAYERS_ZIP_code_ { get; set; }
		public string RECIPIENTS_address1_ { get; set; }
		public string RECIPIENTS_address2_ { get; set; }
		public string RECIPIENTS_city_ { get; set; }
		public string RECIPIENTS_country_ { get; set; }
		public string RECIPIENTS_Name1_ { get; set; }
		public string RECIPIENTS_Name2_ { get; set; }
		public string RECIPIENTS_state_ { get; set; }
		public string RECIPIENTS_TIN_ { get; set; }
		public string RECIPIENTS_ZIP_ { get; set; }
		public string Select_Payer_ { get; set; }
		public string Select_Recipient_ { get; set; }
		public bool? Trustee_trustee_ { get; set; }
		public bool? VOID_ { get; set; }
	}
}
#pragma warning restore
