/*
 * Holds one I_1099_MISC record in the shape that the viewing template expects and turns it into
 * the list of named field values that the printing code places on a page. LoadFromBase copies the
 * values from the source record. ToFieldData reads only this object's properties, so it must run
 * after LoadFromBase. Most field names end in "#", and the page-grouping step appends a slot
 * number to them. The two combined address lines are built from their parts when ToFieldData runs.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// Property types match the field classes used in ToFieldData: strings go to FieldDataString,
    /// bool? to FieldDataBool and decimal? to FieldDataDecimal. A property's type and its field
    /// class must change together.
    /// </summary>
    [Serializable]
    class Form1099MiscBackerFrVwingData
    {
        public System.String Account_number_ { get; set; }

        public Boolean? CORRECTED_ { get; set; }

        public decimal? Crop_insurance_proceeds_ { get; set; }

        public decimal? Excess_golden_parachute_ { get; set; }

        /// <summary>
        /// Maps to the template field "FATCA_filiing_requirement", which has no "#". LoadFromBase
        /// fills it from the form's FATCA_filing_requirement_.
        /// </summary>
        public Boolean? FATCA_filiing_requirement { get; set; }

        /// <summary>
        /// After LoadFromBase this has the same value as FATCA_filiing_requirement, but it is
        /// written to the numbered field "FATCA_filing_requirement_#".
        /// </summary>
        public Boolean? FATCA_filing_requirement_ { get; set; }

        public decimal? Federal_tax_withheld_ { get; set; }

        public decimal? Fishing_boat_proceeds_ { get; set; }

        public decimal? Gross_proceeds_paid_ { get; set; }

        public decimal? Medical_and_health_ { get; set; }

        public decimal? Nonemployee_compensation_ { get; set; }

        public decimal? Other_income_ { get; set; }

        public Boolean? Payer_made_direct_ { get; set; }

        /// <summary>
        /// Neither ToFieldData nor LoadFromBase touches this property; the
        /// "PAYERS_city_state_country_zip_#" value is built from PAYERS_city_, PAYERS_state_,
        /// PAYERS_country_ and PAYERS_postal_code_.
        /// </summary>
        public System.String PAYERS_city_state_country_zip_ { get; set; }

        public System.String PAYERS_name_1_ { get; set; }

        public System.String PAYERS_name_2_ { get; set; }

        public System.String PAYERS_street_address_ { get; set; }

        public System.String PAYERS_telephone_no_ { get; set; }

        public System.String PAYERS_TIN_ { get; set; }

        /// <summary>
        /// Not read or set either; the recipient's combined line comes from the four RECIPIENTS_
        /// parts.
        /// </summary>
        public System.String RECIPIENTS_city_state_country_zip_ { get; set; }

        public System.String RECIPIENTS_name_1_ { get; set; }

        public System.String RECIPIENTS_name_2_ { get; set; }

        public System.String RECIPIENTS_street_address_1_ { get; set; }

        public System.String RECIPIENTS_street_address_2_ { get; set; }

        public System.String RECIPIENTS_TIN_ { get; set; }

        public decimal? Rents_ { get; set; }

        public decimal? Royalties_ { get; set; }

        public decimal? Section_409A_deferrals_ { get; set; }

        public decimal? Section_409A_income_ { get; set; }

        public decimal? State_income_A_ { get; set; }

        public decimal? State_income_B_ { get; set; }

        public decimal? State_tax_withheld_A_ { get; set; }

        public decimal? State_tax_withheld_B_ { get; set; }

        public System.String StatePayers_state_a1_ { get; set; }

        public System.String StatePayers_state_b1_ { get; set; }

        public System.String StatePayers_state_no_A_ { get; set; }

        public System.String StatePayers_state_no_B_ { get; set; }

        public decimal? Substitute_payments_ { get; set; }

        public Boolean? VOID_ { get; set; }

        /// <summary>
        /// These are the parts of the payer and recipient address lines; ToFieldData joins each set
        /// of four into one combined field.
        /// </summary>
        public System.String PAYERS_city_ { get; set; }
        public System.String PAYERS_state_ { get; set; }
        public System.String PAYERS_country_ { get; set; }
        public System.String PAYERS_postal_code_ { get; set; }
        public System.String RECIPIENTS_state_ { get; set; }
        public System.String RECIPIENTS_city_ { get; set; }
        public System.String RECIPIENTS_country_ { get; set; }
        public System.String RECIPIENTS_postal_code_ { get; set; }
        /// <summary>
        /// _2nd_TIN_not_, the C and D state values, File_Direct_c3_, File_Direct_d3_, Select_Payer_
        /// and Select_Recipient_ are filled by LoadFromBase, but ToFieldData has no entry for them,
        /// so they never reach the page.
        /// </summary>
        public Boolean? _2nd_TIN_not_ { get; set; }
        public decimal? State_tax_withheld_C_ { get; set; }
        public decimal? State_tax_withheld_D_ { get; set; }
        public System.String StatePayers_state_c1_ { get; set; }
        public System.String StatePayers_state_d1_ { get; set; }
        public System.String StatePayers_state_no_C_ { get; set; }
        public System.String StatePayers_state_no_D_ { get; set; }
        public Boolean? File_Direct_c3_ { get; set; }
        public Boolean? File_Direct_d3_ { get; set; }
        public System.String Select_Payer_ { get; set; }
        public System.String Select_Recipient_ { get; set; }
        public decimal? State_income_C_ { get; set; }
        public decimal? State_income_D_ { get; set; }

        /// <summary>
        /// Emits 38 entries in a fixed order. Each Value is the property as it stands, so null
        /// strings, bools and decimals are passed through, and the field classes decide how they
        /// appear. Every name except "FATCA_filiing_requirement" ends in "#". After FillFormsData
        /// appends the slot number, the names must match the template's field names, for example
        /// "Rents_#1".
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // The last two entries join four address parts with the pattern "{0}, {1} {3} {2}":
            // city, a comma, state, then postal code ({3}) before country ({2}). Changing the
            // argument order changes how the line is laid out.
            List<PDFGenerate.FieldData> result = new List<PDFGenerate.FieldData>()
            {
                new PDFGenerate.FieldDataString() {Name = "Account_number_#" , Value = this.Account_number_ },
                new PDFGenerate.FieldDataBool() {Name = "CORRECTED_#" , Value = this.CORRECTED_ },
                new PDFGenerate.FieldDataDecimal() {Name = "Crop_insurance_proceeds_#" , Value = this.Crop_insurance_proceeds_ },
                new PDFGenerate.FieldDataDecimal() {Name = "Excess_golden_parachute_#" , Value = this.Excess_golden_parachute_ },
                new PDFGenerate.FieldDataBool() {Name = "FATCA_filiing_requirement" , Value = this.FATCA_filiing_requirement },
                new PDFGenerate.FieldDataBool() {Name = "FATCA_filing_requirement_#" , Value = this.FATCA_filing_requirement_ },
                new PDFGenerate.FieldDataDecimal() {Name = "Federal_tax_withheld_#" , Value = this.Federal_tax_withheld_ },
                new PDFGenerate.FieldDataDecimal() {Name = "Fishing_boat_proceeds_#" , Value = this.Fishing_boat_proceeds_ },
                new PDFGenerate.FieldDataDecimal() {Name = "Gross_proceeds_paid_#" , Value = this.Gross_proceeds_paid_ },
                new PDFGenerate.FieldDataDecimal() {Name = "Medical_and_health_#" , Value = this.Medical_and_health_ },
                new PDFGenerate.FieldDataDecimal() {Name = "Nonemployee_compensation_#" , Value = this.Nonemployee_compensation_ },
                new PDFGenerate.FieldDataDecimal() {Name = "Other_income_#" , Value = this.Other_income_ },
                new PDFGenerate.FieldDataBool() {Name = "Payer_made_direct_#" , Value = this.Payer_made_direct_ },
                new PDFGenerate.FieldDataString() {Name = "PAYERS_name_1_#" , Value = this.PAYERS_name_1_ },
                new PDFGenerate.FieldDataString() {Name = "PAYERS_name_2_#" , Value = this.PAYERS_name_2_ },
                new PDFGenerate.FieldDataString() {Name = "PAYERS_street_address_#" , Value = this.PAYERS_street_address_ },
                new PDFGenerate.FieldDataString() {Name = "PAYERS_telephone_no_#" , Value = this.PAYERS_telephone_no_ },
                new PDFGenerate.FieldDataString() {Name = "PAYERS_TIN_#" , Value = this.PAYERS_TIN_ },
                new PDFGenerate.FieldDataString() {Name = "RECIPIENTS_name_1_#" , Value = this.RECIPIENTS_name_1_ },
                new PDFGenerate.FieldDataString() {Name = "RECIPIENTS_name_2_#" , Value = this.RECIPIENTS_name_2_ },
                new PDFGenerate.FieldDataString() {Name = "RECIPIENTS_street_address_1_#" , Value = this.RECIPIENTS_street_address_1_ },
                new PDFGenerate.FieldDataString() {Name = "RECIPIENTS_street_address_2_#" , Value = this.RECIPIENTS_street_address_2_ },
                new PDFGenerate.FieldDataString() {Name = "RECIPIENTS_TIN_#" , Value = this.RECIPIENTS_TIN_ },
                new PDFGenerate.FieldDataDecimal() {Name = "Rents_#" , Value = this.Rents_ },
                new PDFGenerate.FieldDataDecimal() {Name = "Royalties_#" , Value = this.Royalties_ },
                new PDFGenerate.FieldDataDecimal() {Name = "Section_409A_deferrals_#" , Value = this.Section_409A_deferrals_ },
                new PDFGenerate.FieldDataDecimal() {Name = "Section_409A_income_#" , Value = this.Section_409A_income_ },
                new PDFGenerate.FieldDataDecimal() {Name = "State_income_A_#" , Value = this.State_income_A_ },
                new PDFGenerate.FieldDataDecimal() {Name = "State_income_B_#" , Value = this.State_income_B_ },
                new PDFGenerate.FieldDataDecimal() {Name = "State_tax_withheld_A_#" , Value = this.State_tax_withheld_A_ },
                new PDFGenerate.FieldDataDecimal() {Name = "State_tax_withheld_B_#" , Value = this.State_tax_withheld_B_ },
                new PDFGenerate.FieldDataString() {Name = "StatePayers_state_a1_#" , Value = this.StatePayers_state_a1_ },
                new PDFGenerate.FieldDataString() {Name = "StatePayers_state_b1_#" , Value = this.StatePayers_state_b1_ },
                new PDFGenerate.FieldDataString() {Name = "StatePayers_state_no_A_#" , Value = this.StatePayers_state_no_A_ },
                new PDFGenerate.FieldDataString() {Name = "StatePayers_state_no_B_#" , Value = this.StatePayers_state_no_B_ },
                new PDFGenerate.FieldDataDecimal() {Name = "Substitute_payments_#" , Value = this.Substitute_payments_ },
                new PDFGenerate.FieldDataString() {Name = "PAYERS_city_state_country_zip_#" , Value = Extension.Format("{0}, {1} {3} {2}", this.PAYERS_city_, this.PAYERS_state_, this.PAYERS_country_, this.PAYERS_postal_code_)},
                new PDFGenerate.FieldDataString() {Name = "RECIPIENTS_city_state_country_zip_#" , Value = Extension.Format("{0}, {1} {3} {2}", this.RECIPIENTS_city_, this.RECIPIENTS_state_, this.RECIPIENTS_country_, this.RECIPIENTS_postal_code_)}
            };
            // A new list is built on every call. FillFormsData renames clones rather than these
            // entries, so the names in this list stay unsuffixed.
            return result;
        }

        /// <summary>
        /// Removes a leading underscore only when a digit follows it: "_2nd_TIN_not_" gives
        /// "2nd_TIN_not_", while "_x", "_" and "" come back unchanged. A null value throws on
        /// value.Length.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Copies the shared fields from form, which must not be null. Every property is
        /// overwritten except the two ..._city_state_country_zip_ properties, which keep their
        /// current values.
        /// </summary>
        public void LoadFromBase(I_1099_MISC form)
        {
            // Each assignment reads only from form and writes one property, so the order of these
            // lines carries no dependency.
            CORRECTED_ = form.CORRECTED_;
            PAYERS_name_1_ = form.PAYERS_name_1_;
            Rents_ = form.Rents_;
            PAYERS_name_2_ = form.PAYERS_name_2_;
            Royalties_ = form.Royalties_;
            PAYERS_street_address_ = form.PAYERS_street_address_;
            PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            Other_income_ = form.Other_income_;
            Federal_tax_withheld_ = form.Federal_tax_withheld_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            Fishing_boat_proceeds_ = form.Fishing_boat_proceeds_;
            Medical_and_health_ = form.Medical_and_health_;
            RECIPIENTS_name_1_ = form.RECIPIENTS_name_1_;
            RECIPIENTS_name_2_ = form.RECIPIENTS_name_2_;
            RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_;
            Nonemployee_compensation_ = form.Nonemployee_compensation_;
            Substitute_payments_ = form.Substitute_payments_;
            RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_;
            Payer_made_direct_ = form.Payer_made_direct_;
            Crop_insurance_proceeds_ = form.Crop_insurance_proceeds_;
            Account_number_ = form.Account_number_;
            Excess_golden_parachute_ = form.Excess_golden_parachute_;
            Gross_proceeds_paid_ = form.Gross_proceeds_paid_;
            State_tax_withheld_A_ = form.State_tax_withheld_A_;
            StatePayers_state_a1_ = form.StatePayers_state_a1_;
            Section_409A_deferrals_ = form.Section_409A_deferrals_;
            Section_409A_income_ = form.Section_409A_income_;
            State_tax_withheld_B_ = form.State_tax_withheld_B_;
            StatePayers_state_no_A_ = form.StatePayers_state_no_A_;
            StatePayers_state_b1_ = form.StatePayers_state_b1_;
            StatePayers_state_no_B_ = form.StatePayers_state_no_B_;
            FATCA_filing_requirement_ = form.FATCA_filing_requirement_;
            // Both FATCA properties take the one source value, so the unnumbered and the numbered
            // template fields show the same flag.
            FATCA_filiing_requirement = form.FATCA_filing_requirement_;
            State_income_A_ = form.State_income_A_;
            State_income_B_ = form.State_income_B_;
            VOID_ = form.VOID_;
            // These four, and the four recipient parts below, are the inputs that ToFieldData
            // joins into the combined address fields.
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_ = form.PAYERS_country_;
            PAYERS_postal_code_ = form.PAYERS_postal_code_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
            _2nd_TIN_not_ = form._2nd_TIN_not_;
            State_tax_withheld_C_ = form.State_tax_withheld_C_;
            State_tax_withheld_D_ = form.State_tax_withheld_D_;
            StatePayers_state_c1_ = form.StatePayers_state_c1_;
            StatePayers_state_d1_ = form.StatePayers_state_d1_;
            StatePayers_state_no_C_ = form.StatePayers_state_no_C_;
            StatePayers_state_no_D_ = form.StatePayers_state_no_D_;
            File_Direct_c3_ = form.File_Direct_c3_;
            File_Direct_d3_ = form.File_Direct_d3_;
            Select_Payer_ = form.Select_Payer_;
            Select_Recipient_ = form.Select_Recipient_;
            State_income_C_ = form.State_income_C_;
            State_income_D_ = form.State_income_D_;
        }
    }
}
