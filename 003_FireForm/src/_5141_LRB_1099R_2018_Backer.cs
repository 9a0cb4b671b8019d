/*
 * Holds one 1099-R retirement record as nullable properties for the backer page. LoadFromBase
 * copies each property by name from an IForm1099Retirement, and the print class then calls
 * ToFieldData on the result. ToFieldData builds its list without reading any of these properties,
 * so the list it returns has no entries.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// Marked Serializable; all of its state lives in the properties below.
    /// </summary>
    [Serializable]
    class _5141_LRB_1099R_2018_Backer
    {
        /// <summary>
        /// Nullable types let a value stay null when the source record has none, which stays
        /// distinct from false. The long?, decimal? and DateTime? properties behave the same way,
        /// with null distinct from 0.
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
        /// The leading underscore is needed because a C# identifier cannot start with a digit.
        /// StripLeadingUnderscore removes exactly this kind of prefix.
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
        /// Other_percentage_ is a string while Percentage_of_distribution_ is a long?. Each is
        /// copied as its own type, and no conversion happens in this class.
        /// </summary>
        public string Other_percentage_ { get; set; }
        public long? Percentage_of_distribution_ { get; set; }
        public decimal? Net_unrealized_appreciation_ { get; set; }
        public decimal? Total_employee_contributions_ { get; set; }

        /// <summary>
        /// The recipient address is kept as separate city, state, country and ZIP parts, and so is
        /// the payer's. This class never joins them into one line.
        /// </summary>
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_ZIP_ { get; set; }
        public string PAYERS_name1_ { get; set; }
        public string PAYERS_name2_ { get; set; }
        public string RECIPIENTS_name1_ { get; set; }
        public string RECIPIENTS_name2_ { get; set; }
        public string RECIPIENTS_street_address1_ { get; set; }
        public string RECIPIENTS_street_address2_{ get; set; }

        public string Select_Recipient_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Distribution_codes1_ { get; set; }
        public string Distribution_codes2_ { get; set; }

        /// <summary>
        /// Properties ending in _a_ and _b_ hold two separate rows of state and local data. Each
        /// row's values are copied independently.
        /// </summary>
        public string State_ID_a_{ get; set; }
        public string State_ID_b_{ get; set; }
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

        /// <summary>
        /// Creates a list from an empty initializer and returns it. No property is read, so the
        /// result is the same for every loaded record.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            List<PDFGenerate.FieldData> ret =
            new List<PDFGenerate.FieldData>() {
            };

            return ret;
        }

        /// <summary>
        /// Drops a leading underscore only when a digit follows it, so
        /// "_1styear_desig_RothContrib_" becomes "1styear_desig_RothContrib_". "_a",
        /// "Account_number_" and any string shorter than 2 characters come back unchanged. A null
        /// value throws NullReferenceException at value.Length.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }

            return value;
        }

        /// <summary>
        /// Copies each property of form into the property of the same name, overwriting anything
        /// loaded earlier. Null source values are copied as null, and a null form throws
        /// NullReferenceException on the first read. The assignments are independent of each other,
        /// so their order has no effect.
        /// </summary>
        public void LoadFromBase(IForm1099Retirement form)
        {
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            PAYERS_street_address_ = form.PAYERS_street_address_;
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_ = form.PAYERS_country_;
            PAYERS_postal_code_ = form.PAYERS_postal_code_;
            PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            _1styear_desig_RothContrib_ = form._1styear_desig_RothContrib_;
            Account_number_ = form.Account_number_;
            Date_of_PMT_ = form.Date_of_PMT_;
            Amt_allocable_IRR_ = form.Amt_allocable_IRR_;
            Gross_distribution_ = form.Gross_distribution_;
            Total_distribution_ = form.Total_distribution_;
            Taxable_amount_ = form.Taxable_amount_;
            Federal_income_ = form.Federal_income_;
            Capital_gain_ = form.Capital_gain_;
            Employee_contributions_ = form.Employee_contributions_;
            Taxable_amount_notDetermined_ = form.Taxable_amount_notDetermined_;
            IRA_SEP_Simple_ = form.IRA_SEP_Simple_;
            Other_ = form.Other_;
            Other_percentage_ = form.Other_percentage_;
            Percentage_of_distribution_ = form.Percentage_of_distribution_;
            Net_unrealized_appreciation_ = form.Net_unrealized_appreciation_;
            Total_employee_contributions_ = form.Total_employee_contributions_;
            
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
            PAYERS_name1_ = form.PAYERS_name1_;
            PAYERS_name2_ = form.PAYERS_name2_;
            RECIPIENTS_name1_ = form.RECIPIENTS_name1_;
            RECIPIENTS_name2_ = form.RECIPIENTS_name2_;

            RECIPIENTS_street_address1_ = form.RECIPIENTS_street_address1_;
            RECIPIENTS_street_address2_ = form.RECIPIENTS_street_address2_;

            Select_Recipient_ = form.Select_Recipient_;
            Select_Payer_ = form.Select_Payer_;
            Distribution_codes1_ = form.Distribution_codes1_;
            Distribution_codes2_ = form.Distribution_codes2_;

            State_ID_a_ = form.State_ID_a_;
            State_ID_b_ = form.State_ID_b_;
            State_No_b_ = form.State_No_b_;
            State_No_a_ = form.State_No_a_;
            Select_State_a_ = form.Select_State_a_;
            Select_State_b_ = form.Select_State_b_;
            name_of_locality_a_ = form.name_of_locality_a_;
            name_of_locality_b_ = form.name_of_locality_b_;

            State_tax_withheld_a_ = form.State_tax_withheld_a_;
            State_tax_withheld_b_ = form.State_tax_withheld_b_;
            Local_tax_withheld_b_ = form.Local_tax_withheld_b_;
            Local_tax_withheld_a_ = form.Local_tax_withheld_a_;
            State_distribution_a_ = form.State_distribution_a_;
            State_distribution_b_ = form.State_distribution_b_;
            local_distribution_a_ = form.local_distribution_a_;
            local_distribution_b_ = form.local_distribution_b_;
        }

    }
}
