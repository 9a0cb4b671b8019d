/*
 * Prepares the values of one I1098TForm for a single printed copy of a form: LoadFromBase copies
 * the source values into properties of the same name, and ToFieldData turns them into a list of
 * typed, named field entries. Each entry name ends in '#', the marker after which FillFormsData in
 * the print classes appends a slot number. City, state, country and ZIP are not emitted one by one
 * but joined into one combined line for the filer and one for the student. Some loaded values,
 * such as VOID_ and TIN_verification_, are held but produce no entry.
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
    /// The two *_city_state_country_zip_ properties are declared here but LoadFromBase never sets
    /// them, and ToFieldData computes those lines from the separate parts instead of reading them.
    /// </summary>
    [Serializable]
    class Form5181BackerView
    {
        public decimal? Adjustments_prior_year_ { get; set; }
        public decimal? Adjustments_scholarships_ { get; set; }
        public bool? changed_reporting_ { get; set; }
        public decimal? contract_reimb_refund_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public string FILERS_address_1_ { get; set; }
        public string FILERS_address_2_ { get; set; }
        public string FILERS_city_state_country_zip_ { get; set; }
        public string FILERS_employer_ID_no_ { get; set; }
        public string FILERS_Name1_ { get; set; }
        public string FILERS_Name2_ { get; set; }
        public string FILERS_telephone_number_ { get; set; }
        public bool? graduate_student_ { get; set; }
        public bool? half_time_student_ { get; set; }
        public bool? includes_amounts_ { get; set; }
        public decimal? Payments_received_ { get; set; }
        public decimal? Scholarships_grants_ { get; set; }
        public string Service_Provider_Acct_No_ { get; set; }
        public string STUDENTS_address_1_ { get; set; }
        public string STUDENTS_address_2_ { get; set; }
        public string STUDENTS_city_state_country_zip_ { get; set; }
        public string STUDENTS_Name1_ { get; set; }
        public string STUDENTS_Name2_ { get; set; }
        public string STUDENTS_TIN_ { get; set; }
        public string Select_Payer_Filer_ { get; set; }
        public string Select_Recipient_Student_ { get; set; }
        public string FILERS_state_ { get; set; }
        public string FILERS_country_code_ { get; set; }
        public string FILERS_ZIP_code_ { get; set; }
        public string FILERS_city_ { get; set; }
        public string STUDENTS_city_ { get; set; }
        public string STUDENTS_state_ { get; set; }
        public string STUDENTS_country_ { get; set; }
        public string STUDENTS_ZIP_ { get; set; }
        public bool? VOID_ { get; set; }
        public bool? TIN_verification_ { get; set; }

        /// <summary>
        /// Returns 24 entries in a fixed order, each typed as decimal, bool or string to match its
        /// property, with null values passed in unchanged; Select_Payer_Filer_ and
        /// Select_Recipient_Student_ produce no entry. After pagination an entry such as
        /// "Payments_received_#" in the second slot of a page is named "Payments_received_#2".
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            // The two combined lines use the pattern "{0}, {1} {3} {2}", whose indexes put ZIP
            // ({3}) before country ({2}); with city A, state B, country C and ZIP 12345 the
            // pattern reads "A, B 12345 C".
            var list = new List<FieldData>()
            {
                new FieldDataDecimal(){Name = "Adjustments_prior_year_#", Value = Adjustments_prior_year_},
                new FieldDataDecimal(){ Name = "Adjustments_scholarships_#", Value = Adjustments_scholarships_},
                new FieldDataBool(){ Name = "changed_reporting_#", Value = changed_reporting_},
                new FieldDataDecimal(){ Name = "contract_reimb_refund_#", Value = contract_reimb_refund_},
                new FieldDataBool(){ Name = "CORRECTED_#", Value = CORRECTED_},
                new FieldDataString(){ Name = "FILERS_address_1_#", Value = FILERS_address_1_},
                new FieldDataString(){ Name = "FILERS_address_2_#", Value = FILERS_address_2_},
                new FieldDataString(){ Name = "FILERS_employer_ID_no_#", Value = FILERS_employer_ID_no_},
                new FieldDataString(){ Name = "FILERS_Name1_#", Value = FILERS_Name1_},
                new FieldDataString(){ Name = "FILERS_Name2_#", Value = FILERS_Name2_},
                new FieldDataString(){ Name = "FILERS_telephone_number_#", Value = FILERS_telephone_number_},
                new FieldDataBool(){ Name = "graduate_student_#", Value = graduate_student_},
                new FieldDataBool(){ Name = "half_time_student_#", Value = half_time_student_},
                new FieldDataBool(){ Name = "includes_amounts_#", Value = includes_amounts_},
                new FieldDataDecimal(){ Name = "Payments_received_#", Value = Payments_received_},
                new FieldDataDecimal(){ Name = "Scholarships_grants_#", Value = Scholarships_grants_},
                new FieldDataString(){ Name = "Service_Provider_Acct_No_#", Value = Service_Provider_Acct_No_},
                new FieldDataString(){ Name = "STUDENTS_address_1_#", Value = STUDENTS_address_1_},
                new FieldDataString(){ Name = "STUDENTS_address_2_#", Value = STUDENTS_address_2_},
                new FieldDataString(){ Name = "STUDENTS_Name1_#", Value = STUDENTS_Name1_},
                new FieldDataString(){ Name = "STUDENTS_Name2_#", Value = STUDENTS_Name2_},
                new FieldDataString(){ Name = "STUDENTS_TIN_#", Value = STUDENTS_TIN_},
                new FieldDataString(){ Name = "FILERS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", FILERS_city_, FILERS_state_, FILERS_country_code_, FILERS_ZIP_code_)},
                new FieldDataString(){ Name = "STUDENTS_city_state_country_zip_#", Value = Extension.Format("{0}, {1} {3} {2}", STUDENTS_city_, STUDENTS_state_, STUDENTS_country_, STUDENTS_ZIP_)},
            };

            return list;
        }

        /// <summary>
        /// Drops a leading '_' only when a digit follows it, so "_7" becomes "7" and "_a" is
        /// returned as is; a null value throws when Length is read.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2
                && value[0] == '_'
                && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies 34 values from form with no conversion; the separate city, state, country and ZIP
        /// parts are kept so ToFieldData can join them, and a null form throws on the first
        /// property read.
        /// </summary>
        public void LoadFromBase(I1098TForm form)
        {
            CORRECTED_ = form.CORRECTED_;
            Payments_received_ = form.Payments_received_;
            FILERS_address_1_ = form.FILERS_address_1_;
            FILERS_address_2_ = form.FILERS_address_2_;
            FILERS_telephone_number_ = form.FILERS_telephone_number_;
            FILERS_employer_ID_no_ = form.FILERS_employer_ID_no_;
            STUDENTS_TIN_ = form.STUDENTS_TIN_;
            changed_reporting_ = form.changed_reporting_;
            STUDENTS_Name1_ = form.STUDENTS_Name1_;
            Adjustments_prior_year_ = form.Adjustments_prior_year_;
            Scholarships_grants_ = form.Scholarships_grants_;
            STUDENTS_address_1_ = form.STUDENTS_address_1_;
            STUDENTS_address_2_ = form.STUDENTS_address_2_;
            Adjustments_scholarships_ = form.Adjustments_scholarships_;
            includes_amounts_ = form.includes_amounts_;
            Service_Provider_Acct_No_ = form.Service_Provider_Acct_No_;
            half_time_student_ = form.half_time_student_;
            graduate_student_ = form.graduate_student_;
            contract_reimb_refund_ = form.contract_reimb_refund_;
            FILERS_Name1_ = form.FILERS_Name1_;
            STUDENTS_Name2_ = form.STUDENTS_Name2_;
            FILERS_Name2_ = form.FILERS_Name2_;
            Select_Payer_Filer_ = form.Select_Payer_Filer_;
            Select_Recipient_Student_ = form.Select_Recipient_Student_;
            FILERS_state_ = form.FILERS_state_;
            FILERS_country_code_ = form.FILERS_country_code_;
            FILERS_ZIP_code_ = form.FILERS_ZIP_code_;
            FILERS_city_ = form.FILERS_city_;
            STUDENTS_city_ = form.STUDENTS_city_;
            STUDENTS_state_ = form.STUDENTS_state_;
            STUDENTS_country_ = form.STUDENTS_country_;
            STUDENTS_ZIP_ = form.STUDENTS_ZIP_;
            VOID_ = form.VOID_;
            TIN_verification_ = form.TIN_verification_;    
        }
    }

}
