/*
 * Declares a payer-and-recipient form record as get/set properties with no logic, to be
 * implemented together with ITaxForm, IForm and ITaxYear2018. Amounts use decimal? and checkboxes
 * bool?, so any box can be left unset as null. The recipient's name is split into first and last
 * name fields, unlike the numbered name lines used in several other forms. State details come in
 * two parallel slots, a and b, and routing numbers also come in an a/b pair.
 */
namespace FireForm
{
    public interface I1099IntForm : ITaxForm, IForm, ITaxYear2018
    {
        /// <summary>
        /// Begins with an underscore because a C# identifier cannot start with a digit.
        /// </summary>
        bool? _2nd_TIN_not_
        { get; set; }

        string Account_number_
        { get; set; }

        decimal? bond_interest_
        { get; set; }

        decimal? Bond_premium_
        { get; set; }

        decimal? Bond_tax_exempt_bond_
        { get; set; }

        decimal? Bond_treasury_obligations_
        { get; set; }

        bool? CORRECTED_
        { get; set; }

        decimal? Early_withdrawal_penalty_
        { get; set; }

        bool? FATCA_filiing_requirement_
        { get; set; }

        decimal? Federal_tax_withheld_
        { get; set; }

        /// <summary>
        /// Free text, so any country or possession name fits, and none is checked here.
        /// </summary>
        string Foreign_country_USPossession_
        { get; set; }

        decimal? Foreign_tax_paid_
        { get; set; }

        decimal? Interest_income_
        { get; set; }

        decimal? Interest_US_Savings_
        { get; set; }

        decimal? Investment_expenses_
        { get; set; }

        decimal? Market_discount_
        { get; set; }

        string PAYERS_city_
        { get; set; }

        string PAYERS_country_
        { get; set; }

        string PAYERS_name_1_
        { get; set; }

        string PAYERS_name_2_
        { get; set; }

        string PAYERS_postal_code_
        { get; set; }

        /// <summary>
        /// Kept as a string so leading zeros in the routing number are not dropped.
        /// </summary>
        string Payers_RTN_a_
        { get; set; }

        /// <summary>
        /// Second routing-number field, independent of the a field.
        /// </summary>
        string Payers_RTN_b_
        { get; set; }

        string PAYERS_state_
        { get; set; }

        string PAYERS_street_address_1_
        { get; set; }

        string PAYERS_street_address_2_
        { get; set; }

        string PAYERS_telephone_no_
        { get; set; }

        string PAYERS_TIN_
        { get; set; }

        string RECIPIENTS_city_
        { get; set; }

        string RECIPIENTS_country_
        { get; set; }

        /// <summary>
        /// First and last names are separate fields. Nothing here combines them or requires both.
        /// </summary>
        string RECIPIENTS_first_name_
        { get; set; }

        string RECIPIENTS_last_name_
        { get; set; }

        string RECIPIENTS_postal_code_
        { get; set; }

        string RECIPIENTS_state_
        { get; set; }

        string RECIPIENTS_street_address_1_
        { get; set; }

        string RECIPIENTS_street_address_2_
        { get; set; }

        string RECIPIENTS_TIN_
        { get; set; }

        string Select_Payer_
        { get; set; }

        string Select_Recipient_
        { get; set; }

        /// <summary>
        /// Slot a of the two state slots, matched by letter to its identification and
        /// withheld-amount fields.
        /// </summary>
        string State_a1_
        { get; set; }

        string State_b1_
        { get; set; }

        string State_identification_a_
        { get; set; }

        string State_identification_b_
        { get; set; }

        decimal? State_tax_withheld_a_
        { get; set; }

        /// <summary>
        /// Withheld amount for slot b. It can be set while slot a stays null, or the reverse.
        /// </summary>
        decimal? State_tax_withheld_b_
        { get; set; }

        /// <summary>
        /// Text, not a number, so the letters and leading zeros of a CUSIP number are kept.
        /// </summary>
        string Tax_exempt_credit_CUSIP_
        { get; set; }

        /// <summary>
        /// Decimal keeps the amount exact. Null means nothing was reported.
        /// </summary>
        decimal? Tax_exempt_interest_
        { get; set; }

        /// <summary>
        /// Nullable, so an unset box differs from an explicit false.
        /// </summary>
        bool? VOID_
        { get; set; }

    }
}
