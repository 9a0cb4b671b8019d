/*
 * Holds the entered values of one 1042-S form for tax year 2018 as a flat set of public
 * auto-properties, one per form field, with no logic, validation or defaults of its own. Other
 * code fills and reads these properties through the base class and the interfaces on the
 * declaration, and every property stays null until something sets it.
 */
using iTextSharp.text.pdf;
using iTextSharp.text;

namespace FireForm
{
    /// <summary>
    /// Both attributes carry the same form name, and the year on Form matches the ITaxYear2018
    /// interface, so a change of year means keeping the attribute and the interface in step.
    /// </summary>
    [ImportFieldName(Name = "1042-S")]
    [Form(Year = 2018, Name = "1042-S")]
    public class Form1042S : SerializableRoot, I1042SForm, ITaxForm, IForm
        , ITaxYear2018
    {
        /// <summary>
        /// Status, exemption and country codes are plain strings, so they keep the text exactly as
        /// entered, including any leading zero, and nothing here checks them against allowed
        /// values.
        /// </summary>
        public string _12b_Ch3_status_code_ { get; set; }
        public string _12c_Ch4_status_code_ { get; set; }
        public string _13f_Ch3_status_code_ { get; set; }
        public string _13g_Ch4_status_code_ { get; set; }
        public string _15b_Ch3_status_code_ { get; set; }
        public string _15c_Ch4_status_code_ { get; set; }
        public string _15f_Country_code_ { get; set; }
        public string _16d_Ch3_status_code_ { get; set; }
        public string _16e_Ch4_status_code_ { get; set; }
        public string _3a_Exemption_Code_ { get; set; }
        /// <summary>
        /// Tax rates are strings too, so a rate such as 30.00 stays text and this class never
        /// computes with it.
        /// </summary>
        public string _3b_Tax_rate_ { get; set; }
        public string _4a_Exemption_Code_ { get; set; }
        public string _4b_Tax_rate_ { get; set; }
        /// <summary>
        /// Flags are nullable bools: null means the box was never set, which differs from false, so
        /// code reading them has three states to handle.
        /// </summary>
        public bool? Amended_ { get; set; }
        public string Amendment_No_ { get; set; }
        public string Chapter_indicator_ { get; set; }
        public string Country_code_ { get; set; }
        /// <summary>
        /// Money amounts are nullable longs, so an empty field stays null rather than 0, and only
        /// whole numbers fit; a value such as 1234.56 needs the caller to pick a scale before it
        /// can be stored.
        /// </summary>
        public long? Federal_tax_withheld_ { get; set; }
        public string Foreign_tax_ID_ { get; set; }
        public string Foreign_taxpayer_ID_ { get; set; }
        public long? Gross_income_ { get; set; }
        public string Income_code_ { get; set; }
        public string Intermediary_address1_ { get; set; }
        public string Intermediary_address2_ { get; set; }
        public string Intermediary_city_ { get; set; }
        public string Intermediary_country_ { get; set; }
        public string Intermediary_entitys_EIN_ { get; set; }
        public string Intermediary_entitys_GIIN_ { get; set; }
        public string Intermediary_entitys_name1_ { get; set; }
        public string Intermediary_entitys_name2_ { get; set; }
        public string Intermediary_state_ { get; set; }
        public string Intermediary_zip_code_ { get; set; }
        public string LOB_code_ { get; set; }
        public string Name_of_state_ { get; set; }
        public long? Net_income_ { get; set; }
        public bool? Not_deposited_ { get; set; }
        public long? Overwitheld_tax_repaid_ { get; set; }
        public string Payers_entitys_GIIN_ { get; set; }
        public string Payers_name_ { get; set; }
        public string Payers_state_tax_no_ { get; set; }
        public string Payers_TIN_ { get; set; }
        public string Primary_Witholding_Agents_EIN_ { get; set; }
        public string Primary_Witholding_Agents_name1_ { get; set; }
        public string Primary_Witholding_Agents_name2_ { get; set; }
        public bool? Pro_rata_basis_reporting_ { get; set; }
        public string RECIPIENTS_account_number_ { get; set; }
        public string Recipients_address1_ { get; set; }
        public string Recipients_address2_ { get; set; }
        public string Recipients_City_ { get; set; }
        public string Recipients_country_ { get; set; }
        public string Recipients_country_code_ { get; set; }
        /// <summary>
        /// Dates are split into separate month, day and year strings, with the year spread over
        /// four strings, so nothing here forms or checks a full date.
        /// </summary>
        public string RECIPIENTS_day1_ { get; set; }
        public string RECIPIENTS_day2_ { get; set; }
        public string RECIPIENTS_foreign_tax_ID_ { get; set; }
        public string RECIPIENTS_GIIN_ { get; set; }
        public string RECIPIENTS_month1_ { get; set; }
        public string RECIPIENTS_month2_ { get; set; }
        public string Recipients_name1_ { get; set; }
        public string Recipients_name2_ { get; set; }
        public string Recipients_name3_ { get; set; }
        public string Recipients_state_ { get; set; }
        public string RECIPIENTS_US_TIN_ { get; set; }
        public string RECIPIENTS_year1_ { get; set; }
        public string RECIPIENTS_year2_ { get; set; }
        public string RECIPIENTS_year3_ { get; set; }
        public string RECIPIENTS_year4_ { get; set; }
        public string Recipients_zip_code_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public long? State_income_tax_withheld_ { get; set; }
        public long? Tax_paid_withholding_agent_ { get; set; }
        public long? Tax_withheld_other_agents_ { get; set; }
        /// <summary>
        /// The total is a separate property and is not derived from the other withholding amounts,
        /// so keeping it consistent falls to whatever code sets it.
        /// </summary>
        public long? Total_witholding_credit_ { get; set; }
        public string Unique_Identifier_ { get; set; }
        public string Withhodling_agents_GIIN_ { get; set; }
        public string Withholding_Address1_ { get; set; }
        public string Withholding_Address2_ { get; set; }
        public string Withholding_agents_EIN_ { get; set; }
        public string Withholding_agents_name1_ { get; set; }
        public string Withholding_agents_name2_ { get; set; }
        public long? Withholding_allowance_ { get; set; }
        public string Withholding_City_ { get; set; }
        public string Withholding_country_ { get; set; }
        public string Withholding_state_ { get; set; }
        public string Withholding_zip_code_ { get; set; }

    }
}
