#region Auto-generated code
namespace FireForm
{
	public interface IForm5498CoverdellEsa: FireForm.ITaxForm, FireForm.IForm, FireForm.ITaxYear2018
	{
		#region Class Property Declarations
		/// <summary>Gets/sets value for Account_number</summary>
		System.String Account_number_ { get; set; }
		/// <summary>Gets/sets value for Beneficiary</summary>
		System.String Beneficiary_ { get; set; }
		/// <summary>Gets/sets value for BENEFICIARYS_address</summary>
		System.String BENEFICIARYS_address_ { get; set; }
		/// <summary>Gets/sets value for BENEFICIARYS_city</summary>
		System.String BENEFICIARYS_city_ { get; set; }
		/// <summary>Gets/sets value for BENEFICIARYS_country</summary>
		System.String BENEFICIARYS_country_ { get; set; }
		/// <summary>Gets/sets value for BENEFICIARYS_Name1</summary>
		System.String BENEFICIARYS_Name1_ { get; set; }
		/// <summary>Gets/sets value for BENEFICIARYS_Name2</summary>
		System.String BENEFICIARYS_Name2_ { get; set; }
		/// <summary>Gets/sets value for BENEFICIARYS_state</summary>
		System.String BENEFICIARYS_state_ { get; set; }
		/// <summary>Gets/sets value for BENEFICIARYS_TIN</summary>
		System.String BENEFICIARYS_TIN_ { get; set; }
		/// <summary>Gets/sets value for BENEFICIARYS_ZIP</summary>
		System.String BENEFICIARYS_ZIP_ { get; set; }
		/// <summary>Gets/sets value for CORRECTED</summary>
		System.Nullable<System.Boolean> CORRECTED_ { get; set; }
		/// <summary>Gets/sets value for Coverdell_ESA_contributions</summary>
		System.Nullable<System.Decimal> Coverdell_ESA_contributions_ { get; set; }
		/// <summary>Gets/sets value for Rollover_contributions</summary>
		System.Nullable<System.Decimal> Rollover_contributions_ { get; set; }
		/// <summary>Gets/sets value for Select_Payer_Trustee</summary>
		System.String Select_Payer_Trustee_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_address1</summary>
		System.String TRUSTEES_address1_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_address2</summary>
		System.String TRUSTEES_address2_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_city</summary>
		System.String TRUSTEES_city_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_country_code</summary>
		System.String TRUSTEES_country_code_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_name1</summary>
		System.String TRUSTEES_name1_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_name2</summary>
		System.String TRUSTEES_name2_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_state</summary>
		System.String TRUSTEES_state_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_telephone_number</summary>
		System.String TRUSTEES_telephone_number_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_TIN</summary>
		System.String TRUSTEES_TIN_ { get; set; }
		/// <summary>Gets/sets value for TRUSTEES_ZIP_code</summary>
		System.String TRUSTEES_ZIP_code_ { get; set; }
		/// <summary>Gets/sets value for VOID</summary>
		System.Nullable<System.Boolean> VOID_ { get; set; }
		#endregion
	}
}
#endregion
