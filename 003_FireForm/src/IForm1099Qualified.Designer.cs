#region Auto-generated code
namespace FireForm
{
	public interface IForm1099Qualified: FireForm.ITaxForm, FireForm.IForm, FireForm.ITaxYear2018
	{
		#region Class Property Declarations
		/// <summary>Gets/sets value for Account_number</summary>
		System.String Account_number_ { get; set; }
		/// <summary>Gets/sets value for Basis</summary>
		System.Nullable<System.Decimal> Basis_ { get; set; }
		/// <summary>Gets/sets value for CORRECTED</summary>
		System.Nullable<System.Boolean> CORRECTED_ { get; set; }
		/// <summary>Gets/sets value for Designated_beneficiary</summary>
		System.Nullable<System.Boolean> Designated_beneficiary_ { get; set; }
		/// <summary>Gets/sets value for Distribution_code</summary>
		System.String Distribution_code_ { get; set; }
		/// <summary>Gets/sets value for Distribution_from</summary>
		System.Nullable<FireForm.e_1099_QDistribution_from_> Distribution_from_ { get; set; }
		/// <summary>Gets/sets value for Earnings</summary>
		System.Nullable<System.Decimal> Earnings_ { get; set; }
		/// <summary>Gets/sets value for Fair_market_value</summary>
		System.Nullable<System.Decimal> Fair_market_value_ { get; set; }
		/// <summary>Gets/sets value for Gross_distribution</summary>
		System.Nullable<System.Decimal> Gross_distribution_ { get; set; }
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
		/// <summary>Gets/sets value for PAYERS_TRUSTEES_TIN</summary>
		System.String PAYERS_TRUSTEES_TIN_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_ZIP_code</summary>
		System.String PAYERS_ZIP_code_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_address1</summary>
		System.String RECIPIENTS_address1_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_address2</summary>
		System.String RECIPIENTS_address2_ { get; set; }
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
		/// <summary>Gets/sets value for RECIPIENTS_TIN</summary>
		System.String RECIPIENTS_TIN_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_ZIP</summary>
		System.String RECIPIENTS_ZIP_ { get; set; }
		/// <summary>Gets/sets value for Select_Payer</summary>
		System.String Select_Payer_ { get; set; }
		/// <summary>Gets/sets value for Select_Recipient</summary>
		System.String Select_Recipient_ { get; set; }
		/// <summary>Gets/sets value for Trustee_trustee</summary>
		System.Nullable<System.Boolean> Trustee_trustee_ { get; set; }
		/// <summary>Gets/sets value for VOID</summary>
		System.Nullable<System.Boolean> VOID_ { get; set; }
		#endregion
	}
}
#endregion
