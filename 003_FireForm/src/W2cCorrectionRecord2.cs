/*
 * Carries one correction transmittal into PDF form fields. LoadFromBase copies each value from an
 * IW3CorrectionTransmittal into the record's properties, and ToFieldData then turns those
 * properties into a list of typed field entries, one per property, each named with a trailing '#'.
 * The printing methods in the document call these two in that order for every form and pass the
 * lists to FillFormsData, which clones each entry and appends the slot number to names containing
 * '#'. The three enum choices are the only values reshaped on the way: a "NoSelection" member or a
 * null becomes empty text, and a leading underscore before a digit is removed.
 */
namespace FireForm {
  using System;
  using System.Collections.Generic;

  /// <summary>
  /// Holds the field values of one corrected transmittal for the 2018 PDF form.
  /// </summary>
  [Serializable]
  internal class W2cCorrectionRecord2 {

    #region instance_variables
    /// <summary>
    /// Each decimal amount comes in a _corr_ and _prev_ pair. Every one is nullable, and
    /// ToFieldData passes a null straight into a FieldDataDecimal without substituting zero.
    /// </summary>
    public decimal? Allocated_tips_corr_ { get; set; }
    public decimal? Allocated_tips_prev_ { get; set; }
    /// <summary>
    /// The only date value, so the only property written through FieldDataDate.
    /// </summary>
    public DateTime? Date_return_filed_ { get; set; }
    public decimal? Deferred_compensation_corr_ { get; set; }
    public decimal? Deferred_compensation_prev_ { get; set; }
    public decimal? Dependent_care_benefits_corr_ { get; set; }
    public decimal? Dependent_care_benefits_prev_ { get; set; }
    /// <summary>
    /// String properties are copied by reference in LoadFromBase and written unchanged, so null
    /// stays null in the field entry.
    /// </summary>
    public string Employer_Federal_EIN_ { get; set; }
    public string Employers_address_1_ { get; set; }
    public string Employers_address_2_ { get; set; }
    public string Employers_city_ { get; set; }
    public string Employers_contact_person_ { get; set; }
    public string Employers_country_code_ { get; set; }
    public string Employers_email_address_ { get; set; }
    public string Employers_fax_number_ { get; set; }
    public string Employers_incorrect_StID_ { get; set; }
    public string Employers_Name_ { get; set; }
    public string Employers_originally_FedEIN_ { get; set; }
    public string Employers_state_ { get; set; }
    public string Employers_state_ID_ { get; set; }
    public string Employers_telephone_number_ { get; set; }
    public string Employers_ZIP_code_ { get; set; }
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
    /// These three nullable enums are not passed as enum values. ToFieldData turns each into text
    /// with ToString, so renaming an enum member changes what is written into the PDF field.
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
    public string Select_Payer_ { get; set; }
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
    /// The only boolean value, written through FieldDataBool; a null is passed on as null.
    /// </summary>
    public bool? ThirdParty_sick_pay_ { get; set; }
    public decimal? Wages_tips_other_corr_ { get; set; }
    public decimal? Wages_tips_other_prev_ { get; set; }
    #endregion

