/*
 * Maps one IW3TransmittalForm into the named field values for a W-3 template variant, in the same
 * LoadFromBase-then-ToFieldData order as _5200_LW3_W3_2018_IN. Unlike that class, the employer's
 * city, state, country and code are not sent as separate fields but joined into one string under
 * Employers_City_State_Zip_#. Kind of employer and kind of payer follow the same NoSelection and
 * leading-underscore rules. Every field name ends in '#', the marker FillFormsData in the print
 * class looks for when numbering forms on a page.
 */
using System;
using System.Collections.Generic;
using FireForm;
namespace FireForm
{
    [Serializable]
    class _5200_LW3_W3_2018_FrVwng
    {
		public decimal? Allocated_tips_ { get; set; }
		public string Control_number_ { get; set; }
		public decimal? Deferred_compensation_ { get; set; }
		public decimal? Dependent_care_benefits_ { get; set; }
		public string Employer_ID_number_ { get; set; }
		public string Employers_address_1_ { get; set; }
		public string Employers_address_2_ { get; set; }
		public string Employers_City_State_Zip_ { get; set; }
		public string Employers_contact_person_ { get; set; }
		public string Employers_email_address_ { get; set; }
		public string Employers_fax_number_ { get; set; }
		public string Employers_name_1_ { get; set; }
		public string Employers_name_2_ { get; set; }
		public string Employers_state_ID_ { get; set; }
		public string Employers_telephone_ { get; set; }
		public string Establishment_number_ { get; set; }
		public decimal? Federal_tax_withheld_ { get; set; }
		public decimal? Income_tax_withheld_ { get; set; }
		public eW_3Kind_Of_Employer_? Kind_Of_Employer_ { get; set; }
		public eW_3Kind_Of_Payer_? Kind_Of_Payer_ { get; set; }
		public decimal? Local_income_tips_ { get; set; }
		public decimal? Local_wages_tips_ { get; set; }
		public decimal? Medicare_tax_withheld_ { get; set; }
		public decimal? Medicare_wages_tips_ { get; set; }
		public decimal? Nonqualified_457_ { get; set; }
		public string Other_EIN_ { get; set; }
		public decimal? Social_security_tips_ { get; set; }
		public decimal? Social_security_wages_ { get; set; }
		public decimal? Social_security_withheld_ { get; set; }
		public string State_ { get; set; }
		public decimal? State_income_tax_ { get; set; }
		public decimal? State_wages_tips_ { get; set; }
		public bool? Third_party_sickpay_ { get; set; }
		public string thirdparty_sick_pay_ { get; set; }
		public string Total_number_W2_ { get; set; }
		public decimal? Wages_tips_other_ { get; set; }
		public string Select_Payer_ { get; set; }
		/// <summary>
		/// These four address parts are not emitted as their own fields; ToFieldData combines them
		/// into Employers_City_State_Zip_#.
		/// </summary>
		public string Employers_city_ { get; set; }
		public string Employers_state_ { get; set; }
		public string Employers_country_ { get; set; }
		public string Employers_code_ { get; set; }
        /// <summary>
        /// Builds the field list in a fixed order, with the combined city/state/zip field last.
        /// Each item's FieldData subclass follows the property's type, and each name carries a
        /// trailing '#' for per-form numbering.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            List<PDFGenerate.FieldData> list = new List<PDFGenerate.FieldData>();

