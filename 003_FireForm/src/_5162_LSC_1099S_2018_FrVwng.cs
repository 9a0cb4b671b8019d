/*
 * Holds one real-estate-sale record for the FrVwng template and turns it into the named, typed
 * field values that the printer class spreads over page slots. LoadFromBase copies values from an
 * IForm1099RealEstateSale, and ToFieldData then emits the list the printer reads. Each entry's
 * type (FieldDataString, FieldDataDecimal, FieldDataBool or FieldDataDate) matches the property
 * behind it. City, state, ZIP and country are stored as separate properties but reach the page as
 * two combined text fields, one for the filer and one for the transferor. Every field name ends in
 * '#', which FillFormsData completes with a slot number.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// 5162_LSC-1099S-2018-FrVwng
    /// </summary>
    [Serializable]
    class _5162_LSC_1099S_2018_FrVwng
    {
        /// <summary>
        /// Each property mirrors a same-named member of IForm1099RealEstateSale; LoadFromBase fills
        /// them.
        /// </summary>
        public string Account_number_ { get; set; }

        public string Address_legal_description_ { get; set; }

        /// <summary>
        /// Nullable decimal, so an absent tax amount stays null rather than zero.
        /// </summary>
        public decimal? Buyers_realestate_tax_ { get; set; }

        /// <summary>
        /// Nullable flags keep three states, and ToFieldData passes them to FieldDataBool without
        /// converting null.
        /// </summary>
        public bool? CORRECTED_ { get; set; }

        /// <summary>
        /// A missing closing date stays null and goes to FieldDataDate as null.
        /// </summary>
        public DateTime? Date_closing_ { get; set; }

        public string FILERS_address1_ { get; set; }

        public string FILERS_address2_ { get; set; }

        public string FILERS_city_state_country_zip { get; set; }

        public string FILERS_federal_ID_no_ { get; set; }

        public string FILERS_Name1_ { get; set; }

        public string FILERS_Name2_ { get; set; }

        public string FILERS_telephone_number_ { get; set; }

        public decimal? Gross_proceeds_ { get; set; }

        public bool? transferor_foreign_person_ { get; set; }

        public bool? transferor_received_property_ { get; set; }

        public string TRANSFERORS_Address_ { get; set; }

        public string TRANSFERORS_city_state_country_zip { get; set; }

        public string TRANSFERORS_Name1_ { get; set; }

        public string TRANSFERORS_Name2_ { get; set; }

        public string TRANSFERORS_TIN_ { get; set; }

        public bool? VOID_ { get; set; }

        /// <summary>
        /// ToFieldData joins these four parts as "city, state ZIP country". City "A", state "B",
        /// ZIP "12345" and country "US" give "A, B 12345 US". A null part becomes empty text, so
        /// all four null give a comma followed by three spaces.
        /// </summary>
        public string FILERS_city_ { get; set; }

        public string FILERS_state_ { get; set; }

        public string FILERS_country_code_ { get; set; }

        public string FILERS_ZIP_code_ { get; set; }

        /// <summary>
        /// Joined by ToFieldData in the same "city, state ZIP country" order, with the same
        /// handling of null parts.
        /// </summary>
        public string TRANSFERORS_state_ { get; set; }

        public string TRANSFERORS_city_ { get; set; }

        public string TRANSFERORS_country_ { get; set; }

        public string TRANSFERORS_ZIP_ { get; set; }

        public string Select_Payer_Creditor_ { get; set; }

        public string Select_Recipient_Debtor_ { get; set; }


        /// <summary>
        /// Converts to field data.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // Every name ends in '#', and FillFormsData appends the slot number to it, so
            // "TRANSFERORS_TIN_#" becomes "TRANSFERORS_TIN_#1" with this template's one slot per
            // page. The FieldData subtype must match the property type: strings use
            // FieldDataString, decimals FieldDataDecimal, bools FieldDataBool and the closing date
            // FieldDataDate. Values are read at call time, so LoadFromBase has to run first.
            var data = new List<PDFGenerate.FieldData>
            {
                new PDFGenerate.FieldDataString() { Name = "Account_number_#", Value = Account_number_},
                new PDFGenerate.FieldDataString() { Name = "Address_legal_description_#", Value = Address_legal_description_},
                new PDFGenerate.FieldDataDecimal() { Name = "Buyers_realestate_tax_#", Value = Buyers_realestate_tax_},
                new PDFGenerate.FieldDataBool() { Name = "CORRECTED_#", Value = CORRECTED_},
                new PDFGenerate.FieldDataDate() { Name = "Date_closing_#", Value = Date_closing_},
                new PDFGenerate.FieldDataString() { Name = "FILERS_address1_#", Value = FILERS_address1_},
                new PDFGenerate.FieldDataString() { Name = "FILERS_address2_#", Value = FILERS_address2_},
                new PDFGenerate.FieldDataString() { Name = "FILERS_federal_ID_no_#", Value = FILERS_federal_ID_no_},
                new PDFGenerate.FieldDataString() { Name = "FILERS_Name1_#", Value = FILERS_Name1_},
                new PDFGenerate.FieldDataString() { Name = "FILERS_Name2_#", Value = FILERS_Name2_},
                new PDFGenerate.FieldDataString() { Name = "FILERS_telephone_number_#", Value = FILERS_telephone_number_},
                new PDFGenerate.FieldDataDecimal() { Name = "Gross_proceeds_#", Value = Gross_proceeds_},
                new PDFGenerate.FieldDataBool() { Name = "transferor_foreign_person_#", Value = transferor_foreign_person_},
                new PDFGenerate.FieldDataBool() { Name = "transferor_received_property_#", Value = transferor_received_property_},
                new PDFGenerate.FieldDataString() { Name = "TRANSFERORS_Address_#", Value = TRANSFERORS_Address_},
                new PDFGenerate.FieldDataString() { Name = "TRANSFERORS_Name1_#", Value = TRANSFERORS_Name1_},
                new PDFGenerate.FieldDataString() { Name = "TRANSFERORS_Name2_#", Value = TRANSFERORS_Name2_},
                new PDFGenerate.FieldDataString() { Name = "TRANSFERORS_TIN_#", Value = TRANSFERORS_TIN_},
                new PDFGenerate.FieldDataBool() { Name = "VOID_#", Value = VOID_},
                new PDFGenerate.FieldDataString() { Name = "FILERS_city_state_country_zip#", Value = $"{FILERS_city_}, {FILERS_state_} {FILERS_ZIP_code_} {FILERS_country_code_}" },
                new PDFGenerate.FieldDataString() { Name = "TRANSFERORS_city_state_country_zip#", Value = $"{TRANSFERORS_city_}, {TRANSFERORS_state_} {TRANSFERORS_ZIP_} {TRANSFERORS_country_}" }
            };
            // List order follows the initializer, and FillFormsData keeps that order within each
            // slot.
            return data;
        }

        /// <summary>
        /// Check if value starts with underscore and delete it.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // Strips a leading underscore only when a digit follows: "_1099" becomes "1099", while
            // "_X" and single-character strings are unchanged. A null value would throw on Length.
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))                
                return value.Substring(1);
            else
                return value;
        }

        /// <summary>
        /// Loads from base.
        /// </summary>
        /// <param name="form">The form.</param>
        public void LoadFromBase(IForm1099RealEstateSale form)
        {
            // Copies each value straight from form without validation or defaults. Joining the
            // address parts is left to ToFieldData, so it reflects whatever the parts hold when it
            // runs.
            Date_closing_ = form.Date_closing_;
            FILERS_Name1_ = form.FILERS_Name1_;
            FILERS_Name2_ = form.FILERS_Name2_;
            FILERS_address1_ = form.FILERS_address1_;
            FILERS_address2_ = form.FILERS_address2_;
            FILERS_telephone_number_ = form.FILERS_telephone_number_;
            Gross_proceeds_ = form.Gross_proceeds_;
            FILERS_federal_ID_no_ = form.FILERS_federal_ID_no_;
            TRANSFERORS_TIN_ = form.TRANSFERORS_TIN_;
            TRANSFERORS_Name1_ = form.TRANSFERORS_Name1_;
            TRANSFERORS_Name2_ = form.TRANSFERORS_Name2_;
            Address_legal_description_ = form.Address_legal_description_;
            transferor_received_property_ = form.transferor_received_property_;
            TRANSFERORS_Address_ = form.TRANSFERORS_Address_;
            transferor_foreign_person_ = form.transferor_foreign_person_;
            Account_number_ = form.Account_number_;
            Buyers_realestate_tax_ = form.Buyers_realestate_tax_;
            CORRECTED_ = form.CORRECTED_;
            VOID_ = form.VOID_;
            // Address parts are loaded separately; ToFieldData combines them into the two
            // city/state/country/ZIP fields.
            FILERS_city_ = form.FILERS_city_;
            FILERS_state_ = form.FILERS_state_;
            FILERS_country_code_ = form.FILERS_country_code_;
            FILERS_ZIP_code_ = form.FILERS_ZIP_code_;
            TRANSFERORS_state_ = form.TRANSFERORS_state_;
            TRANSFERORS_city_ = form.TRANSFERORS_city_;
            TRANSFERORS_country_ = form.TRANSFERORS_country_;
            TRANSFERORS_ZIP_ = form.TRANSFERORS_ZIP_;
            // Selection values are copied like the rest; ToFieldData emits no field for them.
            Select_Payer_Creditor_ = form.Select_Payer_Creditor_;
            Select_Recipient_Debtor_ = form.Select_Recipient_Debtor_;
        }
    }
}
