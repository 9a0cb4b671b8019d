/*
 * Holds a flat copy of one 1098-E record for the back page. LoadFromBase copies every property
 * from an I1098EForm, and ToFieldData then turns the copy into PDF field values, so the copy must
 * be loaded first. ToFieldData builds an empty list, so a page built from this class receives no
 * field values. StripLeadingUnderscore is a private helper that drops a leading underscore that
 * comes before a digit.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    [Serializable]
    class Form1098EBackData
    {
        public bool? VOID_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_Name1_ { get; set; }
        public string RECIPIENTS_Name2_ { get; set; }
        public string RECIPIENTS_address_1_ { get; set; }
        public string RECIPIENTS_address_2_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_country_code_ { get; set; }
        public string RECIPIENTS_ZIP_code_ { get; set; }
        public string RECIPIENTS_telephone_number_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public string BORROWERS_TIN_ { get; set; }
        public decimal? Student_loan_interest_ { get; set; }
        public string BORROWERS_Name1_ { get; set; }
        public string BORROWERS_Name2_ { get; set; }
        public string BORROWERS_address_1_ { get; set; }
        public string BORROWERS_address_2_ { get; set; }
        public string BORROWERS_city_ { get; set; }
        public string BORROWERS_state_ { get; set; }
        public string BORROWERS_country_ { get; set; }
        public string BORROWERS_ZIP_ { get; set; }
        public bool? loan_origination_fees_ { get; set; }
        public string Account_number_ { get; set; }

        /// <summary>
        /// Returns a new, empty list on each call. Print_5187_L18EC_1098E_2018_Backer still passes
        /// that list through FillFormsData, so each record yields a page entry with no fields.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            var data = new List<FieldData>(){
            };


            return data;
        }
        /// <summary>
        /// Removes the underscore only when it is the first character and a digit follows. "_7"
        /// becomes "7", while "_A", "7" and the one-character "_" come back unchanged. A null value
        /// throws, since Length is read first.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if ((value.Length >= 2) && ('_' == value[0]) && char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }
        /// <summary>
        /// Copies all 24 properties one to one from the interface, nulls included, and overwrites
        /// anything set before. No value is formatted or checked here.
        /// </summary>
        public void LoadFromBase(I1098EForm form)
        {
            this.VOID_ = form.VOID_;
            this.CORRECTED_ = form.CORRECTED_;
            this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
            this.RECIPIENTS_Name1_ = form.RECIPIENTS_Name1_;
            this.RECIPIENTS_Name2_ = form.RECIPIENTS_Name2_;
            this.RECIPIENTS_address_1_ = form.RECIPIENTS_address_1_;
            this.RECIPIENTS_address_2_ = form.RECIPIENTS_address_2_;
            this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
            this.RECIPIENTS_country_code_ = form.RECIPIENTS_country_code_;
            this.RECIPIENTS_ZIP_code_ = form.RECIPIENTS_ZIP_code_;
            this.RECIPIENTS_telephone_number_ = form.RECIPIENTS_telephone_number_;
            this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            this.BORROWERS_TIN_ = form.BORROWERS_TIN_;
            this.Student_loan_interest_ = form.Student_loan_interest_;
            this.BORROWERS_Name1_ = form.BORROWERS_Name1_;
            this.BORROWERS_Name2_ = form.BORROWERS_Name2_;
            this.BORROWERS_address_1_ = form.BORROWERS_address_1_;
            this.BORROWERS_address_2_ = form.BORROWERS_address_2_;
            this.BORROWERS_city_ = form.BORROWERS_city_;
            this.BORROWERS_state_ = form.BORROWERS_state_;
            this.BORROWERS_country_ = form.BORROWERS_country_;
            this.BORROWERS_ZIP_ = form.BORROWERS_ZIP_;
            this.loan_origination_fees_ = form.loan_origination_fees_;
            this.Account_number_ = form.Account_number_;

        }
    }
}
