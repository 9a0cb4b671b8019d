/*
 * Holds one 2018 1099-R record as a flat set of nullable auto-properties with no logic of their
 * own, so null means a box was never filled and is distinct from zero or false. Most properties
 * carry an ImportFieldName giving a short external key such as F1 or PName. The record reaches
 * output through the IForm1099Retirement interface: Form1099RInput.LoadFromBase reads these
 * properties by name and copies them across. Its ToFieldData then turns each one into a field name
 * ending in '#'.
 */
using System;

namespace FireForm
{
    /// <summary>
    /// Both class attributes carry the same "1-099-R" name. Form also fixes the year at 2018, which
    /// matches the ITaxYear2018 marker interface.
    /// </summary>
    [ImportFieldName(Name = "1099-R")]
    [Form(Year = 2018, Name = "1099-R")]
    public class Form1099R: SerializableRoot, IForm1099Retirement, ITaxForm, IForm, ITaxYear2018
    {
        /// <summary>
        /// Has no import key. The leading underscore exists only because a C# identifier cannot
        /// start with a digit, and Form1099RInput.ToFieldData emits this field as
        /// "1styear_desig_RothContrib_#" without it.
        /// </summary>
        public long? _1styear_desig_RothContrib_
        {
            get;
            set;
        }

        /// <summary>
        /// Property names must stay in step with IForm1099Retirement, because
        /// Form1099RInput.LoadFromBase reads each one through that interface; renaming one here
        /// breaks the interface implementation.
        /// </summary>
        [ImportFieldName(Name = "RAccountNo")]
        public string Account_number_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "F10")]
        public decimal? Amt_allocable_IRR_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "F3")]
        public decimal? Capital_gain_
        {
            get;
            set;
        }

        /// <summary>
        /// A nullable bool keeps three states: null when the flag was never supplied, otherwise
        /// true or false.
        /// </summary>
        [ImportFieldName(Name = "IsCorrectionForm")]
        public bool? CORRECTED_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "PMT")]
        public DateTime? Date_of_PMT_
        {
            get;
            set;
        }

        /// <summary>
        /// Only the first code slot has an import key; Distribution_codes2_ below has none, so it
        /// stays null on a new instance until assigned directly.
        /// </summary>
        [ImportFieldName(Name = "F7a")]
        public string Distribution_codes1_
        {
            get;
            set;
        }

        public string Distribution_codes2_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "F5")]
        public decimal? Employee_contributions_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "RFatca")]
        public bool? FATCA_filiing_requirement_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "F4")]
        public decimal? Federal_income_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "F1")]
        public decimal? Gross_distribution_
        {
            get;
            set;
        }

        /// <summary>
        /// This key and F2b1_bit and F2b2_bit further down end in _bit and map to bool? checkbox
        /// properties rather than amounts.
        /// </summary>
        [ImportFieldName(Name = "F7b_bit")]
        public bool? IRA_SEP_Simple_
        {
            get;
            set;
        }

        /// <summary>
        /// Each a/b pair here and in the state group holds one of two locality or state lines, and
        /// the suffix matches the a/b ending of its import key.
        /// </summary>
        [ImportFieldName(Name = "F17a")]
        public decimal? local_distribution_a_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "F17b")]
        public decimal? local_distribution_b_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "F15a")]
        public decimal? Local_tax_withheld_a_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "F15b")]
        public decimal? Local_tax_withheld_b_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "F16a")]
        public string name_of_locality_a_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "F16b")]
        public string name_of_locality_b_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "F6")]
        public decimal? Net_unrealized_appreciation_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "F8a")]
        public decimal? Other_
        {
            get;
            set;
        }

        /// <summary>
        /// This percentage is a string, while Percentage_of_distribution_ is a long?.
        /// Form1099RInput keeps the same split and emits them as FieldDataString and FieldDataInt
        /// respectively.
        /// </summary>
        [ImportFieldName(Name = "F8b")]
        public string Other_percentage_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "PCity")]
        public string PAYERS_city_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "PCountry")]
        public string PAYERS_country_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "PName")]
        public string PAYERS_name1_
        {
            get;
            set;
        }

        /// <summary>
        /// The second payer name line has no import key, unlike PAYERS_name1_ above.
        /// </summary>
        public string PAYERS_name2_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "PZip")]
        public string PAYERS_postal_code_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "PState")]
        public string PAYERS_state_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "PAddress1")]
        public string PAYERS_street_address_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "PPhone")]
        public string PAYERS_telephone_no_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "PFIN")]
        public string PAYERS_TIN_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "F9a")]
        public long? Percentage_of_distribution_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "RCity")]
        public string RECIPIENTS_city_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "RCountry")]
        public string RECIPIENTS_country_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "RName1")]
        public string RECIPIENTS_name1_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "RName2")]
        public string RECIPIENTS_name2_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "RState")]
        public string RECIPIENTS_state_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "RAddress1")]
        public string RECIPIENTS_street_address1_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "RAddress2")]
        public string RECIPIENTS_street_address2_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "RFIN")]
        public string RECIPIENTS_TIN_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "RZip")]
        public string RECIPIENTS_ZIP_
        {
            get;
            set;
        }

        /// <summary>
        /// None of the four Select_ properties carries an import key. They still flow through
        /// LoadFromBase and ToFieldData like every other property.
        /// </summary>
        public string Select_Payer_
        {
            get;
            set;
        }

        public string Select_Recipient_
        {
            get;
            set;
        }

        public string Select_State_a_
        {
            get;
            set;
        }

        public string Select_State_b_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "F14a")]
        public decimal? State_distribution_a_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "F14b")]
        public decimal? State_distribution_b_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "F13a")]
        public string State_ID_a_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "F13b")]
        public string State_ID_b_
        {
            get;
            set;
        }

        /// <summary>
        /// The state number uses its own keys (F13aNum, F13bNum), kept separate from the F13a/F13b
        /// keys of State_ID_a_ and State_ID_b_.
        /// </summary>
        [ImportFieldName(Name = "F13aNum")]
        public string State_No_a_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "F13bNum")]
        public string State_No_b_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "F12a")]
        public decimal? State_tax_withheld_a_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "F12b")]
        public decimal? State_tax_withheld_b_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "F2a")]
        public decimal? Taxable_amount_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "F2b1_bit")]
        public bool? Taxable_amount_notDetermined_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "F2b2_bit")]
        public bool? Total_distribution_
        {
            get;
            set;
        }

        [ImportFieldName(Name = "F9b")]
        public decimal? Total_employee_contributions_
        {
            get;
            set;
        }


        /// <summary>
        /// VOID_ and CORRECTED_ are bool? flags fed from named keys (IsVoid, IsCorrectionForm)
        /// rather than numbered F-keys.
        /// </summary>
        [ImportFieldName(Name = "IsVoid")]
        public bool? VOID_
        {
            get;
            set;
        }
    }
}
