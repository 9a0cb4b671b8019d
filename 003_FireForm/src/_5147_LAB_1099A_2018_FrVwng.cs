/*
 * Holds one I1099AForm's values for the 2018 1099-A front-view template and turns them into named,
 * typed field entries. LoadFromBase copies the source properties, and ToFieldData then emits one
 * entry per template field, choosing the string, decimal, bool or date entry type to match each
 * property. Every entry name ends in '#', which the print class's FillFormsData extends with the
 * form's slot number on the page. City, state, country and ZIP are joined into a single address
 * line for each party instead of being sent as separate fields.
 */
using System;
using System.Collections.Generic;
using NReco.PdfRenderer;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// Property names keep the trailing underscore used by I1099AForm and by the template's field
    /// names.
    /// </summary>
    [Serializable]
    class _5147_LAB_1099A_2018_FrVwng
    {
        public string Account_number_ { get; set; }
        public decimal? Balance_principal_ { get; set; }
        public bool? borrower_liable_ { get; set; }
        public string BORROWERS_Address_ { get; set; }
        public string BORROWERS_city_state_country_zip_ { get; set; }
        public string BORROWERS_Name1_ { get; set; }
        public string BORROWERS_Name2_ { get; set; }
        public string BORROWERS_TIN_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public DateTime? Date_closing_ { get; set; }
        public string Description_property_ { get; set; }
        public decimal? Gross_proceeds_ { get; set; }
        public string LENDERS_address1_ { get; set; }
        public string LENDERS_address2_ { get; set; }
        public string LENDERS_city_state_country_zip_ { get; set; }
        public string LENDERS_Name1_ { get; set; }
        public string LENDERS_Name2_ { get; set; }
        public string LENDERS_telephone_number_ { get; set; }
        public string LENDERS_TIN_ { get; set; }
        public bool? VOID_ { get; set; }
        public string LENDERS_city_ { get; set; }
        public string LENDERS_state_ { get; set; }
        public string LENDERS_country_code_ { get; set; }
        public string LENDERS_ZIP_code_ { get; set; }
        public string BORROWERS_city_ { get; set; }
        public string BORROWERS_state_ { get; set; }
        public string BORROWERS_country_ { get; set; }
        public string BORROWERS_ZIP_ { get; set; }
        /// <summary>
        /// Builds 19 entries, each with a Name ending in '#'. FillFormsData appends the slot number
        /// to that '#', so Account_number_# becomes Account_number_#1 in the first slot. Nullable
        /// values pass through unchanged, and rendering of nulls is left to the FieldData types.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // In the two address lines, the format string picks array items by index: {0} city,
            // {1} state, {3} ZIP, {2} country. With Springfield, IL, US and 62701, the
            // placeholders therefore resolve in the order Springfield, IL, 62701, US.
            var response = new List<FieldData>
            {
                new FieldDataString { Name = "Account_number_#", Value = Account_number_ },
                new FieldDataDecimal { Name = "Balance_principal_#", Value = Balance_principal_ },
                new FieldDataBool { Name = "borrower_liable_#", Value = borrower_liable_ },
                new FieldDataString { Name = "BORROWERS_Address_#", Value = BORROWERS_Address_ },
                new FieldDataString { Name = "BORROWERS_Name1_#", Value = BORROWERS_Name1_ },
                new FieldDataString { Name = "BORROWERS_Name2_#", Value = BORROWERS_Name2_ },
                new FieldDataString { Name = "BORROWERS_TIN_#", Value = BORROWERS_TIN_ },
                new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_ },
                new FieldDataDate { Name = "Date_closing_#", Value = Date_closing_ },
                new FieldDataString { Name = "Description_property_#", Value = Description_property_ },
                new FieldDataDecimal { Name = "Gross_proceeds_#", Value = Gross_proceeds_ },
                new FieldDataString { Name = "LENDERS_address1_#", Value = LENDERS_address1_ },
                new FieldDataString { Name = "LENDERS_address2_#", Value = LENDERS_address2_ },
                new FieldDataString { Name = "LENDERS_Name1_#", Value = LENDERS_Name1_ },
                new FieldDataString { Name = "LENDERS_Name2_#", Value = LENDERS_Name2_ },
                new FieldDataString { Name = "LENDERS_telephone_number_#", Value = LENDERS_telephone_number_ },
                new FieldDataString { Name = "LENDERS_TIN_#", Value = LENDERS_TIN_ },
                new FieldDataString { Name = "LENDERS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { LENDERS_city_, LENDERS_state_, LENDERS_country_code_, LENDERS_ZIP_code_ }) },
                new FieldDataString { Name = "BORROWERS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { BORROWERS_city_, BORROWERS_state_, BORROWERS_country_, BORROWERS_ZIP_ }) }
            };
        return response;
        }
        /// <summary>
        /// Removes a leading underscore only when a digit follows, e.g. "_5147" gives "5147", while
        /// "_x" or a one-character string is returned as is. A null argument throws on Length.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            else
                return value;
        }
        /// <summary>
        /// Each assignment stands alone, so their order does not matter. Values are copied as they
        /// are, with nulls kept. The separate city, state, country and ZIP parts copied here are
        /// what ToFieldData combines into the address lines.
        /// </summary>
        public void LoadFromBase(I1099AForm form)
        {
            this.CORRECTED_ = form.CORRECTED_;
            this.LENDERS_Name1_ = form.LENDERS_Name1_;
            this.LENDERS_Name2_ = form.LENDERS_Name2_;
            this.LENDERS_address1_ = form.LENDERS_address1_;
            this.LENDERS_address2_ = form.LENDERS_address2_;
            this.LENDERS_telephone_number_ = form.LENDERS_telephone_number_;
            this.LENDERS_TIN_ = form.LENDERS_TIN_;
            this.BORROWERS_TIN_ = form.BORROWERS_TIN_;
            this.Date_closing_ = form.Date_closing_;
            this.Balance_principal_ = form.Balance_principal_;
            this.BORROWERS_Name1_ = form.BORROWERS_Name1_;
            this.BORROWERS_Name2_ = form.BORROWERS_Name2_;
            this.Gross_proceeds_ = form.Gross_proceeds_;
            this.BORROWERS_Address_ = form.BORROWERS_Address_;
            this.borrower_liable_ = form.borrower_liable_;
            this.Account_number_ = form.Account_number_;
            this.Description_property_ = form.Description_property_;
            this.VOID_ = form.VOID_;
            this.LENDERS_city_ = form.LENDERS_city_;
            this.LENDERS_state_ = form.LENDERS_state_;
            this.LENDERS_country_code_ = form.LENDERS_country_code_;
            this.LENDERS_ZIP_code_ = form.LENDERS_ZIP_code_;
            this.BORROWERS_city_ = form.BORROWERS_city_;
            this.BORROWERS_state_ = form.BORROWERS_state_;
            this.BORROWERS_country_ = form.BORROWERS_country_;
            this.BORROWERS_ZIP_ = form.BORROWERS_ZIP_;
        }
    }
}
