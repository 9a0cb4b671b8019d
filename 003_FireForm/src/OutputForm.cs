/*
 * Turns one IForm5498SA record into the flat list of named field values that the PDF generator
 * fills in. LoadFromBase copies the record's values into these properties, and ToFieldData reads
 * them back out, so LoadFromBase must run first or every entry carries null. City, state, country
 * and ZIP are kept as separate parts and joined into one address line only when the field list is
 * built. Every emitted name ends in "#", which the printer classes extend with the slot number the
 * record takes on its page.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// Represents 5135_L58SAC-5498SA-2018-OUTPUT.pdf external model
    /// </summary>
    [Serializable]
    class OutputForm // No interface as it's specific per file
    {
        // Form field definitions
        public string Account_number_ { get; set; }
        /// <summary>
        /// Amounts are nullable and are handed to FieldDataDecimal unchanged, so a missing amount
        /// stays null rather than becoming zero.
        /// </summary>
        public decimal? Archer_MSA_made_2018_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public decimal? FMV_ { get; set; }
        public string PARTICIPANTS_address_1_ { get; set; }
        public string PARTICIPANTS_city_state_country_zip { get; set; }
        public string PARTICIPANTS_Name1_ { get; set; }
        public string PARTICIPANTS_Name2_ { get; set; }
        public string PARTICIPANTS_TIN_ { get; set; }
        public decimal? Rollover_contributions_ { get; set; }
        public decimal? Total_contrib_2019_ { get; set; }
        public decimal? Total_contributions_made_2018_ { get; set; }
        public string TRUSTEES_address_1_ { get; set; }
        public string TRUSTEES_address_2_ { get; set; }
        public string TRUSTEES_city_state_country_zip { get; set; }
        public string TRUSTEES_Name1_ { get; set; }
        public string TRUSTEES_Name2_ { get; set; }
        public string TRUSTEES_telephone_number_ { get; set; }
        public string TRUSTEES_TIN_ { get; set; }
        public e_5498_SAType_of_account_? Type_of_account_ { get; set; }
        public bool? VOID_ { get; set; }

        // Unknown mappings for string (normalized city_state_country string mapped to name)
        public string TRUSTEES_city_ { get; set; }
        public string TRUSTEES_state_ { get; set; }
        public string TRUSTEES_country_code_ { get; set; }
        public string TRUSTEES_ZIP_code_ { get; set; }
        public string PARTICIPANTS_city_ { get; set; }
        public string PARTICIPANTS_state_ { get; set; }
        public string PARTICIPANTS_country_ { get; set; }
        public string PARTICIPANTS_ZIP_ { get; set; }

        // Not used in the form, but they are available
        public string Select_Payer_Trustees_ { get; set; }
        public string Select_Recipient_Participant_ { get; set; }

        /// <summary>
        /// Builds the entries in a fixed order, one per printed box, each named after a template
        /// field with a trailing "#". Type_of_account_ is written as text: a null value becomes an
        /// empty string through Nullable ToString, the NoSelection member is also written as empty,
        /// and any other member goes through StripLeadingUnderscore.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            var list = new List<FieldData>();
            list.Add(new FieldDataString {Name = "Account_number_#", Value = Account_number_});
            // This field name contains a space and is passed on exactly as written.
            list.Add(new FieldDataDecimal {Name = "Archer_MSA made_2018_#", Value = Archer_MSA_made_2018_});
            list.Add(new FieldDataBool {Name = "CORRECTED_#", Value = CORRECTED_});
            list.Add(new FieldDataDecimal {Name = "FMV_#", Value = FMV_});
            list.Add(new FieldDataString {Name = "PARTICIPANTS_address_1_#", Value = PARTICIPANTS_address_1_});
            list.Add(new FieldDataString {Name = "PARTICIPANTS_Name1_#", Value = PARTICIPANTS_Name1_});
            list.Add(new FieldDataString {Name = "PARTICIPANTS_Name2_#", Value = PARTICIPANTS_Name2_});
            list.Add(new FieldDataString {Name = "PARTICIPANTS_TIN_#", Value = PARTICIPANTS_TIN_});
            list.Add(new FieldDataDecimal {Name = "Rollover_contributions_#", Value = Rollover_contributions_});
            list.Add(new FieldDataDecimal {Name = "Total_contrib_2019_#", Value = Total_contrib_2019_});
            list.Add(new FieldDataDecimal {Name = "Total_contributions_made_2018_#", Value = Total_contributions_made_2018_});
            list.Add(new FieldDataString {Name = "TRUSTEES_address_1_#", Value = TRUSTEES_address_1_});
            list.Add(new FieldDataString {Name = "TRUSTEES_address_2_#", Value = TRUSTEES_address_2_});
            list.Add(new FieldDataString {Name = "TRUSTEES_Name1_#", Value = TRUSTEES_Name1_});
            list.Add(new FieldDataString {Name = "TRUSTEES_Name2_#", Value = TRUSTEES_Name2_});
            list.Add(new FieldDataString {Name = "TRUSTEES_telephone_number_#", Value = TRUSTEES_telephone_number_});
            list.Add(new FieldDataString {Name = "TRUSTEES_TIN_#", Value = TRUSTEES_TIN_});
            // It's naturally a string type but posing it as an enum, strip leading letter _
            if ( StripLeadingUnderscore(Type_of_account_.ToString()).Equals("NoSelection") )
                list.Add(new FieldDataString {Name = "Type_of_account_#", Value = "" });
            else
                list.Add(new FieldDataString {Name = "Type_of_account_#", Value = StripLeadingUnderscore(Type_of_account_.ToString()) });
            list.Add(new FieldDataBool {Name = "VOID_#", Value = VOID_});
            // Joins the trustee parts as city, state, ZIP, country (format slots 0, 1, 3, 2):
            // "Town", "ST", "US", "12345" gives "Town, ST 12345 US". Null parts format as empty
            // text, so a record with no parts still yields a comma and spaces rather than an empty
            // value.
            list.Add(new FieldDataString {Name = "TRUSTEES_city_state_country_zip#", Value = string.Format("{0}, {1} {3} {2}", TRUSTEES_city_, TRUSTEES_state_, TRUSTEES_country_code_, TRUSTEES_ZIP_code_)});
            // Same layout for the participant, but the country comes from PARTICIPANTS_country_
            // rather than a country-code property.
            list.Add(new FieldDataString {Name = "PARTICIPANTS_city_state_country_zip#", Value = string.Format("{0}, {1} {3} {2}", PARTICIPANTS_city_, PARTICIPANTS_state_, PARTICIPANTS_country_, PARTICIPANTS_ZIP_)});
            return list;
        }
        
        /// <summary>
        /// Removes a leading underscore only when a digit follows it, since a C# enum member name
        /// cannot begin with a digit: "_1" becomes "1", while "_A", "A1" and any string shorter
        /// than two characters come back unchanged.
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
        /// Copies each value by plain assignment, with no conversion or checks; a null form throws
        /// on the first property read. The two combined address properties are not set here,
        /// because ToFieldData rebuilds those lines from the separate parts.
        /// </summary>
        public void LoadFromBase(IForm5498SA form)
        {
            Type_of_account_ = form.Type_of_account_;
            VOID_ = form.VOID_;
            CORRECTED_ = form.CORRECTED_;
            TRUSTEES_Name1_ = form.TRUSTEES_Name1_;
            TRUSTEES_Name2_ = form.TRUSTEES_Name2_;
            TRUSTEES_address_1_ = form.TRUSTEES_address_1_;
            TRUSTEES_address_2_ = form.TRUSTEES_address_2_;
            Archer_MSA_made_2018_ = form.Archer_MSA_made_2018_;
            TRUSTEES_telephone_number_ = form.TRUSTEES_telephone_number_;
            Total_contributions_made_2018_ = form.Total_contributions_made_2018_;
            TRUSTEES_TIN_ = form.TRUSTEES_TIN_;
            PARTICIPANTS_TIN_ = form.PARTICIPANTS_TIN_;
            Total_contrib_2019_ = form.Total_contrib_2019_;
            PARTICIPANTS_Name1_ = form.PARTICIPANTS_Name1_;
            PARTICIPANTS_Name2_ = form.PARTICIPANTS_Name2_;
            Rollover_contributions_ = form.Rollover_contributions_;
            // The only property whose source name differs: FMV_ is taken from FairMarketValue.
            FMV_ = form.FairMarketValue;
            PARTICIPANTS_address_1_ = form.PARTICIPANTS_address_1_;
            Account_number_ = form.Account_number_;
            TRUSTEES_city_ = form.TRUSTEES_city_;
            TRUSTEES_state_ = form.TRUSTEES_state_;
            TRUSTEES_country_code_ = form.TRUSTEES_country_code_;
            TRUSTEES_ZIP_code_ = form.TRUSTEES_ZIP_code_;
            PARTICIPANTS_city_ = form.PARTICIPANTS_city_;
            PARTICIPANTS_state_ = form.PARTICIPANTS_state_;
            PARTICIPANTS_country_ = form.PARTICIPANTS_country_;
            PARTICIPANTS_ZIP_ = form.PARTICIPANTS_ZIP_;
            Select_Payer_Trustees_ = form.Select_Payer_Trustees_;
            Select_Recipient_Participant_ = form.Select_Recipient_Participant_;
        }
    }
}
