/*
 * Holds one exercise-of-option record for the single-form-per-page template: LoadFromBase copies
 * values from an IForm3921ExerciseOfOption, and ToFieldData turns them into named PDF field
 * values. Print_3921C_2018_CopyC_FrVwng creates a fresh instance for each record, calls
 * LoadFromBase and then ToFieldData, and passes the resulting lists to FillFormsData. Because
 * FORMS_PER_PAGE is 1 there, every "#" in a field name becomes "1" and each record fills its own
 * page. Instances share no state. ToFieldData reads only what was loaded or set beforehand, so
 * loading must come first.
 */
using PDFGenerate;
using PDFRender;
using System.Collections.Generic;

namespace FireForm
{
  /// <summary>
  /// Serializable reaches every value the class holds, because all of its state lives in these
  /// auto-properties.
  /// </summary>
  [System.Serializable]
  class _3921C_2018_CopyC_FrVwng
  {
    public string Account_number_ { get; set; }

    public bool? CORRECTED_ { get; set; }

    public System.DateTime? Date_option_exercised_ { get; set; }

    public System.DateTime? Date_option_granted_ { get; set; }

    public string EMPLOYEES_address_1_ { get; set; }

    public string EMPLOYEES_city_state_country_zip { get; set; }

    public string EMPLOYEES_Name1_ { get; set; }

    public string EMPLOYEES_Name2_ { get; set; }

    public string EMPLOYEES_TIN_ { get; set; }

    /// <summary>
    /// The price is nullable, so a missing price stays null instead of becoming zero, and that null
    /// is handed unchanged to FieldDataDecimal.Value.
    /// </summary>
    public decimal? Exercise_price_PerShare_ { get; set; }

    public decimal? FMV_PerShare_exercise_date_ { get; set; }

    public string No_shares_transferred_ { get; set; }

    public string Other_than_transferor_info_ { get; set; }

    public string TRANSFERORS_address_1_ { get; set; }

    public string TRANSFERORS_address_2_ { get; set; }

    public string TRANSFERORS_city_state_country_zip { get; set; }

    public string TRANSFERORS_Name1_ { get; set; }

    public string TRANSFERORS_Name2_ { get; set; }

    public string TRANSFERORS_telephone_number_ { get; set; }

    public string TRANSFERORS_TIN_ { get; set; }

    public bool? VOID_ { get; set; }

    public string Select_Recipient_Employee_ { get; set; }

    public string Select_Payer_Transferor_ { get; set; }

    public string TRANSFERORS_city_ { get; set; }

    public string TRANSFERORS_state_ { get; set; }

    public string TRANSFERORS_country_code_ { get; set; }

    public string TRANSFERORS_ZIP_code_ { get; set; }

    public string EMPLOYEES_city_ { get; set; }

    public string EMPLOYEES_state_ { get; set; }

    public string EMPLOYEES_country_ { get; set; }

    public string EMPLOYEES_ZIP_ { get; set; }

    /// <summary>
    /// Builds a new list on every call, with one entry per template field, and each name ends in a
    /// "#" placeholder. FillFormsData clones each entry and appends the slot number to any name
    /// containing "#", so "Account_number_#" becomes "Account_number_1" on this one-per-page form.
    /// The text before the "#" must match the PDF template's field name exactly, spaces included.
    /// </summary>
    public List<FieldData> ToFieldData()
    {
      // The two city/state/country/ZIP lines are composed here from their separate parts. The
      // template "{0}, {1} {3} {2}" puts argument 3 (ZIP) ahead of argument 2 (country), giving
      // city, state, ZIP, country in that order.
      return new List<FieldData>()
      {
        new FieldDataString()
        {
          Name = "Account_number_#",
          Value = Account_number_
        },
        new FieldDataBool()
        {
          Name = "CORRECTED_#",
          Value = CORRECTED_
        },
        new FieldDataDate()
        {
          Name = "Date_option_exercised_#",
          Value = Date_option_exercised_
        },
        new FieldDataDate()
        {
          Name = "Date_option_granted_#",
          Value = Date_option_granted_
        },
        new FieldDataString()
        {
          Name = "EMPLOYEES_address_1_#",
          Value = EMPLOYEES_address_1_
        },
        new FieldDataString()
        {
          Name = "EMPLOYEES_Name1_#",
          Value = EMPLOYEES_Name1_
        },
        new FieldDataString()
        {
          Name = "EMPLOYEES_Name2_#",
          Value = EMPLOYEES_Name2_
        },
        new FieldDataString()
        {
          Name = "EMPLOYEES_TIN_#",
          Value = EMPLOYEES_TIN_
        },
        new FieldDataDecimal()
        {
          Name = "Exercise_price_PerShare_#",
          Value = Exercise_price_PerShare_
        },
        new FieldDataDecimal()
        {
          Name = "FMV_PerShare_exercise_date_#",
          Value = FMV_PerShare_exercise_date_
        },
        new FieldDataString()
        {
          Name = "No_shares_transferred_#",
          Value = No_shares_transferred_
        },
        new FieldDataString()
        {
          Name = "Other_than_transferor info_#",
          Value = Other_than_transferor_info_
        },
        new FieldDataString()
        {
          Name = "TRANSFERORS_address_1_#",
          Value = TRANSFERORS_address_1_
        },
        new FieldDataString()
        {
          Name = "TRANSFERORS_address_2_#",
          Value = TRANSFERORS_address_2_
        },
        new FieldDataString()
        {
          Name = "TRANSFERORS_Name1_#",
          Value = TRANSFERORS_Name1_
        },
        new FieldDataString()
        {
          Name = "TRANSFERORS_Name2_#",
          Value = TRANSFERORS_Name2_
        },
        new FieldDataString()
        {
          Name = "TRANSFERORS_telephone_number_#",
          Value = TRANSFERORS_telephone_number_
        },
        new FieldDataString()
        {
          Name = "TRANSFERORS_TIN_#",
          Value = TRANSFERORS_TIN_
        },
        new FieldDataString()
        {
          Name = "TRANSFERORS_city_state_country_zip#",
          Value = "{0}, {1} {3} {2}".Format(TRANSFERORS_city_, TRANSFERORS_state_, TRANSFERORS_country_code_, TRANSFERORS_ZIP_code_)
        },
        new FieldDataString()
        {
          Name = "EMPLOYEES_city_state_country_zip#",
          Value = "{0}, {1} {3} {2}".Format(EMPLOYEES_city_, EMPLOYEES_state_, EMPLOYEES_country_, EMPLOYEES_ZIP_)
        }

      };
    }

