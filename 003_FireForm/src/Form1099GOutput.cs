/*
 * Holds one 1099-G record for output and turns it into named PDF field values. LoadFromBase copies
 * every property from an I1099GForm, and ToFieldData then builds the field list from those
 * properties. This class differs from Form1099GInput in two ways: the payer's and the recipient's
 * city, state, country and postal code are merged into one address-line field each, and the
 * Select_Payer_ and Select_Recipient_ properties are loaded but not emitted. LoadFromBase must run
 * before ToFieldData, because a new instance starts with every property null.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// Output field data of 5156_LGA-1099G-2018-IN.pdf
    /// </summary>
    [Serializable]
    internal class Form1099GOutput
    {
        public string Account_number_ { get; set; }
        public decimal? Agriculture_payments_ { get; set; }
        public long? Box2_amount_taxyear_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public decimal? Federal_tax_withheld_ { get; set; }
        public decimal? Market_gain_ { get; set; }
        public string PAYERS_address1_ { get; set; }
        public string PAYERS_address2_ { get; set; }
        //output only
        public string PAYERS_city_state_country_zip_ { get; set; }
        public string PAYERS_Name1_ { get; set; }
        public string PAYERS_Name2_ { get; set; }
        public string PAYERS_telephone_no_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public string RECIPIENTS_address_1_ { get; set; }
        public string RECIPIENTS_address_2_ { get; set; }
        //output only
        public string RECIPIENTS_city_state_country_zip_ { get; set; }
        public string RECIPIENTS_name_1_ { get; set; }
        public string RECIPIENTS_name_2_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public decimal? RTAA_payments_ { get; set; }
        public string State_a1_ { get; set; }
        public string State_b1_ { get; set; }
        public string State_identification_a_ { get; set; }
        public string State_identification_b_ { get; set; }
        public decimal? State_tax_withheld_a_ { get; set; }
        public decimal? State_tax_withheld_b_ { get; set; }
        public decimal? StateLocal_Tax_RefundsCredits_ { get; set; }
        public decimal? Taxable_grants_ { get; set; }
        public bool? trade_business_income_ { get; set; }
        public decimal? Unemployment_compensation_ { get; set; }
        public bool? VOID_ { get; set; }
        /// <summary>
        /// These address parts exist only as inputs to the two combined fields, and ToFieldData
        /// never emits them as fields of their own.
        /// </summary>
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_code_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_postal_code_ { get; set; }
        /// <summary>
        /// Loaded by LoadFromBase, but ToFieldData includes no field for either property.
        /// </summary>
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_ { get; set; }

        /// <summary>
        /// Builds the field list that is passed on to the PDF generator. Each name ends in '#' so
        /// that the page-filling step can append a slot number, for example 'PAYERS_TIN_#' becoming
        /// 'PAYERS_TIN_#1'.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The list has one entry for each directly mapped property, followed by two computed
            // address-line entries at the end. Changing a field name here must be matched by the
            // template's field names, because a name the template does not contain cannot be tied
            // to a field.
            List<FieldData> fields = new List<FieldData>() 
                { 
                    new FieldDataString { Name = "Account_number_#", Value = Account_number_}, 
                    new FieldDataDecimal { Name = "Agriculture_payments_#", Value = Agriculture_payments_}, 
                    new FieldDataInt { Name = "Box2_amount_taxyear_#", Value = Box2_amount_taxyear_}, 
                    new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_}, 
                    new FieldDataDecimal { Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_}, 
                    new FieldDataDecimal { Name = "Market_gain_#", Value = Market_gain_}, 
                    new FieldDataString { Name = "PAYERS_address1_#", Value = PAYERS_address1_}, 
                    new FieldDataString { Name = "PAYERS_address2_#", Value = PAYERS_address2_}, 
                    new FieldDataString { Name = "PAYERS_Name1_#", Value = PAYERS_Name1_}, 
                    new FieldDataString { Name = "PAYERS_Name2_#", Value = PAYERS_Name2_}, 
                    new FieldDataString { Name = "PAYERS_telephone_no_#", Value = PAYERS_telephone_no_}, 
                    new FieldDataString { Name = "PAYERS_TIN_#", Value = PAYERS_TIN_}, 
                    new FieldDataString { Name = "RECIPIENTS_address_1_#", Value = RECIPIENTS_address_1_}, 
                    new FieldDataString { Name = "RECIPIENTS_address_2_#", Value = RECIPIENTS_address_2_}, 
                    new FieldDataString { Name = "RECIPIENTS_name_1_#", Value = RECIPIENTS_name_1_}, 
                    new FieldDataString { Name = "RECIPIENTS_name_2_#", Value = RECIPIENTS_name_2_}, 
                    new FieldDataString { Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_}, 
                    new FieldDataDecimal { Name = "RTAA_payments_#", Value = RTAA_payments_}, 
                    new FieldDataString { Name = "State_a1_#", Value = State_a1_}, 
                    new FieldDataString { Name = "State_b1_#", Value = State_b1_}, 
                    new FieldDataString { Name = "State_identification_a_#", Value = State_identification_a_}, 
                    new FieldDataString { Name = "State_identification_b_#", Value = State_identification_b_}, 
                    new FieldDataDecimal { Name = "State_tax_withheld_a_#", Value = State_tax_withheld_a_}, 
                    new FieldDataDecimal { Name = "State_tax_withheld_b_#", Value = State_tax_withheld_b_}, 
                    new FieldDataDecimal { Name = "StateLocal_Tax_RefundsCredits_#", Value = StateLocal_Tax_RefundsCredits_}, 
                    new FieldDataDecimal { Name = "Taxable_grants_#", Value = Taxable_grants_}, 
                    new FieldDataBool { Name = "trade_business_income_#", Value = trade_business_income_}, 
                    new FieldDataDecimal { Name = "Unemployment_compensation_#", Value = Unemployment_compensation_}, 
                    new FieldDataBool { Name = "VOID_#", Value = VOID_}, 
                    new FieldDataString { Name = "PAYERS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", PAYERS_city_, PAYERS_state_, PAYERS_country_code_, PAYERS_postal_code_)}, 
                    new FieldDataString { Name = "RECIPIENTS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_postal_code_)}, 
                };
            // A new list of new FieldData objects is returned on each call, so this object's state
            // is never tied to a list that a caller holds.
            return fields;
        }

        /// <summary>
        /// strips leading underscore
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // A null value would fail here when Length is read. Only an underscore followed by a
            // digit is removed: '_5' becomes '5', while '_x' and '_' are returned as they are.
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies each property of the form into the property of the same name. The form must not
        /// be non-null; a null argument fails on the first read.
        /// </summary>
        public void LoadFromBase(I1099GForm form)
        {
            // The order of these assignments has no effect, because none of them reads a value
            // that another one sets. Nulls pass through unchanged, and none of the values is
            // validated.
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            PAYERS_Name1_ = form.PAYERS_Name1_;
            PAYERS_Name2_ = form.PAYERS_Name2_;
            PAYERS_address1_ = form.PAYERS_address1_;
            PAYERS_address2_ = form.PAYERS_address2_;
            PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            Box2_amount_taxyear_ = form.Box2_amount_taxyear_;
            Federal_tax_withheld_ = form.Federal_tax_withheld_;
            RECIPIENTS_name_1_ = form.RECIPIENTS_name_1_;
            RECIPIENTS_name_2_ = form.RECIPIENTS_name_2_;
            RTAA_payments_ = form.RTAA_payments_;
            Taxable_grants_ = form.Taxable_grants_;
            Agriculture_payments_ = form.Agriculture_payments_;
            trade_business_income_ = form.trade_business_income_;
            RECIPIENTS_address_2_ = form.RECIPIENTS_address_2_;
            Market_gain_ = form.Market_gain_;
            State_a1_ = form.State_a1_;
            State_identification_a_ = form.State_identification_a_;
            State_tax_withheld_a_ = form.State_tax_withheld_a_;
            Account_number_ = form.Account_number_;
            State_b1_ = form.State_b1_;
            State_identification_b_ = form.State_identification_b_;
            State_tax_withheld_b_ = form.State_tax_withheld_b_;
            RECIPIENTS_address_1_ = form.RECIPIENTS_address_1_;
            Unemployment_compensation_ = form.Unemployment_compensation_;
            StateLocal_Tax_RefundsCredits_ = form.StateLocal_Tax_RefundsCredits_;
            // These address parts are copied so that ToFieldData can later build the combined
            // payer and recipient lines from them.
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_code_ = form.PAYERS_country_code_;
            PAYERS_postal_code_ = form.PAYERS_postal_code_;
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
            Select_Payer_ = form.Select_Payer_;
            Select_Recipient_ = form.Select_Recipient_;
        }
    }
}
