/*
 * Holds a 1099-R retirement record as a flat set of nullable properties, filled in one step by
 * LoadFromBase from an IForm1099Retirement. Its property names match those of Lrb1099rOutputForm.
 * It keeps only the split city, state, country and postal code parts, with no combined address
 * line. After LoadFromBase the object holds the values the source had at that moment, and later
 * assignments to the source's properties do not show up here.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// Each box is nullable, so a value the source leaves empty stays null rather than becoming
    /// zero, false or a default date.
    /// </summary>
    [Serializable]
    class Lrc1099rBackerForm
    { 
        /// <summary>
        /// These flags are three-state: null when the source gives no value, otherwise true or
        /// false.
        /// </summary>
        public bool? VOID_ { get; set; } 
        public bool? CORRECTED_ { get; set; } 
        public string PAYERS_street_address_ { get; set; }         
        public string PAYERS_city_ { get; set; }         
        public string PAYERS_state_ { get; set; }         
        public string PAYERS_country_ { get; set; }    
	    public string PAYERS_postal_code_ { get; set; }
        public string PAYERS_telephone_no_ { get; set; } 
        public string PAYERS_TIN_ { get; set; } 
        public string RECIPIENTS_TIN_ { get; set; } 
        public bool? FATCA_filiing_requirement_ { get; set; } 
        /// <summary>
        /// The leading underscore is there because a C# identifier cannot start with a digit;
        /// otherwise the name matches the interface member it is copied from.
        /// </summary>
        public long? _1styear_desig_RothContrib_ { get; set; } 
        public string Account_number_ { get; set; } 
        public DateTime? Date_of_PMT_ { get; set; } 
        public decimal? Amt_allocable_IRR_ { get; set; } 
        public decimal? Gross_distribution_ { get; set; } 
        public bool? Total_distribution_ { get; set; } 
        public decimal? Taxable_amount_ { get; set; } 
        public decimal? Federal_income_ { get; set; } 
        public decimal? Capital_gain_ { get; set; } 
        public decimal? Employee_contributions_ { get; set; } 
        public bool? Taxable_amount_notDetermined_ { get; set; } 
        public bool? IRA_SEP_Simple_ { get; set; } 
        public decimal? Other_ { get; set; } 
        /// <summary>
        /// This percentage is kept as text, while Percentage_of_distribution_ below is a long?, so
        /// only the latter holds a numeric value.
        /// </summary>
        public string Other_percentage_ { get; set; } 
        public long? Percentage_of_distribution_ { get; set; } 
        public decimal? Net_unrealized_appreciation_  { get; set; } 
        public decimal? Total_employee_contributions_ { get; set; } 
        public string RECIPIENTS_city_ { get; set; }         
        public string RECIPIENTS_state_ { get; set; }         
        public string RECIPIENTS_country_ { get; set; }         
	    public string RECIPIENTS_ZIP_ { get; set; }
        public string PAYERS_name1_ { get; set; } 
        public string PAYERS_name2_ { get; set; } 
        public string RECIPIENTS_name1_ { get; set; } 
        public string RECIPIENTS_name2_ { get; set; } 
        public string RECIPIENTS_street_address1_ { get; set; } 
        public string RECIPIENTS_street_address2_ { get; set; } 
        public string Select_Recipient_ { get; set; }         
        public string Select_Payer_ { get; set; }         
        public string Distribution_codes1_ { get; set; } 
        public string Distribution_codes2_ { get; set; } 
        /// <summary>
        /// The a and b suffixes form two parallel sets of state and local values (ID, number,
        /// selection, locality, tax withheld, distribution); keep a values with a values when
        /// reading or filling them.
        /// </summary>
        public string State_ID_a_ { get; set; } 
        public string State_ID_b_ { get; set; } 
        public string State_No_b_ { get; set; } 
        public string State_No_a_ { get; set; }         
        public string Select_State_a_ { get; set; }         
        public string Select_State_b_ { get; set; }     
        public string name_of_locality_a_ { get; set; } 
        public string name_of_locality_b_ { get; set; } 
        public decimal? State_tax_withheld_a_ { get; set; } 
        public decimal? State_tax_withheld_b_ { get; set; } 
        public decimal? Local_tax_withheld_b_ { get; set; } 
        public decimal? Local_tax_withheld_a_ { get; set; } 
        public decimal? State_distribution_a_ { get; set; } 
        public decimal? State_distribution_b_ { get; set; } 
        public decimal? local_distribution_a_ { get; set; } 
        public decimal? local_distribution_b_ { get; set; } 
  
        public List<FieldData> ToFieldData()
        {
            List<FieldData> result = new List<FieldData>();
            
            return result;
        }

        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }


        /// <summary>
        /// Assigns every property declared above from the same-named member of form, one line each.
        /// A property added to the class needs a matching line here, or it stays null. The
        /// assignments do not depend on each other, so their order does not matter. A null form
        /// throws NullReferenceException on the first read, before any property is set.
        /// </summary>
        public void LoadFromBase(IForm1099Retirement form)
        {
            this.VOID_ = form.VOID_;
            this.CORRECTED_ = form.CORRECTED_;
            this.PAYERS_street_address_ = form.PAYERS_street_address_;
            this.PAYERS_city_ = form.PAYERS_city_;
            this.PAYERS_state_ = form.PAYERS_state_;
            this.PAYERS_country_ = form.PAYERS_country_;
            this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
            this.PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            this.PAYERS_TIN_ = form.PAYERS_TIN_;
            this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            this.FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            this._1styear_desig_RothContrib_ = form._1styear_desig_RothContrib_;
            this.Account_number_ = form.Account_number_;
            this.Date_of_PMT_ = form.Date_of_PMT_;
            this.Amt_allocable_IRR_ = form.Amt_allocable_IRR_;
            this.Gross_distribution_ = form.Gross_distribution_;
            this.Total_distribution_ = form.Total_distribution_;
            this.Taxable_amount_ = form.Taxable_amount_;
            this.Federal_income_ = form.Federal_income_;
            this.Capital_gain_ = form.Capital_gain_;
            this.Employee_contributions_ = form.Employee_contributions_;
            this.Taxable_amount_notDetermined_ = form.Taxable_amount_notDetermined_;
            this.IRA_SEP_Simple_ = form.IRA_SEP_Simple_;
            this.Other_ = form.Other_;
            this.Other_percentage_ = form.Other_percentage_;
            this.Percentage_of_distribution_ = form.Percentage_of_distribution_;
            this.Net_unrealized_appreciation_  = form.Net_unrealized_appreciation_ ;
            this.Total_employee_contributions_ = form.Total_employee_contributions_;
            this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
            this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
            this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
            this.RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
            this.PAYERS_name1_ = form.PAYERS_name1_;
            this.PAYERS_name2_ = form.PAYERS_name2_;
            this.RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
            this.RECIPIENTS_name2_ = form.RECIPIENTS_name2_;
            this.RECIPIENTS_street_address1_ = form.RECIPIENTS_street_address1_;
            this.RECIPIENTS_street_address2_ = form.RECIPIENTS_street_address2_;
            this.Select_Recipient_ = form.Select_Recipient_;
            this.Select_Payer_ = form.Select_Payer_;
            this.Distribution_codes1_ = form.Distribution_codes1_;
            this.Distribution_codes2_ = form.Distribution_codes2_;
            this.State_ID_a_ = form.State_ID_a_;
            this.State_ID_b_ = form.State_ID_b_;
            this.State_No_b_ = form.State_No_b_;
            this.State_No_a_ = form.State_No_a_;
            this.Select_State_a_ = form.Select_State_a_;
            this.Select_State_b_ = form.Select_State_b_;
            this.name_of_locality_a_ = form.name_of_locality_a_;
            this.name_of_locality_b_ = form.name_of_locality_b_;
            this.State_tax_withheld_a_ = form.State_tax_withheld_a_;
            this.State_tax_withheld_b_ = form.State_tax_withheld_b_;
            this.Local_tax_withheld_b_ = form.Local_tax_withheld_b_;
            this.Local_tax_withheld_a_ = form.Local_tax_withheld_a_;
            this.State_distribution_a_ = form.State_distribution_a_;
            this.State_distribution_b_ = form.State_distribution_b_;
            this.local_distribution_a_ = form.local_distribution_a_;
            this.local_distribution_b_ = form.local_distribution_b_;
        }
    }
}
