/*
 * Maps one W-3 transmittal record onto the field names of the OUTPUT PDF template. LoadFromBase
 * copies the record's values from an IW3TransmittalForm, and ToFieldData then emits one typed
 * FieldData per template field, each named with a trailing '#' so the caller can add a slot
 * number. Two enum choices are converted to text, with a leading underscore dropped and
 * 'NoSelection' blanked, and the city, state, code and country parts are joined into one address
 * line. LoadFromBase is meant to run before ToFieldData; a fresh instance emits only null values
 * and blanks.
 */
using PDFGenerate;
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// Declared without an access modifier, so it is internal to its assembly.
    /// </summary>
    [Serializable]
    class _5200_LW3_W3_2018_OUTPUT
    {
        public decimal? Allocated_tips_ { get; set; }
        public string Control_number_ { get; set; }
        public decimal? Deferred_compensation_ { get; set; }
        public decimal? Dependent_care_benefits_ { get; set; }
        public string Employer_ID_number_ { get; set; }
        public string Employers_address_1_ { get; set; }
        public string Employers_address_2_ { get; set; }
        /// <summary>
        /// Neither set by LoadFromBase nor read by ToFieldData; the Employers_City_State_Zip_#
        /// field is built from the four address parts at the end of the class.
        /// </summary>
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
        /// <summary>
        /// Two sick-pay members are kept side by side, a bool? and a string, and each is emitted as
        /// its own field.
        /// </summary>
        public bool? Third_party_sickpay_ { get; set; }
        public string  thirdparty_sick_pay_ { get; set; }
        public string Total_number_W2_ { get; set; }
        public decimal? Wages_tips_other_ { get; set; }
        public string Select_Payer_ { get; set; }

        /// <summary>
        /// These four parts are combined into the single city/state/zip field in ToFieldData.
        /// </summary>
        public string Employers_city_ { get; set; }
        public string Employers_state_ { get; set; }
        public string Employers_country_ { get; set; }
        public string Employers_code_ { get; set; }


        /// <summary>
        /// Returns a new list on each call, in a fixed order, and every name ends in '#' for
        /// FillFormsData to number. Decimal, string and bool values go into FieldDataDecimal,
        /// FieldDataString and FieldDataBool wrappers respectively.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            var fields = new List<FieldData>();
             fields.Add(new FieldDataDecimal() { Name = "Allocated_tips_#", Value = Allocated_tips_});
             fields.Add(new FieldDataString() { Name = "Control_number_#", Value = Control_number_});
             fields.Add(new FieldDataDecimal() { Name = "Deferred_compensation_#", Value = Deferred_compensation_});
             fields.Add(new FieldDataDecimal() { Name = "Dependent_care_benefits_#", Value = Dependent_care_benefits_});
             fields.Add(new FieldDataString() { Name = "Employer_ID_number_#", Value = Employer_ID_number_});
             fields.Add(new FieldDataString() { Name = "Employers_address_1_#", Value = Employers_address_1_});
             fields.Add(new FieldDataString() { Name = "Employers_address_2_#", Value = Employers_address_2_});
             fields.Add(new FieldDataString() { Name = "Employers_contact_person_#", Value = Employers_contact_person_});
             fields.Add(new FieldDataString() { Name = "Employers_email_address_#", Value = Employers_email_address_});
             fields.Add(new FieldDataString() { Name = "Employers_fax_number_#", Value = Employers_fax_number_});
             fields.Add(new FieldDataString() { Name = "Employers_name_1_#", Value = Employers_name_1_});
             fields.Add(new FieldDataString() { Name = "Employers_name_2_#", Value = Employers_name_2_});
             fields.Add(new FieldDataString() { Name = "Employers_state_ID_#", Value = Employers_state_ID_});
             fields.Add(new FieldDataString() { Name = "Employers_telephone_#", Value = Employers_telephone_});
             fields.Add(new FieldDataString() { Name = "Establishment_number_#", Value = Establishment_number_});
             fields.Add(new FieldDataDecimal() { Name = "Federal_tax_withheld_#", Value = Federal_tax_withheld_});
             fields.Add(new FieldDataDecimal() { Name = "Income_tax_withheld_#", Value = Income_tax_withheld_});
             // A null nullable enum gives "" from ToString, which is not 'NoSelection', so an
             // unset choice also ends up as an empty value. A member named 'NoSelection' is
             // written as "" as well. Any other member is written as its name, minus a leading
             // underscore before a digit.
             if (StripLeadingUnderscore(Kind_Of_Employer_.ToString()).Equals("NoSelection"))
             {
                 fields.Add(new FieldDataString() { Name = "Kind_Of_Employer_#", Value = ""});
             }
             else
             {
                 fields.Add(new FieldDataString() { Name = "Kind_Of_Employer_#", Value = StripLeadingUnderscore(Kind_Of_Employer_.ToString()) });
             }
             
             // Same handling as Kind_Of_Employer_: an unset value or 'NoSelection' writes an empty
             // field, and anything else writes the member's name.
             if (StripLeadingUnderscore(Kind_Of_Payer_.ToString()).Equals("NoSelection"))
             {
                 fields.Add(new FieldDataString() { Name = "Kind_Of_Payer_#", Value = "" });
             }
             else
             {
                 fields.Add(new FieldDataString() { Name = "Kind_Of_Payer_#", Value = StripLeadingUnderscore(Kind_Of_Payer_.ToString()) });
             }
             fields.Add(new FieldDataDecimal() { Name = "Local_income_tips_#", Value = Local_income_tips_});
             fields.Add(new FieldDataDecimal() { Name = "Local_wages_tips_#", Value = Local_wages_tips_});
             fields.Add(new FieldDataDecimal() { Name = "Medicare_tax_withheld_#", Value = Medicare_tax_withheld_});
             fields.Add(new FieldDataDecimal() { Name = "Medicare_wages_tips_#", Value = Medicare_wages_tips_});
             fields.Add(new FieldDataDecimal() { Name = "Nonqualified_457_#", Value = Nonqualified_457_});
             fields.Add(new FieldDataString() { Name = "Other_EIN_#", Value = Other_EIN_});
             fields.Add(new FieldDataDecimal() { Name = "Social_security_tips_#", Value = Social_security_tips_});
             fields.Add(new FieldDataDecimal() { Name = "Social_security_wages_#", Value = Social_security_wages_});
             fields.Add(new FieldDataDecimal() { Name = "Social_security_withheld_#", Value = Social_security_withheld_});
             fields.Add(new FieldDataString() { Name = "State_#", Value = State_});
             fields.Add(new FieldDataDecimal() { Name = "State_income_tax_#", Value = State_income_tax_});
             fields.Add(new FieldDataDecimal() { Name = "State_wages_tips_#", Value = State_wages_tips_});
             fields.Add(new FieldDataBool() { Name = "Third_party_sickpay_#", Value = Third_party_sickpay_});
             // The string sick-pay value goes to its own template field, separate from the bool
             // one above.
             fields.Add(new FieldDataString() { Name = "thirdparty_sick_pay_#", Value = thirdparty_sick_pay_});
             fields.Add(new FieldDataString() { Name = "Total_number_W2_#", Value = Total_number_W2_});
             fields.Add(new FieldDataDecimal() { Name = "Wages_tips_other_#", Value = Wages_tips_other_});
             // In the pattern, index 3 (Employers_code_) comes before index 2
             // (Employers_country_), so the line reads city, state, code, country in that order.
             fields.Add(new FieldDataString() { Name = "Employers_City_State_Zip_#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { Employers_city_, Employers_state_, Employers_country_, Employers_code_ }) });
              return fields;
        }

        /// <summary>
        /// Removes an underscore only when it is followed by a digit: '_1' becomes '1', but '_A'
        /// and '1' stay as they are. Strings shorter than two characters, including "", are
        /// returned unchanged.
        /// </summary>
        private String StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }

            return value;
        }

        /// <summary>
        /// Copies each value one to one from the interface onto the matching property, with no
        /// conversion or checks; a null form throws NullReferenceException on the first read.
        /// </summary>
        public void LoadFromBase(IW3TransmittalForm form)
        {
            this.Control_number_ = form.Control_number_;
            this.Total_number_W2_ = form.Total_number_W2_;
            this.Establishment_number_ = form.Establishment_number_;
            this.Wages_tips_other_ = form.Wages_tips_other_;
            this.Federal_tax_withheld_ = form.Federal_tax_withheld_;
            this.Social_security_wages_ = form.Social_security_wages_;
            this.Social_security_withheld_ = form.Social_security_withheld_;
            this.Medicare_wages_tips_ = form.Medicare_wages_tips_;
            this.Medicare_tax_withheld_ = form.Medicare_tax_withheld_;
            this.Social_security_tips_ = form.Social_security_tips_;
            this.Allocated_tips_ = form.Allocated_tips_;
            this.Dependent_care_benefits_ = form.Dependent_care_benefits_;
            this.Nonqualified_457_ = form.Nonqualified_457_;
            this.Deferred_compensation_ = form.Deferred_compensation_;
            this.Other_EIN_ = form.Other_EIN_;
            this.thirdparty_sick_pay_ = form.thirdparty_sick_pay_;
            this.State_ = form.State_;
            this.Employers_state_ID_ = form.Employers_state_ID_;
            this.Income_tax_withheld_ = form.Income_tax_withheld_;
            this.State_wages_tips_ = form.State_wages_tips_;
            this.State_income_tax_ = form.State_income_tax_;
            this.Local_wages_tips_ = form.Local_wages_tips_;
            this.Local_income_tips_ = form.Local_income_tips_;
            this.Employers_contact_person_ = form.Employers_contact_person_;
            this.Employers_telephone_ = form.Employers_telephone_;
            this.Employers_fax_number_ = form.Employers_fax_number_;
            this.Employers_email_address_ = form.Employers_email_address_;
            this.Employer_ID_number_ = form.Employer_ID_number_;
            this.Employers_address_1_ = form.Employers_address_1_;
            this.Employers_address_2_ = form.Employers_address_2_;
            // The enum values are copied here as they are; the conversion to text happens only in
            // ToFieldData.
            this.Kind_Of_Payer_ = form.Kind_Of_Payer_;
            this.Kind_Of_Employer_ = form.Kind_Of_Employer_;
            this.Third_party_sickpay_ = form.Third_party_sickpay_;
            this.Employers_name_1_ = form.Employers_name_1_;
            this.Employers_name_2_ = form.Employers_name_2_;
            this.Select_Payer_ = form.Select_Payer_;
            // The address parts are copied separately; ToFieldData joins them later.
            this.Employers_city_ = form.Employers_city_;
            this.Employers_state_ = form.Employers_state_;
            this.Employers_country_ = form.Employers_country_;
            this.Employers_code_ = form.Employers_code_;
        }
    }
}
