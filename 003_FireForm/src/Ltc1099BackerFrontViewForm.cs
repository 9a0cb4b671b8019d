/*
 * Converts one 1099-LTC record into the named field values that
 * Print_5193_LLTCD_1099LTC_2018_Backer_FrVwing writes onto its PDF template. The printer calls
 * LoadFromBase to copy the values from an I1099LtcForm and then calls ToFieldData. ToFieldData
 * emits one entry per printed box, each named with a trailing "#" that the printer's FillFormsData
 * later extends with a slot number. It also blanks the "NoSelection" payment type and strips a
 * leading underscore from other type names through StripLeadingUnderscore. Finally, it joins the
 * separate city, state, country and postal parts into one address line per party.
 */
namespace FireForm
{
  using System;
  using System.Collections.Generic;

  [Serializable]
  class Ltc1099BackerFrontViewForm
  {
    public decimal? Accelerated_death_benefits_ { get; set; }
    public string Account_number_ { get; set; }
    public bool? Chronically_ill_ { get; set; }
    public bool? CORRECTED_ { get; set; }
    public DateTime? Date_certified_ { get; set; }
    public string INSURED_city_state_country_zip_ { get; set; }
    public string INSUREDS_name_ { get; set; }
    public string INSUREDS_Street_address_ { get; set; }
    public string INSUREDS_TIN_ { get; set; }
    public decimal? Longterm_care_benefits_ { get; set; }
    public string PAYERS_address1_ { get; set; }
    public string PAYERS_city_state_country_zip_ { get; set; }
    public string PAYERS_Name1_ { get; set; }
    public string PAYERS_Name2_ { get; set; }
    public string PAYERS_telephone_no_ { get; set; }
    public string PAYERS_TIN_ { get; set; }
    public string POLICEHOLDERS_address1_ { get; set; }
    public string POLICEHOLDERS_address2_ { get; set; }
    public string POLICEHOLDERS_city_state_country_zip_ { get; set; }
    public string POLICEHOLDERS_name1_ { get; set; }
    public string POLICEHOLDERS_name2_ { get; set; }
    public string POLICEHOLDERS_TIN_ { get; set; }
    public bool? Qualified_contract_ { get; set; }
    public bool? Terminally_ill_ { get; set; }
    public e_1099_LTCType_Payments_? Type_Payments_ { get; set; }
    public bool? VOID_ { get; set; }
    public string Select_Payer_ { get; set; }
    public string Select_Recipient_Policyholder_ { get; set; }
    public string PAYERS_address2_ { get; set; }
    public string PAYERS_city_ { get; set; }
    public string PAYERS_state_ { get; set; }
    public string PAYERS_country_code_ { get; set; }
    public string PAYERS_postal_code_ { get; set; }
    public string POLICEHOLDERS_country_ { get; set; }
    public string POLICEHOLDERS_city_ { get; set; }
    public string POLICEHOLDERS_state_ { get; set; }
    public string INSUREDS_state_ { get; set; }
    public string INSUREDS_country_ { get; set; }
    public string INSUREDS_postal_code_ { get; set; }
    public string INSUREDS_city_ { get; set; }
    public string POLICEHOLDERS_postal_code_ { get; set; }


