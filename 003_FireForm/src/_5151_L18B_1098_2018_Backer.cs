/*
 * Holds one record's values in nullable properties that LoadFromBase fills from an I1098Form.
 * ToFieldData returns an empty list, so none of these values becomes field data for the template.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FireForm
{
    /// <summary>
    /// Data model for 5151_L18B-1098-2018-Backer.pdf form
    /// </summary>
    [Serializable]
    internal class _5151_L18B_1098_2018_Backer
    {
        // Form fields - matching field names from PDF exactly (without instance suffix)
        public bool? VOID_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public string Select_Recipient_Lender_ { get; set; }
        public string Select_Payer_Borrower_ { get; set; }
        public string LENDERS_street_address_ { get; set; }
        public string LENDERS_city_ { get; set; }
        public string LENDERS_TIN_ { get; set; }
        public string BORROWERS_name1_ { get; set; }
        public string BORROWERS_name2_ { get; set; }
        public string LENDERS_name1_ { get; set; }
        public string LENDERS_name2_ { get; set; }
        public string BORROWERS_address2_ { get; set; }
        public string BORROWERS_city_ { get; set; }
        public string BORROWERS_state_ { get; set; }
        public string BORROWERS_country_ { get; set; }
        public string BORROWERS_ZIP_ { get; set; }
        public string BORROWERS_TIN_ { get; set; }
        /// <summary>
        /// Nullable numeric, date and flag types let a missing value stay distinct from zero or
        /// false; LoadFromBase copies them as they are, nulls included.
        /// </summary>
        public decimal? Mortgage_interest_ { get; set; }
        public DateTime? Mortgage_origination_date_ { get; set; }
        public decimal? Outstanding_mortgage_ { get; set; }
        public decimal? Mortgage_insurance_premiums_ { get; set; }
        public decimal? Refund_overpaid_interest_ { get; set; }
        public bool? address_securing_property_ { get; set; }
        public string BORROWERS_address1_ { get; set; }
        public string Number_properties_ { get; set; }
        public string Account_number_ { get; set; }
        public string LENDERS_state_ { get; set; }
        public string LENDERS_country_ { get; set; }
        public string LENDERS_postal_code_ { get; set; }
        public string LENDERS_telephone_number_ { get; set; }
        public decimal? Points_paid_ { get; set; }
        public string Description_property1_ { get; set; }
        public string Description_property2_ { get; set; }
        public string Other_ { get; set; }

        /// <summary>
        /// Returns a new empty list on every call, whatever the properties hold. FillFormsData
        /// therefore has no fields to clone or suffix for this model.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            var fieldData = new List<PDFGenerate.FieldData>
            {
            };

            return fieldData;
        }

        // Helper method to strip leading underscore from widget names (e.g., "_1BENEFICIAL_OWNERS" -> "1BENEFICIAL_OWNERS")
        private string StripLeadingUnderscore(string value)
        {
            // Drops the first character only when there are at least two characters, the first is
            // '_' and the second is a digit. For example, "_7A" gives "7A", while "_AB" and "_"
            // come back unchanged. A null value throws on the Length check.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Each property is assigned straight from the interface with no conversion or check, so
        /// nulls and empty strings come across unchanged. A null form throws on the first read. The
        /// assignments are independent of each other, so their order does not matter.
        /// </summary>
        public void LoadFromBase(I1098Form form)
        {
            // Map fields from I1098Form interface to this form's properties
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            Select_Recipient_Lender_ = form.Select_Recipient_Lender_;
            Select_Payer_Borrower_ = form.Select_Payer_Borrower_;
            LENDERS_street_address_ = form.LENDERS_street_address_;
            LENDERS_city_ = form.LENDERS_city_;
            LENDERS_TIN_ = form.LENDERS_TIN_;
            BORROWERS_name1_ = form.BORROWERS_name1_;
            BORROWERS_name2_ = form.BORROWERS_name2_;
            LENDERS_name1_ = form.LENDERS_name1_;
            LENDERS_name2_ = form.LENDERS_name2_;
            BORROWERS_address2_ = form.BORROWERS_address2_;
            BORROWERS_city_ = form.BORROWERS_city_;
            BORROWERS_state_ = form.BORROWERS_state_;
            BORROWERS_country_ = form.BORROWERS_country_;
            BORROWERS_ZIP_ = form.BORROWERS_ZIP_;
            BORROWERS_TIN_ = form.BORROWERS_TIN_;
            Mortgage_interest_ = form.Mortgage_interest_;
            Mortgage_origination_date_ = form.Mortgage_origination_date_;
            Outstanding_mortgage_ = form.Outstanding_mortgage_;
            Mortgage_insurance_premiums_ = form.Mortgage_insurance_premiums_;
            Refund_overpaid_interest_ = form.Refund_overpaid_interest_;
            address_securing_property_ = form.address_securing_property_;
            BORROWERS_address1_ = form.BORROWERS_address1_;
            Number_properties_ = form.Number_properties_;
            Account_number_ = form.Account_number_;
            LENDERS_state_ = form.LENDERS_state_;
            LENDERS_country_ = form.LENDERS_country_;
            LENDERS_postal_code_ = form.LENDERS_postal_code_;
            LENDERS_telephone_number_ = form.LENDERS_telephone_number_;
            Points_paid_ = form.Points_paid_;
            Description_property1_ = form.Description_property1_;
            Description_property2_ = form.Description_property2_;
            Other_ = form.Other_;
        }
    }
}