    /// <summary>
    /// Builds 60 entries, one per property, in the order listed here. The method reads only the
    /// properties, so LoadFromBase must run first or every value is null. Each name ends in '#',
    /// which FillFormsData later replaces in effect with a slot suffix. With one form per page,
    /// "Allocated_tips_corr_#" becomes "Allocated_tips_corr_#1".
    /// </summary>
    public List<PDFGenerate.FieldData> ToFieldData() {
      List<PDFGenerate.FieldData> record = new List<PDFGenerate.FieldData>();

      // A field name here must match a field in the embedded PDF once the slot number is appended.
      // A typo gives no compile error.
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Allocated_tips_corr_#", Value = this.Allocated_tips_corr_	});	
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Allocated_tips_prev_#", Value = this.Allocated_tips_prev_	});
      record.Add(new PDFGenerate.FieldDataDate    { Name = "Date_return_filed_#", Value = this.Date_return_filed_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Deferred_compensation_corr_#", Value = this.Deferred_compensation_corr_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Deferred_compensation_prev_#", Value = this.Deferred_compensation_prev_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Dependent_care_benefits_corr_#", Value = this.Dependent_care_benefits_corr_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Dependent_care_benefits_prev_#", Value = this.Dependent_care_benefits_prev_	});
      record.Add(new PDFGenerate.FieldDataString  { Name = "Employer_Federal_EIN_#", Value = this.Employer_Federal_EIN_	});
      record.Add(new PDFGenerate.FieldDataString  { Name = "Employers_address_1_#", Value = this.Employers_address_1_	});
      record.Add(new PDFGenerate.FieldDataString  { Name = "Employers_address_2_#", Value = this.Employers_address_2_	});
      record.Add(new PDFGenerate.FieldDataString  { Name = "Employers_city_#", Value = this.Employers_city_	});
      record.Add(new PDFGenerate.FieldDataString  { Name = "Employers_contact_person_#", Value = this.Employers_contact_person_	});
      record.Add(new PDFGenerate.FieldDataString  { Name = "Employers_country_code_#", Value = this.Employers_country_code_	});
      record.Add(new PDFGenerate.FieldDataString  { Name = "Employers_email_address_#", Value = this.Employers_email_address_	});
      record.Add(new PDFGenerate.FieldDataString  { Name = "Employers_fax_number_#", Value = this.Employers_fax_number_	});
      record.Add(new PDFGenerate.FieldDataString  { Name = "Employers_incorrect_StID_#", Value = this.Employers_incorrect_StID_	});
      record.Add(new PDFGenerate.FieldDataString  { Name = "Employers_Name_#", Value = this.Employers_Name_	});
      record.Add(new PDFGenerate.FieldDataString  { Name = "Employers_originally_FedEIN_#", Value = this.Employers_originally_FedEIN_	});
      record.Add(new PDFGenerate.FieldDataString  { Name = "Employers_state_#", Value = this.Employers_state_	});
      record.Add(new PDFGenerate.FieldDataString  { Name = "Employers_state_ID_#", Value = this.Employers_state_ID_	});
      record.Add(new PDFGenerate.FieldDataString  { Name = "Employers_telephone_number_#", Value = this.Employers_telephone_number_	});
      record.Add(new PDFGenerate.FieldDataString  { Name = "Employers_ZIP_code_#", Value = this.Employers_ZIP_code_	});
      record.Add(new PDFGenerate.FieldDataString  { Name = "Establishment_number_#", Value = this.Establishment_number_	});
      record.Add(new PDFGenerate.FieldDataString  { Name = "Explain_decreases_1_#", Value = this.Explain_decreases_1_	});
      record.Add(new PDFGenerate.FieldDataString  { Name = "Explain_decreases_2_#", Value = this.Explain_decreases_2_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Federal_tax_withheld_corr_#", Value = this.Federal_tax_withheld_corr_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Federal_tax_withheld_prev_#", Value = this.Federal_tax_withheld_prev_	});
      record.Add(new PDFGenerate.FieldDataString  { Name = "Form_corrected_#", Value = this.Form_corrected_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Income_tax_withheld_corr_#", Value = this.Income_tax_withheld_corr_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Income_tax_withheld_prev_#", Value = this.Income_tax_withheld_prev_	});
      record.Add(new PDFGenerate.FieldDataString  { Name = "Incorrect_establishment_number_#", Value = this.Incorrect_establishment_number_	});
      // A null IRS_Choice_ gives "" from ToString. That is not "NoSelection", so it takes the else
      // branch and is still written as empty text.
      if (StripLeadingUnderscore(this.IRS_Choice_.ToString()).Equals("NoSelection")) {
        // The "NoSelection" member is written as empty text, leaving the PDF field blank rather
        // than showing the member name.
        record.Add(new PDFGenerate.FieldDataString  { Name = "IRS_Choice_#", Value = "" });
      }
      else {
        // StripLeadingUnderscore runs twice, once for the test and once for the value, on the same
        // ToString result, so both see identical text.
        record.Add(new PDFGenerate.FieldDataString  { Name = "IRS_Choice_#", Value = StripLeadingUnderscore(this.IRS_Choice_.ToString())	});
      }
      // Same three-way handling as IRS_Choice_: "NoSelection" becomes "", null becomes "", and any
      // other member becomes its name minus an underscore placed before a digit.
      if (StripLeadingUnderscore(this.Kind_of_Employer_.ToString()).Equals("NoSelection")) {
        record.Add(new PDFGenerate.FieldDataString  { Name = "Kind_of_Employer_#", Value = "" });
      }
      else {
        record.Add(new PDFGenerate.FieldDataString  { Name = "Kind_of_Employer_#", Value = StripLeadingUnderscore(this.Kind_of_Employer_.ToString())	});
      }
      // Kind_of_Payer_ follows the same rule. A member named "_1" would be written as "1", while a
      // member named "_A" keeps its underscore.
      if (StripLeadingUnderscore(this.Kind_of_Payer_.ToString()).Equals("NoSelection")) {
        record.Add(new PDFGenerate.FieldDataString  { Name = "Kind_of_Payer_#", Value = "" });
      }
      else {
        record.Add(new PDFGenerate.FieldDataString  { Name = "Kind_of_Payer_#", Value = StripLeadingUnderscore(this.Kind_of_Payer_.ToString())	});
      }
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Local_income_tax_corr_#", Value = this.Local_income_tax_corr_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Local_income_tax_prev_#", Value = this.Local_income_tax_prev_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Local_wages_tips_corr_#", Value = this.Local_wages_tips_corr_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Local_wages_tips_prev_#", Value = this.Local_wages_tips_prev_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Medicare_tax_withheld_corr_#", Value = this.Medicare_tax_withheld_corr_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Medicare_tax_withheld_prev_#", Value = this.Medicare_tax_withheld_prev_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Medicare_wages_tips_corr_#", Value = this.Medicare_wages_tips_corr_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Medicare_wages_tips_prev_#", Value = this.Medicare_wages_tips_prev_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Nonqualified_457_corr_#", Value = this.Nonqualified_457_corr_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Nonqualified_457_prev_#", Value = this.Nonqualified_457_prev_	});
      // Number_Forms_W2c_ is a string, so any count is written exactly as the source supplied it,
      // with no numeric formatting.
      record.Add(new PDFGenerate.FieldDataString  { Name = "Number_Forms_W2c_#", Value = this.Number_Forms_W2c_	});
      record.Add(new PDFGenerate.FieldDataString  { Name = "Select_Payer_#", Value = this.Select_Payer_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Social_security_tips_corr_#", Value = this.Social_security_tips_corr_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Social_security_tips_prev_#", Value = this.Social_security_tips_prev_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Social_security_wages_corr_#", Value = this.Social_security_wages_corr_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Social_security_wages_prev_#", Value = this.Social_security_wages_prev_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Social_security_withheld_corr_#", Value = this.Social_security_withheld_corr_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Social_security_withheld_prev_#", Value = this.Social_security_withheld_prev_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "State_income_tax_corr_#", Value = this.State_income_tax_corr_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "State_income_tax_prev_#", Value = this.State_income_tax_prev_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "State_wages_tips_corr_#", Value = this.State_wages_tips_corr_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "State_wages_tips_prev_#", Value = this.State_wages_tips_prev_	});
      record.Add(new PDFGenerate.FieldDataString  { Name = "Tax_year_#", Value = this.Tax_year_	});
      // ThirdParty_sick_pay_ is the only entry built as FieldDataBool; how true, false and null
      // are rendered is left to the generator.
      record.Add(new PDFGenerate.FieldDataBool    { Name = "ThirdParty_sick_pay_#", Value = this.ThirdParty_sick_pay_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Wages_tips_other_corr_#", Value = this.Wages_tips_other_corr_	});
      record.Add(new PDFGenerate.FieldDataDecimal { Name = "Wages_tips_other_prev_#", Value = this.Wages_tips_other_prev_	});

      // The caller owns the returned list. FillFormsData clones each entry before renaming it, so
      // these originals keep their '#' names.
      return record;
    }

    // strip a leading underscore that stands before a digit
    private string StripLeadingUnderscore(string value) {
      // The length check comes first, so "" and "_" return unchanged instead of indexing past the
      // end. An underscore followed by a letter, as in "_A", also returns unchanged.
      if (value.Length >= 2 &&
          value[0] == '_' &&
          char.IsDigit(value[1]))
      {
          // Drops only the first character. "_10" becomes "10", and "__1" is left alone because
          // its second character is not a digit.
          return value.Substring(1);
      } 
      // Any other text, including "NoSelection", comes back as the same string, so the equality
      // tests in ToFieldData compare the original name.
      return value;
    }

    /// <summary>
    /// Copies every value one-to-one from the interface with no conversion or checks, overwriting
    /// whatever the record held before. A null form throws NullReferenceException on the first
    /// read, before any property is set.
    /// </summary>
    public void LoadFromBase(IW3CorrectionTransmittal form) {
      // Assignments need no particular order; each reads one property of form and sets the
      // matching property here.
      Tax_year_ = form.Tax_year_;

      Form_corrected_ = form.Form_corrected_;

      Employers_Name_ = form.Employers_Name_;

      Employers_address_1_ = form.Employers_address_1_;

      Employers_address_2_ = form.Employers_address_2_;

      Employers_city_ = form.Employers_city_;

      Employers_state_ = form.Employers_state_;

      Employers_country_code_ = form.Employers_country_code_;

      Employers_ZIP_code_ = form.Employers_ZIP_code_;

      Number_Forms_W2c_ = form.Number_Forms_W2c_;

      Employer_Federal_EIN_ = form.Employer_Federal_EIN_;

      Establishment_number_ = form.Establishment_number_;

      Employers_state_ID_ = form.Employers_state_ID_;

      Employers_originally_FedEIN_ = form.Employers_originally_FedEIN_;

      Incorrect_establishment_number_ = form.Incorrect_establishment_number_;

      Employers_incorrect_StID_ = form.Employers_incorrect_StID_;

      // The _prev_ and _corr_ amounts are copied as given. Nothing here compares them or computes
      // a difference.
      Wages_tips_other_prev_ = form.Wages_tips_other_prev_;

      Wages_tips_other_corr_ = form.Wages_tips_other_corr_;

      Federal_tax_withheld_prev_ = form.Federal_tax_withheld_prev_;

      Federal_tax_withheld_corr_ = form.Federal_tax_withheld_corr_;

      Social_security_wages_prev_ = form.Social_security_wages_prev_;

      Social_security_wages_corr_ = form.Social_security_wages_corr_;

      Social_security_withheld_prev_ = form.Social_security_withheld_prev_;

      Social_security_withheld_corr_ = form.Social_security_withheld_corr_;

      Medicare_wages_tips_prev_ = form.Medicare_wages_tips_prev_;

      Medicare_wages_tips_corr_ = form.Medicare_wages_tips_corr_;

      Medicare_tax_withheld_prev_ = form.Medicare_tax_withheld_prev_;

      Medicare_tax_withheld_corr_ = form.Medicare_tax_withheld_corr_;

      Social_security_tips_prev_ = form.Social_security_tips_prev_;

      Social_security_tips_corr_ = form.Social_security_tips_corr_;

      Allocated_tips_prev_ = form.Allocated_tips_prev_;

      Allocated_tips_corr_ = form.Allocated_tips_corr_;

      Dependent_care_benefits_prev_ = form.Dependent_care_benefits_prev_;

      Dependent_care_benefits_corr_ = form.Dependent_care_benefits_corr_;

      Deferred_compensation_prev_ = form.Deferred_compensation_prev_;

      Deferred_compensation_corr_ = form.Deferred_compensation_corr_;

      Nonqualified_457_prev_ = form.Nonqualified_457_prev_;

      Nonqualified_457_corr_ = form.Nonqualified_457_corr_;

      Income_tax_withheld_prev_ = form.Income_tax_withheld_prev_;

      Income_tax_withheld_corr_ = form.Income_tax_withheld_corr_;

      State_wages_tips_prev_ = form.State_wages_tips_prev_;

      State_wages_tips_corr_ = form.State_wages_tips_corr_;

      State_income_tax_prev_ = form.State_income_tax_prev_;

      State_income_tax_corr_ = form.State_income_tax_corr_;

      Local_wages_tips_prev_ = form.Local_wages_tips_prev_;

      Local_wages_tips_corr_ = form.Local_wages_tips_corr_;

      Local_income_tax_prev_ = form.Local_income_tax_prev_;

      Local_income_tax_corr_ = form.Local_income_tax_corr_;

      // Both explanation lines are kept as separate strings, each going to its own PDF field.
      Explain_decreases_1_ = form.Explain_decreases_1_;

      Explain_decreases_2_ = form.Explain_decreases_2_;

      // The date is copied as a nullable DateTime; formatting happens only when FieldDataDate is
      // applied.
      Date_return_filed_ = form.Date_return_filed_;

      Employers_contact_person_ = form.Employers_contact_person_;

      Employers_telephone_number_ = form.Employers_telephone_number_;

      Employers_fax_number_ = form.Employers_fax_number_;

      Employers_email_address_ = form.Employers_email_address_;

      Select_Payer_ = form.Select_Payer_;

      // The enum values are stored raw here. Their conversion to text, including the "NoSelection"
      // and underscore handling, happens only in ToFieldData.
      Kind_of_Payer_ = form.Kind_of_Payer_;

      Kind_of_Employer_ = form.Kind_of_Employer_;

      ThirdParty_sick_pay_ = form.ThirdParty_sick_pay_;

      // IRS_Choice_ is the last value copied. After this call every property mirrors the source,
      // and ToFieldData can be called.
      IRS_Choice_ = form.IRS_Choice_;
    }
  }
}
