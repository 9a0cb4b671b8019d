/*
 * Holds one I_1099_PATR record shaped like the template's form fields and turns it into the field
 * list that the printer classes page and fill. LoadFromBase copies source properties of the same
 * name. ToFieldData then emits typed fields, decimal, string or boolean, each named with a
 * trailing '#' that FillFormsData later follows with a slot number. The payer's and recipient's
 * city, state, country and ZIP are not sent as separate fields but are merged into one address
 * line each. A fresh instance has every value null until LoadFromBase runs.
 */
namespace FireForm {

    using System.Collections.Generic;
    using System;

    [System.Serializable]
    internal class _5167_LPB_1099PATR_2018_FrVwng {
        /// <summary>
        /// Amounts are nullable, so a value missing in the source stays null rather than becoming
        /// 0. The underscore before '10a' exists because C# identifiers cannot start with a digit,
        /// and ToFieldData's field name leaves it out.
        /// </summary>
        public System.Nullable<decimal> _10a_Other_credits_ { get; set; }

        public string _10b_description_ { get; set; }

        public string Account_number_ { get; set; }

        /// <summary>
        /// Checkbox state; null is kept apart from false and handed to FieldDataBool unchanged.
        /// </summary>
        public System.Nullable<bool> CORRECTED_ { get; set; }

        public System.Nullable<decimal> Domestic_deduction_ { get; set; }

        public System.Nullable<decimal> Fed_incometax_withheld_ { get; set; }

        public System.Nullable<decimal> Investment_credit_ { get; set; }

        public System.Nullable<decimal> Nonpatronage_distributions_ { get; set; }

        public System.Nullable<decimal> Patronage_dividends_ { get; set; }

        public System.Nullable<decimal> Patrons_AMT_adj_ { get; set; }

        public string PAYERS_address1_ { get; set; }

        public string PAYERS_address2_ { get; set; }

        /// <summary>
        /// LoadFromBase does not set this combined property. The PDF field of the same name is
        /// built instead from PAYERS_city_, PAYERS_state_, PAYERS_country_code_ and
        /// PAYERS_ZIP_code_.
        /// </summary>
        public string PAYERS_city_state_country_zip { get; set; }

        public string PAYERS_Name1_ { get; set; }

        public string PAYERS_Name2_ { get; set; }

        public string PAYERS_telephone_number_ { get; set; }

        public string PAYERS_TIN_ { get; set; }

        public string RECIPIENTS_ { get; set; }

        public string RECIPIENTS_Address1_ { get; set; }

        public string RECIPIENTS_Address2_ { get; set; }

        /// <summary>
        /// Like the payer line, this is left unset; the recipient address field comes from the four
        /// RECIPIENTS_ part properties below.
        /// </summary>
        public string RECIPIENTS_city_state_country_zip { get; set; }

        public string RECIPIENTS_Name1_ { get; set; }

        public string RECIPIENTS_Name2_ { get; set; }

        public System.Nullable<decimal> Redemption_nonqualified_notices_ { get; set; }

        public System.Nullable<decimal> retain_allocations_ { get; set; }

        public System.Nullable<decimal> Work_credit_ { get; set; }

        public System.Nullable<bool> VOID_ { get; set; }

        public string Select_Payer_ { get; set; }

        public string Select_Recipient_ { get; set; }

        /// <summary>
        /// These address parts are read only by the combined address lines in ToFieldData.
        /// </summary>
        public string PAYERS_city_ { get; set; }

        public string PAYERS_state_ { get; set; }

        public string PAYERS_country_code_ { get; set; }

        public string PAYERS_ZIP_code_ { get; set; }

        public string RECIPIENTS_city_ { get; set; }

        public string RECIPIENTS_state_ { get; set; }

        public string RECIPIENTS_country_ { get; set; }

        public string RECIPIENTS_ZIP_ { get; set; }

        public System.Nullable<bool> _2nd_TIN_not_ { get; set; }

