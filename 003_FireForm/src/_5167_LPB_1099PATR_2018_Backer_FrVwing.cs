//##########################################################
//this code is generated and should never be changet manualy
//##########################################################
using System.Collections.Generic;
using PDFGenerate;
using System;

namespace FireForm
{
 /// <summary>
 /// This type holds one I_1099_PATR record's values and turns them into named field values for the
 /// 5167 backer PDF. Print_5167_LPB_1099PATR_2018_Backer_FrVwing creates one instance per input
 /// form, calling LoadFromBase and then ToFieldData.
 /// </summary>
 [Serializable]
 internal class _5167_LPB_1099PATR_2018_Backer_FrVwing
 {
  		
 
        
 
 



 /// <summary>
 /// ToFieldData maps each of these to a field named after the property with '#' appended and any
 /// leading underscore dropped, as in '10a_Other_credits_#'.
 /// </summary>
 public decimal ? _10a_Other_credits_ {get; set;}
 public string _10b_description_ {get; set;}
 public string Account_number_ {get; set;}
 /// <summary>
 /// Nullable booleans go out as FieldDataBool with the value passed on unchanged, null included.
 /// </summary>
 public bool ? CORRECTED_ {get; set;}
 public decimal ? Domestic_deduction_ {get; set;}
 public decimal ? Fed_incometax_withheld_ {get; set;}
 public decimal ? Investment_credit_ {get; set;}
 public decimal ? Nonpatronage_distributions_ {get; set;}
 public decimal ? Patronage_dividends_ {get; set;}
 public decimal ? Patrons_AMT_adj_ {get; set;}
 public string PAYERS_address1_ {get; set;}
 public string PAYERS_address2_ {get; set;}
 public string PAYERS_city_state_country_zip {get; set;}
 public string PAYERS_Name1_ {get; set;}
 public string PAYERS_Name2_ {get; set;}
 public string PAYERS_telephone_number_ {get; set;}
 public string PAYERS_TIN_ {get; set;}
 public string RECIPIENTS_ {get; set;}
 public string RECIPIENTS_Address1_ {get; set;}
 public string RECIPIENTS_Address2_ {get; set;}
 public string RECIPIENTS_city_state_country_zip {get; set;}
 public string RECIPIENTS_Name1_ {get; set;}
 public string RECIPIENTS_Name2_ {get; set;}
 public decimal ? Redemption_nonqualified_notices_ {get; set;}
 public decimal ? retain_allocations_ {get; set;}
 public decimal ? Work_credit_ {get; set;}
 public bool ? VOID_ {get; set;}



