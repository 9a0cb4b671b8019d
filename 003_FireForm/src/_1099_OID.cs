/*
 * Holds one 1099-OID record as plain settable properties: strings for text entries, nullable
 * decimals for amounts and nullable bools for check boxes, with null meaning no value. Through
 * IForm1099Oid, instances can go to the print class, whose model copies every one of these
 * properties by the same name.
 */
namespace FireForm
{
	/// <summary>
	/// Both attributes carry the name '1099-OID'; Form also sets Year to 2018, matching
	/// ITaxYear2018.
	/// </summary>
	[Form(Year = 2018, Name = "1099-OID")]
	[ImportFieldName(Name = "1099-OID")]
	public class _1099_OID : SerializableRoot, IForm1099Oid, ITaxForm, IForm, ITaxYear2018
	{
		public bool? _2nd_TIN_not_ { get; set; }
		public string Account_number_ { get; set; }
		/// <summary>
		/// Amounts start as null, so an amount that is never set stays distinct from zero.
		/// </summary>
		public decimal? Acquisition_premium_ { get; set; } = null;
		public decimal? Bond_premium_ { get; set; } = null;
		public bool? CORRECTED_ { get; set; }
		public string Description_ { get; set; }
		public decimal? Discount_USTreasury_obligations_ { get; set; } = null;
		public decimal? early_withdrawal_penalty_ { get; set; } = null;
		public bool? FATCA_filiing_requirement_ { get; set; }
		public decimal? Fed_incometax_withheld_ { get; set; } = null;
		public decimal? Investment_expenses_ { get; set; } = null;
		public decimal? Issue_discount_ { get; set; } = null;
		public decimal? Market_discount_ { get; set; } = null;
		public string PAYERS_city_ { get; set; }
		public string PAYERS_country_ { get; set; }
		public string PAYERS_name1_ { get; set; }
		public string PAYERS_name2_ { get; set; }
		public string PAYERS_postal_code_ { get; set; }
		public string PAYERS_state_ { get; set; }
		public string PAYERS_street_address_ { get; set; }
		public string PAYERS_telephone_number_ { get; set; }
		public string PAYERS_TIN_ { get; set; }
		public decimal? periodic_interest_ { get; set; } = null;
		public string RECIPIENTS_address1_ { get; set; }
		public string RECIPIENTS_address2_ { get; set; }
		public string RECIPIENTS_city_ { get; set; }
		public string RECIPIENTS_country_ { get; set; }
		public string RECIPIENTS_name1_ { get; set; }
		public string RECIPIENTS_name2_ { get; set; }
		public string RECIPIENTS_state_ { get; set; }
		public string RECIPIENTS_TIN_ { get; set; }
		public string RECIPIENTS_ZIP_ { get; set; }
		public string Select_Payer_ { get; set; }
		public string Select_Recipient_ { get; set; }
		public string Select_State_a1_ { get; set; }
		public string Select_State_b1_ { get; set; }
		public string State_a2_ { get; set; }
		public string State_b2_ { get; set; }
		public string State_identification_a_ { get; set; }
		public string State_identification_b_ { get; set; }
		public decimal? State_tax_withheld_a_ { get; set; } = null;
		public decimal? State_tax_withheld_b_ { get; set; } = null;
		public decimal? Tax_exempt_OID_ { get; set; } = null;
		public bool? VOID_ { get; set; }


		/// <summary>
		/// A new instance has every property null, since strings, bool? and decimal? all default to
		/// null.
		/// </summary>
		public _1099_OID() { }
	}
}
