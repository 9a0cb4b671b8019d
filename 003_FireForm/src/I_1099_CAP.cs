/*
 * Declares a corporation-and-shareholder form record as get/set properties with no behaviour, to
 * be implemented together with ITaxForm, IForm and ITaxYear2018. System is imported for the
 * DateTime sale date. The amount is decimal?, the share count long?, and the remaining fields are
 * strings or bool?, so any box can be left null.
 */
using System;

namespace FireForm
{
    public interface I_1099_CAP : ITaxForm, IForm, ITaxYear2018
    {
        string Account_number_
        { get; set; }

        decimal? Aggregate_amount_
        { get; set; }

        /// <summary>
        /// Stored as text, so no numeric format is imposed on the value.
        /// </summary>
        string Box5_
        { get; set; }

        string Classes_stock_exchange_
        { get; set; }

        string CORPORATIONS_address1_
        { get; set; }

        string CORPORATIONS_address2_
        { get; set; }

        string CORPORATIONS_city_
        { get; set; }

        string CORPORATIONS_country_code_
        { get; set; }

        string CORPORATIONS_Name1_
        { get; set; }

        string CORPORATIONS_Name2_
        { get; set; }

        string CORPORATIONS_state_
        { get; set; }

        string CORPORATIONS_TIN_
        { get; set; }

        string CORPORATIONS_ZIP_code_
        { get; set; }

        bool? CORRECTED_
        { get; set; }

        /// <summary>
        /// Kept as a string so formatting and leading digits of the phone number are not lost.
        /// </summary>
        string CREDITORS_telephone_number_
        { get; set; }

        /// <summary>
        /// Null when no date is given, instead of a default DateTime.
        /// </summary>
        DateTime? Date_sale_exchange_
        { get; set; }

        /// <summary>
        /// An integer type, so fractional share counts cannot be stored. Null means no count was
        /// given.
        /// </summary>
        long? No_shares_exchange_
        { get; set; }

        string Select_Payer_
        { get; set; }

        string Select_Shareholder_
        { get; set; }

        string SHAREHOLDERS_address1_
        { get; set; }

        string SHAREHOLDERS_address2_
        { get; set; }

        string SHAREHOLDERS_city_
        { get; set; }

        string SHAREHOLDERS_country_
        { get; set; }

        string SHAREHOLDERS_Name1_
        { get; set; }

        string SHAREHOLDERS_Name2_
        { get; set; }

        string SHAREHOLDERS_state_
        { get; set; }

        string SHAREHOLDERS_TIN_
        { get; set; }

        string SHAREHOLDERS_ZIP_
        { get; set; }

        bool? VOID_
        { get; set; }

    }
}
