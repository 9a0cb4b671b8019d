/*
 * Holds one form record as flat nullable properties and turns it into a list of named PDF field
 * entries. LoadFromBase copies values from an IForm1099Oid source. ToFieldData then maps each
 * property to a typed field entry (bool, string or decimal) whose name ends in "#", ready for a
 * page filler to append a slot number. The two city/state/country/zip fields are not copied as
 * whole strings; ToFieldData builds them from their separate parts. Properties must therefore be
 * loaded or set before ToFieldData is called for the output to reflect the source form.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
	/// <summary>
	/// The attribute lets instances be handled by formatters that honor SerializableAttribute, and
	/// all property backing fields are included because none is marked NonSerialized.
	/// </summary>
	[Serializable()]
	internal class Form1099OidBackerData
	{
        
        /// <summary>
        /// Check-box values are Nullable&lt;Boolean&gt;, so "not set" (null) stays distinct from
        /// false, and ToFieldData hands the nullable value straight to FieldDataBool.
        /// </summary>
        public Nullable<Boolean> _2nd_TIN_not_ { get; set; }
        
        public String Account_number_ { get; set; }
        
        /// <summary>
        /// Amounts are Nullable&lt;Decimal&gt;, so an empty box stays null instead of becoming 0,
        /// and the value is passed unchanged to FieldDataDecimal.
        /// </summary>
        public Nullable<Decimal> Acquisition_premium_ { get; set; }
        
        public Nullable<Decimal> Bond_premium_ { get; set; }
        
        public Nullable<Boolean> CORRECTED_ { get; set; }
        
        public String Description_ { get; set; }
        
        public Nullable<Decimal> Discount_USTreasury_obligations_ { get; set; }
        
        public Nullable<Decimal> early_withdrawal_penalty_ { get; set; }
        
        public Nullable<Boolean> FATCA_filiing_requirement_ { get; set; }
        
        public Nullable<Decimal> Fed_incometax_withheld_ { get; set; }
        
        public Nullable<Decimal> Investment_expenses_ { get; set; }
        
        public Nullable<Decimal> Issue_discount_ { get; set; }
        
        public Nullable<Decimal> Market_discount_ { get; set; }
        
        public String PAYERS_city_state_country_zip { get; set; }
        
        public String PAYERS_name1_ { get; set; }
        
        public String PAYERS_name2_ { get; set; }
        
        public String PAYERS_street_address_ { get; set; }
        
        public String PAYERS_telephone_number_ { get; set; }
        
        public String PAYERS_TIN_ { get; set; }
        
        public Nullable<Decimal> periodic_interest_ { get; set; }
        
        public String RECIPIENTS_address1_ { get; set; }
        
        public String RECIPIENTS_address2_ { get; set; }
        
        public String RECIPIENTS_city_state_country_zip { get; set; }
        
        public String RECIPIENTS_name1_ { get; set; }
        
        public String RECIPIENTS_name2_ { get; set; }
        
        public String RECIPIENTS_TIN_ { get; set; }
        
        /// <summary>
        /// The a and b suffixes pair up two state rows: State_a2_, State_identification_a_ and
        /// State_tax_withheld_a_ belong together, and the b properties likewise; each is emitted as
        /// its own field.
        /// </summary>
        public String State_a2_ { get; set; }
        
        public String State_b2_ { get; set; }
        
        public String State_identification_a_ { get; set; }
        
        public String State_identification_b_ { get; set; }
        
        public Nullable<Decimal> State_tax_withheld_a_ { get; set; }
        
        public Nullable<Decimal> State_tax_withheld_b_ { get; set; }
        
        public Nullable<Decimal> Tax_exempt_OID_ { get; set; }
        
        public Nullable<Boolean> VOID_ { get; set; }
        
        /// <summary>
        /// PAYERS_city_, PAYERS_state_, PAYERS_country_ and PAYERS_postal_code_ are the inputs
        /// ToFieldData joins into the PAYERS_city_state_country_zip# field.
        /// </summary>
        public String PAYERS_city_ { get; set; }
        
        public String PAYERS_state_ { get; set; }
        
        public String PAYERS_country_ { get; set; }
        
        public String PAYERS_postal_code_ { get; set; }
        
        /// <summary>
        /// RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_ and RECIPIENTS_ZIP_ are joined
        /// the same way into RECIPIENTS_city_state_country_zip#.
        /// </summary>
        public String RECIPIENTS_city_ { get; set; }
        
        public String RECIPIENTS_state_ { get; set; }
        
        public String RECIPIENTS_country_ { get; set; }
        
        public String RECIPIENTS_ZIP_ { get; set; }
        
        public String Select_Recipient_ { get; set; }
        
        public String Select_Payer_ { get; set; }
        
        public String Select_State_a1_ { get; set; }
        
        public String Select_State_b1_ { get; set; }
        

		/// <summary>
		/// Builds a new list on each call, with one entry per emitted field in a fixed order and
		/// every name ending in "#". The print classes' FillFormsData clones these entries and
		/// appends a slot number after the "#", so "VOID_#" becomes "VOID_#1" for the first form on
		/// a page.
		/// </summary>
		public List<PDFGenerate.FieldData> ToFieldData()
		{
			// The last two entries are composed with "{0}, {1} {3} {2}", which puts the postal
			// code before the country: city "Springfield", state "IL", country "US" and zip
			// "62701" give "Springfield, IL 62701 US". String.Format renders null arguments as
			// empty, so all-null parts still produce a comma followed by spaces rather than an
			// empty value.
			var result = new List<PDFGenerate.FieldData>
            {
                new PDFGenerate.FieldDataBool
                {
                    // The field name drops the leading underscore that the property needs because
                    // a C# identifier cannot start with a digit, so field names are not always the
                    // property name plus "#".
                    Name = "2nd_TIN_not_#", 
                    Value = _2nd_TIN_not_,
                },
                new PDFGenerate.FieldDataString
                {
                    Name = "Account_number_#", 
                    Value = Account_number_,
                },
                new PDFGenerate.FieldDataDecimal
                {
                    Name = "Acquisition_premium_#", 
                    Value = Acquisition_premium_,
                },
                new PDFGenerate.FieldDataDecimal
                {
                    Name = "Bond_premium_#", 
                    Value = Bond_premium_,
                },
                new PDFGenerate.FieldDataBool
                {
                    Name = "CORRECTED_#", 
                    Value = CORRECTED_,
                },
                new PDFGenerate.FieldDataString
                {
                    Name = "Description_#", 
                    Value = Description_,
                },
                new PDFGenerate.FieldDataDecimal
                {
                    Name = "Discount_USTreasury_obligations_#", 
                    Value = Discount_USTreasury_obligations_,
                },
                new PDFGenerate.FieldDataDecimal
                {
                    Name = "early_withdrawal_penalty_#", 
                    Value = early_withdrawal_penalty_,
                },
                new PDFGenerate.FieldDataBool
                {
                    Name = "FATCA_filiing_requirement_#", 
                    Value = FATCA_filiing_requirement_,
                },
                new PDFGenerate.FieldDataDecimal
                {
                    Name = "Fed_incometax_withheld_#", 
                    Value = Fed_incometax_withheld_,
                },
                new PDFGenerate.FieldDataDecimal
                {
                    Name = "Investment_expenses_#", 
                    Value = Investment_expenses_,
                },
                new PDFGenerate.FieldDataDecimal
                {
                    Name = "Issue_discount_#", 
                    Value = Issue_discount_,
                },
                new PDFGenerate.FieldDataDecimal
                {
                    Name = "Market_discount_#", 
                    Value = Market_discount_,
                },
                new PDFGenerate.FieldDataString
                {
                    Name = "PAYERS_name1_#", 
                    Value = PAYERS_name1_,
                },
                new PDFGenerate.FieldDataString
                {
                    Name = "PAYERS_name2_#", 
                    Value = PAYERS_name2_,
                },
                new PDFGenerate.FieldDataString
                {
                    Name = "PAYERS_street_address_#", 
                    Value = PAYERS_street_address_,
                },
                new PDFGenerate.FieldDataString
                {
                    Name = "PAYERS_telephone_number_#", 
                    Value = PAYERS_telephone_number_,
                },
                new PDFGenerate.FieldDataString
                {
                    Name = "PAYERS_TIN_#", 
                    Value = PAYERS_TIN_,
                },
                new PDFGenerate.FieldDataDecimal
                {
                    Name = "periodic_interest_#", 
                    Value = periodic_interest_,
                },
                new PDFGenerate.FieldDataString
                {
                    Name = "RECIPIENTS_address1_#", 
                    Value = RECIPIENTS_address1_,
                },
                new PDFGenerate.FieldDataString
                {
                    Name = "RECIPIENTS_address2_#", 
                    Value = RECIPIENTS_address2_,
                },
                new PDFGenerate.FieldDataString
                {
                    Name = "RECIPIENTS_name1_#", 
                    Value = RECIPIENTS_name1_,
                },
                new PDFGenerate.FieldDataString
                {
                    Name = "RECIPIENTS_name2_#", 
                    Value = RECIPIENTS_name2_,
                },
                new PDFGenerate.FieldDataString
                {
                    Name = "RECIPIENTS_TIN_#", 
                    Value = RECIPIENTS_TIN_,
                },
                new PDFGenerate.FieldDataString
                {
                    Name = "State_a2_#", 
                    Value = State_a2_,
                },
                new PDFGenerate.FieldDataString
                {
                    Name = "State_b2_#", 
                    Value = State_b2_,
                },
                new PDFGenerate.FieldDataString
                {
                    Name = "State_identification_a_#", 
                    Value = State_identification_a_,
                },
                new PDFGenerate.FieldDataString
                {
                    Name = "State_identification_b_#", 
                    Value = State_identification_b_,
                },
                new PDFGenerate.FieldDataDecimal
                {
                    Name = "State_tax_withheld_a_#", 
                    Value = State_tax_withheld_a_,
                },
                new PDFGenerate.FieldDataDecimal
                {
                    Name = "State_tax_withheld_b_#", 
                    Value = State_tax_withheld_b_,
                },
                new PDFGenerate.FieldDataDecimal
                {
                    Name = "Tax_exempt_OID_#", 
                    Value = Tax_exempt_OID_,
                },
                new PDFGenerate.FieldDataBool
                {
                    Name = "VOID_#", 
                    Value = VOID_,
                },
                new PDFGenerate.FieldDataString
                {
                    Name = "PAYERS_city_state_country_zip#", 
                    Value = String.Format("{0}, {1} {3} {2}", PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_),
                },
                new PDFGenerate.FieldDataString
                {
                    Name = "RECIPIENTS_city_state_country_zip#", 
                    Value = String.Format("{0}, {1} {3} {2}", RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_ZIP_),
                },
            };
            return result;
        }

		/// <summary>
		/// Copies each part-level value from the source form one assignment at a time; the
		/// assignments are independent, so their order does not matter. The combined
		/// PAYERS_city_state_country_zip and RECIPIENTS_city_state_country_zip properties are not
		/// assigned here, because ToFieldData composes those fields from the parts. A null form
		/// throws NullReferenceException at the first property access.
		/// </summary>
		public void LoadFromBase(IForm1099Oid form)
		{
			
			// Every existing value on this instance is overwritten, with null wherever the source
			// property is null.
			VOID_ = form.VOID_;
			
			CORRECTED_ = form.CORRECTED_;
			
			PAYERS_name1_ = form.PAYERS_name1_;
			
			Issue_discount_ = form.Issue_discount_;
			
			PAYERS_name2_ = form.PAYERS_name2_;
			
			PAYERS_street_address_ = form.PAYERS_street_address_;
			
			PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
			
			PAYERS_TIN_ = form.PAYERS_TIN_;
			
			RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
			
			early_withdrawal_penalty_ = form.early_withdrawal_penalty_;
			
			RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
			
			RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
			
			RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
			
			RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
			
			FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
			
			Bond_premium_ = form.Bond_premium_;
			
			Account_number_ = form.Account_number_;
			
			_2nd_TIN_not_ = form._2nd_TIN_not_;
			
			State_a2_ = form.State_a2_;
			
			State_identification_a_ = form.State_identification_a_;
			
			State_tax_withheld_a_ = form.State_tax_withheld_a_;
			
			State_b2_ = form.State_b2_;
			
			State_identification_b_ = form.State_identification_b_;
			
			State_tax_withheld_b_ = form.State_tax_withheld_b_;
			
			periodic_interest_ = form.periodic_interest_;
			
			Fed_incometax_withheld_ = form.Fed_incometax_withheld_;
			
			Market_discount_ = form.Market_discount_;
			
			Acquisition_premium_ = form.Acquisition_premium_;
			
			Discount_USTreasury_obligations_ = form.Discount_USTreasury_obligations_;
			
			Investment_expenses_ = form.Investment_expenses_;
			
			Tax_exempt_OID_ = form.Tax_exempt_OID_;
			
			Description_ = form.Description_;
			
			// The address parts copied from here on are what ToFieldData joins into the two
			// combined location fields.
			PAYERS_city_ = form.PAYERS_city_;
			
			PAYERS_state_ = form.PAYERS_state_;
			
			PAYERS_country_ = form.PAYERS_country_;
			
			PAYERS_postal_code_ = form.PAYERS_postal_code_;
			
			RECIPIENTS_city_ = form.RECIPIENTS_city_;
			
			RECIPIENTS_state_ = form.RECIPIENTS_state_;
			
			RECIPIENTS_country_ = form.RECIPIENTS_country_;
			
			RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
			
			Select_Recipient_ = form.Select_Recipient_;
			
			Select_Payer_ = form.Select_Payer_;
			
			Select_State_a1_ = form.Select_State_a1_;
			
			Select_State_b1_ = form.Select_State_b1_;
			
        }
	}
}
