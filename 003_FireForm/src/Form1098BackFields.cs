/*
 * Holds the values for one 1098 form and turns them into named PDF field entries. LoadFromBase
 * copies the data from an I1098Form. ToFieldData then builds a fresh FieldData list, picking a
 * string, bool, decimal or date entry for each value and joining the separate city, state, country
 * and postal parts into one line each for lender and borrower. Every entry name ends in "#", which
 * the printer classes' FillFormsData extends with a slot number so several forms can share one PDF
 * page. Callers must run LoadFromBase before ToFieldData, or every property still holds its
 * default null.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;
using PDFRender;
using FireForm;

namespace FireForm
{
    /// <summary>
    /// Every property is nullable or a string, so a missing value stays null rather than becoming
    /// zero, false or an empty date. Nothing in this class checks that values are present or well
    /// formed.
    /// </summary>
    [System.Serializable]
    internal class Form1098BackFields {     
    	public  string Account_number_ { get; set; }    
    	/// <summary>
    	/// Three-state: null is kept apart from false when the value reaches FieldDataBool.
    	/// </summary>
    	public  bool? address_securing_property_ { get; set; }    
    	public  string BORROWERS_address1_ { get; set; }    
    	public  string BORROWERS_address2_ { get; set; }    
    	public  string BORROWERS_city_state_country_zip { get; set; }    
    	public  string BORROWERS_name1_ { get; set; }    
    	public  string BORROWERS_name2_ { get; set; }    
    	public  string BORROWERS_TIN_ { get; set; }    
    	public  bool? CORRECTED_ { get; set; }    
    	public  string Description_property1_ { get; set; }    
    	public  string Description_property2_ { get; set; }    
    	public  string LENDERS_city_state_country_zip { get; set; }    
    	public  string LENDERS_name1_ { get; set; }    
    	public  string LENDERS_name2_ { get; set; }    
    	public  string LENDERS_street_address_ { get; set; }    
    	public  string LENDERS_telephone_number_ { get; set; }    
    	public  string LENDERS_TIN_ { get; set; }    
    	/// <summary>
    	/// Amounts are decimal? and go to FieldDataDecimal unchanged; no rounding or formatting
    	/// happens in this class.
    	/// </summary>
    	public  decimal? Mortgage_insurance_premiums_ { get; set; }    
    	public  decimal? Mortgage_interest_ { get; set; }    
    	/// <summary>
    	/// Passed to a FieldDataDate entry as the whole DateTime?, time part included; this class
    	/// does no conversion.
    	/// </summary>
    	public  DateTime? Mortgage_origination_date_ { get; set; }    
    	public  string Number_properties_ { get; set; }    
    	public  string Other_ { get; set; }    
    	public  decimal? Outstanding_mortgage_ { get; set; }    
    	public  decimal? Points_paid_ { get; set; }    
    	public  decimal? Refund_overpaid_interest_ { get; set; }    
    	public  bool? VOID_ { get; set; }    
    	public  string Select_Recipient_Lender_ { get; set; }    
    	public  string Select_Payer_Borrower_ { get; set; }    
    	/// <summary>
    	/// These separate address parts are the only source of the two combined
    	/// city/state/country/postal lines built in ToFieldData, so they must be loaded for those
    	/// lines to carry the parts.
    	/// </summary>
    	public  string LENDERS_city_ { get; set; }    
    	public  string BORROWERS_city_ { get; set; }    
    	public  string BORROWERS_state_ { get; set; }    
    	public  string BORROWERS_country_ { get; set; }    
    	public  string BORROWERS_ZIP_ { get; set; }    
    	public  string LENDERS_state_ { get; set; }    
    	public  string LENDERS_country_ { get; set; }    
    	public  string LENDERS_postal_code_ { get; set; }    
        
        /// <summary>
        /// Builds a new list on every call, in a fixed order of 26 entries: one per printed value,
        /// with the two combined address lines at the end. The wrapper type follows the property
        /// type, so no value is converted between kinds here. In the address template, {3} (postal
        /// code) comes before {2} (country), so parts A, B, C, D passed in argument order read "A,
        /// B D C".
        /// </summary>
        public List<FieldData> ToFieldData() {
            return new List<FieldData> {
	            new FieldDataString { 
	                // The trailing "#" is the marker FillFormsData looks for. It appends the slot
	                // number, so this name becomes "Account_number_#1" for the first form on a
	                // page and "Account_number_#2" for the second.
	                Name = "Account_number_#",
	                Value = Account_number_
	            },
	            new FieldDataBool { 
	                Name = "address_securing_property_#",
	                Value = address_securing_property_
	            },
	            new FieldDataString { 
	                Name = "BORROWERS_address1_#",
	                Value = BORROWERS_address1_
	            },
	            new FieldDataString { 
	                Name = "BORROWERS_address2_#",
	                Value = BORROWERS_address2_
	            },
	            new FieldDataString { 
	                Name = "BORROWERS_name1_#",
	                Value = BORROWERS_name1_
	            },
	            new FieldDataString { 
	                Name = "BORROWERS_name2_#",
	                Value = BORROWERS_name2_
	            },
	            new FieldDataString { 
	                Name = "BORROWERS_TIN_#",
	                Value = BORROWERS_TIN_
	            },
	            new FieldDataBool { 
	                Name = "CORRECTED_#",
	                Value = CORRECTED_
	            },
	            new FieldDataString { 
	                Name = "Description_property1_#",
	                Value = Description_property1_
	            },
	            new FieldDataString { 
	                Name = "Description_property2_#",
	                Value = Description_property2_
	            },
	            new FieldDataString { 
	                Name = "LENDERS_name1_#",
	                Value = LENDERS_name1_
	            },
	            new FieldDataString { 
	                Name = "LENDERS_name2_#",
	                Value = LENDERS_name2_
	            },
	            new FieldDataString { 
	                Name = "LENDERS_street_address_#",
	                Value = LENDERS_street_address_
	            },
	            new FieldDataString { 
	                Name = "LENDERS_telephone_number_#",
	                Value = LENDERS_telephone_number_
	            },
	            new FieldDataString { 
	                Name = "LENDERS_TIN_#",
	                Value = LENDERS_TIN_
	            },
	            new FieldDataDecimal { 
	                Name = "Mortgage_insurance_premiums_#",
	                Value = Mortgage_insurance_premiums_
	            },
	            new FieldDataDecimal { 
	                Name = "Mortgage_interest_#",
	                Value = Mortgage_interest_
	            },
	            new FieldDataDate { 
	                Name = "Mortgage_origination_date_#",
	                Value = Mortgage_origination_date_
	            },
	            new FieldDataString { 
	                Name = "Number_properties_#",
	                Value = Number_properties_
	            },
	            new FieldDataString { 
	                Name = "Other_#",
	                Value = Other_
	            },
	            new FieldDataDecimal { 
	                Name = "Outstanding_mortgage_#",
	                Value = Outstanding_mortgage_
	            },
	            new FieldDataDecimal { 
	                Name = "Points_paid_#",
	                Value = Points_paid_
	            },
	            new FieldDataDecimal { 
	                Name = "Refund_overpaid_interest_#",
	                Value = Refund_overpaid_interest_
	            },
	            new FieldDataBool { 
	                Name = "VOID_#",
	                Value = VOID_
	            },
	            new FieldDataString { 
	                Name = "LENDERS_city_state_country_zip#",
	                Value = "{0}, {1} {3} {2}".Format(LENDERS_city_, LENDERS_state_, LENDERS_country_, LENDERS_postal_code_)
	            },
	            new FieldDataString { 
	                Name = "BORROWERS_city_state_country_zip#",
	                Value = "{0}, {1} {3} {2}".Format(BORROWERS_city_, BORROWERS_state_, BORROWERS_country_, BORROWERS_ZIP_)
	            },
            };         
        }
                	
                	
        /// <summary>
        /// Copies each value from form one at a time and overwrites what the instance held, so one
        /// object can be reloaded for another form. Every property except the two combined
        /// *_city_state_country_zip ones is set. The assignments are independent, so their order
        /// has no effect. A null form throws NullReferenceException at the first read.
        /// </summary>
        public void LoadFromBase(I1098Form form) {
        	VOID_ = form.VOID_;
        	CORRECTED_ = form.CORRECTED_;
        	LENDERS_name1_ = form.LENDERS_name1_;
        	LENDERS_name2_ = form.LENDERS_name2_;
        	LENDERS_street_address_ = form.LENDERS_street_address_;
        	LENDERS_TIN_ = form.LENDERS_TIN_;
            Mortgage_interest_ = form.Mortgage_interest_;
            Outstanding_mortgage_ = form.Outstanding_mortgage_;
            BORROWERS_TIN_ = form.BORROWERS_TIN_;
            Mortgage_origination_date_ = form.Mortgage_origination_date_;
            BORROWERS_name1_ = form.BORROWERS_name1_;
            BORROWERS_name2_ = form.BORROWERS_name2_;
            BORROWERS_address1_ = form.BORROWERS_address1_;
            address_securing_property_ = form.address_securing_property_;
            Number_properties_ = form.Number_properties_;
            Account_number_ = form.Account_number_;
            BORROWERS_address2_ = form.BORROWERS_address2_;
            Refund_overpaid_interest_ = form.Refund_overpaid_interest_;
            Mortgage_insurance_premiums_ = form.Mortgage_insurance_premiums_;
            LENDERS_telephone_number_ = form.LENDERS_telephone_number_;
            Points_paid_ = form.Points_paid_;
            Other_ = form.Other_;
            Description_property1_ = form.Description_property1_;
            Description_property2_ = form.Description_property2_;
            Select_Recipient_Lender_ = form.Select_Recipient_Lender_;
            Select_Payer_Borrower_ = form.Select_Payer_Borrower_;
            LENDERS_city_ = form.LENDERS_city_;
            BORROWERS_city_ = form.BORROWERS_city_;
            BORROWERS_state_ = form.BORROWERS_state_;
            BORROWERS_country_ = form.BORROWERS_country_;
            BORROWERS_ZIP_ = form.BORROWERS_ZIP_;
            LENDERS_state_ = form.LENDERS_state_;
            LENDERS_country_ = form.LENDERS_country_;
            LENDERS_postal_code_ = form.LENDERS_postal_code_;
        }    
    }
}
