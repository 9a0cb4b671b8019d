/*
 * Holds one 1099-OID record as flat nullable properties and turns it into named PDF field values.
 * LoadFromBase copies the values from an IForm1099Oid. ToFieldData then builds the list that the
 * print classes pass through FillFormsData to the PDF generator. Field names end in "#" so that
 * step can append a slot number for each form on a page. City, state, country and postal parts are
 * stored separately and are joined into one address line only when the field list is built.
 */
using PDFGenerate;
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// Marked serializable so the record can go through the runtime's serialization; all of its
    /// state is the auto-properties below.
    /// </summary>
    [Serializable]
    class BlankFormOutputRecord
    {
        public string Account_number_ { get; set; }
        /// <summary>
        /// Amounts and check boxes are nullable so an unset value stays distinct from zero or
        /// false, and that null is handed as it is to the field objects in ToFieldData.
        /// </summary>
        public decimal? Acquisition_premium_ { get; set; }
        public decimal? Bond_premium_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public string Description_ { get; set; }
        public decimal? Discount_USTreasury_obligations_ { get; set; }
        public decimal? early_withdrawal_penalty_ { get; set; }
        public bool? FATCA_filiing_requirement_ { get; set; }
        public decimal? Fed_incometax_withheld_ { get; set; }
        public decimal? Investment_expenses_ { get; set; }
        public decimal? Issue_discount_ { get; set; }
        public decimal? Market_discount_ { get; set; }
        public string PAYERS_city_state_country_zip { get; set; }
        public string PAYERS_name1_ { get; set; }
        public string PAYERS_name2_ { get; set; }
        public string PAYERS_street_address_ { get; set; }
        public string PAYERS_telephone_number_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public decimal? periodic_interest_ { get; set; }
        public string RECIPIENTS_address1_ { get; set; }
        public string RECIPIENTS_address2_ { get; set; }
        public string RECIPIENTS_city_state_country_zip { get; set; }
        public string RECIPIENTS_name1_ { get; set; }
        public string RECIPIENTS_name2_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public string State_a2_ { get; set; }
        public string State_b2_ { get; set; }
        public string State_identification_a_ { get; set; }
        public string State_identification_b_ { get; set; }
        public decimal? State_tax_withheld_a_ { get; set; }
        public decimal? State_tax_withheld_b_ { get; set; }
        public decimal? Tax_exempt_OID_ { get; set; }
        public bool? VOID_ { get; set; }
        /// <summary>
        /// These separate address parts are what ToFieldData joins into the PAYERS_ and RECIPIENTS_
        /// city/state/country/zip output lines.
        /// </summary>
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }

        public string RECIPIENTS_city_ { get; set; }

        public string RECIPIENTS_state_ { get; set; }

        public string RECIPIENTS_country_ { get; set; }

        public string RECIPIENTS_ZIP_ { get; set; }
        public bool? _2nd_TIN_not_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_State_a1_ { get; set; }
        public string Select_State_b1_ { get; set; }


        /// <summary>
        /// Builds a new list on each call, one entry per PDF field, with the field type matching
        /// the property type: string, decimal or bool. Each name ends in "#", which FillFormsData
        /// turns into "#1", "#2" and so on. Names here must keep that marker, or the value will not
        /// reach a numbered slot on a multi-form page.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The two address lines use the pattern "{0}, {1} {3} {2}", which puts index 3 (postal
            // code) before index 2 (country), giving city, state, postal code, then country; null
            // parts are passed to Format unchanged.
            return new List<FieldData>()
            {
new FieldDataString(){ Name = "Account_number_#", Value = Account_number_ },
new FieldDataDecimal(){ Name = "Acquisition_premium_#", Value = Acquisition_premium_ },
new FieldDataDecimal(){ Name = "Bond_premium_#", Value = Bond_premium_ },
new FieldDataBool(){ Name = "CORRECTED_#", Value = CORRECTED_ },
new FieldDataString(){ Name = "Description_#", Value = Description_ },
new FieldDataDecimal(){ Name = "Discount_USTreasury_obligations_#", Value = Discount_USTreasury_obligations_ },
new FieldDataDecimal(){ Name = "early_withdrawal_penalty_#", Value = early_withdrawal_penalty_ },
new FieldDataBool(){ Name = "FATCA_filiing_requirement_#", Value = FATCA_filiing_requirement_ },
new FieldDataDecimal(){ Name = "Fed_incometax_withheld_#", Value = Fed_incometax_withheld_ },
new FieldDataDecimal(){ Name = "Investment_expenses_#", Value = Investment_expenses_ },
new FieldDataDecimal(){ Name = "Issue_discount_#", Value = Issue_discount_ },
new FieldDataDecimal(){ Name = "Market_discount_#", Value = Market_discount_ },
new FieldDataString(){ Name = "PAYERS_name1_#", Value = PAYERS_name1_ },
new FieldDataString(){ Name = "PAYERS_name2_#", Value = PAYERS_name2_ },
new FieldDataString(){ Name = "PAYERS_street_address_#", Value = PAYERS_street_address_ },
new FieldDataString(){ Name = "PAYERS_telephone_number_#", Value = PAYERS_telephone_number_ },
new FieldDataString(){ Name = "PAYERS_TIN_#", Value = PAYERS_TIN_ },
new FieldDataDecimal(){ Name = "periodic_interest_#", Value = periodic_interest_ },
new FieldDataString(){ Name = "RECIPIENTS_address1_#", Value = RECIPIENTS_address1_ },
new FieldDataString(){ Name = "RECIPIENTS_address2_#", Value = RECIPIENTS_address2_ },
new FieldDataString(){ Name = "RECIPIENTS_name1_#", Value = RECIPIENTS_name1_ },
new FieldDataString(){ Name = "RECIPIENTS_name2_#", Value = RECIPIENTS_name2_ },
new FieldDataString(){ Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_ },
new FieldDataString(){ Name = "State_a2_#", Value = State_a2_ },
new FieldDataString(){ Name = "State_b2_#", Value = State_b2_ },
new FieldDataString(){ Name = "State_identification_a_#", Value = State_identification_a_ },
new FieldDataString(){ Name = "State_identification_b_#", Value = State_identification_b_ },
new FieldDataDecimal(){ Name = "State_tax_withheld_a_#", Value = State_tax_withheld_a_ },
new FieldDataDecimal(){ Name = "State_tax_withheld_b_#", Value = State_tax_withheld_b_ },
new FieldDataDecimal(){ Name = "Tax_exempt_OID_#", Value = Tax_exempt_OID_ },
new FieldDataString(){ Name = "PAYERS_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(new object[] { PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_ }), },
new FieldDataString(){ Name = "RECIPIENTS_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(new object[] { RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_ZIP_ }), },

            };
        }
        /// <summary>
        /// Removes one leading underscore only when a digit follows it, so "_2nd" becomes "2nd"
        /// while "_abc", the empty string and one-character strings come back unchanged; a null
        /// argument throws at the Length check.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }
        /// <summary>
        /// Copies the matching properties of the source form onto this record, one assignment per
        /// line. The assignments are independent of each other, so their order does not matter. A
        /// null form throws on the first access before any property is changed. Nothing is
        /// validated, trimmed or converted here.
        /// </summary>
        public void LoadFromBase(IForm1099Oid form)
        {
State_tax_withheld_b_ = form.State_tax_withheld_b_;
State_identification_b_ = form.State_identification_b_;
State_b2_ = form.State_b2_;
Account_number_ = form.Account_number_;
State_tax_withheld_a_ = form.State_tax_withheld_a_;
State_identification_a_ = form.State_identification_a_;
State_a2_ = form.State_a2_;
Tax_exempt_OID_ = form.Tax_exempt_OID_;
Bond_premium_ = form.Bond_premium_;
FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
Investment_expenses_ = form.Investment_expenses_;
Discount_USTreasury_obligations_ = form.Discount_USTreasury_obligations_;
RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
Acquisition_premium_ = form.Acquisition_premium_;
RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
Market_discount_ = form.Market_discount_;
Fed_incometax_withheld_ = form.Fed_incometax_withheld_;
early_withdrawal_penalty_ = form.early_withdrawal_penalty_;
RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
PAYERS_TIN_ = form.PAYERS_TIN_;
periodic_interest_ = form.periodic_interest_;
PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
PAYERS_street_address_ = form.PAYERS_street_address_;
PAYERS_name2_ = form.PAYERS_name2_;
Issue_discount_ = form.Issue_discount_;
PAYERS_name1_ = form.PAYERS_name1_;
CORRECTED_ = form.CORRECTED_;
Description_ = form.Description_;
VOID_ = form.VOID_;
PAYERS_city_ = form.PAYERS_city_;
PAYERS_state_ = form.PAYERS_state_;
PAYERS_country_ = form.PAYERS_country_;
PAYERS_postal_code_ = form.PAYERS_postal_code_;
RECIPIENTS_city_ = form.RECIPIENTS_city_;
RECIPIENTS_state_ = form.RECIPIENTS_state_;
RECIPIENTS_country_ = form.RECIPIENTS_country_;
RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
_2nd_TIN_not_ = form._2nd_TIN_not_;
Select_Recipient_ = form.Select_Recipient_;
Select_Payer_ = form.Select_Payer_;
Select_State_a1_ = form.Select_State_a1_;
Select_State_b1_ = form.Select_State_b1_;

        }
    }
}