			list.Add(new PDFGenerate.FieldDataDecimal() { Name = "Allocated_tips_#", Value = Allocated_tips_ });
			list.Add(new PDFGenerate.FieldDataString() { Name = "Control_number_#", Value = Control_number_ });
			list.Add(new PDFGenerate.FieldDataDecimal() { Name = "Deferred_compensation_#", Value = Deferred_compensation_ });
			list.Add(new PDFGenerate.FieldDataDecimal() { Name = "Dependent_care_benefits_#", Value = Dependent_care_benefits_ });
			list.Add(new PDFGenerate.FieldDataString() { Name = "Employer_ID_number_#", Value = Employer_ID_number_ });
			list.Add(new PDFGenerate.FieldDataString() { Name = "Employers_address_1_#", Value = Employers_address_1_ });
			list.Add(new PDFGenerate.FieldDataString() { Name = "Employers_address_2_#", Value = Employers_address_2_ });
			list.Add(new PDFGenerate.FieldDataString() { Name = "Employers_contact_person_#", Value = Employers_contact_person_ });
			list.Add(new PDFGenerate.FieldDataString() { Name = "Employers_email_address_#", Value = Employers_email_address_ });
			list.Add(new PDFGenerate.FieldDataString() { Name = "Employers_fax_number_#", Value = Employers_fax_number_ });
			list.Add(new PDFGenerate.FieldDataString() { Name = "Employers_name_1_#", Value = Employers_name_1_ });
			list.Add(new PDFGenerate.FieldDataString() { Name = "Employers_name_2_#", Value = Employers_name_2_ });
			list.Add(new PDFGenerate.FieldDataString() { Name = "Employers_state_ID_#", Value = Employers_state_ID_ });
			list.Add(new PDFGenerate.FieldDataString() { Name = "Employers_telephone_#", Value = Employers_telephone_ });
			list.Add(new PDFGenerate.FieldDataString() { Name = "Establishment_number_#", Value = Establishment_number_ });
			list.Add(new PDFGenerate.FieldDataDecimal() { Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_ });
			list.Add(new PDFGenerate.FieldDataDecimal() { Name = "Income_tax_withheld_#", Value = Income_tax_withheld_ });
			// NoSelection and a null value (Nullable.ToString gives an empty string) both lead to
			// an empty field. Other members are sent as their name with any
			// underscore-before-digit prefix removed.
			if (StripLeadingUnderscore(Kind_Of_Employer_.ToString()).Equals("NoSelection"))
			{
			    list.Add(new PDFGenerate.FieldDataString() { Name = "Kind_Of_Employer_#", Value = "" });
			}
			else
			{
				list.Add(new PDFGenerate.FieldDataString() { Name = "Kind_Of_Employer_#", Value = StripLeadingUnderscore(Kind_Of_Employer_.ToString()) });
			}
			// Same empty-or-stripped-name rule for the payer kind.
			if (StripLeadingUnderscore(Kind_Of_Payer_.ToString()).Equals("NoSelection"))
			{
			    list.Add(new PDFGenerate.FieldDataString() { Name = "Kind_Of_Payer_#", Value = "" });
			}
			else
			{
				list.Add(new PDFGenerate.FieldDataString() { Name = "Kind_Of_Payer_#", Value = StripLeadingUnderscore(Kind_Of_Payer_.ToString()) });
			}
			list.Add(new PDFGenerate.FieldDataDecimal() { Name = "Local_income_tips_#", Value = Local_income_tips_ });
			list.Add(new PDFGenerate.FieldDataDecimal() { Name = "Local_wages_tips_#", Value = Local_wages_tips_ });
			list.Add(new PDFGenerate.FieldDataDecimal() { Name = "Medicare_tax_withheld_#", Value = Medicare_tax_withheld_ });
			list.Add(new PDFGenerate.FieldDataDecimal() { Name = "Medicare_wages_tips_#", Value = Medicare_wages_tips_ });
			list.Add(new PDFGenerate.FieldDataDecimal() { Name = "Nonqualified_457_#", Value = Nonqualified_457_ });
			list.Add(new PDFGenerate.FieldDataString() { Name = "Other_EIN_#", Value = Other_EIN_ });
			list.Add(new PDFGenerate.FieldDataDecimal() { Name = "Social_security_tips_#", Value = Social_security_tips_ });
			list.Add(new PDFGenerate.FieldDataDecimal() { Name = "Social_security_wages_#", Value = Social_security_wages_ });
			list.Add(new PDFGenerate.FieldDataDecimal() { Name = "Social_security_withheld_#", Value = Social_security_withheld_ });
			list.Add(new PDFGenerate.FieldDataString() { Name = "State_#", Value = State_ });
			list.Add(new PDFGenerate.FieldDataDecimal() { Name = "State_income_tax_#", Value = State_income_tax_ });
			list.Add(new PDFGenerate.FieldDataDecimal() { Name = "State_wages_tips_#", Value = State_wages_tips_ });
			list.Add(new PDFGenerate.FieldDataBool() { Name = "Third_party_sickpay_#", Value = Third_party_sickpay_ });
			list.Add(new PDFGenerate.FieldDataString() { Name = "thirdparty_sick_pay_#", Value = thirdparty_sick_pay_ });
			list.Add(new PDFGenerate.FieldDataString() { Name = "Total_number_W2_#", Value = Total_number_W2_ });
			list.Add(new PDFGenerate.FieldDataDecimal() { Name = "Wages_tips_other_#", Value = Wages_tips_other_ });
			// The arguments by index are 0 city, 1 state, 2 country and 3 code, so the format
			// string orders them city, state, code, country. If Extension.Format fills
			// placeholders like string.Format, city Springfield, state IL, code 62701 and country
			// US read "Springfield, IL 62701 US".
			list.Add(new PDFGenerate.FieldDataString() { Name = "Employers_City_State_Zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { Employers_city_, Employers_state_, Employers_country_, Employers_code_ }) });
            return list;
        }

        /// <summary>
        /// Same rule as the helper in _5200_LW3_W3_2018_IN: drops a leading underscore only before
        /// a digit, e.g. "_3" to "3", and returns other strings unchanged.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies each field it reads from form directly, including Select_Payer_ and the four
        /// address parts. The combined city/state/zip string is built in ToFieldData, not here, so
        /// an address part changed after loading still shows up in the next ToFieldData call. A
        /// null form throws at the first read.
        /// </summary>
        public void LoadFromBase(IW3TransmittalForm form)
        {
            Control_number_ = form.Control_number_;
            Total_number_W2_ = form.Total_number_W2_;
            Establishment_number_ = form.Establishment_number_;
            Wages_tips_other_ = form.Wages_tips_other_;
            Federal_tax_withheld_ = form.Federal_tax_withheld_;
            Employer_ID_number_ = form.Employer_ID_number_;
            Social_security_wages_ = form.Social_security_wages_;
            Social_security_withheld_ = form.Social_security_withheld_;
            Medicare_wages_tips_ = form.Medicare_wages_tips_;
            Social_security_tips_ = form.Social_security_tips_;
            Medicare_tax_withheld_ = form.Medicare_tax_withheld_;
            Allocated_tips_ = form.Allocated_tips_;
            Employers_address_1_ = form.Employers_address_1_;
            Employers_address_2_ = form.Employers_address_2_;
            Dependent_care_benefits_ = form.Dependent_care_benefits_;
            Nonqualified_457_ = form.Nonqualified_457_;
            Deferred_compensation_ = form.Deferred_compensation_;
            Other_EIN_ = form.Other_EIN_;
            thirdparty_sick_pay_ = form.thirdparty_sick_pay_;
            State_ = form.State_;
            Employers_state_ID_ = form.Employers_state_ID_;
            Income_tax_withheld_ = form.Income_tax_withheld_;
            State_wages_tips_ = form.State_wages_tips_;
            State_income_tax_ = form.State_income_tax_;
            Local_wages_tips_ = form.Local_wages_tips_;
            Local_income_tips_ = form.Local_income_tips_;
            Employers_contact_person_ = form.Employers_contact_person_;
            Employers_telephone_ = form.Employers_telephone_;
            Employers_fax_number_ = form.Employers_fax_number_;
            Employers_email_address_ = form.Employers_email_address_;
            Third_party_sickpay_ = form.Third_party_sickpay_;
            Kind_Of_Employer_ = form.Kind_Of_Employer_;
            Kind_Of_Payer_ = form.Kind_Of_Payer_;
            Employers_name_1_ = form.Employers_name_1_;
            Employers_name_2_ = form.Employers_name_2_;
            Select_Payer_ = form.Select_Payer_;
            Employers_city_ = form.Employers_city_;
            Employers_state_ = form.Employers_state_;
            Employers_country_ = form.Employers_country_;
            Employers_code_ = form.Employers_code_;
        }
    }
}
