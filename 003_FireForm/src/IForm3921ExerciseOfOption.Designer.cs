#region Auto-generated code
namespace FireForm
{
	public interface IForm3921ExerciseOfOption: FireForm.ITaxForm, FireForm.IForm, FireForm.ITaxYear2018
	{
		#region Class Property Declarations
		/// <summary>Gets/sets value for Account_number</summary>
		System.String Account_number_ { get; set; }
		/// <summary>Gets/sets value for CORRECTED</summary>
		System.Nullable<System.Boolean> CORRECTED_ { get; set; }
		/// <summary>Gets/sets value for Date_option_exercised</summary>
		System.Nullable<System.DateTime> Date_option_exercised_ { get; set; }
		/// <summary>Gets/sets value for Date_option_granted</summary>
		System.Nullable<System.DateTime> Date_option_granted_ { get; set; }
		/// <summary>Gets/sets value for EMPLOYEES_address_1</summary>
		System.String EMPLOYEES_address_1_ { get; set; }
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
		/// <summary>Gets/sets value for Exercise_price_PerShare</summary>
		System.Nullable<System.Decimal> Exercise_price_PerShare_ { get; set; }
		/// <summary>Gets/sets value for FMV_PerShare_exercise_date</summary>
		System.Nullable<System.Decimal> FMV_PerShare_exercise_date_ { get; set; }
		/// <summary>Gets/sets value for No_shares_transferred</summary>
		System.String No_shares_transferred_ { get; set; }
		/// <summary>Gets/sets value for Other_than_transferor_info</summary>
		System.String Other_than_transferor_info_ { get; set; }
		/// <summary>Gets/sets value for Select_Payer_Transferor</summary>
		System.String Select_Payer_Transferor_ { get; set; }
		/// <summary>Gets/sets value for Select_Recipient_Employee</summary>
		System.String Select_Recipient_Employee_ { get; set; }
		/// <summary>Gets/sets value for TRANSFERORS_address_1</summary>
		System.String TRANSFERORS_address_1_ { get; set; }
		/// <summary>Gets/sets value for TRANSFERORS_address_2</summary>
		System.String TRANSFERORS_address_2_ { get; set; }
		/// <summary>Gets/sets value for TRANSFERORS_city</summary>
		System.String TRANSFERORS_city_ { get; set; }
		/// <summary>Gets/sets value for TRANSFERORS_country_code</summary>
		System.String TRANSFERORS_country_code_ { get; set; }
		/// <summary>Gets/sets value for TRANSFERORS_Name1</summary>
		System.String TRANSFERORS_Name1_ { get; set; }
		/// <summary>Gets/sets value for TRANSFERORS_Name2</summary>
		System.String TRANSFERORS_Name2_ { get; set; }
		/// <summary>Gets/sets value for TRANSFERORS_state</summary>
		System.String TRANSFERORS_state_ { get; set; }
		/// <summary>Gets/sets value for TRANSFERORS_telephone_number</summary>
		System.String TRANSFERORS_telephone_number_ { get; set; }
		/// <summary>Gets/sets value for TRANSFERORS_TIN</summary>
		System.String TRANSFERORS_TIN_ { get; set; }
		/// <summary>Gets/sets value for TRANSFERORS_ZIP_code</summary>
		System.String TRANSFERORS_ZIP_code_ { get; set; }
		/// <summary>Gets/sets value for VOID</summary>
		System.Nullable<System.Boolean> VOID_ { get; set; }
		#endregion
	}
}
#endregion
