/*
 * Carries one recipient's long-term care form values and flattens them for the 2018 three-slot
 * template that Print_5191_LLTCB_1099LTC_2018_OUTPUT fills. Print and PrintToPDF each create one
 * instance per input form and call LoadFromBase to copy values from the I1099LtcForm. They then
 * call ToFieldData to get named entries, which FillFormsData numbers per slot. Entry names end in
 * "#" to leave room for that number, the payment type passes through StripLeadingUnderscore, and
 * the three address lines are built from their separate parts.
 */
using System;
using System.Collections.Generic;
using PDFGenerate;

namespace FireForm
{
    [Serializable]
    internal class _5191_LLTCB_1099LTC_2018_OUTPUT
    {
        /// <summary>
        /// Each value is nullable, so a field left empty on the source form reaches ToFieldData as
        /// null instead of as zero, false or a default enum member.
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
        /// A null here makes ToString return an empty string, which ToFieldData writes as an empty
        /// value, just as it does for "NoSelection".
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
        /// Emits one entry per field in a fixed order, using FieldDataDecimal, FieldDataString,
        /// FieldDataBool or FieldDataDate to match the property type. The payment type is converted
        /// to text, and the three address lines are assembled from their parts.
        /// </summary>
        public List<FieldData> ToFieldData()
        {
            var output = new List<FieldData>();
            // The trailing "#" is where FillFormsData appends the slot number. With three slots
            // this entry becomes "Accelerated_death_benefits_#1", "#2" or "#3", depending on the
            // form's position on the page.
            output.Add(new FieldDataDecimal { Name = "Accelerated_death_benefits_#", Value = Accelerated_death_benefits_});
            output.Add(new FieldDataString { Name = "Account_number_#", Value = Account_number_});
            output.Add(new FieldDataBool { Name = "Chronically_ill_#", Value = Chronically_ill_});
            output.Add(new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_});
            // Passed as a nullable DateTime, so any date formatting is left to FieldDataDate.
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

            // The stripped enum name is compared so that "NoSelection" becomes an empty value. A
            // null payment type also ends up empty, through the else branch, because its ToString
            // is "".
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
                // Writes the enum member's name, with a leading underscore removed when a digit
                // follows it, so "_5" would be written as "5".
                output.Add(new FieldDataString
                {
                    Name = "Type_Payments_#",
                    Value = StripLeadingUnderscore(Type_Payments_.ToString())
                });
            }
            // The format order is city, state, postal code, then country, so "Springfield", "IL",
            // "US" and "62701" produce "Springfield, IL 62701 US". All-null parts produce a comma
            // and three spaces.
            output.Add(new FieldDataString { Name = "PAYERS_city_state_country_zip_#", Value = string.Format("{0}, {1} {3} {2}", PAYERS_city_, PAYERS_state_, PAYERS_country_code_, PAYERS_postal_code_)});
            // Uses the same pattern and ordering as the payer line, with POLICEHOLDERS_country_ in
            // the last position.
            output.Add(new FieldDataString { Name = "POLICEHOLDERS_city_state_country_zip_#", Value = string.Format("{0}, {1} {3} {2}", POLICEHOLDERS_city_, POLICEHOLDERS_state_, POLICEHOLDERS_country_, POLICEHOLDERS_postal_code_)});
            // Takes city, state and postal code only, producing "Springfield, IL 62701" from those
            // parts.
            output.Add(new FieldDataString { Name = "INSURED_city_state_country_zip_#", Value = string.Format("{0}, {1} {2}", INSUREDS_city_, INSUREDS_state_, INSUREDS_postal_code_)});
            return output;
        }
        
        /// <summary>
        /// Removes the first character only for an underscore followed by a digit. "_5" gives "5",
        /// while "_A", "_" and "" are returned as they are. Checking the length first keeps
        /// value[1] from being read on shorter strings.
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
        /// Copies every value with an independent assignment, so the order of these lines has no
        /// effect. A null form throws NullReferenceException on the first property read.
        /// </summary>
        public void LoadFromBase(I1099LtcForm form)
        {
            this.INSUREDS_name_ = form.INSUREDS_name_;
            this.Terminally_ill_ = form.Terminally_ill_;
            this.Date_certified_ = form.Date_certified_;
            this.Chronically_ill_ = form.Chronically_ill_;
            this.Qualified_contract_ = form.Qualified_contract_;
            this.Account_number_ = form.Account_number_;
            this.POLICEHOLDERS_address2_ = form.POLICEHOLDERS_address2_;
            this.POLICEHOLDERS_address1_ = form.POLICEHOLDERS_address1_;
            this.POLICEHOLDERS_name2_ = form.POLICEHOLDERS_name2_;
            this.POLICEHOLDERS_name1_ = form.POLICEHOLDERS_name1_;
            this.INSUREDS_TIN_ = form.INSUREDS_TIN_;
            this.Type_Payments_ = form.Type_Payments_;
            this.POLICEHOLDERS_TIN_ = form.POLICEHOLDERS_TIN_;
            this.PAYERS_TIN_ = form.PAYERS_TIN_;
            this.Accelerated_death_benefits_ = form.Accelerated_death_benefits_;
            this.PAYERS_telephone_no_ = form.PAYERS_telephone_no_;
            this.Longterm_care_benefits_ = form.Longterm_care_benefits_;
            this.PAYERS_address1_ = form.PAYERS_address1_;
            this.PAYERS_Name2_ = form.PAYERS_Name2_;
            this.PAYERS_Name1_ = form.PAYERS_Name1_;
            this.CORRECTED_ = form.CORRECTED_;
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
