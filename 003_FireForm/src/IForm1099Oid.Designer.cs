#region Auto-generated code
namespace FireForm
{
	public interface IForm1099Oid: FireForm.ITaxForm, FireForm.IForm, FireForm.ITaxYear2018
	{
		#region Class Property Declarations
		/// <summary>Gets/sets value for _2nd_TIN_not</summary>
		System.Nullable<System.Boolean> _2nd_TIN_not_ { get; set; }
		/// <summary>Gets/sets value for Account_number</summary>
		System.String Account_number_ { get; set; }
		/// <summary>Gets/sets value for Acquisition_premium</summary>
		System.Nullable<System.Decimal> Acquisition_premium_ { get; set; }
		/// <summary>Gets/sets value for Bond_premium</summary>
		System.Nullable<System.Decimal> Bond_premium_ { get; set; }
		/// <summary>Gets/sets value for CORRECTED</summary>
		System.Nullable<System.Boolean> CORRECTED_ { get; set; }
		/// <summary>Gets/sets value for Description</summary>
		System.String Description_ { get; set; }
		/// <summary>Gets/sets value for Discount_USTreasury_obligations</summary>
		System.Nullable<System.Decimal> Discount_USTreasury_obligations_ { get; set; }
		/// <summary>Gets/sets value for early_withdrawal_penalty</summary>
		System.Nullable<System.Decimal> early_withdrawal_penalty_ { get; set; }
		/// <summary>Gets/sets value for FATCA_filiing_requirement</summary>
		System.Nullable<System.Boolean> FATCA_filiing_requirement_ { get; set; }
		/// <summary>Gets/sets value for Fed_incometax_withheld</summary>
		System.Nullable<System.Decimal> Fed_incometax_withheld_ { get; set; }
		/// <summary>Gets/sets value for Investment_expenses</summary>
		System.Nullable<System.Decimal> Investment_expenses_ { get; set; }
		/// <summary>Gets/sets value for Issue_discount</summary>
		System.Nullable<System.Decimal> Issue_discount_ { get; set; }
		/// <summary>Gets/sets value for Market_discount</summary>
		System.Nullable<System.Decimal> Market_discount_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_city</summary>
		System.String PAYERS_city_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_country</summary>
		System.String PAYERS_country_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_name1</summary>
		System.String PAYERS_name1_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_name2</summary>
		System.String PAYERS_name2_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_postal_code</summary>
		System.String PAYERS_postal_code_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_state</summary>
		System.String PAYERS_state_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_street_address</summary>
		System.String PAYERS_street_address_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_telephone_number</summary>
		System.String PAYERS_telephone_number_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_TIN</summary>
		System.String PAYERS_TIN_ { get; set; }
		/// <summary>Gets/sets value for periodic_interest</summary>
		System.Nullable<System.Decimal> periodic_interest_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_address1</summary>
		System.String RECIPIENTS_address1_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_address2</summary>
		System.String RECIPIENTS_address2_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_city</summary>
		System.String RECIPIENTS_city_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_country</summary>
		System.String RECIPIENTS_country_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_name1</summary>
		System.String RECIPIENTS_name1_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_name2</summary>
		System.String RECIPIENTS_name2_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_state</summary>
		System.String RECIPIENTS_state_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_TIN</summary>
		System.String RECIPIENTS_TIN_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_ZIP</summary>
		System.String RECIPIENTS_ZIP_ { get; set; }
		/// <summary>Gets/sets value for Select_Payer</summary>
		System.String Select_Payer_ { get; set; }
		/// <summary>Gets/sets value for Select_Recipient</summary>
		System.String Select_Recipient_ { get; set; }
		/// <summary>Gets/sets value for Select_State_a1</summary>
		System.String Select_State_a1_ { get; set; }
		/// <summary>Gets/sets value for Select_State_b1</summary>
		System.String Select_State_b1_ { get; set; }
		/// <summary>Gets/sets value for State_a2</summary>
		System.String State_a2_ { get; set; }
		/// <summary>Gets/sets value for State_b2</summary>
		System.String State_b2_ { get; set; }
		/// <summary>Gets/sets value for State_identification_a</summary>
		System.String State_identification_a_ { get; set; }
		/// <summary>Gets/sets value for State_identification_b</summary>
		System.String State_identification_b_ { get; set; }
		/// <summary>Gets/sets value for State_tax_withheld_a</summary>
		System.Nullable<System.Decimal> State_tax_withheld_a_ { get; set; }
		/// <summary>Gets/sets value for State_tax_withheld_b</summary>
		System.Nullable<System.Decimal> State_tax_withheld_b_ { get; set; }
		/// <summary>Gets/sets value for Tax_exempt_OID</summary>
		System.Nullable<System.Decimal> Tax_exempt_OID_ { get; set; }
		/// <summary>Gets/sets value for VOID</summary>
		System.Nullable<System.Boolean> VOID_ { get; set; }
		#endregion
	}
}
#endregion
