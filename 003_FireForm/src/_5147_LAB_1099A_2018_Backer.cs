/*
 * Holds a copy of one I1099AForm's values for the 2018 backer template. LoadFromBase copies each
 * property across by matching name, and the print class then calls ToFieldData. Here ToFieldData
 * returns an empty list, so none of these values reaches a field on the backer page.
 */
using System;
using System.Collections.Generic;
using NReco.PdfRenderer;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// Property names keep the trailing underscore of the I1099AForm members they are copied from.
    /// </summary>
    [Serializable]
    class _5147_LAB_1099A_2018_Backer
    {
        public bool? VOID_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public DateTime? Date_closing_ { get; set; }
        public string Account_number_ { get; set; }
        public decimal? Gross_proceeds_ { get; set; }
        public string Description_property_ { get; set; }
        public bool? borrower_liable_ { get; set; }
        public decimal? Balance_principal_ { get; set; }
        public string LENDERS_Name1_ { get; set; }
        public string LENDERS_Name2_ { get; set; }
        public string LENDERS_address1_ { get; set; }
        public string LENDERS_address2_ { get; set; }
        public string LENDERS_city_ { get; set; }
        public string LENDERS_state_ { get; set; }
        public string LENDERS_country_code_ { get; set; }
        public string LENDERS_ZIP_code_ { get; set; }
        public string LENDERS_telephone_number_ { get; set; }
        public string LENDERS_TIN_ { get; set; }
        public string BORROWERS_TIN_ { get; set; }
        public string BORROWERS_Name1_ { get; set; }
        public string BORROWERS_Name2_ { get; set; }
        public string BORROWERS_Address_ { get; set; }
        public string BORROWERS_city_ { get; set; }
        public string BORROWERS_state_ { get; set; }
        public string BORROWERS_country_ { get; set; }
        public string BORROWERS_ZIP_ { get; set; }
        /// <summary>
        /// The list is always empty, so the print class still builds pages but applies no field
        /// values to them.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            var response = new List<FieldData>
            {
            };
        return response;
        }
        /// <summary>
        /// Drops a leading underscore only when a digit follows: "_2018" becomes "2018", while "_A"
        /// and "_" stay unchanged. A null value throws on Length.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            else
                return value;
        }
        /// <summary>
        /// Copies each value without conversion or checks, so nulls in the source stay null; form
        /// itself must not be null.
        /// </summary>
        public void LoadFromBase(I1099AForm form)
        {
            this.VOID_ = form.VOID_;
            this.CORRECTED_ = form.CORRECTED_;
            this.Date_closing_ = form.Date_closing_;
            this.Account_number_ = form.Account_number_;
            this.Gross_proceeds_ = form.Gross_proceeds_;
            this.Description_property_ = form.Description_property_;
            this.borrower_liable_ = form.borrower_liable_;
            this.Balance_principal_ = form.Balance_principal_;
            this.LENDERS_Name1_ = form.LENDERS_Name1_;
            this.LENDERS_Name2_ = form.LENDERS_Name2_;
            this.LENDERS_address1_ = form.LENDERS_address1_;
            this.LENDERS_address2_ = form.LENDERS_address2_;
            this.LENDERS_city_ = form.LENDERS_city_;
            this.LENDERS_state_ = form.LENDERS_state_;
            this.LENDERS_country_code_ = form.LENDERS_country_code_;
            this.LENDERS_ZIP_code_ = form.LENDERS_ZIP_code_;
            this.LENDERS_telephone_number_ = form.LENDERS_telephone_number_;
            this.LENDERS_TIN_ = form.LENDERS_TIN_;
            this.BORROWERS_TIN_ = form.BORROWERS_TIN_;
            this.BORROWERS_Name1_ = form.BORROWERS_Name1_;
            this.BORROWERS_Name2_ = form.BORROWERS_Name2_;
            this.BORROWERS_Address_ = form.BORROWERS_Address_;
            this.BORROWERS_city_ = form.BORROWERS_city_;
            this.BORROWERS_state_ = form.BORROWERS_state_;
            this.BORROWERS_country_ = form.BORROWERS_country_;
            this.BORROWERS_ZIP_ = form.BORROWERS_ZIP_;
        }
    }
}
