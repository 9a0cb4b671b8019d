/*
 * Holds one long-term-care benefit record as flat properties and turns it into a list of named
 * field values for filling a PDF form. LoadFromBase copies values from an I1099LtcForm.
 * ToFieldData is then called to emit one FieldData per printed box, each named with a trailing "#"
 * to which the print classes append a slot number. Addresses are stored as separate city, state,
 * country and postal parts and are only joined into single lines inside ToFieldData. The payment
 * type enum is printed as its member name, with a leading underscore dropped when a digit follows
 * it.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
    [Serializable]
    internal class LtcFormData
    {
        /// <summary>
        /// Nullable types keep an unset amount, flag or date distinct from zero, false or a default
        /// date; the value is handed as is to the matching FieldDataDecimal, FieldDataBool or
        /// FieldDataDate.
        /// </summary>
        public decimal? Accelerated_death_benefits_ { get; set; }

        public string Account_number_ { get; set; }

        public bool? Chronically_ill_ { get; set; }

        public bool? CORRECTED_ { get; set; }

        public DateTime? Date_certified_ { get; set; }

        /// <summary>
        /// LoadFromBase does not fill this combined line or the payer and policyholder ones;
        /// ToFieldData builds the printed lines from the separate city, state, country and postal
        /// properties instead.
        /// </summary>
        public string INSURED_city_state_country_zip_ { get; set; }

        public string INSUREDS_name_ { get; set; }

        public string INSUREDS_Street_address_ { get; set; }

        public string INSUREDS_TIN_ { get; set; }

        public decimal? Longterm_care_benefits_ { get; set; }

        public string PAYERS_address1_ { get; set; }

        public string PAYERS_city_state_country_zip_ { get; set; }

        public string PAYERS_Name1_ { get; set; }

        public string PAYERS_Name2_ { get; set; }

        public string PAYERS_telephone_no_ { get; set; }

        public string PAYERS_TIN_ { get; set; }

        public string POLICEHOLDERS_address1_ { get; set; }

        public string POLICEHOLDERS_address2_ { get; set; }

        public string POLICEHOLDERS_city_state_country_zip_ { get; set; }

        public string POLICEHOLDERS_name1_ { get; set; }

        public string POLICEHOLDERS_name2_ { get; set; }

        public string POLICEHOLDERS_TIN_ { get; set; }

        public bool? Qualified_contract_ { get; set; }

        public bool? Terminally_ill_ { get; set; }

        /// <summary>
        /// ToFieldData prints the enum member name, so renaming a member changes the text that
        /// appears on the form.
        /// </summary>
        public e_1099_LTCType_Payments_? Type_Payments_ { get; set; }

        public string Select_Payer_ { get; set; }

        public string Select_Recipient_Policyholder_ { get; set; }

        public bool? VOID_ { get; set; }


        //for mapping
        public string PAYERS_address2_ { get; set; }

        /// <summary>
        /// These split address parts are the inputs to the joined lines in ToFieldData; the payer
        /// and policyholder lines include a country, while the insured line leaves
        /// INSUREDS_country_ out.
        /// </summary>
        public string PAYERS_city_ { get; set; }

        public string PAYERS_state_ { get; set; }

        public string PAYERS_country_code_ { get; set; }

        public string PAYERS_postal_code_ { get; set; }

        public string POLICEHOLDERS_country_ { get; set; }

        public string POLICEHOLDERS_city_ { get; set; }

        public string POLICEHOLDERS_state_ { get; set; }

        public string INSUREDS_state_ { get; set; }

        public string INSUREDS_country_ { get; set; }

        public string INSUREDS_postal_code_ { get; set; }

        public string INSUREDS_city_ { get; set; }

        public string POLICEHOLDERS_postal_code_ { get; set; }


        /// <summary>
        /// Entries come out in the order of the calls below, and every Name ends in "#". For
        /// example, FillFormsData turns "PAYERS_TIN_#" into "PAYERS_TIN_#2" for the second form on
        /// a page. Select_Payer_, Select_Recipient_Policyholder_ and VOID_ are not emitted.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            List<FieldData> resultList = new List<FieldData>();

            resultList.Add(new FieldDataDecimal { Name = "Accelerated_death_benefits_#", Value = this.Accelerated_death_benefits_ });
            resultList.Add(new FieldDataString { Name = "Account_number_#", Value = this.Account_number_ });
            resultList.Add(new FieldDataBool { Name = "Chronically_ill_#", Value = this.Chronically_ill_ });
            resultList.Add(new FieldDataBool { Name = "CORRECTED_#", Value = this.CORRECTED_ });
            resultList.Add(new FieldDataDate { Name = "Date_certified_#", Value = this.Date_certified_ });
            resultList.Add(new FieldDataString { Name = "INSUREDS_name_#", Value = this.INSUREDS_name_ });
            resultList.Add(new FieldDataString { Name = "INSUREDS_Street_address_#", Value = this.INSUREDS_Street_address_ });
            resultList.Add(new FieldDataString { Name = "INSUREDS_TIN_#", Value = this.INSUREDS_TIN_ });
            resultList.Add(new FieldDataDecimal { Name = "Longterm_care_benefits_#", Value = this.Longterm_care_benefits_ });
            resultList.Add(new FieldDataString { Name = "PAYERS_address1_#", Value = this.PAYERS_address1_ });
            resultList.Add(new FieldDataString { Name = "PAYERS_address2_#", Value = this.PAYERS_address2_ });

            resultList.Add(new FieldDataString { Name = "PAYERS_Name1_#", Value = this.PAYERS_Name1_ });
            resultList.Add(new FieldDataString { Name = "PAYERS_Name2_#", Value = this.PAYERS_Name2_ });
            resultList.Add(new FieldDataString { Name = "PAYERS_telephone_no_#", Value = this.PAYERS_telephone_no_ });
            resultList.Add(new FieldDataString { Name = "PAYERS_TIN_#", Value = this.PAYERS_TIN_ });
            resultList.Add(new FieldDataString { Name = "POLICEHOLDERS_address1_#", Value = this.POLICEHOLDERS_address1_ });
            resultList.Add(new FieldDataString { Name = "POLICEHOLDERS_address2_#", Value = this.POLICEHOLDERS_address2_ });
            resultList.Add(new FieldDataString { Name = "POLICEHOLDERS_name1_#", Value = this.POLICEHOLDERS_name1_ });
            resultList.Add(new FieldDataString { Name = "POLICEHOLDERS_name2_#", Value = this.POLICEHOLDERS_name2_ });
            resultList.Add(new FieldDataString { Name = "POLICEHOLDERS_TIN_#", Value = this.POLICEHOLDERS_TIN_ });
            resultList.Add(new FieldDataBool { Name = "Qualified_contract_#", Value = this.Qualified_contract_ });
            resultList.Add(new FieldDataBool { Name = "Terminally_ill_#", Value = this.Terminally_ill_ });

            // When Type_Payments_ is null, ToString on the nullable gives an empty string, which
            // StripLeadingUnderscore returns unchanged, so the box prints blank just as it does
            // for NoSelection.
            if (StripLeadingUnderscore(this.Type_Payments_.ToString()) == "NoSelection")
            {
                resultList.Add(new FieldDataString { Name = "Type_Payments_#", Value = "" }); 
            }
            else
            {
                resultList.Add(new FieldDataString { Name = "Type_Payments_#", Value = StripLeadingUnderscore(this.Type_Payments_.ToString()) }); 
            }



            // The template places argument 3 (postal code) before argument 2 (country code), so
            // city "Austin", state "TX", country "US" and postal "78701" give "Austin, TX 78701
            // US".
            resultList.Add(new FieldDataString { Name = "PAYERS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(this.PAYERS_city_, this.PAYERS_state_, this.PAYERS_country_code_, this.PAYERS_postal_code_) });
            resultList.Add(new FieldDataString { Name = "POLICEHOLDERS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(this.POLICEHOLDERS_city_, this.POLICEHOLDERS_state_, this.POLICEHOLDERS_country_, this.POLICEHOLDERS_postal_code_) });
            // Only three placeholders are used here, so the insured line reads like "Austin, TX
            // 78701" with no country.
            resultList.Add(new FieldDataString { Name = "INSURED_city_state_country_zip_#", Value = "{0}, {1} {2}".Format(this.INSUREDS_city_, this.INSUREDS_state_, this.INSUREDS_postal_code_) });

            return resultList;
        }

        /// <summary>
        /// Drops the first character only when it is an underscore followed by a digit. For
        /// example, "_5Y" becomes "5Y", while "_Abc", "5Y" and strings shorter than two characters
        /// come back unchanged. The value must not be null; both callers pass ToString of a
        /// nullable enum, which is empty rather than null when unset.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// Copies each member one to one and overwrites whatever was set before, so it has to run
        /// before ToFieldData for the output to reflect the form; the three combined
        /// city/state/country/zip properties are not copied.
        /// </summary>
        public void LoadFromBase(I1099LtcForm form)
        {
            this.Type_Payments_ = form.Type_Payments_;
            this.CORRECTED_ = form.CORRECTED_;
            this.Longterm_care_benefits_ = form.Longterm_care_benefits_;
            this.Accelerated_death_benefits_ = form.Accelerated_death_benefits_;
            this.PAYERS_TIN_ = form.PAYERS_TIN_;
            this.POLICEHOLDERS_TIN_ = form.POLICEHOLDERS_TIN_;
            this.INSUREDS_TIN_ = form.INSUREDS_TIN_;
            this.POLICEHOLDERS_name1_ = form.POLICEHOLDERS_name1_;
            this.POLICEHOLDERS_name2_ = form.POLICEHOLDERS_name2_;
            this.POLICEHOLDERS_address1_ = form.POLICEHOLDERS_address1_;
            this.POLICEHOLDERS_address2_ = form.POLICEHOLDERS_address2_;
            this.Account_number_ = form.Account_number_;
            this.Qualified_contract_ = form.Qualified_contract_;
            this.Chronically_ill_ = form.Chronically_ill_;
            this.Terminally_ill_ = form.Terminally_ill_;
            this.Date_certified_ = form.Date_certified_;
            this.INSUREDS_name_ = form.INSUREDS_name_;
            this.PAYERS_Name1_ = form.PAYERS_Name1_;
            this.PAYERS_Name2_ = form.PAYERS_Name2_;
            this.PAYERS_address1_ = form.PAYERS_address1_;
            this.PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            this.INSUREDS_Street_address_ = form.INSUREDS_Street_address_;
            this.Select_Payer_ = form.Select_Payer_;
            this.Select_Recipient_Policyholder_ = form.Select_Recipient_Policyholder_;
            this.VOID_ = form.VOID_;
            this.PAYERS_address2_ = form.PAYERS_address2_;
            this.PAYERS_city_ = form.PAYERS_city_;
            this.PAYERS_state_ = form.PAYERS_state_;
            this.PAYERS_country_code_ = form.PAYERS_country_code_;
            this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
            this.POLICEHOLDERS_country_ = form.POLICEHOLDERS_country_;
            this.POLICEHOLDERS_city_ = form.POLICEHOLDERS_city_;
            this.POLICEHOLDERS_state_ = form.POLICEHOLDERS_state_;
            this.INSUREDS_state_ = form.INSUREDS_state_;
            this.INSUREDS_country_ = form.INSUREDS_country_;
            this.INSUREDS_postal_code_ = form.INSUREDS_postal_code_;
            this.INSUREDS_city_ = form.INSUREDS_city_;
            this.POLICEHOLDERS_postal_code_ = form.POLICEHOLDERS_postal_code_;
        }
    }
}
