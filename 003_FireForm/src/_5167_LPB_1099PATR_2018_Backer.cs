//##########################################################
//this code is generated and should never be changet manualy
//##########################################################
using System.Collections.Generic;
using PDFGenerate;
using System;

namespace FireForm
{
 /// <summary>
 /// This type holds a copy of one I_1099_PATR record's values, filled by LoadFromBase. Unlike the
 /// FrVwing class, it produces no PDF field entries.
 /// </summary>
 [Serializable]
 internal class _5167_LPB_1099PATR_2018_Backer
 {
  		
 
 
        
 
 

 /// <summary>
 /// Nullable booleans keep an unset value (null) apart from false.
 /// </summary>
 public bool ? VOID_ {get; set;}
 public bool ? CORRECTED_ {get; set;}
 public string Select_Payer_ { get; set; }
 public string Select_Recipient_ { get; set; }
 public string PAYERS_Name1_ {get; set;}
 public string PAYERS_Name2_ {get; set;}
 public string PAYERS_address1_ {get; set;}
 public string PAYERS_address2_ {get; set;}
 public string PAYERS_city_ { get; set; }
 public string PAYERS_state_ { get; set; }
 public string PAYERS_country_code_ { get; set; }
 public string PAYERS_ZIP_code_ { get; set; }
 public string PAYERS_telephone_number_ {get; set;}
 public string PAYERS_TIN_ {get; set;}
 public string RECIPIENTS_ {get; set;}
 public string RECIPIENTS_Name1_ {get; set;}
 public string RECIPIENTS_Name2_ {get; set;}
 public string RECIPIENTS_city_ { get; set; }
 public string RECIPIENTS_state_ { get; set; }
 public string RECIPIENTS_country_ { get; set; }
 public string RECIPIENTS_ZIP_ { get; set; }
 public bool ? _2nd_TIN_not_ { get; set; }
 public string RECIPIENTS_Address1_ {get; set;}
 public string RECIPIENTS_Address2_ {get; set;}
 /// <summary>
 /// Amounts are nullable decimals, so a missing amount stays null rather than becoming 0.
 /// </summary>
 public decimal ? Fed_incometax_withheld_ {get; set;}
 public decimal ? Patronage_dividends_ {get; set;}
 public decimal ? Nonpatronage_distributions_ {get; set;}
 public decimal ? retain_allocations_ {get; set;}
 public decimal ? Investment_credit_ {get; set;}
 public decimal ? Domestic_deduction_ {get; set;}
 public decimal ? Redemption_nonqualified_notices_ {get; set;}
 public string Account_number_ {get; set;}
 public decimal ? Patrons_AMT_adj_ {get; set;}
 public decimal ? Work_credit_ {get; set;}
 public decimal ? _10a_Other_credits_ {get; set;}
 public string _10b_description_ {get; set;}
 


 /// <summary>
 /// This returns a new, empty list on every call, whatever values LoadFromBase has set.
 /// </summary>
 public List<FieldData> ToFieldData()
 {
   List<FieldData> result= new List<FieldData>{
   };
   return 
   result;
 }
 private string StripLeadingUnderscore(string value)
 {
   // The underscore is dropped only when a digit follows it: '_10a_Other_credits_' gives
   // '10a_Other_credits_' and '_2nd_TIN_not_' gives '2nd_TIN_not_'. 'VOID_' and a lone '_' come
   // back unchanged, and a null value throws when Length is read.
   if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
   {
     return value.Substring(1);
   }
   return value;
 }
/// <summary>
/// Each of the 36 properties is copied one to one from the interface, with no formatting or
/// defaults, so nulls stay null. The order of assignments has no effect, because every line writes
/// a different property.
/// </summary>
public void LoadFromBase(FireForm.I_1099_PATR form)
 {
  VOID_=form.VOID_ ;
  CORRECTED_=form.CORRECTED_ ;
  PAYERS_Name1_=form.PAYERS_Name1_ ;
  PAYERS_Name2_=form.PAYERS_Name2_ ;
  PAYERS_address1_=form.PAYERS_address1_ ;
  PAYERS_address2_=form.PAYERS_address2_ ;
  PAYERS_telephone_number_=form.PAYERS_telephone_number_ ;
  PAYERS_TIN_=form.PAYERS_TIN_ ;
  RECIPIENTS_=form.RECIPIENTS_ ;
  RECIPIENTS_Name1_=form.RECIPIENTS_Name1_ ;
  RECIPIENTS_Name2_=form.RECIPIENTS_Name2_ ;
  RECIPIENTS_Address1_=form.RECIPIENTS_Address1_ ;
  RECIPIENTS_Address2_=form.RECIPIENTS_Address2_ ;
  Fed_incometax_withheld_=form.Fed_incometax_withheld_ ;
  Patronage_dividends_=form.Patronage_dividends_ ;
  Nonpatronage_distributions_=form.Nonpatronage_distributions_ ;
  retain_allocations_=form.retain_allocations_ ;
  Investment_credit_=form.Investment_credit_ ;
  Domestic_deduction_=form.Domestic_deduction_ ;
  Redemption_nonqualified_notices_=form.Redemption_nonqualified_notices_ ;
  Account_number_=form.Account_number_ ;
  Patrons_AMT_adj_=form.Patrons_AMT_adj_ ;
  Work_credit_=form.Work_credit_ ;
  _10a_Other_credits_=form._10a_Other_credits_ ;
  _10b_description_=form._10b_description_ ;
  Select_Payer_=form.Select_Payer_;
  Select_Recipient_=form.Select_Recipient_;
  // City, state, country and ZIP are kept as separate values; the FrVwing class joins such parts
  // into one field only in its ToFieldData.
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
