/*
 * Holds one 1098-T output record, with the same properties and field names as
 * _5182_L18TC_1098T_2018_FrVwng. LoadFromBase takes its values from an I1098TForm, and ToFieldData
 * turns them into the typed FieldData list that a PDF template is filled from. Values are copied
 * unchanged except for the two address lines, which ToFieldData assembles from city, state,
 * country and ZIP parts. Until LoadFromBase has run, every property is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PDFGenerate;

namespace FireForm
{
	/// <summary>
	/// Contains all possibilities for fill Print_5182_L18TC-1098T.
	/// </summary>
    [Serializable]
    class _5182_L18TC_1098T_2018_OUTPUT
    {
		/// <summary>
		/// Monetary amounts are nullable decimals, so a missing amount remains null rather than 0
		/// when passed to FieldDataDecimal.
		/// </summary>
		public decimal? Adjustments_prior_year_ { get; set; }

		public decimal? Scholarships_grants_ { get; set; }

		public string STUDENTS_address_1_ { get; set; }

		public string STUDENTS_address_2_ { get; set; }

		public decimal? Adjustments_scholarships_ { get; set; }

		public string STUDENTS_city_state_country_zip_ { get; set; }

		/// <summary>
		/// Boxes are bool?, so null, meaning not set, differs from an explicit false.
		/// </summary>
		public bool? includes_amounts_ { get; set; }

		public string STUDENTS_Name1_ { get; set; }

		public string STUDENTS_Name2_ { get; set; }

		public string STUDENTS_TIN_ { get; set; }

		public string Service_Provider_Acct_No_ { get; set; }

		public decimal? Payments_received_ { get; set; }

		public bool? half_time_student_ { get; set; }

		public bool? graduate_student_ { get; set; }

		public string FILERS_employer_ID_no_ { get; set; }

		public string FILERS_address_1_ { get; set; }

		public string FILERS_address_2_ { get; set; }

		public string FILERS_city_state_country_zip_ { get; set; }

		public string FILERS_Name1_ { get; set; }

		public string FILERS_Name2_ { get; set; }

		public string FILERS_telephone_number_ { get; set; }

		public decimal? contract_reimb_refund_ { get; set; }

		/// <summary>
		/// Copied unchanged from the source form and emitted as 'VOID_#'.
		/// </summary>
		public bool? VOID_ { get; set; }

		public bool? CORRECTED_ { get; set; }

		public bool? changed_reporting_ { get; set; }

		/// <summary>
		/// Like the other flags, this passes straight through LoadFromBase and ToFieldData.
		/// </summary>
		public bool? TIN_verification_ { get; set; }

		/// <summary>
		/// Converts the current form data into a list of under_score named FieldsData.
		/// </summary>
		/// <returns>List of under_score named FieldsData</returns>
		public List<FieldData> ToFieldData()
        {
            // All names end in '#', so a page-grouping step that appends slot numbers to such
            // names, as FillFormsData does, can number every field. The two composed entries use
            // pattern indices {0}, {1}, {3}, {2}, which puts the ZIP ahead of the country. City
            // 'City', state 'ST', country 'CC' and ZIP '12345' thus produce 'City, ST 12345 CC'.
            return new List<FieldData>()
            {
				new FieldDataDecimal(){ Name = "Adjustments_prior_year_#", Value = this.Adjustments_prior_year_},
				new FieldDataDecimal(){ Name = "Adjustments_scholarships_#", Value = this.Adjustments_scholarships_},
				new FieldDataBool(){ Name = "changed_reporting_#", Value = this.changed_reporting_},
				new FieldDataDecimal(){ Name = "contract_reimb_refund_#", Value = this.contract_reimb_refund_},
				new FieldDataBool(){ Name = "CORRECTED_#", Value = this.CORRECTED_},
				new FieldDataString(){ Name = "FILERS_address_1_#", Value = this.FILERS_address_1_},
				new FieldDataString(){ Name = "FILERS_address_2_#", Value = this.FILERS_address_2_},
				new FieldDataString(){ Name = "FILERS_employer_ID_no_#", Value = this.FILERS_employer_ID_no_},
				new FieldDataString(){ Name = "FILERS_Name1_#", Value = this.FILERS_Name1_},
				new FieldDataString(){ Name = "FILERS_Name2_#", Value = this.FILERS_Name2_},
				new FieldDataString(){ Name = "FILERS_telephone_number_#", Value = this.FILERS_telephone_number_},
				new FieldDataBool(){ Name = "graduate_student_#", Value = this.graduate_student_},
				new FieldDataBool(){ Name = "half_time_student_#", Value = this.half_time_student_},
				new FieldDataBool(){ Name = "includes_amounts_#", Value = this.includes_amounts_},
				new FieldDataDecimal(){ Name = "Payments_received_#", Value = this.Payments_received_},
				new FieldDataDecimal(){ Name = "Scholarships_grants_#", Value = this.Scholarships_grants_},
				new FieldDataString(){ Name = "Service_Provider_Acct_No_#", Value = this.Service_Provider_Acct_No_},
				new FieldDataString(){ Name = "STUDENTS_address_1_#", Value = this.STUDENTS_address_1_},
				new FieldDataString(){ Name = "STUDENTS_address_2_#", Value = this.STUDENTS_address_2_},
				new FieldDataString(){ Name = "STUDENTS_Name1_#", Value = this.STUDENTS_Name1_},
				new FieldDataString(){ Name = "STUDENTS_Name2_#", Value = this.STUDENTS_Name2_},
				new FieldDataString(){ Name = "STUDENTS_TIN_#", Value = this.STUDENTS_TIN_},
				new FieldDataBool(){ Name = "TIN_verification_#", Value = this.TIN_verification_},
				new FieldDataBool(){ Name = "VOID_#", Value = this.VOID_},
				
				new FieldDataString() { Name="FILERS_city_state_country_zip_#",Value=Extension.Format("{0}, {1} {3} {2}", new object[] { this.FILERS_city_, this.FILERS_state_, this.FILERS_country_code_, this.FILERS_ZIP_code_ })},

				new FieldDataString() { Name="STUDENTS_city_state_country_zip_#",Value=Extension.Format("{0}, {1} {3} {2}", new object[] { this.STUDENTS_city_, this.STUDENTS_state_, this.STUDENTS_country_, this.STUDENTS_ZIP_ })},

			};
        }

        /// <summary>
		/// Removes a leading underscore that is followed by a digit from property names.
		/// </summary>
        /// <param name="value">The original name.</param>
        /// <returns>The name with such a leading underscore removed.</returns>
		private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        public string Select_Payer_Filer_ { get; set; }

        public string Select_Recipient_Student_ { get; set; }

        /// <summary>
        /// The filer's state and the city, country and ZIP parts below are used only to build the
        /// filer's composed address entry.
        /// </summary>
        public string FILERS_state_ { get; set; }

        /// <summary>
        /// Loads this object from a I1098TForm
        /// </summary>
        /// <param name="form">The I1098TForm to load the data from</param>
        public void LoadFromBase(I1098TForm form)
        {
            // Each assignment copies one value straight from the form, so nulls carry over. A null
            // form raises NullReferenceException here, and a repeated call replaces every listed
            // value.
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
            // From here on, the copied values are the separate address parts that ToFieldData
            // joins into the filer and student city/state/country/ZIP entries.
            this.FILERS_state_ = form.FILERS_state_;
            this.FILERS_country_code_ = form.FILERS_country_code_;
            this.FILERS_ZIP_code_ = form.FILERS_ZIP_code_;
            this.FILERS_city_ = form.FILERS_city_;
            this.STUDENTS_city_ = form.STUDENTS_city_;
            this.STUDENTS_state_ = form.STUDENTS_state_;
            this.STUDENTS_country_ = form.STUDENTS_country_;
            this.STUDENTS_ZIP_ = form.STUDENTS_ZIP_;
        }
        public string FILERS_country_code_ { get; set; }

        /// <summary>
        /// Fills placeholder {3}, which comes right after the state in the filer's composed line.
        /// </summary>
        public string FILERS_ZIP_code_ { get; set; }

        public string FILERS_city_ { get; set; }

        /// <summary>
        /// The student's city, state, country and ZIP below fill placeholders {0}, {1}, {2} and {3}
        /// of the student's composed entry.
        /// </summary>
        public string STUDENTS_city_ { get; set; }

        public string STUDENTS_state_ { get; set; }

        public string STUDENTS_country_ { get; set; }

        public string STUDENTS_ZIP_ { get; set; }
    }
}
