/*
 * Declares the read-write fields that an implementing winnings form object must expose beyond the
 * three base interfaces: decimal? amounts, a nullable date, nullable flags, and text for the rest.
 */
#region USING
using System;

using iTextSharp.text;
using iTextSharp.text.pdf;
#endregion

namespace FireForm
{
    public interface IW2GWagerForm : ITaxForm, IForm, ITaxYear2018
    {
        string Cashier_ { get; set; }
        bool? CORRECTED_ { get; set; }
        /// <summary>
        /// Date_won_ is a nullable DateTime, so an unknown date can stay null instead of holding a
        /// default date.
        /// </summary>
        DateTime? Date_won_ { get; set; }
        decimal? Federal_income_tax_withheld_ { get; set; }
        string First_ID_ { get; set; }
        decimal? Local_income_tax_withheld_ { get; set; }
        decimal? Local_winnings_ { get; set; }
        string Name_of_Locality_ { get; set; }
        string PAYERS_city_ { get; set; }
        string PAYERS_country_ { get; set; }
        string PAYERS_Federal_TIN_ { get; set; }
        string PAYERS_name1_ { get; set; }
        string PAYERS_name2_ { get; set; }
        string PAYERS_postal_code_ { get; set; }
        string PAYERS_state_ { get; set; }
        string PAYERS_street_address_ { get; set; }
        string PAYERS_Telephone_number_ { get; set; }
        string Race_ { get; set; }
        /// <summary>
        /// Winnings amounts use decimal?, so cents are held exactly.
        /// </summary>
        decimal? Reportable_winnings_ { get; set; }
        string Second_ID_ { get; set; }
        string Select_Payer_ { get; set; }
        string Select_Recipient_ { get; set; }
        string State_ { get; set; }
        string State_identification_no_ { get; set; }
        decimal? State_income_tax_withheld_ { get; set; }
        decimal? State_winnings_ { get; set; }
        string Transaction_ { get; set; }
        string Type_of_wager_ { get; set; }
        /// <summary>
        /// CORRECTED_ and VOID_ are independent nullable flags, so the types allow both to be true
        /// at once; any rule between them depends on the implementer.
        /// </summary>
        bool? VOID_ { get; set; }
        string Window_ { get; set; }
        string WINNERS_city_ { get; set; }
        string WINNERS_country_ { get; set; }
        string WINNERS_name1_ { get; set; }
        string WINNERS_name2_ { get; set; }
        string WINNERS_state_ { get; set; }
        string WINNERS_street_address_ { get; set; }
        string Winners_TIN_ { get; set; }
        string WINNERS_ZIP_ { get; set; }
        decimal? Winnings_identical_wagers_ { get; set; }
    }
}
