/*
 * Holds one 1099-LTC record as a serializable set of nullable properties that LoadFromBase fills,
 * one property at a time, from an I1099LtcForm. Every value is copied as it stands, with no
 * formatting or checks, so each property holds exactly what the source form held, nulls included.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    [Serializable]
    internal class BackerFormData
    {
        // Public instance variables
        public string Account_number_ { get; set; }
        /// <summary>
        /// Nullable bools keep three states: null means the source gave no value, as distinct from
        /// an explicit false.
        /// </summary>
        public bool? Qualified_contract_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_Policyholder_ { get; set; }
        /// <summary>
        /// Money amounts are nullable decimals, so an amount that was never supplied stays null
        /// rather than turning into zero.
        /// </summary>
        public decimal? Longterm_care_benefits_ { get; set; }
        public bool? Chronically_ill_ { get; set; }
        public bool? Terminally_ill_ { get; set; }
        public string INSUREDS_TIN_ { get; set; }
        public DateTime? Date_certified_ { get; set; }
        public bool? VOID_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public string PAYERS_address2_ { get; set; }
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_code_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }
        public string PAYERS_telephone_no_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public string POLICEHOLDERS_TIN_ { get; set; }

        public string POLICEHOLDERS_country_ { get; set; }
        public string POLICEHOLDERS_city_ { get; set; }
        public string POLICEHOLDERS_state_ { get; set; }
        public string PAYERS_Name1_ { get; set; }
        public string PAYERS_Name2_ { get; set; }
        public string PAYERS_address1_ { get; set; }
        public decimal? Accelerated_death_benefits_ { get; set; }
        /// <summary>
        /// A nullable enum: null means no payment type was set on the source form.
        /// </summary>
        public e_1099_LTCType_Payments_? Type_Payments_ { get; set; }
        public string POLICEHOLDERS_name1_ { get; set; }
        public string POLICEHOLDERS_name2_ { get; set; }
        public string POLICEHOLDERS_address1_ { get; set; }
        public string POLICEHOLDERS_address2_ { get; set; }
        public string INSUREDS_Street_address_ { get; set; }
        public string INSUREDS_name_ { get; set; }
        public string INSUREDS_state_ { get; set; }
        public string INSUREDS_country_ { get; set; }
        public string INSUREDS_postal_code_ { get; set; }
        public string INSUREDS_city_ { get; set; }
        public string POLICEHOLDERS_postal_code_ { get; set; }

        public List<PDFGenerate.FieldData> ToFieldData()
        {
            List<PDFGenerate.FieldData> result = new List<PDFGenerate.FieldData>();

            return result;
        }

        // Strip off the leading underscore if that exists when converting enums to strings
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            else
                return value;
        }

        /// <summary>
        /// Overwrites every property with the matching property of form, so loading a second form
        /// into the same instance replaces all earlier values. If form is null, reading its first
        /// property throws a NullReferenceException, and no property of this object is changed.
        /// </summary>
        public void LoadFromBase(I1099LtcForm form)
        {
            // The assignments are independent of one another, so their order has no effect. A
            // property added to the class must also be copied here, or it stays null.
            this.Account_number_ = form.Account_number_;

            this.Qualified_contract_ = form.Qualified_contract_;

            this.Select_Payer_ = form.Select_Payer_;

            this.Select_Recipient_Policyholder_ = form.Select_Recipient_Policyholder_;

            this.Longterm_care_benefits_ = form.Longterm_care_benefits_;

            this.Chronically_ill_ = form.Chronically_ill_;

            this.Terminally_ill_ = form.Terminally_ill_;

            this.INSUREDS_TIN_ = form.INSUREDS_TIN_;

            this.Date_certified_ = form.Date_certified_;

            this.VOID_ = form.VOID_;

            this.CORRECTED_ = form.CORRECTED_;

            this.PAYERS_address2_ = form.PAYERS_address2_;

            this.PAYERS_city_ = form.PAYERS_city_;

            this.PAYERS_state_ = form.PAYERS_state_;

            this.PAYERS_country_code_ = form.PAYERS_country_code_;

            this.PAYERS_postal_code_ = form.PAYERS_postal_code_;

            this.PAYERS_telephone_no_ = form.PAYERS_telephone_no_;

            this.PAYERS_TIN_ = form.PAYERS_TIN_;

            this.POLICEHOLDERS_TIN_ = form.POLICEHOLDERS_TIN_;

            this.POLICEHOLDERS_country_ = form.POLICEHOLDERS_country_;

            this.POLICEHOLDERS_city_ = form.POLICEHOLDERS_city_;

            this.POLICEHOLDERS_state_ = form.POLICEHOLDERS_state_;

            this.PAYERS_Name1_ = form.PAYERS_Name1_;

            this.PAYERS_Name2_ = form.PAYERS_Name2_;

            this.PAYERS_address1_ = form.PAYERS_address1_;

            this.Accelerated_death_benefits_ = form.Accelerated_death_benefits_;

            this.Type_Payments_ = form.Type_Payments_;

            this.POLICEHOLDERS_name1_ = form.POLICEHOLDERS_name1_;

            this.POLICEHOLDERS_name2_ = form.POLICEHOLDERS_name2_;

            this.POLICEHOLDERS_address1_ = form.POLICEHOLDERS_address1_;

            this.POLICEHOLDERS_address2_ = form.POLICEHOLDERS_address2_;

            this.INSUREDS_Street_address_ = form.INSUREDS_Street_address_;

            this.INSUREDS_name_ = form.INSUREDS_name_;

            this.INSUREDS_state_ = form.INSUREDS_state_;

            this.INSUREDS_country_ = form.INSUREDS_country_;

            this.INSUREDS_postal_code_ = form.INSUREDS_postal_code_;

            this.INSUREDS_city_ = form.INSUREDS_city_;

            this.POLICEHOLDERS_postal_code_ = form.POLICEHOLDERS_postal_code_;

        }
    }
}
