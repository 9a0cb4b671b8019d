/*
 * Holds one W3c correction transmittal record as flat properties and turns it into the named PDF
 * field values the print code fills. LoadFromBase copies each value it handles from an
 * IW3CorrectionTransmittal, and ToFieldData then emits one typed FieldData per template field. The
 * output names end in "#" so the paging step can append a slot number. Enum choices are turned
 * into text, with NoSelection mapped to an empty value. The city, state, ZIP and country parts are
 * merged into one address field. LoadFromBase must run before ToFieldData, because a fresh
 * instance holds only nulls.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// Plain data holder; every value is nullable, so a field that was never loaded reaches the PDF
    /// as null rather than as a default such as 0 or false.
    /// </summary>
    [Serializable]
    internal class W3cFormData
    {
        /// <summary>
        /// Amount properties come in pairs: the _prev_ member holds the previously reported value
        /// and the _corr_ member the corrected one. Each pair maps to two separate template fields.
        /// </summary>
        public decimal? Allocated_tips_corr_ { get; set; }
        public decimal? Allocated_tips_prev_ { get; set; }
        public DateTime? Date_return_filed_ { get; set; }
        public decimal? Deferred_compensation_corr_ { get; set; }
        public decimal? Deferred_compensation_prev_ { get; set; }
        public decimal? Dependent_care_benefits_corr_ { get; set; }
        public decimal? Dependent_care_benefits_prev_ { get; set; }
        public string Employer_Federal_EIN_ { get; set; }
        public string Employers_address_1_ { get; set; }
        public string Employers_address_2_ { get; set; }
        /// <summary>
        /// ToFieldData does not read this property; it builds the combined address field from the
        /// four separate address parts below.
        /// </summary>
        public string Employers_City_State_Zip_ { get; set; }
        public string Employers_contact_person_ { get; set; }
        public string Employers_email_address_ { get; set; }
        public string Employers_fax_number_ { get; set; }
        public string Employers_incorrect_StID_ { get; set; }
        public string Employers_Name_ { get; set; }
        public string Employers_originally_FedEIN_ { get; set; }
        public string Employers_state_ID_ { get; set; }
        public string Employers_telephone_number_ { get; set; }
        public string Establishment_number_ { get; set; }
        public string Explain_decreases_1_ { get; set; }
        public string Explain_decreases_2_ { get; set; }
        public decimal? Federal_tax_withheld_corr_ { get; set; }
        public decimal? Federal_tax_withheld_prev_ { get; set; }
        public string Form_corrected_ { get; set; }
        public decimal? Income_tax_withheld_corr_ { get; set; }
        public decimal? Income_tax_withheld_prev_ { get; set; }
        public string Incorrect_establishment_number_ { get; set; }
        /// <summary>
        /// Nullable enums whose member names become field text. A null value prints as an empty
        /// string, and a NoSelection member is sent as an empty value.
        /// </summary>
        public eW_3CIRS_Choice_? IRS_Choice_ { get; set; }
        public eW_3CKind_of_Employer_? Kind_of_Employer_ { get; set; }
        public eW_3CKind_of_Payer_? Kind_of_Payer_ { get; set; }
        public decimal? Local_income_tax_corr_ { get; set; }
        public decimal? Local_income_tax_prev_ { get; set; }
        public decimal? Local_wages_tips_corr_ { get; set; }
        public decimal? Local_wages_tips_prev_ { get; set; }
        public decimal? Medicare_tax_withheld_corr_ { get; set; }
        public decimal? Medicare_tax_withheld_prev_ { get; set; }
        public decimal? Medicare_wages_tips_corr_ { get; set; }
        public decimal? Medicare_wages_tips_prev_ { get; set; }
        public decimal? Nonqualified_457_corr_ { get; set; }
        public decimal? Nonqualified_457_prev_ { get; set; }
        public string Number_Forms_W2c_ { get; set; }
        public decimal? Social_security_tips_corr_ { get; set; }
        public decimal? Social_security_tips_prev_ { get; set; }
        public decimal? Social_security_wages_corr_ { get; set; }
        public decimal? Social_security_wages_prev_ { get; set; }
        public decimal? Social_security_withheld_corr_ { get; set; }
        public decimal? Social_security_withheld_prev_ { get; set; }
        public decimal? State_income_tax_corr_ { get; set; }
        public decimal? State_income_tax_prev_ { get; set; }
        public decimal? State_wages_tips_corr_ { get; set; }
        public decimal? State_wages_tips_prev_ { get; set; }
        public string Tax_year_ { get; set; }
        /// <summary>
        /// Sent as a FieldDataBool, so how true, false or null shows on the form is left to that
        /// field type.
        /// </summary>
        public bool? ThirdParty_sick_pay_ { get; set; }
        public decimal? Wages_tips_other_corr_ { get; set; }
        public decimal? Wages_tips_other_prev_ { get; set; }

        /// <summary>
        /// Separate address parts copied from the source record; ToFieldData joins them into the
        /// single Employers_City_State_Zip_# field.
        /// </summary>
        public string Employers_city_ { get; set; }
        public string Employers_state_ { get; set; }
        public string Employers_country_code_ { get; set; }
        public string Employers_ZIP_code_ { get; set; }

        /// <summary>
        /// LoadFromBase copies this value, but ToFieldData emits no field for it.
        /// </summary>
        public string Select_Payer_ { get; set; }

        /// <summary>
        /// Builds the full field list for one record in a fixed order. The trailing "#" in every
        /// name is the placeholder that FillFormsData extends with a slot number. Each value keeps
        /// its CLR type by choosing FieldDataDecimal, FieldDataDate, FieldDataString or
        /// FieldDataBool, and the formatting is left to those classes.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            List<PDFGenerate.FieldData> result = new List<PDFGenerate.FieldData>();
            // The names must match the template's field names once the slot number is appended; a
            // mismatch leaves that box blank on the page.
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Allocated_tips_corr_#", Value = this.Allocated_tips_corr_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Allocated_tips_prev_#", Value = this.Allocated_tips_prev_ });
            // The only date field; its output format is set by FieldDataDate.
            result.Add(new PDFGenerate.FieldDataDate() { Name = "Date_return_filed_#", Value = this.Date_return_filed_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Deferred_compensation_corr_#", Value = this.Deferred_compensation_corr_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Deferred_compensation_prev_#", Value = this.Deferred_compensation_prev_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Dependent_care_benefits_corr_#", Value = this.Dependent_care_benefits_corr_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Dependent_care_benefits_prev_#", Value = this.Dependent_care_benefits_prev_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employer_Federal_EIN_#", Value = this.Employer_Federal_EIN_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employers_address_1_#", Value = this.Employers_address_1_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employers_address_2_#", Value = this.Employers_address_2_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employers_contact_person_#", Value = this.Employers_contact_person_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employers_email_address_#", Value = this.Employers_email_address_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employers_fax_number_#", Value = this.Employers_fax_number_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employers_incorrect_StID_#", Value = this.Employers_incorrect_StID_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employers_Name_#", Value = this.Employers_Name_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employers_originally_FedEIN_#", Value = this.Employers_originally_FedEIN_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employers_state_ID_#", Value = this.Employers_state_ID_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employers_telephone_number_#", Value = this.Employers_telephone_number_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "Establishment_number_#", Value = this.Establishment_number_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "Explain_decreases_1_#", Value = this.Explain_decreases_1_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "Explain_decreases_2_#", Value = this.Explain_decreases_2_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Federal_tax_withheld_corr_#", Value = this.Federal_tax_withheld_corr_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Federal_tax_withheld_prev_#", Value = this.Federal_tax_withheld_prev_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "Form_corrected_#", Value = this.Form_corrected_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Income_tax_withheld_corr_#", Value = this.Income_tax_withheld_corr_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Income_tax_withheld_prev_#", Value = this.Income_tax_withheld_prev_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "Incorrect_establishment_number_#", Value = this.Incorrect_establishment_number_ });
            // The enum name is the field value, after StripLeadingUnderscore removes an underscore
            // used to let a name start with a digit. A member named NoSelection becomes an empty
            // value, so nothing is marked. A null enum also gives "" from ToString, which goes
            // through the else branch unchanged.
            if (StripLeadingUnderscore(this.IRS_Choice_.ToString()).Equals("NoSelection"))
                result.Add(new PDFGenerate.FieldDataString() { Name = "IRS_Choice_#", Value = "" });
            else
                result.Add(new PDFGenerate.FieldDataString() { Name = "IRS_Choice_#", Value = StripLeadingUnderscore(this.IRS_Choice_.ToString()) });
            // Same mapping as IRS_Choice_: the enum member name becomes the text, and NoSelection
            // becomes empty.
            if (StripLeadingUnderscore(this.Kind_of_Employer_.ToString()).Equals("NoSelection"))
                result.Add(new PDFGenerate.FieldDataString() { Name = "Kind_of_Employer_#", Value = "" });
            else
                result.Add(new PDFGenerate.FieldDataString() { Name = "Kind_of_Employer_#", Value = StripLeadingUnderscore(this.Kind_of_Employer_.ToString()) });
            // Same mapping again; the three choice fields are handled the same way.
            if (StripLeadingUnderscore(this.Kind_of_Payer_.ToString()).Equals("NoSelection"))
                result.Add(new PDFGenerate.FieldDataString() { Name = "Kind_of_Payer_#", Value = "" });
            else
                result.Add(new PDFGenerate.FieldDataString() { Name = "Kind_of_Payer_#", Value = StripLeadingUnderscore(this.Kind_of_Payer_.ToString()) });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Local_income_tax_corr_#", Value = this.Local_income_tax_corr_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Local_income_tax_prev_#", Value = this.Local_income_tax_prev_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Local_wages_tips_corr_#", Value = this.Local_wages_tips_corr_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Local_wages_tips_prev_#", Value = this.Local_wages_tips_prev_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Medicare_tax_withheld_corr_#", Value = this.Medicare_tax_withheld_corr_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Medicare_tax_withheld_prev_#", Value = this.Medicare_tax_withheld_prev_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Medicare_wages_tips_corr_#", Value = this.Medicare_wages_tips_corr_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Medicare_wages_tips_prev_#", Value = this.Medicare_wages_tips_prev_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Nonqualified_457_corr_#", Value = this.Nonqualified_457_corr_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Nonqualified_457_prev_#", Value = this.Nonqualified_457_prev_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "Number_Forms_W2c_#", Value = this.Number_Forms_W2c_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Social_security_tips_corr_#", Value = this.Social_security_tips_corr_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Social_security_tips_prev_#", Value = this.Social_security_tips_prev_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Social_security_wages_corr_#", Value = this.Social_security_wages_corr_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Social_security_wages_prev_#", Value = this.Social_security_wages_prev_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Social_security_withheld_corr_#", Value = this.Social_security_withheld_corr_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Social_security_withheld_prev_#", Value = this.Social_security_withheld_prev_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "State_income_tax_corr_#", Value = this.State_income_tax_corr_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "State_income_tax_prev_#", Value = this.State_income_tax_prev_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "State_wages_tips_corr_#", Value = this.State_wages_tips_corr_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "State_wages_tips_prev_#", Value = this.State_wages_tips_prev_ });
            result.Add(new PDFGenerate.FieldDataString() { Name = "Tax_year_#", Value = this.Tax_year_ });
            // The only boolean field, passed through as a nullable value.
            result.Add(new PDFGenerate.FieldDataBool() { Name = "ThirdParty_sick_pay_#", Value = this.ThirdParty_sick_pay_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Wages_tips_other_corr_#", Value = this.Wages_tips_other_corr_ });
            result.Add(new PDFGenerate.FieldDataDecimal() { Name = "Wages_tips_other_prev_#", Value = this.Wages_tips_other_prev_ });

            // Combines four parts into one line laid out as "city, state zip country". For
            // example, Springfield, IL, 62701 and US give "Springfield, IL 62701 US". Null parts
            // render as empty text, but the comma and spaces remain.
            result.Add(new PDFGenerate.FieldDataString() { Name = "Employers_City_State_Zip_#", Value = $"{Employers_city_}, {Employers_state_} {Employers_ZIP_code_} {Employers_country_code_}" });

            // The list is freshly built on each call, so callers may rename its entries without
            // affecting this instance.
            return result;
        }

        /// <summary>
        /// Enum member names cannot start with a digit, so such names carry a leading underscore.
        /// This helper removes that underscore only when a digit follows it, and returns any other
        /// input unchanged.
        /// </summary>
        private String StripLeadingUnderscore(String value)
        {
            // The length check guards the value[1] access. For example, "_1" becomes "1", while
            // "_A", "_" and "" are returned as they are.
            if (value.Length >= 2
                && value[0] == '_'
                && Char.IsDigit(value[1]))
                return value.Substring(1);

            // Names without the underscore-digit prefix, including NoSelection, pass through so
            // the caller can compare them.
            return value;
        }

        /// <summary>
        /// Copies each value it handles from the source record, one property at a time, with no
        /// conversion or validation. Nulls are carried over as nulls. This must be called before
        /// ToFieldData, because the print methods rely on it to fill a fresh instance.
        /// </summary>
        public void LoadFromBase(IW3CorrectionTransmittal form)
        {
            // The copy order has no effect; each assignment is independent.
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
            this.Date_return_filed_ = form.Date_return_filed_;
            this.Employers_contact_person_ = form.Employers_contact_person_;
            this.Employers_telephone_number_ = form.Employers_telephone_number_;
            this.Employers_fax_number_ = form.Employers_fax_number_;
            this.Employers_email_address_ = form.Employers_email_address_;
            // The enum choices are copied as enum values; their text form is produced only in
            // ToFieldData.
            this.Kind_of_Payer_ = form.Kind_of_Payer_;
            this.Kind_of_Employer_ = form.Kind_of_Employer_;
            this.ThirdParty_sick_pay_ = form.ThirdParty_sick_pay_;
            this.IRS_Choice_ = form.IRS_Choice_;
            // The separate address parts are copied so that ToFieldData can build the combined
            // address line from them.
            this.Employers_city_ = form.Employers_city_;
            this.Employers_state_ = form.Employers_state_;
            this.Employers_country_code_ = form.Employers_country_code_;
            this.Employers_ZIP_code_ = form.Employers_ZIP_code_;
            // Copied along with the other values, although no field in ToFieldData uses it.
            Select_Payer_ = form.Select_Payer_;
        }
    }
}
