/*
 * Declares the largest of these form records, a payer-and-recipient set of get/set properties, to
 * be implemented together with ITaxForm, IForm and ITaxYear2018. Dates use DateTime? (hence the
 * System import), amounts decimal?, checkboxes bool?, and two choice fields use nullable enums.
 * Every field can therefore be left unset. State details come in two parallel slots, a and b, each
 * with its own state, identification number and withheld amount.
 */
using System;

namespace FireForm
{
    public interface I1099BForm : ITaxForm, IForm, ITaxYear2018
    {
        /// <summary>
        /// The leading underscore is needed because a C# identifier cannot begin with a digit.
        /// </summary>
        bool? _2nd_TIN_not_
        { get; set; }

        string Account_number_
        { get; set; }

        decimal? Accrued_market_discount_
        { get; set; }

        decimal? Aggregate_profit_loss_contracts_
        { get; set; }

        /// <summary>
        /// Held as text, so any value can be stored and none is checked here.
        /// </summary>
        string Applicable_Check_Box_
        { get; set; }

        decimal? Bartering_
        { get; set; }

        bool? basis_reported_IRS_
        { get; set; }

        bool? CORRECTED_
        { get; set; }

        decimal? Cost_other_basis_
        { get; set; }

        /// <summary>
        /// A string, so the letters and leading zeros of the identifier are kept.
        /// </summary>
        string CUSIP_number_
        { get; set; }

        /// <summary>
        /// Nullable, so a missing acquisition date is null rather than a default date.
        /// </summary>
        DateTime? Date_acquired_
        { get; set; }

        DateTime? Date_sold_
        { get; set; }

        string Description_property_
        { get; set; }

        bool? FATCA_filiing_requirement_
        { get; set; }

        decimal? Federal_tax_withheld_
        { get; set; }

        bool? loss_not_allowed_1d_
        { get; set; }

        /// <summary>
        /// One of a pair of decimal fields that differ only in their numeric suffix.
        /// </summary>
        decimal? loss_open_contracts_17_
        { get; set; }

        decimal? loss_open_contracts_18_
        { get; set; }

        bool? noncovered_security_
        { get; set; }

        bool? Ordinary_
        { get; set; }

        string PAYERS_city_
        { get; set; }

        string PAYERS_country_
        { get; set; }

        string PAYERS_name1_
        { get; set; }

        string PAYERS_name2_
        { get; set; }

        string PAYERS_postal_code_
        { get; set; }

        string PAYERS_state_
        { get; set; }

        string PAYERS_street_address_
        { get; set; }

        string PAYERS_telephone_number_
        { get; set; }

        string PAYERS_TIN_
        { get; set; }

        decimal? Proceeds_
        { get; set; }

        bool? proceeds_collectibles_
        { get; set; }

        decimal? Profit_loss_closed_contracts_
        { get; set; }

        string RECIPIENTS_address1_
        { get; set; }

        string RECIPIENTS_address2_
        { get; set; }

        string RECIPIENTS_city_
        { get; set; }

        string RECIPIENTS_country_
        { get; set; }

        string RECIPIENTS_name1_
        { get; set; }

        string RECIPIENTS_name2_
        { get; set; }

        string RECIPIENTS_state_
        { get; set; }

        string RECIPIENTS_TIN_
        { get; set; }

        string RECIPIENTS_ZIP_
        { get; set; }

        /// <summary>
        /// Nullable enum, so "no choice made" differs from the enum's default value of zero.
        /// </summary>
        e_1099_BReported_IRS_? Reported_IRS_
        { get; set; }

        string Select_Payer_
        { get; set; }

        string Select_Recipient_
        { get; set; }

        /// <summary>
        /// First of the a/b state slots. Each slot pairs with a State_identification and a
        /// State_tax_withheld field of the same letter.
        /// </summary>
        string State_a1_
        { get; set; }

        string State_b1_
        { get; set; }

        string State_identification_a_
        { get; set; }

        string State_identification_b_
        { get; set; }

        string State_name1_
        { get; set; }

        string State_name2_
        { get; set; }

        decimal? State_tax_withheld_a_
        { get; set; }

        /// <summary>
        /// Withheld amount for slot b. It can be null while slot a holds a value.
        /// </summary>
        decimal? State_tax_withheld_b_
        { get; set; }

        /// <summary>
        /// Nullable enum, so an unselected type stays null instead of taking the first or zero
        /// member.
        /// </summary>
        e_1099_BType_of_gain_? Type_of_gain_
        { get; set; }

        bool? VOID_
        { get; set; }

        /// <summary>
        /// Decimal, so a blank box stays null rather than becoming 0.
        /// </summary>
        decimal? Wash_loss_disallowed_
        { get; set; }

    }
}
