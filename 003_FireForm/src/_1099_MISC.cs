/*
 * Holds one 2018 1099-MISC record as plain nullable properties, with no logic of its own. It is
 * the concrete I_1099_MISC that LoadFromBase in the print model copies from. Most properties carry
 * an ImportFieldName attribute with a short key such as F1 or PName, and the class itself carries
 * form name and year attributes.
 */
namespace FireForm
{
	using PDFGenerate;
	using PDFRender;

	/// <summary>
	/// The class-level ImportFieldName and the Form attribute both use the name "1099-MISC". Form
	/// sets the year to 2018, which matches the ITaxYear2018 interface and the year on the print
	/// class.
	/// </summary>
	[ImportFieldName(Name = "1099-MISC")]
	[Form(Name = "1099-MISC", Year = 2018)]
	public class _1099_MISC : SerializableRoot, I_1099_MISC, ITaxForm, IForm, ITaxYear2018
	{
		/// <summary>
		/// Has no ImportFieldName key. The same holds for FATCA_filing_requirement_,
		/// PAYERS_name_2_, both Select_ properties and every C and D state slot.
		/// </summary>
		public bool? _2nd_TIN_not_ { get; set; }
		
		[ImportFieldName(Name = "RAccountNo")]
		public string Account_number_ { get; set; }
		
		[ImportFieldName(Name = "IsCorrectionForm")]
		public bool? CORRECTED_ { get; set; }
		
		[ImportFieldName(Name = "F10")]
		public decimal? Crop_insurance_proceeds_ { get; set; }
		
		[ImportFieldName(Name = "F11")]
		public decimal? Excess_golden_parachute_ { get; set; }
		
		public bool? FATCA_filing_requirement_ { get; set; }
		
		[ImportFieldName(Name = "F4")]
		public decimal? Federal_tax_withheld_ { get; set; }
		
		/// <summary>
		/// File_Direct_c3_ and File_Direct_d3_ are keyed F17aBit and F17bBit. These share the F17a
		/// and F17b prefixes used by the StatePayers_state_a1_ and b1_ keys below.
		/// </summary>
		[ImportFieldName(Name = "F17aBit")]
		public bool? File_Direct_c3_ { get; set; }
		
		[ImportFieldName(Name = "F17bBit")]
		public bool? File_Direct_d3_ { get; set; }
		
		[ImportFieldName(Name = "F5")]
		public decimal? Fishing_boat_proceeds_ { get; set; }
		
		[ImportFieldName(Name = "F14")]
		public decimal? Gross_proceeds_paid_ { get; set; }
		
		[ImportFieldName(Name = "F6")]
		public decimal? Medical_and_health_ { get; set; }
		
		[ImportFieldName(Name = "F7")]
		public decimal? Nonemployee_compensation_ { get; set; }
		
		[ImportFieldName(Name = "F3")]
		public decimal? Other_income_ { get; set; }
		
		[ImportFieldName(Name = "F9_bit")]
		public bool? Payer_made_direct_ { get; set; }
		
		[ImportFieldName(Name = "PCity")]
		public string PAYERS_city_ { get; set; }
		
		[ImportFieldName(Name = "PCountry")]
		public string PAYERS_country_ { get; set; }
		
		[ImportFieldName(Name = "PName")]
		public string PAYERS_name_1_ { get; set; }
		
		public string PAYERS_name_2_ { get; set; }
		
		[ImportFieldName(Name = "PZip")]
		public string PAYERS_postal_code_ { get; set; }
		
		[ImportFieldName(Name = "PState")]
		public string PAYERS_state_ { get; set; }
		
		[ImportFieldName(Name = "PAddress1")]
		public string PAYERS_street_address_ { get; set; }
		
		[ImportFieldName(Name = "PPhone")]
		public string PAYERS_telephone_no_ { get; set; }
		
		[ImportFieldName(Name = "PFIN")]
		public string PAYERS_TIN_ { get; set; }
		
		[ImportFieldName(Name = "RCity")]
		public string RECIPIENTS_city_ { get; set; }
		
		[ImportFieldName(Name = "RCountry")]
		public string RECIPIENTS_country_ { get; set; }
		
		[ImportFieldName(Name = "RName1")]
		public string RECIPIENTS_name_1_ { get; set; }
		
		[ImportFieldName(Name = "RName2")]
		public string RECIPIENTS_name_2_ { get; set; }
		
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
		
		[ImportFieldName(Name = "F1")]
		public decimal? Rents_ { get; set; }
		
		[ImportFieldName(Name = "F2")]
		public decimal? Royalties_ { get; set; }
		
		[ImportFieldName(Name = "F15a")]
		public decimal? Section_409A_deferrals_ { get; set; }
		
		[ImportFieldName(Name = "F15b")]
		public decimal? Section_409A_income_ { get; set; }
		
		public string Select_Payer_ { get; set; }
		
		public string Select_Recipient_ { get; set; }
		
		/// <summary>
		/// Only the A and B state slots have keys (F18a/F18b, F16a/F16b, F17a/F17b and
		/// F17aNum/F17bNum); the C and D slots have none.
		/// </summary>
		[ImportFieldName(Name = "F18a")]
		public decimal? State_income_A_ { get; set; }
		
		[ImportFieldName(Name = "F18b")]
		public decimal? State_income_B_ { get; set; }
		
		public decimal? State_income_C_ { get; set; }
		
		public decimal? State_income_D_ { get; set; }
		
		[ImportFieldName(Name = "F16a")]
		public decimal? State_tax_withheld_A_ { get; set; }
		
		[ImportFieldName(Name = "F16b")]
		public decimal? State_tax_withheld_B_ { get; set; }
		
		public decimal? State_tax_withheld_C_ { get; set; }
		
		public decimal? State_tax_withheld_D_ { get; set; }
		
		[ImportFieldName(Name = "F17a")]
		public string StatePayers_state_a1_ { get; set; }
		
		[ImportFieldName(Name = "F17b")]
		public string StatePayers_state_b1_ { get; set; }
		
		public string StatePayers_state_c1_ { get; set; }
		
		public string StatePayers_state_d1_ { get; set; }
		
		[ImportFieldName(Name = "F17aNum")]
		public string StatePayers_state_no_A_ { get; set; }
		
		[ImportFieldName(Name = "F17bNum")]
		public string StatePayers_state_no_B_ { get; set; }
		
		public string StatePayers_state_no_C_ { get; set; }
		
		public string StatePayers_state_no_D_ { get; set; }
		
		[ImportFieldName(Name = "F8")]
		public decimal? Substitute_payments_ { get; set; }
		
		/// <summary>
		/// VOID_ and CORRECTED_ are separate bool? values keyed IsVoid and IsCorrectionForm, and
		/// nothing in this class prevents both from being true.
		/// </summary>
		[ImportFieldName(Name = "IsVoid")]
		public bool? VOID_ { get; set; }
		}
}
