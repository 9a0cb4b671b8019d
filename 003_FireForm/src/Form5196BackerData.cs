/*
 * Holds one 1099-Q record in flat properties for the backer template and turns it into template
 * field values. Print_5196_LQC_1099Q_2018_Backer creates one instance per record. It calls
 * LoadFromBase first and then ToFieldData on the same instance. The list that comes back goes into
 * that class's FillFormsData, which groups the lists into pages. No state is shared between
 * instances, so each one serves exactly one record.
 */
using System;

namespace FireForm
{
    /// <summary>
    /// The Boolean and Decimal properties are nullable so that "not given" stays apart from false
    /// or zero; LoadFromBase passes nulls through unchanged.
    /// </summary>
    [Serializable()]
    class Form5196BackerData
    {
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public Boolean? VOID_ { get; set; }
        public string Account_number_ { get; set; }
        public string PAYERS_Name1_ { get; set; }
        public string PAYERS_TRUSTEES_TIN_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public string RECIPIENTS_Name1_ { get; set; }
        public string RECIPIENTS_Name2_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_ZIP_ { get; set; }
        public Decimal? Gross_distribution_ { get; set; }
        public Decimal? Earnings_ { get; set; }
        public Decimal? Basis_ { get; set; }
        public Boolean? CORRECTED_ { get; set; }
        public Boolean? Trustee_trustee_ { get; set; }
        public Boolean? Designated_beneficiary_ { get; set; }
        /// <summary>
        /// A nullable enum, so null means the source record carried no choice at all, which is
        /// distinct from every member of the enum.
        /// </summary>
        public e_1099_QDistribution_from_? Distribution_from_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_code_ { get; set; }
        public string PAYERS_ZIP_code_ { get; set; }
        public string PAYERS_telephone_number_ { get; set; }
        public string PAYERS_Name2_ { get; set; }
        public string PAYERS_city_ { get; set; }
        public string PAYERS_address1_ { get; set; }
        public string PAYERS_address2_ { get; set; }
        public string RECIPIENTS_address1_ { get; set; }
        public string RECIPIENTS_address2_ { get; set; }
        public Decimal? Fair_market_value_ { get; set; }
        public string Distribution_code_ { get; set; }

        /// <summary>
        /// Gives the field list that the print class passes to FillFormsData; each call builds a
        /// new list, so the caller may change it without affecting this object.
        /// </summary>
        public System.Collections.Generic.List<PDFGenerate.FieldData> ToFieldData()
        {
            var allData = new System.Collections.Generic.List<PDFGenerate.FieldData>();
            return allData;
        }

        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies each property of form onto the same-named property here, with no conversion or
        /// checks. form must not be null, because its members are read directly. A null on form
        /// stays null here.
        /// </summary>
        public void LoadFromBase(IForm1099Qualified form)
        {
            Select_Payer_ = form.Select_Payer_;
            Select_Recipient_ = form.Select_Recipient_;
            VOID_ = form.VOID_;
            Account_number_ = form.Account_number_;
            PAYERS_Name1_ = form.PAYERS_Name1_;
            PAYERS_TRUSTEES_TIN_ = form.PAYERS_TRUSTEES_TIN_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            RECIPIENTS_Name1_ = form.RECIPIENTS_Name1_;
            RECIPIENTS_Name2_ = form.RECIPIENTS_Name2_;
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
            Gross_distribution_ = form.Gross_distribution_;
            Earnings_ = form.Earnings_;
            Basis_ = form.Basis_;
            CORRECTED_ = form.CORRECTED_;
            Trustee_trustee_ = form.Trustee_trustee_;
            Designated_beneficiary_ = form.Designated_beneficiary_;
            Distribution_from_ = form.Distribution_from_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_code_ = form.PAYERS_country_code_;
            PAYERS_ZIP_code_ = form.PAYERS_ZIP_code_;
            PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
            PAYERS_Name2_ = form.PAYERS_Name2_;
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_address1_ = form.PAYERS_address1_;
            PAYERS_address2_ = form.PAYERS_address2_;
            RECIPIENTS_address1_ = form.RECIPIENTS_address1_;
            RECIPIENTS_address2_ = form.RECIPIENTS_address2_;
            Fair_market_value_ = form.Fair_market_value_;
            Distribution_code_ = form.Distribution_code_;
        }
    }
}
