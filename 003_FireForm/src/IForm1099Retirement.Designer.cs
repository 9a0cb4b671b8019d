#region Auto-generated code
namespace FireForm
{
	public interface IForm1099Retirement: FireForm.ITaxForm, FireForm.IForm, FireForm.ITaxYear2018
	{
		#region Class Property Declarations
		/// <summary>Gets/sets value for _1styear_desig_RothContrib</summary>
		System.Nullable<System.Int64> _1styear_desig_RothContrib_ { get; set; }
		/// <summary>Gets/sets value for Account_number</summary>
		System.String Account_number_ { get; set; }
		/// <summary>Gets/sets value for Amt_allocable_IRR</summary>
		System.Nullable<System.Decimal> Amt_allocable_IRR_ { get; set; }
		/// <summary>Gets/sets value for Capital_gain</summary>
		System.Nullable<System.Decimal> Capital_gain_ { get; set; }
		/// <summary>Gets/sets value for CORRECTED</summary>
		System.Nullable<System.Boolean> CORRECTED_ { get; set; }
		/// <summary>Gets/sets value for Date_of_PMT</summary>
		System.Nullable<System.DateTime> Date_of_PMT_ { get; set; }
		/// <summary>Gets/sets value for Distribution_codes1</summary>
		System.String Distribution_codes1_ { get; set; }
		/// <summary>Gets/sets value for Distribution_codes2</summary>
		System.String Distribution_codes2_ { get; set; }
		/// <summary>Gets/sets value for Employee_contributions</summary>
		System.Nullable<System.Decimal> Employee_contributions_ { get; set; }
		/// <summary>Gets/sets value for FATCA_filiing_requirement</summary>
		System.Nullable<System.Boolean> FATCA_filiing_requirement_ { get; set; }
		/// <summary>Gets/sets value for Federal_income</summary>
		System.Nullable<System.Decimal> Federal_income_ { get; set; }
		/// <summary>Gets/sets value for Gross_distribution</summary>
		System.Nullable<System.Decimal> Gross_distribution_ { get; set; }
		/// <summary>Gets/sets value for IRA_SEP_Simple</summary>
		System.Nullable<System.Boolean> IRA_SEP_Simple_ { get; set; }
		/// <summary>Gets/sets value for local_distribution_a</summary>
		System.Nullable<System.Decimal> local_distribution_a_ { get; set; }
		/// <summary>Gets/sets value for local_distribution_b</summary>
		System.Nullable<System.Decimal> local_distribution_b_ { get; set; }
		/// <summary>Gets/sets value for Local_tax_withheld_a</summary>
		System.Nullable<System.Decimal> Local_tax_withheld_a_ { get; set; }
		/// <summary>Gets/sets value for Local_tax_withheld_b</summary>
		System.Nullable<System.Decimal> Local_tax_withheld_b_ { get; set; }
		/// <summary>Gets/sets value for name_of_locality_a</summary>
		System.String name_of_locality_a_ { get; set; }
		/// <summary>Gets/sets value for name_of_locality_b</summary>
		System.String name_of_locality_b_ { get; set; }
		/// <summary>Gets/sets value for Net_unrealized_appreciation</summary>
		System.Nullable<System.Decimal> Net_unrealized_appreciation_ { get; set; }
		/// <summary>Gets/sets value for Other</summary>
		System.Nullable<System.Decimal> Other_ { get; set; }
		/// <summary>Gets/sets value for Other_percentage</summary>
		System.String Other_percentage_ { get; set; }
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
		/// <summary>Gets/sets value for PAYERS_telephone_no</summary>
		System.String PAYERS_telephone_no_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_TIN</summary>
		System.String PAYERS_TIN_ { get; set; }
		/// <summary>Gets/sets value for Percentage_of_distribution</summary>
		System.Nullable<System.Int64> Percentage_of_distribution_ { get; set; }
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
		/// <summary>Gets/sets value for RECIPIENTS_street_address1</summary>
		System.String RECIPIENTS_street_address1_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_street_address2</summary>
		System.String RECIPIENTS_street_address2_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_TIN</summary>
		System.String RECIPIENTS_TIN_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_ZIP</summary>
		System.String RECIPIENTS_ZIP_ { get; set; }
		/// <summary>Gets/sets value for Select_Payer</summary>
		System.String Select_Payer_ { get; set; }
		/// <summary>Gets/sets value for Select_Recipient</summary>
		System.String Select_Recipient_ { get; set; }
		/// <summary>Gets/sets value for Select_State_a</summary>
		System.String Select_State_a_ { get; set; }
		/// <summary>Gets/sets value for Select_State_b</summary>
		System.String Select_State_b_ { get; set; }
		/// <summary>Gets/sets value for State_distribution_a</summary>
		System.Nullable<System.Decimal> State_distribution_a_ { get; set; }
		/// <summary>Gets/sets value for State_distribution_b</summary>
		System.Nullable<System.Decimal> State_distribution_b_ { get; set; }
		/// <summary>Gets/sets value for State_ID_a</summary>
		System.String State_ID_a_ { get; set; }
		/// <summary>Gets/sets value for State_ID_b</summary>
		System.String State_ID_b_ { get; set; }
		/// <summary>Gets/sets value for State_No_a</summary>
		System.String State_No_a_ { get; set; }
		/// <summary>Gets/sets value for State_No_b</summary>
		System.String State_No_b_ { get; set; }
		/// <summary>Gets/sets value for State_tax_withheld_a</summary>
		System.Nullable<System.Decimal> State_tax_withheld_a_ { get; set; }
		/// <summary>Gets/sets value for State_tax_withheld_b</summary>
		System.Nullable<System.Decimal> State_tax_withheld_b_ { get; set; }
		/// <summary>Gets/sets value for Taxable_amount</summary>
		System.Nullable<System.Decimal> Taxable_amount_ { get; set; }
		/// <summary>Gets/sets value for Taxable_amount_notDetermined</summary>
		System.Nullable<System.Boolean> Taxable_amount_notDetermined_ { get; set; }
		/// <summary>Gets/sets value for Total_distribution</summary>
		System.Nullable<System.Boolean> Total_distribution_ { get; set; }
		/// <summary>Gets/sets value for Total_employee_contributions</summary>
		System.Nullable<System.Decimal> Total_employee_contributions_ { get; set; }
		/// <summary>Gets/sets value for VOID</summary>
		System.Nullable<System.Boolean> VOID_ { get; set; }
		#endregion
	}
}
#endregion
