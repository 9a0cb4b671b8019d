/*
 * Holds one 1099-MISC record as flat nullable properties for the Copy B/Copy 2 layout and turns it
 * into named field values for filling a PDF. Callers first copy a record in with LoadFromBase and
 * then call ToFieldData; the print class does this once per record. Only properties listed in
 * ToFieldData reach the PDF. The combined city/state/country/postal lines are built there from the
 * separate parts, not from the stored combined properties. Every field name it emits ends in "#"
 * so the page grouper can number it per form slot.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// Marked serializable so the runtime's serializers can handle instances. All properties are
    /// public auto-properties with no validation, and the Nullable types keep an unset amount or
    /// checkbox as null instead of zero or false.
    /// </summary>
    [Serializable]
    internal class _1099_MISC_CopyB_Copy2_WthInstrctns
    {
        public String Account_number_ { get; set; }
        /// <summary>
        /// A null flag is distinct from false here; ToFieldData passes the nullable value unchanged
        /// to FieldDataBool.
        /// </summary>
        public Nullable<Boolean> CORRECTED_ { get; set; }
        /// <summary>
        /// Money fields are nullable decimals so a blank box stays null; ToFieldData hands them to
        /// FieldDataDecimal as they are, with no rounding or range checks in this class.
        /// </summary>
        public Nullable<Decimal> Crop_insurance_proceeds_ { get; set; }
        public Nullable<Decimal> Excess_golden_parachute_ { get; set; }
        public Nullable<Boolean> FATCA_filing_requirement_ { get; set; }
        public Nullable<Decimal> Federal_tax_withheld_ { get; set; }
        public Nullable<Decimal> Fishing_boat_proceeds_ { get; set; }
        public Nullable<Decimal> Gross_proceeds_paid_ { get; set; }
        public Nullable<Decimal> Medical_and_health_ { get; set; }
        public Nullable<Decimal> Nonemployee_compensation_ { get; set; }
        public Nullable<Decimal> Other_income_ { get; set; }
        public Nullable<Boolean> Payer_made_direct_ { get; set; }
        /// <summary>
        /// LoadFromBase never sets this property. ToFieldData fills the matching PDF field from
        /// PAYERS_city_, PAYERS_state_, PAYERS_country_ and PAYERS_postal_code_ instead, so a value
        /// put here does not reach the output.
        /// </summary>
        public String PAYERS_city_state_country_zip_ { get; set; }
        public String PAYERS_name_1_ { get; set; }
        public String PAYERS_name_2_ { get; set; }
        public String PAYERS_street_address_ { get; set; }
        public String PAYERS_telephone_no_ { get; set; }
        public String PAYERS_TIN_ { get; set; }
        /// <summary>
        /// Same as the payer line: it is not loaded and not read by ToFieldData, whose recipient
        /// address line comes from the four RECIPIENTS_ parts below.
        /// </summary>
        public String RECIPIENTS_city_state_country_zip_ { get; set; }
        public String RECIPIENTS_name_1_ { get; set; }
        public String RECIPIENTS_name_2_ { get; set; }
        public String RECIPIENTS_street_address_1_ { get; set; }
        public String RECIPIENTS_street_address_2_ { get; set; }
        public String RECIPIENTS_TIN_ { get; set; }
        public Nullable<Decimal> Rents_ { get; set; }
        public Nullable<Decimal> Royalties_ { get; set; }
        public Nullable<Decimal> Section_409A_deferrals_ { get; set; }
        public Nullable<Decimal> Section_409A_income_ { get; set; }
        /// <summary>
        /// ToFieldData emits state slots A and B. The C and D slots further down are loaded by
        /// LoadFromBase but have no entry in the field list.
        /// </summary>
        public Nullable<Decimal> State_income_A_ { get; set; }
        public Nullable<Decimal> State_income_B_ { get; set; }
        public Nullable<Decimal> State_tax_withheld_A_ { get; set; }
        public Nullable<Decimal> State_tax_withheld_B_ { get; set; }
        public String StatePayers_state_a1_ { get; set; }
        public String StatePayers_state_b1_ { get; set; }
        public String StatePayers_state_no_A_ { get; set; }
        public String StatePayers_state_no_B_ { get; set; }
        public Nullable<Decimal> Substitute_payments_ { get; set; }
        public Nullable<Boolean> VOID_ { get; set; }
        /// <summary>
        /// These separate address parts are the inputs to the combined address strings built in
        /// ToFieldData.
        /// </summary>
        public String PAYERS_city_ { get; set; }
        public String PAYERS_state_ { get; set; }
        public String PAYERS_country_ { get; set; }
        public String PAYERS_postal_code_ { get; set; }
        public String RECIPIENTS_state_ { get; set; }
        public String RECIPIENTS_city_ { get; set; }
        public String RECIPIENTS_country_ { get; set; }
        public String RECIPIENTS_postal_code_ { get; set; }
        public Nullable<Boolean> _2nd_TIN_not_ { get; set; }
        public Nullable<Decimal> State_tax_withheld_C_ { get; set; }
        public Nullable<Decimal> State_tax_withheld_D_ { get; set; }
        public String StatePayers_state_c1_ { get; set; }
        public String StatePayers_state_d1_ { get; set; }
        public String StatePayers_state_no_C_ { get; set; }
        public String StatePayers_state_no_D_ { get; set; }
        public Nullable<Boolean> File_Direct_c3_ { get; set; }
        public Nullable<Boolean> File_Direct_d3_ { get; set; }
        public String Select_Payer_ { get; set; }
        public String Select_Recipient_ { get; set; }
        public Nullable<Decimal> State_income_C_ { get; set; }
        public Nullable<Decimal> State_income_D_ { get; set; }

        /// <summary>
        /// Builds one form's field list, pairing each PDF field name with the matching property and
        /// choosing the FieldData subclass by property type (string, bool or decimal). The trailing
        /// "#" is a marker: FillFormsData appends the slot number to any name containing it, so
        /// "Rents_#" becomes "Rents_#1" or "Rents_#2" depending on where the form lands on the
        /// page. Names here must match the template's fields once that suffix is added. A new list
        /// is built on each call.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // In both address lines the format places the postal code ({3}) before the country
            // ({2}): city Springfield, state IL, country US and postal 62701 give "Springfield, IL
            // 62701 US". String.Format writes null arguments as empty text, so when all four parts
            // are null the field still holds the comma and two spaces.
            return new List<PDFGenerate.FieldData>()
        {
            new PDFGenerate.FieldDataString{ Name = "Account_number_#", Value = Account_number_},
            new PDFGenerate.FieldDataBool{ Name = "CORRECTED_#", Value = CORRECTED_},
            new PDFGenerate.FieldDataDecimal{ Name = "Crop_insurance_proceeds_#", Value = Crop_insurance_proceeds_},
            new PDFGenerate.FieldDataDecimal{ Name = "Excess_golden_parachute_#", Value = Excess_golden_parachute_},
            new PDFGenerate.FieldDataBool{ Name = "FATCA_filing_requirement_#", Value = FATCA_filing_requirement_},
            new PDFGenerate.FieldDataDecimal{ Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_},
            new PDFGenerate.FieldDataDecimal{ Name = "Fishing_boat_proceeds_#", Value = Fishing_boat_proceeds_},
            new PDFGenerate.FieldDataDecimal{ Name = "Gross_proceeds_paid_#", Value = Gross_proceeds_paid_},
            new PDFGenerate.FieldDataDecimal{ Name = "Medical_and_health_#", Value = Medical_and_health_},
            new PDFGenerate.FieldDataDecimal{ Name = "Nonemployee_compensation_#", Value = Nonemployee_compensation_},
            new PDFGenerate.FieldDataDecimal{ Name = "Other_income_#", Value = Other_income_},
            new PDFGenerate.FieldDataBool{ Name = "Payer_made_direct_#", Value = Payer_made_direct_},
            new PDFGenerate.FieldDataString{ Name = "PAYERS_name_1_#", Value = PAYERS_name_1_},
            new PDFGenerate.FieldDataString{ Name = "PAYERS_name_2_#", Value = PAYERS_name_2_},
            new PDFGenerate.FieldDataString{ Name = "PAYERS_street_address_#", Value = PAYERS_street_address_},
            new PDFGenerate.FieldDataString{ Name = "PAYERS_telephone_no_#", Value = PAYERS_telephone_no_},
            new PDFGenerate.FieldDataString{ Name = "PAYERS_TIN_#", Value = PAYERS_TIN_},
            new PDFGenerate.FieldDataString{ Name = "RECIPIENTS_name_1_#", Value = RECIPIENTS_name_1_},
            new PDFGenerate.FieldDataString{ Name = "RECIPIENTS_name_2_#", Value = RECIPIENTS_name_2_},
            new PDFGenerate.FieldDataString{ Name = "RECIPIENTS_street_address_1_#", Value = RECIPIENTS_street_address_1_},
            new PDFGenerate.FieldDataString{ Name = "RECIPIENTS_street_address_2_#", Value = RECIPIENTS_street_address_2_},
            new PDFGenerate.FieldDataString{ Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_},
            new PDFGenerate.FieldDataDecimal{ Name = "Rents_#", Value = Rents_},
            new PDFGenerate.FieldDataDecimal{ Name = "Royalties_#", Value = Royalties_},
            new PDFGenerate.FieldDataDecimal{ Name = "Section_409A_deferrals_#", Value = Section_409A_deferrals_},
            new PDFGenerate.FieldDataDecimal{ Name = "Section_409A_income_#", Value = Section_409A_income_},
            new PDFGenerate.FieldDataDecimal{ Name = "State_income_A_#", Value = State_income_A_},
            new PDFGenerate.FieldDataDecimal{ Name = "State_income_B_#", Value = State_income_B_},
            new PDFGenerate.FieldDataDecimal{ Name = "State_tax_withheld_A_#", Value = State_tax_withheld_A_},
            new PDFGenerate.FieldDataDecimal{ Name = "State_tax_withheld_B_#", Value = State_tax_withheld_B_},
            new PDFGenerate.FieldDataString{ Name = "StatePayers_state_a1_#", Value = StatePayers_state_a1_},
            new PDFGenerate.FieldDataString{ Name = "StatePayers_state_b1_#", Value = StatePayers_state_b1_},
            new PDFGenerate.FieldDataString{ Name = "StatePayers_state_no_A_#", Value = StatePayers_state_no_A_},
            new PDFGenerate.FieldDataString{ Name = "StatePayers_state_no_B_#", Value = StatePayers_state_no_B_},
            new PDFGenerate.FieldDataDecimal{ Name = "Substitute_payments_#", Value = Substitute_payments_},
            new PDFGenerate.FieldDataString{ Name = "PAYERS_city_state_country_zip_#", Value = String.Format("{0}, {1} {3} {2}", PAYERS_city_, PAYERS_state_, PAYERS_country_, PAYERS_postal_code_)},
            new PDFGenerate.FieldDataString{ Name = "RECIPIENTS_city_state_country_zip_#", Value = String.Format("{0}, {1} {3} {2}", RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_postal_code_)}
        };
        }

        /// <summary>
        /// Copies every same-named value from the shared I_1099_MISC record into this object,
        /// overwriting what was there, nulls included, with no conversion or checks. A null form
        /// throws NullReferenceException on the first read. The two combined address properties are
        /// the only ones left untouched. Each assignment is independent, so their order has no
        /// effect.
        /// </summary>
        public void LoadFromBase(I_1099_MISC form)
        {
            CORRECTED_ = form.CORRECTED_;
            Section_409A_income_ = form.Section_409A_income_;
            Rents_ = form.Rents_;
            Royalties_ = form.Royalties_;
            Nonemployee_compensation_ = form.Nonemployee_compensation_;
            Payer_made_direct_ = form.Payer_made_direct_;
            Excess_golden_parachute_ = form.Excess_golden_parachute_;
            Crop_insurance_proceeds_ = form.Crop_insurance_proceeds_;
            State_tax_withheld_A_ = form.State_tax_withheld_A_;
            State_tax_withheld_B_ = form.State_tax_withheld_B_;
            StatePayers_state_a1_ = form.StatePayers_state_a1_;
            StatePayers_state_no_A_ = form.StatePayers_state_no_A_;
            StatePayers_state_b1_ = form.StatePayers_state_b1_;
            StatePayers_state_no_B_ = form.StatePayers_state_no_B_;
            State_income_A_ = form.State_income_A_;
            State_income_B_ = form.State_income_B_;
            Section_409A_deferrals_ = form.Section_409A_deferrals_;
            Other_income_ = form.Other_income_;
            Federal_tax_withheld_ = form.Federal_tax_withheld_;
            Fishing_boat_proceeds_ = form.Fishing_boat_proceeds_;
            Medical_and_health_ = form.Medical_and_health_;
            Gross_proceeds_paid_ = form.Gross_proceeds_paid_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            Account_number_ = form.Account_number_;
            PAYERS_name_1_ = form.PAYERS_name_1_;
            PAYERS_name_2_ = form.PAYERS_name_2_;
            PAYERS_street_address_ = form.PAYERS_street_address_;
            PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            Substitute_payments_ = form.Substitute_payments_;
            FATCA_filing_requirement_ = form.FATCA_filing_requirement_;
            RECIPIENTS_name_1_ = form.RECIPIENTS_name_1_;
            RECIPIENTS_name_2_ = form.RECIPIENTS_name_2_;
            RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_;
            RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_;
            VOID_ = form.VOID_;
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_ = form.PAYERS_country_;
            PAYERS_postal_code_ = form.PAYERS_postal_code_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
            // From here on, the copied values (second-TIN flag, state slots C and D, the
            // File_Direct flags and the Select_ strings) are stored but not listed in ToFieldData.
            // VOID_ above is likewise not emitted.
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
