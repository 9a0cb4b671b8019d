/*
 * Holds the fields of one 1099-PATR form for tax year 2018 as plain get/set properties, with no
 * behavior of its own.
 */
using System;

namespace FireForm
{
    /// <summary>
    /// Both attributes carry the name "1099-PATR", and Form also fixes the year at 2018, so code
    /// reading either attribute sees the same form identity.
    /// </summary>
    [ImportFieldName(Name = "1099-PATR")]
    [Form(Year = 2018, Name = "1099-PATR")]
    public class _1099_PATR : SerializableRoot, I_1099_PATR, ITaxForm, IForm, ITaxYear2018
    {
        /// <summary>
        /// Amounts are nullable decimals and flags are nullable bools, so an unset value stays null
        /// instead of reading as 0 or false.
        /// </summary>
        public Nullable<decimal> _10a_Other_credits_ { get; set; }
        public string _10b_description_ { get; set; }
        /// <summary>
        /// A C# identifier cannot start with a digit, which is why this name and the 10a and 10b
        /// names carry a leading underscore.
        /// </summary>
        public Nullable<bool> _2nd_TIN_not_ { get; set; }
        public string Account_number_ { get; set; }
        public Nullable<bool> CORRECTED_ { get; set; }
        public Nullable<decimal> Domestic_deduction_ { get; set; }
        public Nullable<decimal> Fed_incometax_withheld_ { get; set; }
        public Nullable<decimal> Investment_credit_ { get; set; }
        public Nullable<decimal> Nonpatronage_distributions_ { get; set; }
        public Nullable<decimal> Patronage_dividends_ { get; set; }
        public Nullable<decimal> Patrons_AMT_adj_ { get; set; }
        public string PAYERS_address1_ { get; set; }
        public string PAYERS_address2_ { get; set; }
        public string PAYERS_city_ { get; set; }
        public string PAYERS_country_code_ { get; set; }
        public string PAYERS_Name1_ { get; set; }
        public string PAYERS_Name2_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_telephone_number_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public string PAYERS_ZIP_code_ { get; set; }
        public string RECIPIENTS_ { get; set; }
        public string RECIPIENTS_Address1_ { get; set; }
        public string RECIPIENTS_Address2_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_Name1_ { get; set; }
        public string RECIPIENTS_Name2_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_ZIP_ { get; set; }
        public Nullable<decimal> Redemption_nonqualified_notices_ { get; set; }
        public Nullable<decimal> retain_allocations_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public Nullable<bool> VOID_ { get; set; }
        public Nullable<decimal> Work_credit_ { get; set; }
    }
}
