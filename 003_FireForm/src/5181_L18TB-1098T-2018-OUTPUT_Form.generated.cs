/*
 * Holds one recipient's 1098-T values and turns them into named, typed entries for a PDF
 * generator. Print_5182_L18TC_1098T_2018_Backer_FrVwng creates one instance per form. It calls
 * LoadFromBase to copy values from an I1098TForm, then ToFieldData, and passes the result to its
 * FillFormsData for slot numbering. The order matters: ToFieldData only reads the properties, so
 * without LoadFromBase every entry carries null and the city lines hold only separators. The two
 * city lines are assembled from separate city, state, postal code and country properties, not from
 * the combined ones.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// All state lives in public auto-properties, so an instance can be filled by LoadFromBase or
    /// set property by property before ToFieldData.
    /// </summary>
    [Serializable]
    class Form1098TBackerData
    {
        /// <summary>
        /// Money amounts are nullable decimals; a missing amount stays null all the way into its
        /// FieldDataDecimal instead of becoming 0.
        /// </summary>
        public Nullable<decimal> Adjustments_prior_year_ { get; set; }
        public Nullable<decimal> Adjustments_scholarships_ { get; set; }
        /// <summary>
        /// Check-box values are nullable bools, so an unset box stays distinct from false when
        /// passed to FieldDataBool.
        /// </summary>
        public Nullable<bool> changed_reporting_ { get; set; }
        public Nullable<decimal> contract_reimb_refund_ { get; set; }
        public Nullable<bool> CORRECTED_ { get; set; }
        public string FILERS_address_1_ { get; set; }
        public string FILERS_address_2_ { get; set; }
        /// <summary>
        /// Neither LoadFromBase nor ToFieldData uses this property; the printed filer city line is
        /// built from FILERS_city_, FILERS_state_, FILERS_ZIP_code_ and FILERS_country_code_.
        /// </summary>
        public string FILERS_city_state_country_zip_ { get; set; }
        public string FILERS_employer_ID_no_ { get; set; }
        public string FILERS_Name1_ { get; set; }
        public string FILERS_Name2_{ get; set; }
        public string FILERS_telephone_number_ { get; set; }
        public Nullable<bool> graduate_student_ { get; set; }
        public Nullable<bool> half_time_student_ { get; set; }
        public Nullable<bool> includes_amounts_ { get; set; }
        public Nullable<decimal> Payments_received_ { get; set; }
        public Nullable<decimal> Scholarships_grants_ { get; set; }
        public string Service_Provider_Acct_No_ { get; set; }
        public string STUDENTS_address_1_ { get; set; }
        public string STUDENTS_address_2_ { get; set; }
        /// <summary>
        /// Likewise neither set nor read here; the student city line comes from STUDENTS_city_,
        /// STUDENTS_state_, STUDENTS_ZIP_ and STUDENTS_country_.
        /// </summary>
        public string STUDENTS_city_state_country_zip_ { get; set; }
        public string STUDENTS_Name1_ { get; set; }
        public string STUDENTS_Name2_ { get; set; }
        public string STUDENTS_TIN_ { get; set; }
        public Nullable<bool> TIN_verification_ { get; set; }
        public Nullable<bool> VOID_ { get; set; }
        /// <summary>
        /// This and Select_Recipient_Student_ are copied by LoadFromBase but left out of
        /// ToFieldData, so neither reaches the PDF through this class.
        /// </summary>
        public string Select_Payer_Filer_ { get; set; }
        public string Select_Recipient_Student_ { get; set; }

        /// <summary>
        /// Filer address parts, joined by ToFieldData into a single line.
        /// </summary>
        public string FILERS_state_ { get; set; }

        public string FILERS_country_code_ { get; set; }

        public string FILERS_ZIP_code_ { get; set; }

        public string FILERS_city_ { get; set; }

        /// <summary>
        /// Student address parts, joined the same way as the filer's.
        /// </summary>
        public string STUDENTS_city_ { get; set; }

        public string STUDENTS_state_ { get; set; }

        public string STUDENTS_country_ { get; set; }

        public string STUDENTS_ZIP_ { get; set; }

        /// <summary>
        /// Returns a fresh list of 26 entries on each call, in the order written here rather than
        /// property order. Each name ends in "#", which FillFormsData later extends with the slot
        /// number.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            // The two city lines use string interpolation, where a null part prints as empty. City
            // "Springfield", state "IL", ZIP "62701" and country "US" give "Springfield, IL 62701
            // US". Four null parts give a comma followed by three spaces, never null.
            return new List<PDFGenerate.FieldData>()
            {
                new PDFGenerate.FieldDataDecimal()
                {
                    // In slot 2 this name becomes "Adjustments_prior_year_#2"; the "#" stays in
                    // the final name.
                    Name = "Adjustments_prior_year_#",
                    Value = this.Adjustments_prior_year_
                },
                new PDFGenerate.FieldDataDecimal()
                {
                    Name = "Adjustments_scholarships_#",
                    Value = this.Adjustments_scholarships_
                },
                new PDFGenerate.FieldDataBool()
                {
                    Name = "changed_reporting_#",
                    Value = this.changed_reporting_
                },
                new PDFGenerate.FieldDataDecimal()
                {
                    Name = "contract_reimb_refund_#",
                    Value = this.contract_reimb_refund_
                },
                new PDFGenerate.FieldDataBool()
                {
                    Name = "CORRECTED_#",
                    Value = this.CORRECTED_
                },
                new PDFGenerate.FieldDataString()
                {
                    Name = "FILERS_address_1_#",
                    Value = this.FILERS_address_1_
                },
                new PDFGenerate.FieldDataString()
                {
                    Name = "FILERS_address_2_#",
                    Value = this.FILERS_address_2_
                },
                new PDFGenerate.FieldDataString()
                {
                    Name = "FILERS_employer_ID_no_#",
                    Value = this.FILERS_employer_ID_no_
                },
                new PDFGenerate.FieldDataString()
                {
                    Name = "FILERS_Name1_#",
                    Value = this.FILERS_Name1_
                },
                new PDFGenerate.FieldDataString()
                {
                    Name = "FILERS_Name2_#",
                    Value = this.FILERS_Name2_
                },
                new PDFGenerate.FieldDataString()
                {
                    Name = "FILERS_telephone_number_#",
                    Value = this.FILERS_telephone_number_
                },
                new PDFGenerate.FieldDataBool()
                {
                    Name = "graduate_student_#",
                    Value = this.graduate_student_
                },
                new PDFGenerate.FieldDataBool()
                {
                    Name = "half_time_student_#",
                    Value = this.half_time_student_
                },
                new PDFGenerate.FieldDataBool()
                {
                    Name = "includes_amounts_#",
                    Value = this.includes_amounts_
                },
                new PDFGenerate.FieldDataDecimal()
                {
                    Name = "Payments_received_#",
                    Value = this.Payments_received_
                },
                new PDFGenerate.FieldDataDecimal()
                {
                    Name = "Scholarships_grants_#",
                    Value = this.Scholarships_grants_
                },
                new PDFGenerate.FieldDataString()
                {
                    Name = "Service_Provider_Acct_No_#",
                    Value = this.Service_Provider_Acct_No_
                },
                new PDFGenerate.FieldDataString()
                {
                    Name = "STUDENTS_address_1_#",
                    Value = this.STUDENTS_address_1_
                },
                new PDFGenerate.FieldDataString()
                {
                    Name = "STUDENTS_address_2_#",
                    Value = this.STUDENTS_address_2_
                },
                new PDFGenerate.FieldDataString()
                {
                    Name = "STUDENTS_Name1_#",
                    Value = this.STUDENTS_Name1_
                },
                new PDFGenerate.FieldDataString()
                {
                    Name = "STUDENTS_Name2_#",
                    Value = this.STUDENTS_Name2_
                },
                new PDFGenerate.FieldDataString()
                {
                    Name = "STUDENTS_TIN_#",
                    Value = this.STUDENTS_TIN_
                },
                new PDFGenerate.FieldDataBool()
                {
                    Name = "TIN_verification_#",
                    Value = this.TIN_verification_
                },
                new PDFGenerate.FieldDataBool()
                {
                    Name = "VOID_#",
                    Value = this.VOID_
                },
                new PDFGenerate.FieldDataString()
                {
                    Name = "FILERS_city_state_country_zip_#",
                    Value = $"{FILERS_city_}, {FILERS_state_} {FILERS_ZIP_code_} {FILERS_country_code_}",
                },
                new PDFGenerate.FieldDataString()
                {
                    Name = "STUDENTS_city_state_country_zip_#",
                    Value = $"{STUDENTS_city_}, {STUDENTS_state_} {STUDENTS_ZIP_} {STUDENTS_country_}",
                },
            };
        }

        /// <summary>
        /// Drops one leading underscore only when a digit follows it: "_5A" becomes "5A", while
        /// "_A", "5" and "_" come back unchanged. A null value throws NullReferenceException at the
        /// Length check.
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
        /// Copies every property except the two combined city lines one to one from form, with no
        /// conversion or validation, overwriting earlier values. A null form throws
        /// NullReferenceException on the first access.
        /// </summary>
        public void LoadFromBase(I1098TForm form)
        {
            this.VOID_ = form.VOID_;
            this.CORRECTED_ = form.CORRECTED_;
            this.Payments_received_ = form.Payments_received_;
            this.FILERS_address_1_ = form.FILERS_address_1_;
            this.FILERS_address_2_ = form.FILERS_address_2_;
            this.FILERS_telephone_number_ = form.FILERS_telephone_number_;
            this.FILERS_employer_ID_no_ = form.FILERS_employer_ID_no_;
            this.STUDENTS_TIN_ = form.STUDENTS_TIN_;
            this.changed_reporting_ = form.changed_reporting_;
            this.STUDENTS_Name1_ = form.STUDENTS_Name1_;
            this.Adjustments_prior_year_ = form.Adjustments_prior_year_;
            this.Scholarships_grants_ = form.Scholarships_grants_;
            this.STUDENTS_address_1_ = form.STUDENTS_address_1_;
            this.STUDENTS_address_2_ = form.STUDENTS_address_2_;
            this.Adjustments_scholarships_ = form.Adjustments_scholarships_;
            this.includes_amounts_ = form.includes_amounts_;
            this.Service_Provider_Acct_No_ = form.Service_Provider_Acct_No_;
            this.half_time_student_ = form.half_time_student_;
            this.graduate_student_ = form.graduate_student_;
            this.contract_reimb_refund_ = form.contract_reimb_refund_;
            this.FILERS_Name1_ = form.FILERS_Name1_;
            this.STUDENTS_Name2_ = form.STUDENTS_Name2_;
            this.FILERS_Name2_ = form.FILERS_Name2_;
            this.TIN_verification_ = form.TIN_verification_;
            this.Select_Payer_Filer_ = form.Select_Payer_Filer_;
            this.Select_Recipient_Student_ = form.Select_Recipient_Student_;
            this.FILERS_state_ = form.FILERS_state_;
            this.FILERS_country_code_ = form.FILERS_country_code_;
            this.FILERS_ZIP_code_ = form.FILERS_ZIP_code_;
            this.FILERS_city_ = form.FILERS_city_;
            this.STUDENTS_city_ = form.STUDENTS_city_;
            this.STUDENTS_state_ = form.STUDENTS_state_;
            this.STUDENTS_country_ = form.STUDENTS_country_;
            this.STUDENTS_ZIP_ = form.STUDENTS_ZIP_;
        }
    }
}
