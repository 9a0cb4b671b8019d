/*
 * Holds one record of filer, student, amount and flag values copied from an I1098TForm, each under
 * the same property name as its source. LoadFromBase fills every property from the given form.
 * ToFieldData turns the record into field entries, and as written it returns a new empty list on
 * every call. A private helper trims an underscore written just before a digit.
 */
using System;
using System.Collections.Generic;
using iTextSharp.text;
using iTextSharp.text.pdf;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    /// <summary>
    /// Marked serializable so serializers that honour SerializableAttribute can handle an instance;
    /// all state lives in the public auto-properties below.
    /// </summary>
    [Serializable]
    class Form5181Backer
    {
        public string Select_Payer_Filer_ { get; set; }
        public string Select_Recipient_Student_ { get; set; }
        /// <summary>
        /// Nullable flags like this one keep three states (true, false, null), and LoadFromBase
        /// copies a null through unchanged.
        /// </summary>
        public bool? CORRECTED_ { get; set; }
        public string FILERS_address_2_ { get; set; }
        public string FILERS_state_ { get; set; }
        public string FILERS_country_code_ { get; set; }
        public string FILERS_ZIP_code_ { get; set; }
        public string FILERS_telephone_number_ { get; set; }
        public string STUDENTS_TIN_ { get; set; }
        public string STUDENTS_Name1_ { get; set; }
        public string STUDENTS_Name2_ { get; set; }
        public string FILERS_city_ { get; set; }
        public string FILERS_address_1_ { get; set; }
        public string STUDENTS_address_1_ { get; set; }
        public string STUDENTS_address_2_ { get; set; }
        public string STUDENTS_city_ { get; set; }
        public string STUDENTS_state_ { get; set; }
        public string STUDENTS_country_ { get; set; }
        public string STUDENTS_ZIP_ { get; set; }
        public bool? VOID_ { get; set; }
        public string FILERS_employer_ID_no_ { get; set; }
        public string Service_Provider_Acct_No_ { get; set; }
        /// <summary>
        /// Amounts are nullable decimals, so an absent value stays null rather than becoming 0.
        /// </summary>
        public decimal? Payments_received_ { get; set; }
        public decimal? Adjustments_prior_year_ { get; set; }
        public decimal? Adjustments_scholarships_ { get; set; }
        public bool? changed_reporting_ { get; set; }
        public bool? includes_amounts_ { get; set; }
        public bool? graduate_student_ { get; set; }
        public decimal? Scholarships_grants_ { get; set; }
        public decimal? contract_reimb_refund_ { get; set; }
        public string FILERS_Name1_ { get; set; }
        public string FILERS_Name2_ { get; set; }
        public bool? half_time_student_ { get; set; }
        public bool? TIN_verification_ { get; set; }

        /// <summary>
        /// Creates a new list on each call, so callers may modify the result; the initializer has
        /// no entries, so the result is empty whatever the property values are.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            var list = new List<FieldData>()
            {
            };

            return list;
        }

        /// <summary>
        /// Removes a single leading underscore only when a digit follows it; value must not be
        /// null, since Length is read first.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            // Example: "_3a" has length 3, '_' first and '3' second, so "3a" is returned; "_x" and
            // "_" fail a test and come back unchanged, and "__1" keeps both underscores because
            // its second character is '_'.
            if (value.Length >= 2
                && value[0] == '_'
                && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Overwrites all 34 properties from form with no trimming or validation; a null form
        /// throws NullReferenceException on the first read.
        /// </summary>
        public void LoadFromBase(I1098TForm form)
        {
            Select_Payer_Filer_ = form.Select_Payer_Filer_;
            Select_Recipient_Student_ = form.Select_Recipient_Student_;
            CORRECTED_ = form.CORRECTED_;
            FILERS_address_2_ = form.FILERS_address_2_;
            FILERS_state_ = form.FILERS_state_;
            FILERS_country_code_ = form.FILERS_country_code_;
            FILERS_ZIP_code_ = form.FILERS_ZIP_code_;
            FILERS_telephone_number_ = form.FILERS_telephone_number_;
            STUDENTS_TIN_ = form.STUDENTS_TIN_;
            STUDENTS_Name1_ = form.STUDENTS_Name1_;
            STUDENTS_Name2_ = form.STUDENTS_Name2_;
            FILERS_city_ = form.FILERS_city_;
            FILERS_address_1_ = form.FILERS_address_1_;
            STUDENTS_address_1_ = form.STUDENTS_address_1_;
            STUDENTS_address_2_ = form.STUDENTS_address_2_;
            STUDENTS_city_ = form.STUDENTS_city_;
            STUDENTS_state_ = form.STUDENTS_state_;
            STUDENTS_country_ = form.STUDENTS_country_;
            STUDENTS_ZIP_ = form.STUDENTS_ZIP_;
            VOID_ = form.VOID_;
            FILERS_employer_ID_no_ = form.FILERS_employer_ID_no_;
            Service_Provider_Acct_No_ = form.Service_Provider_Acct_No_;
            Payments_received_ = form.Payments_received_;
            Adjustments_prior_year_ = form.Adjustments_prior_year_;
            Adjustments_scholarships_ = form.Adjustments_scholarships_;
            changed_reporting_ = form.changed_reporting_;
            includes_amounts_ = form.includes_amounts_;
            graduate_student_ = form.graduate_student_;
            Scholarships_grants_ = form.Scholarships_grants_;
            contract_reimb_refund_ = form.contract_reimb_refund_;
            FILERS_Name1_ = form.FILERS_Name1_;
            FILERS_Name2_ = form.FILERS_Name2_;
            half_time_student_ = form.half_time_student_;
            TIN_verification_ = form.TIN_verification_;    
        }
    }

}
