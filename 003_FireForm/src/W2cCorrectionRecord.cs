/*
 * Holds the values of one correction transmittal in flat properties and turns them into the named
 * FieldData list that the print class lays onto the PDF template. LoadFromBase copies each value
 * from an IW3CorrectionTransmittal. ToFieldData then reads those properties, so it must run after
 * LoadFromBase, or every field it sends is null or empty. Most field names end in "#", a slot
 * marker that FillFormsData numbers per page. The three choice enums become strings, and the four
 * address parts become a single city/state/ZIP line.
 */
using PDFGenerate;
#pragma warning disable 108
using System.Collections.Generic;
using System;
namespace FireForm
{
    /// <summary>
    /// Every value is a string, a nullable number, date, bool or enum, so a box left unanswered on
    /// the source form stays null here. ToFieldData passes those nulls on to the FieldData objects
    /// as they are.
    /// </summary>
    [Serializable]
    internal class W2cCorrectionRecord
    {
        /// <summary>
        /// current
        /// </summary>
        public decimal? Allocated_tips_corr_ { get; set; }
        /// <summary>
        /// previous
        /// </summary>
        public decimal? Allocated_tips_prev_ { get; set; }
        /// <summary>
        /// Sent as a FieldDataDate, the only date-typed field in ToFieldData.
        /// </summary>
        public DateTime? Date_return_filed_ { get; set; }
        /// <summary>
        /// current
        /// </summary>
        public decimal? Deferred_compensation_corr_ { get; set; }
        /// <summary>
        /// previous
        /// </summary>
        public decimal? Deferred_compensation_prev_ { get; set; }
        /// <summary>
        /// current
        /// </summary>
        public decimal? Dependent_care_benefits_corr_ { get; set; }
        /// <summary>
        /// previous
        /// </summary>
        public decimal? Dependent_care_benefits_prev_ { get; set; }
        /// <summary>
        /// Identifiers such as the EIN and state ID are kept as strings and passed on without
        /// reformatting or checks.
        /// </summary>
        public string Employer_Federal_EIN_ { get; set; }
        public string Employers_address_1_ { get; set; }
        public string Employers_address_2_ { get; set; }
        /// <summary>
        /// LoadFromBase never sets this property. ToFieldData builds the field of this name from
        /// Employers_city_, Employers_state_, Employers_country_code_ and Employers_ZIP_code_
        /// instead.
        /// </summary>
        public string Employers_City_State_Zip_ { get; set; }
        public string Employers_contact_person_ { get; set; }
        public string Employers_email_address_ { get; set; }
        public string Employers_fax_number_ { get; set; }
        public string Employers_incorrect_StID_ { get; set; }
        public string Employers_Name_ { get; set; }
        public string Employers_originally_FedEIN_ { get; set; }
        public string Employers_state_ID_ { get; set; }
        /// <summary>
        /// (telephone number)
        /// </summary>
        public string Employers_telephone_number_ { get; set; }
        public string Establishment_number_ { get; set; }
        public string Explain_decreases_1_ { get; set; }
        public string Explain_decreases_2_ { get; set; }
        /// <summary>
        /// current
        /// </summary>
        public decimal? Federal_tax_withheld_corr_ { get; set; }
        /// <summary>
        /// previous
        /// </summary>
        public decimal? Federal_tax_withheld_prev_ { get; set; }
        public string Form_corrected_ { get; set; }
        /// <summary>
        /// current
        /// </summary>
        public decimal? Income_tax_withheld_corr_ { get; set; }
        /// <summary>
        /// previous
        /// </summary>
        public decimal? Income_tax_withheld_prev_ { get; set; }
        public string Incorrect_establishment_number_ { get; set; }
        /// <summary>
        /// These three choices stay enums until ToFieldData converts them to the text the template
        /// field expects.
        /// </summary>
        public eW_3CIRS_Choice_? IRS_Choice_ { get; set; }
        public eW_3CKind_of_Employer_? Kind_of_Employer_ { get; set; }
        public eW_3CKind_of_Payer_? Kind_of_Payer_ { get; set; }
        /// <summary>
        /// current
        /// </summary>
        public decimal? Local_income_tax_corr_ { get; set; }
        /// <summary>
        /// previous
        /// </summary>
        public decimal? Local_income_tax_prev_ { get; set; }
        /// <summary>
        /// current
        /// </summary>
        public decimal? Local_wages_tips_corr_ { get; set; }
        /// <summary>
        /// previous
        /// </summary>
        public decimal? Local_wages_tips_prev_ { get; set; }
        /// <summary>
        /// current
        /// </summary>
        public decimal? Medicare_tax_withheld_corr_ { get; set; }
        /// <summary>
        /// previous
        /// </summary>
        public decimal? Medicare_tax_withheld_prev_ { get; set; }
        /// <summary>
        /// current
        /// </summary>
        public decimal? Medicare_wages_tips_corr_ { get; set; }
        /// <summary>
        /// previous
        /// </summary>
        public decimal? Medicare_wages_tips_prev_ { get; set; }
        /// <summary>
        /// current
        /// </summary>
        public decimal? Nonqualified_457_corr_ { get; set; }
        /// <summary>
        /// previous
        /// </summary>
        public decimal? Nonqualified_457_prev_ { get; set; }
        /// <summary>
        /// (Forms W-2c Attached)
        /// </summary>
        public string Number_Forms_W2c_ { get; set; }
        /// <summary>
        /// current
        /// </summary>
        public decimal? Social_security_tips_corr_ { get; set; }
        /// <summary>
        /// previous
        /// </summary>
        public decimal? Social_security_tips_prev_ { get; set; }
        /// <summary>
        /// current
        /// </summary>
        public decimal? Social_security_wages_corr_ { get; set; }
        /// <summary>
        /// previous
        /// </summary>
        public decimal? Social_security_wages_prev_ { get; set; }
        /// <summary>
        /// current
        /// </summary>
        public decimal? Social_security_withheld_corr_ { get; set; }
        /// <summary>
        /// previous
        /// </summary>
        public decimal? Social_security_withheld_prev_ { get; set; }
        /// <summary>
        /// current
        /// </summary>
        public decimal? State_income_tax_corr_ { get; set; }
        /// <summary>
        /// previous
        /// </summary>
        public decimal? State_income_tax_prev_ { get; set; }
        /// <summary>
        /// current
        /// </summary>
        public decimal? State_wages_tips_corr_ { get; set; }
        /// <summary>
        /// previous
        /// </summary>
        public decimal? State_wages_tips_prev_ { get; set; }
        /// <summary>
        /// The tax year is a string and is sent as entered, with no check on its range or format.
        /// </summary>
        public string Tax_year_ { get; set; }
        /// <summary>
        /// Only this property is sent to the form; LoadFromBase fills it and the underscored twin
        /// below from the form's ThirdParty_sick_pay_.
        /// </summary>
        public bool? ThirdParty_sick_pay { get; set; }
        /// <summary>
        /// current
        /// </summary>
        public decimal? Wages_tips_other_corr_ { get; set; }
        /// <summary>
        /// previous
        /// </summary>
        public decimal? Wages_tips_other_prev_ { get; set; }
        /// <summary>
        /// These four address parts are not sent one by one; ToFieldData joins them into the single
        /// Employers_City_State_Zip_# field.
        /// </summary>
        public string Employers_city_ { get; set; }
        public string Employers_state_ { get; set; }
        public string Employers_country_code_ { get; set; }
        public string Employers_ZIP_code_ { get; set; }
        public string Select_Payer_ { get; set; }
        public bool? ThirdParty_sick_pay_ { get; set; }
        /// <summary>
        /// Produces one FieldData per template field, with the type (decimal, date, string or bool)
        /// matching the property. Every property that ToFieldData reads is emitted once, even when
        /// null, so the list has a fixed length and order for every record.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            var result = new List<FieldData>();
            // The trailing "#" is a slot marker: FillFormsData appends the slot number, so on a
            // one-form page this name becomes "Allocated_tips_corr_#1".
            result.Add(new FieldDataDecimal() { Name = "Allocated_tips_corr_#", Value = this.Allocated_tips_corr_ });
            result.Add(new FieldDataDecimal() { Name = "Allocated_tips_prev_#", Value = this.Allocated_tips_prev_ });
            result.Add(new FieldDataDate() { Name = "Date_return_filed_#", Value = this.Date_return_filed_ });
            result.Add(new FieldDataDecimal() { Name = "Deferred_compensation_corr_#", Value = this.Deferred_compensation_corr_ });
            result.Add(new FieldDataDecimal() { Name = "Deferred_compensation_prev_#", Value = this.Deferred_compensation_prev_ });
            result.Add(new FieldDataDecimal() { Name = "Dependent_care_benefits_corr_#", Value = this.Dependent_care_benefits_corr_ });
            result.Add(new FieldDataDecimal() { Name = "Dependent_care_benefits_prev_#", Value = this.Dependent_care_benefits_prev_ });
            result.Add(new FieldDataString() { Name = "Employer_Federal_EIN_#", Value = this.Employer_Federal_EIN_ });
            result.Add(new FieldDataString() { Name = "Employers_address_1_#", Value = this.Employers_address_1_ });
            result.Add(new FieldDataString() { Name = "Employers_address_2_#", Value = this.Employers_address_2_ });
            result.Add(new FieldDataString() { Name = "Employers_contact_person_#", Value = this.Employers_contact_person_ });
            result.Add(new FieldDataString() { Name = "Employers_email_address_#", Value = this.Employers_email_address_ });
            result.Add(new FieldDataString() { Name = "Employers_fax_number_#", Value = this.Employers_fax_number_ });
            result.Add(new FieldDataString() { Name = "Employers_incorrect_StID_#", Value = this.Employers_incorrect_StID_ });
            result.Add(new FieldDataString() { Name = "Employers_Name_#", Value = this.Employers_Name_ });
            result.Add(new FieldDataString() { Name = "Employers_originally_FedEIN_#", Value = this.Employers_originally_FedEIN_ });
            result.Add(new FieldDataString() { Name = "Employers_state_ID_#", Value = this.Employers_state_ID_ });
            result.Add(new FieldDataString() { Name = "Employers_telephone_number_#", Value = this.Employers_telephone_number_ });
            result.Add(new FieldDataString() { Name = "Establishment_number_#", Value = this.Establishment_number_ });
            result.Add(new FieldDataString() { Name = "Explain_decreases_1_#", Value = this.Explain_decreases_1_ });
            result.Add(new FieldDataString() { Name = "Explain_decreases_2_#", Value = this.Explain_decreases_2_ });
            // Previous and corrected amounts go to separate fields. No total, difference or
            // rounding is worked out here.
            result.Add(new FieldDataDecimal() { Name = "Federal_tax_withheld_corr_#", Value = this.Federal_tax_withheld_corr_ });
            result.Add(new FieldDataDecimal() { Name = "Federal_tax_withheld_prev_#", Value = this.Federal_tax_withheld_prev_ });
            result.Add(new FieldDataString() { Name = "Form_corrected_#", Value = this.Form_corrected_ });
            result.Add(new FieldDataDecimal() { Name = "Income_tax_withheld_corr_#", Value = this.Income_tax_withheld_corr_ });
            result.Add(new FieldDataDecimal() { Name = "Income_tax_withheld_prev_#", Value = this.Income_tax_withheld_prev_ });
            // The three choice fields that follow each convert their enum with ToString and
            // StripLeadingUnderscore. The value NoSelection is sent as an empty string so the box
            // stays blank. A null enum also gives an empty string, since ToString on an empty
            // nullable returns "".
            result.Add(new FieldDataString() { Name = "Incorrect_establishment_number_#", Value = this.Incorrect_establishment_number_ });
{if (StripLeadingUnderscore(this.IRS_Choice_.ToString()).Equals("NoSelection")) result.Add(new FieldDataString() { Name = "IRS_Choice_#", Value = "" }); else result.Add(new FieldDataString() { Name = "IRS_Choice_#", Value = StripLeadingUnderscore(this.IRS_Choice_.ToString()) }); }
{if (StripLeadingUnderscore(this.Kind_of_Employer_.ToString()).Equals("NoSelection")) result.Add(new FieldDataString() { Name = "Kind_of_Employer_#", Value = "" }); else result.Add(new FieldDataString() { Name = "Kind_of_Employer_#", Value = StripLeadingUnderscore(this.Kind_of_Employer_.ToString()) }); }
{if (StripLeadingUnderscore(this.Kind_of_Payer_.ToString()).Equals("NoSelection")) result.Add(new FieldDataString() { Name = "Kind_of_Payer_#", Value = "" }); else result.Add(new FieldDataString() { Name = "Kind_of_Payer_#", Value = StripLeadingUnderscore(this.Kind_of_Payer_.ToString()) }); }
            result.Add(new FieldDataDecimal() { Name = "Local_income_tax_corr_#", Value = this.Local_income_tax_corr_ });
            result.Add(new FieldDataDecimal() { Name = "Local_income_tax_prev_#", Value = this.Local_income_tax_prev_ });
            result.Add(new FieldDataDecimal() { Name = "Local_wages_tips_corr_#", Value = this.Local_wages_tips_corr_ });
            result.Add(new FieldDataDecimal() { Name = "Local_wages_tips_prev_#", Value = this.Local_wages_tips_prev_ });
            result.Add(new FieldDataDecimal() { Name = "Medicare_tax_withheld_corr_#", Value = this.Medicare_tax_withheld_corr_ });
            result.Add(new FieldDataDecimal() { Name = "Medicare_tax_withheld_prev_#", Value = this.Medicare_tax_withheld_prev_ });
            result.Add(new FieldDataDecimal() { Name = "Medicare_wages_tips_corr_#", Value = this.Medicare_wages_tips_corr_ });
            result.Add(new FieldDataDecimal() { Name = "Medicare_wages_tips_prev_#", Value = this.Medicare_wages_tips_prev_ });
            result.Add(new FieldDataDecimal() { Name = "Nonqualified_457_corr_#", Value = this.Nonqualified_457_corr_ });
            result.Add(new FieldDataDecimal() { Name = "Nonqualified_457_prev_#", Value = this.Nonqualified_457_prev_ });
            result.Add(new FieldDataString() { Name = "Number_Forms_W2c_#", Value = this.Number_Forms_W2c_ });
            result.Add(new FieldDataDecimal() { Name = "Social_security_tips_corr_#", Value = this.Social_security_tips_corr_ });
            result.Add(new FieldDataDecimal() { Name = "Social_security_tips_prev_#", Value = this.Social_security_tips_prev_ });
            result.Add(new FieldDataDecimal() { Name = "Social_security_wages_corr_#", Value = this.Social_security_wages_corr_ });
            result.Add(new FieldDataDecimal() { Name = "Social_security_wages_prev_#", Value = this.Social_security_wages_prev_ });
            result.Add(new FieldDataDecimal() { Name = "Social_security_withheld_corr_#", Value = this.Social_security_withheld_corr_ });
            result.Add(new FieldDataDecimal() { Name = "Social_security_withheld_prev_#", Value = this.Social_security_withheld_prev_ });
            result.Add(new FieldDataDecimal() { Name = "State_income_tax_corr_#", Value = this.State_income_tax_corr_ });
            result.Add(new FieldDataDecimal() { Name = "State_income_tax_prev_#", Value = this.State_income_tax_prev_ });
            result.Add(new FieldDataDecimal() { Name = "State_wages_tips_corr_#", Value = this.State_wages_tips_corr_ });
            result.Add(new FieldDataDecimal() { Name = "State_wages_tips_prev_#", Value = this.State_wages_tips_prev_ });
            result.Add(new FieldDataString() { Name = "Tax_year_#", Value = this.Tax_year_ });
            // This name has no "#", so FillFormsData leaves it unnumbered. In one-recipient mode
            // with more than one slot per page, it is added once per slot under the same name.
            result.Add(new FieldDataBool() { Name = "ThirdParty_sick_pay", Value = this.ThirdParty_sick_pay });
            result.Add(new FieldDataDecimal() { Name = "Wages_tips_other_corr_#", Value = this.Wages_tips_other_corr_ });
            result.Add(new FieldDataDecimal() { Name = "Wages_tips_other_prev_#", Value = this.Wages_tips_other_prev_ });
            // The template puts argument 3, the ZIP code, before argument 2, the country code.
            // Taken as positional placeholders, city "Springfield", state "IL", country "US" and
            // ZIP "62701" give "Springfield, IL 62701 US". Null parts leave gaps but keep the
            // comma and spaces.
            result.Add(new FieldDataString() { Name = "Employers_City_State_Zip_#", Value = "{0}, {1} {3} {2}".Format(Employers_city_ , Employers_state_ , Employers_country_code_ , Employers_ZIP_code_) });
            // StripLeadingUnderscore removes the first character only when the text is at least
            // two characters long, starts with '_' and has a digit second. So "_2" becomes "2",
            // while "_A", "_" and "NoSelection" come back unchanged.
            return result; } private string StripLeadingUnderscore(string value) { if ((value.Length >= 2) && ('_' == value[0]) && (char.IsDigit(value[1]))) return value.Substring(1); return value; } 
        /// <summary>
        /// Copies values by plain assignment, so each property it sets is overwritten, including
        /// with null when the source value is null. A null form throws on the first read.
        /// Employers_City_State_Zip_ is not set here.
        /// </summary>
        public void LoadFromBase(IW3CorrectionTransmittal form)
        {
            this.Tax_year_ = form.Tax_year_;
            this.Form_corrected_ = form.Form_corrected_;
            this.Employers_Name_ = form.Employers_Name_;
            this.Employers_address_1_ = form.Employers_address_1_;
            this.Employers_address_2_ = form.Employers_address_2_;
            this.Number_Forms_W2c_ = form.Number_Forms_W2c_;
            this.Employer_Federal_EIN_ = form.Employer_Federal_EIN_;
            this.Establishment_number_ = form.Establishment_number_;
            this.Employers_state_ID_ = form.Employers_state_ID_;
            this.Employers_originally_FedEIN_ = form.Employers_originally_FedEIN_;
            this.Incorrect_establishment_number_ = form.Incorrect_establishment_number_;
            this.Employers_incorrect_StID_ = form.Employers_incorrect_StID_;
            // Amounts are copied unchanged. A corrected value equal to the previous one, or a
            // missing one, is not checked here.
            this.Wages_tips_other_prev_ = form.Wages_tips_other_prev_;
            this.Wages_tips_other_corr_ = form.Wages_tips_other_corr_;
            this.Federal_tax_withheld_prev_ = form.Federal_tax_withheld_prev_;
            this.Federal_tax_withheld_corr_ = form.Federal_tax_withheld_corr_;
            this.Social_security_wages_prev_ = form.Social_security_wages_prev_;
            this.Social_security_wages_corr_ = form.Social_security_wages_corr_;
            this.Social_security_withheld_prev_ = form.Social_security_withheld_prev_;
            this.Social_security_withheld_corr_ = form.Social_security_withheld_corr_;
            this.Medicare_wages_tips_prev_ = form.Medicare_wages_tips_prev_;
            this.Medicare_wages_tips_corr_ = form.Medicare_wages_tips_corr_;
            this.Medicare_tax_withheld_prev_ = form.Medicare_tax_withheld_prev_;
            this.Medicare_tax_withheld_corr_ = form.Medicare_tax_withheld_corr_;
            this.Social_security_tips_prev_ = form.Social_security_tips_prev_;
            this.Social_security_tips_corr_ = form.Social_security_tips_corr_;
            this.Allocated_tips_prev_ = form.Allocated_tips_prev_;
            this.Allocated_tips_corr_ = form.Allocated_tips_corr_;
            this.Dependent_care_benefits_prev_ = form.Dependent_care_benefits_prev_;
            this.Dependent_care_benefits_corr_ = form.Dependent_care_benefits_corr_;
            this.Nonqualified_457_prev_ = form.Nonqualified_457_prev_;
            this.Nonqualified_457_corr_ = form.Nonqualified_457_corr_;
            this.Deferred_compensation_prev_ = form.Deferred_compensation_prev_;
            this.Deferred_compensation_corr_ = form.Deferred_compensation_corr_;
            this.Income_tax_withheld_prev_ = form.Income_tax_withheld_prev_;
            this.Income_tax_withheld_corr_ = form.Income_tax_withheld_corr_;
            this.State_wages_tips_prev_ = form.State_wages_tips_prev_;
            this.State_wages_tips_corr_ = form.State_wages_tips_corr_;
            this.State_income_tax_prev_ = form.State_income_tax_prev_;
            this.State_income_tax_corr_ = form.State_income_tax_corr_;
            this.Local_wages_tips_prev_ = form.Local_wages_tips_prev_;
            this.Local_wages_tips_corr_ = form.Local_wages_tips_corr_;
            this.Local_income_tax_prev_ = form.Local_income_tax_prev_;
            this.Local_income_tax_corr_ = form.Local_income_tax_corr_;
            this.Explain_decreases_1_ = form.Explain_decreases_1_;
            this.Explain_decreases_2_ = form.Explain_decreases_2_;
            // The date keeps its null state, so an unfiled date gives a FieldDataDate with a null
            // value.
            this.Date_return_filed_ = form.Date_return_filed_;
            this.Employers_contact_person_ = form.Employers_contact_person_;
            this.Employers_telephone_number_ = form.Employers_telephone_number_;
            this.Employers_fax_number_ = form.Employers_fax_number_;
            this.Employers_email_address_ = form.Employers_email_address_;
            // The enums are copied as they are; the NoSelection and leading-underscore handling
            // happens only in ToFieldData.
            this.Kind_of_Payer_ = form.Kind_of_Payer_;
            this.Kind_of_Employer_ = form.Kind_of_Employer_;
            this.IRS_Choice_ = form.IRS_Choice_;
            // Only the separate parts are copied; ToFieldData joins them into one line.
            this.Employers_city_ = form.Employers_city_;
            this.Employers_state_ = form.Employers_state_;
            this.Employers_country_code_ = form.Employers_country_code_;
            this.Employers_ZIP_code_ = form.Employers_ZIP_code_;
            // Select_Payer_ and ThirdParty_sick_pay_ are stored here but are not read by
            // ToFieldData, which sends the sick-pay box from ThirdParty_sick_pay.
            this.Select_Payer_ = form.Select_Payer_;
            this.ThirdParty_sick_pay_ = form.ThirdParty_sick_pay_;
            // Both sick-pay properties get the same source value, so they agree after each load.
            this.ThirdParty_sick_pay = form.ThirdParty_sick_pay_;
        }
    }
}
#pragma warning restore 108
