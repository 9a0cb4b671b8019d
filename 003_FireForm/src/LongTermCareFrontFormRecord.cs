/*
 * Holds one long-term care payment record as nullable fields and turns it into a flat list of
 * named values for a PDF form. LoadFromBase fills the fields from an I1099LtcForm and ToFieldData
 * reads them back out, so loading comes first. On a fresh instance ToFieldData still returns
 * entries, with null values, an empty payment type and address lines built from empty parts. Every
 * emitted name ends in "#", the marker that FillFormsData looks for when it appends a slot number.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    [Serializable]
    internal class LongTermCareFrontFormRecord
    {
        /// <summary>
        /// Each property is nullable, so a value missing on the source form stays null rather than
        /// becoming zero, false or the enum's default member, and ToFieldData passes those nulls on
        /// unchanged.
        /// </summary>
        public decimal? Accelerated_death_benefits_ { get; set; }
        public string Account_number_ { get; set; }
        public bool? Chronically_ill_ { get; set; }
        public bool? CORRECTED_ { get; set; }
        public DateTime? Date_certified_ { get; set; }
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
        /// When this is null, Nullable ToString returns an empty string, so ToFieldData writes an
        /// empty value, the same output as a value whose name is "NoSelection".
        /// </summary>
        public e_1099_LTCType_Payments_? Type_Payments_ { get; set; }
        public string Select_Payer_ { get; set; }
        public string Select_Recipient_Policyholder_ { get; set; }
        public bool? VOID_ { get; set; }
        public string PAYERS_address2_ { get; set; }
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
        /// Builds one entry per field in a fixed order and picks the FieldData subtype from the
        /// property type: decimal, string, bool or date. The three address-line entries are
        /// composed here from the separate city, state, country and postal parts.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            var output = new List<FieldData>();
            // The "#" ends the name; once the list passes through FillFormsData the slot number is
            // appended after it, so this name becomes "Accelerated_death_benefits_#2" for the
            // second form on a page.
            output.Add(new FieldDataDecimal { Name = "Accelerated_death_benefits_#", Value = Accelerated_death_benefits_});
            output.Add(new FieldDataString { Name = "Account_number_#", Value = Account_number_});
            output.Add(new FieldDataBool { Name = "Chronically_ill_#", Value = Chronically_ill_});
            output.Add(new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_});
            output.Add(new FieldDataDate { Name = "Date_certified_#", Value = Date_certified_});
            output.Add(new FieldDataString { Name = "INSUREDS_name_#", Value = INSUREDS_name_});
            output.Add(new FieldDataString { Name = "INSUREDS_Street_address_#", Value = INSUREDS_Street_address_});
            output.Add(new FieldDataString { Name = "INSUREDS_TIN_#", Value = INSUREDS_TIN_});
            output.Add(new FieldDataDecimal { Name = "Longterm_care_benefits_#", Value = Longterm_care_benefits_});
            output.Add(new FieldDataString { Name = "PAYERS_address1_#", Value = PAYERS_address1_});
            output.Add(new FieldDataString { Name = "PAYERS_address2_#", Value = PAYERS_address2_});
            output.Add(new FieldDataString { Name = "PAYERS_Name1_#", Value = PAYERS_Name1_});
            output.Add(new FieldDataString { Name = "PAYERS_Name2_#", Value = PAYERS_Name2_});
            output.Add(new FieldDataString { Name = "PAYERS_telephone_no_#", Value = PAYERS_telephone_no_});
            output.Add(new FieldDataString { Name = "PAYERS_TIN_#", Value = PAYERS_TIN_});
            output.Add(new FieldDataString { Name = "POLICEHOLDERS_address1_#", Value = POLICEHOLDERS_address1_});
            output.Add(new FieldDataString { Name = "POLICEHOLDERS_address2_#", Value = POLICEHOLDERS_address2_});
            output.Add(new FieldDataString { Name = "POLICEHOLDERS_name1_#", Value = POLICEHOLDERS_name1_});
            output.Add(new FieldDataString { Name = "POLICEHOLDERS_name2_#", Value = POLICEHOLDERS_name2_});
            output.Add(new FieldDataString { Name = "POLICEHOLDERS_TIN_#", Value = POLICEHOLDERS_TIN_});
            output.Add(new FieldDataBool { Name = "Qualified_contract_#", Value = Qualified_contract_});
            output.Add(new FieldDataBool { Name = "Terminally_ill_#", Value = Terminally_ill_});

            // The comparison runs on the stripped name, so "NoSelection" is written as an empty
            // value instead of as that literal text. Any other value is written under its enum
            // name, with the underscore removed if it comes before a digit.
            if (StripLeadingUnderscore(Type_Payments_.ToString()).Equals("NoSelection"))
            {
                output.Add(new FieldDataString
                {
                    Name = "Type_Payments_#",
                    Value = ""
                });
            }
            else
            {
                output.Add(new FieldDataString
                {
                    Name = "Type_Payments_#",
                    Value = StripLeadingUnderscore(Type_Payments_.ToString())
                });
            }
            // The placeholders run city, state, postal code, country, so "Springfield", "IL", "US"
            // and "62701" give "Springfield, IL 62701 US". Null parts format as empty strings, so
            // a record with no parts yields a comma followed by three spaces.
            output.Add(new FieldDataString { Name = "PAYERS_city_state_country_zip_#", Value = string.Format("{0}, {1} {3} {2}", PAYERS_city_, PAYERS_state_, PAYERS_country_code_, PAYERS_postal_code_)});
            output.Add(new FieldDataString { Name = "POLICEHOLDERS_city_state_country_zip_#", Value = string.Format("{0}, {1} {3} {2}", POLICEHOLDERS_city_, POLICEHOLDERS_state_, POLICEHOLDERS_country_, POLICEHOLDERS_postal_code_)});
            // Uses only city, state and postal code, in that order, giving the form "Springfield,
            // IL 62701".
            output.Add(new FieldDataString { Name = "INSURED_city_state_country_zip_#", Value = string.Format("{0}, {1} {2}", INSUREDS_city_, INSUREDS_state_, INSUREDS_postal_code_)});
            return output;
        }
        
        /// <summary>
        /// Drops the first character only when it is an underscore followed by a digit, so "_5"
        /// becomes "5" while "_A", "_" and "" come back unchanged. The length check keeps value[1]
        /// from being read on a string shorter than two characters. Both callers pass ToString
        /// output, which is never null.
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
            {
                return value.Substring(1);
            }
            else
            {
                return value;
            }
        }

        /// <summary>
        /// Copies each value from the source form by a separate assignment, so the order of the
        /// lines does not matter. A null form throws NullReferenceException on the first read.
        /// </summary>
        public void LoadFromBase(I1099LtcForm form)
        {
            this.CORRECTED_ = form.CORRECTED_;
            this.Longterm_care_benefits_ = form.Longterm_care_benefits_;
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
            this.Accelerated_death_benefits_ = form.Accelerated_death_benefits_;
            this.Type_Payments_ = form.Type_Payments_;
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
