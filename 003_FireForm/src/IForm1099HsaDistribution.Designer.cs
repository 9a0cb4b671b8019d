#region Auto-generated code
namespace FireForm
{
	public interface IForm1099HsaDistribution: FireForm.ITaxForm, FireForm.IForm, FireForm.ITaxYear2018
	{
		#region Class Property Declarations
		/// <summary>Gets/sets value for Account_number</summary>
		System.String Account_number_ { get; set; }
		/// <summary>Gets/sets value for CORRECTED</summary>
		System.Nullable<System.Boolean> CORRECTED_ { get; set; }
		/// <summary>Gets/sets value for Distribution_code</summary>
		System.String Distribution_code_ { get; set; }
		/// <summary>Gets/sets value for Earnings_on_excess_cont</summary>
		System.Nullable<System.Decimal> Earnings_on_excess_cont_ { get; set; }
		/// <summary>Gets/sets value for FMV_date_of_death</summary>
		System.Nullable<System.Decimal> FMV_date_of_death_ { get; set; }
		/// <summary>Gets/sets value for Gross_distribution</summary>
		System.Nullable<System.Decimal> Gross_distribution_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_TIN</summary>
		System.String PAYERS_TIN_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_address</summary>
		System.String RECIPIENTS_address_ { get; set; }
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
		/// <summary>Gets/sets value for Select_Payer_Trustee</summary>
		System.String Select_Payer_Trustee_ { get; set; }
		/// <summary>Gets/sets value for Select_Recipient</summary>
		System.String Select_Recipient_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_address_1</summary>
		System.String TRUSTEES_address_1_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_address_2</summary>
		System.String TRUSTEES_address_2_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_city</summary>
		System.String TRUSTEES_city_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_country_code</summary>
		System.String TRUSTEES_country_code_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_Name1</summary>
		System.String TRUSTEES_Name1_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_Name2</summary>
		System.String TRUSTEES_Name2_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_state</summary>
		System.String TRUSTEES_state_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_telephone_number</summary>
		System.String TRUSTEES_telephone_number_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_ZIP_code</summary>
		System.String TRUSTEES_ZIP_code_ { get; set; }
		/// <summary>Gets/sets value for Type_of_account</summary>
		System.Nullable<FireForm.e_1099_SAType_of_account_> Type_of_account_ { get; set; }
		/// <summary>Gets/sets value for VOID</summary>
		System.Nullable<System.Boolean> VOID_ { get; set; }
		#endregion
	}
}
#endregion
