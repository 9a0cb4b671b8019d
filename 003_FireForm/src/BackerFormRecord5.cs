/*
 * Copies the values of an I1098Form into its own properties and hands them to the backer printer
 * as a FieldData list for PDF filling. Print_5152_L18C_1098_2018_Backer creates one instance per
 * form and calls LoadFromBase before ToFieldData, so each record holds the values of one form
 * only. ToFieldData as written returns a new, empty list whatever was loaded, so each backer page
 * is generated with no field values from this record.
 */
using PDFGenerate;

using System;
using System.Collections.Generic;

namespace FireForm
{
	/// <summary>
	/// Interface class for FieldDataForm
	/// </summary>
	[Serializable]
	internal class BackerFormRecord5
	{
		
		/// <summary>
		/// Nullable flags keep an unset box (null) apart from one explicitly cleared (false);
		/// LoadFromBase passes null through unchanged.
		/// </summary>
		public Nullable<System.Boolean>	VOID_					{ get; set; } 
		public Nullable<System.Boolean>	CORRECTED_				{ get; set; } 
		/// <summary>
		/// Text values are copied as they come, so null and empty strings both reach this record
		/// without trimming or checks.
		/// </summary>
		public string		Select_Recipient_Lender_			{ get; set; } 
		public string		Select_Payer_Borrower_				{ get; set; } 
		public string		LENDERS_street_address_				{ get; set; } 
		public string		LENDERS_city_						{ get; set; } 
		public string		LENDERS_TIN_						{ get; set; } 
		public string		BORROWERS_name1_					{ get; set; } 
		public string		BORROWERS_name2_					{ get; set; } 
		public string		LENDERS_name1_						{ get; set; } 
		public string		LENDERS_name2_						{ get; set; } 
		public string		BORROWERS_address2_					{ get; set; } 
		public string		BORROWERS_city_						{ get; set; } 
		public string		BORROWERS_state_					{ get; set; } 
		public string		BORROWERS_country_					{ get; set; } 
		public string		BORROWERS_ZIP_						{ get; set; } 
		public string		BORROWERS_TIN_						{ get; set; } 
		/// <summary>
		/// Amounts stay nullable decimals, so a missing amount remains null instead of becoming
		/// zero.
		/// </summary>
		public Nullable<System.Decimal>	Mortgage_interest_					{ get; set; } 
		public Nullable<System.DateTime> Mortgage_origination_date_			{ get; set; } 
		public Nullable<System.Decimal>	Outstanding_mortgage_				{ get; set; } 
		public Nullable<System.Decimal>	Mortgage_insurance_premiums_		{ get; set; } 
		public Nullable<System.Decimal>	Refund_overpaid_interest_			{ get; set; } 
		public Nullable<System.Boolean>	address_securing_property_			{ get; set; } 
		public string		BORROWERS_address1_					{ get; set; } 
		/// <summary>
		/// Held as text, not as a number, so no range or format check happens here.
		/// </summary>
		public string		Number_properties_					{ get; set; } 
		public string		Account_number_						{ get; set; } 
		public string		LENDERS_state_						{ get; set; } 
		public string		LENDERS_country_					{ get; set; } 
		public string		LENDERS_postal_code_				{ get; set; } 
		public string		LENDERS_telephone_number_			{ get; set; } 
		public Nullable<System.Decimal>	Points_paid_						{ get; set; } 
		public string		Description_property1_				{ get; set; } 
		public string		Description_property2_				{ get; set; } 
		public string		Other_								{ get; set; } 

		/// <summary>
		/// Get an enumerable collection of FieldData elements, which can be directly passed to Generate
		/// </summary>
		public List<FieldData> ToFieldData()
		{
			// A fresh list is built on each call, so a caller may change it without affecting
			// later calls.
			var fieldData = new List<FieldData>();

			// No entries are added; FillFormsData then has nothing to clone, and each form still
			// yields one page entry, only empty.
			return fieldData;
		}
		/// <summary>
		/// Load fields from a base form object
		/// </summary>
		/// <param name="form">The base form object</param>
		public void LoadFromBase(I1098Form form)
		{
			// Each assignment reads the property of the same name on form; a null form throws
			// NullReferenceException at this first read, before any property changes. Values
			// already set are overwritten, with null too.
			VOID_					= form.VOID_;
			CORRECTED_				= form.CORRECTED_;
			Select_Recipient_Lender_	= form.Select_Recipient_Lender_;
			Select_Payer_Borrower_	= form.Select_Payer_Borrower_;
			LENDERS_street_address_	= form.LENDERS_street_address_;
			LENDERS_city_			= form.LENDERS_city_;
			LENDERS_TIN_			= form.LENDERS_TIN_;
			BORROWERS_name1_		= form.BORROWERS_name1_;
			BORROWERS_name2_		= form.BORROWERS_name2_;
			LENDERS_name1_			= form.LENDERS_name1_;
			LENDERS_name2_			= form.LENDERS_name2_;
			BORROWERS_address2_		= form.BORROWERS_address2_;
			BORROWERS_city_			= form.BORROWERS_city_;
			BORROWERS_state_		= form.BORROWERS_state_;
			BORROWERS_country_		= form.BORROWERS_country_;
			BORROWERS_ZIP_			= form.BORROWERS_ZIP_;
			BORROWERS_TIN_			= form.BORROWERS_TIN_;
			Mortgage_interest_		= form.Mortgage_interest_;
			Mortgage_origination_date_	= form.Mortgage_origination_date_;
			Outstanding_mortgage_	= form.Outstanding_mortgage_;
			Mortgage_insurance_premiums_	= form.Mortgage_insurance_premiums_;
			Refund_overpaid_interest_	= form.Refund_overpaid_interest_;
			address_securing_property_	= form.address_securing_property_;
			BORROWERS_address1_		= form.BORROWERS_address1_;
			Number_properties_		= form.Number_properties_;
			Account_number_			= form.Account_number_;
			LENDERS_state_			= form.LENDERS_state_;
			LENDERS_country_		= form.LENDERS_country_;
			LENDERS_postal_code_	= form.LENDERS_postal_code_;
			LENDERS_telephone_number_	= form.LENDERS_telephone_number_;
			Points_paid_			= form.Points_paid_;
			Description_property1_	= form.Description_property1_;
			Description_property2_	= form.Description_property2_;
			Other_					= form.Other_;
		}
	}
}
