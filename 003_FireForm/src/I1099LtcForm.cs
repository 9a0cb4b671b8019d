/*
 * Declares a payer, policyholder and insured form record as get/set properties, to be implemented
 * together with ITaxForm, IForm and ITaxYear2018. System is imported for the DateTime
 * certification date. Amounts are decimal?, flags bool?, and the payment type a nullable enum, so
 * every field can be left unset. The payer and policyholder names use two lines each, while the
 * insured has a single name field.
 */
using System;

namespace FireForm
{
    public interface I1099LtcForm : ITaxForm, IForm, ITaxYear2018
    {
        decimal? Accelerated_death_benefits_
        { get; set; }

        string Account_number_
        { get; set; }

        /// <summary>
        /// Independent of Terminally_ill_. The types do not stop both from being true together.
        /// </summary>
        bool? Chronically_ill_
        { get; set; }

        bool? CORRECTED_
        { get; set; }

        /// <summary>
        /// Null when no certification date was given.
        /// </summary>
        DateTime? Date_certified_
        { get; set; }

        string INSUREDS_city_
        { get; set; }

        string INSUREDS_country_
        { get; set; }

        /// <summary>
        /// A single name field, unlike the two-line names of the payer and policyholder.
        /// </summary>
        string INSUREDS_name_
        { get; set; }

        string INSUREDS_postal_code_
        { get; set; }

        string INSUREDS_state_
        { get; set; }

        string INSUREDS_Street_address_
        { get; set; }

        string INSUREDS_TIN_
        { get; set; }

        decimal? Longterm_care_benefits_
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

        string PAYERS_postal_code_
        { get; set; }

        string PAYERS_state_
        { get; set; }

        string PAYERS_telephone_no_
        { get; set; }

        string PAYERS_TIN_
        { get; set; }

        string POLICEHOLDERS_address1_
        { get; set; }

        string POLICEHOLDERS_address2_
        { get; set; }

        string POLICEHOLDERS_city_
        { get; set; }

        string POLICEHOLDERS_country_
        { get; set; }

        string POLICEHOLDERS_name1_
        { get; set; }

        string POLICEHOLDERS_name2_
        { get; set; }

        string POLICEHOLDERS_postal_code_
        { get; set; }

        string POLICEHOLDERS_state_
        { get; set; }

        string POLICEHOLDERS_TIN_
        { get; set; }

        /// <summary>
        /// Three-state flag: true, false, or null when not answered.
        /// </summary>
        bool? Qualified_contract_
        { get; set; }

        string Select_Payer_
        { get; set; }

        string Select_Recipient_Policyholder_
        { get; set; }

        bool? Terminally_ill_
        { get; set; }

        /// <summary>
        /// Nullable enum, so "not chosen" differs from the enum's default value of zero.
        /// </summary>
        e_1099_LTCType_Payments_? Type_Payments_
        { get; set; }

        bool? VOID_
        { get; set; }

    }
}
