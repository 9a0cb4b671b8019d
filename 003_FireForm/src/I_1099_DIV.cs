/*
 * Declares a payer-and-recipient form record as get/set properties with no logic, to be
 * implemented together with ITaxForm, IForm and ITaxYear2018. Distribution amounts are decimal?
 * and checkboxes bool?, so unfilled boxes stay null rather than zero or false. The recipient's
 * name is split into first and last name fields. State details come in two parallel slots, a and
 * b. With no DateTime field present, the file needs no System import.
 */
namespace FireForm
{
    public interface I_1099_DIV : ITaxForm, IForm, ITaxYear2018
    {
        /// <summary>
        /// The leading underscore is needed because a C# identifier cannot begin with a digit.
        /// </summary>
        bool? _2nd_TIN_not_
        { get; set; }

        string Account_number_
        { get; set; }

        decimal? bond_Interest_dividends_
        { get; set; }

        decimal? capital_gain_distr_
        { get; set; }

        decimal? Cash_liquidation_distributions_
        { get; set; }

        decimal? Collectibles_gain_
        { get; set; }

        bool? CORRECTED_
        { get; set; }

        decimal? Exempt_Interest_dividends_
        { get; set; }

        bool? FATCA_filiing_requirement_
        { get; set; }

        decimal? Federal_tax_withheld_
        { get; set; }

        /// <summary>
        /// Free text. The interface does not restrict which country or possession is named.
        /// </summary>
        string Foreign_country_USPossession_
        { get; set; }

        decimal? Foreign_tax_paid_
        { get; set; }

        decimal? Investment_expenses_
        { get; set; }

        decimal? Noncash_liquidation_distributions_
        { get; set; }

        decimal? Nondividend_distributions_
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

        decimal? Qualified_dividends_
        { get; set; }

        string RECIPIENTS_city_
        { get; set; }

        string RECIPIENTS_country_
        { get; set; }

        /// <summary>
        /// First and last names are separate fields, and nothing here requires both to be set.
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

        decimal? Section_1202_gain_
        { get; set; }

        decimal? Section_199A_dividends_
        { get; set; }

        string Select_Payer_
        { get; set; }

        string Select_Recipient_
        { get; set; }

        /// <summary>
        /// Slot a of the two state slots, paired by letter with its identification and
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
        /// Slot b's withheld amount, nullable independently of slot a.
        /// </summary>
        decimal? State_tax_withheld_b_
        { get; set; }

        /// <summary>
        /// Decimal keeps cent values exact. Null means no amount was reported.
        /// </summary>
        decimal? Total_ordinary_dividends_
        { get; set; }

        decimal? Urecap_Sec_1250_
        { get; set; }

        /// <summary>
        /// Nullable flag, so an unset VOID box differs from an explicit false.
        /// </summary>
        bool? VOID_
        { get; set; }

    }
}
