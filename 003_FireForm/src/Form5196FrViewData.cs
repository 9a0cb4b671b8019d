/*
 * Holds one 1099-Q record for the front-viewing backer template and turns it into named, typed
 * field values. Print_5196_LQC_1099Q_2018_Backer_FrVwing creates one instance per record and calls
 * LoadFromBase before ToFieldData. ToFieldData emits one string, decimal or bool entry per printed
 * box. Each name ends in "#", so the print class's FillFormsData can append the form's slot number
 * on the page. The distribution-source enum becomes display text through StripLeadingUnderscore,
 * and the separate city, state, country and ZIP values are merged into one address line for each
 * party.
 */
using System;

namespace FireForm
{
    /// <summary>
    /// The nullable Boolean and Decimal properties keep "not given" apart from false or zero, and
    /// each one is handed unchanged to its typed field entry.
    /// </summary>
    [Serializable()]
    class Form5196FrViewData
    {
        public String Account_number_ { get; set; }
        public Decimal? Basis_ { get; set; }
        public Boolean? CORRECTED_ { get; set; }
        public Boolean? Designated_beneficiary_ { get; set; }
        public e_1099_QDistribution_from_? Distribution_from_ { get; set; }
        public Decimal? Earnings_ { get; set; }
        public Decimal? Gross_distribution_ { get; set; }
        public String PAYERS_address1_ { get; set; }
        public String PAYERS_address2_ { get; set; }
        public String PAYERS_city_state_country_zip { get; set; }
        public String PAYERS_Name1_ { get; set; }
        public String PAYERS_Name2_ { get; set; }
        public String PAYERS_telephone_number_ { get; set; }
        public String PAYERS_TRUSTEES_TIN_ { get; set; }
        public String RECIPIENTS_address1_ { get; set; }
        public String RECIPIENTS_address2_ { get; set; }
        public String RECIPIENTS_city_state_country_zip { get; set; }
        public String RECIPIENTS_Name1_ { get; set; }
        public String RECIPIENTS_Name2_ { get; set; }
        public String RECIPIENTS_TIN_ { get; set; }
        public Boolean? Trustee_trustee_ { get; set; }
        public Boolean? VOID_ { get; set; }
        public String Select_Payer_ { get; set; }
        public String Select_Recipient_ { get; set; }
        public String RECIPIENTS_city_ { get; set; }
        public String RECIPIENTS_state_ { get; set; }
        public String RECIPIENTS_country_ { get; set; }
        public String RECIPIENTS_ZIP_ { get; set; }
        public String PAYERS_state_ { get; set; }
        public String PAYERS_country_code_ { get; set; }
        public String PAYERS_ZIP_code_ { get; set; }
        public String PAYERS_city_ { get; set; }
        public Decimal? Fair_market_value_ { get; set; }
        public String Distribution_code_ { get; set; }

        /// <summary>
        /// Each entry's Name is the template field name plus a trailing "#". FillFormsData appends
        /// the slot number, so "Basis_#" becomes "Basis_#1" for the first form on a page.
        /// Select_Payer_, Select_Recipient_, Fair_market_value_ and Distribution_code_ are loaded
        /// but not emitted here. The separate city, state, country and ZIP values reach the output
        /// only through the two merged lines.
        /// </summary>
        public System.Collections.Generic.List<PDFGenerate.FieldData> ToFieldData()
        {
            var allData = new System.Collections.Generic.List<PDFGenerate.FieldData>();
            allData.Add(new PDFGenerate.FieldDataString { Name = "Account_number_#", Value = Account_number_ });
            allData.Add(new PDFGenerate.FieldDataDecimal { Name = "Basis_#", Value = Basis_ });
            allData.Add(new PDFGenerate.FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_ });
            allData.Add(new PDFGenerate.FieldDataBool { Name = "Designated_beneficiary_#", Value = Designated_beneficiary_ });
            // The enum text is cleaned first and then compared. A NoSelection value prints as an
            // empty field rather than as the word itself, and any other value prints as its
            // cleaned member name.
            if (StripLeadingUnderscore(Distribution_from_.ToString()).Equals("NoSelection"))
            {
                allData.Add(new PDFGenerate.FieldDataString { Name = "Distribution_from_#", Value = "" });
            }
            else
            {
                allData.Add(new PDFGenerate.FieldDataString { Name = "Distribution_from_#", Value = StripLeadingUnderscore(Distribution_from_.ToString()) });
            }
            allData.Add(new PDFGenerate.FieldDataDecimal { Name = "Earnings_#", Value = Earnings_ });
            allData.Add(new PDFGenerate.FieldDataDecimal { Name = "Gross_distribution_#", Value = Gross_distribution_ });
            allData.Add(new PDFGenerate.FieldDataString { Name = "PAYERS_address1_#", Value = PAYERS_address1_ });
            allData.Add(new PDFGenerate.FieldDataString { Name = "PAYERS_address2_#", Value = PAYERS_address2_ });
            allData.Add(new PDFGenerate.FieldDataString { Name = "PAYERS_Name1_#", Value = PAYERS_Name1_ });
            allData.Add(new PDFGenerate.FieldDataString { Name = "PAYERS_Name2_#", Value = PAYERS_Name2_ });
            allData.Add(new PDFGenerate.FieldDataString { Name = "PAYERS_telephone_number_#", Value = PAYERS_telephone_number_ });
            allData.Add(new PDFGenerate.FieldDataString { Name = "PAYERS_TRUSTEES_TIN_#", Value = PAYERS_TRUSTEES_TIN_ });
            allData.Add(new PDFGenerate.FieldDataString { Name = "RECIPIENTS_address1_#", Value = RECIPIENTS_address1_ });
            allData.Add(new PDFGenerate.FieldDataString { Name = "RECIPIENTS_address2_#", Value = RECIPIENTS_address2_ });
            allData.Add(new PDFGenerate.FieldDataString { Name = "RECIPIENTS_Name1_#", Value = RECIPIENTS_Name1_ });
            allData.Add(new PDFGenerate.FieldDataString { Name = "RECIPIENTS_Name2_#", Value = RECIPIENTS_Name2_ });
            allData.Add(new PDFGenerate.FieldDataString { Name = "RECIPIENTS_TIN_#", Value = RECIPIENTS_TIN_ });
            allData.Add(new PDFGenerate.FieldDataBool { Name = "Trustee_trustee_#", Value = Trustee_trustee_ });
            allData.Add(new PDFGenerate.FieldDataBool { Name = "VOID_#", Value = VOID_ });
            
