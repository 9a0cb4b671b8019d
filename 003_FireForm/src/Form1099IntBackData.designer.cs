namespace FireForm
{
    using System;
    using System.Collections.Generic;
    using iTextSharp.text;
    using iTextSharp.text.pdf;

    [Serializable]
    internal class Form1099IntBackData
    {
        public bool? VOID_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public string PAYERS_name_1_ { get; set; }
        public string Payers_RTN_a_ { get; set; }
        public string Payers_RTN_b_ { get; set; }
        public string PAYERS_name_2_ { get; set; }
        public string PAYERS_street_address_1_ { get; set; }
        public string PAYERS_street_address_2_ { get; set; }
        public decimal? Interest_income_ { get; set; }
        public string PAYERS_city_ { get; set; }
        public string PAYERS_state_ { get; set; }
        public string PAYERS_country_ { get; set; }
        public string PAYERS_postal_code_ { get; set; }
        public string PAYERS_telephone_no_ { get; set; }
        public decimal? Early_withdrawal_penalty_ { get; set; }
        public string PAYERS_TIN_ { get; set; }
        public string RECIPIENTS_TIN_ { get; set; }
        public decimal? Interest_US_Savings_ { get; set; }
        public string RECIPIENTS_last_name_ { get; set; }
        public string RECIPIENTS_first_name_ { get; set; }
        public decimal? Federal_tax_withheld_ { get; set; }
        public decimal? Investment_expenses_ { get; set; }
        public decimal? Foreign_tax_paid_ { get; set; }
        public string Foreign_country_USPossession_ { get; set; }
        public string RECIPIENTS_street_address_1_ { get; set; }
        public string RECIPIENTS_street_address_2_ { get; set; }
        public decimal? Tax_exempt_interest_ { get; set; }
        public decimal? bond_interest_ { get; set; }
        public string RECIPIENTS_city_ { get; set; }
        public string RECIPIENTS_state_ { get; set; }
        public string RECIPIENTS_country_ { get; set; }
        public string RECIPIENTS_postal_code_ { get; set; }
        public decimal? Market_discount_ { get; set; }
        public decimal? Bond_premium_ { get; set; }
        public bool? FATCA_filiing_requirement_ { get; set; }
        public decimal? Bond_treasury_obligations_ { get; set; }
        public decimal? Bond_tax_exempt_bond_ { get; set; }
        public string Account_number_ { get; set; }
        public bool? _2nd_TIN_not_ { get; set; }
        public string State_a1_ { get; set; }
        public string State_identification_a_ { get; set; }
        public decimal? State_tax_withheld_a_ { get; set; }
        public string Tax_exempt_credit_CUSIP_ { get; set; }
        public string State_b1_ { get; set; }
        public string State_identification_b_ { get; set; }
        public decimal? State_tax_withheld_b_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_ { get; set; }







        public List<PDFGenerate.FieldData> ToFieldData()
        {
            var result = new List<PDFGenerate.FieldData>();
            return result;
        }


        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }



        public void LoadFromBase(I1099IntForm form)
        {
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            PAYERS_name_1_ = form.PAYERS_name_1_;
            Payers_RTN_a_ = form.Payers_RTN_a_;
            Payers_RTN_b_ = form.Payers_RTN_b_;
            PAYERS_name_2_ = form.PAYERS_name_2_;
            PAYERS_street_address_1_ = form.PAYERS_street_address_1_;
            PAYERS_street_address_2_ = form.PAYERS_street_address_2_;
            Interest_income_ = form.Interest_income_;
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_ = form.PAYERS_country_;
            PAYERS_postal_code_ = form.PAYERS_postal_code_;
            PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            Early_withdrawal_penalty_ = form.Early_withdrawal_penalty_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_TIN_ = form.RECIPIENTS_TIN_;
            Interest_US_Savings_ = form.Interest_US_Savings_;
            RECIPIENTS_last_name_ = form.RECIPIENTS_last_name_;
            RECIPIENTS_first_name_ = form.RECIPIENTS_first_name_;
            Federal_tax_withheld_ = form.Federal_tax_withheld_;
            Investment_expenses_ = form.Investment_expenses_;
            Foreign_tax_paid_ = form.Foreign_tax_paid_;
            Foreign_country_USPossession_ = form.Foreign_country_USPossession_;
            RECIPIENTS_street_address_1_ = form.RECIPIENTS_street_address_1_;
            RECIPIENTS_street_address_2_ = form.RECIPIENTS_street_address_2_;
            Tax_exempt_interest_ = form.Tax_exempt_interest_;
            bond_interest_ = form.bond_interest_;
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_postal_code_ = form.RECIPIENTS_postal_code_;
            Market_discount_ = form.Market_discount_;
            Bond_premium_ = form.Bond_premium_;
            FATCA_filiing_requirement_ = form.FATCA_filiing_requirement_;
            Bond_treasury_obligations_ = form.Bond_treasury_obligations_;
            Bond_tax_exempt_bond_ = form.Bond_tax_exempt_bond_;
            Account_number_ = form.Account_number_;
            _2nd_TIN_not_ = form._2nd_TIN_not_;
            State_a1_ = form.State_a1_;
            State_identification_a_ = form.State_identification_a_;
            State_tax_withheld_a_ = form.State_tax_withheld_a_;
            Tax_exempt_credit_CUSIP_ = form.Tax_exempt_credit_CUSIP_;
            State_b1_ = form.State_b1_;
            State_identification_b_ = form.State_identification_b_;
            State_tax_withheld_b_ = form.State_tax_withheld_b_;
            Select_Payer_ = form.Select_Payer_;
            Select_Recipient_ = form.Select_Recipient_;
        }

    }
}
