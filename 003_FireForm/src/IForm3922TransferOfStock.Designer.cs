#region Auto-generated code
namespace FireForm
{
	public interface IForm3922TransferOfStock: FireForm.ITaxForm, FireForm.IForm, FireForm.ITaxYear2018
	{
		#region Class Property Declarations
		/// <summary>Gets/sets value for Account_number</summary>
		System.String Account_number_ { get; set; }
		/// <summary>Gets/sets value for CORPORATIONS_address1</summary>
		System.String CORPORATIONS_address1_ { get; set; }
		/// <summary>Gets/sets value for CORPORATIONS_address2</summary>
		System.String CORPORATIONS_address2_ { get; set; }
		/// <summary>Gets/sets value for CORPORATIONS_city</summary>
		System.String CORPORATIONS_city_ { get; set; }
		/// <summary>Gets/sets value for CORPORATIONS_country_code</summary>
		System.String CORPORATIONS_country_code_ { get; set; }
		/// <summary>Gets/sets value for CORPORATIONS_name1</summary>
		System.String CORPORATIONS_name1_ { get; set; }
		/// <summary>Gets/sets value for CORPORATIONS_name2</summary>
		System.String CORPORATIONS_name2_ { get; set; }
		/// <summary>Gets/sets value for CORPORATIONS_state</summary>
		System.String CORPORATIONS_state_ { get; set; }
		/// <summary>Gets/sets value for CORPORATIONS_telephone_number</summary>
		System.String CORPORATIONS_telephone_number_ { get; set; }
		/// <summary>Gets/sets value for CORPORATIONS_TIN</summary>
		System.String CORPORATIONS_TIN_ { get; set; }
		/// <summary>Gets/sets value for CORPORATIONS_ZIP_code</summary>
		System.String CORPORATIONS_ZIP_code_ { get; set; }
		/// <summary>Gets/sets value for CORRECTED</summary>
		System.Nullable<System.Boolean> CORRECTED_ { get; set; }
		/// <summary>Gets/sets value for Date_option_exercised</summary>
		System.Nullable<System.DateTime> Date_option_exercised_ { get; set; }
		/// <summary>Gets/sets value for Date_option_granted</summary>
		System.Nullable<System.DateTime> Date_option_granted_ { get; set; }
		/// <summary>Gets/sets value for Date_title_transferred</summary>
		System.Nullable<System.DateTime> Date_title_transferred_ { get; set; }
		/// <summary>Gets/sets value for EMPLOYEES_address</summary>
		System.String EMPLOYEES_address_ { get; set; }
		/// <summary>Gets/sets value for EMPLOYEES_city</summary>
		System.String EMPLOYEES_city_ { get; set; }
		/// <summary>Gets/sets value for EMPLOYEES_country</summary>
		System.String EMPLOYEES_country_ { get; set; }
		/// <summary>Gets/sets value for EMPLOYEES_Name1</summary>
		System.String EMPLOYEES_Name1_ { get; set; }
		/// <summary>Gets/sets value for EMPLOYEES_Name2</summary>
		System.String EMPLOYEES_Name2_ { get; set; }
		/// <summary>Gets/sets value for EMPLOYEES_state</summary>
		System.String EMPLOYEES_state_ { get; set; }
		/// <summary>Gets/sets value for EMPLOYEES_TIN</summary>
		System.String EMPLOYEES_TIN_ { get; set; }
		/// <summary>Gets/sets value for EMPLOYEES_ZIP</summary>
		System.String EMPLOYEES_ZIP_ { get; set; }
		/// <summary>Gets/sets value for Exercise_price_option</summary>
		System.Nullable<System.Decimal> Exercise_price_option_ { get; set; }
		/// <summary>Gets/sets value for Exercise_price_paid</summary>
		System.Nullable<System.Decimal> Exercise_price_paid_ { get; set; }
		/// <summary>Gets/sets value for Exercise_price_PerShare</summary>
		System.Nullable<System.Decimal> Exercise_price_PerShare_ { get; set; }
		/// <summary>Gets/sets value for FMV_PerShare_exercise_date</summary>
		System.Nullable<System.Decimal> FMV_PerShare_exercise_date_ { get; set; }
		/// <summary>Gets/sets value for No_shares_transferred</summary>
		System.String No_shares_transferred_ { get; set; }
		/// <summary>Gets/sets value for Select_Payer_Transferor</summary>
		System.String Select_Payer_Transferor_ { get; set; }
		/// <summary>Gets/sets value for Select_Recipient_Employee</summary>
		System.String Select_Recipient_Employee_ { get; set; }
		/// <summary>Gets/sets value for VOID</summary>
		System.Nullable<System.Boolean> VOID_ { get; set; }
		#endregion
	}
}
#endregion