            // The placeholder indexes put the ZIP (index 3) ahead of the country code (index 2).
            // City "Austin", state "TX", country "US" and ZIP "78701" therefore give "Austin, TX
            // 78701 US".
            allData.Add(new PDFGenerate.FieldDataString { Name = "PAYERS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { PAYERS_city_, PAYERS_state_, PAYERS_country_code_, PAYERS_ZIP_code_ }) });
            // Same layout for the recipient, taking the country from RECIPIENTS_country_ rather
            // than from a country-code property.
            allData.Add(new PDFGenerate.FieldDataString { Name = "RECIPIENTS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", new object[] { RECIPIENTS_city_, RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_ZIP_ }) });
            
            
            return allData;
        }

        /// <summary>
        /// Returns value without its first character only when that character is '_' and the next
        /// one is a digit. C# enum member names cannot begin with a digit, so such a member carries
        /// a leading underscore. For example, "_1A" becomes "1A", while "_A", "A" and one-character
        /// strings come back unchanged.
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
        /// Copies each property of form onto the same-named one here without conversion, so form
        /// must not be null. The separate city, state, country and ZIP values are kept so that
        /// ToFieldData can merge them into the address lines.
        /// </summary>
        public void LoadFromBase(IForm1099Qualified form)
        {
            VOID_ = form.VOID_; 
            CORRECTED_ = form.CORRECTED_; 
            PAYERS_Name1_ = form.PAYERS_Name1_; 
            PAYERS_Name2_ = form.PAYERS_Name2_; 
            Gross_distribution_ = form.Gross_distribution_; 
            PAYERS_address1_ = form.PAYERS_address1_; 
            PAYERS_address2_ = form.PAYERS_address2_; 
            PAYERS_telephone_number_ = form.PAYERS_telephone_number_; 
            PAYERS_TRUSTEES_TIN_ = form.PAYERS_TRUSTEES_TIN_; 
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_; 
            Trustee_trustee_ = form.Trustee_trustee_; 
            RECIPIENTS_Name1_ = form.RECIPIENTS_Name1_; 
            RECIPIENTS_Name2_ = form.RECIPIENTS_Name2_; 
            Distribution_from_ = form.Distribution_from_; 
            RECIPIENTS_address1_ = form.RECIPIENTS_address1_; 
            RECIPIENTS_address2_ = form.RECIPIENTS_address2_; 
            Account_number_ = form.Account_number_; 
            Earnings_ = form.Earnings_; 
            Basis_ = form.Basis_; 
            Designated_beneficiary_ = form.Designated_beneficiary_; 
            Select_Payer_ = form.Select_Payer_; 
            Select_Recipient_ = form.Select_Recipient_; 
            RECIPIENTS_city_ = form.RECIPIENTS_city_; 
            RECIPIENTS_state_ = form.RECIPIENTS_state_; 
            RECIPIENTS_country_ = form.RECIPIENTS_country_; 
            RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_; 
            PAYERS_state_ = form.PAYERS_state_; 
            PAYERS_country_code_ = form.PAYERS_country_code_; 
            PAYERS_ZIP_code_ = form.PAYERS_ZIP_code_; 
            PAYERS_city_ = form.PAYERS_city_; 
            Fair_market_value_ = form.Fair_market_value_; 
            Distribution_code_ = form.Distribution_code_; 
        }
    }
}
