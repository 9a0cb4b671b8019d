#region Auto-generated code
namespace FireForm
{
	public interface IForm5498IraContribution: FireForm.ITaxForm, FireForm.IForm, FireForm.ITaxYear2018
	{
		#region Class Property Declarations
		/// <summary>Gets/sets value for Account_number</summary>
		System.String Account_number_ { get; set; }
		/// <summary>Gets/sets value for CORRECTED</summary>
		System.Nullable<System.Boolean> CORRECTED_ { get; set; }
		/// <summary>Gets/sets value for FMV_of_account</summary>
		System.Nullable<System.Decimal> FMV_of_account_ { get; set; }
		/// <summary>Gets/sets value for FMV_specified_assets</summary>
		System.Nullable<System.Decimal> FMV_specified_assets_ { get; set; }
		/// <summary>Gets/sets value for IRA_contributions</summary>
		System.Nullable<System.Decimal> IRA_contributions_ { get; set; }
		/// <summary>Gets/sets value for Late_contrib</summary>
		System.Nullable<System.Decimal> Late_contrib_ { get; set; }
		/// <summary>Gets/sets value for Late_Contrib_Code</summary>
		System.String Late_Contrib_Code_ { get; set; }
		/// <summary>Gets/sets value for Late_Contrib_Year</summary>
		System.Nullable<System.Int64> Late_Contrib_Year_ { get; set; }
		/// <summary>Gets/sets value for Life_insurance_cost</summary>
		System.Nullable<System.Decimal> Life_insurance_cost_ { get; set; }
		/// <summary>Gets/sets value for PARTICIPANTS_address1</summary>
		System.String PARTICIPANTS_address1_ { get; set; }
		/// <summary>Gets/sets value for PARTICIPANTS_address2</summary>
		System.String PARTICIPANTS_address2_ { get; set; }
		/// <summary>Gets/sets value for PARTICIPANTS_city</summary>
		System.String PARTICIPANTS_city_ { get; set; }
		/// <summary>Gets/sets value for PARTICIPANTS_country</summary>
		System.String PARTICIPANTS_country_ { get; set; }
		/// <summary>Gets/sets value for PARTICIPANTS_name1</summary>
		System.String PARTICIPANTS_name1_ { get; set; }
		/// <summary>Gets/sets value for PARTICIPANTS_name2</summary>
		System.String PARTICIPANTS_name2_ { get; set; }
		/// <summary>Gets/sets value for PARTICIPANTS_state</summary>
		System.String PARTICIPANTS_state_ { get; set; }
		/// <summary>Gets/sets value for PARTICIPANTS_TIN</summary>
		System.String PARTICIPANTS_TIN_ { get; set; }
		/// <summary>Gets/sets value for PARTICIPANTS_ZIP</summary>
		System.String PARTICIPANTS_ZIP_ { get; set; }
		/// <summary>Gets/sets value for Recharacterized_contrib</summary>
		System.Nullable<System.Decimal> Recharacterized_contrib_ { get; set; }
		/// <summary>Gets/sets value for Repayment_Code</summary>
		System.String Repayment_Code_ { get; set; }
		/// <summary>Gets/sets value for Repayments</summary>
		System.Nullable<System.Decimal> Repayments_ { get; set; }
		/// <summary>Gets/sets value for RMD_amount</summary>
		System.Nullable<System.Decimal> RMD_amount_ { get; set; }
		/// <summary>Gets/sets value for RMD_date</summary>
		System.Nullable<System.DateTime> RMD_date_ { get; set; }
		/// <summary>Gets/sets value for RmdFor2019</summary>
		System.Nullable<System.Boolean> RmdFor2019 { get; set; }
		/// <summary>Gets/sets value for Rollover_contributions</summary>
		System.Nullable<System.Decimal> Rollover_contributions_ { get; set; }
		/// <summary>Gets/sets value for Roth_IRA_contributions</summary>
		System.Nullable<System.Decimal> Roth_IRA_contributions_ { get; set; }
		/// <summary>Gets/sets value for Roth_IRA_conversion_amt</summary>
		System.Nullable<System.Decimal> Roth_IRA_conversion_amt_ { get; set; }
		/// <summary>Gets/sets value for Select_Participant_Recipient</summary>
		System.String Select_Participant_Recipient_ { get; set; }
		/// <summary>Gets/sets value for Select_Trustee_Insurer</summary>
		System.String Select_Trustee_Insurer_ { get; set; }
		/// <summary>Gets/sets value for SEP_contributions</summary>
		System.Nullable<System.Decimal> SEP_contributions_ { get; set; }
		/// <summary>Gets/sets value for SIMPLE_contributions</summary>
		System.Nullable<System.Decimal> SIMPLE_contributions_ { get; set; }
		/// <summary>Gets/sets value for specified_asset_codes</summary>
		System.String specified_asset_codes_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_city</summary>
		System.String TRUSTEES_city_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_country</summary>
		System.String TRUSTEES_country_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_name1</summary>
		System.String TRUSTEES_name1_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_name2</summary>
		System.String TRUSTEES_name2_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_postal_code</summary>
		System.String TRUSTEES_postal_code_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_state</summary>
		System.String TRUSTEES_state_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_street_address</summary>
		System.String TRUSTEES_street_address_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_telephone_number</summary>
		System.String TRUSTEES_telephone_number_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_TIN</summary>
		System.String TRUSTEES_TIN_ { get; set; }
		/// <summary>Gets/sets value for Type_of_account</summary>
		System.Nullable<FireForm.e_5498Type_of_account_> Type_of_account_ { get; set; }
		/// <summary>Gets/sets value for VOID</summary>
		System.Nullable<System.Boolean> VOID_ { get; set; }
		#endregion
	}
}
#endregion
