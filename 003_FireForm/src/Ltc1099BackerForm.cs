/*
 * Holds one 1099-LTC record for the 2018 backer printout used by
 * Print_5193_LLTCD_1099LTC_2018_Backer. That printer creates one instance per input form and calls
 * LoadFromBase to copy every value from an I1099LtcForm. It then calls ToFieldData and passes the
 * resulting list to its page-filling step. LoadFromBase must run first, because nothing else sets
 * the properties. As written, ToFieldData builds and returns a new empty list, so none of the
 * loaded values reach the printer's field list.
 */
namespace FireForm
{
  using System;
  using System.Collections.Generic;

  /// <summary>
  /// Every property is an auto-property whose value is copied from the same-named member of
  /// I1099LtcForm.
  /// </summary>
  [Serializable]
  class Ltc1099BackerForm
  {
    /// <summary>
    /// The nullable value types (bool?, decimal?, DateTime?) let a missing value stay null instead
    /// of becoming false, 0 or DateTime.MinValue; strings may likewise be null.
    /// </summary>
    public string Account_number_ { get; set; }
    public bool? Qualified_contract_ { get; set; }
    public string Select_Payer_ { get; set; }
    public string Select_Recipient_Policyholder_ { get; set; }
    public decimal? Longterm_care_benefits_ { get; set; }
    public bool? Chronically_ill_ { get; set; }
    public bool? Terminally_ill_ { get; set; }
    public string INSUREDS_TIN_ { get; set; }
    public DateTime? Date_certified_ { get; set; }
    public bool? VOID_ { get; set; }
    public bool? CORRECTED_ { get; set; }
    public string PAYERS_address2_ { get; set; }
    public string PAYERS_city_ { get; set; }
    public string PAYERS_state_ { get; set; }
    public string PAYERS_country_code_ { get; set; }
    public string PAYERS_postal_code_ { get; set; }
    public string PAYERS_telephone_no_ { get; set; }
    public string PAYERS_TIN_ { get; set; }
    public string POLICEHOLDERS_TIN_ { get; set; }
    public string POLICEHOLDERS_country_ { get; set; }
    public string POLICEHOLDERS_city_ { get; set; }
    public string POLICEHOLDERS_state_ { get; set; }
    public string PAYERS_Name1_ { get; set; }
    public string PAYERS_Name2_ { get; set; }
    public string PAYERS_address1_ { get; set; }
    public decimal? Accelerated_death_benefits_ { get; set; }
    public e_1099_LTCType_Payments_? Type_Payments_ { get; set; }
    public string POLICEHOLDERS_name1_ { get; set; }
    public string POLICEHOLDERS_name2_ { get; set; }
    public string POLICEHOLDERS_address1_ { get; set; }
    public string POLICEHOLDERS_address2_ { get; set; }
    public string INSUREDS_Street_address_ { get; set; }
    public string INSUREDS_name_ { get; set; }
    public string INSUREDS_state_ { get; set; }
    public string INSUREDS_country_ { get; set; }
    public string INSUREDS_postal_code_ { get; set; }
    public string INSUREDS_city_ { get; set; }
    public string POLICEHOLDERS_postal_code_ { get; set; }


    /// <summary>
    /// Allocates a fresh list on every call, so a caller may add to or change it without affecting
    /// later calls; no entries are added here.
    /// </summary>
    public List<PDFGenerate.FieldData> ToFieldData()
    {
      List<PDFGenerate.FieldData> list = new List<PDFGenerate.FieldData>();

      return list;
    }

    private string StripLeadingUnderscore(string value)
    {
      if (value.Length >= 2)
      {
        if (value[0] == '_' && Char.IsDigit(value[1]))
        {
          return value.Substring(1);
        }
      }

      return value;
    }

    /// <summary>
    /// Copies each property one-to-one, with no conversion or validation, so nulls and empty
    /// strings pass through unchanged. form must be non-null, or the first read throws
    /// NullReferenceException. The assignments are independent, so their order has no effect. A
    /// property added to the class needs its own line here, or it keeps its default value.
    /// </summary>
    public void LoadFromBase(I1099LtcForm form)
    {
      Account_number_ = form.Account_number_;
      Qualified_contract_ = form.Qualified_contract_;
      Select_Payer_ = form.Select_Payer_;
      Select_Recipient_Policyholder_ = form.Select_Recipient_Policyholder_;
      Longterm_care_benefits_ = form.Longterm_care_benefits_;
      Chronically_ill_ = form.Chronically_ill_;
      Terminally_ill_ = form.Terminally_ill_;
      INSUREDS_TIN_ = form.INSUREDS_TIN_;
      Date_certified_ = form.Date_certified_;
      VOID_ = form.VOID_;
      CORRECTED_ = form.CORRECTED_;
      PAYERS_address2_ = form.PAYERS_address2_;
      PAYERS_city_ = form.PAYERS_city_;
      PAYERS_state_ = form.PAYERS_state_;
      PAYERS_country_code_ = form.PAYERS_country_code_;
      PAYERS_postal_code_ = form.PAYERS_postal_code_;
      PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
      PAYERS_TIN_ = form.PAYERS_TIN_;
      POLICEHOLDERS_TIN_ = form.POLICEHOLDERS_TIN_;
      POLICEHOLDERS_country_ = form.POLICEHOLDERS_country_;
      POLICEHOLDERS_city_ = form.POLICEHOLDERS_city_;
      POLICEHOLDERS_state_ = form.POLICEHOLDERS_state_;
      PAYERS_Name1_ = form.PAYERS_Name1_;
      PAYERS_Name2_ = form.PAYERS_Name2_;
      PAYERS_address1_ = form.PAYERS_address1_;
      Accelerated_death_benefits_ = form.Accelerated_death_benefits_;
      Type_Payments_ = form.Type_Payments_;
      POLICEHOLDERS_name1_ = form.POLICEHOLDERS_name1_;
      POLICEHOLDERS_name2_ = form.POLICEHOLDERS_name2_;
      POLICEHOLDERS_address1_ = form.POLICEHOLDERS_address1_;
      POLICEHOLDERS_address2_ = form.POLICEHOLDERS_address2_;
      INSUREDS_Street_address_ = form.INSUREDS_Street_address_;
      INSUREDS_name_ = form.INSUREDS_name_;
      INSUREDS_state_ = form.INSUREDS_state_;
      INSUREDS_country_ = form.INSUREDS_country_;
      INSUREDS_postal_code_ = form.INSUREDS_postal_code_;
      INSUREDS_city_ = form.INSUREDS_city_;
      POLICEHOLDERS_postal_code_ = form.POLICEHOLDERS_postal_code_;
    }
  }
}
