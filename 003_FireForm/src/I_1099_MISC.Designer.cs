#region Auto-generated code
namespace FireForm
{
	public interface I_1099_MISC: FireForm.ITaxForm, FireForm.IForm, FireForm.ITaxYear2018
	{
		#region Class Property Declarations
		/// <summary>Gets/sets value for _2nd_TIN_not</summary>
		System.Nullable<System.Boolean> _2nd_TIN_not_ { get; set; }
		/// <summary>Gets/sets value for Account_number</summary>
		System.String Account_number_ { get; set; }
		/// <summary>Gets/sets value for CORRECTED</summary>
		System.Nullable<System.Boolean> CORRECTED_ { get; set; }
		/// <summary>Gets/sets value for Crop_insurance_proceeds</summary>
		System.Nullable<System.Decimal> Crop_insurance_proceeds_ { get; set; }
		/// <summary>Gets/sets value for Excess_golden_parachute</summary>
		System.Nullable<System.Decimal> Excess_golden_parachute_ { get; set; }
		/// <summary>Gets/sets value for FATCA_filing_requirement</summary>
		System.Nullable<System.Boolean> FATCA_filing_requirement_ { get; set; }
		/// <summary>Gets/sets value for Federal_tax_withheld</summary>
		System.Nullable<System.Decimal> Federal_tax_withheld_ { get; set; }
		/// <summary>Gets/sets value for File_Direct_c3</summary>
		System.Nullable<System.Boolean> File_Direct_c3_ { get; set; }
		/// <summary>Gets/sets value for File_Direct_d3</summary>
		System.Nullable<System.Boolean> File_Direct_d3_ { get; set; }
		/// <summary>Gets/sets value for Fishing_boat_proceeds</summary>
		System.Nullable<System.Decimal> Fishing_boat_proceeds_ { get; set; }
		/// <summary>Gets/sets value for Gross_proceeds_paid</summary>
		System.Nullable<System.Decimal> Gross_proceeds_paid_ { get; set; }
		/// <summary>Gets/sets value for Medical_and_health</summary>
		System.Nullable<System.Decimal> Medical_and_health_ { get; set; }
		/// <summary>Gets/sets value for Nonemployee_compensation</summary>
		System.Nullable<System.Decimal> Nonemployee_compensation_ { get; set; }
		/// <summary>Gets/sets value for Other_income</summary>
		System.Nullable<System.Decimal> Other_income_ { get; set; }
		/// <summary>Gets/sets value for Payer_made_direct</summary>
		System.Nullable<System.Boolean> Payer_made_direct_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_city</summary>
		System.String PAYERS_city_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_country</summary>
		System.String PAYERS_country_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_name_1_</summary>
		System.String PAYERS_name_1_ { get; set; }
		/// <summary>Gets/sets value for PAYERS_name_2_</summary>
		System.String PAYERS_name_2_ { get; set; }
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
		/// <summary>Gets/sets value for RECIPIENTS_city</summary>
		System.String RECIPIENTS_city_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_country</summary>
		System.String RECIPIENTS_country_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_name_1_</summary>
		System.String RECIPIENTS_name_1_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_name_2_</summary>
		System.String RECIPIENTS_name_2_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_postal_code</summary>
		System.String RECIPIENTS_postal_code_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_state</summary>
		System.String RECIPIENTS_state_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_street_address_1_</summary>
		System.String RECIPIENTS_street_address_1_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_street_address_2_</summary>
		System.String RECIPIENTS_street_address_2_ { get; set; }
		/// <summary>Gets/sets value for RECIPIENTS_TIN</summary>
		System.String RECIPIENTS_TIN_ { get; set; }
		/// <summary>Gets/sets value for Rents</summary>
		System.Nullable<System.Decimal> Rents_ { get; set; }
		/// <summary>Gets/sets value for Royalties</summary>
		System.Nullable<System.Decimal> Royalties_ { get; set; }
		/// <summary>Gets/sets value for Section_409A_deferrals</summary>
		System.Nullable<System.Decimal> Section_409A_deferrals_ { get; set; }
		/// <summary>Gets/sets value for Section_409A_income</summary>
		System.Nullable<System.Decimal> Section_409A_income_ { get; set; }
		/// <summary>Gets/sets value for Select_Payer</summary>
		System.String Select_Payer_ { get; set; }
		/// <summary>Gets/sets value for Select_Recipient</summary>
		System.String Select_Recipient_ { get; set; }
		/// <summary>Gets/sets value for State_income_A</summary>
		System.Nullable<System.Decimal> State_income_A_ { get; set; }
		/// <summary>Gets/sets value for State_income_B</summary>
		System.Nullable<System.Decimal> State_income_B_ { get; set; }
		/// <summary>Gets/sets value for State_income_C</summary>
		System.Nullable<System.Decimal> State_income_C_ { get; set; }
		/// <summary>Gets/sets value for State_income_D</summary>
		System.Nullable<System.Decimal> State_income_D_ { get; set; }
		/// <summary>Gets/sets value for State_tax_withheld_A</summary>
		System.Nullable<System.Decimal> State_tax_withheld_A_ { get; set; }
		/// <summary>Gets/sets value for State_tax_withheld_B</summary>
		System.Nullable<System.Decimal> State_tax_withheld_B_ { get; set; }
		/// <summary>Gets/sets value for State_tax_withheld_C</summary>
		System.Nullable<System.Decimal> State_tax_withheld_C_ { get; set; }
		/// <summary>Gets/sets value for State_tax_withheld_D</summary>
		System.Nullable<System.Decimal> State_tax_withheld_D_ { get; set; }
		/// <summary>Gets/sets value for StatePayers_state_a1</summary>
		System.String StatePayers_state_a1_ { get; set; }
		/// <summary>Gets/sets value for StatePayers_state_b1</summary>
		System.String StatePayers_state_b1_ { get; set; }
		/// <summary>Gets/sets value for StatePayers_state_c1</summary>
		System.String StatePayers_state_c1_ { get; set; }
		/// <summary>Gets/sets value for StatePayers_state_d1</summary>
		System.String StatePayers_state_d1_ { get; set; }
		/// <summary>Gets/sets value for StatePayers_state_no_A</summary>
		System.String StatePayers_state_no_A_ { get; set; }
		/// <summary>Gets/sets value for StatePayers_state_no_B</summary>
		System.String StatePayers_state_no_B_ { get; set; }
		/// <summary>Gets/sets value for StatePayers_state_no_C</summary>
		System.String StatePayers_state_no_C_ { get; set; }
		/// <summary>Gets/sets value for StatePayers_state_no_D</summary>
		System.String StatePayers_state_no_D_ { get; set; }
		/// <summary>Gets/sets value for Substitute_payments</summary>
		System.Nullable<System.Decimal> Substitute_payments_ { get; set; }
		/// <summary>Gets/sets value for VOID</summary>
		System.Nullable<System.Boolean> VOID_ { get; set; }
		#endregion
	}
}
#endregion
