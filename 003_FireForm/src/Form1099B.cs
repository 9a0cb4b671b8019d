/*
 * Holds one 2018 1099-B record as a property bag derived from SerializableRoot. Amount boxes are
 * nullable decimals, check boxes are nullable bools, dates are nullable DateTimes, and names,
 * addresses and identifiers are strings. Most properties carry an ImportFieldName attribute that
 * gives the field name they map to on import. The class has no logic of its own, so anything that
 * reads or fills it works through these properties and the interfaces it lists. Because every
 * value type is nullable, a blank box stays null rather than reading as zero or false.
 */
using System;

namespace FireForm
{
	/// <summary>
	/// The class-level ImportFieldName and the Form attribute both use the name "1099-B", and the
	/// Form attribute sets Year to 2018 to match ITaxYear2018. Change these together.
	/// </summary>
	[ImportFieldName(Name="1099-B")]
	[Form(Year = 2018, Name = "1099-B")]
	public class Form1099B : SerializableRoot, I1099BForm, ITaxForm, IForm, ITaxYear2018
	{
		/// <summary>
		/// This property has no ImportFieldName attribute, so unlike most properties here it
		/// carries no import field name.
		/// </summary>
		public bool? _2nd_TIN_not_ { get;set; }
		[ImportFieldName(Name="RAccountNo")]
		public string Account_number_ { get; set; }
		[ImportFieldName(Name="F1f")]
		public decimal? Accrued_market_discount_ { get; set; }
		[ImportFieldName(Name="F11")]
		public decimal? Aggregate_profit_loss_contracts_ { get; set; }
		[ImportFieldName(Name="F8949")]
		public string Applicable_Check_Box_ { get; set; }
		[ImportFieldName(Name="F13")]
		public decimal? Bartering_ { get; set; }
		/// <summary>
		/// Boolean boxes in the F-numbered series use import names ending in "_bit", such as F3_bit
		/// here. Amount boxes use the bare box number, such as F4 for federal tax withheld.
		/// </summary>
		[ImportFieldName(Name="F3_bit")]
		public bool? basis_reported_IRS_ { get; set; }
		[ImportFieldName(Name="IsCorrectionForm")]
		public bool? CORRECTED_ { get; set; }
		[ImportFieldName(Name="F1e")]
		public decimal? Cost_other_basis_ { get; set; }
		[ImportFieldName(Name="CUSIP")]
		public string CUSIP_number_ { get; set; }
		[ImportFieldName(Name="F1b_date")]
		public DateTime? Date_acquired_ { get; set; }
		[ImportFieldName(Name="F1c_date")]
		public DateTime? Date_sold_ { get; set; }
		[ImportFieldName(Name="F1a")]
		public string Description_property_ { get; set; }
		[ImportFieldName(Name="RFatca")]
		public bool? FATCA_filiing_requirement_ { get; set; }
		[ImportFieldName(Name="F4")]
		public decimal? Federal_tax_withheld_ { get; set; }
		[ImportFieldName(Name="F7_bit")]
		public bool? loss_not_allowed_1d_ { get; set; }
		[ImportFieldName(Name="F9")]
		public decimal? loss_open_contracts_17_ { get; set; }
		[ImportFieldName(Name="F10")]
		public decimal? loss_open_contracts_18_ { get; set; }
		[ImportFieldName(Name="F5_bit")]
		public bool? noncovered_security_ { get; set; }
		[ImportFieldName(Name="F2c_bit")]
		public bool? Ordinary_ { get; set; }
		[ImportFieldName(Name="PCity")]
		public string PAYERS_city_ { get; set; }
		[ImportFieldName(Name="PCountry")]
		public string PAYERS_country_ { get; set; }
		[ImportFieldName(Name="PName")]
		public string PAYERS_name1_ { get; set; }
		/// <summary>
		/// This second payer name line has no import field name. The recipient's second name line
		/// does have one: RName2.
		/// </summary>
		public string PAYERS_name2_ { get; set; }
		[ImportFieldName(Name="PZip")]
		public string PAYERS_postal_code_ { get; set; }
		[ImportFieldName(Name="PState")]
		public string PAYERS_state_ { get; set; }
		[ImportFieldName(Name="PAddress1")]
		public string PAYERS_street_address_ { get; set; }
		[ImportFieldName(Name="PPhone")]
		public string PAYERS_telephone_number_ { get; set; }
		[ImportFieldName(Name="PFIN")]
		public string PAYERS_TIN_ { get; set; }
		[ImportFieldName(Name="F1d")]
		public decimal? Proceeds_ { get; set; }
		[ImportFieldName(Name="F12_bit")]
		public bool? proceeds_collectibles_ { get; set; }
		[ImportFieldName(Name="F8")]
		public decimal? Profit_loss_closed_contracts_ { get; set; }
		[ImportFieldName(Name="RAddress1")]
		public string RECIPIENTS_address1_ { get; set; }
		[ImportFieldName(Name="RAddress2")]
		public string RECIPIENTS_address2_ { get; set; }
		[ImportFieldName(Name="RCity")]
		public string RECIPIENTS_city_ { get; set; }
		[ImportFieldName(Name="RCountry")]
		public string RECIPIENTS_country_ { get; set; }
		[ImportFieldName(Name="RName1")]
		public string RECIPIENTS_name1_ { get; set; }
		[ImportFieldName(Name="RName2")]
		public string RECIPIENTS_name2_ { get; set; }
		[ImportFieldName(Name="RState")]
		public string RECIPIENTS_state_ { get; set; }
		[ImportFieldName(Name="RFIN")]
		public string RECIPIENTS_TIN_ { get; set; }
		[ImportFieldName(Name="RZip")]
		public string RECIPIENTS_ZIP_ { get; set; }
		/// <summary>
		/// This property and Type_of_gain_ are the two enum-typed properties, and neither has an
		/// import field name. Select_Payer_, Select_Recipient_, State_a1_ and State_b1_ have none
		/// either.
		/// </summary>
		public e_1099_BReported_IRS_? Reported_IRS_ { get; set; }
		public string Select_Payer_ { get; set; }
		public string Select_Recipient_ { get; set; }
		public string State_a1_ { get; set; }
		public string State_b1_ { get; set; }
		[ImportFieldName(Name="F15a")]
		public string State_identification_a_ { get; set; }
		[ImportFieldName(Name="F15b")]
		public string State_identification_b_ { get; set; }
		[ImportFieldName(Name="F14a")]
		public string State_name1_ { get; set; }
		[ImportFieldName(Name="F14b")]
		public string State_name2_ { get; set; }
		[ImportFieldName(Name="F16a")]
		public decimal? State_tax_withheld_a_ { get; set; }
		[ImportFieldName(Name="F16b")]
		public decimal? State_tax_withheld_b_ { get; set; }
		public e_1099_BType_of_gain_? Type_of_gain_ { get; set; }
		[ImportFieldName(Name="IsVoid")]
		public bool? VOID_ { get; set; }
		[ImportFieldName(Name="F1g")]
		public decimal? Wash_loss_disallowed_ { get; set; }
	}
}
