/*
 * Holds one 1099-G record for the 5157 output template and turns it into template field data.
 * LoadFromBase copies values from an I1099GForm into the properties, and ToFieldData then reads
 * those properties to build a list of typed FieldData entries. The print class calls the two
 * methods in that order for each form; calling ToFieldData on a fresh instance gives entries whose
 * values are all null. Every emitted name ends in '#', which marks where FillFormsData appends the
 * form's slot number on the page.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// The Serializable attribute lets the runtime serialize an instance; every property is either
    /// a string or a nullable value type.
    /// </summary>
    [Serializable]
    internal class _5157_LGB_1099G_2018_OUTPUT
    {
        //  TemplateField.SortOrder
        public string Account_number_ { get; set; }
        /// <summary>
        /// Money amounts are nullable decimals emitted as FieldDataDecimal entries, so a null
        /// amount is handed on as null rather than replaced with zero.
        /// </summary>
        public decimal? Agriculture_payments_ { get; set; }
        /// <summary>
        /// The tax year for box 2 is stored as a nullable long, yet ToFieldData emits it through
        /// FieldDataInt under the name "Box2_amount_taxyear_#".
        /// </summary>
        public long? Box2_amount_taxyear_ { get; set; }
        /// <summary>
        /// Check-box values are nullable bools emitted as FieldDataBool, so null, false and true
        /// reach the field builder as three distinct values.
        /// </summary>
        public bool? CORRECTED_ { get; set; }
        public decimal? Federal_tax_withheld_ { get; set; }
        public decimal? Market_gain_ { get; set; }
        public string PAYERS_address1_ { get; set; }
        public string PAYERS_address2_ { get; set; }
        public string PAYERS_city_state_country_zip_ { get; set; }
        public string PAYERS_Name1_ { get; set; }
        public string PAYERS_Name2_ { get; set; }
        public string PAYERS_telephone_no_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public string RECIPIENTS_address_1_ { get; set; }
        public string RECIPIENTS_address_2_ { get; set; }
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
        /// The city, state, country and postal parts below are not emitted one by one; ToFieldData
        /// joins each party's four parts into a single "..._city_state_country_zip_#" field.
        /// </summary>
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_code_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_postal_code_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_ { get; set; }

        //  Methods
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // Each name must match a template field once FillFormsData has appended the slot
            // number; for example, "PAYERS_TIN_#" becomes "PAYERS_TIN_#1" for the first form on a
            // page. A name without '#' would be placed unchanged in every slot of a page. In both
            // combined address entries the format string puts placeholder {3}, the postal code,
            // before {2}, the country, so the line reads city, comma, state, postal code, country.
            return new List<PDFGenerate.FieldData>
            {
                //  All fields
                new PDFGenerate.FieldDataString(){ Name = "Account_number_#", Value = Account_number_ },
                new PDFGenerate.FieldDataDecimal(){ Name = "Agriculture_payments_#", Value = Agriculture_payments_ },
                new PDFGenerate.FieldDataInt(){ Name = "Box2_amount_taxyear_#", Value = Box2_amount_taxyear_ },
                new PDFGenerate.FieldDataBool(){ Name = "CORRECTED_#", Value = CORRECTED_ },
                new PDFGenerate.FieldDataDecimal(){ Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_ },
                new PDFGenerate.FieldDataDecimal(){ Name = "Market_gain_#", Value = Market_gain_ },
                new PDFGenerate.FieldDataString(){ Name = "PAYERS_address1_#", Value = PAYERS_address1_ },
                new PDFGenerate.FieldDataString(){ Name = "PAYERS_address2_#", Value = PAYERS_address2_ },
                new PDFGenerate.FieldDataString(){ Name = "PAYERS_Name1_#", Value = PAYERS_Name1_ },
                new PDFGenerate.FieldDataString(){ Name = "PAYERS_Name2_#", Value = PAYERS_Name2_ },
                new PDFGenerate.FieldDataString(){ Name = "PAYERS_telephone_no_#", Value = PAYERS_telephone_no_ },
                new PDFGenerate.FieldDataString(){ Name = "PAYERS_TIN_#", Value = PAYERS_TIN_ },
                new PDFGenerate.FieldDataString(){ Name = "RECIPIENTS_address_1_#", Value = RECIPIENTS_address_1_ },
                new PDFGenerate.FieldDataString(){ Name = "RECIPIENTS_address_2_#", Value = RECIPIENTS_address_2_ },
                new PDFGenerate.FieldDataString(){ Name = "RECIPIENTS_name_1_#", Value = RECIPIENTS_name_1_ },
                new PDFGenerate.FieldDataString(){ Name = "RECIPIENTS_name_2_#", Value = RECIPIENTS_name_2_ },
                new PDFGenerate.FieldDataString(){ Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_ },
                new PDFGenerate.FieldDataDecimal(){ Name = "RTAA_payments_#", Value = RTAA_payments_ },
                new PDFGenerate.FieldDataString(){ Name = "State_a1_#", Value = State_a1_ },
                new PDFGenerate.FieldDataString(){ Name = "State_b1_#", Value = State_b1_ },
                new PDFGenerate.FieldDataString(){ Name = "State_identification_a_#", Value = State_identification_a_ },
                new PDFGenerate.FieldDataString(){ Name = "State_identification_b_#", Value = State_identification_b_ },
                new PDFGenerate.FieldDataDecimal(){ Name = "State_tax_withheld_a_#", Value = State_tax_withheld_a_ },
                new PDFGenerate.FieldDataDecimal(){ Name = "State_tax_withheld_b_#", Value = State_tax_withheld_b_ },
                new PDFGenerate.FieldDataDecimal(){ Name = "StateLocal_Tax_RefundsCredits_#", Value = StateLocal_Tax_RefundsCredits_ },
                new PDFGenerate.FieldDataDecimal(){ Name = "Taxable_grants_#", Value = Taxable_grants_ },
                new PDFGenerate.FieldDataBool(){ Name = "trade_business_income_#", Value = trade_business_income_ },
                new PDFGenerate.FieldDataDecimal(){ Name = "Unemployment_compensation_#", Value = Unemployment_compensation_ },

                //  Fields from 1099G Base
                new PDFGenerate.FieldDataString()
                {
                    Name = "PAYERS_city_state_country_zip_#",
                    Value = Extension.Format("{0}, {1} {3} {2}",
                        PAYERS_city_,
                        PAYERS_state_,
                        PAYERS_country_code_,
                        PAYERS_postal_code_)
                },
                new PDFGenerate.FieldDataString()
                {
                    Name = "RECIPIENTS_city_state_country_zip_#",
                    Value = Extension.Format("{0}, {1} {3} {2}",
                        RECIPIENTS_city_,
                        RECIPIENTS_state_,
                        RECIPIENTS_country_,
                        RECIPIENTS_postal_code_)
                },
            };
        }

        /// <summary>
        ///  Strip leading underscore from numeric-looking names ("_2_payer_name" -> "2_payer_name").
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies values one by one from the interface, overwriting whatever the instance held
        /// before; nothing is validated or reformatted here, and a null form throws
        /// NullReferenceException on the first property read.
        /// </summary>
        public void LoadFromBase(I1099GForm form)
        {
            CORRECTED_ = form.CORRECTED_;
            PAYERS_Name1_ = form.PAYERS_Name1_;
            PAYERS_Name2_ = form.PAYERS_Name2_;
            PAYERS_address1_ = form.PAYERS_address1_;
            PAYERS_address2_ = form.PAYERS_address2_;
            PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            // The tax year keeps its nullable long type through the copy, so no conversion happens
            // until ToFieldData wraps it in FieldDataInt.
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
            VOID_ = form.VOID_;
            // Address parts are copied as separate values; they are combined only when ToFieldData
            // builds the two city, state, country and zip lines.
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
