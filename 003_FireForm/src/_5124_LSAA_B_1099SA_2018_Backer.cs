/*
 * Holds the values of one IForm1099HsaDistribution record for printing. LoadFromBase must run
 * first and fills every property from the same-named member of the input. ToFieldData then
 * supplies the page's field list, which here is a new empty list that reads none of the
 * properties. StripLeadingUnderscore is a private text helper for names such as _1.
 */
using PDFRender;
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// All state is in auto-properties, so a field-based serializer stores their hidden backing
    /// fields.
    /// </summary>
    [Serializable]
    internal class _5124_LSAA_B_1099SA_2018_Backer
    {

        #region Underlying fields

        /// <summary>
        /// Nullable, so an unset box stays distinct from false.
        /// </summary>
        public bool? VOID_
        {
            get;
            set;
        }
        public bool? CORRECTED_
        {
            get;
            set;
        }
        public string Distribution_code_
        {
            get;
            set;
        }
        /// <summary>
        /// Amounts are nullable, so a missing amount stays null instead of 0.
        /// </summary>
        public decimal? Earnings_on_excess_cont_
        {
            get;
            set;
        }
        public decimal? FMV_date_of_death_
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable enum; it is null when the source record gives no value.
        /// </summary>
        public e_1099_SAType_of_account_? Type_of_account_
        {
            get;
            set;
        }
        /// <summary>
        /// Name and address parts are stored separately, exactly as the record gives them, with no
        /// trimming or joining.
        /// </summary>
        public string TRUSTEES_Name1_
        {
            get;
            set;
        }
        public string TRUSTEES_Name2_
        {
            get;
            set;
        }
        public string TRUSTEES_address_1_
        {
            get;
            set;
        }
        public string TRUSTEES_address_2_
        {
            get;
            set;
        }
        public string TRUSTEES_city_
        {
            get;
            set;
        }
        public string TRUSTEES_state_
        {
            get;
            set;
        }
        public string TRUSTEES_country_code_
        {
            get;
            set;
        }
        public string TRUSTEES_ZIP_code_
        {
            get;
            set;
        }
        /// <summary>
        /// Identification numbers are kept as text, with no formatting or masking applied in this
        /// class.
        /// </summary>
        public string PAYERS_TIN_
        {
            get;
            set;
        }
        public string RECIPIENTS_TIN_
        {
            get;
            set;
        }
        public string RECIPIENTS_Name1_
        {
            get;
            set;
        }
        public string RECIPIENTS_city_
        {
            get;
            set;
        }
        public string RECIPIENTS_state_
        {
            get;
            set;
        }
        public string RECIPIENTS_country_
        {
            get;
            set;
        }
        public string RECIPIENTS_ZIP_
        {
            get;
            set;
        }
        public string TRUSTEES_telephone_number_
        {
            get;
            set;
        }
        /// <summary>
        /// Like the other amounts, this is left null when absent.
        /// </summary>
        public decimal? Gross_distribution_
        {
            get;
            set;
        }
        public string Select_Recipient_
        {
            get;
            set;
        }
        public string Select_Payer_Trustee_
        {
            get;
            set;
        }
        public string RECIPIENTS_Name2_
        {
            get;
            set;
        }
        public string RECIPIENTS_address_
        {
            get;
            set;
        }
        public string Account_number_
        {
            get;
            set;
        }

        #endregion

        #region Transfjrm

        /// <summary>
        /// Returns a new, empty list on each call, so callers never share one list; no property is
        /// turned into a field.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData()
        {
            List<PDFGenerate.FieldData> ret = new List<PDFGenerate.FieldData>();

            return ret;
        }

        /// <summary>
        /// Removes a leading underscore only when a digit follows: _1 becomes 1, while _A and a
        /// lone _ come back unchanged. A null value throws at the Length check.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies each property from the same-named member of form with no conversion. Values are
        /// read once, so later changes to form are not seen, and a null form throws at the first
        /// read.
        /// </summary>
        public void LoadFromBase(IForm1099HsaDistribution form)
        {

            this.VOID_ = form.VOID_;
            this.CORRECTED_ = form.CORRECTED_;
            this.Distribution_code_ = form.Distribution_code_;
            this.Earnings_on_excess_cont_ = form.Earnings_on_excess_cont_;
            this.FMV_date_of_death_ = form.FMV_date_of_death_;
            this.Type_of_account_ = form.Type_of_account_;
            this.TRUSTEES_Name1_ = form.TRUSTEES_Name1_;
            this.TRUSTEES_Name2_ = form.TRUSTEES_Name2_;
            this.TRUSTEES_address_1_ = form.TRUSTEES_address_1_;
            this.TRUSTEES_address_2_ = form.TRUSTEES_address_2_;
            this.TRUSTEES_city_ = form.TRUSTEES_city_;
            this.TRUSTEES_state_ = form.TRUSTEES_state_;
            this.TRUSTEES_country_code_ = form.TRUSTEES_country_code_;
            this.TRUSTEES_ZIP_code_ = form.TRUSTEES_ZIP_code_;
            this.PAYERS_TIN_ = form.PAYERS_TIN_;
            this.RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            this.RECIPIENTS_Name1_ = form.RECIPIENTS_Name1_;
            this.RECIPIENTS_city_ = form.RECIPIENTS_city_;
            this.RECIPIENTS_state_ = form.RECIPIENTS_state_;
            this.RECIPIENTS_country_ = form.RECIPIENTS_country_;
            this.RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
            this.TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
            this.Gross_distribution_ = form.Gross_distribution_;
            this.Select_Recipient_ = form.Select_Recipient_;
            this.Select_Payer_Trustee_ = form.Select_Payer_Trustee_;
            this.RECIPIENTS_Name2_ = form.RECIPIENTS_Name2_;
            this.RECIPIENTS_address_ = form.RECIPIENTS_address_;
            this.Account_number_ = form.Account_number_;

        }

        #endregion
    }
}
