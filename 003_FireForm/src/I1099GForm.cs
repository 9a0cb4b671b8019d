/*
 * Declares a payer-and-recipient form record as get/set properties, to be implemented together
 * with ITaxForm, IForm and ITaxYear2018. Payment amounts are decimal? and the checkbox fields
 * bool?, so unfilled boxes remain null. One field is an integer long? rather than decimal. State
 * details come in two parallel slots, a and b. No System import is needed, because no DateTime
 * field appears.
 */
namespace FireForm
{
    public interface I1099GForm : ITaxForm, IForm, ITaxYear2018
    {
        string Account_number_
        { get; set; }

        decimal? Agriculture_payments_
        { get; set; }

        /// <summary>
        /// An integer type unlike the other numeric fields, so it cannot hold a fractional part.
        /// </summary>
        long? Box2_amount_taxyear_
        { get; set; }

        bool? CORRECTED_
        { get; set; }

        decimal? Federal_tax_withheld_
        { get; set; }

        decimal? Market_gain_
        { get; set; }

        string PAYERS_address1_
        { get; set; }

        string PAYERS_address2_
        { get; set; }

        string PAYERS_city_
        { get; set; }

        string PAYERS_country_code_
        { get; set; }

        string PAYERS_Name1_
        { get; set; }

        string PAYERS_Name2_
        { get; set; }

        /// <summary>
        /// A string, so postal codes with leading zeros or letters are kept as given.
        /// </summary>
        string PAYERS_postal_code_
        { get; set; }

        string PAYERS_state_
        { get; set; }

        string PAYERS_telephone_no_
        { get; set; }

        string PAYERS_TIN_
        { get; set; }

        string RECIPIENTS_address_1_
        { get; set; }

        string RECIPIENTS_address_2_
        { get; set; }

        string RECIPIENTS_city_
        { get; set; }

        string RECIPIENTS_country_
        { get; set; }

        string RECIPIENTS_name_1_
        { get; set; }

        string RECIPIENTS_name_2_
        { get; set; }

        string RECIPIENTS_postal_code_
        { get; set; }

        string RECIPIENTS_state_
        { get; set; }

        string RECIPIENTS_TIN_
        { get; set; }

        decimal? RTAA_payments_
        { get; set; }

        string Select_Payer_
        { get; set; }

        string Select_Recipient_
        { get; set; }

        /// <summary>
        /// Slot a of the two state slots. It pairs with State_identification_a_ and
        /// State_tax_withheld_a_.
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
        /// Slot b's withheld amount, independent of slot a and nullable on its own.
        /// </summary>
        decimal? State_tax_withheld_b_
        { get; set; }

        decimal? StateLocal_Tax_RefundsCredits_
        { get; set; }

        decimal? Taxable_grants_
        { get; set; }

        /// <summary>
        /// A nullable flag. Null means the box was never set, not that it was answered no.
        /// </summary>
        bool? trade_business_income_
        { get; set; }

        /// <summary>
        /// Decimal, so currency amounts are stored without rounding.
        /// </summary>
        decimal? Unemployment_compensation_
        { get; set; }

        bool? VOID_
        { get; set; }

    }
}
