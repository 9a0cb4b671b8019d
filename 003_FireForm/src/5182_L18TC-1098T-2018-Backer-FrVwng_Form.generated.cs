/*
 * Holds a copy of an I1098TForm's 1098-T values in 34 properties, filled by LoadFromBase. Its
 * ToFieldData returns an empty list whatever the properties hold, so an instance contributes no
 * named fields to a PDF page. Unlike Form1098TBackerData, it has no combined city-line properties;
 * the city, state, postal code and country parts are kept separately.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// All state is in public auto-properties with no validation, so values can be set directly as
    /// well as through LoadFromBase.
    /// </summary>
    [Serializable]
    class Form1098TBackerRecord
    {
        public string Select_Payer_Filer_ { get; set; }
        public string Select_Recipient_Student_ { get; set; }
        /// <summary>
        /// Check-box values such as CORRECTED_ are nullable bools, so an unset box stays distinct
        /// from false.
        /// </summary>
        public Nullable<bool> CORRECTED_ { get; set; }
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
        public Nullable<bool> VOID_ { get; set; }
        public string FILERS_employer_ID_no_ { get; set; }
        public string Service_Provider_Acct_No_ { get; set; }
        /// <summary>
        /// Amounts are nullable decimals, so a missing amount stays null rather than becoming 0.
        /// </summary>
        public Nullable<decimal> Payments_received_ { get; set; }
        public Nullable<decimal> Adjustments_prior_year_ { get; set; }
        public Nullable<decimal> Adjustments_scholarships_ { get; set; }
        public Nullable<bool> changed_reporting_ { get; set; }
        public Nullable<bool> includes_amounts_ { get; set; }
        public Nullable<bool> graduate_student_ { get; set; }
        public Nullable<decimal> Scholarships_grants_ { get; set; }
        public Nullable<decimal> contract_reimb_refund_ { get; set; }
        public string FILERS_Name1_ { get; set; }
        public string FILERS_Name2_ { get; set; }
        public Nullable<bool> half_time_student_ { get; set; }
        public Nullable<bool> TIN_verification_ { get; set; }

        /// <summary>
        /// Returns a new empty list on every call, whether or not LoadFromBase has run; no two
        /// calls share the same list.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            List<PDFGenerate.FieldData> result = new List<PDFGenerate.FieldData>();
            return result;
        }

        /// <summary>
        /// Strips one leading underscore only if a digit follows, so "_7" becomes "7" while "_x" or
        /// "7" stays as it is. A null input throws at the Length check.
        /// </summary>
        private String StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies all 34 properties one to one from form, with no conversion or checks, overwriting
        /// earlier values. A null form throws NullReferenceException on its first access.
        /// </summary>
        public void LoadFromBase(I1098TForm form)
        {
            this.Select_Payer_Filer_ = form.Select_Payer_Filer_;
            this.Select_Recipient_Student_ = form.Select_Recipient_Student_;
            this.CORRECTED_ = form.CORRECTED_;
            this.FILERS_address_2_ = form.FILERS_address_2_;
            this.FILERS_state_ = form.FILERS_state_;
            this.FILERS_country_code_ = form.FILERS_country_code_;
            this.FILERS_ZIP_code_ = form.FILERS_ZIP_code_;
            this.FILERS_telephone_number_ = form.FILERS_telephone_number_;
            this.STUDENTS_TIN_ = form.STUDENTS_TIN_;
            this.STUDENTS_Name1_ = form.STUDENTS_Name1_;
            this.STUDENTS_Name2_ = form.STUDENTS_Name2_;
            this.FILERS_city_ = form.FILERS_city_;
            this.FILERS_address_1_ = form.FILERS_address_1_;
            this.STUDENTS_address_1_ = form.STUDENTS_address_1_;
            this.STUDENTS_address_2_ = form.STUDENTS_address_2_;
            this.STUDENTS_city_ = form.STUDENTS_city_;
            this.STUDENTS_state_ = form.STUDENTS_state_;
            this.STUDENTS_country_ = form.STUDENTS_country_;
            this.STUDENTS_ZIP_ = form.STUDENTS_ZIP_;
            this.VOID_ = form.VOID_;
            this.FILERS_employer_ID_no_ = form.FILERS_employer_ID_no_;
            this.Service_Provider_Acct_No_ = form.Service_Provider_Acct_No_;
            this.Payments_received_ = form.Payments_received_;
            this.Adjustments_prior_year_ = form.Adjustments_prior_year_;
            this.Adjustments_scholarships_ = form.Adjustments_scholarships_;
            this.changed_reporting_ = form.changed_reporting_;
            this.includes_amounts_ = form.includes_amounts_;
            this.graduate_student_ = form.graduate_student_;
            this.Scholarships_grants_ = form.Scholarships_grants_;
            this.contract_reimb_refund_ = form.contract_reimb_refund_;
            this.FILERS_Name1_ = form.FILERS_Name1_;
            this.FILERS_Name2_ = form.FILERS_Name2_;
            this.half_time_student_ = form.half_time_student_;
            this.TIN_verification_ = form.TIN_verification_;
        }
    }
}
