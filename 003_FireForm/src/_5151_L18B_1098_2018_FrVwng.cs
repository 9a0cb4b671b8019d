/*
 * Holds one record's values and turns them into typed field data for a template whose field names
 * all end in '#'. LoadFromBase copies the values from an I1098Form. ToFieldData then builds one
 * entry per template field, choosing the FieldData subtype from the property type. It also joins
 * the separate city, state, country and postal parts into one address line each for lender and
 * borrower. FillFormsData later appends a copy number after each '#'.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FireForm
{
    /// <summary>
    /// Data model for 5151_L18B-1098-2018-FrVwng.pdf form
    /// </summary>
    [Serializable]
    internal class _5151_L18B_1098_2018_FrVwng
    {
        // Form fields - matching field names from PDF exactly (without instance suffix)
        public string Account_number_ { get; set; }
        /// <summary>
        /// The nullable bool, decimal and DateTime properties keep "not supplied" apart from false,
        /// zero or a real date, and they are passed to field data unchanged.
        /// </summary>
        public bool? address_securing_property_ { get; set; }
        public string BORROWERS_address1_ { get; set; }
        public string BORROWERS_address2_ { get; set; }
        public string BORROWERS_city_state_country_zip { get; set; }
        public string BORROWERS_name1_ { get; set; }
        public string BORROWERS_name2_ { get; set; }
        public string BORROWERS_TIN_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public string Description_property1_ { get; set; }
        public string Description_property2_ { get; set; }
        public string LENDERS_city_state_country_zip { get; set; }
        public string LENDERS_name1_ { get; set; }
        public string LENDERS_name2_ { get; set; }
        public string LENDERS_street_address_ { get; set; }
        public string LENDERS_telephone_number_ { get; set; }
        public string LENDERS_TIN_ { get; set; }
        public decimal? Mortgage_insurance_premiums_ { get; set; }
        public decimal? Mortgage_interest_ { get; set; }
        public DateTime? Mortgage_origination_date_ { get; set; }
        public string Number_properties_ { get; set; }
        public string Other_ { get; set; }
        public decimal? Outstanding_mortgage_ { get; set; }
        public decimal? Points_paid_ { get; set; }
        public decimal? Refund_overpaid_interest_ { get; set; }
        public bool? VOID_ { get; set; }
        public string Select_Recipient_Lender_ { get; set; }
        public string Select_Payer_Borrower_ { get; set; }
        public string LENDERS_city_ { get; set; }
        public string BORROWERS_city_ { get; set; }
        public string BORROWERS_state_ { get; set; }
        public string BORROWERS_country_ { get; set; }
        public string BORROWERS_ZIP_ { get; set; }
        public string LENDERS_state_ { get; set; }
        public string LENDERS_country_ { get; set; }
        public string LENDERS_postal_code_ { get; set; }

        /// <summary>
        /// Builds 25 entries in a fixed order. Every name ends in '#' so that FillFormsData can
        /// append the copy number; at one form per page, "Mortgage_interest_#" becomes
        /// "Mortgage_interest_#1". String, bool, decimal and date properties go into the matching
        /// FieldData subtype, and nulls pass through as null.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // The two address lines use the pattern "{0}, {1} {3} {2}", which puts argument 3
            // (postal code or ZIP) before argument 2 (country). Format is called on the pattern
            // string, so it is an extension method, not String.Format. If it fills placeholders by
            // index as String.Format does, city "Springfield", state "IL", country "US" and ZIP
            // "62701" give "Springfield, IL 62701 US".
            var fieldData = new List<PDFGenerate.FieldData>
            {
                new PDFGenerate.FieldDataString { Name = "Account_number_#", Value = Account_number_ },
                new PDFGenerate.FieldDataBool { Name = "address_securing_property_#", Value = address_securing_property_ },
                new PDFGenerate.FieldDataString { Name = "BORROWERS_address1_#", Value = BORROWERS_address1_ },
                new PDFGenerate.FieldDataString { Name = "BORROWERS_address2_#", Value = BORROWERS_address2_ },
                new PDFGenerate.FieldDataString { Name = "BORROWERS_name1_#", Value = BORROWERS_name1_ },
                new PDFGenerate.FieldDataString { Name = "BORROWERS_name2_#", Value = BORROWERS_name2_ },
                new PDFGenerate.FieldDataString { Name = "BORROWERS_TIN_#", Value = BORROWERS_TIN_ },
                new PDFGenerate.FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_ },
                new PDFGenerate.FieldDataString { Name = "Description_property1_#", Value = Description_property1_ },
                new PDFGenerate.FieldDataString { Name = "Description_property2_#", Value = Description_property2_ },
                new PDFGenerate.FieldDataString { Name = "LENDERS_name1_#", Value = LENDERS_name1_ },
                new PDFGenerate.FieldDataString { Name = "LENDERS_name2_#", Value = LENDERS_name2_ },
                new PDFGenerate.FieldDataString { Name = "LENDERS_street_address_#", Value = LENDERS_street_address_ },
                new PDFGenerate.FieldDataString { Name = "LENDERS_telephone_number_#", Value = LENDERS_telephone_number_ },
                new PDFGenerate.FieldDataString { Name = "LENDERS_TIN_#", Value = LENDERS_TIN_ },
                new PDFGenerate.FieldDataDecimal { Name = "Mortgage_insurance_premiums_#", Value = Mortgage_insurance_premiums_ },
                new PDFGenerate.FieldDataDecimal { Name = "Mortgage_interest_#", Value = Mortgage_interest_ },
                new PDFGenerate.FieldDataDate { Name = "Mortgage_origination_date_#", Value = Mortgage_origination_date_ },
                new PDFGenerate.FieldDataString { Name = "Number_properties_#", Value = Number_properties_ },
                new PDFGenerate.FieldDataString { Name = "Other_#", Value = Other_ },
                new PDFGenerate.FieldDataDecimal { Name = "Outstanding_mortgage_#", Value = Outstanding_mortgage_ },
                new PDFGenerate.FieldDataDecimal { Name = "Points_paid_#", Value = Points_paid_ },
                new PDFGenerate.FieldDataDecimal { Name = "Refund_overpaid_interest_#", Value = Refund_overpaid_interest_ },
                new PDFGenerate.FieldDataString { Name = "LENDERS_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(LENDERS_city_, LENDERS_state_, LENDERS_country_, LENDERS_postal_code_) },
                new PDFGenerate.FieldDataString { Name = "BORROWERS_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(BORROWERS_city_, BORROWERS_state_, BORROWERS_country_, BORROWERS_ZIP_) },
            };

            // A new list is built on every call, so FillFormsData can clone and rename entries
            // without affecting a later call.
            return fieldData;
        }

        // Helper method to strip leading underscore from widget names (e.g., "_1BENEFICIAL_OWNERS" -> "1BENEFICIAL_OWNERS")
        private string StripLeadingUnderscore(string value)
        {
            // Strips the first character only for at least two characters with '_' first and a
            // digit second: "_9Z" becomes "9Z", while "_Z9" and "_" are unchanged. A null argument
            // throws when Length is read.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies each value straight from the interface with no conversion or validation. The
        /// order differs from the declaration order, but no assignment reads another property, so
        /// the order has no effect. A null form throws on the first read.
        /// </summary>
        public void LoadFromBase(I1098Form form)
        {
            // Map fields from I1098Form interface to this form's properties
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
            Description_property1_ = form.Description_property1_;
            Description_property2_ = form.Description_property2_;
            Other_ = form.Other_;
            VOID_ = form.VOID_;
            Select_Recipient_Lender_ = form.Select_Recipient_Lender_;
            Select_Payer_Borrower_ = form.Select_Payer_Borrower_;
            // The separate city, state, country and postal parts loaded from here on are what
            // ToFieldData joins into the combined lender and borrower address fields.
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
