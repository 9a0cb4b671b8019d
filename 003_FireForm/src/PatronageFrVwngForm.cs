/*
 * Holds the values of one cooperative-distribution form as nullable properties, with amounts as
 * decimals, checkboxes as booleans and everything else as strings. LoadFromBase copies them from
 * an I_1099_PATR record, and ToFieldData turns them into named, typed PDF field entries.
 * LoadFromBase must run first, or every emitted value is null. Each emitted name ends in '#', and
 * the print classes' FillFormsData adds a slot number to any name containing '#'. The separate
 * city, state, country and ZIP parts are merged into one address line only when the field list is
 * built.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
/// <summary>
/// [Serializable] lets .NET runtime serialization write the auto-property backing fields. Every
/// member is either a nullable value type or a string, so a value that was never set stays null
/// rather than 0 or false.
/// </summary>
[Serializable]
class PatronageFrVwngForm
{
	/// <summary>
	/// Amounts are decimal? so that a blank box (null) stays distinct from an entered 0.
	/// ToFieldData passes the nullable value to FieldDataDecimal unchanged.
	/// </summary>
	public decimal? _10a_Other_credits_
	{
		get;
		set;
	}
	
	public string _10b_description_
	{
		get;
		set;
	}
	
	/// <summary>
	/// Checkbox values are bool?, so null means "not given", which is separate from an explicit
	/// false.
	/// </summary>
	public bool? _2nd_TIN_not_
	{
		get;
		set;
	}
	
	public string Account_number_
	{
		get;
		set;
	}
	
	public bool? CORRECTED_
	{
		get;
		set;
	}
	
	public decimal? Domestic_deduction_
	{
		get;
		set;
	}
	
	public decimal? Fed_incometax_withheld_
	{
		get;
		set;
	}
	
	public decimal? Investment_credit_
	{
		get;
		set;
	}
	
	public decimal? Nonpatronage_distributions_
	{
		get;
		set;
	}
	
	public decimal? Patronage_dividends_
	{
		get;
		set;
	}
	
	public decimal? Patrons_AMT_adj_
	{
		get;
		set;
	}
	
	public string PAYERS_address1_
	{
		get;
		set;
	}
	
	public string PAYERS_address2_
	{
		get;
		set;
	}
	
	/// <summary>
	/// LoadFromBase does not set this property, and ToFieldData does not read it. The PDF field
	/// with the same name is built from the four separate city, state, country and ZIP properties
	/// instead.
	/// </summary>
	public string PAYERS_city_state_country_zip
	{
		get;
		set;
	}
	
	public string PAYERS_Name1_
	{
		get;
		set;
	}
	
	public string PAYERS_Name2_
	{
		get;
		set;
	}
	
	public string PAYERS_telephone_number_
	{
		get;
		set;
	}
	
	public string PAYERS_TIN_
	{
		get;
		set;
	}
	
	public string RECIPIENTS_
	{
		get;
		set;
	}
	
	public string RECIPIENTS_Address1_
	{
		get;
		set;
	}
	
	public string RECIPIENTS_Address2_
	{
		get;
		set;
	}
	
	public string RECIPIENTS_city_state_country_zip
	{
		get;
		set;
	}
	
	public string RECIPIENTS_Name1_
	{
		get;
		set;
	}
	
	public string RECIPIENTS_Name2_
	{
		get;
		set;
	}
	
	public decimal? Redemption_nonqualified_notices_
	{
		get;
		set;
	}
	
	public decimal? retain_allocations_
	{
		get;
		set;
	}
	
	public bool? VOID_
	{
		get;
		set;
	}
	
	public decimal? Work_credit_
	{
		get;
		set;
	}
	
	public string Select_Payer_
	{
		get;
		set;
	}
	
	public string Select_Recipient_
	{
		get;
		set;
	}
	
	/// <summary>
	/// These separate parts are the only source of the combined payer and recipient address fields
	/// that ToFieldData emits.
	/// </summary>
	public string PAYERS_city_
	{
		get;
		set;
	}
	
	public string PAYERS_state_
	{
		get;
		set;
	}
	
	public string PAYERS_country_code_
	{
		get;
		set;
	}
	
	public string PAYERS_ZIP_code_
	{
		get;
		set;
	}
	
	public string RECIPIENTS_city_
	{
		get;
		set;
	}
	
	public string RECIPIENTS_state_
	{
		get;
		set;
	}
	
	public string RECIPIENTS_country_
	{
		get;
		set;
	}
	
	public string RECIPIENTS_ZIP_
	{
		get;
		set;
	}
	
        /// <summary>
        /// Maps each property to an entry whose wrapper type matches the property's type:
        /// FieldDataDecimal, FieldDataString or FieldDataBool. The name is the property name plus
        /// '#', and a leading underscore before a digit is dropped, so _10a_Other_credits_ becomes
        /// "10a_Other_credits_#". A later page-filling step can then turn "VOID_#" into "VOID_#2"
        /// for the second form slot on a page.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The two address lines use the pattern "{0}, {1} {3} {2}" over the array {city,
            // state, country, ZIP}, which places the ZIP entry (index 3) before the country entry
            // (index 2).
            var result = new List<FieldData>
            {
				new FieldDataDecimal{ Name = "10a_Other_credits_#", Value = _10a_Other_credits_},
				new FieldDataString{ Name = "10b_description_#", Value = _10b_description_},
				new FieldDataBool{ Name = "2nd_TIN_not_#", Value = _2nd_TIN_not_},
				new FieldDataString{ Name = "Account_number_#", Value = Account_number_},
				new FieldDataBool{ Name = "CORRECTED_#", Value = CORRECTED_},
				new FieldDataDecimal{ Name = "Domestic_deduction_#", Value = Domestic_deduction_},
				new FieldDataDecimal{ Name = "Fed_incometax_withheld_#", Value = Fed_incometax_withheld_},
				new FieldDataDecimal{ Name = "Investment_credit_#", Value = Investment_credit_},
				new FieldDataDecimal{ Name = "Nonpatronage_distributions_#", Value = Nonpatronage_distributions_},
				new FieldDataDecimal{ Name = "Patronage_dividends_#", Value = Patronage_dividends_},
				new FieldDataDecimal{ Name = "Patrons_AMT_adj_#", Value = Patrons_AMT_adj_},
				new FieldDataString{ Name = "PAYERS_address1_#", Value = PAYERS_address1_},
				new FieldDataString{ Name = "PAYERS_address2_#", Value = PAYERS_address2_},
				new FieldDataString{ Name = "PAYERS_Name1_#", Value = PAYERS_Name1_},
				new FieldDataString{ Name = "PAYERS_Name2_#", Value = PAYERS_Name2_},
				new FieldDataString{ Name = "PAYERS_telephone_number_#", Value = PAYERS_telephone_number_},
				new FieldDataString{ Name = "PAYERS_TIN_#", Value = PAYERS_TIN_},
				new FieldDataString{ Name = "RECIPIENTS_#", Value = RECIPIENTS_},
				new FieldDataString{ Name = "RECIPIENTS_Address1_#", Value = RECIPIENTS_Address1_},
				new FieldDataString{ Name = "RECIPIENTS_Address2_#", Value = RECIPIENTS_Address2_},
				new FieldDataString{ Name = "RECIPIENTS_Name1_#", Value = RECIPIENTS_Name1_},
				new FieldDataString{ Name = "RECIPIENTS_Name2_#", Value = RECIPIENTS_Name2_},
				new FieldDataDecimal{ Name = "Redemption_nonqualified_notices_#", Value = Redemption_nonqualified_notices_},
				new FieldDataDecimal{ Name = "retain_allocations_#", Value = retain_allocations_},
				new FieldDataBool{ Name = "VOID_#", Value = VOID_},
				new FieldDataDecimal{ Name = "Work_credit_#", Value = Work_credit_},
				new FieldDataString{ Name = "PAYERS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { PAYERS_city_, PAYERS_state_, PAYERS_country_code_, PAYERS_ZIP_code_ })},
				new FieldDataString{ Name = "RECIPIENTS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_ZIP_ })},
            };
            // Every call builds a fresh list of 28 entries in the fixed order written above.
            return result;
        }
        
        /// <summary>
        /// Example: "_10a_Other_credits_" becomes "10a_Other_credits_", "_x" is unchanged, and "_"
        /// is unchanged because the length check needs at least two characters. A null argument
        /// throws NullReferenceException at the Length check.
        /// </summary>
        private string StripLeadingUnderscore(string value) {
            //strips leading underscored, but only if followed by a number; so the variable "___5" would still stay as is.....
            if(value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            else
                return value;
        }
        
        /// <summary>
        /// Copies every property from the source except the two combined city/state/country/zip
        /// strings, which keep their current values. A null in the source overwrites any earlier
        /// value with null.
        /// </summary>
        public void LoadFromBase(I_1099_PATR form) {
        VOID_ = form.VOID_;
        CORRECTED_ = form.CORRECTED_;
        PAYERS_Name1_ = form.PAYERS_Name1_;
        PAYERS_Name2_ = form.PAYERS_Name2_;
        Patronage_dividends_ = form.Patronage_dividends_;
        PAYERS_address1_ = form.PAYERS_address1_;
        PAYERS_address2_ = form.PAYERS_address2_;
        Nonpatronage_distributions_ = form.Nonpatronage_distributions_;
        retain_allocations_ = form.retain_allocations_;
        PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
        PAYERS_TIN_ = form.PAYERS_TIN_;
        RECIPIENTS_ = form.RECIPIENTS_;
        Fed_incometax_withheld_ = form.Fed_incometax_withheld_;
        RECIPIENTS_Name1_ = form.RECIPIENTS_Name1_;
        RECIPIENTS_Name2_ = form.RECIPIENTS_Name2_;
        Redemption_nonqualified_notices_ = form.Redemption_nonqualified_notices_;
        Domestic_deduction_ = form.Domestic_deduction_;
        RECIPIENTS_Address1_ = form.RECIPIENTS_Address1_;
        Investment_credit_ = form.Investment_credit_;
        Work_credit_ = form.Work_credit_;
        Patrons_AMT_adj_ = form.Patrons_AMT_adj_;
        Account_number_ = form.Account_number_;
        _2nd_TIN_not_ = form._2nd_TIN_not_;
        _10a_Other_credits_ = form._10a_Other_credits_;
        _10b_description_ = form._10b_description_;
        RECIPIENTS_Address2_ = form.RECIPIENTS_Address2_;
        Select_Payer_ = form.Select_Payer_;
        Select_Recipient_ = form.Select_Recipient_;
        PAYERS_city_ = form.PAYERS_city_;
        PAYERS_state_ = form.PAYERS_state_;
        PAYERS_country_code_ = form.PAYERS_country_code_;
        PAYERS_ZIP_code_ = form.PAYERS_ZIP_code_;
        RECIPIENTS_city_ = form.RECIPIENTS_city_;
        RECIPIENTS_state_ = form.RECIPIENTS_state_;
        RECIPIENTS_country_ = form.RECIPIENTS_country_;
        RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
        }
}
}
