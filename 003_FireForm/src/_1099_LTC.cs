/*
 * Holds one 1099-LTC form's data as nullable properties, with no logic of its own. Amounts are
 * decimal?, check boxes bool?, the certification date DateTime? and the payment type a nullable
 * enum, while names, TINs and addresses are strings. Null marks a value that has not been set. The
 * class-level attributes tag the type with the form name 1099-LTC. Through the interfaces it
 * implements, the type can be handled through I1099LtcForm, ITaxForm or IForm.
 */
namespace FireForm
{
    using System;
    using System.Runtime.CompilerServices;

    [Form(Year=2018, Name="1099-LTC"), ImportFieldName(Name="1099-LTC")]
    public class _1099_LTC : SerializableRoot, I1099LtcForm, ITaxForm, IForm, ITaxYear2018
    {
        public decimal? Accelerated_death_benefits_ { get; set; }

        public string Account_number_ { get; set; }

        public bool? Chronically_ill_ { get; set; }

        public bool? CORRECTED_ { get; set; }

        /// <summary>
        /// Null when no certification date was entered.
        /// </summary>
        public DateTime? Date_certified_ { get; set; }

        public string INSUREDS_city_ { get; set; }

        public string INSUREDS_country_ { get; set; }

        public string INSUREDS_name_ { get; set; }

        public string INSUREDS_postal_code_ { get; set; }

        public string INSUREDS_state_ { get; set; }

        public string INSUREDS_Street_address_ { get; set; }

        public string INSUREDS_TIN_ { get; set; }

        public decimal? Longterm_care_benefits_ { get; set; }

        /// <summary>
        /// The payer's address is kept as two free-text lines plus separate city, state, postal
        /// code and country code.
        /// </summary>
        public string PAYERS_address1_ { get; set; }

        public string PAYERS_address2_ { get; set; }

        public string PAYERS_city_ { get; set; }

        public string PAYERS_country_code_ { get; set; }

        public string PAYERS_Name1_ { get; set; }

        public string PAYERS_Name2_ { get; set; }

        public string PAYERS_postal_code_ { get; set; }

        public string PAYERS_state_ { get; set; }

        public string PAYERS_telephone_no_ { get; set; }

        public string PAYERS_TIN_ { get; set; }

        public string POLICEHOLDERS_address1_ { get; set; }

        public string POLICEHOLDERS_address2_ { get; set; }

        public string POLICEHOLDERS_city_ { get; set; }

        public string POLICEHOLDERS_country_ { get; set; }

        public string POLICEHOLDERS_name1_ { get; set; }

        public string POLICEHOLDERS_name2_ { get; set; }

        public string POLICEHOLDERS_postal_code_ { get; set; }

        public string POLICEHOLDERS_state_ { get; set; }

        public string POLICEHOLDERS_TIN_ { get; set; }

        public bool? Qualified_contract_ { get; set; }

        public string Select_Payer_ { get; set; }

        public string Select_Recipient_Policyholder_ { get; set; }

        public bool? Terminally_ill_ { get; set; }

        /// <summary>
        /// A nullable enum, so 'no type chosen' stays distinct from every member of
        /// e_1099_LTCType_Payments_.
        /// </summary>
        public e_1099_LTCType_Payments_? Type_Payments_ { get; set; }

        public bool? VOID_ { get; set; }
    }
}
