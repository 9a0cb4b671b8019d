/*
 * Declares a creditor-and-debtor form record as get/set properties with no behaviour, to be
 * implemented together with ITaxForm, IForm and ITaxYear2018. System is imported for the DateTime
 * event date. Amounts use decimal? and the liability flag bool?, so blank boxes stay null. The
 * creditor has a two-line address, while the debtor has a single address field.
 */
using System;

namespace FireForm
{
    public interface I1099CForm : ITaxForm, IForm, ITaxYear2018
    {
        string Account_number_
        { get; set; }

        decimal? Amount_debt_discharged_
        { get; set; }

        bool? CORRECTED_
        { get; set; }

        string CREDITORS_address1_
        { get; set; }

        string CREDITORS_address2_
        { get; set; }

        string CREDITORS_city_
        { get; set; }

        string CREDITORS_country_code_
        { get; set; }

        /// <summary>
        /// Text so that hyphens and leading zeros in the ID number are kept.
        /// </summary>
        string CREDITORS_federal_ID_no_
        { get; set; }

        string CREDITORS_Name1_
        { get; set; }

        string CREDITORS_Name2_
        { get; set; }

        string CREDITORS_state_
        { get; set; }

        string CREDITORS_telephone_number_
        { get; set; }

        string CREDITORS_ZIP_code_
        { get; set; }

        /// <summary>
        /// Null when no date was recorded.
        /// </summary>
        DateTime? Date_identifiable_
        { get; set; }

        string Debt_description1_
        { get; set; }

        /// <summary>
        /// Three states: liable, not liable, or not answered (null).
        /// </summary>
        bool? Debtor_liable_
        { get; set; }

        string DEBTORS_Address_
        { get; set; }

        string DEBTORS_city_
        { get; set; }

        string DEBTORS_country_
        { get; set; }

        string DEBTORS_Name1_
        { get; set; }

        string DEBTORS_Name2_
        { get; set; }

        string DEBTORS_state_
        { get; set; }

        string DEBTORS_TIN_
        { get; set; }

        string DEBTORS_ZIP_
        { get; set; }

        /// <summary>
        /// Decimal holds the value exactly. Null means no value was reported.
        /// </summary>
        decimal? Fair_market_value_
        { get; set; }

        /// <summary>
        /// Free text. The interface puts no rule on which codes may be stored.
        /// </summary>
        string Identifiable_event_code_
        { get; set; }

        decimal? Interest_included_
        { get; set; }

        string Select_Payer_Creditor_
        { get; set; }

        string Select_Recipient_Debtor_
        { get; set; }

        bool? VOID_
        { get; set; }

    }
}
