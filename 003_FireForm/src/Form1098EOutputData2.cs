/*
 * Carries a single 1098-E record for the three-per-page output template.
 * Print_5186_L18EB_1098E_2018_OUTPUT creates one per input form, calls LoadFromBase and then
 * ToFieldData, and passes the resulting lists to its FillFormsData. Values flow straight through,
 * and only the two city/state/country/ZIP lines are composed here. Null inputs stay null up to the
 * field entries.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// All properties have public getters and setters, and the attribute lets the .NET serializers
    /// handle instances.
    /// </summary>
    [Serializable]
    internal class Form1098EOutputData2
    {
        public string Account_number_ { get; set; }
        public string BORROWERS_address_1_ { get; set; }
        public string BORROWERS_address_2_ { get; set; }
        /// <summary>
        /// LoadFromBase does not set this and ToFieldData does not read it. The printed borrower
        /// location comes from BORROWERS_city_, BORROWERS_state_, BORROWERS_country_ and
        /// BORROWERS_ZIP_.
        /// </summary>
        public string BORROWERS_city_state_country_zip_ { get; set; }
        public string BORROWERS_Name1_ { get; set; }
        public string BORROWERS_Name2_ { get; set; }
        public string BORROWERS_TIN_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public bool? loan_origination_fees_ { get; set; }
        public string RECIPIENTS_address_1_ { get; set; }
        public string RECIPIENTS_address_2_ { get; set; }
        public string RECIPIENTS_city_state_country_zip_ { get; set; }
        public string RECIPIENTS_Name1_ { get; set; }
        public string RECIPIENTS_Name2_ { get; set; }
        public string RECIPIENTS_telephone_number_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        /// <summary>
        /// Nullable amount: a missing value stays null and is handed to FieldDataDecimal as it is.
        /// </summary>
        public decimal? Student_loan_interest_ { get; set; }
        public bool? VOID_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_country_code_ { get; set; }
        public string RECIPIENTS_ZIP_code_ { get; set; }
        public string BORROWERS_city_ { get; set; }
        public string BORROWERS_state_ { get; set; }
        public string BORROWERS_country_ { get; set; }
        public string BORROWERS_ZIP_ { get; set; }


        /// <summary>
        /// Builds one entry per printed box, each with a trailing '#'. The output print class's
        /// FillFormsData turns "VOID_#" into "VOID_#1", "VOID_#2" or "VOID_#3" by the slot the
        /// record lands in. The suffix is added only when the name contains the '#'.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // Both location entries follow "{0}, {1} {3} {2}": argument 3 (ZIP) comes before
            // argument 2 (country). With string.Format-style filling, "Reno", "NV", "US", "89501"
            // yields "Reno, NV 89501 US".
            return new List<PDFGenerate.FieldData>
            {
                new PDFGenerate.FieldDataString { Name="Account_number_#", Value = this.Account_number_} ,
new PDFGenerate.FieldDataString { Name="BORROWERS_address_1_#", Value = this.BORROWERS_address_1_} ,
new PDFGenerate.FieldDataString { Name="BORROWERS_address_2_#", Value = this.BORROWERS_address_2_} ,
new PDFGenerate.FieldDataString { Name="BORROWERS_Name1_#", Value = this.BORROWERS_Name1_} ,
new PDFGenerate.FieldDataString { Name="BORROWERS_Name2_#", Value = this.BORROWERS_Name2_} ,
new PDFGenerate.FieldDataString { Name="BORROWERS_TIN_#", Value = this.BORROWERS_TIN_} ,
new PDFGenerate.FieldDataBool { Name="CORRECTED_#", Value = this.CORRECTED_} ,
new PDFGenerate.FieldDataBool { Name="VOID_#", Value = this.VOID_} ,
new PDFGenerate.FieldDataBool { Name="loan_origination_fees_#", Value = this.loan_origination_fees_} ,
new PDFGenerate.FieldDataString { Name="RECIPIENTS_address_1_#", Value = this.RECIPIENTS_address_1_} ,
new PDFGenerate.FieldDataString { Name="RECIPIENTS_address_2_#", Value = this.RECIPIENTS_address_2_} ,
new PDFGenerate.FieldDataString { Name="RECIPIENTS_Name1_#", Value = this.RECIPIENTS_Name1_} ,
new PDFGenerate.FieldDataString { Name="RECIPIENTS_Name2_#", Value = this.RECIPIENTS_Name2_} ,
new PDFGenerate.FieldDataString { Name="RECIPIENTS_telephone_number_#", Value = this.RECIPIENTS_telephone_number_} ,
new PDFGenerate.FieldDataString { Name="RECIPIENTS_TIN_#", Value = this.RECIPIENTS_TIN_} ,
new PDFGenerate.FieldDataDecimal { Name="Student_loan_interest_#", Value = this.Student_loan_interest_} ,
new PDFGenerate.FieldDataString { Name="RECIPIENTS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(this.RECIPIENTS_city_, this.RECIPIENTS_state_, RECIPIENTS_country_code_, RECIPIENTS_ZIP_code_) } ,
new PDFGenerate.FieldDataString { Name="BORROWERS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(this.BORROWERS_city_, this.BORROWERS_state_, BORROWERS_country_, BORROWERS_ZIP_) } ,


            };
        }
        /// <summary>
        /// Removes the first character only if it is '_' and the second is a digit, as in "_7" to
        /// "7". Shorter strings and other prefixes come back as given. Null is not accepted,
        /// because Length is read first.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1])) return value.Substring(1);
            return value;
        }
        /// <summary>
        /// Copies I1098EForm field by field, and each assignment stands alone, so the order has no
        /// effect. The combined location properties keep their previous value, which is null on a
        /// new instance.
        /// </summary>
        public void LoadFromBase(I1098EForm form)
        {

            CORRECTED_ = form.CORRECTED_;
            RECIPIENTS_Name1_ = form.RECIPIENTS_Name1_;
            RECIPIENTS_Name2_ = form.RECIPIENTS_Name2_;
            RECIPIENTS_address_1_ = form.RECIPIENTS_address_1_;
            RECIPIENTS_address_2_ = form.RECIPIENTS_address_2_;
            RECIPIENTS_telephone_number_ = form.RECIPIENTS_telephone_number_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            BORROWERS_TIN_ = form.BORROWERS_TIN_;
            Student_loan_interest_ = form.Student_loan_interest_;
            BORROWERS_Name1_ = form.BORROWERS_Name1_;
            BORROWERS_Name2_ = form.BORROWERS_Name2_;
            BORROWERS_address_1_ = form.BORROWERS_address_1_;
            BORROWERS_address_2_ = form.BORROWERS_address_2_;
            loan_origination_fees_ = form.loan_origination_fees_;
            Account_number_ = form.Account_number_;
            VOID_ = form.VOID_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_country_code_ = form.RECIPIENTS_country_code_;
            RECIPIENTS_ZIP_code_ = form.RECIPIENTS_ZIP_code_;
            BORROWERS_city_ = form.BORROWERS_city_;
            BORROWERS_state_ = form.BORROWERS_state_;
            BORROWERS_country_ = form.BORROWERS_country_;
            BORROWERS_ZIP_ = form.BORROWERS_ZIP_;
        }
    }
}
