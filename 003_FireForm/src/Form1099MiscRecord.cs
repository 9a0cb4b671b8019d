#pragma warning disable 1591

namespace FireForm
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Windows;

    /// <summary>
    /// Marked [Serializable] so its auto-property backing fields can go through .NET runtime
    /// serialization; being internal, it is created only within this assembly, once per form in the
    /// print methods.
    /// </summary>
    [Serializable]
    internal class Form1099MiscRecord
    {
        /// <summary>
        /// Passed through as a string; null stays null in the entry ToFieldData emits.
        /// </summary>
        public string Account_number_
        {
            get;
            set;
        }
        /// <summary>
        /// Check boxes use Nullable&lt;bool&gt;, so null (no value given) stays distinct from an
        /// explicit false all the way into the FieldDataBool entry.
        /// </summary>
        public Nullable<bool> CORRECTED_
        {
            get;
            set;
        }
        /// <summary>
        /// Money amounts use Nullable&lt;decimal&gt;, so an empty box stays null instead of
        /// becoming 0, and decimal keeps cents exact where double would not.
        /// </summary>
        public Nullable<decimal> Crop_insurance_proceeds_
        {
            get;
            set;
        }
        public Nullable<decimal> Excess_golden_parachute_
        {
            get;
            set;
        }
        public Nullable<bool> FATCA_filing_requirement_
        {
            get;
            set;
        }
        public Nullable<decimal> Federal_tax_withheld_
        {
            get;
            set;
        }
        public Nullable<decimal> Fishing_boat_proceeds_
        {
            get;
            set;
        }
        public Nullable<decimal> Gross_proceeds_paid_
        {
            get;
            set;
        }
        public Nullable<decimal> Medical_and_health_
        {
            get;
            set;
        }
        public Nullable<decimal> Nonemployee_compensation_
        {
            get;
            set;
        }
        public Nullable<decimal> Other_income_
        {
            get;
            set;
        }
        public Nullable<bool> Payer_made_direct_
        {
            get;
            set;
        }
        /// <summary>
        /// LoadFromBase never writes this and ToFieldData never reads it. ToFieldData builds the
        /// "PAYERS_city_state_country_zip_#" entry from PAYERS_city_, PAYERS_state_,
        /// PAYERS_postal_code_ and PAYERS_country_ instead, so a value set here does not reach the
        /// page.
        /// </summary>
        public string PAYERS_city_state_country_zip_
        {
            get;
            set;
        }
        public string PAYERS_name_1_
        {
            get;
            set;
        }
        public string PAYERS_name_2_
        {
            get;
            set;
        }
        public string PAYERS_street_address_
        {
            get;
            set;
        }
        public string PAYERS_telephone_no_
        {
            get;
            set;
        }
        public string PAYERS_TIN_
        {
            get;
            set;
        }
        /// <summary>
        /// As with the payer line, ToFieldData builds the recipient's combined entry from the four
        /// RECIPIENTS_ address parts, so this property does not reach the page.
        /// </summary>
        public string RECIPIENTS_city_state_country_zip_
        {
            get;
            set;
        }
        public string RECIPIENTS_name_1_
        {
            get;
            set;
        }
        public string RECIPIENTS_name_2_
        {
            get;
            set;
        }
        /// <summary>
        /// The recipient's two street lines go to separate entries, RECIPIENTS_street_address_1_#
        /// and RECIPIENTS_street_address_2_#, while the payer has a single street entry.
        /// </summary>
        public string RECIPIENTS_street_address_1_
        {
            get;
            set;
        }
        public string RECIPIENTS_street_address_2_
        {
            get;
            set;
        }
        public string RECIPIENTS_TIN_
        {
            get;
            set;
        }
        public Nullable<decimal> Rents_
        {
            get;
            set;
        }
        public Nullable<decimal> Royalties_
        {
            get;
            set;
        }
        public Nullable<decimal> Section_409A_deferrals_
        {
            get;
            set;
        }
        public Nullable<decimal> Section_409A_income_
        {
            get;
            set;
        }
        /// <summary>
        /// State values come in lettered sets A to D. ToFieldData emits only the A and B income,
        /// withholding, state and state-number values. LoadFromBase copies the C and D sets, but
        /// they produce no field entry.
        /// </summary>
        public Nullable<decimal> State_income_A_
        {
            get;
            set;
        }
        public Nullable<decimal> State_income_B_
        {
            get;
            set;
        }
        public Nullable<decimal> State_tax_withheld_A_
        {
            get;
            set;
        }
        public Nullable<decimal> State_tax_withheld_B_
        {
            get;
            set;
        }
        public string StatePayers_state_a1_
        {
            get;
            set;
        }
        public string StatePayers_state_b1_
        {
            get;
            set;
        }
        public string StatePayers_state_no_A_
        {
            get;
            set;
        }
        public string StatePayers_state_no_B_
        {
            get;
            set;
        }
        public Nullable<decimal> Substitute_payments_
        {
            get;
            set;
        }
        /// <summary>
        /// LoadFromBase copies this from the source form, but ToFieldData has no VOID_ entry, so it
        /// is not sent to the page.
        /// </summary>
        public Nullable<bool> VOID_
        {
            get;
            set;
        }
        /// <summary>
        /// One of four parts that ToFieldData joins into the combined payer address entry; see the
        /// example there.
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
        public string PAYERS_country_
        {
            get;
            set;
        }
        public string PAYERS_postal_code_
        {
            get;
            set;
        }
        public string RECIPIENTS_state_
        {
            get;
            set;
        }
        public string RECIPIENTS_city_
        {
            get;
            set;
        }
        public string RECIPIENTS_country_
        {
            get;
            set;
        }
        public string RECIPIENTS_postal_code_
        {
            get;
            set;
        }
        /// <summary>
        /// Copied by LoadFromBase; ToFieldData produces no entry for it.
        /// </summary>
        public Nullable<bool> _2nd_TIN_not_
        {
            get;
            set;
        }
        public Nullable<decimal> State_tax_withheld_C_
        {
            get;
            set;
        }
        public Nullable<decimal> State_tax_withheld_D_
        {
            get;
            set;
        }
        public string StatePayers_state_c1_
        {
            get;
            set;
        }
        public string StatePayers_state_d1_
        {
            get;
            set;
        }
        public string StatePayers_state_no_C_
        {
            get;
            set;
        }
        public string StatePayers_state_no_D_
        {
            get;
            set;
        }
        /// <summary>
        /// File_Direct_c3_ and File_Direct_d3_ are copied in by LoadFromBase but have no entry in
        /// ToFieldData.
        /// </summary>
        public Nullable<bool> File_Direct_c3_
        {
            get;
            set;
        }
        public Nullable<bool> File_Direct_d3_
        {
            get;
            set;
        }
        /// <summary>
        /// Select_Payer_ and Select_Recipient_ are copied from the source form as strings and are
        /// not emitted by ToFieldData.
        /// </summary>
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
        public Nullable<decimal> State_income_C_
        {
            get;
            set;
        }
        public Nullable<decimal> State_income_D_
        {
            get;
            set;
        }

        /// <summary>
        /// Builds a new list on every call, with one entry per mapped property in a fixed order,
        /// each named after its property plus "#". The entry type follows the property type
        /// (FieldDataString, FieldDataBool, FieldDataDecimal), and values go in without formatting
        /// or null checks.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // The last two entries are built strings. With city "Dayton", state "OH", postal code
            // "45402" and country "US", the value is "Dayton, OH 45402 US". Null parts interpolate
            // as empty text, so an address with no parts at all still gives a comma followed by
            // spaces, not null.
            return new List<PDFGenerate.FieldData>
            {
                new PDFGenerate.FieldDataString { Name = "Account_number_#", Value = this.Account_number_ },
                new PDFGenerate.FieldDataBool { Name = "CORRECTED_#", Value = this.CORRECTED_ },
                new PDFGenerate.FieldDataDecimal { Name = "Crop_insurance_proceeds_#", Value = this.Crop_insurance_proceeds_ },
                new PDFGenerate.FieldDataDecimal { Name = "Excess_golden_parachute_#", Value = this.Excess_golden_parachute_ },
                new PDFGenerate.FieldDataBool { Name = "FATCA_filing_requirement_#", Value = this.FATCA_filing_requirement_ },
                new PDFGenerate.FieldDataDecimal { Name = "Federal_tax_withheld_#", Value = this.Federal_tax_withheld_ },
                new PDFGenerate.FieldDataDecimal { Name = "Fishing_boat_proceeds_#", Value = this.Fishing_boat_proceeds_ },
                new PDFGenerate.FieldDataDecimal { Name = "Gross_proceeds_paid_#", Value = this.Gross_proceeds_paid_ },
                new PDFGenerate.FieldDataDecimal { Name = "Medical_and_health_#", Value = this.Medical_and_health_ },
                new PDFGenerate.FieldDataDecimal { Name = "Nonemployee_compensation_#", Value = this.Nonemployee_compensation_ },
                new PDFGenerate.FieldDataDecimal { Name = "Other_income_#", Value = this.Other_income_ },
                new PDFGenerate.FieldDataBool { Name = "Payer_made_direct_#", Value = this.Payer_made_direct_ },
                new PDFGenerate.FieldDataString { Name = "PAYERS_name_1_#", Value = this.PAYERS_name_1_ },
                new PDFGenerate.FieldDataString { Name = "PAYERS_name_2_#", Value = this.PAYERS_name_2_ },
                new PDFGenerate.FieldDataString { Name = "PAYERS_street_address_#", Value = this.PAYERS_street_address_ },
                new PDFGenerate.FieldDataString { Name = "PAYERS_telephone_no_#", Value = this.PAYERS_telephone_no_ },
                new PDFGenerate.FieldDataString { Name = "PAYERS_TIN_#", Value = this.PAYERS_TIN_ },
                new PDFGenerate.FieldDataString { Name = "RECIPIENTS_name_1_#", Value = this.RECIPIENTS_name_1_ },
                new PDFGenerate.FieldDataString { Name = "RECIPIENTS_name_2_#", Value = this.RECIPIENTS_name_2_ },
                new PDFGenerate.FieldDataString { Name = "RECIPIENTS_street_address_1_#", Value = this.RECIPIENTS_street_address_1_ },
                new PDFGenerate.FieldDataString { Name = "RECIPIENTS_street_address_2_#", Value = this.RECIPIENTS_street_address_2_ },
                new PDFGenerate.FieldDataString { Name = "RECIPIENTS_TIN_#", Value = this.RECIPIENTS_TIN_ },
                new PDFGenerate.FieldDataDecimal { Name = "Rents_#", Value = this.Rents_ },
                new PDFGenerate.FieldDataDecimal { Name = "Royalties_#", Value = this.Royalties_ },
                new PDFGenerate.FieldDataDecimal { Name = "Section_409A_deferrals_#", Value = this.Section_409A_deferrals_ },
                new PDFGenerate.FieldDataDecimal { Name = "Section_409A_income_#", Value = this.Section_409A_income_ },
                new PDFGenerate.FieldDataDecimal { Name = "State_income_A_#", Value = this.State_income_A_ },
                new PDFGenerate.FieldDataDecimal { Name = "State_income_B_#", Value = this.State_income_B_ },
                new PDFGenerate.FieldDataDecimal { Name = "State_tax_withheld_A_#", Value = this.State_tax_withheld_A_ },
                new PDFGenerate.FieldDataDecimal { Name = "State_tax_withheld_B_#", Value = this.State_tax_withheld_B_ },
                new PDFGenerate.FieldDataString { Name = "StatePayers_state_a1_#", Value = this.StatePayers_state_a1_ },
                new PDFGenerate.FieldDataString { Name = "StatePayers_state_b1_#", Value = this.StatePayers_state_b1_ },
                new PDFGenerate.FieldDataString { Name = "StatePayers_state_no_A_#", Value = this.StatePayers_state_no_A_ },
                new PDFGenerate.FieldDataString { Name = "StatePayers_state_no_B_#", Value = this.StatePayers_state_no_B_ },
                new PDFGenerate.FieldDataDecimal { Name = "Substitute_payments_#", Value = this.Substitute_payments_ },
                new PDFGenerate.FieldDataString { Name = "PAYERS_city_state_country_zip_#", Value = $"{this.PAYERS_city_}, {this.PAYERS_state_} {this.PAYERS_postal_code_} {this.PAYERS_country_}" },
                new PDFGenerate.FieldDataString { Name = "RECIPIENTS_city_state_country_zip_#", Value = $"{this.RECIPIENTS_city_}, {this.RECIPIENTS_state_} {this.RECIPIENTS_postal_code_} {this.RECIPIENTS_country_}" }
        };
        }

        /// <summary>
        /// Removes a leading underscore when it is followed by a digit
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // The length test comes first so value[1] is never read on "" or a one-character
            // string; a null value throws NullReferenceException at value.Length.
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                // Example: "_2nd" becomes "2nd". Only one underscore can go, and "__2" stays
                // unchanged because its second character is not a digit.
                return value.Substring(1);
            }

            // Any other input comes back as the same instance, for example "_a" or "2nd".
            return value;
        }

        /// <summary>
        /// Overwrites this record's properties with the same-named values read from form, each read
        /// once, so later changes to form are not reflected here. form must not be null, or the
        /// first property access throws NullReferenceException.
        /// </summary>
        public void LoadFromBase(I_1099_MISC form)
        {
            // The order of assignments does not change the result, since no property here depends
            // on another.
            this.CORRECTED_ = form.CORRECTED_;
            this.PAYERS_name_1_ = form.PAYERS_name_1_;
            this.Rents_ = form.Rents_;
            this.PAYERS_name_2_ = form.PAYERS_name_2_;
            this.Royalties_ = form.Royalties_;
            this.PAYERS_street_address_ = form.PAYERS_street_address_;
            this.PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            this.Other_income_ = form.Other_income_;
            this.Federal_tax_withheld_ = form.Federal_tax_withheld_;
            this.PAYERS_TIN_ = form.PAYERS_TIN_;
            this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            this.Fishing_boat_proceeds_ = form.Fishing_boat_proceeds_;
            this.Medical_and_health_ = form.Medical_and_health_;
            this.RECIPIENTS_name_1_ = form.RECIPIENTS_name_1_;
            this.RECIPIENTS_name_2_ = form.RECIPIENTS_name_2_;
            this.RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_;
            this.Nonemployee_compensation_ = form.Nonemployee_compensation_;
            this.Substitute_payments_ = form.Substitute_payments_;
            this.RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_;
            this.Payer_made_direct_ = form.Payer_made_direct_;
            this.Crop_insurance_proceeds_ = form.Crop_insurance_proceeds_;
            this.Account_number_ = form.Account_number_;
            this.Excess_golden_parachute_ = form.Excess_golden_parachute_;
            this.Gross_proceeds_paid_ = form.Gross_proceeds_paid_;
            this.State_tax_withheld_A_ = form.State_tax_withheld_A_;
            this.StatePayers_state_a1_ = form.StatePayers_state_a1_;
            this.Section_409A_deferrals_ = form.Section_409A_deferrals_;
            this.Section_409A_income_ = form.Section_409A_income_;
            this.State_tax_withheld_B_ = form.State_tax_withheld_B_;
            this.StatePayers_state_no_A_ = form.StatePayers_state_no_A_;
            this.StatePayers_state_b1_ = form.StatePayers_state_b1_;
            this.StatePayers_state_no_B_ = form.StatePayers_state_no_B_;
            this.FATCA_filing_requirement_ = form.FATCA_filing_requirement_;
            this.State_income_A_ = form.State_income_A_;
            this.State_income_B_ = form.State_income_B_;
            this.VOID_ = form.VOID_;
            // The separate address parts are copied, while the two combined
            // ..._city_state_country_zip_ properties are left untouched; ToFieldData builds those
            // entries from these parts.
            this.PAYERS_city_ = form.PAYERS_city_;
            this.PAYERS_state_ = form.PAYERS_state_;
            this.PAYERS_country_ = form.PAYERS_country_;
            this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
            this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
            this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
            this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
            this.RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
            // Every property copied from here down has no entry in ToFieldData.
            this._2nd_TIN_not_ = form._2nd_TIN_not_;
            this.State_tax_withheld_C_ = form.State_tax_withheld_C_;
            this.State_tax_withheld_D_ = form.State_tax_withheld_D_;
            this.StatePayers_state_c1_ = form.StatePayers_state_c1_;
            this.StatePayers_state_d1_ = form.StatePayers_state_d1_;
            this.StatePayers_state_no_C_ = form.StatePayers_state_no_C_;
            this.StatePayers_state_no_D_ = form.StatePayers_state_no_D_;
            this.File_Direct_c3_ = form.File_Direct_c3_;
            this.File_Direct_d3_ = form.File_Direct_d3_;
            this.Select_Payer_ = form.Select_Payer_;
            this.Select_Recipient_ = form.Select_Recipient_;
            this.State_income_C_ = form.State_income_C_;
            this.State_income_D_ = form.State_income_D_;
        }
    }
}

#pragma warning restore 1591
