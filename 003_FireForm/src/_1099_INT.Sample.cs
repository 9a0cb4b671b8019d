/*
 * Holds the values of one 1099-INT record for tax year 2018 as settable properties. Form and the
 * implemented interfaces mark the class as that form and year. Most properties are tagged with an
 * ImportFieldName such as 'F1' or 'PCity'. Amounts and flags are nullable, so each can be left
 * unset rather than forced to zero or false.
 */
using System.Xml.Serialization;

namespace FireForm
{
	/// <summary>
	/// Form gives the year and form name, and the class-level ImportFieldName carries the same
	/// '1099-INT' string.
	/// </summary>
	[Form(Year = 2018, Name = "1099-INT")]
	[ImportFieldName(Name = "1099-INT")]
	public class _1099_INT : SerializableRoot, I1099IntForm, ITaxForm, IForm, ITaxYear2018
	{
		// Fields ------------
		public bool? _2nd_TIN_not_ { get; set; }
		/// <summary>
		/// Each ImportFieldName string is independent of the property name, so a property can be
		/// renamed and keep its tag; for example, Interest_income_ stays paired with 'F1'.
		/// </summary>
		[ImportFieldName(Name = "RAccountNo")]
		public string Account_number_ { get; set; }
		[ImportFieldName(Name = "F9")]
		public decimal? bond_interest_ { get; set; }
		[ImportFieldName(Name = "F11")]
		public decimal? Bond_premium_ { get; set; }
		[ImportFieldName(Name = "F13")]
		public decimal? Bond_tax_exempt_bond_ { get; set; }
		[ImportFieldName(Name = "F12")]
		public decimal? Bond_treasury_obligations_ { get; set; }
		[ImportFieldName(Name = "IsCorrectionForm")]
		public bool? CORRECTED_ { get; set; }
		[ImportFieldName(Name = "F2")]
		public decimal? Early_withdrawal_penalty_ { get; set; }
		[ImportFieldName(Name = "RFatca")]
		public bool? FATCA_filiing_requirement_ { get; set; }
		[ImportFieldName(Name = "F4")]
		public decimal? Federal_tax_withheld_ { get; set; }
		[ImportFieldName(Name = "F7")]
		public string Foreign_country_USPossession_ { get; set; }
		[ImportFieldName(Name = "F6")]
		public decimal? Foreign_tax_paid_ { get; set; }
		[ImportFieldName(Name = "F1")]
		public decimal? Interest_income_ { get; set; }
		/// <summary>
		/// Has no ImportFieldName, unlike the amounts around it. The same holds for _2nd_TIN_not_,
		/// PAYERS_name_2_, Payers_RTN_b_, Select_Payer_ and Select_Recipient_.
		/// </summary>
		public decimal? Interest_US_Savings_ { get; set; }
		[ImportFieldName(Name = "F5")]
		public decimal? Investment_expenses_ { get; set; }
		[ImportFieldName(Name = "F10")]
		public decimal? Market_discount_ { get; set; }
		[ImportFieldName(Name = "PCity")]
		public string PAYERS_city_ { get; set; }
		[ImportFieldName(Name = "PCountry")]
		public string PAYERS_country_ { get; set; }
		[ImportFieldName(Name = "PName")]
		public string PAYERS_name_1_ { get; set; }
		public string PAYERS_name_2_ { get; set; }
		[ImportFieldName(Name = "PZip")]
		public string PAYERS_postal_code_ { get; set; }
		[ImportFieldName(Name = "PRTN")]
		public string Payers_RTN_a_ { get; set; }
		public string Payers_RTN_b_ { get; set; }
		[ImportFieldName(Name = "PState")]
		public string PAYERS_state_ { get; set; }
		[ImportFieldName(Name = "PAddress1")]
		public string PAYERS_street_address_1_ { get; set; }
		[ImportFieldName(Name = "PAddress2")]
		public string PAYERS_street_address_2_ { get; set; }
		[ImportFieldName(Name = "PPhone")]
		public string PAYERS_telephone_no_ { get; set; }
		[ImportFieldName(Name = "PFIN")]
		public string PAYERS_TIN_ { get; set; }
		[ImportFieldName(Name = "RCity")]
		public string RECIPIENTS_city_ { get; set; }
		[ImportFieldName(Name = "RCountry")]
		public string RECIPIENTS_country_ { get; set; }
		/// <summary>
		/// The recipient has two name tags, 'RName1' for the first name and 'RName2' for the last
		/// name, while the payer has a single 'PName' paired with PAYERS_name_1_.
		/// </summary>
		[ImportFieldName(Name = "RName1")]
		public string RECIPIENTS_first_name_ { get; set; }
		[ImportFieldName(Name = "RName2")]
		public string RECIPIENTS_last_name_ { get; set; }
		[ImportFieldName(Name = "RZip")]
		public string RECIPIENTS_postal_code_ { get; set; }
		[ImportFieldName(Name = "RState")]
		public string RECIPIENTS_state_ { get; set; }
		[ImportFieldName(Name = "RAddress1")]
		public string RECIPIENTS_street_address_1_ { get; set; }
		[ImportFieldName(Name = "RAddress2")]
		public string RECIPIENTS_street_address_2_ { get; set; }
		[ImportFieldName(Name = "RFIN")]
		public string RECIPIENTS_TIN_ { get; set; }
		public string Select_Payer_ { get; set; }
		public string Select_Recipient_ { get; set; }
		[ImportFieldName(Name = "F15a")]
		public string State_a1_ { get; set; }
		[ImportFieldName(Name = "F15b")]
		public string State_b1_ { get; set; }
		[ImportFieldName(Name = "F16a")]
		public string State_identification_a_ { get; set; }
		[ImportFieldName(Name = "F16b")]
		public string State_identification_b_ { get; set; }
		[ImportFieldName(Name = "F17a")]
		public decimal? State_tax_withheld_a_ { get; set; }
		[ImportFieldName(Name = "F17b")]
		public decimal? State_tax_withheld_b_ { get; set; }
		/// <summary>
		/// Stored as text, so an imported value containing letters or leading zeros is kept.
		/// </summary>
		[ImportFieldName(Name = "F14")]
		public string Tax_exempt_credit_CUSIP_ { get; set; }
		[ImportFieldName(Name = "F8")]
		public decimal? Tax_exempt_interest_ { get; set; }
		/// <summary>
		/// 'IsVoid' and 'IsCorrectionForm' are paired with bool? properties, so either flag can be
		/// null as well as true or false.
		/// </summary>
		[ImportFieldName(Name = "IsVoid")]
		public bool? VOID_ { get; set; }
	}

}