    /// <summary>
    /// Removes one leading underscore only when a digit follows it: "_12" gives "12", while "_a",
    /// "_" and "12" come back unchanged. The Length check guards the read of value[1], and a null
    /// value throws NullReferenceException at value.Length.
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
    /// Copies each value one for one from the source record, with no conversion, trimming or
    /// defaulting, so nulls and empty strings reach ToFieldData as they are. The composite address
    /// lines are not copied here. ToFieldData builds them from the separate city, state, country
    /// and ZIP parts loaded at the end. A null form throws NullReferenceException on the first
    /// read.
    /// </summary>
    public void LoadFromBase(FireForm.IForm3921ExerciseOfOption form)
    {
      this.CORRECTED_ = form.CORRECTED_;
      this.TRANSFERORS_Name1_ = form.TRANSFERORS_Name1_;
      this.TRANSFERORS_Name2_ = form.TRANSFERORS_Name2_;
      this.Date_option_granted_ = form.Date_option_granted_;
      this.TRANSFERORS_address_1_ = form.TRANSFERORS_address_1_;
      this.TRANSFERORS_address_2_ = form.TRANSFERORS_address_2_;
      this.TRANSFERORS_telephone_number_ = form.TRANSFERORS_telephone_number_;
      this.Date_option_exercised_ = form.Date_option_exercised_;
      this.TRANSFERORS_TIN_ = form.TRANSFERORS_TIN_;
      this.EMPLOYEES_TIN_ = form.EMPLOYEES_TIN_;
      this.EMPLOYEES_Name1_ = form.EMPLOYEES_Name1_;
      this.Exercise_price_PerShare_ = form.Exercise_price_PerShare_;
      this.FMV_PerShare_exercise_date_ = form.FMV_PerShare_exercise_date_;
      this.EMPLOYEES_Name2_ = form.EMPLOYEES_Name2_;
      this.No_shares_transferred_ = form.No_shares_transferred_;
      this.EMPLOYEES_address_1_ = form.EMPLOYEES_address_1_;
      this.Other_than_transferor_info_ = form.Other_than_transferor_info_;
      this.Account_number_ = form.Account_number_;
      this.VOID_ = form.VOID_;
      this.Select_Recipient_Employee_ = form.Select_Recipient_Employee_;
      this.Select_Payer_Transferor_ = form.Select_Payer_Transferor_;
      this.TRANSFERORS_city_ = form.TRANSFERORS_city_;
      this.TRANSFERORS_state_ = form.TRANSFERORS_state_;
      this.TRANSFERORS_country_code_ = form.TRANSFERORS_country_code_;
      this.TRANSFERORS_ZIP_code_ = form.TRANSFERORS_ZIP_code_;
      this.EMPLOYEES_city_ = form.EMPLOYEES_city_;
      this.EMPLOYEES_state_ = form.EMPLOYEES_state_;
      this.EMPLOYEES_country_ = form.EMPLOYEES_country_;
      this.EMPLOYEES_ZIP_ = form.EMPLOYEES_ZIP_;
    }
  }

}
