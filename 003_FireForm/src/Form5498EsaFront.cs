/*
 * Holds one Coverdell ESA record in the shape of the front page and turns it into named PDF field
 * values. A caller copies a record in with LoadFromBase, then calls ToFieldData to get one
 * FieldData per page field. Each field name ends in "#". That is the slot marker which the print
 * classes' FillFormsData extends with a slot number when it lays records out on pages. City,
 * state, country and ZIP are kept as separate properties and are joined into one address-line
 * value only when the field list is built.
 */
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FireForm
{
    [Serializable]
    class Form5498EsaFront
    {
        public String Account_number_ { get; set; }
        public String BENEFICIARYS_address_ { get; set; }
        public String BENEFICIARYS_city_state_country_zip { get; set; }
        public String BENEFICIARYS_Name1_ { get; set; }
        public String BENEFICIARYS_Name2_ { get; set; }
        public String BENEFICIARYS_TIN_ { get; set; }
        public Boolean? CORRECTED_ { get; set; }
        public decimal? Coverdell_ESA_contributions_ { get; set; }
        public decimal? Rollover_contributions_ { get; set; }
        public String TRUSTEES_address1_ { get; set; }
        public String TRUSTEES_address2_ { get; set; }
        public String TRUSTEES_city_state_country_zip_ { get; set; }
        public String TRUSTEES_name1_ { get; set; }
        public String TRUSTEES_name2_ { get; set; }
        public String TRUSTEES_telephone_number_ { get; set; }
        public String TRUSTEES_TIN_ { get; set; }
        public Boolean? VOID_ { get; set; }
        /// <summary>
        /// These four beneficiary parts, and the four TRUSTEES_ parts below, are what ToFieldData
        /// joins into the two address-line fields.
        /// </summary>
        public String BENEFICIARYS_city_ { get; set; }
        public String BENEFICIARYS_state_ { get; set; }
        public String BENEFICIARYS_country_ { get; set; }
        public String BENEFICIARYS_ZIP_ { get; set; }
        public String Select_Payer_Trustee_ { get; set; }
        public String Beneficiary_ { get; set; }
        public String TRUSTEES_city_ { get; set; }
        public String TRUSTEES_state_ { get; set; }
        public String TRUSTEES_country_code_ { get; set; }
        public String TRUSTEES_ZIP_code_ { get; set; }
        
        // Returns a list of FieldData objects created from the form field ids and their values.
        public List<FieldData> ToFieldData()
        {
            // A new list is built on each call, so a caller may rename or change the items without
            // touching this record. Each typed subclass (string, bool, decimal) takes its nullable
            // property as it is, so a null flag or amount is handed on as null. In the address
            // template "{0}, {1} {3} {2}", argument 3 (the ZIP) comes before argument 2 (the
            // country), so the line reads city, state, ZIP, country. Names must match the
            // template's fields once a slot number is added, e.g. "Account_number_#" becomes
            // "Account_number_#1".
            return new List<FieldData>
            {
                new FieldDataString { Name = "Account_number_#", Value = Account_number_ },
                new FieldDataString { Name = "BENEFICIARYS_address_#", Value = BENEFICIARYS_address_ },
                new FieldDataString { Name = "BENEFICIARYS_Name1_#", Value = BENEFICIARYS_Name1_ },
                new FieldDataString { Name = "BENEFICIARYS_Name2_#", Value = BENEFICIARYS_Name2_ },
                new FieldDataString { Name = "BENEFICIARYS_TIN_#", Value = BENEFICIARYS_TIN_ },
                new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_ },
                new FieldDataDecimal { Name = "Coverdell_ESA_contributions_#", Value = Coverdell_ESA_contributions_ },
                new FieldDataDecimal { Name = "Rollover_contributions_#", Value = Rollover_contributions_ },
                new FieldDataString { Name = "TRUSTEES_address1_#", Value = TRUSTEES_address1_ },
                new FieldDataString { Name = "TRUSTEES_address2_#", Value = TRUSTEES_address2_ },
                new FieldDataString { Name = "TRUSTEES_name1_#", Value = TRUSTEES_name1_ },
                new FieldDataString { Name = "TRUSTEES_name2_#", Value = TRUSTEES_name2_ },
                new FieldDataString { Name = "TRUSTEES_telephone_number_#", Value = TRUSTEES_telephone_number_ },
                new FieldDataString { Name = "TRUSTEES_TIN_#", Value = TRUSTEES_TIN_ },
                new FieldDataString { Name = "TRUSTEES_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(TRUSTEES_city_, TRUSTEES_state_, TRUSTEES_country_code_, TRUSTEES_ZIP_code_) },
                new FieldDataString { Name = "BENEFICIARYS_city_state_country_zip#", Value = "{0}, {1} {3} {2}".Format(BENEFICIARYS_city_, BENEFICIARYS_state_, BENEFICIARYS_country_, BENEFICIARYS_ZIP_) }
            };
        }

        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }

            return value;
        }

        // Load the form data from a Base(parent) form.
        public void LoadFromBase(IForm5498CoverdellEsa form)
        {
            // Each assignment is a plain one-to-one copy from the interface with no trimming or
            // checks, so nulls stay null. The lines do not depend on each other, so their order
            // does not matter. ToFieldData reads these values, so LoadFromBase has to run before
            // it.
            CORRECTED_ = form.CORRECTED_;
            Coverdell_ESA_contributions_ = form.Coverdell_ESA_contributions_;
            TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
            BENEFICIARYS_TIN_ = form.BENEFICIARYS_TIN_;
            BENEFICIARYS_Name1_ = form.BENEFICIARYS_Name1_;
            BENEFICIARYS_Name2_ = form.BENEFICIARYS_Name2_;
            BENEFICIARYS_address_ = form.BENEFICIARYS_address_;
            Account_number_ = form.Account_number_;
            Rollover_contributions_ = form.Rollover_contributions_;
            TRUSTEES_name1_ = form.TRUSTEES_name1_;
            TRUSTEES_name2_ = form.TRUSTEES_name2_;
            TRUSTEES_address1_ = form.TRUSTEES_address1_;
            TRUSTEES_address2_ = form.TRUSTEES_address2_;
            TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
            VOID_ = form.VOID_;
            BENEFICIARYS_city_ = form.BENEFICIARYS_city_;
            BENEFICIARYS_state_ = form.BENEFICIARYS_state_;
            BENEFICIARYS_country_ = form.BENEFICIARYS_country_;
            BENEFICIARYS_ZIP_ = form.BENEFICIARYS_ZIP_;
            Select_Payer_Trustee_ = form.Select_Payer_Trustee_;
            Beneficiary_ = form.Beneficiary_;
            TRUSTEES_city_ = form.TRUSTEES_city_;
            TRUSTEES_state_ = form.TRUSTEES_state_;
            TRUSTEES_country_code_ = form.TRUSTEES_country_code_;
            TRUSTEES_ZIP_code_ = form.TRUSTEES_ZIP_code_;
        }
    }
}
