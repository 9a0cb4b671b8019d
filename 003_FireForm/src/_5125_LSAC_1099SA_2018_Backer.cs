/*
 * Holds one distribution record for the backer template. LoadFromBase fills it from an
 * IForm1099HsaDistribution, and the printer class then calls ToFieldData to get the entries it
 * groups into pages.
 */
using System;
using System.Collections.Generic;

namespace FireForm
{
    /// <summary>
    /// Each property mirrors the source record with the same name and type, so nullable amounts,
    /// flags and the account type stay null when the source leaves them unset.
    /// </summary>
    [Serializable]
    class _5125_LSAC_1099SA_2018_Backer
    {
        public bool? VOID_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public string Distribution_code_ { get; set; }
        public decimal? Earnings_on_excess_cont_ { get; set; }
        public decimal? FMV_date_of_death_ { get; set; }
        public e_1099_SAType_of_account_? Type_of_account_ { get; set; }

        public string TRUSTEES_Name1_ { get; set; }

        public string TRUSTEES_Name2_ { get; set; }
        public string TRUSTEES_address_1_ { get; set; }
        public string TRUSTEES_address_2_ { get; set; }
        public string TRUSTEES_city_ { get; set; }
        public string TRUSTEES_state_ { get; set; }
		public string TRUSTEES_country_code_ { get; set; }
		public string TRUSTEES_ZIP_code_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public string RECIPIENTS_Name1_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_ZIP_ { get; set; }
        public string TRUSTEES_telephone_number_ { get; set; }
        public decimal? Gross_distribution_ { get; set; }
        public string Select_Recipient_ { get; set; }
        public string Select_Payer_Trustee_ { get; set; }
        public string RECIPIENTS_Name2_ { get; set; }
        public string RECIPIENTS_address_ { get; set; }
        public string Account_number_ { get; set; }

        public List<PDFGenerate.FieldData> ToFieldData()
        {
            List<PDFGenerate.FieldData> formFieldData = new List<PDFGenerate.FieldData>();
            return formFieldData;
        }

        /// <summary>
        /// Drops a leading underscore only when a digit follows it. '_5' becomes '5', while '_A',
        /// 'A' and the empty string come back unchanged because the length or character check
        /// fails.
        /// </summary>
        string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        /// Copies every source property one to one, with no conversion or checks. A null form
        /// throws at the first read, before any property here is set.
        /// </summary>
        public void LoadFromBase(IForm1099HsaDistribution form)
        {
			VOID_ = form.VOID_;
			CORRECTED_ = form.CORRECTED_;
			Distribution_code_ = form.Distribution_code_;
			Earnings_on_excess_cont_ = form.Earnings_on_excess_cont_;
			FMV_date_of_death_ = form.FMV_date_of_death_;
			Type_of_account_ = form.Type_of_account_;
			TRUSTEES_Name1_ = form.TRUSTEES_Name1_;
			TRUSTEES_Name2_ = form.TRUSTEES_Name2_;
			TRUSTEES_address_1_ = form.TRUSTEES_address_1_;
			TRUSTEES_address_2_ = form.TRUSTEES_address_2_;
			TRUSTEES_city_ = form.TRUSTEES_city_;
			TRUSTEES_state_ = form.TRUSTEES_state_;
			TRUSTEES_country_code_ = form.TRUSTEES_country_code_;
			TRUSTEES_ZIP_code_ = form.TRUSTEES_ZIP_code_;
			PAYERS_TIN_ = form.PAYERS_TIN_;
			RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
			RECIPIENTS_Name1_ = form.RECIPIENTS_Name1_;
			RECIPIENTS_city_ = form.RECIPIENTS_city_;
			RECIPIENTS_state_ = form.RECIPIENTS_state_;
			RECIPIENTS_country_ = form.RECIPIENTS_country_;
			RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
			TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
			Gross_distribution_ = form.Gross_distribution_;
			Select_Recipient_ = form.Select_Recipient_;
			Select_Payer_Trustee_ = form.Select_Payer_Trustee_;
			RECIPIENTS_Name2_ = form.RECIPIENTS_Name2_;
			RECIPIENTS_address_ = form.RECIPIENTS_address_;
			Account_number_ = form.Account_number_;
        }
    }
}
