/*
 * Declares one borrower-and-lender form record as get/set properties with no logic of their own,
 * to be implemented together with ITaxForm, IForm and ITaxYear2018. The System import is needed
 * only for the DateTime used by the origination date. Money fields use decimal?, so amounts are
 * stored exactly and an empty box is null rather than 0. Names and property descriptions are split
 * into two separate fields, and nothing in this interface joins or checks them.
 */
using System;

namespace FireForm
{
    public interface I1098Form : ITaxForm, IForm, ITaxYear2018
    {
        string Account_number_
        { get; set; }

        /// <summary>
        /// A nullable flag, so an unanswered box differs from an explicit false.
        /// </summary>
        bool? address_securing_property_
        { get; set; }

        string BORROWERS_address1_
        { get; set; }

        string BORROWERS_address2_
        { get; set; }

        string BORROWERS_city_
        { get; set; }

        string BORROWERS_country_
        { get; set; }

        string BORROWERS_name1_
        { get; set; }

        string BORROWERS_name2_
        { get; set; }

        string BORROWERS_state_
        { get; set; }

        string BORROWERS_TIN_
        { get; set; }

        /// <summary>
        /// Text rather than a number, so ZIP codes with leading zeros and ZIP+4 dashes are kept
        /// intact.
        /// </summary>
        string BORROWERS_ZIP_
        { get; set; }

        bool? CORRECTED_
        { get; set; }

        string Description_property1_
        { get; set; }

        string Description_property2_
        { get; set; }

        string LENDERS_city_
        { get; set; }

        string LENDERS_country_
        { get; set; }

        string LENDERS_name1_
        { get; set; }

        string LENDERS_name2_
        { get; set; }

        string LENDERS_postal_code_
        { get; set; }

        string LENDERS_state_
        { get; set; }

        string LENDERS_street_address_
        { get; set; }

        string LENDERS_telephone_number_
        { get; set; }

        string LENDERS_TIN_
        { get; set; }

        decimal? Mortgage_insurance_premiums_
        { get; set; }

        decimal? Mortgage_interest_
        { get; set; }

        /// <summary>
        /// Carries a time part as well as the date. Null when no date was entered.
        /// </summary>
        DateTime? Mortgage_origination_date_
        { get; set; }

        /// <summary>
        /// A string rather than a count, so the value is kept as entered and no numeric range is
        /// enforced here.
        /// </summary>
        string Number_properties_
        { get; set; }

        string Other_
        { get; set; }

        decimal? Outstanding_mortgage_
        { get; set; }

        decimal? Points_paid_
        { get; set; }

        decimal? Refund_overpaid_interest_
        { get; set; }

        string Select_Payer_Borrower_
        { get; set; }

        string Select_Recipient_Lender_
        { get; set; }

        bool? VOID_
        { get; set; }

    }
}
