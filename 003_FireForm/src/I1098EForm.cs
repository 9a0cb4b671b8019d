/*
 * Declares the fields of one form record as get/set properties with no behaviour, which an
 * implementing class must supply along with the members of ITaxForm, IForm and ITaxYear2018.
 * Borrower and recipient each get name, address, place and TIN fields. Flags and the amount use
 * nullable types, so a box that was never filled stays null instead of reading as false or zero.
 */
namespace FireForm
{
    public interface I1098EForm : ITaxForm, IForm, ITaxYear2018
    {
        string Account_number_
        { get; set; }

        string BORROWERS_address_1_
        { get; set; }

        string BORROWERS_address_2_
        { get; set; }

        string BORROWERS_city_
        { get; set; }

        string BORROWERS_country_
        { get; set; }

        string BORROWERS_Name1_
        { get; set; }

        string BORROWERS_Name2_
        { get; set; }

        string BORROWERS_state_
        { get; set; }

        /// <summary>
        /// Held as text so leading zeros and separators in the identifier survive, which a numeric
        /// type would drop.
        /// </summary>
        string BORROWERS_TIN_
        { get; set; }

        string BORROWERS_ZIP_
        { get; set; }

        /// <summary>
        /// Nullable: true, false and not set are three distinct states, which a plain bool could
        /// not tell apart.
        /// </summary>
        bool? CORRECTED_
        { get; set; }

        bool? loan_origination_fees_
        { get; set; }

        string RECIPIENTS_address_1_
        { get; set; }

        string RECIPIENTS_address_2_
        { get; set; }

        string RECIPIENTS_city_
        { get; set; }

        string RECIPIENTS_country_code_
        { get; set; }

        string RECIPIENTS_Name1_
        { get; set; }

        string RECIPIENTS_Name2_
        { get; set; }

        string RECIPIENTS_state_
        { get; set; }

        string RECIPIENTS_telephone_number_
        { get; set; }

        string RECIPIENTS_TIN_
        { get; set; }

        string RECIPIENTS_ZIP_code_
        { get; set; }

        /// <summary>
        /// Decimal keeps cent values exact, where binary floating point would round; null means no
        /// amount was given.
        /// </summary>
        decimal? Student_loan_interest_
        { get; set; }

        bool? VOID_
        { get; set; }

    }
}
