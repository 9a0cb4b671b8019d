/*
 * Declares a lender-and-borrower form record as get/set properties, to be implemented together
 * with ITaxForm, IForm and ITaxYear2018. System is imported for the DateTime closing date. Amounts
 * are decimal? and flags bool?, so blank fields stay null rather than defaulting to zero or false.
 * The borrower address is a single line, while the lender address has two.
 */
using System;

namespace FireForm
{
    public interface I1099AForm : ITaxForm, IForm, ITaxYear2018
    {
        string Account_number_
        { get; set; }

        decimal? Balance_principal_
        { get; set; }

        /// <summary>
        /// Nullable flag with three states: yes, no, or not given.
        /// </summary>
        bool? borrower_liable_
        { get; set; }

        string BORROWERS_Address_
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

        string BORROWERS_TIN_
        { get; set; }

        string BORROWERS_ZIP_
        { get; set; }

        bool? CORRECTED_
        { get; set; }

        /// <summary>
        /// Null when no date was entered, instead of DateTime.MinValue.
        /// </summary>
        DateTime? Date_closing_
        { get; set; }

        string Description_property_
        { get; set; }

        /// <summary>
        /// Decimal holds currency exactly, so sums of several amounts don't pick up rounding drift.
        /// </summary>
        decimal? Gross_proceeds_
        { get; set; }

        string LENDERS_address1_
        { get; set; }

        string LENDERS_address2_
        { get; set; }

        string LENDERS_city_
        { get; set; }

        string LENDERS_country_code_
        { get; set; }

        string LENDERS_Name1_
        { get; set; }

        string LENDERS_Name2_
        { get; set; }

        string LENDERS_state_
        { get; set; }

        string LENDERS_telephone_number_
        { get; set; }

        string LENDERS_TIN_
        { get; set; }

        string LENDERS_ZIP_code_
        { get; set; }

        bool? VOID_
        { get; set; }

    }
}
