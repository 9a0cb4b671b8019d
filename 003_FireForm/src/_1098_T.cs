
/*
 * Declares the values of a 2018 1098-T form as nullable amounts, nullable flags and strings, most
 * of them tagged with an ImportFieldName alias. The Form attribute marks the class with its year
 * and form name. The generated part of this partial class adds the constructor and further
 * interfaces, and the print classes read these properties through I1098TForm.
 */
namespace FireForm
{
    [Form(Year = 2018, Name = "1098-T")]
    [ImportFieldName(Name="1098-T")]
    public partial class _1098_T : SerializableRoot, I1098TForm
    { 
         /// <summary>
         /// The F-numbered aliases sit on the amount and flag properties; the aliases on flag
         /// properties end in '_bit', as F3_bit does below.
         /// </summary>
         [ImportFieldName(Name="F4")]
        public decimal? Adjustments_prior_year_
        {
            get;
            set;
        }

         [ImportFieldName(Name="F6")]
        public decimal? Adjustments_scholarships_
        {
            get;
            set;
        }

         [ImportFieldName(Name="F3_bit")]
        public bool? changed_reporting_
        {
            get;
            set;
        }

         [ImportFieldName(Name="F10")]
        public decimal? contract_reimb_refund_
        {
            get;
            set;
        }

         /// <summary>
         /// The correction and void flags use the aliases IsCorrectionForm and IsVoid instead of an
         /// F-numbered name.
         /// </summary>
         [ImportFieldName(Name="IsCorrectionForm")]
        public bool? CORRECTED_
        {
            get;
            set;
        }

         /// <summary>
         /// Filer properties take aliases that start with P, and student properties take aliases
         /// that start with R.
         /// </summary>
         [ImportFieldName(Name="PAddress1")]
        public string FILERS_address_1_
        {
            get;
            set;
        }

         [ImportFieldName(Name="PAddress2")]
        public string FILERS_address_2_
        {
            get;
            set;
        }

         [ImportFieldName(Name="PCity")]
        public string FILERS_city_
        {
            get;
            set;
        }

         [ImportFieldName(Name="PCountry")]
        public string FILERS_country_code_
        {
            get;
            set;
        }

         [ImportFieldName(Name="PFIN")]
        public string FILERS_employer_ID_no_
        {
            get;
            set;
        }

         [ImportFieldName(Name="PName")]
        public string FILERS_Name1_
        {
            get;
            set;
        }

        /// <summary>
        /// Carries no ImportFieldName, so any mapping keyed on that attribute has no alias for this
        /// property; the same holds for Select_Payer_Filer_, Select_Recipient_Student_ and
        /// TIN_verification_.
        /// </summary>
        public string FILERS_Name2_
        {
            get;
            set;
        }

         [ImportFieldName(Name="PState")]
        public string FILERS_state_
        {
            get;
            set;
        }

         [ImportFieldName(Name="PPhone")]
        public string FILERS_telephone_number_
        {
            get;
            set;
        }

         [ImportFieldName(Name="PZip")]
        public string FILERS_ZIP_code_
        {
            get;
            set;
        }

         [ImportFieldName(Name="F9_bit")]
        public bool? graduate_student_
        {
            get;
            set;
        }

         [ImportFieldName(Name="F8_bit")]
        public bool? half_time_student_
        {
            get;
            set;
        }

         [ImportFieldName(Name="F7_bit")]
        public bool? includes_amounts_
        {
            get;
            set;
        }

         [ImportFieldName(Name="F1")]
        public decimal? Payments_received_
        {
            get;
            set;
        }

         [ImportFieldName(Name="F5")]
        public decimal? Scholarships_grants_
        {
            get;
            set;
        }

        public string Select_Payer_Filer_
        {
            get;
            set;
        }

        public string Select_Recipient_Student_
        {
            get;
            set;
        }

         /// <summary>
         /// The account number takes the R-prefixed alias RAccountNo, although it sits outside the
         /// STUDENTS_ group of properties.
         /// </summary>
         [ImportFieldName(Name="RAccountNo")]
        public string Service_Provider_Acct_No_
        {
            get;
            set;
        }

         [ImportFieldName(Name="RAddress1")]
        public string STUDENTS_address_1_
        {
            get;
            set;
        }

         [ImportFieldName(Name="RAddress2")]
        public string STUDENTS_address_2_
        {
            get;
            set;
        }

         [ImportFieldName(Name="RCity")]
        public string STUDENTS_city_
        {
            get;
            set;
        }

         [ImportFieldName(Name="RCountry")]
        public string STUDENTS_country_
        {
            get;
            set;
        }

         [ImportFieldName(Name="RName1")]
        public string STUDENTS_Name1_
        {
            get;
            set;
        }

         [ImportFieldName(Name="RName2")]
        public string STUDENTS_Name2_
        {
            get;
            set;
        }

         [ImportFieldName(Name="RState")]
        public string STUDENTS_state_
        {
            get;
            set;
        }

         /// <summary>
         /// The student TIN is tagged RFIN, in the same pattern as the PFIN alias on the filer's
         /// employer ID.
         /// </summary>
         [ImportFieldName(Name="RFIN")]
        public string STUDENTS_TIN_
        {
            get;
            set;
        }

         [ImportFieldName(Name="RZip")]
        public string STUDENTS_ZIP_
        {
            get;
            set;
        }

        public bool? TIN_verification_
        {
            get;
            set;
        }

         [ImportFieldName(Name="IsVoid")]
        public bool? VOID_
        {
            get;
            set;
        }
    }
} //end FireForm 
