/*
 * Holds one W-2G record as a set of settable properties with no logic of its own. The Form and
 * ImportFieldName attributes tag the class with a year and a name. The base class and the
 * interfaces, including ITaxYear2018, place it among the other form types. Amounts and the date
 * are nullable, so an unset value stays null instead of becoming zero or a default date, and
 * string properties default to null as well.
 */
using System;

namespace FireForm
{
    /// <summary>
    /// These attribute values label the class as the 2018 "W-2G" form; ImportFieldName carries the
    /// same name.
    /// </summary>
    [Form(Year = 2018, Name = "W-2G")]
    [ImportFieldName(Name = "W-2G")]
    public class W_2G : SerializableRoot, IW2GWagerForm, ITaxForm, IForm, ITaxYear2018
    {
        public string Cashier_ { get; set; }
        /// <summary>
        /// bool? gives the CORRECTED and VOID boxes three states: true, false, or null when unset.
        /// </summary>
        public bool? CORRECTED_ { get; set; }
        public DateTime? Date_won_ { get; set; }
        public decimal? Federal_income_tax_withheld_ { get; set; }
        public string First_ID_ { get; set; }
        public decimal? Local_income_tax_withheld_ { get; set; }
        public decimal? Local_winnings_ { get; set; }
        public string Name_of_Locality_ { get; set; }
        public string PAYERS_city_ { get; set; }
        public string PAYERS_country_ { get; set; }
        public string PAYERS_Federal_TIN_ { get; set; }
        public string PAYERS_name1_ { get; set; }
        public string PAYERS_name2_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_street_address_ { get; set; }
        public string PAYERS_Telephone_number_ { get; set; }
        public string Race_ { get; set; }
        /// <summary>
        /// Winnings and withholding amounts are decimal?, so a missing amount stays distinct from
        /// an entered zero.
        /// </summary>
        public decimal? Reportable_winnings_ { get; set; }
        public string Second_ID_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public string State_ { get; set; }
        public string State_identification_no_ { get; set; }
        public decimal? State_income_tax_withheld_ { get; set; }
        public decimal? State_winnings_ { get; set; }
        public string Transaction_ { get; set; }
        public string Type_of_wager_ { get; set; }
        public bool? VOID_ { get; set; }
        public string Window_ { get; set; }
        public string WINNERS_city_ { get; set; }
        public string WINNERS_country_ { get; set; }
        public string WINNERS_name1_ { get; set; }
        public string WINNERS_name2_ { get; set; }
        public string WINNERS_state_ { get; set; }
        public string WINNERS_street_address_ { get; set; }
        public string Winners_TIN_ { get; set; }
        /// <summary>
        /// The ZIP is held as a string, so leading zeros and non-numeric postal codes pass through
        /// unchanged.
        /// </summary>
        public string WINNERS_ZIP_ { get; set; }
        public decimal? Winnings_identical_wagers_ { get; set; }
    }
}
