#region Auto-generated code
namespace FireForm
{
	public interface IForm1099RealEstateSale: FireForm.ITaxForm, FireForm.IForm, FireForm.ITaxYear2018
	{
		#region Class Property Declarations
		/// <summary>Gets/sets value for Account_number</summary>
		System.String Account_number_ { get; set; }
		/// <summary>Gets/sets value for Address_legal_description</summary>
		System.String Address_legal_description_ { get; set; }
		/// <summary>Gets/sets value for Buyers_realestate_tax</summary>
		System.Nullable<System.Decimal> Buyers_realestate_tax_ { get; set; }
		/// <summary>Gets/sets value for CORRECTED</summary>
		System.Nullable<System.Boolean> CORRECTED_ { get; set; }
		/// <summary>Gets/sets value for Date_closing</summary>
		System.Nullable<System.DateTime> Date_closing_ { get; set; }
		/// <summary>Gets/sets value for FILERS_address1</summary>
		System.String FILERS_address1_ { get; set; }
		/// <summary>Gets/sets value for FILERS_address2</summary>
		System.String FILERS_address2_ { get; set; }
		/// <summary>Gets/sets value for FILERS_city</summary>
		System.String FILERS_city_ { get; set; }
		/// <summary>Gets/sets value for FILERS_country_code</summary>
		System.String FILERS_country_code_ { get; set; }
		/// <summary>Gets/sets value for FILERS_federal_ID_no</summary>
		System.String FILERS_federal_ID_no_ { get; set; }
		/// <summary>Gets/sets value for FILERS_Name1</summary>
		System.String FILERS_Name1_ { get; set; }
		/// <summary>Gets/sets value for FILERS_Name2</summary>
		System.String FILERS_Name2_ { get; set; }
		/// <summary>Gets/sets value for FILERS_state</summary>
		System.String FILERS_state_ { get; set; }
		/// <summary>Gets/sets value for FILERS_telephone_number</summary>
		System.String FILERS_telephone_number_ { get; set; }
		/// <summary>Gets/sets value for FILERS_ZIP_code</summary>
		System.String FILERS_ZIP_code_ { get; set; }
		/// <summary>Gets/sets value for Gross_proceeds</summary>
		System.Nullable<System.Decimal> Gross_proceeds_ { get; set; }
		/// <summary>Gets/sets value for Select_Payer_Creditor</summary>
		System.String Select_Payer_Creditor_ { get; set; }
		/// <summary>Gets/sets value for Select_Recipient_Debtor</summary>
		System.String Select_Recipient_Debtor_ { get; set; }
		/// <summary>Gets/sets value for transferor_foreign_person</summary>
		System.Nullable<System.Boolean> transferor_foreign_person_ { get; set; }
		/// <summary>Gets/sets value for transferor_received_property</summary>
		System.Nullable<System.Boolean> transferor_received_property_ { get; set; }
		/// <summary>Gets/sets value for TRANSFERORS_Address</summary>
		System.String TRANSFERORS_Address_ { get; set; }
		/// <summary>Gets/sets value for TRANSFERORS_city</summary>
		System.String TRANSFERORS_city_ { get; set; }
		/// <summary>Gets/sets value for TRANSFERORS_country</summary>
		System.String TRANSFERORS_country_ { get; set; }
		/// <summary>Gets/sets value for TRANSFERORS_Name1</summary>
		System.String TRANSFERORS_Name1_ { get; set; }
		/// <summary>Gets/sets value for TRANSFERORS_Name2</summary>
		System.String TRANSFERORS_Name2_ { get; set; }
		/// <summary>Gets/sets value for TRANSFERORS_state</summary>
		System.String TRANSFERORS_state_ { get; set; }
		/// <summary>Gets/sets value for TRANSFERORS_TIN</summary>
		System.String TRANSFERORS_TIN_ { get; set; }
		/// <summary>Gets/sets value for TRANSFERORS_ZIP</summary>
		System.String TRANSFERORS_ZIP_ { get; set; }
		/// <summary>Gets/sets value for VOID</summary>
		System.Nullable<System.Boolean> VOID_ { get; set; }
		#endregion
	}
}
#endregion