 /// <summary>
 /// These address parts are loaded one by one and joined into the two city_state_country_zip fields
 /// only inside ToFieldData.
 /// </summary>
 public string Select_Payer_ { get; set; }
 public string Select_Recipient_ { get; set; }
 public string PAYERS_city_ { get; set; }
 public string PAYERS_state_ { get; set; }
 public string PAYERS_country_code_ { get; set; }
 public string PAYERS_ZIP_code_ { get; set; }
 public string RECIPIENTS_city_ { get; set; }
 public string RECIPIENTS_state_ { get; set; }
 public string RECIPIENTS_country_ { get; set; }
 public string RECIPIENTS_ZIP_ { get; set; }
 public bool ? _2nd_TIN_not_ { get; set; }

 
 /// <summary>
 /// This builds 26 field entries in a fixed order, each name ending in '#' so FillFormsData can
 /// append the slot number (for example 'PAYERS_TIN_#1'). Decimal, string and bool values are
 /// wrapped in the matching typed FieldData subclass as they are.
 /// </summary>
 public List<FieldData> ToFieldData()
 {
   // The two address lines are built with Extension.Format from four parts each, in the array
   // order city (0), state (1), country (2), ZIP (3). The pattern '{0}, {1} {3} {2}' places index
   // 3 before index 2. The payer line reads PAYERS_country_code_, while the recipient line reads
   // RECIPIENTS_country_.
   return new List<FieldData>{
    new FieldDataDecimal{Name="10a_Other_credits_#",Value=this._10a_Other_credits_},
    new FieldDataString{Name="10b_description_#",Value=this._10b_description_},
    new FieldDataString{Name="Account_number_#",Value=this.Account_number_},
    new FieldDataBool{Name="CORRECTED_#",Value=this.CORRECTED_},
    new FieldDataDecimal{Name="Domestic_deduction_#",Value=this.Domestic_deduction_},
    new FieldDataDecimal{Name="Fed_incometax_withheld_#",Value=this.Fed_incometax_withheld_},
    new FieldDataDecimal{Name="Investment_credit_#",Value=this.Investment_credit_},
    new FieldDataDecimal{Name="Nonpatronage_distributions_#",Value=this.Nonpatronage_distributions_},
    new FieldDataDecimal{Name="Patronage_dividends_#",Value=this.Patronage_dividends_},
    new FieldDataDecimal{Name="Patrons_AMT_adj_#",Value=this.Patrons_AMT_adj_},
    new FieldDataString{Name="PAYERS_address1_#",Value=this.PAYERS_address1_},
    new FieldDataString{Name="PAYERS_address2_#",Value=this.PAYERS_address2_},
    new FieldDataString{Name="PAYERS_Name1_#",Value=this.PAYERS_Name1_},
    new FieldDataString{Name="PAYERS_Name2_#",Value=this.PAYERS_Name2_},
    new FieldDataString{Name="PAYERS_telephone_number_#",Value=this.PAYERS_telephone_number_},
    new FieldDataString{Name="PAYERS_TIN_#",Value=this.PAYERS_TIN_},
    new FieldDataString{Name="RECIPIENTS_#",Value=this.RECIPIENTS_},
    new FieldDataString{Name="RECIPIENTS_Address1_#",Value=this.RECIPIENTS_Address1_},
    new FieldDataString{Name="RECIPIENTS_Address2_#",Value=this.RECIPIENTS_Address2_},
    new FieldDataString{Name="RECIPIENTS_Name1_#",Value=this.RECIPIENTS_Name1_},
    new FieldDataString{Name="RECIPIENTS_Name2_#",Value=this.RECIPIENTS_Name2_},
    new FieldDataDecimal{Name="Redemption_nonqualified_notices_#",Value=this.Redemption_nonqualified_notices_},
    new FieldDataDecimal{Name="retain_allocations_#",Value=this.retain_allocations_},
    new FieldDataDecimal{Name="Work_credit_#",Value=this.Work_credit_},
    new FieldDataString{Name="PAYERS_city_state_country_zip#",Value=Extension.Format("{0}, {1} {3} {2}", new object[] { this.PAYERS_city_, this.PAYERS_state_, this.PAYERS_country_code_, this.PAYERS_ZIP_code_ })},
    new FieldDataString{Name="RECIPIENTS_city_state_country_zip#",Value=Extension.Format("{0}, {1} {3} {2}", new object[] { this.RECIPIENTS_city_, this.RECIPIENTS_state_, this.RECIPIENTS_country_, this.RECIPIENTS_ZIP_ })},
   };
  
 }
 /// <summary>
 /// A leading '_' is removed only when a digit follows it, the same change seen between property
 /// _10b_description_ and field name '10b_description_#'. 'RECIPIENTS_' and a lone '_' are returned
 /// as they are, and a null value throws at value.Length.
 /// </summary>
 private string StripLeadingUnderscore(string value)
 {
   // Length is tested first, so value[1] is never read on a string shorter than two characters.
   if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
   {
     return value.Substring(1);
   }
   return value;
 }
/// <summary>
/// This copies 36 values straight from the interface with no conversion, nulls included. It has to
/// run before ToFieldData, which reads only the properties set here; Print and PrintToPDF call the
/// two in that order.
/// </summary>
public void LoadFromBase(FireForm.I_1099_PATR form)
 {
  CORRECTED_=form.CORRECTED_ ;
  PAYERS_Name1_=form.PAYERS_Name1_ ;
  PAYERS_Name2_=form.PAYERS_Name2_ ;
  Patronage_dividends_=form.Patronage_dividends_ ;
  PAYERS_address1_=form.PAYERS_address1_ ;
  PAYERS_address2_=form.PAYERS_address2_ ;
  Nonpatronage_distributions_=form.Nonpatronage_distributions_ ;
  retain_allocations_=form.retain_allocations_ ;
  PAYERS_telephone_number_=form.PAYERS_telephone_number_ ;
  PAYERS_TIN_=form.PAYERS_TIN_ ;
  RECIPIENTS_=form.RECIPIENTS_ ;
  Fed_incometax_withheld_=form.Fed_incometax_withheld_ ;
  RECIPIENTS_Name1_=form.RECIPIENTS_Name1_ ;
  RECIPIENTS_Name2_=form.RECIPIENTS_Name2_ ;
  Redemption_nonqualified_notices_=form.Redemption_nonqualified_notices_ ;
  Domestic_deduction_=form.Domestic_deduction_ ;
  RECIPIENTS_Address1_=form.RECIPIENTS_Address1_ ;
  Investment_credit_=form.Investment_credit_ ;
  Work_credit_=form.Work_credit_ ;
  Patrons_AMT_adj_=form.Patrons_AMT_adj_ ;
  Account_number_=form.Account_number_ ;
  _10a_Other_credits_=form._10a_Other_credits_ ;
  _10b_description_=form._10b_description_ ;
  RECIPIENTS_Address2_=form.RECIPIENTS_Address2_ ;
  VOID_=form.VOID_ ;
  Select_Payer_=form.Select_Payer_ ;
  Select_Recipient_=form.Select_Recipient_ ;
  // The parts are stored unjoined; the comma and spaces between them are added only by the format
  // pattern in ToFieldData.
  PAYERS_city_ = form.PAYERS_city_ ;
  PAYERS_state_ = form.PAYERS_state_ ;
  PAYERS_country_code_ = form.PAYERS_country_code_ ;
  PAYERS_ZIP_code_ = form.PAYERS_ZIP_code_ ;
  RECIPIENTS_city_ = form.RECIPIENTS_city_ ;
  RECIPIENTS_state_ = form.RECIPIENTS_state_ ;
  RECIPIENTS_country_ = form.RECIPIENTS_country_ ;
  RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_ ;
  _2nd_TIN_not_ = form._2nd_TIN_not_;
 }

 }
}