    /// <summary>
    /// Builds a new list on each call, and the entry type follows the property type
    /// (FieldDataDecimal, FieldDataBool, FieldDataDate or FieldDataString), with null values passed
    /// on as they are. Every name ends in "#" so the printer can turn, for example, "VOID_#" into
    /// "VOID_#1" for the first form slot on a page; a name without "#" would get no slot number.
    /// </summary>
    public List<PDFGenerate.FieldData> ToFieldData()
    {
      List<PDFGenerate.FieldData> list = new List<PDFGenerate.FieldData>();
      list.Add(new PDFGenerate.FieldDataDecimal() { Name = "Accelerated_death_benefits_#", Value = Accelerated_death_benefits_ });
      list.Add(new PDFGenerate.FieldDataString() { Name = "Account_number_#", Value = Account_number_ });
      list.Add(new PDFGenerate.FieldDataBool() { Name = "Chronically_ill_#", Value = Chronically_ill_ });
      list.Add(new PDFGenerate.FieldDataBool() { Name = "CORRECTED_#", Value = CORRECTED_ });
      list.Add(new PDFGenerate.FieldDataDate() { Name = "Date_certified_#", Value = Date_certified_ });
      list.Add(new PDFGenerate.FieldDataString() { Name = "INSUREDS_name_#", Value = INSUREDS_name_ });
      list.Add(new PDFGenerate.FieldDataString() { Name = "INSUREDS_Street_address_#", Value = INSUREDS_Street_address_ });
      list.Add(new PDFGenerate.FieldDataString() { Name = "INSUREDS_TIN_#", Value = INSUREDS_TIN_ });
      list.Add(new PDFGenerate.FieldDataDecimal() { Name = "Longterm_care_benefits_#", Value = Longterm_care_benefits_ });
      list.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_address1_#", Value = PAYERS_address1_ });
      list.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_address2_#", Value = PAYERS_address2_ });
      list.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_Name1_#", Value = PAYERS_Name1_ });
      list.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_Name2_#", Value = PAYERS_Name2_ });
      list.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_telephone_no_#", Value = PAYERS_telephone_no_ });
      list.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_TIN_#", Value = PAYERS_TIN_ });
      list.Add(new PDFGenerate.FieldDataString() { Name = "POLICEHOLDERS_address1_#", Value = POLICEHOLDERS_address1_ });
      list.Add(new PDFGenerate.FieldDataString() { Name = "POLICEHOLDERS_address2_#", Value = POLICEHOLDERS_address2_ });
      list.Add(new PDFGenerate.FieldDataString() { Name = "POLICEHOLDERS_name1_#", Value = POLICEHOLDERS_name1_ });
      list.Add(new PDFGenerate.FieldDataString() { Name = "POLICEHOLDERS_name2_#", Value = POLICEHOLDERS_name2_ });
      list.Add(new PDFGenerate.FieldDataString() { Name = "POLICEHOLDERS_TIN_#", Value = POLICEHOLDERS_TIN_ });
      list.Add(new PDFGenerate.FieldDataBool() { Name = "Qualified_contract_#", Value = Qualified_contract_ });
      list.Add(new PDFGenerate.FieldDataBool() { Name = "Terminally_ill_#", Value = Terminally_ill_ });
      // Type_Payments_ is a nullable enum, and with no value its ToString gives "", which passes
      // through StripLeadingUnderscore unchanged and prints as empty. The member NoSelection is
      // also printed as an empty string. Any other member prints by its name, minus a leading
      // underscore that comes before a digit.
      if (StripLeadingUnderscore(Type_Payments_.ToString()).Equals("NoSelection"))
        list.Add(new PDFGenerate.FieldDataString() { Name = "Type_Payments_#", Value = "" });
      else
        list.Add(new PDFGenerate.FieldDataString() { Name = "Type_Payments_#", Value = StripLeadingUnderscore(Type_Payments_.ToString()) });
      list.Add(new PDFGenerate.FieldDataBool() { Name = "VOID_#", Value = VOID_ });
      // In this template {3} is the postal code and {2} the country code, so with city A, state B,
      // country C and postal code D the line reads "A, B D C".
      list.Add(new PDFGenerate.FieldDataString() { Name = "PAYERS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(PAYERS_city_, PAYERS_state_, PAYERS_country_code_, PAYERS_postal_code_) });
      list.Add(new PDFGenerate.FieldDataString() { Name = "POLICEHOLDERS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(POLICEHOLDERS_city_, POLICEHOLDERS_state_, POLICEHOLDERS_country_, POLICEHOLDERS_postal_code_) });
      // The insured line takes only three parts, so INSUREDS_country_ is loaded but not printed;
      // with city A, state B and postal code D it reads "A, B D".
      list.Add(new PDFGenerate.FieldDataString() { Name = "INSURED_city_state_country_zip_#", Value = "{0}, {1} {2}".Format(INSUREDS_city_, INSUREDS_state_, INSUREDS_postal_code_) });

      return list;
    }

    /// <summary>
    /// Drops the first character only when the string starts with an underscore followed by a
    /// digit. For example, "_1" becomes "1", while "_A", "NoSelection" and any string shorter than
    /// two characters come back unchanged. The length check keeps value[1] in range. value must be
    /// non-null, which holds for the Nullable ToString results passed in.
    /// </summary>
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
    /// Copies each source property one-to-one with no conversion, so form must be non-null. The
    /// three combined *_city_state_country_zip_ properties are left unset; ToFieldData composes the
    /// printed address lines from the separate city, state, country and postal code values instead.
    /// </summary>
    public void LoadFromBase(I1099LtcForm form)
    {
      VOID_ = form.VOID_;
      CORRECTED_ = form.CORRECTED_;
      Longterm_care_benefits_ = form.Longterm_care_benefits_;
      PAYERS_TIN_ = form.PAYERS_TIN_;
      POLICEHOLDERS_TIN_ = form.POLICEHOLDERS_TIN_;
      INSUREDS_TIN_ = form.INSUREDS_TIN_;
      POLICEHOLDERS_name1_ = form.POLICEHOLDERS_name1_;
      POLICEHOLDERS_name2_ = form.POLICEHOLDERS_name2_;
      POLICEHOLDERS_address1_ = form.POLICEHOLDERS_address1_;
      POLICEHOLDERS_address2_ = form.POLICEHOLDERS_address2_;
      Account_number_ = form.Account_number_;
      Qualified_contract_ = form.Qualified_contract_;
      Chronically_ill_ = form.Chronically_ill_;
      Terminally_ill_ = form.Terminally_ill_;
      Date_certified_ = form.Date_certified_;
      Accelerated_death_benefits_ = form.Accelerated_death_benefits_;
      Type_Payments_ = form.Type_Payments_;
      INSUREDS_name_ = form.INSUREDS_name_;
      PAYERS_Name1_ = form.PAYERS_Name1_;
      PAYERS_Name2_ = form.PAYERS_Name2_;
      PAYERS_address1_ = form.PAYERS_address1_;
      PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
      INSUREDS_Street_address_ = form.INSUREDS_Street_address_;
      Select_Payer_ = form.Select_Payer_;
      Select_Recipient_Policyholder_ = form.Select_Recipient_Policyholder_;
      PAYERS_address2_ = form.PAYERS_address2_;
      PAYERS_city_ = form.PAYERS_city_;
      PAYERS_state_ = form.PAYERS_state_;
      PAYERS_country_code_ = form.PAYERS_country_code_;
      PAYERS_postal_code_ = form.PAYERS_postal_code_;
      POLICEHOLDERS_country_ = form.POLICEHOLDERS_country_;
      POLICEHOLDERS_city_ = form.POLICEHOLDERS_city_;
      POLICEHOLDERS_state_ = form.POLICEHOLDERS_state_;
      INSUREDS_state_ = form.INSUREDS_state_;
      INSUREDS_country_ = form.INSUREDS_country_;
      INSUREDS_postal_code_ = form.INSUREDS_postal_code_;
      INSUREDS_city_ = form.INSUREDS_city_;
      POLICEHOLDERS_postal_code_ = form.POLICEHOLDERS_postal_code_;
    }
  }
}