        /// <summary>
        /// Builds a new list on each call. Field names are the property names plus '#', without the
        /// underscore before a leading digit.
        /// </summary>
        public List<PDFGenerate.FieldData> ToFieldData(){
                    // In both address entries the format puts argument 3, the ZIP, before argument
                    // 2, the country, so the line runs city, comma, state, ZIP, country. These two
                    // names have '#' straight after 'zip', with no underscore between.
                    return new List<PDFGenerate.FieldData>{
                                new PDFGenerate.FieldDataDecimal{ Name = "10a_Other_credits_#",Value = _10a_Other_credits_ },  new PDFGenerate.FieldDataString{ Name = "10b_description_#",Value = _10b_description_ },  new PDFGenerate.FieldDataString{ Name = "Account_number_#",Value = Account_number_ }, 
                     new PDFGenerate.FieldDataBool{ Name = "CORRECTED_#",Value = CORRECTED_ },  new PDFGenerate.FieldDataDecimal{ Name = "Domestic_deduction_#",Value = Domestic_deduction_ },  new PDFGenerate.FieldDataDecimal{ Name = "Fed_incometax_withheld_#",Value = Fed_incometax_withheld_ }, 
                     new PDFGenerate.FieldDataDecimal{ Name = "Investment_credit_#",Value = Investment_credit_ },  new PDFGenerate.FieldDataDecimal{ Name = "Nonpatronage_distributions_#",Value = Nonpatronage_distributions_ },  new PDFGenerate.FieldDataDecimal{ Name = "Patronage_dividends_#",Value = Patronage_dividends_ }, 
                     new PDFGenerate.FieldDataDecimal{ Name = "Patrons_AMT_adj_#",Value = Patrons_AMT_adj_ },  new PDFGenerate.FieldDataString{ Name = "PAYERS_address1_#",Value = PAYERS_address1_ },  new PDFGenerate.FieldDataString{ Name = "PAYERS_address2_#",Value = PAYERS_address2_ }, 
                     new PDFGenerate.FieldDataString{ Name = "PAYERS_Name1_#",Value = PAYERS_Name1_ },  new PDFGenerate.FieldDataString{ Name = "PAYERS_Name2_#",Value = PAYERS_Name2_ },  new PDFGenerate.FieldDataString{ Name = "PAYERS_telephone_number_#",Value = PAYERS_telephone_number_ }, 
                     new PDFGenerate.FieldDataString{ Name = "PAYERS_TIN_#",Value = PAYERS_TIN_ },  new PDFGenerate.FieldDataString{ Name = "RECIPIENTS_#",Value = RECIPIENTS_ },  new PDFGenerate.FieldDataString{ Name = "RECIPIENTS_Address1_#",Value = RECIPIENTS_Address1_ }, 
                     new PDFGenerate.FieldDataString{ Name = "RECIPIENTS_Address2_#",Value = RECIPIENTS_Address2_ },  new PDFGenerate.FieldDataString{ Name = "RECIPIENTS_Name1_#",Value = RECIPIENTS_Name1_ },  new PDFGenerate.FieldDataString{ Name = "RECIPIENTS_Name2_#",Value = RECIPIENTS_Name2_ }, 
                     new PDFGenerate.FieldDataDecimal{ Name = "Redemption_nonqualified_notices_#",Value = Redemption_nonqualified_notices_ },  new PDFGenerate.FieldDataDecimal{ Name = "retain_allocations_#",Value = retain_allocations_ },  new PDFGenerate.FieldDataDecimal{ Name = "Work_credit_#",Value = Work_credit_ }, 
                     new PDFGenerate.FieldDataString{Name = "PAYERS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", PAYERS_city_,PAYERS_state_, PAYERS_country_code_, PAYERS_ZIP_code_)},
                     new PDFGenerate.FieldDataString{Name = "RECIPIENTS_city_state_country_zip#", Value = Extension.Format("{0}, {1} {3} {2}", RECIPIENTS_city_,RECIPIENTS_state_, RECIPIENTS_country_, RECIPIENTS_ZIP_)},
                    };}

        string StripLeadingUnderscore(string value) {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1])) {
                return value.Substring(1);
            } else {
                return value;
            }
        }

        /// <summary>
        /// Copies values one to one with no conversion, trimming or validation, so nulls in the
        /// source stay null here, and a null form throws on its first read. No assignment depends
        /// on another, so their order has no effect.
        /// </summary>
        public void LoadFromBase(I_1099_PATR form) {
            CORRECTED_ = form.CORRECTED_;
            PAYERS_Name1_ = form.PAYERS_Name1_;
            PAYERS_Name2_ = form.PAYERS_Name2_;
            Patronage_dividends_ = form.Patronage_dividends_;
            PAYERS_address1_ = form.PAYERS_address1_;
            PAYERS_address2_ = form.PAYERS_address2_;
            Nonpatronage_distributions_ = form.Nonpatronage_distributions_;
            retain_allocations_ = form.retain_allocations_;
            PAYERS_telephone_number_ = form.PAYERS_telephone_number_;
            PAYERS_TIN_ = form.PAYERS_TIN_;
            RECIPIENTS_ = form.RECIPIENTS_;
            Fed_incometax_withheld_ = form.Fed_incometax_withheld_;
            RECIPIENTS_Name1_ = form.RECIPIENTS_Name1_;
            RECIPIENTS_Name2_ = form.RECIPIENTS_Name2_;
            Redemption_nonqualified_notices_ = form.Redemption_nonqualified_notices_;
            Domestic_deduction_ = form.Domestic_deduction_;
            RECIPIENTS_Address1_ = form.RECIPIENTS_Address1_;
            Investment_credit_ = form.Investment_credit_;
            Work_credit_ = form.Work_credit_;
            Patrons_AMT_adj_ = form.Patrons_AMT_adj_;
            Account_number_ = form.Account_number_;
            _10a_Other_credits_ = form._10a_Other_credits_;
            _10b_description_ = form._10b_description_;
            RECIPIENTS_Address2_ = form.RECIPIENTS_Address2_;
            VOID_ = form.VOID_;
            Select_Payer_ = form.Select_Payer_;
            Select_Recipient_ = form.Select_Recipient_;
            // The address parts are copied so that ToFieldData can assemble the combined address
            // lines from them.
            PAYERS_city_ = form.PAYERS_city_;
            PAYERS_state_ = form.PAYERS_state_;
            PAYERS_country_code_ = form.PAYERS_country_code_;
            PAYERS_ZIP_code_ = form.PAYERS_ZIP_code_;
            RECIPIENTS_city_ = form.RECIPIENTS_city_;
            RECIPIENTS_state_ = form.RECIPIENTS_state_;
            RECIPIENTS_country_ = form.RECIPIENTS_country_;
            RECIPIENTS_ZIP_ = form.RECIPIENTS_ZIP_;
            _2nd_TIN_not_ = form._2nd_TIN_not_;
        }
    }
}
