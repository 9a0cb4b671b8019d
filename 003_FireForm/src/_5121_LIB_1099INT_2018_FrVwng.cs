/*
 * Holds one 1099-INT record's values as properties, copies them from an I1099IntForm in
 * LoadFromBase, and converts them in ToFieldData into the typed FieldData list that
 * Print_5121_LIB_1099INT_2018_FrVwng pages onto the PDF template. Every field name in that list
 * ends with '#', the placeholder FillFormsData later suffixes with the slot number on the page.
 * Strings, nullable decimals and nullable booleans map to FieldDataString, FieldDataDecimal and
 * FieldDataBool, so a property's type decides which field class carries it. The payer and
 * recipient address lines are composed from separate city, state, country and postal code values.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
/// <summary>
/// Marked [Serializable] so instances can take part in runtime serialization; every property is a
/// string or a nullable value type.
/// </summary>
[Serializable]
	class _5121_LIB_1099INT_2018_FrVwng
		{

			/// <summary>
			/// Property names match the I1099IntForm members that LoadFromBase copies from,
			/// trailing underscore included.
			/// </summary>
			public string Account_number_ { get; set; }
			/// <summary>
			/// Nullable decimals let a missing amount stay null rather than 0, and ToFieldData
			/// passes that null into the FieldDataDecimal value unchanged.
			/// </summary>
			public Nullable<decimal> bond_interest_ { get; set; }
			public Nullable<decimal> Bond_premium_ { get; set; }
			public Nullable<decimal> Bond_tax_exempt_bond_ { get; set; }
			public Nullable<decimal> Bond_treasury_obligations_ { get; set; }
			/// <summary>
			/// CORRECTED_ and FATCA_filiing_requirement_ keep three states (true, false and null),
			/// and each goes into FieldDataBool unchanged.
			/// </summary>
			public Nullable<bool> CORRECTED_ { get; set; }
			public Nullable<decimal> Early_withdrawal_penalty_ { get; set; }
			public Nullable<bool> FATCA_filiing_requirement_ { get; set; }
			public Nullable<decimal> Federal_tax_withheld_ { get; set; }
			public string Foreign_country_USPossession_ { get; set; }
			public Nullable<decimal> Foreign_tax_paid_ { get; set; }
			public Nullable<decimal> Interest_income_ { get; set; }
			public Nullable<decimal> Interest_US_Savings_ { get; set; }
			public Nullable<decimal> Investment_expenses_ { get; set; }
			public Nullable<decimal> Market_discount_ { get; set; }
			public string PAYERS_city_state_country_zip_ { get; set; }
			public string PAYERS_name_1_ { get; set; }
			public string PAYERS_name_2_ { get; set; }
			public string Payers_RTN_a_ { get; set; }
			public string Payers_RTN_b_ { get; set; }
			public string PAYERS_street_address_1_ { get; set; }
			public string PAYERS_street_address_2_ { get; set; }
			public string PAYERS_telephone_no_ { get; set; }
			public string PAYERS_TIN_ { get; set; }
			public string RECIPIENTS_city_state_country_zip_ { get; set; }
			public string RECIPIENTS_first_name_ { get; set; }
			public string RECIPIENTS_last_name_ { get; set; }
			public string RECIPIENTS_street_address_1_ { get; set; }
			public string RECIPIENTS_street_address_2_ { get; set; }
			public string RECIPIENTS_TIN_ { get; set; }
			public string State_a1_ { get; set; }
			public string State_b1_ { get; set; }
			public string State_identification_a_ { get; set; }
			public string State_identification_b_ { get; set; }
			public Nullable<decimal> State_tax_withheld_a_ { get; set; }
			public Nullable<decimal> State_tax_withheld_b_ { get; set; }
			public string Tax_exempt_credit_CUSIP_ { get; set; }
			public Nullable<decimal> Tax_exempt_interest_ { get; set; }
			public Nullable<bool> VOID_ { get; set; }


            /// <summary>
            /// These four parts are joined by ToFieldData into the single
            /// 'PAYERS_city_state_country_zip_#' field.
            /// </summary>
            public string PAYERS_city_     { get; set; }
            public string PAYERS_state_    { get; set; }
            public string PAYERS_country_  { get; set; }
            public string PAYERS_postal_code_ { get; set; }

            /// <summary>
            /// Joined the same way into 'RECIPIENTS_city_state_country_zip_#'.
            /// </summary>
            public string RECIPIENTS_city_ { get; set; }
            public string RECIPIENTS_state_ { get; set; }
            public string RECIPIENTS_country_ { get; set; }
            public string RECIPIENTS_postal_code_ { get; set; }


            /// <summary>
            /// The leading underscore is there because a C# identifier cannot begin with a digit.
            /// </summary>
            public Nullable<bool> _2nd_TIN_not_ { get; set; }
			public string Select_Payer_ { get; set; }
			public string Select_Recipient_ { get; set; }

                
			/// <summary>
			/// Builds a new list on each call, in a fixed order. Field names are spelled out rather
			/// than derived from property names: 'Interest_US Savings_#' contains a space, while
			/// its property Interest_US_Savings_ does not.
			/// </summary>
			public List<FieldData> ToFieldData()
				{
				// The last two entries use placeholders {0}, {1}, {3}, {2}, so the postal code
				// (argument 3) comes before the country (argument 2), giving city, state, postal
				// code, country.
				return new List<FieldData>()
				{
				new FieldDataString() { Name = @"Account_number_#", Value = Account_number_}, 
				new FieldDataDecimal() { Name = @"bond_interest_#", Value = bond_interest_}, 
				new FieldDataDecimal() { Name = @"Bond_premium_#", Value = Bond_premium_}, 
				new FieldDataDecimal() { Name = @"Bond_tax_exempt_bond_#", Value = Bond_tax_exempt_bond_}, 
				new FieldDataDecimal() { Name = @"Bond_treasury_obligations_#", Value = Bond_treasury_obligations_}, 
				new FieldDataBool() { Name = @"CORRECTED_#", Value = CORRECTED_}, 
				new FieldDataDecimal() { Name = @"Early_withdrawal_penalty_#", Value = Early_withdrawal_penalty_}, 
				new FieldDataBool() { Name = @"FATCA_filiing_requirement_#", Value = FATCA_filiing_requirement_}, 
				new FieldDataDecimal() { Name = @"Federal_tax_withheld_#", Value = Federal_tax_withheld_}, 
				new FieldDataString() { Name = @"Foreign_country_USPossession_#", Value = Foreign_country_USPossession_}, 
				new FieldDataDecimal() { Name = @"Foreign_tax_paid_#", Value = Foreign_tax_paid_}, 
				new FieldDataDecimal() { Name = @"Interest_income_#", Value = Interest_income_}, 
				new FieldDataDecimal() { Name = @"Interest_US Savings_#", Value = Interest_US_Savings_}, 
				new FieldDataDecimal() { Name = @"Investment_expenses_#", Value = Investment_expenses_}, 
				new FieldDataDecimal() { Name = @"Market_discount_#", Value = Market_discount_}, 
				new FieldDataString() { Name = @"PAYERS_name_1_#", Value = PAYERS_name_1_}, 
				new FieldDataString() { Name = @"PAYERS_name_2_#", Value = PAYERS_name_2_}, 
				new FieldDataString() { Name = @"Payers_RTN_a_#", Value = Payers_RTN_a_}, 
				new FieldDataString() { Name = @"Payers_RTN_b_#", Value = Payers_RTN_b_}, 
				new FieldDataString() { Name = @"PAYERS_street_address_1_#", Value = PAYERS_street_address_1_}, 
				new FieldDataString() { Name = @"PAYERS_street_address_2_#", Value = PAYERS_street_address_2_}, 
				new FieldDataString() { Name = @"PAYERS_telephone_no_#", Value = PAYERS_telephone_no_}, 
				new FieldDataString() { Name = @"PAYERS_TIN_#", Value = PAYERS_TIN_}, 
				new FieldDataString() { Name = @"RECIPIENTS_first_name_#", Value = RECIPIENTS_first_name_}, 
				new FieldDataString() { Name = @"RECIPIENTS_last_name_#", Value = RECIPIENTS_last_name_}, 
				new FieldDataString() { Name = @"RECIPIENTS_street_address_1_#", Value = RECIPIENTS_street_address_1_}, 
				new FieldDataString() { Name = @"RECIPIENTS_street_address_2_#", Value = RECIPIENTS_street_address_2_}, 
				new FieldDataString() { Name = @"RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_}, 
				new FieldDataString() { Name = @"State_a1_#", Value = State_a1_}, 
				new FieldDataString() { Name = @"State_b1_#", Value = State_b1_}, 
				new FieldDataString() { Name = @"State_identification_a_#", Value = State_identification_a_}, 
				new FieldDataString() { Name = @"State_identification_b_#", Value = State_identification_b_}, 
				new FieldDataDecimal() { Name = @"State_tax_withheld_a_#", Value = State_tax_withheld_a_}, 
				new FieldDataDecimal() { Name = @"State_tax_withheld_b_#", Value = State_tax_withheld_b_}, 
				new FieldDataString() { Name = @"Tax_exempt_credit_CUSIP_#", Value = Tax_exempt_credit_CUSIP_}, 
				new FieldDataDecimal() { Name = @"Tax_exempt_interest_#", Value = Tax_exempt_interest_}, 
                new FieldDataString() { Name = @"PAYERS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_ })}, 

				new FieldDataString() { Name = @"RECIPIENTS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_postal_code_ })}, 

				};
			}
			/// <summary>
			/// Removes one leading underscore only when a digit follows: '_2nd_TIN_not_' becomes
			/// '2nd_TIN_not_', while '_abc' and '_' come back unchanged. A null value throws
			/// NullReferenceException at value.Length.
			/// </summary>
			private string StripLeadingUnderscore(string value)
			{
				if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
					return value.Substring(1);
				else
					return value;
			}
			
		    /// <summary>
		    /// Copies each value from the interface without conversion, so nulls and amounts arrive
		    /// exactly as the source holds them; a null form throws NullReferenceException on the
		    /// first read. Call this before ToFieldData: every property defaults to null, so an
		    /// unloaded record emits only null values.
		    /// </summary>
		    public void LoadFromBase(I1099IntForm form)
                {
                    CORRECTED_ = form.CORRECTED_  ;
                    PAYERS_name_1_ = form.PAYERS_name_1_ ;
                    Payers_RTN_a_ = form.Payers_RTN_a_  ;
                    Payers_RTN_b_ = form.Payers_RTN_b_  ;
                    PAYERS_name_2_ = form.PAYERS_name_2_ ;
                    PAYERS_street_address_1_ = form.PAYERS_street_address_1_ ;
                    PAYERS_street_address_2_ = form.PAYERS_street_address_2_ ;
                    Interest_income_ = form.Interest_income_  ;
                    PAYERS_telephone_no_ = form.PAYERS_telephone_no_ ;
                    Early_withdrawal_penalty_ = form.Early_withdrawal_penalty_  ;
                    PAYERS_TIN_ = form.PAYERS_TIN_  ;
                    RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_  ;
                    Interest_US_Savings_ = form.Interest_US_Savings_  ;
                    RECIPIENTS_first_name_ = form.RECIPIENTS_first_name_ ;
                    Federal_tax_withheld_ = form.Federal_tax_withheld_  ;
                    Investment_expenses_ = form.Investment_expenses_  ;
                    RECIPIENTS_last_name_ = form.RECIPIENTS_last_name_ ;
                    Foreign_tax_paid_ = form.Foreign_tax_paid_  ;
                    Foreign_country_USPossession_ = form.Foreign_country_USPossession_ ;
                    RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_ ;
                    RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_ ;
                    Tax_exempt_interest_ = form.Tax_exempt_interest_  ;
                    bond_interest_ = form.bond_interest_  ;
                    Market_discount_ = form.Market_discount_  ;
                    Bond_premium_ = form.Bond_premium_  ;
                    FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_  ;
                    Bond_treasury_obligations_ = form.Bond_treasury_obligations_  ;
                    Bond_tax_exempt_bond_ = form.Bond_tax_exempt_bond_  ;
                    Account_number_ = form.Account_number_ ;
                    State_a1_ = form.State_a1_ ;
                    State_identification_a_ = form.State_identification_a_ ;
                    State_tax_withheld_a_ = form.State_tax_withheld_a_  ;
                    Tax_exempt_credit_CUSIP_ = form.Tax_exempt_credit_CUSIP_  ;
                    State_b1_ = form.State_b1_ ;
                    State_identification_b_ = form.State_identification_b_ ;
                    State_tax_withheld_b_ = form.State_tax_withheld_b_  ;
                    VOID_ = form.VOID_  ;
                    // Only the separate address parts are copied; ToFieldData builds the combined
                    // address strings from them.
                    PAYERS_city_ = form.PAYERS_city_ ;
                    PAYERS_state_ = form.PAYERS_state_ ;
                    PAYERS_country_ = form.PAYERS_country_ ;
                    PAYERS_postal_code_ = form.PAYERS_postal_code_ ;
                    RECIPIENTS_city_ = form.RECIPIENTS_city_ ;
                    RECIPIENTS_state_ = form.RECIPIENTS_state_ ;
                    RECIPIENTS_country_ = form.RECIPIENTS_country_ ;
                    RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_ ;
                    _2nd_TIN_not_ = form._2nd_TIN_not_  ;
                    Select_Payer_ = form.Select_Payer_ ;
                    Select_Recipient_ = form.Select_Recipient_ ;
			}
		}
}
