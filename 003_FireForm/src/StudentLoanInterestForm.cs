/*
 * Plain property bag for one 2018 1098-E student-loan record; it implements I1098EForm, whose
 * members StudentLoanInterestInputRecord.LoadFromBase copies one by one before printing.
 */
using System;

namespace FireForm
{
    /// <summary>
    /// The Form and ImportFieldName attributes tag the class with the year 2018 and the name
    /// '1098-E'. The properties are auto-implemented with no validation, so nulls pass through as
    /// given.
    /// </summary>
    [Form(Year = 2018, Name = "1098-E")]
    [ImportFieldNameAttribute(Name = "1098-E")]
    public class StudentLoanInterestForm : SerializableRoot, I1098EForm, ITaxForm, IForm, ITaxYear2018
    {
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
        /// Nullable&lt;bool&gt; keeps an unset box apart from false.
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
    }
}
