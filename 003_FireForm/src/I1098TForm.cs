/*
 * Declares a filer-and-student form record as plain get/set properties, to be implemented together
 * with ITaxForm, IForm and ITaxYear2018. Amounts are decimal? and checkboxes bool?, so each can be
 * left unset (null) as well as given a value. Identifiers, phone numbers and postal codes are
 * strings, so their formatting and leading zeros are preserved. The interface has no methods, so
 * it imposes no order of calls.
 */
namespace FireForm
{
    public interface I1098TForm : ITaxForm, IForm, ITaxYear2018
    {
        /// <summary>
        /// Decimal allows negative as well as positive values. Null means the box was left blank.
        /// </summary>
        decimal? Adjustments_prior_year_
        { get; set; }

        decimal? Adjustments_scholarships_
        { get; set; }

        bool? changed_reporting_
        { get; set; }

        decimal? contract_reimb_refund_
        { get; set; }

        bool? CORRECTED_
        { get; set; }

        string FILERS_address_1_
        { get; set; }

        string FILERS_address_2_
        { get; set; }

        string FILERS_city_
        { get; set; }

        string FILERS_country_code_
        { get; set; }

        /// <summary>
        /// Text so that hyphens and leading zeros in the ID number are not lost.
        /// </summary>
        string FILERS_employer_ID_no_
        { get; set; }

        string FILERS_Name1_
        { get; set; }

        string FILERS_Name2_
        { get; set; }

        string FILERS_state_
        { get; set; }

        string FILERS_telephone_number_
        { get; set; }

        string FILERS_ZIP_code_
        { get; set; }

        /// <summary>
        /// Three-state flag: null means not answered, which differs from an explicit false.
        /// </summary>
        bool? graduate_student_
        { get; set; }

        /// <summary>
        /// Separate from the graduate flag, and nothing here stops both flags from being set
        /// together.
        /// </summary>
        bool? half_time_student_
        { get; set; }

        bool? includes_amounts_
        { get; set; }

        decimal? Payments_received_
        { get; set; }

        decimal? Scholarships_grants_
        { get; set; }

        string Select_Payer_Filer_
        { get; set; }

        string Select_Recipient_Student_
        { get; set; }

        /// <summary>
        /// A free-form string, with no length or format rule imposed by the interface.
        /// </summary>
        string Service_Provider_Acct_No_
        { get; set; }

        string STUDENTS_address_1_
        { get; set; }

        string STUDENTS_address_2_
        { get; set; }

        string STUDENTS_city_
        { get; set; }

        string STUDENTS_country_
        { get; set; }

        string STUDENTS_Name1_
        { get; set; }

        string STUDENTS_Name2_
        { get; set; }

        string STUDENTS_state_
        { get; set; }

        string STUDENTS_TIN_
        { get; set; }

        string STUDENTS_ZIP_
        { get; set; }

        /// <summary>
        /// Nullable, so an unchecked box can be told apart from one that was never set.
        /// </summary>
        bool? TIN_verification_
        { get; set; }

        bool? VOID_
        { get; set; }

    }
}
