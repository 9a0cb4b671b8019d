/*
 * Holds one 1098-E student-loan record for printing. LoadFromBase copies every value from an
 * I1098EForm, and ToFieldData then turns the record into named, typed field entries for the PDF
 * template. The names end in '#', which the print class's FillFormsData completes with a slot
 * number. Unlike the mortgage record, each address part goes into its own field, so no values are
 * merged or reformatted on the way.
 */
namespace FireForm
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Marked serializable; runtime serialization captures the compiler-generated backing fields of
    /// the auto-properties.
    /// </summary>
    [System.SerializableAttribute()]
    internal class StudentLoanInterestInputRecord
    {
        /// <summary>
        /// Property names mirror the I1098EForm members read by LoadFromBase, and each PDF field
        /// name in ToFieldData is the property name followed by '#'.
        /// </summary>
        public string Account_number_ { get; set; }

        public string BORROWERS_address_1_ { get; set; }

        public string BORROWERS_address_2_ { get; set; }

        public string BORROWERS_city_ { get; set; }

        public string BORROWERS_country_ { get; set; }

        public string BORROWERS_Name1_ { get; set; }

        public string BORROWERS_Name2_ { get; set; }

        public string BORROWERS_state_ { get; set; }

        public string BORROWERS_TIN_ { get; set; }

        public string BORROWERS_ZIP_ { get; set; }

        /// <summary>
        /// Nullable&lt;bool&gt; is true, false, or no value for a box that was never set.
        /// </summary>
        public Nullable<bool> CORRECTED_ { get; set; }

        public Nullable<bool> loan_origination_fees_ { get; set; }

        public string RECIPIENTS_address_1_ { get; set; }

        public string RECIPIENTS_address_2_ { get; set; }

        public string RECIPIENTS_city_ { get; set; }

        public string RECIPIENTS_country_code_ { get; set; }

        public string RECIPIENTS_Name1_ { get; set; }

        public string RECIPIENTS_Name2_ { get; set; }

        public string RECIPIENTS_state_ { get; set; }

        public string RECIPIENTS_telephone_number_ { get; set; }

        public string RECIPIENTS_TIN_ { get; set; }

        public string RECIPIENTS_ZIP_code_ { get; set; }

        public Nullable<decimal> Student_loan_interest_ { get; set; }

        public Nullable<bool> VOID_ { get; set; }

        /// <summary>
        /// Returns a new list with exactly one entry for each of the 24 properties, typed by value:
        /// text as FieldDataString, the three Nullable bools as FieldDataBool and the interest
        /// amount as FieldDataDecimal. Values, nulls included, are handed over unchanged. In the
        /// first printed slot, 'Account_number_#' becomes 'Account_number_#1'.
        /// </summary>
        public System.Collections.Generic.List<PDFGenerate.FieldData> ToFieldData()
        {
            return new List<PDFGenerate.FieldData>
            {
                new PDFGenerate.FieldDataString() { Name = "Account_number_#", Value = Account_number_},
                new PDFGenerate.FieldDataString() { Name = "BORROWERS_address_1_#", Value = BORROWERS_address_1_},
                new PDFGenerate.FieldDataString() { Name = "BORROWERS_address_2_#", Value = BORROWERS_address_2_},
                new PDFGenerate.FieldDataString() { Name = "BORROWERS_city_#", Value = BORROWERS_city_},
                new PDFGenerate.FieldDataString() { Name = "BORROWERS_country_#", Value = BORROWERS_country_},
                new PDFGenerate.FieldDataString() { Name = "BORROWERS_Name1_#", Value = BORROWERS_Name1_},
                new PDFGenerate.FieldDataString() { Name = "BORROWERS_Name2_#", Value = BORROWERS_Name2_},
                new PDFGenerate.FieldDataString() { Name = "BORROWERS_state_#", Value = BORROWERS_state_},
                new PDFGenerate.FieldDataString() { Name = "BORROWERS_TIN_#", Value = BORROWERS_TIN_},
                new PDFGenerate.FieldDataString() { Name = "BORROWERS_ZIP_#", Value = BORROWERS_ZIP_},
                new PDFGenerate.FieldDataBool() { Name = "CORRECTED_#", Value = CORRECTED_ },
                new PDFGenerate.FieldDataBool() { Name = "loan_origination_fees_#", Value = loan_origination_fees_ },
                new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_address_1_#", Value = RECIPIENTS_address_1_},
                new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_address_2_#", Value = RECIPIENTS_address_2_},
                new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_city_#", Value = RECIPIENTS_city_},
                new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_country_code_#", Value = RECIPIENTS_country_code_},
                new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_Name1_#", Value = RECIPIENTS_Name1_},
                new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_Name2_#", Value = RECIPIENTS_Name2_},
                new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_state_#", Value = RECIPIENTS_state_},
                new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_telephone_number_#", Value = RECIPIENTS_telephone_number_},
                new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_},
                new PDFGenerate.FieldDataString() { Name = "RECIPIENTS_ZIP_code_#", Value = RECIPIENTS_ZIP_code_},
                new PDFGenerate.FieldDataDecimal() { Name = "Student_loan_interest_#", Value = Student_loan_interest_ },
                new PDFGenerate.FieldDataBool() { Name = "VOID_#", Value = VOID_ }
            };
        }

        /// <summary>
        /// Removes a leading underscore only when a digit follows it: '_7' gives '7', but '_a' and
        /// '_' are returned as given. A null argument throws NullReferenceException at the Length
        /// check.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1])) {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies all 24 values one to one by plain assignment, with no conversion or validation,
        /// so null and empty values carry through. The form must be non-null, or the first read
        /// throws NullReferenceException. The order of assignments is free, but a property added to
        /// the class needs a line here and an entry in ToFieldData to reach the PDF.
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
