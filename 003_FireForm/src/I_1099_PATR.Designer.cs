#region Auto-generated code
namespace FireForm
{
	public interface I_1099_PATR: FireForm.ITaxForm, FireForm.IForm, FireForm.ITaxYear2018
	{
		#region Class Property Declarations
		/// <summary>Gets/sets value for _10a_Other_credits</summary>
		System.Nullable<System.Decimal> _10a_Other_credits_ { get; set; }
		/// <summary>Gets/sets value for _10b_description</summary>
		System.String _10b_description_ { get; set; }
		/// <summary>Gets/sets value for _2nd_TIN_not</summary>
		System.Nullable<System.Boolean> _2nd_TIN_not_ { get; set; }
		/// <summary>Gets/sets value for Account_number</summary>
		System.String Account_number_ { get; set; }
		/// <summary>Gets/sets value for CORRECTED</summary>
		System.Nullable<System.Boolean> CORRECTED_ { get; set; }
		/// <summary>Gets/sets value for Domestic_deduction</summary>
		System.Nullable<System.Decimal> Domestic_deduction_ { get; set; }
		/// <summary>Gets/sets value for Fed_incometax_withheld</summary>
		System.Nullable<System.Decimal> Fed_incometax_withheld_ { get; set; }
		/// <summary>Gets/sets value for Investment_credit</summary>
		System.Nullable<System.Decimal> Investment_credit_ { get; set; }
		/// <summary>Gets/sets value for Nonpatronage_distributions</summary>
		System.Nullable<System.Decimal> Nonpatronage_distributions_ { get; set; }
		/// <summary>Gets/sets value for Patronage_dividends</summary>
		System.Nullable<System.Decimal> Patronage_dividends_ { get; set; }
		/// <summary>Gets/sets value for Patrons_AMT_adj</summary>
		System.Nullable<System.Decimal> Patrons_AMT_adj_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_address1</summary>
		System.String PAYERS_address1_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_address2</summary>
		System.String PAYERS_address2_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_city</summary>
		System.String PAYERS_city_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_country_code</summary>
		System.String PAYERS_country_code_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_Name1</summary>
		System.String PAYERS_Name1_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_Name2</summary>
		System.String PAYERS_Name2_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_state</summary>
		System.String PAYERS_state_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_telephone_number</summary>
		System.String PAYERS_telephone_number_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_TIN</summary>
		System.String PAYERS_TIN_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_ZIP_code</summary>
		System.String PAYERS_ZIP_code_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_</summary>
		System.String RECIPIENTS_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_Address1</summary>
		System.String RECIPIENTS_Address1_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_Address2</summary>
		System.String RECIPIENTS_Address2_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_city</summary>
		System.String RECIPIENTS_city_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_country</summary>
		System.String RECIPIENTS_country_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_Name1</summary>
		System.String RECIPIENTS_Name1_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_Name2</summary>
		System.String RECIPIENTS_Name2_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_state</summary>
		System.String RECIPIENTS_state_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_ZIP</summary>
		System.String RECIPIENTS_ZIP_ { get; set; }
		/// <summary>Gets/sets value for Redemption_nonqualified_notices</summary>
		System.Nullable<System.Decimal> Redemption_nonqualified_notices_ { get; set; }
		/// <summary>Gets/sets value for retain_allocations</summary>
		System.Nullable<System.Decimal> retain_allocations_ { get; set; }
		/// <summary>Gets/sets value for Select_Payer</summary>
		System.String Select_Payer_ { get; set; }
		/// <summary>Gets/sets value for Select_Recipient</summary>
		System.String Select_Recipient_ { get; set; }
		/// <summary>Gets/sets value for VOID</summary>
		System.Nullable<System.Boolean> VOID_ { get; set; }
		/// <summary>Gets/sets value for Work_credit</summary>
		System.Nullable<System.Decimal> Work_credit_ { get; set; }
		#endregion
	}
}
#endregion
